/*
 * Drives the Work Tools screen through its on-screen keypad: the Free Position calculation, typing
 * and editing at the caret, Clear and Done, and the SPC panel's average and difference over the
 * data boxes.
 */
using System.Windows.Forms;
using Xunit;

public class WorkToolsTests
{
	[Fact]
	public void FreePositionFromTheKeypadGivesTotalFeedAndAngle()
	{
		ProgramRun.Start(run => {
			run.Click("btnWrkTool");
			Assert.Equal("Free Position", run.Shown.Text);
			// Tab moves the keypad from txtDia to txtCoilCnt, then to txtDeg.
			run.Keypad("10\t3\t90");
			run.Click("btnCalcFrePos");
			Assert.Equal(new[] { "10", "3", "90" }, new[] { run.Text("txtDia"), run.Text("txtCoilCnt"), run.Text("txtDeg") });
			// Both results are shown rounded to two decimals.
			Assert.Equal("94.25", run.Text("txtTotalFeed"));
			Assert.Equal("7.85", run.Text("txtAngleDeg"));
		});
	}

	[Fact]
	public void KeypadTypesAtTheCaretOfTheFocusedBox()
	{
		ProgramRun.Start(run => {
			run.Click("btnWrkTool");
			TextBox dia = run.Get<TextBox>("txtDia");
			// After "12.5" the caret is at the end. Moving it to 1 and pressing 7 gives "172.5",
			// with the caret after the 7.
			run.Keypad("12.5");
			dia.Select(1, 0);
			run.Keypad("7");
			Assert.Equal("172.5", dia.Text);
			Assert.Equal(2, dia.SelectionStart);
			// Backspace removes the character before the caret, the 7.
			run.Click("btnBsF");
			Assert.Equal("12.5", dia.Text);
			// Selects "2.", which the 0 replaces, giving "105".
			dia.Select(1, 2);
			run.Keypad("0");
			Assert.Equal("105", dia.Text);
			run.Click("btnCF");
			Assert.Equal("", dia.Text);
			Assert.True(dia.Focused);
		});
	}

	[Fact]
	public void ClearEmptiesEveryBoxAndDoneGoesBackToTheMenu()
	{
		ProgramRun.Start(run => {
			run.Click("btnWrkTool");
			run.Keypad("10\t3\t90");
			run.Click("btnCalcFrePos", "mnuSpc");
			run.Keypad("1\t2\t3");
			// Clear empties the boxes of both panels, not just the panel on show, and focuses
			// txtDat1.
			run.Click("btnCalcFrePos", "btnClearFrePos");
			foreach (string box in new[] { "txtDia", "txtCoilCnt", "txtDeg", "txtTotalFeed", "txtAngleDeg", "txtDat1", "txtDat2", "txtDat3", "txtDat4", "txtDat5", "txtAver", "txtDiff" })
				Assert.Equal("", run.Text(box));
			Assert.True(run.Get<TextBox>("txtDat1").Focused);
			run.Click("btnDoneFrePos");
			Assert.Equal("Menu", run.Shown.Text);
		});
	}

	[Fact]
	public void SpcAveragesFiveOrTheFirstThreeAndFreePosComesBack()
	{
		ProgramRun.Start(run => {
			run.Click("btnWrkTool", "mnuSpc");
			Assert.True(run.Get<Panel>("pnlSpc").Visible);
			Assert.False(run.Get<Panel>("pnlFreePos").Visible);
			run.Keypad("1\t2\t3\t4\t5");
			run.Click("btnCalcFrePos");
			// The average is (1+2+3+4+5)/5 = 3. Below, (2+4+6)/3 = 4.
			Assert.Equal(new[] { "3", "4" }, new[] { run.Text("txtAver"), run.Text("txtDiff") });
			run.Click("btnClearFrePos");
			run.Keypad("2\t4\t6");
			run.Click("btnCalcFrePos");
			Assert.Equal(new[] { "4", "4" }, new[] { run.Text("txtAver"), run.Text("txtDiff") });
			// With four data the first three are averaged.
			run.Keypad("\t8");
			run.Click("btnCalcFrePos");
			Assert.Equal(new[] { "4", "4" }, new[] { run.Text("txtAver"), run.Text("txtDiff") });
			// Tab goes from the last box back to the first.
			run.Click("btnClearFrePos");
			// Five Tabs over the five data boxes wrap back to txtDat1.
			run.Keypad("\t\t\t\t\t7");
			Assert.Equal("7", run.Text("txtDat1"));
			run.Click("mnuToolFrePos");
			Assert.True(run.Get<Panel>("pnlFreePos").Visible);
			Assert.False(run.Get<Panel>("pnlSpc").Visible);
			// Back on Free Position, typing goes to txtDia and Tab moves on to txtCoilCnt.
			run.Keypad("8\t");
			Assert.Equal("8", run.Text("txtDia"));
			Assert.True(run.Get<TextBox>("txtCoilCnt").Focused);
		});
	}

	[Fact]
	public void SpcCalcAfterAFailedOneCountsFromZero()
	{
		ProgramRun.Start(run => {
			run.Click("btnWrkTool", "mnuSpc");
			// The empty third box makes the calculation fail with the program's error message.
			run.Keypad("1\t2\t\t4\t5");
			run.Click("btnCalcFrePos");
			Assert.Single(run.Messages, m => m.Contains("An error occurred on sub _btncalcfrepos_click"));
			// Start fails any test whose Messages still hold "An error occurred", so the message
			// is cleared once it has been checked.
			run.Messages.Clear();
			run.Type("txtDat3", "3");
			run.Click("btnCalcFrePos");
			// These are the same results as a clean 1 to 5, so nothing counted in the failed run
			// carries over.
			Assert.Equal(new[] { "3", "4" }, new[] { run.Text("txtAver"), run.Text("txtDiff") });
		});
	}
}
