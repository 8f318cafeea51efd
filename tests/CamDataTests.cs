/*
 * Drives the CamData list and the CamPack screen through ProgramRun. Each test starts the program
 * on a fresh copy of the database, so the list begins empty. The tests check that cam packs are
 * inserted, listed in order, updated, sorted and deleted; that Save writes a text file which Open
 * reads back; and that Open and Save without an internal number or a file show a hint and change
 * nothing.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class CamDataTests
{
	/// <summary>
	/// The 26 text boxes of a cam pack: txtMach2, txtInternal2, then Cam, CamAng and Tool 1 to 8.
	/// The second test shows that the saved file holds their values one per line in this same
	/// order.
	/// </summary>
	private static readonly string[] Fields = new[] { "txtMach2", "txtInternal2" }
		.Concat(Enumerable.Range(1, 8).Select(i => "txtCam" + i))
		.Concat(Enumerable.Range(1, 8).Select(i => "txtCamAng" + i))
		.Concat(Enumerable.Range(1, 8).Select(i => "txtTool" + i)).ToArray();

	private static string[] Shown(ProgramRun run)
	{
		// Gives the texts in Fields order, so the result can be compared directly with the lines
		// of the saved file.
		return Array.ConvertAll(Fields, run.Text);
	}

	/// <summary>From the list: picks the first row, types the cam pack on the cleared screen and inserts it.</summary>
	private static void Insert(ProgramRun run, string internalNumber, string mach)
	{
		// Picking row 0 opens CamPack even when the list is empty, because there row 0 is the
		// grid's new row.
		run.Pick("CamData", 0);
		// Clearing first keeps the picked row's values out of the new pack.
		run.Click("mnuClear");
		run.Type("txtInternal2", internalNumber);
		run.Type("txtMach2", mach);
		run.Type("txtCam1", "10");
		run.Type("txtCamAng1", "45");
		run.Type("txtTool8", "T8");
		run.Click("mnuInsert");
	}

	[Fact]
	public void CamPacksAreInsertedListedSortedUpdatedAndDeleted()
	{
		ProgramRun.Start(run => {
			run.Click("btnCamData");
			Assert.Equal("CamData", run.Shown.Text);
			Assert.Empty(run.Rows("CamData", "Internal"));
			Insert(run, "K7", "M1");
			Insert(run, "J5", "M2");
			Assert.Equal("CamData", run.Shown.Text);
			// K7 was inserted first, yet J5 is listed first: the list is ordered by Internal.
			Assert.Equal(new[] { "J5|M2", "K7|M1" }, run.Rows("CamData", "Internal", "Mach"));
			run.Pick("CamData", 1);
			Assert.Equal("CamPack", run.Shown.Text);
			// txtCam2 is empty because Insert never typed into it.
			Assert.Equal(new[] { "K7", "M1", "10", "45", "T8", "" }, new[] { run.Text("txtInternal2"), run.Text("txtMach2"), run.Text("txtCam1"), run.Text("txtCamAng1"), run.Text("txtTool8"), run.Text("txtCam2") });
			run.Type("txtCam2", "20");
			run.Click("mnuUpdate");
			// Only K7 changes; J5's Cam2 stays empty.
			Assert.Equal(new[] { "J5|", "K7|20" }, run.Rows("CamData", "Internal", "Cam2"));
			run.Pick("CamData", 0);
			run.Click("mnuSort");
			Assert.Equal("CamData", run.Shown.Text);
			Assert.Equal(new[] { "J5", "K7" }, run.Rows("CamData", "Internal"));
			run.Pick("CamData", 0);
			run.Click("mnuDelete");
			Assert.Equal(new[] { "K7" }, run.Rows("CamData", "Internal"));
			run.Pick("CamData", 0);
			run.Click("mnuClose");
			Assert.Equal("CamData", run.Shown.Text);
			run.Click("btnCamDataExit");
			Assert.Equal("Menu", run.Shown.Text);
		});
	}

	[Fact]
	public void SaveWritesTheCamPackThatOpenReadsBack()
	{
		// A K7.txt left by an earlier run would survive, since only the database is copied fresh;
		// deleting it means the assertion reads this run's file.
		File.Delete(Path.Combine(Application.StartupPath, "K7.txt"));
		ProgramRun.Start(run => {
			run.Click("btnCamData");
			run.Pick("CamData", 0);
			// The values v0 to v25 are all different, so a field saved to the wrong line would
			// show.
			string[] values = Fields.Select((field, i) => "v" + i).ToArray();
			for (int i = 0; i < Fields.Length; i++) run.Type(Fields[i], values[i]);
			run.Type("txtInternal2", "K7");
			// Index 1 is txtInternal2, overwritten just above.
			values[1] = "K7";
			run.Click("mnuSave");
			Assert.Equal(values, File.ReadAllLines(Path.Combine(Application.StartupPath, "K7.txt")));
			run.Click("mnuClear");
			Assert.All(Shown(run), value => Assert.Equal("", value));
			run.Type("txtInternal2", "K7");
			run.Click("mnuOpen");
			Assert.Equal(values, Shown(run));
			Assert.Empty(run.Messages);
			run.Click("mnuVisualAid");
			Assert.Equal("VisualAid", run.Shown.Text);
		});
	}

	[Fact]
	public void OpenAndSaveWithNoInternalOrNoFileShowAHintAndChangeNothing()
	{
		ProgramRun.Start(run => {
			run.Click("btnCamData");
			run.Pick("CamData", 0);
			run.Type("txtCam1", "10");
			// Open and Save with an empty internal number give two hints. Open with "none", which
			// has no file, gives the third.
			run.Click("mnuOpen", "mnuSave");
			run.Type("txtInternal2", "none");
			run.Click("mnuOpen");
			Assert.Equal(3, run.Messages.Count(m => m.StartsWith(": ")));
			Assert.Equal("10", run.Text("txtCam1"));
			// Saving with an empty internal number would have written ".txt".
			Assert.False(File.Exists(Path.Combine(Application.StartupPath, ".txt")));
		});
	}
}
