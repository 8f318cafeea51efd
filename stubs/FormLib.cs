// Stand-in for the device runtime's form library: aligns the text of a form's controls. A small
// working replacement on Windows Forms.
using System.Drawing;
using System.Windows.Forms;
using Dbasic;

namespace FormLib
{
	public class FormLib
	{
		public readonly int alCenter = (int)HorizontalAlignment.Center;

		public FormLib(Form form, b4p b) { }

		public void TextAlignment(Control control, int alignment)
		{
			if (control is TextBox)
				((TextBox)control).TextAlign = (HorizontalAlignment)alignment;
			else
				((Label)control).TextAlign = new[] { ContentAlignment.TopLeft, ContentAlignment.TopRight, ContentAlignment.TopCenter }[alignment];
		}
	}
}
