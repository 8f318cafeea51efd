using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Dbasic;
using Dbasic.EnhancedControls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the program as Main does, on a fresh copy of the shipped database, and runs a test's
/// steps on its message loop once the Menu is up; then ends the program if the steps did not.
/// Every message box is answered, and kept in Messages as "caption: text".
/// </summary>
public sealed class ProgramRun
{
	private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
	public b4p Program;
	public readonly List<string> Messages = new List<string>();

	public static void Start(Action<ProgramRun> steps)
	{
		File.Copy(Path.Combine(Application.StartupPath, "Empty.sl3"), Path.Combine(Application.StartupPath, "MyData1.sl3"), true);
		ProgramRun run = new ProgramRun();
		Exception failure = null;
		Timer answer = new Timer { Interval = 50 };
		answer.Tick += (s, e) => run.AnswerMessageBoxes();
		EventHandler idle = null;
		idle = (s, e) => {
			Application.Idle -= idle;
			try {
				run.Program = (b4p)typeof(CEnhancedForm).GetField("b", Hidden).GetValue(Application.OpenForms[0]);
				steps(run);
				Assert.DoesNotContain(run.Messages, m => m.Contains("An error occurred"));
			} catch (Exception ex) {
				failure = ex;
			}
			if (!run.Program.quitFlag) run.Program.CloseProgram();
		};
		Application.Idle += idle;
		answer.Start();
		typeof(b4p).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new string[0] });
		answer.Dispose();
		if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
	}

	private void AnswerMessageBoxes()
	{
		foreach (Form form in Application.OpenForms) {
			if (form.GetType().Name != "MessageBoxForm") continue;
			Messages.Add(form.Text + ": " + form.GetType().GetField("msgbox_text", Hidden).GetValue(form));
			form.Close();
			return;
		}
	}

	public T Get<T>(string name)
	{
		return (T)Program.htControls["_" + name.ToLowerInvariant()];
	}

	public string Text(string name)
	{
		return Get<Control>(name).Text;
	}

	public void Type(string name, string text)
	{
		Get<TextBox>(name).Text = text;
	}

	/// <summary>Clicks a button or a menu entry.</summary>
	public void Click(params string[] names)
	{
		foreach (string name in names) {
			object control = Program.htControls["_" + name.ToLowerInvariant()];
			if (control is MenuItem) ((MenuItem)control).PerformClick();
			else ((Button)control).PerformClick();
			if (!Program.quitFlag) Application.DoEvents();
		}
	}

	/// <summary>Presses each keypad key of the text in turn ('\t' is Tab).</summary>
	public void Keypad(string keys)
	{
		foreach (char key in keys) {
			if (key == '\t') Click("btnTabF");
			else Click(key == '.' ? "btn11F" : key == '0' ? "btn10F" : "btn" + key + "F");
		}
	}

	/// <summary>The user picks the first cell of a row, as the mouse does.</summary>
	public void Pick(string table, int row)
	{
		DataGrid grid = Get<DataGrid>(table);
		Rectangle cell = grid.GetCellBounds(row, 0);
		typeof(Control).GetMethod("OnMouseUp", Hidden).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0) });
		Application.DoEvents();
	}

	/// <summary>The form on screen.</summary>
	public CEnhancedForm Shown
	{
		get {
			CEnhancedForm form = (CEnhancedForm)Program.alFormsDisplayOrder[Program.alFormsDisplayOrder.Count - 1];
			Assert.True(form.Visible);
			return form;
		}
	}

	/// <summary>The rows of a table as the grid shows them, each as its cells joined by "|".</summary>
	public List<string> Rows(string table, params string[] columns)
	{
		CEnhancedTable grid = Get<CEnhancedTable>(table);
		List<string> rows = new List<string>();
		for (int row = 0; row < grid.dataTable.DefaultView.Count; row++)
			rows.Add(string.Join("|", Array.ConvertAll(columns, column => grid.GetCell(column, row, true))));
		return rows;
	}
}
