/*
 * Drives the SpringData list and the Record Form through ProgramRun: inserting, ordering, picking,
 * updating under a new key, sorting and deleting.
 */
using Xunit;

public class SpringDataTests
{
	private static readonly string[] Fields = { "txtInternal", "txtColdOd", "txtColdFp", "txtHotOd", "txtHotFp", "txtAmtWire", "txtPph", "txtWireSize", "txtCycTime", "txtMach" };

	/// <summary>From the list: picks the first row, types the record on the cleared screen and inserts it.</summary>
	private static void Insert(ProgramRun run, string internalNumber, string coldOd, string mach)
	{
		// Picking row 0 opens the Record Form, even on an empty list.
		run.Pick("SpringData", 0);
		run.Click("btnSpringClearRec");
		run.Type("txtInternal", internalNumber);
		run.Type("txtColdOd", coldOd);
		run.Type("txtMach", mach);
		run.Click("btnSpringInsert");
	}

	[Fact]
	public void InsertedRecordsAreListedSortedAndPickingOneFillsTheRecordScreen()
	{
		ProgramRun.Start(run => {
			run.Click("btnSprintData");
			Assert.Equal("SpringData", run.Shown.Text);
			Assert.Empty(run.Rows("SpringData", "Internal"));
			run.Pick("SpringData", 0);
			Assert.Equal("Record Form", run.Shown.Text);
			run.Type("txtPph", "50");
			run.Click("btnSpringClearRec");
			foreach (string field in Fields) Assert.Equal("", run.Text(field));
			run.Click("btnSpringRecordClose");
			Insert(run, "B200", "1.5", "M2");
			// The apostrophe in O'Neil checks that a quote survives the insert and comes back
			// intact.
			Insert(run, "A100", "0.8", "O'Neil");
			Assert.Equal("SpringData", run.Shown.Text);
			// The list is ordered by Internal, not by insert order.
			Assert.Equal(new[] { "A100|O'Neil", "B200|M2" }, run.Rows("SpringData", "Internal", "Mach"));
			run.Pick("SpringData", 1);
			// lblIndex shows the picked row's position, 1.
			Assert.Equal(new[] { "B200", "1.5", "M2", "1" }, new[] { run.Text("txtInternal"), run.Text("txtColdOd"), run.Text("txtMach"), run.Text("lblIndex") });
			// The list form is hidden here, but Pick calls OnMouseUp directly, so the pick still
			// happens.
			run.Pick("SpringData", 0);
			Assert.Equal("O'Neil", run.Text("txtMach"));
			run.Click("btnSpringRecordClose");
			Assert.Equal("SpringData", run.Shown.Text);
			run.Click("btnClose");
			Assert.Equal("Menu", run.Shown.Text);
		});
	}

	[Fact]
	public void UpdateRenamesTheKeyAndDeleteRemovesTheRecord()
	{
		ProgramRun.Start(run => {
			run.Click("btnSprintData");
			Insert(run, "A100", "0.8", "M1");
			Insert(run, "B200", "1.5", "M2");
			run.Pick("SpringData", 0);
			// Renaming A100 to C300 replaces that record instead of adding one. The list then
			// reorders, with B200 first.
			run.Type("txtInternal", "C300");
			run.Type("txtColdOd", "2.0");
			run.Click("btnSpringUpdate");
			Assert.Equal(new[] { "B200|1.5|M2", "C300|2.0|M1" }, run.Rows("SpringData", "Internal", "ColdOd", "Mach"));
			run.Pick("SpringData", 0);
			run.Click("btnSpringSort");
			Assert.Equal(new[] { "B200", "C300" }, run.Rows("SpringData", "Internal"));
			run.Pick("SpringData", 1);
			run.Click("btnSpringDelete");
			Assert.Equal("SpringData", run.Shown.Text);
			Assert.Equal(new[] { "B200" }, run.Rows("SpringData", "Internal"));
		});
	}
}
