/*
 * Handles the events of a Windows Forms program that keeps spring records in WorkData and cam
 * packs in Cams, with a calculator, an on-screen keypad and a drawing aid whose pictures are
 * stored in a pictures table. Most database handlers run their statements through the shared _con
 * and _cmd inside a transaction, refill a DataGrid from the table and commit. On failure they roll
 * back and call ShowError. Selecting a grid row copies it into an edit form, and for springs it
 * also keeps the row's key in var_old for a later update. The keypad and calculator share
 * var_focused, which is set when a wired box gets the focus, and var_mytool, which picks the Spc
 * or free position fields; both depend on _initializecontrols having wired the events. Some
 * handlers use a retry path: a failure after errStep becomes 1 stores their err_ flag and locals
 * in localVars and calls the handler again, which clears the flag and shows a hint or returns
 * quietly.
 */
#pragma warning disable 1591, 109, 114, 108

namespace Dbasic {
using System;
using System.Windows.Forms;
using System.Drawing;
using Dbasic.EnhancedControls;

public partial class b4p {
	/// <summary>
	/// Turns the numeric text kept in var_ fields and grid row indexes into a double using the
	/// culture cul. The empty string reads as 0, so an unset var_x1 or var_row becomes 0; any other
	/// text that is not a number throws.
	/// </summary>
	private double ParseNumber(string value){
		return value == "" ? 0d : double.Parse(value, cul);
	}

	/// <summary>
	/// Makes text fit inside a single-quoted SQL literal by doubling each quote, so it's becomes
	/// it''s; null becomes the empty string.
	/// </summary>
	private string SqlText(string value){
		return value == null ? "" : value.Replace("'", "''");
	}

