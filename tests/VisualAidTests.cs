/*
 * Drives the VisualAid screen reached from a cam pack: drawing an angle line in a chosen colour,
 * undo, clear, the hints for missing input, and pictures saved to a BMP file, listed from the
 * database, loaded and deleted.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dbasic.EnhancedControls;
using Xunit;

public class VisualAidTests
{
	/// <summary>Menu → CamData, pick a row, CamPack → File → VisualAid.</summary>
	private static CEnhancedForm OpenVisualAid(ProgramRun run)
	{
		run.Click("btnCamData");
		run.Pick("CamData", 0);
		run.Click("mnuVisualAid");
		Assert.Equal("VisualAid", run.Shown.Text);
		return run.Shown;
	}

	private static void Draw(ProgramRun run, string color, string angle)
	{
		// Sets a colour, then the angle in txtAngle, then runs Do.
		run.Click(color);
		run.Type("txtAngle", angle);
		run.Click("mnuDo");
	}

	// The centre is (120, 135) and the radius 100: half way out at 90 degrees is (170, 135), at 0
	// degrees (120, 85).
	[Fact]
	public void ColorAndDoDrawTheAngleUndoWhitensItAndClearEmptiesTheDrawing()
	{
		ProgramRun.Start(run => {
			CEnhancedForm aid = OpenVisualAid(run);
			Draw(run, "mnuRed", "90");
			Assert.Equal(Color.Red.ToArgb(), aid.MyBitmap.GetPixel(170, 135).ToArgb());
			// Only the 90-degree line is drawn, so the 0-degree point still has the background
			// colour.
			Assert.Equal(aid.BackColor.ToArgb(), aid.MyBitmap.GetPixel(120, 85).ToArgb());
			Draw(run, "mnuBlue", "0");
			Assert.Equal(Color.Blue.ToArgb(), aid.MyBitmap.GetPixel(120, 85).ToArgb());
			Assert.Equal(Color.Red.ToArgb(), aid.MyBitmap.GetPixel(170, 135).ToArgb());
			run.Click("mnuUndo");
			// Undo paints the last line white, which can differ from the background colour.
			Assert.Equal(Color.White.ToArgb(), aid.MyBitmap.GetPixel(120, 85).ToArgb());
			run.Click("mnuVisClear");
			Assert.Equal(aid.BackColor.ToArgb(), aid.MyBitmap.GetPixel(170, 135).ToArgb());
			Assert.Empty(run.Messages);
		});
	}

	[Fact]
	public void DoWithNoColorOrAnAngleThatIsNoNumberShowsTheHintOnce()
	{
		ProgramRun.Start(run => {
			CEnhancedForm aid = OpenVisualAid(run);
			run.Type("txtAngle", "90");
			// No colour has been chosen yet, which gives the first hint. "abc" below gives the
			// second.
			run.Click("mnuDo");
			Draw(run, "mnuRed", "abc");
			Assert.Equal(2, run.Messages.Count(m => m.StartsWith(": ")));
			Assert.Equal(aid.BackColor.ToArgb(), aid.MyBitmap.GetPixel(170, 135).ToArgb());
			Draw(run, "mnuRed", "90");
			Assert.Equal(Color.Red.ToArgb(), aid.MyBitmap.GetPixel(170, 135).ToArgb());
			// Exactly two messages in all, so the valid draw adds none.
			Assert.Equal(2, run.Messages.Count);
		});
	}

	[Fact]
	public void PicturesAreSavedListedLoadedAndDeleted()
	{
		string file = Path.Combine(Application.StartupPath, "coil.bmp");
		// Removes a coil.bmp left over from an earlier run.
		File.Delete(file);
		ProgramRun.Start(run => {
			CEnhancedForm aid = OpenVisualAid(run);
			Draw(run, "mnuRed", "90");
			// txtAngle also serves as the picture's file name.
			run.Type("txtAngle", "coil.bmp");
			run.Click("mnuSavePic");
			Assert.True(File.Exists(file));
			Assert.Equal("", run.Text("txtAngle"));
			run.Click("mnuVisClear");
			run.Type("txtAngle", "coil");
			// A name without the .bmp extension is refused with this hint, and nothing more is
			// saved.
			run.Click("mnuSavePic");
			Assert.Equal(new[] { ": a name and or .bmp extension needs to be entered" }, run.Messages);
			run.Click("mnuOpenPic");
			Assert.True(run.Get<Control>("tblImage").Visible);
			Assert.Equal(new[] { "coil.bmp" }, run.Rows("tblImage", "name"));
			// The picture comes from the database, not from the file.
			File.Delete(file);
			run.Pick("tblImage", 0);
			Assert.False(run.Get<Control>("tblImage").Visible);
			Assert.Equal("coil.bmp", run.Text("txtAngle"));
			// The drawing was cleared and the file deleted, so this red pixel shows that the
			// picture came back from the database.
			Assert.Equal(Color.Red.ToArgb(), aid.MyBitmap.GetPixel(170, 135).ToArgb());
			run.Click("mnuVisDelete");
			Assert.Empty(run.Rows("tblImage", "name"));
			Assert.Equal("", run.Text("txtAngle"));
		});
	}
}
