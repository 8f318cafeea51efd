// Stand-in for the device runtime that the generated b4p class was written against: the handler
// delegates, the object registry with its event joining, the helper functions (Other) and the
// types that b4p only declares. A small working replacement on Windows Forms.
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace Dbasic.EnhancedSystem
{
	public delegate string del0();
	public delegate string del2(string colName, string row);
}

namespace Dbasic
{
	public class CCompareNumbers { }

	public interface IStream
	{
		void Close();
	}

	public class CEnhancedObject
	{
		private readonly b4p b;
		public Hashtable htShemotAzamim = new Hashtable();

		public CEnhancedObject(b4p b)
		{
			this.b = b;
			b4p.cul = CultureInfo.InvariantCulture;
		}

		/// <summary>A control's name as written in the source ("CamData") gives the control.</summary>
		public object GetControlStringOrRef(string name)
		{
			return b.htControls["_" + name.ToLower(b4p.cul)];
		}

		/// <summary>Joins the named event of the object to the sub that htSubs holds as subName.</summary>
		public void AddRunTimeEvent(object control, string name, string eventName, string subName)
		{
			control.GetType().GetEvent(eventName).AddEventHandler(control, new EventHandler((s, e) => RunSub(name, subName)));
		}

		/// <summary>Calls a sub, if there is one, with sender set to the control's name without its "_".</summary>
		internal void RunSub(string name, string subName, params object[] args)
		{
			Delegate sub = (Delegate)b.htSubs[subName];
			if (sub == null) return;
			b.sender = name.TrimStart('_');
			sub.DynamicInvoke(args);
		}

		/// <summary>A path written with "\" as this machine writes it.</summary>
		internal static string LocalPath(string path)
		{
			return path.Replace('\\', Path.DirectorySeparatorChar);
		}
	}

	public class Other
	{
		public Other(b4p b) { }

		public string IsNumber(string text)
		{
			double d;
			return double.TryParse(text, NumberStyles.Float, b4p.cul, out d) ? "true" : "false";
		}

		/// <summary>The picture in a blob cell as Command.ExecuteTable gives it, in base 64.</summary>
		public Bitmap GetBitmapFromString(string data)
		{
			using (MemoryStream stream = new MemoryStream(Convert.FromBase64String(data)))
			using (Image image = Image.FromStream(stream))
				return new Bitmap(image);
		}
	}
}