	/// <summary>
	/// Saves the visual aid bitmap as b4pdir\name, where name is the text in _txtangle. It then
	/// hands the same file to _mnuadd_click to store it in pictures and refreshes the picture
	/// table.
	/// </summary>
	private string _mnusavepic_click(){
		string var_extension = "";
		string var_file = "";
		int errStep = 0;
		try{
			// On the second entry after a failure the catch has set the flag to 1, so the saved
			// locals are restored, the flag is cleared and a hint is shown instead of an error
			// report.
			if (err_mnusavepic_click > 0) {
				var_file = localVars[1];
				var_extension = localVars[0];
				if (err_mnusavepic_click == 1) {
					err_mnusavepic_click = 0;
					MessageBox.Show(@"a name and or .bmp extension needs to be entered", @"", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
					return "";
				}
			}
			errStep = 1;
			var_file = _txtangle.Text;
			// The name is cut at each dot and the second piece must be bmp. A name with no dot
			// throws at the index and reaches the hint through the catch, and in a.b.bmp the piece
			// checked is b.
			var_words = var_file.Split(@".".ToCharArray());
			var_extension = ((string[])var_words)[1];
			if (!CompareEqual(var_extension, "bmp")) {
				MessageBox.Show(@"a name and or .bmp extension needs to be entered", @"", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				return "";
			}
			// Order matters here: the file must exist on disk before _mnuadd_click reads it into
			// the insert, and _mnuadd_click clears _txtangle afterwards.
			_img.SaveImage(_frmvisualaid.MyBitmap, b4pdir + @"\" + var_file);
			_mnuadd_click();
			_tblimage.Refresh();
			return "";
		}catch(Exception __ex){
			// Only failures after errStep becomes 1 take the retry path: the flag and locals are
			// stored and the method calls itself once, and that call shows the hint. Other
			// failures go to ShowError.
			if (errStep > 0) {
				err_mnusavepic_click = errStep;
				localVars = new string[] { var_extension, var_file };
				return _mnusavepic_click();
			}
			ShowError(__ex, "_mnusavepic_click");
			return "";
		}
	}


	private string _btnclose_click(){
		try{
			_frmspringdata.close();
			_frmmenu.show();
			return "";
		}catch(Exception __ex){
			ShowError(__ex, "_btnclose_click");
			return "";
		}
	}


	/// <summary>
	/// Opens the picture in the clicked row. The table is hidden, the visual aid form is shown, and
	/// the row's name is copied to _txtangle so that Save and Delete act on it.
	/// </summary>
	private string _tblimage_selectionchanged(string var_colname, string var_row){
		try{
			// Column widths are set on the first table style, so the table must already have a
			// style with name and image columns; otherwise this throws into ShowError.
			_tblimage.TableStyles[0].GridColumnStyles[@"name"].Width = 120;
			_tblimage.TableStyles[0].GridColumnStyles[@"image"].Width = 120;
			_tblimage.Visible = false;
			_frmvisualaid.show();
			// The picture stored in the selected row is what gets turned into the bitmap.
			_frmvisualaid.MyBitmap = Other.GetBitmapFromString(_tblimage.GetCell(@"image", (int)ParseNumber(var_row), true));
			_txtangle.Text = _tblimage.GetCell(@"name", (int)ParseNumber(var_row), true);
			return "";
		}catch(Exception __ex){
			ShowError(__ex, "_tblimage_selectionchanged");
			return "";
		}
	}


	private string _btnspringrecordclose_click(){
		try{
			_frmspringrecord.close();
			_frmspringdata.show();
			// Closing the record form re-sorts the list view by Internal ascending, the same sort
			// each handler that shows the spring list applies.
			_springdata.dataTable.DefaultView.Sort = "Internal asc";
			return "";
		}catch(Exception __ex){
			ShowError(__ex, "_btnspringrecordclose_click");
			return "";
		}
	}


	private string _mnured_click(){
		try{
			// The colour is kept in var_mycolor as the text of its ARGB value.
			var_mycolor = Color.Red.ToArgb().ToString(cul);
			return "";
		}catch(Exception __ex){
			ShowError(__ex, "_mnured_click");
			return "";
		}
	}


	/// <summary>
	/// Copies the ten columns of the clicked row into the record form's boxes by column name; an
	/// empty var_row reads as row 0.
	/// </summary>
	private string _springdata_selectionchanged(string var_colname, string var_row){
		try{
			_txtinternal.Text = _springdata.GetCell("Internal", (int)ParseNumber(var_row), true);
			_txtcoldod.Text = _springdata.GetCell("ColdOd", (int)ParseNumber(var_row), true);
			_txtcoldfp.Text = _springdata.GetCell("ColdFp", (int)ParseNumber(var_row), true);
			_txthotod.Text = _springdata.GetCell("HotOd", (int)ParseNumber(var_row), true);
			_txthotfp.Text = _springdata.GetCell("HotFp", (int)ParseNumber(var_row), true);
			_txtamtwire.Text = _springdata.GetCell("AmtWire", (int)ParseNumber(var_row), true);
			_txtpph.Text = _springdata.GetCell("Pph", (int)ParseNumber(var_row), true);
			_txtwiresize.Text = _springdata.GetCell("WireSize", (int)ParseNumber(var_row), true);
			_txtcyctime.Text = _springdata.GetCell("CycTime", (int)ParseNumber(var_row), true);
			_txtmach.Text = _springdata.GetCell("Mach", (int)ParseNumber(var_row), true);
			_lblindex.Text = var_row;
			// var_old keeps the key as it was loaded, because _btnspringupdate_click needs it to
			// find the row after Internal has been edited.
			var_old = _txtinternal.Text;
			_frmspringrecord.show();
			return "";
		}catch(Exception __ex){
			ShowError(__ex, "_springdata_selectionchanged");
			return "";
		}
	}


	/// <summary>
	/// Writes the record form back column by column inside one transaction, then reloads the grid
	/// from WorkData, commits and returns to the sorted list.
	/// </summary>
	private string _btnspringupdate_click(){
		try{
			_con.BeginTransaction();
			// Internal is renamed first, from var_old to the typed value, so the nine later
			// updates find the row by the new key. If this step ran later, the updates before it
			// would look for a key the table does not hold yet. Every row whose Internal equals
			// var_old is changed.
			_cmd.CommandText = (@"update WorkData set Internal = '" + SqlText(_txtinternal.Text) + @"' where (Internal = '" + SqlText(var_old) + @"')");
			_cmd.ExecuteNonQuery();
			_cmd.CommandText = (@"update WorkData set ColdOd = '" + SqlText(_txtcoldod.Text) + @"' where (Internal = '" + SqlText(_txtinternal.Text) + @"')");
			_cmd.ExecuteNonQuery();
			_cmd.CommandText = (@"update WorkData set ColdFp = '" + SqlText(_txtcoldfp.Text) + @"' where (Internal = '" + SqlText(_txtinternal.Text) + @"')");
			_cmd.ExecuteNonQuery();
			_cmd.CommandText = (@"update WorkData set HotOd = '" + SqlText(_txthotod.Text) + @"' where (Internal = '" + SqlText(_txtinternal.Text) + @"')");
			_cmd.ExecuteNonQuery();
			_cmd.CommandText = (@"update WorkData set HotFp = '" + SqlText(_txthotfp.Text) + @"' where (Internal = '" + SqlText(_txtinternal.Text) + @"')");
			_cmd.ExecuteNonQuery();
			_cmd.CommandText = (@"update WorkData set AmtWire = '" + SqlText(_txtamtwire.Text) + @"' where (Internal = '" + SqlText(_txtinternal.Text) + @"')");
			_cmd.ExecuteNonQuery();
			_cmd.CommandText = (@"update WorkData set Pph = '" + SqlText(_txtpph.Text) + @"' where (Internal = '" + SqlText(_txtinternal.Text) + @"')");
			_cmd.ExecuteNonQuery();
			_cmd.CommandText = (@"update WorkData set WireSize = '" + SqlText(_txtwiresize.Text) + @"' where (Internal = '" + SqlText(_txtinternal.Text) + @"')");
			_cmd.ExecuteNonQuery();
			_cmd.CommandText = (@"update WorkData set CycTime = '" + SqlText(_txtcyctime.Text) + @"' where (Internal = '" + SqlText(_txtinternal.Text) + @"')");
			_cmd.ExecuteNonQuery();
			_cmd.CommandText = (@"update WorkData set Mach = '" + SqlText(_txtmach.Text) + @"' where (Internal = '" + SqlText(_txtinternal.Text) + @"')");
			_cmd.ExecuteNonQuery();
			_cmd.CommandText = @" select * from WorkData ";
			// Inside the transaction this select sees the rows just written, so the grid shows the
			// edited record.
			_cmd.ExecuteTable((DataGrid)CEnhancedObject.GetControlStringOrRef("SpringData"), 500);
			// An exception before this line is rolled back in the catch.
			_con.EndTransaction();
			_frmspringrecord.close();
			_frmspringdata.show();
			_springdata.dataTable.DefaultView.Sort = "Internal asc";
			return "";
		}catch(Exception __ex){
			_con.RollbackTransaction();
			ShowError(__ex, "_btnspringupdate_click");
			return "";
		}
	}


	/// <summary>
	/// Stores a picture by inserting the name from _txtangle and the contents of the file
	/// b4pdir\name as a BLOB into pictures, then clears _txtangle.
	/// </summary>
	private string _mnuadd_click(){
		int errStep = 0;
		try{
			// Re-entry after a failure shows the naming hint and returns. No locals need
			// restoring, so the catch sets localVars empty.
			if (err_mnuadd_click > 0) {
				if (err_mnuadd_click == 1) {
					err_mnuadd_click = 0;
					MessageBox.Show(@"You need to give it a name", @"", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
					return "";
				}
			}
			errStep = 1;
			// The values are positional, name then picture, so they must follow the column order
			// of pictures. Any failure from here on leads to the hint.
			_cmd.CommandText = @"INSERT INTO pictures values('" + SqlText(_txtangle.Text) + @"'," + _cmd.FileToBLOB(b4pdir + @"\" + _txtangle.Text) + @")";
			_cmd.ExecuteNonQuery();
			_txtangle.Text = @"";
			return "";
		}catch(Exception __ex){
			if (errStep > 0) {
				err_mnuadd_click = errStep;
				localVars = new string[0];
				return _mnuadd_click();
			}
			ShowError(__ex, "_mnuadd_click");
			return "";
		}
	}


	private string _btndonefrepos_click(){
		try{
			_frmmenu.show();
			_pnlfreepos.Visible = false;
			return "";
		}catch(Exception __ex){
			ShowError(__ex, "_btndonefrepos_click");
			return "";
		}
	}


	/// <summary>
	/// Reloads the spring grid and returns to the list; the order shown comes from the Internal asc
	/// sort set on the view at the end.
	/// </summary>
	private string _btnspringsort_click(){
		try{
			_con.BeginTransaction();
			_cmd.CommandText = @"Select Internal FROM WorkData ORDER BY Internal";
			_cmd.ExecuteNonQuery();
			_cmd.CommandText = @" select * from WorkData ";
			_cmd.ExecuteTable((DataGrid)CEnhancedObject.GetControlStringOrRef("SpringData"), 500);
			_con.EndTransaction();
			_frmspringrecord.close();
			_frmspringdata.show();
			_springdata.dataTable.DefaultView.Sort = "Internal asc";
			return "";
		}catch(Exception __ex){
			_con.RollbackTransaction();
			ShowError(__ex, "_btnspringsort_click");
			return "";
		}
	}


	/// <summary>
	/// Fills the cam pack form from the clicked row of the cam grid and shows the form.
	/// </summary>
	private string _camdata_selectionchanged(string var_colname, string var_row){
		int errStep = 0;
		try{
			// Unlike the other retry handlers, re-entry returns without a message. A failure while
			// reading the row therefore leaves the form unshown and keeps whatever boxes were
			// already filled.
			if (err_camdata_selectionchanged > 0) {
				var_row = localVars[0];
				if (err_camdata_selectionchanged == 1) {
					err_camdata_selectionchanged = 0;
					return "";
				}
			}
			errStep = 1;
			_txtmach2.Text = _camdata.GetCell("Mach", (int)ParseNumber(var_row), true);
			_txtinternal2.Text = _camdata.GetCell("Internal", (int)ParseNumber(var_row), true);
			_txtcam1.Text = _camdata.GetCell("Cam1", (int)ParseNumber(var_row), true);
			_txtcam2.Text = _camdata.GetCell("Cam2", (int)ParseNumber(var_row), true);
			_txtcam3.Text = _camdata.GetCell("Cam3", (int)ParseNumber(var_row), true);
			_txtcam4.Text = _camdata.GetCell("Cam4", (int)ParseNumber(var_row), true);
			_txtcam5.Text = _camdata.GetCell("Cam5", (int)ParseNumber(var_row), true);
			_txtcam6.Text = _camdata.GetCell("Cam6", (int)ParseNumber(var_row), true);
			_txtcam7.Text = _camdata.GetCell("Cam7", (int)ParseNumber(var_row), true);
			_txtcam8.Text = _camdata.GetCell("Cam8", (int)ParseNumber(var_row), true);
			_txtcamang1.Text = _camdata.GetCell("CamAng1", (int)ParseNumber(var_row), true);
			_txtcamang2.Text = _camdata.GetCell("CamAng2", (int)ParseNumber(var_row), true);
			_txtcamang3.Text = _camdata.GetCell("CamAng3", (int)ParseNumber(var_row), true);
			_txtcamang4.Text = _camdata.GetCell("CamAng4", (int)ParseNumber(var_row), true);
			_txtcamang5.Text = _camdata.GetCell("CamAng5", (int)ParseNumber(var_row), true);
			_txtcamang6.Text = _camdata.GetCell("CamAng6", (int)ParseNumber(var_row), true);
			_txtcamang7.Text = _camdata.GetCell("CamAng7", (int)ParseNumber(var_row), true);
			_txtcamang8.Text = _camdata.GetCell("CamAng8", (int)ParseNumber(var_row), true);
			_txttool1.Text = _camdata.GetCell("Tool1", (int)ParseNumber(var_row), true);
			_txttool2.Text = _camdata.GetCell("Tool2", (int)ParseNumber(var_row), true);
			_txttool3.Text = _camdata.GetCell("Tool3", (int)ParseNumber(var_row), true);
			_txttool4.Text = _camdata.GetCell("Tool4", (int)ParseNumber(var_row), true);
			_txttool5.Text = _camdata.GetCell("Tool5", (int)ParseNumber(var_row), true);
			_txttool6.Text = _camdata.GetCell("Tool6", (int)ParseNumber(var_row), true);
			_txttool7.Text = _camdata.GetCell("Tool7", (int)ParseNumber(var_row), true);
			_txttool8.Text = _camdata.GetCell("Tool8", (int)ParseNumber(var_row), true);
			// _lblindex is written by the spring row handler too; here it holds the cam row index.
			_lblindex.Text = var_row;
			_frmcampack.show();
			return "";
		}catch(Exception __ex){
			if (errStep > 0) {
				err_camdata_selectionchanged = errStep;
				localVars = new string[] { var_row };
				return _camdata_selectionchanged(var_colname, var_row);
			}
			ShowError(__ex, "_camdata_selectionchanged");
			return "";
		}
	}


	/// <summary>
	/// Backspace for the on-screen keypad. It acts on the box named by var_focused, looked up in
	/// htControls under an underscore plus the lower-case name.
	/// </summary>
	private string _btnbsf_click(){
		string var_tstring = "";
		string var_tstart = "";
		try{
			var_tstart = ((CEnhancedTextBox)(htControls[("_" + var_focused.ToLower(cul))])).SelectionStart.ToString(cul);
			var_tstring = ((IText)(htControls[("_" + var_focused.ToLower(cul))])).Text;
			// With a selection, the selected text is removed and the caret stays at its start:
			// 12345 with 23 selected becomes 145, with the caret at 1.
			if (((CEnhancedTextBox)(htControls[("_" + var_focused.ToLower(cul))])).SelectionLength > 0d) {
				((IText)(htControls[("_" + var_focused.ToLower(cul))])).Text = var_tstring.Remove((int)ParseNumber(var_tstart), ((CEnhancedTextBox)(htControls[("_" + var_focused.ToLower(cul))])).SelectionLength);
				((CEnhancedTextBox)(htControls[("_" + var_focused.ToLower(cul))])).SelectionStart = (int)ParseNumber(var_tstart);
			} else {
				// With no selection, the character before the caret is removed and the caret steps
				// back: 123 with the caret at 2 becomes 13, caret 1. At position 0 nothing is
				// removed.
				if (ParseNumber(var_tstart) > 0d) {
					((IText)(htControls[("_" + var_focused.ToLower(cul))])).Text = var_tstring.Remove((int)(ParseNumber(var_tstart) - 1d), 1);
					((CEnhancedTextBox)(htControls[("_" + var_focused.ToLower(cul))])).SelectionStart = (int)(ParseNumber(var_tstart) - 1d);
				}
			}
			((CEnhancedTextBox)(htControls[("_" + var_focused.ToLower(cul))])).SelectionLength = 0;
			((Control)(htControls[("_" + var_focused.ToLower(cul))])).Focus();
			return "";
		}catch(Exception __ex){
			ShowError(__ex, "_btnbsf_click");
			return "";
		}
	}


	/// <summary>
	/// Disposes the shared connection before closing the menu; the null check covers a run where
	/// _con was never set.
	/// </summary>
	private string _btnclosemain_click(){
		try{
			if (_con != null) _con.Dispose();
			_frmmenu.close();
			return "";
		}catch(Exception __ex){
			ShowError(__ex, "_btnclosemain_click");
			return "";
		}
	}


	private string _btnspringinsert_click(){
		try{
			_con.BeginTransaction();
			// The values are positional, so the ten boxes must stay in the column order of
			// WorkData, with Internal first and Mach last.
			_cmd.CommandText = (@"insert into WorkData values('" + SqlText(_txtinternal.Text) + @"','" + SqlText(_txtcoldod.Text) + @"','" + SqlText(_txtcoldfp.Text) + @"','" + SqlText(_txthotod.Text) + @"','" + SqlText(_txthotfp.Text) + @"','" + SqlText(_txtamtwire.Text) + @"','" + SqlText(_txtpph.Text) + @"','" + SqlText(_txtwiresize.Text) + @"','" + SqlText(_txtcyctime.Text) + @"','" + SqlText(_txtmach.Text) + @"')");
			_cmd.ExecuteNonQuery();
			_cmd.CommandText = @" select * from WorkData ";
			_cmd.ExecuteTable((DataGrid)CEnhancedObject.GetControlStringOrRef("SpringData"), 500);
			_con.EndTransaction();
			_frmspringrecord.close();
			_frmspringdata.show();
			_springdata.dataTable.DefaultView.Sort = "Internal asc";
			return "";
		}catch(Exception __ex){
			_con.RollbackTransaction();
			ShowError(__ex, "_btnspringinsert_click");
			return "";
		}
	}


	private string _mnuundo_click(){
		try{
			// Draws the line at the angle typed again, in white, as Color → Do draws it.
			var_mycolor = Color.White.ToArgb().ToString(cul);
			// var_mycolor stays white afterwards, so a later Do also draws in white until Red or
			// Blue is chosen.
			_mnudo_click();
			return "";
		}catch(Exception __ex){
			ShowError(__ex, "_mnuundo_click");
			return "";
		}
	}


	private string _btncamdataexit_click(){
		try{
			_frmmenu.show();
			_frmcamdata.close();
			return "";
		}catch(Exception __ex){
			ShowError(__ex, "_btncamdataexit_click");
			return "";
		}
	}


	/// <summary>
	/// Loads the Cams rows into the CamData grid inside a transaction. Errors are rolled back and
	/// reported here, so _btncamdata_click still shows the form when loading fails.
	/// </summary>
	private string _fillcamdata(){
		try{
			_con.BeginTransaction();
			_cmd.CommandText = @"Select Internal FROM Cams ORDER BY Internal";
			_cmd.ExecuteNonQuery();
			_cmd.CommandText = @" select * from Cams ";
			_cmd.ExecuteTable((DataGrid)CEnhancedObject.GetControlStringOrRef("CamData"), 500);
			_con.EndTransaction();
			return "";
		}catch(Exception __ex){
			_con.RollbackTransaction();
			ShowError(__ex, "_fillcamdata");
			return "";
		}
	}


	private string _btnwrktool_click(){
		try{
			_frmfreeposi.show();
			_txtdia.Focus();
			return "";
		}catch(Exception __ex){
			ShowError(__ex, "_btnwrktool_click");
			return "";
		}
	}


	/// <summary>
	/// Runs the calculator for the current tool. Spc gives the average and spread of the data
	/// boxes; any other value of var_mytool gives the free position feeds. A needed box that is not
	/// a number throws into ShowError.
	/// </summary>
	private string _btncalcfrepos_click(){
		try{
			// Spc mode counts how many of the five inputs are numeric into var_div, from 0 at every
			// Calc. Exactly 5 averages all five. Any other count averages fields 1–3, so fields 1–3
			// must be numbers. Example: 1,2,3,4,5 gives average 3 and spread 5−1 = 4.
			if (CompareEqual(var_mytool, @"Spc")) {
				var_div = "0";
				if (Other.IsNumber(_txtdat1.Text) == "true") {
					var_div = (ParseNumber(var_div) + 1d).ToString(cul);
				}
				if (Other.IsNumber(_txtdat2.Text) == "true") {
					var_div = (ParseNumber(var_div) + 1d).ToString(cul);
				}
				if (Other.IsNumber(_txtdat3.Text) == "true") {
					var_div = (ParseNumber(var_div) + 1d).ToString(cul);
				}
				if (Other.IsNumber(_txtdat4.Text) == "true") {
					var_div = (ParseNumber(var_div) + 1d).ToString(cul);
				}
				if (Other.IsNumber(_txtdat5.Text) == "true") {
					var_div = (ParseNumber(var_div) + 1d).ToString(cul);
				}
				// var_div is compared as text.
				if (CompareEqual(var_div, "5")) {
					_txtaver.Text = (double.Parse(_txtdat1.Text, cul) + double.Parse(_txtdat2.Text, cul) + double.Parse(_txtdat3.Text, cul) + double.Parse(_txtdat4.Text, cul) + double.Parse(_txtdat5.Text, cul)).ToString(cul);
					_txtaver.Text = (double.Parse(_txtaver.Text, cul) / ParseNumber(var_div)).ToString(cul);
					var_chkmax = System.Math.Max(double.Parse(_txtdat1.Text, cul), System.Math.Max(double.Parse(_txtdat2.Text, cul), System.Math.Max(double.Parse(_txtdat3.Text, cul), System.Math.Max(double.Parse(_txtdat4.Text, cul), double.Parse(_txtdat5.Text, cul))))).ToString(cul);
					var_chkmin = System.Math.Min(double.Parse(_txtdat1.Text, cul), System.Math.Min(double.Parse(_txtdat2.Text, cul), System.Math.Min(double.Parse(_txtdat3.Text, cul), System.Math.Min(double.Parse(_txtdat4.Text, cul), double.Parse(_txtdat5.Text, cul))))).ToString(cul);
					_txtdiff.Text = (ParseNumber(var_chkmax) - ParseNumber(var_chkmin)).ToString(cul);
					var_div = "0";
				} else {
					// For example, with only four numbers 2, 4, 6, 8, the average is (2+4+6)/3 = 4
					// and the spread is 6−2 = 4; the fourth value plays no part.
					_txtaver.Text = (double.Parse(_txtdat1.Text, cul) + double.Parse(_txtdat2.Text, cul) + double.Parse(_txtdat3.Text, cul)).ToString(cul);
					_txtaver.Text = (double.Parse(_txtaver.Text, cul) / 3d).ToString(cul);
					var_chkmax = System.Math.Max(double.Parse(_txtdat1.Text, cul), System.Math.Max(double.Parse(_txtdat2.Text, cul), double.Parse(_txtdat3.Text, cul))).ToString(cul);
					var_chkmin = System.Math.Min(double.Parse(_txtdat1.Text, cul), System.Math.Min(double.Parse(_txtdat2.Text, cul), double.Parse(_txtdat3.Text, cul))).ToString(cul);
					_txtdiff.Text = (ParseNumber(var_chkmax) - ParseNumber(var_chkmin)).ToString(cul);
					var_div = "0";
				}
			} else {
				// Total feed is the circumference times the coil count: diameter 10 and 2 coils
				// give 10·π·2 ≈ 62.83.
				_txttotalfeed.Text = (double.Parse(_txtdia.Text, cul) * System.Math.PI * double.Parse(_txtcoilcnt.Text, cul)).ToString(cul);
				// Feed for an angle is the arc of that many degrees on the circumference: diameter
				// 10 and 90 degrees give 10·π/360·90 ≈ 7.85.
				_txtangledeg.Text = (double.Parse(_txtdia.Text, cul) * System.Math.PI / 360d * double.Parse(_txtdeg.Text, cul)).ToString(cul);
				// Two decimals with group separators, for example 1,234.57.
				_txttotalfeed.Text = double.Parse(_txttotalfeed.Text, cul).ToString("N2", cul);
				_txtangledeg.Text = double.Parse(_txtangledeg.Text, cul).ToString("N2", cul);
				_btnclearfrepos.Focus();
			}
			return "";
		}catch(Exception __ex){
			ShowError(__ex, "_btncalcfrepos_click");
			return "";
		}
	}


	private string _mnuvistablclose_click(){
		try{
			_tblimage.Visible = false;
			return "";
		}catch(Exception __ex){
			ShowError(__ex, "_mnuvistablclose_click");
			return "";
		}
	}


	/// <summary>
	/// Sets up the keypad and the image library. The two name lists must be filled before the loops
	/// below wire their boxes, and their order is the order _btntabf_click moves in.
	/// </summary>
	private string _initializecontrols(){
		try{
			_altextbox.Add(@"txtDia");
			_altextbox.Add(@"txtCoilCnt");
			_altextbox.Add(@"txtDeg");
			_altextdata.Add(@"txtDat1");
			_altextdata.Add(@"txtDat2");
			_altextdata.Add(@"txtDat3");
			_altextdata.Add(@"txtDat4");
			_altextdata.Add(@"txtDat5");
			// Each input box tells _textboxes_gotfocus that it has the focus; each keypad key
			// _btn1f to _btn11f types through _numbers_click.
			for (int i = 0; i < _altextbox.Count; i++) AddRuntimeEvent("_" + ((string)_altextbox[i]).ToLower(cul), "GotFocus", "_textboxes_gotfocus");
			for (int i = 0; i < _altextdata.Count; i++) AddRuntimeEvent("_" + ((string)_altextdata[i]).ToLower(cul), "GotFocus", "_textboxes_gotfocus");
			// The keypad keys are the controls _btn1f to _btn11f; adding a key past 11 means
			// raising this bound.
			for (int i = 1; i <= 11; i++) AddRuntimeEvent("_btn" + i.ToString(cul) + "f", "Click", "_numbers_click");
			// The _img entry is replaced by a new ImageLibEx object; removing it first keeps the
			// later Add from meeting an existing key.
			htControls.Remove("_img");
			_img = new ImageLibEx.ImageLibEx();
			htControls.Add("_img", _img);
			if (!CEnhancedObject.htShemotAzamim.Contains(_img)) CEnhancedObject.htShemotAzamim.Add(_img, "_img");
			return "";
		}catch(Exception __ex){
			ShowError(__ex, "_initializecontrols");
			return "";
		}
	}


	private string _textboxes_gotfocus(){
		try{
			// The name that _btnbsf_click and _numbers_click look up.
			var_focused = sender;
			return "";
		}catch(Exception __ex){
			ShowError(__ex, "_textboxes_gotfocus");
			return "";
		}
	}


	private string _numbers_click(){
		CEnhancedTextBox var_box = null;
		int var_tstart = 0;
		string var_key = "";
		try{
			// The pressed key's text goes into the box var_focused names at its caret, in place of
			// a selection, and the caret stands after it.
			var_key = ((IText)(htControls[("_" + sender.ToLower(cul))])).Text;
			var_box = (CEnhancedTextBox)(htControls[("_" + var_focused.ToLower(cul))]);
			var_tstart = var_box.SelectionStart;
			// For example, 1234 with 23 selected and key 9 gives 194 with the caret at 2. With no
			// selection the key is only inserted.
			var_box.Text = var_box.Text.Remove(var_tstart, var_box.SelectionLength).Insert(var_tstart, var_key);
			var_box.SelectionStart = var_tstart + var_key.Length;
			var_box.SelectionLength = 0;
			var_box.Focus();
			return "";
		}catch(Exception __ex){
			ShowError(__ex, "_numbers_click");
			return "";
		}
	}


	/// <summary>
	/// Clears the focused box and gives it the focus back, so keypad typing continues there.
	/// </summary>
	private string _btncf_click(){
		try{
			((IText)(htControls[("_" + var_focused.ToLower(cul))])).Text = @"";
			((Control)(htControls[("_" + var_focused.ToLower(cul))])).Focus();
			return "";
		}catch(Exception __ex){
			ShowError(__ex, "_btncf_click");
			return "";
		}
	}


	private string _btntabf_click(){
		System.Collections.ArrayList var_list = null;
		int var_next = 0;
		try{
			// The next box of the current tool's list, from the last back to the first.
			var_list = CompareEqual(var_mytool, @"Spc") ? _altextdata : _altextbox;
			for (int i = 0; i < var_list.Count; i++) {
				// For example, with the three free position boxes and txtDeg focused, 2+1 wraps to
				// 0 and txtDia gets the focus. A focused box that is not in the list leaves
				// var_next at 0.
				if (((string)var_list[i]).ToLower(cul) == var_focused.ToLower(cul)) var_next = (i + 1) % var_list.Count;
			}
			((Control)(htControls[("_" + ((string)var_list[var_next]).ToLower(cul))])).Focus();
			return "";
		}catch(Exception __ex){
			ShowError(__ex, "_btntabf_click");
			return "";
		}
	}


	/// <summary>
	/// Clears the boxes of both tools at once, then puts the cursor in the first box of the current
	/// tool.
	/// </summary>
	private string _btnclearfrepos_click(){
		try{
			_txtdia.Text = @"";
			_txtcoilcnt.Text = @"";
			_txtdeg.Text = @"";
			_txttotalfeed.Text = @"";
			_txtangledeg.Text = @"";
			_txtdat1.Text = @"";
			_txtdat2.Text = @"";
			_txtdat3.Text = @"";
			_txtdat4.Text = @"";
			_txtdat5.Text = @"";
			_txtaver.Text = @"";
			_txtdiff.Text = @"";
			if (CompareEqual(var_mytool, @"Spc")) {
				_txtdat1.Focus();
			} else {
				_txtdia.Focus();
			}
			return "";
		}catch(Exception __ex){
			ShowError(__ex, "_btnclearfrepos_click");
			return "";
		}
	}


	/// <summary>
	/// Switches to the free position tool. Calc, Tab and Clear treat any var_mytool other than Spc
	/// as free position.
	/// </summary>
	private string _mnutoolfrepos_click(){
		try{
			var_mytool = "FreePos";
			_pnlspc.Visible = false;
			_pnlfreepos.Visible = true;
			_txtdia.Focus();
			return "";
		}catch(Exception __ex){
			ShowError(__ex, "_mnutoolfrepos_click");
			return "";
		}
	}


	/// <summary>
	/// _fillspringdata reports its own errors, so the list is shown and sorted even if loading
	/// failed.
	/// </summary>
	private string _btnsprintdata_click(){
		try{
			_fillspringdata();
			_frmspringdata.show();
			_springdata.dataTable.DefaultView.Sort = "Internal asc";
			return "";
		}catch(Exception __ex){
			ShowError(__ex, "_btnsprintdata_click");
			return "";
		}
	}


	/// <summary>
	/// Loads the WorkData rows into the SpringData grid inside a transaction, rolling back on
	/// failure.
	/// </summary>
	private string _fillspringdata(){
		try{
			_con.BeginTransaction();
			_cmd.CommandText = @"Select Internal FROM WorkData ORDER BY Internal";
			_cmd.ExecuteNonQuery();
			_cmd.CommandText = @" select * from WorkData ";
			_cmd.ExecuteTable((DataGrid)CEnhancedObject.GetControlStringOrRef("SpringData"), 500);
			_con.EndTransaction();
			return "";
		}catch(Exception __ex){
			_con.RollbackTransaction();
			ShowError(__ex, "_fillspringdata");
			return "";
		}
	}


	private string _btnspringclearrec_click(){
		try{
			_txtinternal.Text = @"";
			_txtcoldod.Text = @"";
			_txtcoldfp.Text = @"";
			_txthotod.Text = @"";
			_txthotfp.Text = @"";
			_txtamtwire.Text = @"";
			_txtpph.Text = @"";
			_txtwiresize.Text = @"";
			_txtcyctime.Text = @"";
			_txtmach.Text = @"";
			return "";
		}catch(Exception __ex){
			ShowError(__ex, "_btnspringclearrec_click");
			return "";
		}
	}


	private string _btncamdata_click(){
		try{
			_fillcamdata();
			_frmcamdata.show();
			_camdata.dataTable.DefaultView.Sort = "Internal asc";
			return "";
		}catch(Exception __ex){
			ShowError(__ex, "_btncamdata_click");
			return "";
		}
	}


	/// <summary>The Cams columns, in the order of the table.</summary>
	private static readonly string[] CamColumns = { "Mach", "Internal", "Cam1", "Cam2", "Cam3", "Cam4", "Cam5", "Cam6", "Cam7", "Cam8", "CamAng1", "CamAng2", "CamAng3", "CamAng4", "CamAng5", "CamAng6", "CamAng7", "CamAng8", "Tool1", "Tool2", "Tool3", "Tool4", "Tool5", "Tool6", "Tool7", "Tool8" };

	/// <summary>The cam pack's 26 boxes, in the order of CamColumns.</summary>
	private CEnhancedTextBox[] CamFields(){
		// The lengths must match as well. WriteCamPack indexes these boxes by each column's
		// position, and save and open use the same order for the file lines.
		return new CEnhancedTextBox[] { _txtmach2, _txtinternal2, _txtcam1, _txtcam2, _txtcam3, _txtcam4, _txtcam5, _txtcam6, _txtcam7, _txtcam8, _txtcamang1, _txtcamang2, _txtcamang3, _txtcamang4, _txtcamang5, _txtcamang6, _txtcamang7, _txtcamang8, _txttool1, _txttool2, _txttool3, _txttool4, _txttool5, _txttool6, _txttool7, _txttool8 };
	}

	/// <summary>
	/// Runs sql with each cam pack field as the parameter named after its column, reloads the grid
	/// and goes back to the sorted list, as _mnudelete_click does.
	/// </summary>
	private void WriteCamPack(string sql){
		// There is no catch here: an exception leaves the transaction open and passes to the
		// caller, which must roll it back as _mnuupdate_click and _mnuinsert_click do.
		_con.BeginTransaction();
		CEnhancedTextBox[] var_fields = CamFields();
		_cmd.CommandText = sql;
		// Each parameter is named @ plus its column, matching the placeholders the callers build
		// from the same array.
		for (int i = 0; i < CamColumns.Length; i++) _cmd.SetParameter("@" + CamColumns[i], var_fields[i].Text);
		_cmd.ExecuteNonQuery();
		_cmd.CommandText = @" select * from Cams ";
		_cmd.ExecuteTable((DataGrid)CEnhancedObject.GetControlStringOrRef("CamData"), 500);
		_con.EndTransaction();
		_frmcampack.close();
		_frmcamdata.show();
		_camdata.dataTable.DefaultView.Sort = "Internal asc";
	}


	private string _mnuupdate_click(){
		try{
			// The row is found by the Internal value shown; no old key is kept for a cam pack.
			WriteCamPack(@"update Cams set " + string.Join(@", ", Array.ConvertAll(CamColumns, c => c + @" = @" + c)) + @" where (Internal = @Internal)");
			return "";
		}catch(Exception __ex){
			_con.RollbackTransaction();
			ShowError(__ex, "_mnuupdate_click");
			return "";
		}
	}


	private string _mnuinsert_click(){
		try{
			// Builds insert into Cams values(@Mach, @Internal, …, @Tool8). The values are
			// positional, so CamColumns must follow the table's column order.
			WriteCamPack(@"insert into Cams values(@" + string.Join(@", @", CamColumns) + @")");
			return "";
		}catch(Exception __ex){
			_con.RollbackTransaction();
			ShowError(__ex, "_mnuinsert_click");
			return "";
		}
	}


	private string _mnuclear_click(){
		try{
			foreach (CEnhancedTextBox var_box in CamFields()) var_box.Text = @"";
			return "";
		}catch(Exception __ex){
			ShowError(__ex, "_mnuclear_click");
			return "";
		}
	}


	/// <summary>Writes the cam pack to b4pdir\Internal.txt, one field a line in the Cams column order.</summary>
	private string _mnusave_click(){
		try{
			// Without an Internal number the file would be named just .txt, so a number is
			// required.
			if (_txtinternal2.Text == "") {
				MessageBox.Show(@"an Internal number needs to be entered", @"", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				return "";
			}
			// WriteAllLines replaces an existing file of the same name, so saving again overwrites
			// the earlier cam pack.
			System.IO.File.WriteAllLines(b4pdir + @"\" + _txtinternal2.Text + @".txt", Array.ConvertAll(CamFields(), var_box => var_box.Text));
			return "";
		}catch(Exception __ex){
			ShowError(__ex, "_mnusave_click");
			return "";
		}
	}


	/// <summary>Reads the file that _mnusave_click wrote for the Internal number typed back into the fields.</summary>
	private string _mnuopen_click(){
		string var_file = "";
		string[] var_lines = null;
		CEnhancedTextBox[] var_fields = CamFields();
		try{
			var_file = b4pdir + @"\" + _txtinternal2.Text + @".txt";
			// An empty number and a number with no saved file both give the hint instead of an
			// error.
			if (_txtinternal2.Text == "" || !System.IO.File.Exists(var_file)) {
				MessageBox.Show(@"the Internal number of a saved cam pack needs to be entered", @"", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				return "";
			}
			var_lines = System.IO.File.ReadAllLines(var_file);
			// Line i goes to box i. A file with fewer than 26 lines fills the boxes it has lines
			// for and then throws into ShowError; extra lines are ignored.
			for (int i = 0; i < var_fields.Length; i++) var_fields[i].Text = var_lines[i];
			return "";
		}catch(Exception __ex){
			ShowError(__ex, "_mnuopen_click");
			return "";
		}
	}


	private string _mnuvisualaid_click(){
		try{
			_frmvisualaid.show();
			return "";
		}catch(Exception __ex){
			ShowError(__ex, "_mnuvisualaid_click");
			return "";
		}
	}


	private string _mnublue_click(){
		try{
			// The colour is kept in var_mycolor as the text of its ARGB value.
			var_mycolor = Color.Blue.ToArgb().ToString(cul);
			return "";
		}catch(Exception __ex){
			ShowError(__ex, "_mnublue_click");
			return "";
		}
	}


	/// <summary>
	/// Draws a line in var_mycolor from the centre (var_x1, var_y1) to the point at the angle in
	/// _txtangle on a circle of radius 100: 0 degrees straight up, turning clockwise as on a cam
	/// dial. With no colour chosen or an angle that is not a number, the retry path shows a hint.
	/// </summary>
	private string _mnudo_click(){
		Pen var_pen = null;
		int errStep = 0;
		try{
			if (err_mnudo_click > 0) {
				if (err_mnudo_click == 1) {
					err_mnudo_click = 0;
					MessageBox.Show(@"a color needs to be chosen and the angle entered as a number", @"", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
					return "";
				}
			}
			errStep = 1;
			// The colour text is the ARGB integer set by Red, Blue or Undo. If it is not a number,
			// the parse fails and the retry path shows the hint.
			var_pen = new Pen(Color.FromArgb(int.Parse(var_mycolor, cul)), 2);
			// For example, centre (150, 150) and angle 90 give x = 150 + 100·sin 90° = 250 and y =
			// 150 − 100·cos 90° = 150, a line to the right. Angle 0 gives (150, 50), straight up,
			// since screen y grows downward.
			var_x = (ParseNumber(var_x1) + 100d * System.Math.Sin(double.Parse(_txtangle.Text, cul) * System.Math.PI / 180d)).ToString(cul);
			var_y = (ParseNumber(var_y1) - 100d * System.Math.Cos(double.Parse(_txtangle.Text, cul) * System.Math.PI / 180d)).ToString(cul);
			_frmvisualaid.graphics.DrawLine(var_pen, (float)ParseNumber(var_x1), (float)ParseNumber(var_y1), (float)ParseNumber(var_x), (float)ParseNumber(var_y));
			_frmvisualaid.Refresh();
			return "";
		}catch(Exception __ex){
			if (errStep > 0) {
				err_mnudo_click = errStep;
				localVars = new string[0];
				return _mnudo_click();
			}
			ShowError(__ex, "_mnudo_click");
			return "";
		}
	}


	private string _mnuvisclear_click(){
		try{
			// Paints the whole form area in its background colour, wiping every line drawn so far.
			_frmvisualaid.graphics.FillRectangle(new SolidBrush(_frmvisualaid.BackColor), 0, 0, _frmvisualaid.Width, _frmvisualaid.Height);
			_frmvisualaid.Refresh();
			return "";
		}catch(Exception __ex){
			ShowError(__ex, "_mnuvisclear_click");
			return "";
		}
	}


	/// <summary>Deletes the pictures row named in _txtangle and lists the pictures again.</summary>
	private string _mnuvisdelete_click(){
		int errStep = 0;
		try{
			if (err_mnuvisdelete_click > 0) {
				if (err_mnuvisdelete_click == 1) {
					err_mnuvisdelete_click = 0;
					MessageBox.Show(@"the name of a stored picture needs to be entered", @"", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
					return "";
				}
			}
			errStep = 1;
			// The name is passed as a parameter, and every pictures row with that name is removed.
			_cmd.CommandText = @"delete from pictures where (name = @name)";
			_cmd.SetParameter(@"@name", _txtangle.Text);
			_cmd.ExecuteNonQuery();
			_mnuopenpic_click();
			_txtangle.Text = @"";
			return "";
		}catch(Exception __ex){
			if (errStep > 0) {
				err_mnuvisdelete_click = errStep;
				localVars = new string[0];
				return _mnuvisdelete_click();
			}
			ShowError(__ex, "_mnuvisdelete_click");
			return "";
		}
	}

}
}
#pragma warning restore 1591, 109, 114, 108
