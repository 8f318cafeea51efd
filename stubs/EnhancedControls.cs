// Stand-in for the device runtime's controls: each one is the Windows Forms control it stands for,
// registered in b4p.htControls under its name, with its events joined to the subs in b4p.htSubs.
// A small working replacement on Windows Forms.
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Dbasic.EnhancedControls
{
	public interface IText
	{
		string Text { get; set; }
	}

	public interface IEnhancedControl
	{
		void AddRunTimeEvent(string eventName, string subName);
	}

	/// <summary>
	/// A screen: the forms replace one another in one place, and the drawing bitmap is its
	/// background.
	/// </summary>
	public class CEnhancedForm : Form
	{
		private readonly b4p b;
		private Bitmap bitmap;
		public string name;
		public Graphics graphics;

		public CEnhancedForm(b4p b)
		{
			this.b = b;
			ClientSize = new Size(b.screenX, b.screenY);
			BackgroundImageLayout = ImageLayout.None;
			MyBitmap = new Bitmap(b.screenX, b.screenY);
		}

		public Bitmap MyBitmap
		{
			get { return bitmap; }
			set
			{
				if (graphics != null) graphics.Dispose();
				bitmap = value;
				graphics = Graphics.FromImage(value);
				BackgroundImage = value;
				Invalidate();
			}
		}

		/// <summary>Closing the window by its frame does what close() does.</summary>
		public void AddEvents()
		{
			FormClosing += (s, e) => {
				if (b.quitFlag) return;
				e.Cancel = this != b.mainForm;
				close();
			};
		}

		/// <summary>Shows this form in place of the one shown before; the first becomes the main form.</summary>
		public void show()
		{
			CEnhancedForm before = b.alFormsDisplayOrder.Count > 0 ? (CEnhancedForm)b.alFormsDisplayOrder[b.alFormsDisplayOrder.Count - 1] : null;
			if (b.mainForm == null) b.mainForm = b.shownForm = this;
			b.alFormsDisplayOrder.Remove(this);
			b.alFormsDisplayOrder.Add(this);
			if (before == this) return;
			if (before != null) {
				StartPosition = FormStartPosition.Manual;
				Location = before.Location;
			}
			Show();
			// A menu bar takes its height from the window once it is on screen; the screen keeps its size.
			ClientSize = new Size(b.screenX, b.screenY);
			if (before != null) before.Hide();
		}

		/// <summary>Hides this form and shows again the one shown before it; the main form ends the program.</summary>
		public void close()
		{
			if (this == b.mainForm) {
				b.CloseProgram();
				return;
			}
			b.alFormsDisplayOrder.Remove(this);
			if (b.alFormsDisplayOrder.Count > 0) {
				CEnhancedForm before = (CEnhancedForm)b.alFormsDisplayOrder[b.alFormsDisplayOrder.Count - 1];
				before.Location = Location;
				before.Show();
			}
			Hide();
		}
	}

	public class CEnhancedButton : Button, IText, IEnhancedControl
	{
		private readonly b4p b;
		public string name;

		public CEnhancedButton(b4p b)
		{
			this.b = b;
		}

		public void AddEvents()
		{
			AddRunTimeEvent("Click", name + "_click");
		}

		/// <summary>
		/// Mono leaves out a caption that is taller than the button less its 4-pixel margins, as the
		/// device's 20-pixel buttons with 9-point text are here; such a caption is drawn centred.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (TextRenderer.MeasureText(Text, Font).Height > Height - 8)
				TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
		}

		public void AddRunTimeEvent(string eventName, string subName)
		{
			b.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);
		}
	}

	public class CEnhancedLabel : Label
	{
		public string name;

		public CEnhancedLabel(b4p b) { }
	}

	public class CEnhancedTextBox : TextBox, IText, IEnhancedControl
	{
		private readonly b4p b;
		public string name;

		public CEnhancedTextBox(b4p b)
		{
			this.b = b;
		}

		public bool multiline
		{
			set { Multiline = value; }
		}

		/// <summary>No text box event has a sub of its own in src/; they are joined at run time.</summary>
		public void AddEvents() { }

		public void AddRunTimeEvent(string eventName, string subName)
		{
			b.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);
		}
	}

	public class CEnhancedPanel : Panel
	{
		public string name;

		public CEnhancedPanel(b4p b) { }

		/// <summary>No panel event has a sub in src/.</summary>
		public void AddEvents() { }
	}

	/// <summary>A menu entry, hung on a form's menu bar or under another entry.</summary>
	public class CEnhancedMenu : MenuItem
	{
		private readonly b4p b;
		public string name;

		public CEnhancedMenu(b4p b)
		{
			this.b = b;
		}

		public void AddToObject(string parent)
		{
			Form form = b.htControls[parent] as Form;
			if (form == null) {
				((MenuItem)b.htControls[parent]).MenuItems.Add(this);
				return;
			}
			if (form.Menu == null) form.Menu = new MainMenu();
			form.Menu.MenuItems.Add(this);
		}

		public void AddEvents()
		{
			b.CEnhancedObject.AddRunTimeEvent(this, name, "Click", name + "_click");
		}
	}

	/// <summary>
	/// A grid over the rows that Command.ExecuteTable puts in dataTable. Picking a cell calls the
	/// sub name + "_selectionchanged" with the column name and the row as shown.
	/// </summary>
	public class CEnhancedTable : DataGrid
	{
		private readonly b4p b;
		public string name;
		public DataTable dataTable;

		public CEnhancedTable(b4p b, string name)
		{
			this.b = b;
			this.name = name;
			TableStyles.Add(new DataGridTableStyle());
		}

		public Color propColor
		{
			set { BackgroundColor = value; }
		}

		/// <summary>The cell's text as the grid shows it: sorted, and empty on the grid's new row.</summary>
		public string GetCell(string column, int row, bool asText)
		{
			return row < dataTable.DefaultView.Count ? dataTable.DefaultView[row][column].ToString() : "";
		}

		/// <summary>Shows the rows, with a column style for each column.</summary>
		internal void Fill(DataTable rows)
		{
			DataSource = null;
			TableStyles[0].MappingName = rows.TableName;
			TableStyles[0].GridColumnStyles.Clear();
			foreach (DataColumn column in rows.Columns) {
				DataGridColumnStyle style = new PickedColumn();
				style.MappingName = column.ColumnName;
				style.HeaderText = column.ColumnName;
				TableStyles[0].GridColumnStyles.Add(style);
			}
			dataTable = rows;
			DataSource = rows;
		}

		/// <summary>A cell that is picked, not edited, so that the grid itself gets the click.</summary>
		private class PickedColumn : DataGridTextBoxColumn
		{
			protected override void Edit(CurrencyManager source, int rowNum, Rectangle bounds, bool readOnly, string displayText, bool cellIsVisible) { }
		}

		public void AddEvents()
		{
			MouseUp += (s, e) => {
				HitTestInfo hit = HitTest(e.X, e.Y);
				if (hit.Type == HitTestType.Cell)
					b.CEnhancedObject.RunSub(name, name + "_selectionchanged", TableStyles[0].GridColumnStyles[hit.Column].MappingName, hit.Row.ToString(b4p.cul));
			};
		}
	}
}
