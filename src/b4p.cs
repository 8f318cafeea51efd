/*
 * Runs a forms program that keeps work records and picture rows in a database file beside the
 * executable and lets the user browse, edit, sort and delete them through several forms. Main
 * builds the b4p object, whose constructor sets defaults, runs initialize, _globals and _app_start
 * in that order, and then enters the message loop on shownForm. Controls and library objects are
 * registered by name in htControls, which ShowError, AddRuntimeEvent and CloseProgram each walk.
 * Each sub returns an empty string and sends any exception to ShowError, and the picture and
 * delete handlers also roll back their open transaction when that happens.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using Dbasic.EnhancedControls;
using System.Text;
using B4PSQL;
namespace Dbasic{
	public partial class b4p
	{
									public CEnhancedForm mainForm = null;
						public CEnhancedForm shownForm=null;
						public Color transColor= Color.Violet;
						public SolidBrush foreBrush=new SolidBrush(Color.Violet);
						public CEnhancedObject CEnhancedObject=null;
						/// <summary>
						/// Once set, ShowError returns at once without asking, so errors raised
						/// while the program is shutting down are silently ignored.
						/// </summary>
						public bool quitFlag=false;
						/// <summary>
						/// Holds the sub name lookup table, which starts empty here.
						/// </summary>
						public Hashtable htSubs=new Hashtable();
 						public CaseInsensitiveComparer caseNotCompare=null;
						public Comparer caseCompare=null;
						public CCompareNumbers numbersCompare=null;
						/// <summary>
						/// Name-keyed registry of controls and library objects; _app_start replaces
						/// its entries by key, ShowError scans it for running timers, and
						/// CloseProgram closes and disposes every entry before clearing it.
						/// </summary>
						public Hashtable htControls=new Hashtable();
						public ASCIIEncoding ae=new ASCIIEncoding();
						public string sender="";
						/// <summary>
						/// Every value must implement IStream, because CloseProgram casts each one
						/// and closes it during shutdown.
						/// </summary>
						public Hashtable htStreams=new Hashtable();
						string[] localVars=null;
						private Random rnd=new Random();
						public ArrayList alFormsDisplayOrder=null;

						Other Other;
						public int screenY=268;
						public int screenX=238;
						public string icon="";
						public string dateFormat="";
						public string timeFormat="";
						public string b4pdir;
						private string[] var_args;
						private string cPPC;
						/// <summary>
						/// Captures the thread that built the object, which is also the thread that
						/// later runs the message loop.
						/// </summary>
						public Thread tdRunning;
						public static System.Globalization.CultureInfo cul;
						
			private CEnhancedForm _frmspringdata=null;
private CEnhancedButton _btnclose=null;
private CEnhancedTable _springdata=null;
private CEnhancedForm _frmcamdata=null;
private CEnhancedButton _btncamdataexit=null;
private CEnhancedTable _camdata=null;
private CEnhancedForm _frmspringrecord=null;
private CEnhancedLabel _lblindex=null;
private CEnhancedButton _btnspringsort=null;
private CEnhancedButton _btnspringdelete=null;
private CEnhancedButton _btnspringupdate=null;
private CEnhancedButton _btnspringinsert=null;
private CEnhancedButton _btnspringclearrec=null;
private CEnhancedButton _btnspringrecordclose=null;
private CEnhancedLabel _label10=null;
private CEnhancedLabel _label9=null;
private CEnhancedLabel _label8=null;
private CEnhancedLabel _label7=null;
private CEnhancedLabel _label6=null;
private CEnhancedLabel _label5=null;
private CEnhancedLabel _label4=null;
private CEnhancedLabel _label3=null;
private CEnhancedLabel _label2=null;
private CEnhancedLabel _label1=null;
private CEnhancedTextBox _txtmach=null;
private CEnhancedTextBox _txtwiresize=null;
private CEnhancedTextBox _txtamtwire=null;
private CEnhancedTextBox _txthotod=null;
private CEnhancedTextBox _txtcoldod=null;
private CEnhancedTextBox _txtcyctime=null;
private CEnhancedTextBox _txtpph=null;
private CEnhancedTextBox _txthotfp=null;
private CEnhancedTextBox _txtcoldfp=null;
private CEnhancedTextBox _txtinternal=null;
private CEnhancedForm _frmvisualaid=null;
private CEnhancedTable _tblimage=null;
private CEnhancedLabel _lblangle=null;
private CEnhancedTextBox _txtangle=null;
private CEnhancedMenu _mnucolor=null;
private CEnhancedMenu _mnudo=null;
private CEnhancedMenu _mnublue=null;
private CEnhancedMenu _mnured=null;
private CEnhancedMenu _mnuundo=null;
private CEnhancedMenu _mnuvisclear=null;
private CEnhancedMenu _mnufiledata=null;
private CEnhancedMenu _mnuadd=null;
private CEnhancedMenu _mnuvisdelete=null;
private CEnhancedMenu _mnuopenpic=null;
private CEnhancedMenu _mnusavepic=null;
private CEnhancedMenu _mnuvistablclose=null;
private CEnhancedForm _frmcampack=null;
private CEnhancedLabel _lblmach2=null;
private CEnhancedLabel _lblinternal2=null;
private CEnhancedTextBox _txtmach2=null;
private CEnhancedTextBox _txtinternal2=null;
private CEnhancedTextBox _txttool8=null;
private CEnhancedTextBox _txttool7=null;
private CEnhancedTextBox _txttool6=null;
private CEnhancedTextBox _txttool5=null;
private CEnhancedTextBox _txttool4=null;
private CEnhancedTextBox _txttool3=null;
private CEnhancedTextBox _txttool2=null;
private CEnhancedTextBox _txttool1=null;
private CEnhancedTextBox _txtcamang8=null;
private CEnhancedTextBox _txtcamang7=null;
private CEnhancedTextBox _txtcamang6=null;
private CEnhancedTextBox _txtcamang5=null;
private CEnhancedTextBox _txtcamang4=null;
private CEnhancedTextBox _txtcamang3=null;
private CEnhancedTextBox _txtcamang2=null;
private CEnhancedTextBox _txtcamang1=null;
private CEnhancedTextBox _txtcam8=null;
private CEnhancedTextBox _txtcam7=null;
private CEnhancedTextBox _txtcam6=null;
private CEnhancedTextBox _txtcam5=null;
private CEnhancedTextBox _txtcam4=null;
private CEnhancedTextBox _txtcam3=null;
private CEnhancedTextBox _txtcam2=null;
private CEnhancedTextBox _txtcam1=null;
private CEnhancedLabel _lbltool=null;
private CEnhancedLabel _lblcamangle=null;
private CEnhancedLabel _lblcam=null;
private CEnhancedLabel _lbl8=null;
private CEnhancedLabel _lbl7=null;
private CEnhancedLabel _lbl6=null;
private CEnhancedLabel _lbl5=null;
private CEnhancedLabel _lbl4=null;
private CEnhancedLabel _lbl3=null;
private CEnhancedLabel _lbl1=null;
private CEnhancedLabel _lbl2=null;
private CEnhancedMenu _mnutools=null;
private CEnhancedMenu _mnuupdate=null;
private CEnhancedMenu _mnuinsert=null;
private CEnhancedMenu _mnudelete=null;
private CEnhancedMenu _mnuclear=null;
private CEnhancedMenu _mnusort=null;
private CEnhancedMenu _mnuclose=null;
private CEnhancedMenu _mnufile=null;
private CEnhancedMenu _mnuopen=null;
private CEnhancedMenu _mnusave=null;
private CEnhancedMenu _mnuvisualaid=null;
private CEnhancedForm _frmmenu=null;
private CEnhancedButton _btnwrktool=null;
private CEnhancedButton _btncamdata=null;
private CEnhancedButton _btnclosemain=null;
private CEnhancedButton _btnsprintdata=null;
private CEnhancedForm _frmfreeposi=null;
private ArrayList _altextdata=null;
private CEnhancedPanel _pnlspc=null;
private CEnhancedLabel _lbldiff=null;
private CEnhancedLabel _lblaver=null;
private CEnhancedLabel _lbldat5=null;
private CEnhancedLabel _lbldat4=null;
private CEnhancedLabel _lbldat3=null;
private CEnhancedLabel _lbldat2=null;
private CEnhancedLabel _lbldat1=null;
private ArrayList _altextbox=null;
private CEnhancedButton _btndonefrepos=null;
private CEnhancedButton _btnclearfrepos=null;
private CEnhancedButton _btncalcfrepos=null;
private CEnhancedButton _btntabf=null;
private CEnhancedButton _btn11f=null;
private CEnhancedButton _btn3f=null;
private CEnhancedButton _btn2f=null;
private CEnhancedButton _btncf=null;
private CEnhancedButton _btn6f=null;
private CEnhancedButton _btn5f=null;
private CEnhancedButton _btnbsf=null;
private CEnhancedButton _btn9f=null;
private CEnhancedButton _btn8f=null;
private CEnhancedButton _btn10f=null;
private CEnhancedButton _btn1f=null;
private CEnhancedButton _btn4f=null;
private CEnhancedButton _btn7f=null;
private CEnhancedPanel _pnlfreepos=null;
private CEnhancedLabel _label27=null;
private CEnhancedLabel _label28=null;
private CEnhancedTextBox _txttotalfeed=null;
private CEnhancedTextBox _txtangledeg=null;
private CEnhancedTextBox _txtdeg=null;
private CEnhancedTextBox _txtcoilcnt=null;
private CEnhancedTextBox _txtdia=null;
private CEnhancedLabel _label30=null;
private CEnhancedLabel _label26=null;
private CEnhancedLabel _label29=null;
private CEnhancedTextBox _txtdiff=null;
private CEnhancedTextBox _txtaver=null;
private CEnhancedTextBox _txtdat5=null;
private CEnhancedTextBox _txtdat4=null;
private CEnhancedTextBox _txtdat3=null;
private CEnhancedTextBox _txtdat2=null;
private CEnhancedTextBox _txtdat1=null;
private CEnhancedMenu _mnutoolmenu=null;
private CEnhancedMenu _mnutoolfrepos=null;
private CEnhancedMenu _mnuspc=null;
private DataReader _datareader=null;
private ImageLibEx.ImageLibEx _img=null;
private FormLib.FormLib _flb=null;
private Command _cmd=null;
private Connection _con=null;
private ImageLibEx.ImageLibEx _img1=null;
private object var_value=null;
private object var_words=null;
private string var_focused="";
private string var_old="";
private string var_div="";
private string var_chkmax="";
private string var_chkmin="";
private string var_x="";
private string var_y="";
private string var_z="";
private string var_mycolor="";
private string var_p="";
private string var_q="";
private string var_r="";
private string var_x1="";
private string var_y1="";
private string var_w="";
private string var_mytool="";
private string var_m="";
private string var_n="";
private string var_o="";
private int err_mnusavepic_click=0;
private int err_mnuadd_click=0;
private int err_camdata_selectionchanged=0;
private int err_mnudo_click=0;
private int err_mnuvisdelete_click=0;

		/// <summary>
		/// Windows Forms controls and dialogs require a single-threaded apartment on the UI thread.
		/// </summary>
		[STAThread]
		static void Main(string[] args){
			// The constructor itself runs the message loop, so this call only returns after the
			// program exits.
			new b4p(args);
		}

		public b4p(string[] args)
		{
			// Any exception during start-up shows a loading error, and the message loop is then
			// never entered.
			try{
			var_args=args;
			CEnhancedObject=new CEnhancedObject(this);
			Other=new Other(this);
			this.dateFormat="MM/dd/yyyy";
			this.timeFormat="HH:mm";
			tdRunning= Thread.CurrentThread;
			b4pdir= Application.StartupPath;
			cPPC = "false";
			// _app_start dereferences control fields such as _frmmenu, so they must already be
			// assigned before it runs.
			alFormsDisplayOrder=new ArrayList();

			// _globals must run before _app_start so the shared variables hold their defaults
			// before any start-up code uses them.
			initialize();
			_globals();
			_app_start();

			// If no form was set as shown, the constructor returns and the program ends without a
			// window.
			if(shownForm!=null) Application.Run(shownForm);
			}
			catch(Exception s){MessageBox.Show("Error loading program.\n"+s.Message,"Basic4ppc",MessageBoxButtons.OK,MessageBoxIcon.Hand,MessageBoxDefaultButton.Button1);}

		}

		/// <summary>
		/// Resets the shared script variables; numeric ones are stored as strings, so "0" is the
		/// zero value the other subs compare against.
		/// </summary>
		private string _globals 
		(){

		try{
		var_mycolor="";
		var_mytool="";
		// Ten-slot string array whose entries start as null, not as empty strings.
		var_value= new string[10];
		var_words=new string[0];
		var_old="";
		var_x="0";
		var_x1="120";
		var_y="0";
		var_y1="135";
		var_q="0";
		var_r="0";
		var_w="0";
		var_z="0";
		var_m="0";
		var_n="0";
		var_o="0";
		var_p="0";
		return "";
		}
		catch(Exception s){ShowError(s, "_globals");return "";}
		}

		private string _mnuspc_click 
		(){

		// Sets the tool mode, swaps the free-position panel for the SPC panel and puts the cursor
		// in the first data box.
		try{
		var_mytool="Spc";
		_pnlfreepos.Visible= false;
		_pnlspc.Visible= true;
		// Focus is requested after the panel is made visible, because a hidden control cannot take
		// focus.
		_txtdat1.Focus();
		return "";
		}
		catch(Exception s){ShowError(s, "_mnuspc_click");return "";}
		}

		/// <summary>
		/// Refills the cam data, closes the edit form and shows the cam table sorted ascending by
		/// the Internal column.
		/// </summary>
		private string _mnusort_click 
		(){

		try{
		_fillcamdata();
		_frmcampack.close();
		_frmcamdata.show();
		// The sort is set on the table's default view after the form is shown, so it applies to
		// the rows just loaded.
		_camdata.dataTable.DefaultView.Sort="Internal asc";
		return "";
		}
		catch(Exception s){ShowError(s, "_mnusort_click");return "";}
		}

		/// <summary>
		/// Shows the menu form, opens the database, centres the text of the cam, angle and tool
		/// boxes and makes sure the pictures table exists.
		/// </summary>
		private string _app_start 
		(){

		try{
		_frmmenu.show();
		// Removing the old key first lets Add succeed when the entry already exists, since
		// Hashtable.Add throws on a duplicate key and Remove ignores a missing one.
		htControls.Remove("_con");
		_con= new Connection();
		htControls.Add("_con",_con);
		// Registers the object in the second lookup only once, so a repeat start-up does not add a
		// duplicate key.
		if(!CEnhancedObject.htShemotAzamim.Contains(_con))CEnhancedObject.htShemotAzamim.Add(_con,"_con");
		htControls.Remove("_cmd");
		_cmd= new Command("",_con.Value);
		htControls.Add("_cmd",_cmd);
		if(!CEnhancedObject.htShemotAzamim.Contains(_cmd))CEnhancedObject.htShemotAzamim.Add(_cmd,"_cmd");
		// The path is built from the startup directory, so the database file must sit beside the
		// executable.
		_con.Open("Data Source = "+b4pdir+"\\MyData1.sl3");
		_cmd.ExecuteNonQuery();
		htControls.Remove("_flb");
		_flb= new FormLib.FormLib(((Form)CEnhancedObject.GetControlStringOrRef("frmCamPack")),this);
		htControls.Add("_flb",_flb);
		if(!CEnhancedObject.htShemotAzamim.Contains(_flb))CEnhancedObject.htShemotAzamim.Add(_flb,"_flb");
		_flb.TextAlignment(((Control)CEnhancedObject.GetControlStringOrRef("txtCam1")),_flb.alCenter);
		_flb.TextAlignment(((Control)CEnhancedObject.GetControlStringOrRef("txtCam2")),_flb.alCenter);
		_flb.TextAlignment(((Control)CEnhancedObject.GetControlStringOrRef("txtCam3")),_flb.alCenter);
		_flb.TextAlignment(((Control)CEnhancedObject.GetControlStringOrRef("txtCam4")),_flb.alCenter);
		_flb.TextAlignment(((Control)CEnhancedObject.GetControlStringOrRef("txtCam5")),_flb.alCenter);
		_flb.TextAlignment(((Control)CEnhancedObject.GetControlStringOrRef("txtCam6")),_flb.alCenter);
		_flb.TextAlignment(((Control)CEnhancedObject.GetControlStringOrRef("txtCam7")),_flb.alCenter);
		_flb.TextAlignment(((Control)CEnhancedObject.GetControlStringOrRef("txtCam8")),_flb.alCenter);
		_flb.TextAlignment(((Control)CEnhancedObject.GetControlStringOrRef("txtCamAng1")),_flb.alCenter);
		_flb.TextAlignment(((Control)CEnhancedObject.GetControlStringOrRef("txtCamAng2")),_flb.alCenter);
		_flb.TextAlignment(((Control)CEnhancedObject.GetControlStringOrRef("txtCamAng3")),_flb.alCenter);
		_flb.TextAlignment(((Control)CEnhancedObject.GetControlStringOrRef("txtCamAng4")),_flb.alCenter);
		_flb.TextAlignment(((Control)CEnhancedObject.GetControlStringOrRef("txtCamAng5")),_flb.alCenter);
		_flb.TextAlignment(((Control)CEnhancedObject.GetControlStringOrRef("txtCamAng6")),_flb.alCenter);
		_flb.TextAlignment(((Control)CEnhancedObject.GetControlStringOrRef("txtCamAng7")),_flb.alCenter);
		_flb.TextAlignment(((Control)CEnhancedObject.GetControlStringOrRef("txtCamAng8")),_flb.alCenter);
		_flb.TextAlignment(((Control)CEnhancedObject.GetControlStringOrRef("txtTool1")),_flb.alCenter);
		_flb.TextAlignment(((Control)CEnhancedObject.GetControlStringOrRef("txtTool2")),_flb.alCenter);
		_flb.TextAlignment(((Control)CEnhancedObject.GetControlStringOrRef("txtTool3")),_flb.alCenter);
		_flb.TextAlignment(((Control)CEnhancedObject.GetControlStringOrRef("txtTool4")),_flb.alCenter);
		_flb.TextAlignment(((Control)CEnhancedObject.GetControlStringOrRef("txtTool5")),_flb.alCenter);
		_flb.TextAlignment(((Control)CEnhancedObject.GetControlStringOrRef("txtTool6")),_flb.alCenter);
		_flb.TextAlignment(((Control)CEnhancedObject.GetControlStringOrRef("txtTool7")),_flb.alCenter);
		_flb.TextAlignment(((Control)CEnhancedObject.GetControlStringOrRef("txtTool8")),_flb.alCenter);
		_flb.TextAlignment(((Control)CEnhancedObject.GetControlStringOrRef("txtInternal2")),_flb.alCenter);
		_flb.TextAlignment(((Control)CEnhancedObject.GetControlStringOrRef("txtMach2")),_flb.alCenter);
		_flb.TextAlignment(((Control)CEnhancedObject.GetControlStringOrRef("lblCam")),_flb.alCenter);
		_flb.TextAlignment(((Control)CEnhancedObject.GetControlStringOrRef("lblCamAngle")),_flb.alCenter);
		_flb.TextAlignment(((Control)CEnhancedObject.GetControlStringOrRef("lblTool")),_flb.alCenter);
		htControls.Remove("_cmd");
		// The command object is replaced by a new one carrying the table creation text, and the
		// name entries are refreshed the same way as above.
		_cmd= new Command("CREATE TABLE IF NOT EXISTS pictures (name TEXT, image BLOB)",_con.Value);
		htControls.Add("_cmd",_cmd);
		if(!CEnhancedObject.htShemotAzamim.Contains(_cmd))CEnhancedObject.htShemotAzamim.Add(_cmd,"_cmd");
		// IF NOT EXISTS makes this a no-op when the table is already present, so start-up can run
		// against an existing file.
		_cmd.ExecuteNonQuery();
		_initializecontrols();
		return "";
		}
		catch(Exception s){ShowError(s, "_app_start");return "";}
		}

		/// <summary>
		/// Loads every name and image row from the pictures table into the image grid and shows
		/// that grid.
		/// </summary>
		private string _mnuopenpic_click 
		(){

		try{
		_con.BeginTransaction();
		_cmd.CommandText= " select name,image from pictures ";
		_cmd.ExecuteTable((System.Windows.Forms.DataGrid)CEnhancedObject.GetControlStringOrRef("tblImage"),500);
		_con.EndTransaction();
		_tblimage.Visible= true;
		return "";
		}
		catch(Exception s){_con.RollbackTransaction();ShowError(s, "_mnuopenpic_click");return "";}
		}

		/// <summary>
		/// Same as the sort handler but without refilling the cam data first.
		/// </summary>
		private string _mnuclose_click 
		(){

		try{
		_frmcampack.close();
		_frmcamdata.show();
		_camdata.dataTable.DefaultView.Sort="Internal asc";
		return "";
		}
		catch(Exception s){ShowError(s, "_mnuclose_click");return "";}
		}

		/// <summary>
		/// Deletes the work records whose Internal value matches the text box, reloads the spring
		/// data grid and returns from the record form to the sorted grid.
		/// </summary>
		private string _btnspringdelete_click 
		(){

		try{
		_con.BeginTransaction();
		// Single quotes are doubled so the value stays inside the SQL literal, so an entry such as
		// O'Brien becomes 'O''Brien'; a null text is treated as empty, which matches rows whose
		// Internal is ''.
		_cmd.CommandText= "delete from WorkData where(Internal= '"+(_txtinternal.Text ?? "").Replace("'","''")+"')";
		_cmd.ExecuteNonQuery();
		_cmd.CommandText= " select * from WorkData ";
		_cmd.ExecuteTable((System.Windows.Forms.DataGrid)CEnhancedObject.GetControlStringOrRef("SpringData"),500);
		// The transaction is ended only after both the delete and the reload succeed; otherwise
		// the catch rolls both back.
		_con.EndTransaction();
		_frmspringrecord.close();
		_frmspringdata.show();
		_springdata.dataTable.DefaultView.Sort="Internal asc";
		return "";
		}
		catch(Exception s){_con.RollbackTransaction();ShowError(s, "_btnspringdelete_click");return "";}
		}

		/// <summary>
		/// Treats an empty string and "0" as equal in either order, so CompareEqual("0","") is
		/// true, while CompareEqual("1","") falls through to ordinary string equality and is false.
		/// </summary>
		public bool CompareEqual(string rSide, string lSide) {
			try {
				if ("".Equals(lSide) && "0".Equals(rSide)) return true;
				if ("0".Equals(lSide) && "".Equals(rSide)) return true;
			} catch {}
			return lSide == rSide;
		}
		/// <summary>
		/// Controls that implement IEnhancedControl register the event themselves; anything else,
		/// including a name missing from htControls, is handed as a null or plain object to
		/// CEnhancedObject.
		/// </summary>
		private void AddRuntimeEvent(string name, string eventName, string subName) {
			if (htControls[name] is IEnhancedControl)
				((IEnhancedControl) htControls[name]).AddRunTimeEvent(eventName, subName);
			else
				CEnhancedObject.AddRunTimeEvent(htControls[name], name, eventName, subName);
		}
		
															
		/// <summary>
		/// Returns true when the program should stop, either because it is already quitting or
		/// because the user answered No, and false when the user chose to continue.
		/// </summary>
		public bool ShowError(Exception ex, string subName) {

			// The cursor is reset first so a wait cursor left by the failing code does not stay up
			// behind the dialog.
			Cursor.Current = Cursors.Default;
			
			#region Check QuitFlag
			if (quitFlag) return true;
			#endregion

			#region Check Active Timers
			// Collects only the timers this call disabled, so timers the program had already
			// stopped are not turned back on later.
			ArrayList al = new ArrayList();
			foreach (DictionaryEntry dE in htControls) {
				object o = dE.Value;
				// Running timers are paused so their ticks cannot raise more errors or dialogs
				// while this one is open.
				if (o is System.Windows.Forms.Timer && ((System.Windows.Forms.Timer) o).Enabled) {
					((System.Windows.Forms.Timer) o).Enabled = false;
					al.Add(o);
				}
			}
			#endregion

			#region Error Msg
			if (MessageBox.Show("An error occurred on sub "+subName+".\r\n\r\n"+ex.Message+"\r\nContinue?", "Basic4ppc", MessageBoxButtons.YesNo, MessageBoxIcon.Hand,MessageBoxDefaultButton.Button1) == DialogResult.No) {
				// Answering No marks the program as quitting before closing the main form, so
				// errors raised during the close return at once.
				quitFlag = true;
				if (mainForm != null) mainForm.Close();
				return true;
			}
			#endregion

			#region Enable Timers
			// Reached only when the user chose to continue, restoring exactly the timers paused
			// above.
			foreach (System.Windows.Forms.Timer t in al)
				t.Enabled = true;
			#endregion
			
			return false;
		}
		/// <summary>
		/// Shuts the program down: flags quitting, closes all streams, closes or stops every
		/// registered object, disposes what can be disposed, and leaves the message loop.
		/// </summary>
		public void CloseProgram() {
			// Set first so any ShowError call triggered during teardown returns without a dialog.
			quitFlag = true;
			shownForm = null;
			if (CEnhancedObject.htShemotAzamim!=null) CEnhancedObject.htShemotAzamim.Clear();
			foreach (DictionaryEntry de in htStreams) {
				((IStream) de.Value).Close();
			}
			htStreams.Clear();
			foreach (DictionaryEntry de in htControls) {
				Object o = de.Value;
				// The main form is skipped here, and timers are only stopped, not closed.
				if (o is CEnhancedForm && o!=mainForm)
					((CEnhancedForm) o).Close();
				else if (o is System.Windows.Forms.Timer)
				{
					((System.Windows.Forms.Timer) o).Enabled = false;
				}
				// Dispose errors are swallowed so one failing object does not stop the rest of the
				// shutdown.
				try {
					if (o!=null && o is IDisposable)
						((IDisposable) o).Dispose();
				} catch{}
			}
			htControls.Clear();
			GC.Collect();
			// Ends the message loop on the current thread, which lets Application.Run in the
			// constructor return.
			Application.ExitThread();
			Cursor.Current = Cursors.Default;
		}
	}
}
