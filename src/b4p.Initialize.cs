  /*
   * Builds the program's whole user interface in one pass and maps every handler name to a method.
   * initialize first fills htSubs with one delegate per handler name. It then creates seven forms
   * in turn (_frmspringdata, _frmcamdata, _frmspringrecord, _frmvisualaid, _frmcampack, _frmmenu,
   * _frmfreeposi) and fills each with its buttons, labels, text boxes, tables, panels and menus.
   * Every object is set up property by property, given AddEvents where it takes events, and
   * attached to its parent form, panel or menu. It is then stored in htControls under the same
   * string that was written to its name field. The two tables are fields shared across the partial
   * class b4p, so after this method runs each name string leads to its delegate or its object.
   */
  using System.Drawing;
  using System.Windows.Forms;
  using System.Collections;

  using Dbasic.EnhancedControls;

  using Dbasic.EnhancedSystem;

  namespace Dbasic 
    {
      public partial class b4p  
    {
          /// <summary>
          /// Runs top to bottom in one fixed order: the handler table first, then each form
          /// followed directly by its children. Calling it a second time on the same instance would
          /// repeat every Add on htSubs and htControls with keys that are already present. It would
          /// also build a second set of controls, and the fields would then point only at the
          /// newest set.
          /// </summary>
          void initialize()
          {
                  
            // Each entry pairs a string key with a delegate bound to the method of exactly the
            // same name on this instance, for example "_mnudelete_click" wraps _mnudelete_click.
            // Most keys are a control name plus an event suffix: "_mnudelete" is the Delete item
            // under the Tools menu built near the end of this method, and "_click" is the event.
            // When adding an entry, keep the key text and the method name identical, since the key
            // is this table's only link from a name to its method.
            htSubs.Add("_mnudelete_click", new del0(_mnudelete_click));
            // "_btncf" is the "C" key on the free position keypad, one of the few keypad buttons
            // with a click handler registered under its own name, alongside "_btntabf" and
            // "_btnbsf".
            htSubs.Add("_btncf_click", new del0(_btncf_click));
            htSubs.Add("_btntabf_click", new del0(_btntabf_click));
            // "_numbers" is not the name of any control created below. The keypad buttons _btn1f
            // to _btn11f on _frmfreeposi all receive AddEvents, but no key in this table is built
            // from their names, so this is the only click entry here without a control of matching
            // name.
            htSubs.Add("_numbers_click", new del0(_numbers_click));
            htSubs.Add("_mnuclear_click", new del0(_mnuclear_click));
            // The six "_btnspring..." click entries belong to the six yellow buttons on
            // _frmspringrecord: clear, insert, update, sort, delete and close. Each of the six has
            // its own key.
            htSubs.Add("_btnspringclearrec_click", new del0(_btnspringclearrec_click));
            // "_btnsprintdata" is spelled this way both here and where the button is built under
            // _frmmenu; the key and the control name must keep the same spelling for the pairing
            // to hold.
            htSubs.Add("_btnsprintdata_click", new del0(_btnsprintdata_click));
            htSubs.Add("_mnuvisualaid_click", new del0(_mnuvisualaid_click));
            htSubs.Add("_btnclearfrepos_click", new del0(_btnclearfrepos_click));
            htSubs.Add("_mnuopen_click", new del0(_mnuopen_click));
            htSubs.Add("_mnuvisdelete_click", new del0(_mnuvisdelete_click));
            // The only got-focus entry in the table. Like "_numbers", its prefix "_textboxes"
            // matches no single control name, and it is wrapped in del0 like the click handlers.
            htSubs.Add("_textboxes_gotfocus", new del0(_textboxes_gotfocus));
            htSubs.Add("_mnutoolfrepos_click", new del0(_mnutoolfrepos_click));
            htSubs.Add("_mnublue_click", new del0(_mnublue_click));
            // "_initializecontrols", "_fillspringdata", "_fillcamdata", "_app_start" and
            // "_globals" carry no event suffix and match no control. They go into the same table
            // as the event handlers and use the same del0 delegate type, so they can be found by
            // name in the same way.
            htSubs.Add("_initializecontrols", new del0(_initializecontrols));
            htSubs.Add("_mnuvisclear_click", new del0(_mnuvisclear_click));
            htSubs.Add("_mnuinsert_click", new del0(_mnuinsert_click));
            htSubs.Add("_mnuupdate_click", new del0(_mnuupdate_click));
            // "_btncamdata" is the CamData button on _frmmenu, while "_btncamdataexit" further
            // down is the Close button on _frmcamdata; the two keys differ only by their suffix
            // and must not be mixed up.
            htSubs.Add("_btncamdata_click", new del0(_btncamdata_click));
            htSubs.Add("_fillspringdata", new del0(_fillspringdata));
            htSubs.Add("_mnusave_click", new del0(_mnusave_click));
            htSubs.Add("_mnudo_click", new del0(_mnudo_click));
            htSubs.Add("_mnuvistablclose_click", new del0(_mnuvistablclose_click));
            // The three free position buttons Calc, Clear and Done each have a key here
            // ("_btncalcfrepos", "_btnclearfrepos", "_btndonefrepos"). They match the controls of
            // those names built on _frmfreeposi.
            htSubs.Add("_btncalcfrepos_click", new del0(_btncalcfrepos_click));
            htSubs.Add("_btnwrktool_click", new del0(_btnwrktool_click));
            htSubs.Add("_fillcamdata", new del0(_fillcamdata));
            htSubs.Add("_btncamdataexit_click", new del0(_btncamdataexit_click));
            htSubs.Add("_mnuundo_click", new del0(_mnuundo_click));
            htSubs.Add("_btnspringinsert_click", new del0(_btnspringinsert_click));
            htSubs.Add("_btnclosemain_click", new del0(_btnclosemain_click));
            htSubs.Add("_btnbsf_click", new del0(_btnbsf_click));
            // The three selection-changed entries, for the tables _camdata, _springdata and
            // _tblimage, are wrapped in del2 rather than del0, so their methods fit del2's
            // signature and not del0's. Any new entry must use the delegate type that matches its
            // method, otherwise the delegate construction will not compile.
            htSubs.Add("_camdata_selectionchanged", new del2(_camdata_selectionchanged));
            htSubs.Add("_btnspringsort_click", new del0(_btnspringsort_click));
            htSubs.Add("_btndonefrepos_click", new del0(_btndonefrepos_click));
            htSubs.Add("_mnuadd_click", new del0(_mnuadd_click));
            htSubs.Add("_btnspringupdate_click", new del0(_btnspringupdate_click));
            // Second of the three del2 entries; it pairs with the table _springdata on
            // _frmspringdata.
            htSubs.Add("_springdata_selectionchanged", new del2(_springdata_selectionchanged));
            htSubs.Add("_mnured_click", new del0(_mnured_click));
            htSubs.Add("_btnspringrecordclose_click", new del0(_btnspringrecordclose_click));
            // Third del2 entry, for _tblimage, the table on _frmvisualaid that starts hidden.
            htSubs.Add("_tblimage_selectionchanged", new del2(_tblimage_selectionchanged));
            htSubs.Add("_btnclose_click", new del0(_btnclose_click));
            htSubs.Add("_mnusavepic_click", new del0(_mnusavepic_click));
            htSubs.Add("_btnspringdelete_click", new del0(_btnspringdelete_click));
            htSubs.Add("_mnuclose_click", new del0(_mnuclose_click));
            htSubs.Add("_mnuopenpic_click", new del0(_mnuopenpic_click));
            // "_app_start" is registered in the same way as every other name, and this method
            // makes no call to it; registering it does not run it.
            htSubs.Add("_app_start", new del0(_app_start));
            htSubs.Add("_mnusort_click", new del0(_mnusort_click));
            htSubs.Add("_mnuspc_click", new del0(_mnuspc_click));
            // Last handler entry. At this point htSubs holds 49 entries: 46 built with del0 and
            // the three selection-changed handlers built with del2. No later line in this method
            // adds to htSubs.
            htSubs.Add("_globals", new del0(_globals));

            // screenX and screenY get the fixed values 238 and 268 before any form exists. Nothing
            // else in this method reads them.
            screenX = 238;
            screenY = 268;

            // First of the seven forms. Like every control in this method, it is constructed with
            // this b4p instance. The form is stored in htControls before any child is added to it,
            // and children are then attached through its Controls collection.
            _frmspringdata = new CEnhancedForm(this);

              // The name field holds the same string that is used as the htControls key a few
              // lines below. Every block in this method keeps the two identical; keep them that
              // way when renaming a control.
              _frmspringdata.name =             "_frmspringdata"; 
              // Text is the caption shown to the user and is independent of name. Here it is
              // "SpringData" while the key is "_frmspringdata".
              _frmspringdata.Text =               "SpringData"; 
              // BackColor is assigned before the fill on the next line because the brush takes its
              // color from BackColor at that moment. With the two lines swapped, the fill would
              // use the form's previous background color.
              _frmspringdata.BackColor =        Color.FromArgb(220,220,220);
              // Paints the form's graphics surface from 0,0 to the form's current Width and
              // Height. No form size is assigned anywhere in this method, so the rectangle covers
              // whatever size the form has after construction. FromArgb with three arguments sets
              // alpha to 255, so the fill is fully opaque.
              _frmspringdata.graphics.FillRectangle(new SolidBrush(_frmspringdata.BackColor),0,0,_frmspringdata.Width,_frmspringdata.Height);
              // The form gets AddEvents after its color is set and before it is registered. At
              // this point it has no child controls yet.
              _frmspringdata.AddEvents();
              htControls.Add("_frmspringdata", _frmspringdata);

              // Close button on _frmspringdata. It spans x 160 to 160+75=235 and y 230 to
              // 230+30=260, which puts it below the table, whose bottom edge is 5+220=225.
              _btnclose = new CEnhancedButton(this);

              _btnclose.name =             "_btnclose"; 
              _btnclose.Left =               160; 
              _btnclose.Top =                230;
              _btnclose.Width =              75;
              _btnclose.Height =             30;
              _btnclose.Text =               "Close"; 
              // 212,208,200 is the gray used for the buttons on _frmspringdata, _frmcamdata and
              // _frmmenu. The record form uses yellow 255,255,0 and the free position form uses
              // cyan and orange instead.
              _btnclose.BackColor =         Color.FromArgb(212,208,200);
              _btnclose.ForeColor =         Color.FromArgb(0,0,0);
              _btnclose.Enabled =            true; 
              _btnclose.Visible =            true; 
              // The font is rebuilt rather than resized in place. The family name and style come
              // from the control's current font and only the size changes, here to 9. The Font
              // constructor taking a float size measures it in points. The record form's labels
              // and boxes use 7, and most of the cam pack form uses 8.
              _btnclose.Font =              new Font(_btnclose.Font.Name, 9, _btnclose.Font.Style);

              // AddEvents runs after all visual properties are set and before the control joins
              // its parent. Buttons, text boxes, tables, panels, forms and menus receive it in
              // this method; no label does.
              _btnclose.AddEvents();

              // Adding the button to _frmspringdata.Controls is what places it on that form. Its
              // Left and Top are measured from the form's client area, not the screen.
              _frmspringdata.Controls.Add( _btnclose );
              htControls.Add("_btnclose", _btnclose);

              // Tables receive their name both in the constructor and through the name field,
              // unlike the other control types here; both places get the same string.
              _springdata = new CEnhancedTable(this,"_springdata");

              _springdata.name =             "_springdata"; 
              _springdata.Left =             5; 
              _springdata.Top =              5;
              // The table spans x 5 to 5+230=235 and y 5 to 5+220=225. That leaves a 5 pixel gap
              // above the Close button at y 230 and lines the table's right edge up with the
              // button's right edge at 235.
              _springdata.Width =            230;
              _springdata.Height =           220;
              _springdata.Text =             ""; 
              // Tables take their background through propColor, not BackColor. 245,245,245 is a
              // near-white gray, lighter than the form's 220,220,220.
              _springdata.propColor =       Color.FromArgb(245,245,245);
              // Indexes the first table style directly, so the CEnhancedTable constructor must
              // already have created at least one style. The text color set here applies to that
              // style only.
              _springdata.TableStyles[0].ForeColor =     Color.FromArgb(0,0,0);
              _springdata.Enabled =          true; 
              _springdata.Visible =          true; 
              _springdata.Font =            new Font(_springdata.Font.Name, 9, _springdata.Font.Style);

              // As with the buttons, AddEvents is called once the table's properties are set and
              // before it is added to the form.
              _springdata.AddEvents();

              _frmspringdata.Controls.Add( _springdata );
              htControls.Add("_springdata", _springdata);

              // The second form follows the pattern of _frmspringdata: the same gray background,
              // one table and one Close button, with slightly different sizes.
              _frmcamdata = new CEnhancedForm(this);

              _frmcamdata.name =             "_frmcamdata"; 
              _frmcamdata.Text =               "CamData"; 
              _frmcamdata.BackColor =        Color.FromArgb(220,220,220);
              _frmcamdata.graphics.FillRectangle(new SolidBrush(_frmcamdata.BackColor),0,0,_frmcamdata.Width,_frmcamdata.Height);
              _frmcamdata.AddEvents();
              htControls.Add("_frmcamdata", _frmcamdata);

              // Close button for _frmcamdata. It is 23 pixels tall instead of 30 and sits at y
              // 235, so it ends at 258. The table above ends at 5+215=220, a 15 pixel gap.
              _btncamdataexit = new CEnhancedButton(this);

              _btncamdataexit.name =             "_btncamdataexit"; 
              // Left 155 with width 75 puts the right edge at 230, five pixels short of the
              // table's right edge at 5+230=235.
              _btncamdataexit.Left =               155; 
              _btncamdataexit.Top =                235;
              _btncamdataexit.Width =              75;
              _btncamdataexit.Height =             23;
              _btncamdataexit.Text =               "Close"; 
              _btncamdataexit.BackColor =         Color.FromArgb(212,208,200);
              _btncamdataexit.ForeColor =         Color.FromArgb(0,0,0);
              _btncamdataexit.Enabled =            true; 
              _btncamdataexit.Visible =            true; 
              _btncamdataexit.Font =              new Font(_btncamdataexit.Font.Name, 9, _btncamdataexit.Font.Style);

              _btncamdataexit.AddEvents();

              _frmcamdata.Controls.Add( _btncamdataexit );
              htControls.Add("_btncamdataexit", _btncamdataexit);

              // _camdata is the table registered with "_camdata_selectionchanged" in htSubs. Apart
              // from its height of 215 instead of 220, it is set up exactly like _springdata.
              _camdata = new CEnhancedTable(this,"_camdata");

              _camdata.name =             "_camdata"; 
              _camdata.Left =             5; 
              _camdata.Top =              5;
              _camdata.Width =            230;
              _camdata.Height =           215;
              _camdata.Text =             ""; 
              _camdata.propColor =       Color.FromArgb(245,245,245);
              _camdata.TableStyles[0].ForeColor =     Color.FromArgb(0,0,0);
              _camdata.Enabled =          true; 
              _camdata.Visible =          true; 
              _camdata.Font =            new Font(_camdata.Font.Name, 9, _camdata.Font.Style);

              _camdata.AddEvents();

              _frmcamdata.Controls.Add( _camdata );
              htControls.Add("_camdata", _camdata);

              // The record form is the first of two forms with a red background (255,0,0);
              // _frmcampack is the other. Its green labels, white boxes and yellow buttons are
              // placed on top of that red fill.
              _frmspringrecord = new CEnhancedForm(this);

              _frmspringrecord.name =             "_frmspringrecord"; 
              _frmspringrecord.Text =               "Record Form"; 
              // The background color is set before the fill, as on every form, so the fill paints
              // red.
              _frmspringrecord.BackColor =        Color.FromArgb(255,0,0);
              _frmspringrecord.graphics.FillRectangle(new SolidBrush(_frmspringrecord.BackColor),0,0,_frmspringrecord.Width,_frmspringrecord.Height);
              _frmspringrecord.AddEvents();
              htControls.Add("_frmspringrecord", _frmspringrecord);

              // Empty label at x 95, y 110, between the field grid and the buttons. The last field
              // row ends at 85+17=102, and the first button row starts at 130. Nothing in this
              // method gives it text, so it starts blank.
              _lblindex = new CEnhancedLabel(this);

              _lblindex.name =             "_lblindex"; 
              _lblindex.Left =               95; 
              _lblindex.Top =                110;
              _lblindex.Width =              50;
              _lblindex.Height =             18;
              _lblindex.Text =               ""; 
              // 128,255,128 is the light green shared by every label on the record form and by the
              // number and caption labels on _frmcampack.
              _lblindex.BackColor =         Color.FromArgb(128,255,128);
              _lblindex.ForeColor =         Color.FromArgb(0,0,0);
              _lblindex.Enabled =            true; 
              _lblindex.Visible =            true; 
              _lblindex.Font =              new Font(_lblindex.Font.Name, 9, _lblindex.Font.Style);


              // Labels are attached and registered without an AddEvents call, which sets them
              // apart from every other control type in this method.
              _frmspringrecord.Controls.Add( _lblindex );
              htControls.Add("_lblindex", _lblindex);

              // The record form's buttons form a three-by-two grid of 60 by 20 yellow buttons. The
              // columns start at x 15, 90 and 160, and the rows at y 130 and 160. Row 130 holds
              // UpDate, Delete and Sort; row 160 holds Insert, Clear and Close. They are created
              // starting from Sort, which only changes their order in Controls, not where they
              // appear.
              _btnspringsort = new CEnhancedButton(this);

              _btnspringsort.name =             "_btnspringsort"; 
              _btnspringsort.Left =               160; 
              _btnspringsort.Top =                130;
              _btnspringsort.Width =              60;
              _btnspringsort.Height =             20;
              _btnspringsort.Text =               "Sort"; 
              _btnspringsort.BackColor =         Color.FromArgb(255,255,0);
              _btnspringsort.ForeColor =         Color.FromArgb(0,0,0);
              _btnspringsort.Enabled =            true; 
              _btnspringsort.Visible =            true; 
              _btnspringsort.Font =              new Font(_btnspringsort.Font.Name, 9, _btnspringsort.Font.Style);

              // Each of these record buttons has a key in htSubs made of its name plus "_click",
              // for example "_btnspringsort_click".
              _btnspringsort.AddEvents();

              _frmspringrecord.Controls.Add( _btnspringsort );
              htControls.Add("_btnspringsort", _btnspringsort);

              // Middle column of the first row: x 90 to 150, leaving 15 pixels to the UpDate
              // column on its left (15 to 75) and 10 pixels to Sort on its right (160 to 220).
              _btnspringdelete = new CEnhancedButton(this);

              _btnspringdelete.name =             "_btnspringdelete"; 
              _btnspringdelete.Left =               90; 
              _btnspringdelete.Top =                130;
              _btnspringdelete.Width =              60;
              _btnspringdelete.Height =             20;
              _btnspringdelete.Text =               "Delete"; 
              _btnspringdelete.BackColor =         Color.FromArgb(255,255,0);
              _btnspringdelete.ForeColor =         Color.FromArgb(0,0,0);
              _btnspringdelete.Enabled =            true; 
              _btnspringdelete.Visible =            true; 
              _btnspringdelete.Font =              new Font(_btnspringdelete.Font.Name, 9, _btnspringdelete.Font.Style);

              _btnspringdelete.AddEvents();

              _frmspringrecord.Controls.Add( _btnspringdelete );
              htControls.Add("_btnspringdelete", _btnspringdelete);

              // Left column, first row. Its caption is "UpDate"; the Tools menu item on
              // _frmcampack uses the same caption.
              _btnspringupdate = new CEnhancedButton(this);

              _btnspringupdate.name =             "_btnspringupdate"; 
              _btnspringupdate.Left =               15; 
              _btnspringupdate.Top =                130;
              _btnspringupdate.Width =              60;
              _btnspringupdate.Height =             20;
              _btnspringupdate.Text =               "UpDate"; 
              _btnspringupdate.BackColor =         Color.FromArgb(255,255,0);
              _btnspringupdate.ForeColor =         Color.FromArgb(0,0,0);
              _btnspringupdate.Enabled =            true; 
              _btnspringupdate.Visible =            true; 
              _btnspringupdate.Font =              new Font(_btnspringupdate.Font.Name, 9, _btnspringupdate.Font.Style);

              _btnspringupdate.AddEvents();

              _frmspringrecord.Controls.Add( _btnspringupdate );
              htControls.Add("_btnspringupdate", _btnspringupdate);

              // Left column, second row: same x as UpDate and 30 pixels lower, so the rows are 10
              // pixels apart (130+20=150 to 160).
              _btnspringinsert = new CEnhancedButton(this);

              _btnspringinsert.name =             "_btnspringinsert"; 
              _btnspringinsert.Left =               15; 
              _btnspringinsert.Top =                160;
              _btnspringinsert.Width =              60;
              _btnspringinsert.Height =             20;
              _btnspringinsert.Text =               "Insert"; 
              _btnspringinsert.BackColor =         Color.FromArgb(255,255,0);
              _btnspringinsert.ForeColor =         Color.FromArgb(0,0,0);
              _btnspringinsert.Enabled =            true; 
              _btnspringinsert.Visible =            true; 
              _btnspringinsert.Font =              new Font(_btnspringinsert.Font.Name, 9, _btnspringinsert.Font.Style);

              _btnspringinsert.AddEvents();

              _frmspringrecord.Controls.Add( _btnspringinsert );
              htControls.Add("_btnspringinsert", _btnspringinsert);

              // Middle column, second row. Its handler is registered as
              // "_btnspringclearrec_click".
              _btnspringclearrec = new CEnhancedButton(this);

              _btnspringclearrec.name =             "_btnspringclearrec"; 
              _btnspringclearrec.Left =               90; 
              _btnspringclearrec.Top =                160;
              _btnspringclearrec.Width =              60;
              _btnspringclearrec.Height =             20;
              _btnspringclearrec.Text =               "Clear"; 
              _btnspringclearrec.BackColor =         Color.FromArgb(255,255,0);
              _btnspringclearrec.ForeColor =         Color.FromArgb(0,0,0);
              _btnspringclearrec.Enabled =            true; 
              _btnspringclearrec.Visible =            true; 
              _btnspringclearrec.Font =              new Font(_btnspringclearrec.Font.Name, 9, _btnspringclearrec.Font.Style);

              _btnspringclearrec.AddEvents();

              _frmspringrecord.Controls.Add( _btnspringclearrec );
              htControls.Add("_btnspringclearrec", _btnspringclearrec);

              // Right column, second row. It closes out the grid at x 160 to 220, y 160 to 180.
              _btnspringrecordclose = new CEnhancedButton(this);

              _btnspringrecordclose.name =             "_btnspringrecordclose"; 
              _btnspringrecordclose.Left =               160; 
              _btnspringrecordclose.Top =                160;
              _btnspringrecordclose.Width =              60;
              _btnspringrecordclose.Height =             20;
              _btnspringrecordclose.Text =               "Close"; 
              _btnspringrecordclose.BackColor =         Color.FromArgb(255,255,0);
              _btnspringrecordclose.ForeColor =         Color.FromArgb(0,0,0);
              _btnspringrecordclose.Enabled =            true; 
              _btnspringrecordclose.Visible =            true; 
              _btnspringrecordclose.Font =              new Font(_btnspringrecordclose.Font.Name, 9, _btnspringrecordclose.Font.Style);

              _btnspringrecordclose.AddEvents();

              _frmspringrecord.Controls.Add( _btnspringrecordclose );
              htControls.Add("_btnspringrecordclose", _btnspringrecordclose);

              // The field labels form two columns of five rows. The right column is at x 120 with
              // width 50, and its rows are at y 5, 25, 45, 65 and 85, a pitch of 20. From top to
              // bottom it reads ColdOd, HotOd, AmtWire, WireSize, Mach, and is created from the
              // bottom up. Each label is 17 pixels high, three short of the pitch, so rows have a
              // small gap between them.
              _label10 = new CEnhancedLabel(this);

              _label10.name =             "_label10"; 
              _label10.Left =               120; 
              _label10.Top =                85;
              _label10.Width =              50;
              _label10.Height =             17;
              _label10.Text =               "Mach"; 
              _label10.BackColor =         Color.FromArgb(128,255,128);
              _label10.ForeColor =         Color.FromArgb(0,0,0);
              _label10.Enabled =            true; 
              _label10.Visible =            true; 
              // Record form labels and boxes use a 7 point font, smaller than the 9 used by its
              // buttons, so the text fits the 17 pixel row height.
              _label10.Font =              new Font(_label10.Font.Name, 7, _label10.Font.Style);


              _frmspringrecord.Controls.Add( _label10 );
              htControls.Add("_label10", _label10);

              // Row at y 65 in the right column; it pairs with _txtwiresize at the same Top.
              _label9 = new CEnhancedLabel(this);

              _label9.name =             "_label9"; 
              _label9.Left =               120; 
              _label9.Top =                65;
              _label9.Width =              50;
              _label9.Height =             17;
              _label9.Text =               "WireSize"; 
              _label9.BackColor =         Color.FromArgb(128,255,128);
              _label9.ForeColor =         Color.FromArgb(0,0,0);
              _label9.Enabled =            true; 
              _label9.Visible =            true; 
              _label9.Font =              new Font(_label9.Font.Name, 7, _label9.Font.Style);


              _frmspringrecord.Controls.Add( _label9 );
              htControls.Add("_label9", _label9);

              // Row at y 45 in the right column; it pairs with _txtamtwire.
              _label8 = new CEnhancedLabel(this);

              _label8.name =             "_label8"; 
              _label8.Left =               120; 
              _label8.Top =                45;
              _label8.Width =              50;
              _label8.Height =             17;
              _label8.Text =               "AmtWire"; 
              _label8.BackColor =         Color.FromArgb(128,255,128);
              _label8.ForeColor =         Color.FromArgb(0,0,0);
              _label8.Enabled =            true; 
              _label8.Visible =            true; 
              _label8.Font =              new Font(_label8.Font.Name, 7, _label8.Font.Style);


              _frmspringrecord.Controls.Add( _label8 );
              htControls.Add("_label8", _label8);

              // Row at y 25 in the right column; it pairs with _txthotod.
              _label7 = new CEnhancedLabel(this);

              _label7.name =             "_label7"; 
              _label7.Left =               120; 
              _label7.Top =                25;
              _label7.Width =              50;
              _label7.Height =             17;
              _label7.Text =               "HotOd"; 
              _label7.BackColor =         Color.FromArgb(128,255,128);
              _label7.ForeColor =         Color.FromArgb(0,0,0);
              _label7.Enabled =            true; 
              _label7.Visible =            true; 
              _label7.Font =              new Font(_label7.Font.Name, 7, _label7.Font.Style);


              _frmspringrecord.Controls.Add( _label7 );
              htControls.Add("_label7", _label7);

              // Top row of the right column at y 5; it pairs with _txtcoldod.
              _label6 = new CEnhancedLabel(this);

              _label6.name =             "_label6"; 
              _label6.Left =               120; 
              _label6.Top =                5;
              _label6.Width =              50;
              _label6.Height =             17;
              _label6.Text =               "ColdOd"; 
              _label6.BackColor =         Color.FromArgb(128,255,128);
              _label6.ForeColor =         Color.FromArgb(0,0,0);
              _label6.Enabled =            true; 
              _label6.Visible =            true; 
              _label6.Font =              new Font(_label6.Font.Name, 7, _label6.Font.Style);


              _frmspringrecord.Controls.Add( _label6 );
              htControls.Add("_label6", _label6);

              // The left column starts here, at x 5, with the same five row positions as the right
              // column. From top to bottom it reads Intern #, ColdFp, HotFp, Pph, CycTime, and is
              // again created from the bottom up.
              _label5 = new CEnhancedLabel(this);

              _label5.name =             "_label5"; 
              _label5.Left =               5; 
              _label5.Top =                85;
              _label5.Width =              50;
              _label5.Height =             17;
              _label5.Text =               "CycTime"; 
              _label5.BackColor =         Color.FromArgb(128,255,128);
              _label5.ForeColor =         Color.FromArgb(0,0,0);
              _label5.Enabled =            true; 
              _label5.Visible =            true; 
              _label5.Font =              new Font(_label5.Font.Name, 7, _label5.Font.Style);


              _frmspringrecord.Controls.Add( _label5 );
              htControls.Add("_label5", _label5);

              // Row at y 65 in the left column; it pairs with _txtpph.
              _label4 = new CEnhancedLabel(this);

              _label4.name =             "_label4"; 
              _label4.Left =               5; 
              _label4.Top =                65;
              _label4.Width =              50;
              _label4.Height =             17;
              _label4.Text =               "Pph"; 
              _label4.BackColor =         Color.FromArgb(128,255,128);
              _label4.ForeColor =         Color.FromArgb(0,0,0);
              _label4.Enabled =            true; 
              _label4.Visible =            true; 
              _label4.Font =              new Font(_label4.Font.Name, 7, _label4.Font.Style);


              _frmspringrecord.Controls.Add( _label4 );
              htControls.Add("_label4", _label4);

              // Row at y 45 in the left column; it pairs with _txthotfp.
              _label3 = new CEnhancedLabel(this);

              _label3.name =             "_label3"; 
              _label3.Left =               5; 
              _label3.Top =                45;
              _label3.Width =              50;
              _label3.Height =             17;
              _label3.Text =               "HotFp"; 
              _label3.BackColor =         Color.FromArgb(128,255,128);
              _label3.ForeColor =         Color.FromArgb(0,0,0);
              _label3.Enabled =            true; 
              _label3.Visible =            true; 
              _label3.Font =              new Font(_label3.Font.Name, 7, _label3.Font.Style);


              _frmspringrecord.Controls.Add( _label3 );
              htControls.Add("_label3", _label3);

              // Row at y 25 in the left column; it pairs with _txtcoldfp.
              _label2 = new CEnhancedLabel(this);

              _label2.name =             "_label2"; 
              _label2.Left =               5; 
              _label2.Top =                25;
              _label2.Width =              50;
              _label2.Height =             17;
              _label2.Text =               "ColdFp"; 
              _label2.BackColor =         Color.FromArgb(128,255,128);
              _label2.ForeColor =         Color.FromArgb(0,0,0);
              _label2.Enabled =            true; 
              _label2.Visible =            true; 
              _label2.Font =              new Font(_label2.Font.Name, 7, _label2.Font.Style);


              _frmspringrecord.Controls.Add( _label2 );
              htControls.Add("_label2", _label2);

              // Top row of the left column at y 5. Its caption "Intern #" pairs with _txtinternal.
              _label1 = new CEnhancedLabel(this);

              _label1.name =             "_label1"; 
              _label1.Left =               5; 
              _label1.Top =                5;
              _label1.Width =              50;
              _label1.Height =             17;
              _label1.Text =               "Intern #"; 
              _label1.BackColor =         Color.FromArgb(128,255,128);
              _label1.ForeColor =         Color.FromArgb(0,0,0);
              _label1.Enabled =            true; 
              _label1.Visible =            true; 
              _label1.Font =              new Font(_label1.Font.Name, 7, _label1.Font.Style);


              _frmspringrecord.Controls.Add( _label1 );
              htControls.Add("_label1", _label1);

              // Each text box shares its Top with one label. _txtmach at y 85 sits to the right of
              // the Mach label: the label ends at 120+50=170, exactly the box's Left, so the two
              // touch with no gap. The right column's boxes are 60 wide and end at 230.
              _txtmach = new CEnhancedTextBox(this);

              _txtmach.name =             "_txtmach"; 
              _txtmach.Left =               170; 
              _txtmach.Top =                85;
              _txtmach.Width =              60;
              _txtmach.Height =             17;
              _txtmach.Text =               ""; 
              _txtmach.BackColor =         Color.FromArgb(255,255,255);
              _txtmach.ForeColor =         Color.FromArgb(0,0,0);
              _txtmach.Enabled =            true; 
              _txtmach.Visible =            true; 
              _txtmach.Font =              new Font(_txtmach.Font.Name, 7, _txtmach.Font.Style);

              // multiline false keeps each record field to a single line, which suits the 17 pixel
              // height.
              _txtmach.multiline =         false;

              // Unlike the labels they sit beside, text boxes receive AddEvents, just before they
              // are attached to the form.
              _txtmach.AddEvents();

              _frmspringrecord.Controls.Add( _txtmach );
              htControls.Add("_txtmach", _txtmach);

              // Right column box at y 65, beside the WireSize label.
              _txtwiresize = new CEnhancedTextBox(this);

              _txtwiresize.name =             "_txtwiresize"; 
              _txtwiresize.Left =               170; 
              _txtwiresize.Top =                65;
              _txtwiresize.Width =              60;
              _txtwiresize.Height =             17;
              _txtwiresize.Text =               ""; 
              _txtwiresize.BackColor =         Color.FromArgb(255,255,255);
              _txtwiresize.ForeColor =         Color.FromArgb(0,0,0);
              _txtwiresize.Enabled =            true; 
              _txtwiresize.Visible =            true; 
              _txtwiresize.Font =              new Font(_txtwiresize.Font.Name, 7, _txtwiresize.Font.Style);

              _txtwiresize.multiline =         false;

              _txtwiresize.AddEvents();

              _frmspringrecord.Controls.Add( _txtwiresize );
              htControls.Add("_txtwiresize", _txtwiresize);

              // Right column box at y 45, beside the AmtWire label.
              _txtamtwire = new CEnhancedTextBox(this);

              _txtamtwire.name =             "_txtamtwire"; 
              _txtamtwire.Left =               170; 
              _txtamtwire.Top =                45;
              _txtamtwire.Width =              60;
              _txtamtwire.Height =             17;
              _txtamtwire.Text =               ""; 
              _txtamtwire.BackColor =         Color.FromArgb(255,255,255);
              _txtamtwire.ForeColor =         Color.FromArgb(0,0,0);
              _txtamtwire.Enabled =            true; 
              _txtamtwire.Visible =            true; 
              _txtamtwire.Font =              new Font(_txtamtwire.Font.Name, 7, _txtamtwire.Font.Style);

              _txtamtwire.multiline =         false;

              _txtamtwire.AddEvents();

              _frmspringrecord.Controls.Add( _txtamtwire );
              htControls.Add("_txtamtwire", _txtamtwire);

              // Right column box at y 25, beside the HotOd label.
              _txthotod = new CEnhancedTextBox(this);

              _txthotod.name =             "_txthotod"; 
              _txthotod.Left =               170; 
              _txthotod.Top =                25;
              _txthotod.Width =              60;
              _txthotod.Height =             17;
              _txthotod.Text =               ""; 
              _txthotod.BackColor =         Color.FromArgb(255,255,255);
              _txthotod.ForeColor =         Color.FromArgb(0,0,0);
              _txthotod.Enabled =            true; 
              _txthotod.Visible =            true; 
              _txthotod.Font =              new Font(_txthotod.Font.Name, 7, _txthotod.Font.Style);

              _txthotod.multiline =         false;

              _txthotod.AddEvents();

              _frmspringrecord.Controls.Add( _txthotod );
              htControls.Add("_txthotod", _txthotod);

              // Top box of the right column at y 5, beside the ColdOd label.
              _txtcoldod = new CEnhancedTextBox(this);

              _txtcoldod.name =             "_txtcoldod"; 
              _txtcoldod.Left =               170; 
              _txtcoldod.Top =                5;
              _txtcoldod.Width =              60;
              _txtcoldod.Height =             17;
              _txtcoldod.Text =               ""; 
              _txtcoldod.BackColor =         Color.FromArgb(255,255,255);
              _txtcoldod.ForeColor =         Color.FromArgb(0,0,0);
              _txtcoldod.Enabled =            true; 
              _txtcoldod.Visible =            true; 
              _txtcoldod.Font =              new Font(_txtcoldod.Font.Name, 7, _txtcoldod.Font.Style);

              _txtcoldod.multiline =         false;

              _txtcoldod.AddEvents();

              _frmspringrecord.Controls.Add( _txtcoldod );
              htControls.Add("_txtcoldod", _txtcoldod);

              // The left column of boxes starts at x 55. That equals the left labels' Left plus
              // width, 5+50=55. The boxes end at 55+60=115, five pixels before the right label
              // column at 120.
              _txtcyctime = new CEnhancedTextBox(this);

              _txtcyctime.name =             "_txtcyctime"; 
              _txtcyctime.Left =               55; 
              _txtcyctime.Top =                85;
              _txtcyctime.Width =              60;
              _txtcyctime.Height =             17;
              _txtcyctime.Text =               ""; 
              _txtcyctime.BackColor =         Color.FromArgb(255,255,255);
              _txtcyctime.ForeColor =         Color.FromArgb(0,0,0);
              _txtcyctime.Enabled =            true; 
              _txtcyctime.Visible =            true; 
              _txtcyctime.Font =              new Font(_txtcyctime.Font.Name, 7, _txtcyctime.Font.Style);

              _txtcyctime.multiline =         false;

              _txtcyctime.AddEvents();

              _frmspringrecord.Controls.Add( _txtcyctime );
              htControls.Add("_txtcyctime", _txtcyctime);

              // Left column box at y 65, beside the Pph label.
              _txtpph = new CEnhancedTextBox(this);

              _txtpph.name =             "_txtpph"; 
              _txtpph.Left =               55; 
              _txtpph.Top =                65;
              _txtpph.Width =              60;
              _txtpph.Height =             17;
              _txtpph.Text =               ""; 
              _txtpph.BackColor =         Color.FromArgb(255,255,255);
              _txtpph.ForeColor =         Color.FromArgb(0,0,0);
              _txtpph.Enabled =            true; 
              _txtpph.Visible =            true; 
              _txtpph.Font =              new Font(_txtpph.Font.Name, 7, _txtpph.Font.Style);

              _txtpph.multiline =         false;

              _txtpph.AddEvents();

              _frmspringrecord.Controls.Add( _txtpph );
              htControls.Add("_txtpph", _txtpph);

              // Left column box at y 45, beside the HotFp label.
              _txthotfp = new CEnhancedTextBox(this);

              _txthotfp.name =             "_txthotfp"; 
              _txthotfp.Left =               55; 
              _txthotfp.Top =                45;
              _txthotfp.Width =              60;
              _txthotfp.Height =             17;
              _txthotfp.Text =               ""; 
              _txthotfp.BackColor =         Color.FromArgb(255,255,255);
              _txthotfp.ForeColor =         Color.FromArgb(0,0,0);
              _txthotfp.Enabled =            true; 
              _txthotfp.Visible =            true; 
              _txthotfp.Font =              new Font(_txthotfp.Font.Name, 7, _txthotfp.Font.Style);

              _txthotfp.multiline =         false;

              _txthotfp.AddEvents();

              _frmspringrecord.Controls.Add( _txthotfp );
              htControls.Add("_txthotfp", _txthotfp);

              // Left column box at y 25, beside the ColdFp label.
              _txtcoldfp = new CEnhancedTextBox(this);

              _txtcoldfp.name =             "_txtcoldfp"; 
              _txtcoldfp.Left =               55; 
              _txtcoldfp.Top =                25;
              _txtcoldfp.Width =              60;
              _txtcoldfp.Height =             17;
              _txtcoldfp.Text =               ""; 
              _txtcoldfp.BackColor =         Color.FromArgb(255,255,255);
              _txtcoldfp.ForeColor =         Color.FromArgb(0,0,0);
              _txtcoldfp.Enabled =            true; 
              _txtcoldfp.Visible =            true; 
              _txtcoldfp.Font =              new Font(_txtcoldfp.Font.Name, 7, _txtcoldfp.Font.Style);

              _txtcoldfp.multiline =         false;

              _txtcoldfp.AddEvents();

              _frmspringrecord.Controls.Add( _txtcoldfp );
              htControls.Add("_txtcoldfp", _txtcoldfp);

              // Top box of the left column at y 5, beside the "Intern #" label. This completes the
              // ten field boxes, five per column.
              _txtinternal = new CEnhancedTextBox(this);

              _txtinternal.name =             "_txtinternal"; 
              _txtinternal.Left =               55; 
              _txtinternal.Top =                5;
              _txtinternal.Width =              60;
              _txtinternal.Height =             17;
              _txtinternal.Text =               ""; 
              _txtinternal.BackColor =         Color.FromArgb(255,255,255);
              _txtinternal.ForeColor =         Color.FromArgb(0,0,0);
              _txtinternal.Enabled =            true; 
              _txtinternal.Visible =            true; 
              _txtinternal.Font =              new Font(_txtinternal.Font.Name, 7, _txtinternal.Font.Style);

              _txtinternal.multiline =         false;

              _txtinternal.AddEvents();

              _frmspringrecord.Controls.Add( _txtinternal );
              htControls.Add("_txtinternal", _txtinternal);

              // The visual aid form holds one hidden table, one angle field and two menus, Color
              // and FileData, each with its own items.
              _frmvisualaid = new CEnhancedForm(this);

              _frmvisualaid.name =             "_frmvisualaid"; 
              _frmvisualaid.Text =               "VisualAid"; 
              _frmvisualaid.BackColor =        Color.FromArgb(220,220,220);
              _frmvisualaid.graphics.FillRectangle(new SolidBrush(_frmvisualaid.BackColor),0,0,_frmvisualaid.Width,_frmvisualaid.Height);
              _frmvisualaid.AddEvents();
              htControls.Add("_frmvisualaid", _frmvisualaid);

              // _tblimage spans x 5 to 160 and y 180 to 260, in the lower left of the form. It is
              // the third table registered with a del2 selection handler.
              _tblimage = new CEnhancedTable(this,"_tblimage");

              _tblimage.name =             "_tblimage"; 
              _tblimage.Left =             5; 
              _tblimage.Top =              180;
              _tblimage.Width =            155;
              _tblimage.Height =           80;
              _tblimage.Text =             ""; 
              _tblimage.propColor =       Color.FromArgb(245,245,245);
              _tblimage.TableStyles[0].ForeColor =     Color.FromArgb(0,0,0);
              _tblimage.Enabled =          true; 
              // The only table that starts hidden. It stays invisible until other code sets
              // Visible, even though it is built and wired like the other tables.
              _tblimage.Visible =          false; 
              _tblimage.Font =            new Font(_tblimage.Font.Name, 9, _tblimage.Font.Style);

              _tblimage.AddEvents();

              _frmvisualaid.Controls.Add( _tblimage );
              htControls.Add("_tblimage", _tblimage);

              // Caption label for the angle field. It spans x 45 to 85 and uses the form's own
              // gray, 220,220,220, so it does not show as a separate box.
              _lblangle = new CEnhancedLabel(this);

              _lblangle.name =             "_lblangle"; 
              _lblangle.Left =               45; 
              _lblangle.Top =                5;
              _lblangle.Width =              40;
              _lblangle.Height =             22;
              _lblangle.Text =               "Angle"; 
              _lblangle.BackColor =         Color.FromArgb(220,220,220);
              _lblangle.ForeColor =         Color.FromArgb(0,0,0);
              _lblangle.Enabled =            true; 
              _lblangle.Visible =            true; 
              _lblangle.Font =              new Font(_lblangle.Font.Name, 9, _lblangle.Font.Style);


              _frmvisualaid.Controls.Add( _lblangle );
              htControls.Add("_lblangle", _lblangle);

              // The angle box starts at x 85, where the label ends, and runs to 85+150=235. It is
              // 22 pixels tall like its label.
              _txtangle = new CEnhancedTextBox(this);

              _txtangle.name =             "_txtangle"; 
              _txtangle.Left =               85; 
              _txtangle.Top =                5;
              _txtangle.Width =              150;
              _txtangle.Height =             22;
              _txtangle.Text =               ""; 
              _txtangle.BackColor =         Color.FromArgb(255,255,255);
              _txtangle.ForeColor =         Color.FromArgb(0,0,0);
              _txtangle.Enabled =            true; 
              _txtangle.Visible =            true; 
              _txtangle.Font =              new Font(_txtangle.Font.Name, 9, _txtangle.Font.Style);

              _txtangle.multiline =         false;

              _txtangle.AddEvents();

              _frmvisualaid.Controls.Add( _txtangle );
              htControls.Add("_txtangle", _txtangle);

              // Menus have no position or size. Instead, AddToObject attaches each one to a parent
              // given by name: a form name makes a top-level menu, and a menu name makes an item
              // under that menu.
              _mnucolor = new CEnhancedMenu(this);

              _mnucolor.name =             "_mnucolor"; 
              _mnucolor.Text =              "Color"; 
              _mnucolor.Enabled =          true; 
              // Checked false leaves the menu without a check mark; every menu in this method
              // starts unchecked and enabled.
              _mnucolor.Checked =          false; 

              // The parent is passed only as its name string. Each parent named in this method was
              // stored in htControls a few lines earlier (here "_frmvisualaid" at the form's
              // block), and new menus should keep that order.
              _mnucolor.AddToObject( "_frmvisualaid" );
              // _mnucolor is stored after attachment and AddEvents, but no key in htSubs is built
              // from its name. Only its items have click entries.
              _mnucolor.AddEvents();
              htControls.Add("_mnucolor", _mnucolor);

              // First item under Color. It is attached by the parent name "_mnucolor", which was
              // stored in htControls just above, and its handler is "_mnudo_click".
              _mnudo = new CEnhancedMenu(this);

              _mnudo.name =             "_mnudo"; 
              _mnudo.Text =              "Do"; 
              _mnudo.Enabled =          true; 
              _mnudo.Checked =          false; 

              _mnudo.AddToObject( "_mnucolor" );
              _mnudo.AddEvents();
              htControls.Add("_mnudo", _mnudo);

              // Color item "Blue", registered in htSubs as "_mnublue_click".
              _mnublue = new CEnhancedMenu(this);

              _mnublue.name =             "_mnublue"; 
              _mnublue.Text =              "Blue"; 
              _mnublue.Enabled =          true; 
              _mnublue.Checked =          false; 

              _mnublue.AddToObject( "_mnucolor" );
              _mnublue.AddEvents();
              htControls.Add("_mnublue", _mnublue);

              // Color item "Red", registered as "_mnured_click".
              _mnured = new CEnhancedMenu(this);

              _mnured.name =             "_mnured"; 
              _mnured.Text =              "Red"; 
              _mnured.Enabled =          true; 
              _mnured.Checked =          false; 

              _mnured.AddToObject( "_mnucolor" );
              _mnured.AddEvents();
              htControls.Add("_mnured", _mnured);

              // Color item "Undo", registered as "_mnuundo_click".
              _mnuundo = new CEnhancedMenu(this);

              _mnuundo.name =             "_mnuundo"; 
              _mnuundo.Text =              "Undo"; 
              _mnuundo.Enabled =          true; 
              _mnuundo.Checked =          false; 

              _mnuundo.AddToObject( "_mnucolor" );
              _mnuundo.AddEvents();
              htControls.Add("_mnuundo", _mnuundo);

              // Color item "Clear". It is named _mnuvisclear so that it differs from _mnuclear
              // under the Tools menu on _frmcampack, which has the same caption.
              _mnuvisclear = new CEnhancedMenu(this);

              _mnuvisclear.name =             "_mnuvisclear"; 
              _mnuvisclear.Text =              "Clear"; 
              _mnuvisclear.Enabled =          true; 
              _mnuvisclear.Checked =          false; 

              _mnuvisclear.AddToObject( "_mnucolor" );
              _mnuvisclear.AddEvents();
              htControls.Add("_mnuvisclear", _mnuvisclear);

              // Second top-level menu of the visual aid form, attached to "_frmvisualaid" after
              // Color, so it appears as the second menu.
              _mnufiledata = new CEnhancedMenu(this);

              _mnufiledata.name =             "_mnufiledata"; 
              _mnufiledata.Text =              "FileData"; 
              _mnufiledata.Enabled =          true; 
              _mnufiledata.Checked =          false; 

              _mnufiledata.AddToObject( "_frmvisualaid" );
              _mnufiledata.AddEvents();
              htControls.Add("_mnufiledata", _mnufiledata);

              // First FileData item. The five items Add, Delete, OpenPic, SavePic and TableClose
              // are attached in this order, each naming "_mnufiledata" as its parent.
              _mnuadd = new CEnhancedMenu(this);

              _mnuadd.name =             "_mnuadd"; 
              _mnuadd.Text =              "Add"; 
              _mnuadd.Enabled =          true; 
              _mnuadd.Checked =          false; 

              _mnuadd.AddToObject( "_mnufiledata" );
              _mnuadd.AddEvents();
              htControls.Add("_mnuadd", _mnuadd);

              // Named _mnuvisdelete so that its key "_mnuvisdelete_click" differs from
              // "_mnudelete_click", the Delete item under the Tools menu.
              _mnuvisdelete = new CEnhancedMenu(this);

              _mnuvisdelete.name =             "_mnuvisdelete"; 
              _mnuvisdelete.Text =              "Delete"; 
              _mnuvisdelete.Enabled =          true; 
              _mnuvisdelete.Checked =          false; 

              _mnuvisdelete.AddToObject( "_mnufiledata" );
              _mnuvisdelete.AddEvents();
              htControls.Add("_mnuvisdelete", _mnuvisdelete);

              // Registered in htSubs as "_mnuopenpic_click".
              _mnuopenpic = new CEnhancedMenu(this);

              _mnuopenpic.name =             "_mnuopenpic"; 
              _mnuopenpic.Text =              "OpenPic"; 
              _mnuopenpic.Enabled =          true; 
              _mnuopenpic.Checked =          false; 

              _mnuopenpic.AddToObject( "_mnufiledata" );
              _mnuopenpic.AddEvents();
              htControls.Add("_mnuopenpic", _mnuopenpic);

              // Registered in htSubs as "_mnusavepic_click".
              _mnusavepic = new CEnhancedMenu(this);

              _mnusavepic.name =             "_mnusavepic"; 
              _mnusavepic.Text =              "SavePic"; 
              _mnusavepic.Enabled =          true; 
              _mnusavepic.Checked =          false; 

              _mnusavepic.AddToObject( "_mnufiledata" );
              _mnusavepic.AddEvents();
              htControls.Add("_mnusavepic", _mnusavepic);

              // Last FileData item, registered as "_mnuvistablclose_click".
              _mnuvistablclose = new CEnhancedMenu(this);

              _mnuvistablclose.name =             "_mnuvistablclose"; 
              _mnuvistablclose.Text =              "TableClose"; 
              _mnuvistablclose.Enabled =          true; 
              _mnuvistablclose.Checked =          false; 

              _mnuvistablclose.AddToObject( "_mnufiledata" );
              _mnuvistablclose.AddEvents();
              htControls.Add("_mnuvistablclose", _mnuvistablclose);

              // The cam pack form has a red background like the record form. It holds a header
              // row, eight numbered rows of three boxes each, and two top-level menus, Tools and
              // File.
              _frmcampack = new CEnhancedForm(this);

              _frmcampack.name =             "_frmcampack"; 
              _frmcampack.Text =               "CamPack"; 
              _frmcampack.BackColor =        Color.FromArgb(255,0,0);
              _frmcampack.graphics.FillRectangle(new SolidBrush(_frmcampack.BackColor),0,0,_frmcampack.Width,_frmcampack.Height);
              _frmcampack.AddEvents();
              htControls.Add("_frmcampack", _frmcampack);

              // The header row sits at y 4. From left to right: the Internal label (x 3 to 51),
              // its box (53 to 134), the Mach label (135 to 170) and its box (172 to 237).
              _lblmach2 = new CEnhancedLabel(this);

              _lblmach2.name =             "_lblmach2"; 
              _lblmach2.Left =               135; 
              _lblmach2.Top =                4;
              _lblmach2.Width =              35;
              _lblmach2.Height =             20;
              _lblmach2.Text =               "Mach"; 
              _lblmach2.BackColor =         Color.FromArgb(128,255,128);
              _lblmach2.ForeColor =         Color.FromArgb(0,0,0);
              _lblmach2.Enabled =            true; 
              _lblmach2.Visible =            true; 
              // This label uses size 8, like the cam pack boxes, while the other labels on this
              // form use 9.
              _lblmach2.Font =              new Font(_lblmach2.Font.Name, 8, _lblmach2.Font.Style);


              _frmcampack.Controls.Add( _lblmach2 );
              htControls.Add("_lblmach2", _lblmach2);

              _lblinternal2 = new CEnhancedLabel(this);

              _lblinternal2.name =             "_lblinternal2"; 
              _lblinternal2.Left =               3; 
              _lblinternal2.Top =                4;
              _lblinternal2.Width =              48;
              _lblinternal2.Height =             18;
              _lblinternal2.Text =               "Internal"; 
              _lblinternal2.BackColor =         Color.FromArgb(128,255,128);
              _lblinternal2.ForeColor =         Color.FromArgb(0,0,0);
              _lblinternal2.Enabled =            true; 
              _lblinternal2.Visible =            true; 
              _lblinternal2.Font =              new Font(_lblinternal2.Font.Name, 9, _lblinternal2.Font.Style);


              _frmcampack.Controls.Add( _lblinternal2 );
              htControls.Add("_lblinternal2", _lblinternal2);

              // Machine box at the top right, x 172 to 172+65=237, two pixels to the right of the
              // Mach label's right edge at 170.
              _txtmach2 = new CEnhancedTextBox(this);

              _txtmach2.name =             "_txtmach2"; 
              _txtmach2.Left =               172; 
              _txtmach2.Top =                4;
              _txtmach2.Width =              65;
              _txtmach2.Height =             20;
              _txtmach2.Text =               ""; 
              _txtmach2.BackColor =         Color.FromArgb(255,255,255);
              _txtmach2.ForeColor =         Color.FromArgb(0,0,0);
              _txtmach2.Enabled =            true; 
              _txtmach2.Visible =            true; 
              _txtmach2.Font =              new Font(_txtmach2.Font.Name, 8, _txtmach2.Font.Style);

              _txtmach2.multiline =         false;

              _txtmach2.AddEvents();

              _frmcampack.Controls.Add( _txtmach2 );
              htControls.Add("_txtmach2", _txtmach2);

              // Internal box, x 53 to 53+81=134, between the Internal label (ending at 51) and the
              // Mach label (starting at 135).
              _txtinternal2 = new CEnhancedTextBox(this);

              _txtinternal2.name =             "_txtinternal2"; 
              _txtinternal2.Left =               53; 
              _txtinternal2.Top =                4;
              _txtinternal2.Width =              81;
              _txtinternal2.Height =             20;
              _txtinternal2.Text =               ""; 
              _txtinternal2.BackColor =         Color.FromArgb(255,255,255);
              _txtinternal2.ForeColor =         Color.FromArgb(0,0,0);
              _txtinternal2.Enabled =            true; 
              _txtinternal2.Visible =            true; 
              _txtinternal2.Font =              new Font(_txtinternal2.Font.Name, 8, _txtinternal2.Font.Style);

              _txtinternal2.multiline =         false;

              _txtinternal2.AddEvents();

              _frmcampack.Controls.Add( _txtinternal2 );
              htControls.Add("_txtinternal2", _txtinternal2);

              // Eight slot rows run from y 45 in steps of 20, so slot n sits at 45+20*(n-1); slot
              // 8 is at 45+140=185. Each row has three boxes: _txtcam at x 20 (width 60),
              // _txtcamang at x 80 (width 73) and _txttool at x 153 (width 80). The three touch
              // edge to edge, 20+60=80 and 80+73=153, and the tool box ends at 233.
              _txttool8 = new CEnhancedTextBox(this);

              _txttool8.name =             "_txttool8"; 
              _txttool8.Left =               153; 
              _txttool8.Top =                185;
              _txttool8.Width =              80;
              _txttool8.Height =             20;
              _txttool8.Text =               ""; 
              _txttool8.BackColor =         Color.FromArgb(255,255,255);
              _txttool8.ForeColor =         Color.FromArgb(0,0,0);
              _txttool8.Enabled =            true; 
              _txttool8.Visible =            true; 
              _txttool8.Font =              new Font(_txttool8.Font.Name, 8, _txttool8.Font.Style);

              _txttool8.multiline =         false;

              _txttool8.AddEvents();

              _frmcampack.Controls.Add( _txttool8 );
              htControls.Add("_txttool8", _txttool8);

              // Tool box for slot 7 at y 165. The tool column is created from slot 8 down to slot
              // 1.
              _txttool7 = new CEnhancedTextBox(this);

              _txttool7.name =             "_txttool7"; 
              _txttool7.Left =               153; 
              _txttool7.Top =                165;
              _txttool7.Width =              80;
              _txttool7.Height =             20;
              _txttool7.Text =               ""; 
              _txttool7.BackColor =         Color.FromArgb(255,255,255);
              _txttool7.ForeColor =         Color.FromArgb(0,0,0);
              _txttool7.Enabled =            true; 
              _txttool7.Visible =            true; 
              _txttool7.Font =              new Font(_txttool7.Font.Name, 8, _txttool7.Font.Style);

              _txttool7.multiline =         false;

              _txttool7.AddEvents();

              _frmcampack.Controls.Add( _txttool7 );
              htControls.Add("_txttool7", _txttool7);

              // Tool box for slot 6 at y 145.
              _txttool6 = new CEnhancedTextBox(this);

              _txttool6.name =             "_txttool6"; 
              _txttool6.Left =               153; 
              _txttool6.Top =                145;
              _txttool6.Width =              80;
              _txttool6.Height =             20;
              _txttool6.Text =               ""; 
              _txttool6.BackColor =         Color.FromArgb(255,255,255);
              _txttool6.ForeColor =         Color.FromArgb(0,0,0);
              _txttool6.Enabled =            true; 
              _txttool6.Visible =            true; 
              _txttool6.Font =              new Font(_txttool6.Font.Name, 8, _txttool6.Font.Style);

              _txttool6.multiline =         false;

              _txttool6.AddEvents();

              _frmcampack.Controls.Add( _txttool6 );
              htControls.Add("_txttool6", _txttool6);

              // Tool box for slot 5 at y 125.
              _txttool5 = new CEnhancedTextBox(this);

              _txttool5.name =             "_txttool5"; 
              _txttool5.Left =               153; 
              _txttool5.Top =                125;
              _txttool5.Width =              80;
              _txttool5.Height =             20;
              _txttool5.Text =               ""; 
              _txttool5.BackColor =         Color.FromArgb(255,255,255);
              _txttool5.ForeColor =         Color.FromArgb(0,0,0);
              _txttool5.Enabled =            true; 
              _txttool5.Visible =            true; 
              _txttool5.Font =              new Font(_txttool5.Font.Name, 8, _txttool5.Font.Style);

              _txttool5.multiline =         false;

              _txttool5.AddEvents();

              _frmcampack.Controls.Add( _txttool5 );
              htControls.Add("_txttool5", _txttool5);

              // Tool box for slot 4 at y 105.
              _txttool4 = new CEnhancedTextBox(this);

              _txttool4.name =             "_txttool4"; 
              _txttool4.Left =               153; 
              _txttool4.Top =                105;
              _txttool4.Width =              80;
              _txttool4.Height =             20;
              _txttool4.Text =               ""; 
              _txttool4.BackColor =         Color.FromArgb(255,255,255);
              _txttool4.ForeColor =         Color.FromArgb(0,0,0);
              _txttool4.Enabled =            true; 
              _txttool4.Visible =            true; 
              _txttool4.Font =              new Font(_txttool4.Font.Name, 8, _txttool4.Font.Style);

              _txttool4.multiline =         false;

              _txttool4.AddEvents();

              _frmcampack.Controls.Add( _txttool4 );
              htControls.Add("_txttool4", _txttool4);

              // Tool box for slot 3 at y 85.
              _txttool3 = new CEnhancedTextBox(this);

              _txttool3.name =             "_txttool3"; 
              _txttool3.Left =               153; 
              _txttool3.Top =                85;
              _txttool3.Width =              80;
              _txttool3.Height =             20;
              _txttool3.Text =               ""; 
              _txttool3.BackColor =         Color.FromArgb(255,255,255);
              _txttool3.ForeColor =         Color.FromArgb(0,0,0);
              _txttool3.Enabled =            true; 
              _txttool3.Visible =            true; 
              _txttool3.Font =              new Font(_txttool3.Font.Name, 8, _txttool3.Font.Style);

              _txttool3.multiline =         false;

              _txttool3.AddEvents();

              _frmcampack.Controls.Add( _txttool3 );
              htControls.Add("_txttool3", _txttool3);

              // Tool box for slot 2 at y 65.
              _txttool2 = new CEnhancedTextBox(this);

              _txttool2.name =             "_txttool2"; 
              _txttool2.Left =               153; 
              _txttool2.Top =                65;
              _txttool2.Width =              80;
              _txttool2.Height =             20;
              _txttool2.Text =               ""; 
              _txttool2.BackColor =         Color.FromArgb(255,255,255);
              _txttool2.ForeColor =         Color.FromArgb(0,0,0);
              _txttool2.Enabled =            true; 
              _txttool2.Visible =            true; 
              _txttool2.Font =              new Font(_txttool2.Font.Name, 8, _txttool2.Font.Style);

              _txttool2.multiline =         false;

              _txttool2.AddEvents();

              _frmcampack.Controls.Add( _txttool2 );
              htControls.Add("_txttool2", _txttool2);

              // Tool box for slot 1 at y 45, the top data row, just below the column captions at y
              // 27.
              _txttool1 = new CEnhancedTextBox(this);

              _txttool1.name =             "_txttool1"; 
              _txttool1.Left =               153; 
              _txttool1.Top =                45;
              _txttool1.Width =              80;
              _txttool1.Height =             20;
              _txttool1.Text =               ""; 
              _txttool1.BackColor =         Color.FromArgb(255,255,255);
              _txttool1.ForeColor =         Color.FromArgb(0,0,0);
              _txttool1.Enabled =            true; 
              _txttool1.Visible =            true; 
              _txttool1.Font =              new Font(_txttool1.Font.Name, 8, _txttool1.Font.Style);

              _txttool1.multiline =         false;

              _txttool1.AddEvents();

              _frmcampack.Controls.Add( _txttool1 );
              htControls.Add("_txttool1", _txttool1);

              // The cam angle column starts here, again created from slot 8 (y 185) up to slot 1
              // (y 45), at x 80 with width 73.
              _txtcamang8 = new CEnhancedTextBox(this);

              _txtcamang8.name =             "_txtcamang8"; 
              _txtcamang8.Left =               80; 
              _txtcamang8.Top =                185;
              _txtcamang8.Width =              73;
              _txtcamang8.Height =             20;
              _txtcamang8.Text =               ""; 
              _txtcamang8.BackColor =         Color.FromArgb(255,255,255);
              _txtcamang8.ForeColor =         Color.FromArgb(0,0,0);
              _txtcamang8.Enabled =            true; 
              _txtcamang8.Visible =            true; 
              _txtcamang8.Font =              new Font(_txtcamang8.Font.Name, 8, _txtcamang8.Font.Style);

              _txtcamang8.multiline =         false;

              _txtcamang8.AddEvents();

              _frmcampack.Controls.Add( _txtcamang8 );
              htControls.Add("_txtcamang8", _txtcamang8);

              // Cam angle box for slot 7 at y 165.
              _txtcamang7 = new CEnhancedTextBox(this);

              _txtcamang7.name =             "_txtcamang7"; 
              _txtcamang7.Left =               80; 
              _txtcamang7.Top =                165;
              _txtcamang7.Width =              73;
              _txtcamang7.Height =             20;
              _txtcamang7.Text =               ""; 
              _txtcamang7.BackColor =         Color.FromArgb(255,255,255);
              _txtcamang7.ForeColor =         Color.FromArgb(0,0,0);
              _txtcamang7.Enabled =            true; 
              _txtcamang7.Visible =            true; 
              _txtcamang7.Font =              new Font(_txtcamang7.Font.Name, 8, _txtcamang7.Font.Style);

              _txtcamang7.multiline =         false;

              _txtcamang7.AddEvents();

              _frmcampack.Controls.Add( _txtcamang7 );
              htControls.Add("_txtcamang7", _txtcamang7);

              // Cam angle box for slot 6 at y 145.
              _txtcamang6 = new CEnhancedTextBox(this);

              _txtcamang6.name =             "_txtcamang6"; 
              _txtcamang6.Left =               80; 
              _txtcamang6.Top =                145;
              _txtcamang6.Width =              73;
              _txtcamang6.Height =             20;
              _txtcamang6.Text =               ""; 
              _txtcamang6.BackColor =         Color.FromArgb(255,255,255);
              _txtcamang6.ForeColor =         Color.FromArgb(0,0,0);
              _txtcamang6.Enabled =            true; 
              _txtcamang6.Visible =            true; 
              _txtcamang6.Font =              new Font(_txtcamang6.Font.Name, 8, _txtcamang6.Font.Style);

              _txtcamang6.multiline =         false;

              _txtcamang6.AddEvents();

              _frmcampack.Controls.Add( _txtcamang6 );
              htControls.Add("_txtcamang6", _txtcamang6);

              // Cam angle box for slot 5 at y 125.
              _txtcamang5 = new CEnhancedTextBox(this);

              _txtcamang5.name =             "_txtcamang5"; 
              _txtcamang5.Left =               80; 
              _txtcamang5.Top =                125;
              _txtcamang5.Width =              73;
              _txtcamang5.Height =             20;
              _txtcamang5.Text =               ""; 
              _txtcamang5.BackColor =         Color.FromArgb(255,255,255);
              _txtcamang5.ForeColor =         Color.FromArgb(0,0,0);
              _txtcamang5.Enabled =            true; 
              _txtcamang5.Visible =            true; 
              _txtcamang5.Font =              new Font(_txtcamang5.Font.Name, 8, _txtcamang5.Font.Style);

              _txtcamang5.multiline =         false;

              _txtcamang5.AddEvents();

              _frmcampack.Controls.Add( _txtcamang5 );
              htControls.Add("_txtcamang5", _txtcamang5);

              // Cam angle box for slot 4 at y 105.
              _txtcamang4 = new CEnhancedTextBox(this);

              _txtcamang4.name =             "_txtcamang4"; 
              _txtcamang4.Left =               80; 
              _txtcamang4.Top =                105;
              _txtcamang4.Width =              73;
              _txtcamang4.Height =             20;
              _txtcamang4.Text =               ""; 
              _txtcamang4.BackColor =         Color.FromArgb(255,255,255);
              _txtcamang4.ForeColor =         Color.FromArgb(0,0,0);
              _txtcamang4.Enabled =            true; 
              _txtcamang4.Visible =            true; 
              _txtcamang4.Font =              new Font(_txtcamang4.Font.Name, 8, _txtcamang4.Font.Style);

              _txtcamang4.multiline =         false;

              _txtcamang4.AddEvents();

              _frmcampack.Controls.Add( _txtcamang4 );
              htControls.Add("_txtcamang4", _txtcamang4);

              // Cam angle box for slot 3 at y 85.
              _txtcamang3 = new CEnhancedTextBox(this);

              _txtcamang3.name =             "_txtcamang3"; 
              _txtcamang3.Left =               80; 
              _txtcamang3.Top =                85;
              _txtcamang3.Width =              73;
              _txtcamang3.Height =             20;
              _txtcamang3.Text =               ""; 
              _txtcamang3.BackColor =         Color.FromArgb(255,255,255);
              _txtcamang3.ForeColor =         Color.FromArgb(0,0,0);
              _txtcamang3.Enabled =            true; 
              _txtcamang3.Visible =            true; 
              _txtcamang3.Font =              new Font(_txtcamang3.Font.Name, 8, _txtcamang3.Font.Style);

              _txtcamang3.multiline =         false;

              _txtcamang3.AddEvents();

              _frmcampack.Controls.Add( _txtcamang3 );
              htControls.Add("_txtcamang3", _txtcamang3);

              // Cam angle box for slot 2 at y 65.
              _txtcamang2 = new CEnhancedTextBox(this);

              _txtcamang2.name =             "_txtcamang2"; 
              _txtcamang2.Left =               80; 
              _txtcamang2.Top =                65;
              _txtcamang2.Width =              73;
              _txtcamang2.Height =             20;
              _txtcamang2.Text =               ""; 
              _txtcamang2.BackColor =         Color.FromArgb(255,255,255);
              _txtcamang2.ForeColor =         Color.FromArgb(0,0,0);
              _txtcamang2.Enabled =            true; 
              _txtcamang2.Visible =            true; 
              _txtcamang2.Font =              new Font(_txtcamang2.Font.Name, 8, _txtcamang2.Font.Style);

              _txtcamang2.multiline =         false;

              _txtcamang2.AddEvents();

              _frmcampack.Controls.Add( _txtcamang2 );
              htControls.Add("_txtcamang2", _txtcamang2);

              // Cam angle box for slot 1 at y 45.
              _txtcamang1 = new CEnhancedTextBox(this);

              _txtcamang1.name =             "_txtcamang1"; 
              _txtcamang1.Left =               80; 
              _txtcamang1.Top =                45;
              _txtcamang1.Width =              73;
              _txtcamang1.Height =             20;
              _txtcamang1.Text =               ""; 
              _txtcamang1.BackColor =         Color.FromArgb(255,255,255);
              _txtcamang1.ForeColor =         Color.FromArgb(0,0,0);
              _txtcamang1.Enabled =            true; 
              _txtcamang1.Visible =            true; 
              _txtcamang1.Font =              new Font(_txtcamang1.Font.Name, 8, _txtcamang1.Font.Style);

              _txtcamang1.multiline =         false;

              _txtcamang1.AddEvents();

              _frmcampack.Controls.Add( _txtcamang1 );
              htControls.Add("_txtcamang1", _txtcamang1);

              // The cam column starts here, at x 20 and width 60, created from slot 8 down to slot
              // 1. The numbered labels at x 3 (width 15) end at 18, two pixels before this column.
              _txtcam8 = new CEnhancedTextBox(this);

              _txtcam8.name =             "_txtcam8"; 
              _txtcam8.Left =               20; 
              _txtcam8.Top =                185;
              _txtcam8.Width =              60;
              _txtcam8.Height =             20;
              _txtcam8.Text =               ""; 
              _txtcam8.BackColor =         Color.FromArgb(255,255,255);
              _txtcam8.ForeColor =         Color.FromArgb(0,0,0);
              _txtcam8.Enabled =            true; 
              _txtcam8.Visible =            true; 
              _txtcam8.Font =              new Font(_txtcam8.Font.Name, 8, _txtcam8.Font.Style);

              _txtcam8.multiline =         false;

              _txtcam8.AddEvents();

              _frmcampack.Controls.Add( _txtcam8 );
              htControls.Add("_txtcam8", _txtcam8);

              // Cam box for slot 7 at y 165.
              _txtcam7 = new CEnhancedTextBox(this);

              _txtcam7.name =             "_txtcam7"; 
              _txtcam7.Left =               20; 
              _txtcam7.Top =                165;
              _txtcam7.Width =              60;
              _txtcam7.Height =             20;
              _txtcam7.Text =               ""; 
              _txtcam7.BackColor =         Color.FromArgb(255,255,255);
              _txtcam7.ForeColor =         Color.FromArgb(0,0,0);
              _txtcam7.Enabled =            true; 
              _txtcam7.Visible =            true; 
              _txtcam7.Font =              new Font(_txtcam7.Font.Name, 8, _txtcam7.Font.Style);

              _txtcam7.multiline =         false;

              _txtcam7.AddEvents();

              _frmcampack.Controls.Add( _txtcam7 );
              htControls.Add("_txtcam7", _txtcam7);

              // Cam box for slot 6 at y 145.
              _txtcam6 = new CEnhancedTextBox(this);

              _txtcam6.name =             "_txtcam6"; 
              _txtcam6.Left =               20; 
              _txtcam6.Top =                145;
              _txtcam6.Width =              60;
              _txtcam6.Height =             20;
              _txtcam6.Text =               ""; 
              _txtcam6.BackColor =         Color.FromArgb(255,255,255);
              _txtcam6.ForeColor =         Color.FromArgb(0,0,0);
              _txtcam6.Enabled =            true; 
              _txtcam6.Visible =            true; 
              _txtcam6.Font =              new Font(_txtcam6.Font.Name, 8, _txtcam6.Font.Style);

              _txtcam6.multiline =         false;

              _txtcam6.AddEvents();

              _frmcampack.Controls.Add( _txtcam6 );
              htControls.Add("_txtcam6", _txtcam6);

              // Cam box for slot 5 at y 125.
              _txtcam5 = new CEnhancedTextBox(this);

              _txtcam5.name =             "_txtcam5"; 
              _txtcam5.Left =               20; 
              _txtcam5.Top =                125;
              _txtcam5.Width =              60;
              _txtcam5.Height =             20;
              _txtcam5.Text =               ""; 
              _txtcam5.BackColor =         Color.FromArgb(255,255,255);
              _txtcam5.ForeColor =         Color.FromArgb(0,0,0);
              _txtcam5.Enabled =            true; 
              _txtcam5.Visible =            true; 
              _txtcam5.Font =              new Font(_txtcam5.Font.Name, 8, _txtcam5.Font.Style);

              _txtcam5.multiline =         false;

              _txtcam5.AddEvents();

              _frmcampack.Controls.Add( _txtcam5 );
              htControls.Add("_txtcam5", _txtcam5);

              // Cam box for slot 4 at y 105.
              _txtcam4 = new CEnhancedTextBox(this);

              _txtcam4.name =             "_txtcam4"; 
              _txtcam4.Left =               20; 
              _txtcam4.Top =                105;
              _txtcam4.Width =              60;
              _txtcam4.Height =             20;
              _txtcam4.Text =               ""; 
              _txtcam4.BackColor =         Color.FromArgb(255,255,255);
              _txtcam4.ForeColor =         Color.FromArgb(0,0,0);
              _txtcam4.Enabled =            true; 
              _txtcam4.Visible =            true; 
              _txtcam4.Font =              new Font(_txtcam4.Font.Name, 8, _txtcam4.Font.Style);

              _txtcam4.multiline =         false;

              _txtcam4.AddEvents();

              _frmcampack.Controls.Add( _txtcam4 );
              htControls.Add("_txtcam4", _txtcam4);

              // Cam box for slot 3 at y 85.
              _txtcam3 = new CEnhancedTextBox(this);

              _txtcam3.name =             "_txtcam3"; 
              _txtcam3.Left =               20; 
              _txtcam3.Top =                85;
              _txtcam3.Width =              60;
              _txtcam3.Height =             20;
              _txtcam3.Text =               ""; 
              _txtcam3.BackColor =         Color.FromArgb(255,255,255);
              _txtcam3.ForeColor =         Color.FromArgb(0,0,0);
              _txtcam3.Enabled =            true; 
              _txtcam3.Visible =            true; 
              _txtcam3.Font =              new Font(_txtcam3.Font.Name, 8, _txtcam3.Font.Style);

              _txtcam3.multiline =         false;

              _txtcam3.AddEvents();

              _frmcampack.Controls.Add( _txtcam3 );
              htControls.Add("_txtcam3", _txtcam3);

              // Cam box for slot 2 at y 65.
              _txtcam2 = new CEnhancedTextBox(this);

              _txtcam2.name =             "_txtcam2"; 
              _txtcam2.Left =               20; 
              _txtcam2.Top =                65;
              _txtcam2.Width =              60;
              _txtcam2.Height =             20;
              _txtcam2.Text =               ""; 
              _txtcam2.BackColor =         Color.FromArgb(255,255,255);
              _txtcam2.ForeColor =         Color.FromArgb(0,0,0);
              _txtcam2.Enabled =            true; 
              _txtcam2.Visible =            true; 
              _txtcam2.Font =              new Font(_txtcam2.Font.Name, 8, _txtcam2.Font.Style);

              _txtcam2.multiline =         false;

              _txtcam2.AddEvents();

              _frmcampack.Controls.Add( _txtcam2 );
              htControls.Add("_txtcam2", _txtcam2);

              // Cam box for slot 1 at y 45. This completes the 24 slot boxes, three for each of
              // the eight rows.
              _txtcam1 = new CEnhancedTextBox(this);

              _txtcam1.name =             "_txtcam1"; 
              _txtcam1.Left =               20; 
              _txtcam1.Top =                45;
              _txtcam1.Width =              60;
              _txtcam1.Height =             20;
              _txtcam1.Text =               ""; 
              _txtcam1.BackColor =         Color.FromArgb(255,255,255);
              _txtcam1.ForeColor =         Color.FromArgb(0,0,0);
              _txtcam1.Enabled =            true; 
              _txtcam1.Visible =            true; 
              _txtcam1.Font =              new Font(_txtcam1.Font.Name, 8, _txtcam1.Font.Style);

              _txtcam1.multiline =         false;

              _txtcam1.AddEvents();

              _frmcampack.Controls.Add( _txtcam1 );
              htControls.Add("_txtcam1", _txtcam1);

              // The column captions sit at y 27 with height 15, ending at 42, just above slot 1 at
              // 45. They are yellow, unlike the green row labels. Tool starts at x 155, two pixels
              // right of the tool column at 153.
              _lbltool = new CEnhancedLabel(this);

              _lbltool.name =             "_lbltool"; 
              _lbltool.Left =               155; 
              _lbltool.Top =                27;
              _lbltool.Width =              60;
              _lbltool.Height =             15;
              _lbltool.Text =               "Tool"; 
              _lbltool.BackColor =         Color.FromArgb(255,255,0);
              _lbltool.ForeColor =         Color.FromArgb(0,0,0);
              _lbltool.Enabled =            true; 
              _lbltool.Visible =            true; 
              _lbltool.Font =              new Font(_lbltool.Font.Name, 9, _lbltool.Font.Style);


              _frmcampack.Controls.Add( _lbltool );
              htControls.Add("_lbltool", _lbltool);

              // CamAngle caption, x 90 to 155. It ends where the Tool caption begins.
              _lblcamangle = new CEnhancedLabel(this);

              _lblcamangle.name =             "_lblcamangle"; 
              _lblcamangle.Left =               90; 
              _lblcamangle.Top =                27;
              _lblcamangle.Width =              65;
              _lblcamangle.Height =             15;
              _lblcamangle.Text =               "CamAngle"; 
              _lblcamangle.BackColor =         Color.FromArgb(255,255,0);
              _lblcamangle.ForeColor =         Color.FromArgb(0,0,0);
              _lblcamangle.Enabled =            true; 
              _lblcamangle.Visible =            true; 
              _lblcamangle.Font =              new Font(_lblcamangle.Font.Name, 9, _lblcamangle.Font.Style);


              _frmcampack.Controls.Add( _lblcamangle );
              htControls.Add("_lblcamangle", _lblcamangle);

              // Cam caption, x 30 to 95. It reaches 5 pixels past the CamAngle caption's Left of
              // 90, so the two share a strip of pixels.
              _lblcam = new CEnhancedLabel(this);

              _lblcam.name =             "_lblcam"; 
              _lblcam.Left =               30; 
              _lblcam.Top =                27;
              _lblcam.Width =              65;
              _lblcam.Height =             15;
              _lblcam.Text =               "Cam"; 
              _lblcam.BackColor =         Color.FromArgb(255,255,0);
              _lblcam.ForeColor =         Color.FromArgb(0,0,0);
              _lblcam.Enabled =            true; 
              _lblcam.Visible =            true; 
              _lblcam.Font =              new Font(_lblcam.Font.Name, 9, _lblcam.Font.Style);


              _frmcampack.Controls.Add( _lblcam );
              htControls.Add("_lblcam", _lblcam);

              // The numbered row labels "1" to "8" sit at x 3, 15 wide and 20 high, each on the
              // same Top as its slot row. Their Text is fixed here and does not come from the
              // row's data.
              _lbl8 = new CEnhancedLabel(this);

              _lbl8.name =             "_lbl8"; 
              _lbl8.Left =               3; 
              _lbl8.Top =                185;
              _lbl8.Width =              15;
              _lbl8.Height =             20;
              _lbl8.Text =               "8"; 
              _lbl8.BackColor =         Color.FromArgb(128,255,128);
              _lbl8.ForeColor =         Color.FromArgb(0,0,0);
              _lbl8.Enabled =            true; 
              _lbl8.Visible =            true; 
              _lbl8.Font =              new Font(_lbl8.Font.Name, 9, _lbl8.Font.Style);


              _frmcampack.Controls.Add( _lbl8 );
              htControls.Add("_lbl8", _lbl8);

              // Row label "7" at y 165.
              _lbl7 = new CEnhancedLabel(this);

              _lbl7.name =             "_lbl7"; 
              _lbl7.Left =               3; 
              _lbl7.Top =                165;
              _lbl7.Width =              15;
              _lbl7.Height =             20;
              _lbl7.Text =               "7"; 
              _lbl7.BackColor =         Color.FromArgb(128,255,128);
              _lbl7.ForeColor =         Color.FromArgb(0,0,0);
              _lbl7.Enabled =            true; 
              _lbl7.Visible =            true; 
              _lbl7.Font =              new Font(_lbl7.Font.Name, 9, _lbl7.Font.Style);


              _frmcampack.Controls.Add( _lbl7 );
              htControls.Add("_lbl7", _lbl7);

              // Row label "6" at y 145.
              _lbl6 = new CEnhancedLabel(this);

              _lbl6.name =             "_lbl6"; 
              _lbl6.Left =               3; 
              _lbl6.Top =                145;
              _lbl6.Width =              15;
              _lbl6.Height =             20;
              _lbl6.Text =               "6"; 
              _lbl6.BackColor =         Color.FromArgb(128,255,128);
              _lbl6.ForeColor =         Color.FromArgb(0,0,0);
              _lbl6.Enabled =            true; 
              _lbl6.Visible =            true; 
              _lbl6.Font =              new Font(_lbl6.Font.Name, 9, _lbl6.Font.Style);


              _frmcampack.Controls.Add( _lbl6 );
              htControls.Add("_lbl6", _lbl6);

              // Row label "5" at y 125.
              _lbl5 = new CEnhancedLabel(this);

              _lbl5.name =             "_lbl5"; 
              _lbl5.Left =               3; 
              _lbl5.Top =                125;
              _lbl5.Width =              15;
              _lbl5.Height =             20;
              _lbl5.Text =               "5"; 
              _lbl5.BackColor =         Color.FromArgb(128,255,128);
              _lbl5.ForeColor =         Color.FromArgb(0,0,0);
              _lbl5.Enabled =            true; 
              _lbl5.Visible =            true; 
              _lbl5.Font =              new Font(_lbl5.Font.Name, 9, _lbl5.Font.Style);


              _frmcampack.Controls.Add( _lbl5 );
              htControls.Add("_lbl5", _lbl5);

              // Row label "4" at y 105.
              _lbl4 = new CEnhancedLabel(this);

              _lbl4.name =             "_lbl4"; 
              _lbl4.Left =               3; 
              _lbl4.Top =                105;
              _lbl4.Width =              15;
              _lbl4.Height =             20;
              _lbl4.Text =               "4"; 
              _lbl4.BackColor =         Color.FromArgb(128,255,128);
              _lbl4.ForeColor =         Color.FromArgb(0,0,0);
              _lbl4.Enabled =            true; 
              _lbl4.Visible =            true; 
              _lbl4.Font =              new Font(_lbl4.Font.Name, 9, _lbl4.Font.Style);


              _frmcampack.Controls.Add( _lbl4 );
              htControls.Add("_lbl4", _lbl4);

              // Row label "3" at y 85.
              _lbl3 = new CEnhancedLabel(this);

              _lbl3.name =             "_lbl3"; 
              _lbl3.Left =               3; 
              _lbl3.Top =                85;
              _lbl3.Width =              15;
              _lbl3.Height =             20;
              _lbl3.Text =               "3"; 
              _lbl3.BackColor =         Color.FromArgb(128,255,128);
              _lbl3.ForeColor =         Color.FromArgb(0,0,0);
              _lbl3.Enabled =            true; 
              _lbl3.Visible =            true; 
              _lbl3.Font =              new Font(_lbl3.Font.Name, 9, _lbl3.Font.Style);


              _frmcampack.Controls.Add( _lbl3 );
              htControls.Add("_lbl3", _lbl3);

              // "1" is created before "2", breaking the descending order used for the other
              // labels. Only their order in Controls is affected, because each label's Top still
              // places it on its own row, y 45 for "1" and y 65 for "2".
              _lbl1 = new CEnhancedLabel(this);

              _lbl1.name =             "_lbl1"; 
              _lbl1.Left =               3; 
              _lbl1.Top =                45;
              _lbl1.Width =              15;
              _lbl1.Height =             20;
              _lbl1.Text =               "1"; 
              _lbl1.BackColor =         Color.FromArgb(128,255,128);
              _lbl1.ForeColor =         Color.FromArgb(0,0,0);
              _lbl1.Enabled =            true; 
              _lbl1.Visible =            true; 
              _lbl1.Font =              new Font(_lbl1.Font.Name, 9, _lbl1.Font.Style);


              _frmcampack.Controls.Add( _lbl1 );
              htControls.Add("_lbl1", _lbl1);

              _lbl2 = new CEnhancedLabel(this);

              _lbl2.name =             "_lbl2"; 
              _lbl2.Left =               3; 
              _lbl2.Top =                65;
              _lbl2.Width =              15;
              _lbl2.Height =             20;
              _lbl2.Text =               "2"; 
              _lbl2.BackColor =         Color.FromArgb(128,255,128);
              _lbl2.ForeColor =         Color.FromArgb(0,0,0);
              _lbl2.Enabled =            true; 
              _lbl2.Visible =            true; 
              _lbl2.Font =              new Font(_lbl2.Font.Name, 9, _lbl2.Font.Style);


              _frmcampack.Controls.Add( _lbl2 );
              htControls.Add("_lbl2", _lbl2);

              // First top-level menu on _frmcampack. Its six items, UpDate, Insert, Delete, Clear,
              // Sort and Close, each name "_mnutools" as their parent and each has a click key in
              // htSubs.
              _mnutools = new CEnhancedMenu(this);

              _mnutools.name =             "_mnutools"; 
              _mnutools.Text =              "Tools"; 
              _mnutools.Enabled =          true; 
              _mnutools.Checked =          false; 

              _mnutools.AddToObject( "_frmcampack" );
              _mnutools.AddEvents();
              htControls.Add("_mnutools", _mnutools);

              // Same caption as the record form's UpDate button, but a separate object with its
              // own handler key, "_mnuupdate_click".
              _mnuupdate = new CEnhancedMenu(this);

              _mnuupdate.name =             "_mnuupdate"; 
              _mnuupdate.Text =              "UpDate"; 
              _mnuupdate.Enabled =          true; 
              _mnuupdate.Checked =          false; 

              _mnuupdate.AddToObject( "_mnutools" );
              _mnuupdate.AddEvents();
              htControls.Add("_mnuupdate", _mnuupdate);

              // Tools item "Insert", registered as "_mnuinsert_click".
              _mnuinsert = new CEnhancedMenu(this);

              _mnuinsert.name =             "_mnuinsert"; 
              _mnuinsert.Text =              "Insert"; 
              _mnuinsert.Enabled =          true; 
              _mnuinsert.Checked =          false; 

              _mnuinsert.AddToObject( "_mnutools" );
              _mnuinsert.AddEvents();
              htControls.Add("_mnuinsert", _mnuinsert);

              // Tools item "Delete". It is the _mnudelete whose handler is the first entry added
              // to htSubs.
              _mnudelete = new CEnhancedMenu(this);

              _mnudelete.name =             "_mnudelete"; 
              _mnudelete.Text =              "Delete"; 
              _mnudelete.Enabled =          true; 
              _mnudelete.Checked =          false; 

              _mnudelete.AddToObject( "_mnutools" );
              _mnudelete.AddEvents();
              htControls.Add("_mnudelete", _mnudelete);

              // Tools item "Clear", registered as "_mnuclear_click". It is distinct from
              // _mnuvisclear on the visual aid form.
              _mnuclear = new CEnhancedMenu(this);

              _mnuclear.name =             "_mnuclear"; 
              _mnuclear.Text =              "Clear"; 
              _mnuclear.Enabled =          true; 
              _mnuclear.Checked =          false; 

              _mnuclear.AddToObject( "_mnutools" );
              _mnuclear.AddEvents();
              htControls.Add("_mnuclear", _mnuclear);

              // Tools item "Sort", registered as "_mnusort_click".
              _mnusort = new CEnhancedMenu(this);

              _mnusort.name =             "_mnusort"; 
              _mnusort.Text =              "Sort"; 
              _mnusort.Enabled =          true; 
              _mnusort.Checked =          false; 

              _mnusort.AddToObject( "_mnutools" );
              _mnusort.AddEvents();
              htControls.Add("_mnusort", _mnusort);

              // Last Tools item, registered as "_mnuclose_click".
              _mnuclose = new CEnhancedMenu(this);

              _mnuclose.name =             "_mnuclose"; 
              _mnuclose.Text =              "Close"; 
              _mnuclose.Enabled =          true; 
              _mnuclose.Checked =          false; 

              _mnuclose.AddToObject( "_mnutools" );
              _mnuclose.AddEvents();
              htControls.Add("_mnuclose", _mnuclose);

              // Second top-level menu on _frmcampack, attached after Tools. Its items are Open,
              // Save and VisualAid.
              _mnufile = new CEnhancedMenu(this);

              _mnufile.name =             "_mnufile"; 
              _mnufile.Text =              "File"; 
              _mnufile.Enabled =          true; 
              _mnufile.Checked =          false; 

              _mnufile.AddToObject( "_frmcampack" );
              _mnufile.AddEvents();
              htControls.Add("_mnufile", _mnufile);

              // File item "Open", registered as "_mnuopen_click".
              _mnuopen = new CEnhancedMenu(this);

              _mnuopen.name =             "_mnuopen"; 
              _mnuopen.Text =              "Open"; 
              _mnuopen.Enabled =          true; 
              _mnuopen.Checked =          false; 

              _mnuopen.AddToObject( "_mnufile" );
              _mnuopen.AddEvents();
              htControls.Add("_mnuopen", _mnuopen);

              // File item "Save", registered as "_mnusave_click".
              _mnusave = new CEnhancedMenu(this);

              _mnusave.name =             "_mnusave"; 
              _mnusave.Text =              "Save"; 
              _mnusave.Enabled =          true; 
              _mnusave.Checked =          false; 

              _mnusave.AddToObject( "_mnufile" );
              _mnusave.AddEvents();
              htControls.Add("_mnusave", _mnusave);

              // Its caption matches the Text of _frmvisualaid; its handler is
              // "_mnuvisualaid_click".
              _mnuvisualaid = new CEnhancedMenu(this);

              _mnuvisualaid.name =             "_mnuvisualaid"; 
              _mnuvisualaid.Text =              "VisualAid"; 
              _mnuvisualaid.Enabled =          true; 
              _mnuvisualaid.Checked =          false; 

              _mnuvisualaid.AddToObject( "_mnufile" );
              _mnuvisualaid.AddEvents();
              htControls.Add("_mnuvisualaid", _mnuvisualaid);

              // The menu form holds a single column of four gray buttons, all at x 55 to 170, at y
              // 20, 45, 70 and 95 with a pitch of 25.
              _frmmenu = new CEnhancedForm(this);

              _frmmenu.name =             "_frmmenu"; 
              _frmmenu.Text =               "Menu"; 
              _frmmenu.BackColor =        Color.FromArgb(220,220,220);
              _frmmenu.graphics.FillRectangle(new SolidBrush(_frmmenu.BackColor),0,0,_frmmenu.Width,_frmmenu.Height);
              _frmmenu.AddEvents();
              htControls.Add("_frmmenu", _frmmenu);

              // Top button at y 20, registered as "_btnwrktool_click".
              _btnwrktool = new CEnhancedButton(this);

              _btnwrktool.name =             "_btnwrktool"; 
              _btnwrktool.Left =               55; 
              _btnwrktool.Top =                20;
              _btnwrktool.Width =              115;
              _btnwrktool.Height =             20;
              _btnwrktool.Text =               "Work Tools"; 
              _btnwrktool.BackColor =         Color.FromArgb(212,208,200);
              _btnwrktool.ForeColor =         Color.FromArgb(0,0,0);
              _btnwrktool.Enabled =            true; 
              _btnwrktool.Visible =            true; 
              _btnwrktool.Font =              new Font(_btnwrktool.Font.Name, 9, _btnwrktool.Font.Style);

              _btnwrktool.AddEvents();

              _frmmenu.Controls.Add( _btnwrktool );
              htControls.Add("_btnwrktool", _btnwrktool);

              // Second button at y 45. It is the _btncamdata named in htSubs, not _btncamdataexit
              // on _frmcamdata.
              _btncamdata = new CEnhancedButton(this);

              _btncamdata.name =             "_btncamdata"; 
              _btncamdata.Left =               55; 
              _btncamdata.Top =                45;
              _btncamdata.Width =              115;
              _btncamdata.Height =             20;
              _btncamdata.Text =               "CamData"; 
              _btncamdata.BackColor =         Color.FromArgb(212,208,200);
              _btncamdata.ForeColor =         Color.FromArgb(0,0,0);
              _btncamdata.Enabled =            true; 
              _btncamdata.Visible =            true; 
              _btncamdata.Font =              new Font(_btncamdata.Font.Name, 9, _btncamdata.Font.Style);

              _btncamdata.AddEvents();

              _frmmenu.Controls.Add( _btncamdata );
              htControls.Add("_btncamdata", _btncamdata);

              // Created third but placed lowest, at y 95. Screen order is set by Top alone, so
              // SpringData, created after it, still appears above it at y 70.
              _btnclosemain = new CEnhancedButton(this);

              _btnclosemain.name =             "_btnclosemain"; 
              _btnclosemain.Left =               55; 
              _btnclosemain.Top =                95;
              _btnclosemain.Width =              115;
              _btnclosemain.Height =             20;
              _btnclosemain.Text =               "Close"; 
              _btnclosemain.BackColor =         Color.FromArgb(212,208,200);
              _btnclosemain.ForeColor =         Color.FromArgb(0,0,0);
              _btnclosemain.Enabled =            true; 
              _btnclosemain.Visible =            true; 
              _btnclosemain.Font =              new Font(_btnclosemain.Font.Name, 9, _btnclosemain.Font.Style);

              _btnclosemain.AddEvents();

              _frmmenu.Controls.Add( _btnclosemain );
              htControls.Add("_btnclosemain", _btnclosemain);

              // SpringData button at y 70. Its name and key keep the spelling "sprint".
              _btnsprintdata = new CEnhancedButton(this);

              _btnsprintdata.name =             "_btnsprintdata"; 
              _btnsprintdata.Left =               55; 
              _btnsprintdata.Top =                70;
              _btnsprintdata.Width =              115;
              _btnsprintdata.Height =             20;
              _btnsprintdata.Text =               "SpringData"; 
              _btnsprintdata.BackColor =         Color.FromArgb(212,208,200);
              _btnsprintdata.ForeColor =         Color.FromArgb(0,0,0);
              _btnsprintdata.Enabled =            true; 
              _btnsprintdata.Visible =            true; 
              _btnsprintdata.Font =              new Font(_btnsprintdata.Font.Name, 9, _btnsprintdata.Font.Style);

              _btnsprintdata.AddEvents();

              _frmmenu.Controls.Add( _btnsprintdata );
              htControls.Add("_btnsprintdata", _btnsprintdata);

              // The free position form uses 192,192,192, a darker gray than the 220,220,220 of the
              // other gray forms. Its two panels and most of its labels use the same color, so
              // they blend into the background.
              _frmfreeposi = new CEnhancedForm(this);

              _frmfreeposi.name =             "_frmfreeposi"; 
              _frmfreeposi.Text =               "Free Position"; 
              _frmfreeposi.BackColor =        Color.FromArgb(192,192,192);
              _frmfreeposi.graphics.FillRectangle(new SolidBrush(_frmfreeposi.BackColor),0,0,_frmfreeposi.Width,_frmfreeposi.Height);
              _frmfreeposi.AddEvents();
              htControls.Add("_frmfreeposi", _frmfreeposi);

              // Not a control. An empty ArrayList is created and stored in htControls next to the
              // controls, so the table holds plain objects as well as UI elements. Nothing in this
              // method adds items to it.
              _altextdata = new ArrayList();
              htControls.Add("_altextdata", _altextdata);

              // _pnlspc covers x 110 to 240 and y 5 to 195. It holds seven label and box rows for
              // Data 1 to 5, Aver and Diff.
              _pnlspc = new CEnhancedPanel(this);

              _pnlspc.name =             "_pnlspc"; 
              _pnlspc.Left =               110; 
              _pnlspc.Top =                5;
              _pnlspc.Width =              130;
              _pnlspc.Height =             190;
              _pnlspc.BackColor =          Color.FromArgb(192,192,192);
              _pnlspc.Enabled =            true; 
              // Starts hidden. Its labels and boxes are set Visible true but sit inside it, so
              // they stay out of view until the panel itself is shown.
              _pnlspc.Visible =            false; 

              _pnlspc.AddEvents();

              _frmfreeposi.Controls.Add( _pnlspc );
              htControls.Add("_pnlspc", _pnlspc);

              // Panel labels sit at x 5 with rows at y 5, 30, 55, 80, 105, 130 and 155, a pitch of
              // 25, and are created from the bottom (Diff) up. Each box below shares its label's
              // Top and starts at x 45, five pixels after the label ends at 5+35=40.
              _lbldiff = new CEnhancedLabel(this);

              _lbldiff.name =             "_lbldiff"; 
              _lbldiff.Left =               5; 
              _lbldiff.Top =                155;
              _lbldiff.Width =              35;
              _lbldiff.Height =             20;
              _lbldiff.Text =               "Diff"; 
              _lbldiff.BackColor =         Color.FromArgb(192,192,192);
              _lbldiff.ForeColor =         Color.FromArgb(0,0,0);
              _lbldiff.Enabled =            true; 
              _lbldiff.Visible =            true; 
              _lbldiff.Font =              new Font(_lbldiff.Font.Name, 9, _lbldiff.Font.Style);


              // Coordinates of anything added to _pnlspc.Controls are measured from the panel's
              // corner, not the form's. This label's y 155 is therefore 5+155=160 on the form.
              _pnlspc.Controls.Add( _lbldiff );
              htControls.Add("_lbldiff", _lbldiff);

              // "Aver" row at y 130; it pairs with _txtaver.
              _lblaver = new CEnhancedLabel(this);

              _lblaver.name =             "_lblaver"; 
              _lblaver.Left =               5; 
              _lblaver.Top =                130;
              _lblaver.Width =              35;
              _lblaver.Height =             20;
              _lblaver.Text =               "Aver"; 
              _lblaver.BackColor =         Color.FromArgb(192,192,192);
              _lblaver.ForeColor =         Color.FromArgb(0,0,0);
              _lblaver.Enabled =            true; 
              _lblaver.Visible =            true; 
              _lblaver.Font =              new Font(_lblaver.Font.Name, 9, _lblaver.Font.Style);


              _pnlspc.Controls.Add( _lblaver );
              htControls.Add("_lblaver", _lblaver);

              // The five Data labels all have the text "Data" and differ only in Top, y 105 for
              // _lbldat5 down to y 5 for _lbldat1.
              _lbldat5 = new CEnhancedLabel(this);

              _lbldat5.name =             "_lbldat5"; 
              _lbldat5.Left =               5; 
              _lbldat5.Top =                105;
              _lbldat5.Width =              35;
              _lbldat5.Height =             20;
              _lbldat5.Text =               "Data"; 
              _lbldat5.BackColor =         Color.FromArgb(192,192,192);
              _lbldat5.ForeColor =         Color.FromArgb(0,0,0);
              _lbldat5.Enabled =            true; 
              _lbldat5.Visible =            true; 
              _lbldat5.Font =              new Font(_lbldat5.Font.Name, 9, _lbldat5.Font.Style);


              _pnlspc.Controls.Add( _lbldat5 );
              htControls.Add("_lbldat5", _lbldat5);

              // "Data" row at y 80; it pairs with _txtdat4.
              _lbldat4 = new CEnhancedLabel(this);

              _lbldat4.name =             "_lbldat4"; 
              _lbldat4.Left =               5; 
              _lbldat4.Top =                80;
              _lbldat4.Width =              35;
              _lbldat4.Height =             20;
              _lbldat4.Text =               "Data"; 
              _lbldat4.BackColor =         Color.FromArgb(192,192,192);
              _lbldat4.ForeColor =         Color.FromArgb(0,0,0);
              _lbldat4.Enabled =            true; 
              _lbldat4.Visible =            true; 
              _lbldat4.Font =              new Font(_lbldat4.Font.Name, 9, _lbldat4.Font.Style);


              _pnlspc.Controls.Add( _lbldat4 );
              htControls.Add("_lbldat4", _lbldat4);

              // "Data" row at y 55; it pairs with _txtdat3.
              _lbldat3 = new CEnhancedLabel(this);

              _lbldat3.name =             "_lbldat3"; 
              _lbldat3.Left =               5; 
              _lbldat3.Top =                55;
              _lbldat3.Width =              35;
              _lbldat3.Height =             20;
              _lbldat3.Text =               "Data"; 
              _lbldat3.BackColor =         Color.FromArgb(192,192,192);
              _lbldat3.ForeColor =         Color.FromArgb(0,0,0);
              _lbldat3.Enabled =            true; 
              _lbldat3.Visible =            true; 
              _lbldat3.Font =              new Font(_lbldat3.Font.Name, 9, _lbldat3.Font.Style);


              _pnlspc.Controls.Add( _lbldat3 );
              htControls.Add("_lbldat3", _lbldat3);

              // "Data" row at y 30; it pairs with _txtdat2.
              _lbldat2 = new CEnhancedLabel(this);

              _lbldat2.name =             "_lbldat2"; 
              _lbldat2.Left =               5; 
              _lbldat2.Top =                30;
              _lbldat2.Width =              35;
              _lbldat2.Height =             20;
              _lbldat2.Text =               "Data"; 
              _lbldat2.BackColor =         Color.FromArgb(192,192,192);
              _lbldat2.ForeColor =         Color.FromArgb(0,0,0);
              _lbldat2.Enabled =            true; 
              _lbldat2.Visible =            true; 
              _lbldat2.Font =              new Font(_lbldat2.Font.Name, 9, _lbldat2.Font.Style);


              _pnlspc.Controls.Add( _lbldat2 );
              htControls.Add("_lbldat2", _lbldat2);

              // Top "Data" row at y 5; it pairs with _txtdat1.
              _lbldat1 = new CEnhancedLabel(this);

              _lbldat1.name =             "_lbldat1"; 
              _lbldat1.Left =               5; 
              _lbldat1.Top =                5;
              _lbldat1.Width =              35;
              _lbldat1.Height =             20;
              _lbldat1.Text =               "Data"; 
              _lbldat1.BackColor =         Color.FromArgb(192,192,192);
              _lbldat1.ForeColor =         Color.FromArgb(0,0,0);
              _lbldat1.Enabled =            true; 
              _lbldat1.Visible =            true; 
              _lbldat1.Font =              new Font(_lbldat1.Font.Name, 9, _lbldat1.Font.Style);


              _pnlspc.Controls.Add( _lbldat1 );
              htControls.Add("_lbldat1", _lbldat1);

              // A second empty ArrayList stored in htControls alongside _altextdata. As with the
              // first, this method only creates and registers it.
              _altextbox = new ArrayList();
              htControls.Add("_altextbox", _altextbox);

              // Three orange buttons share x 30 to 85: Calc at y 115, Clear at y 135 and Done at y
              // 155, stacked with no gap (115+20=135, 135+20=155). They are created from Done
              // upward.
              _btndonefrepos = new CEnhancedButton(this);

              _btndonefrepos.name =             "_btndonefrepos"; 
              _btndonefrepos.Left =               30; 
              _btndonefrepos.Top =                155;
              _btndonefrepos.Width =              55;
              _btndonefrepos.Height =             20;
              _btndonefrepos.Text =               "Done"; 
              _btndonefrepos.BackColor =         Color.FromArgb(255,128,0);
              _btndonefrepos.ForeColor =         Color.FromArgb(0,0,0);
              _btndonefrepos.Enabled =            true; 
              _btndonefrepos.Visible =            true; 
              _btndonefrepos.Font =              new Font(_btndonefrepos.Font.Name, 9, _btndonefrepos.Font.Style);

              _btndonefrepos.AddEvents();

              _frmfreeposi.Controls.Add( _btndonefrepos );
              htControls.Add("_btndonefrepos", _btndonefrepos);

              // Middle button of the stack, registered as "_btnclearfrepos_click".
              _btnclearfrepos = new CEnhancedButton(this);

              _btnclearfrepos.name =             "_btnclearfrepos"; 
              _btnclearfrepos.Left =               30; 
              _btnclearfrepos.Top =                135;
              _btnclearfrepos.Width =              55;
              _btnclearfrepos.Height =             20;
              _btnclearfrepos.Text =               "Clear"; 
              _btnclearfrepos.BackColor =         Color.FromArgb(255,128,0);
              _btnclearfrepos.ForeColor =         Color.FromArgb(0,0,0);
              _btnclearfrepos.Enabled =            true; 
              _btnclearfrepos.Visible =            true; 
              _btnclearfrepos.Font =              new Font(_btnclearfrepos.Font.Name, 9, _btnclearfrepos.Font.Style);

              _btnclearfrepos.AddEvents();

              _frmfreeposi.Controls.Add( _btnclearfrepos );
              htControls.Add("_btnclearfrepos", _btnclearfrepos);

              // Top button of the stack, registered as "_btncalcfrepos_click". It sits 15 pixels
              // below the keypad's bottom edge at 100.
              _btncalcfrepos = new CEnhancedButton(this);

              _btncalcfrepos.name =             "_btncalcfrepos"; 
              _btncalcfrepos.Left =               30; 
              _btncalcfrepos.Top =                115;
              _btncalcfrepos.Width =              55;
              _btncalcfrepos.Height =             20;
              _btncalcfrepos.Text =               "Calc"; 
              _btncalcfrepos.BackColor =         Color.FromArgb(255,128,0);
              _btncalcfrepos.ForeColor =         Color.FromArgb(0,0,0);
              _btncalcfrepos.Enabled =            true; 
              _btncalcfrepos.Visible =            true; 
              _btncalcfrepos.Font =              new Font(_btncalcfrepos.Font.Name, 9, _btncalcfrepos.Font.Style);

              _btncalcfrepos.AddEvents();

              _frmfreeposi.Controls.Add( _btncalcfrepos );
              htControls.Add("_btncalcfrepos", _btncalcfrepos);

              // The cyan keypad uses columns at x 10, 35, 60 and 85 (width 25) and rows at y 20,
              // 40, 60 and 80 (height 20). Rows read 7 8 9 "<-", then 4 5 6 "C", then 1 2 3 "Tab",
              // then 0 and ".". Tab is 40 tall, so it covers both y 60 and y 80 in the fourth
              // column.
              _btntabf = new CEnhancedButton(this);

              _btntabf.name =             "_btntabf"; 
              _btntabf.Left =               85; 
              _btntabf.Top =                60;
              _btntabf.Width =              25;
              _btntabf.Height =             40;
              _btntabf.Text =               "Tab"; 
              _btntabf.BackColor =         Color.FromArgb(0,255,255);
              _btntabf.ForeColor =         Color.FromArgb(0,0,0);
              _btntabf.Enabled =            true; 
              _btntabf.Visible =            true; 
              // Tab is the only keypad button with a 7 point font, so its caption fits the 25
              // pixel width.
              _btntabf.Font =              new Font(_btntabf.Font.Name, 7, _btntabf.Font.Style);

              _btntabf.AddEvents();

              _frmfreeposi.Controls.Add( _btntabf );
              htControls.Add("_btntabf", _btntabf);

              // The "." key, at x 60 and y 80, sits in the third column of the bottom row, under
              // "3".
              _btn11f = new CEnhancedButton(this);

              _btn11f.name =             "_btn11f"; 
              _btn11f.Left =               60; 
              _btn11f.Top =                80;
              _btn11f.Width =              25;
              _btn11f.Height =             20;
              _btn11f.Text =               "."; 
              _btn11f.BackColor =         Color.FromArgb(0,255,255);
              _btn11f.ForeColor =         Color.FromArgb(0,0,0);
              _btn11f.Enabled =            true; 
              _btn11f.Visible =            true; 
              _btn11f.Font =              new Font(_btn11f.Font.Name, 9, _btn11f.Font.Style);

              _btn11f.AddEvents();

              _frmfreeposi.Controls.Add( _btn11f );
              htControls.Add("_btn11f", _btn11f);

              // The "3" key, at x 60 and y 60.
              _btn3f = new CEnhancedButton(this);

              _btn3f.name =             "_btn3f"; 
              _btn3f.Left =               60; 
              _btn3f.Top =                60;
              _btn3f.Width =              25;
              _btn3f.Height =             20;
              _btn3f.Text =               "3"; 
              _btn3f.BackColor =         Color.FromArgb(0,255,255);
              _btn3f.ForeColor =         Color.FromArgb(0,0,0);
              _btn3f.Enabled =            true; 
              _btn3f.Visible =            true; 
              _btn3f.Font =              new Font(_btn3f.Font.Name, 9, _btn3f.Font.Style);

              _btn3f.AddEvents();

              _frmfreeposi.Controls.Add( _btn3f );
              htControls.Add("_btn3f", _btn3f);

              // The "2" key, at x 35 and y 60.
              _btn2f = new CEnhancedButton(this);

              _btn2f.name =             "_btn2f"; 
              _btn2f.Left =               35; 
              _btn2f.Top =                60;
              _btn2f.Width =              25;
              _btn2f.Height =             20;
              _btn2f.Text =               "2"; 
              _btn2f.BackColor =         Color.FromArgb(0,255,255);
              _btn2f.ForeColor =         Color.FromArgb(0,0,0);
              _btn2f.Enabled =            true; 
              _btn2f.Visible =            true; 
              _btn2f.Font =              new Font(_btn2f.Font.Name, 9, _btn2f.Font.Style);

              _btn2f.AddEvents();

              _frmfreeposi.Controls.Add( _btn2f );
              htControls.Add("_btn2f", _btn2f);

              // The "C" key in the fourth column at y 40, between "<-" above it and Tab below it.
              _btncf = new CEnhancedButton(this);

              _btncf.name =             "_btncf"; 
              _btncf.Left =               85; 
              _btncf.Top =                40;
              _btncf.Width =              25;
              _btncf.Height =             20;
              _btncf.Text =               "C"; 
              _btncf.BackColor =         Color.FromArgb(0,255,255);
              _btncf.ForeColor =         Color.FromArgb(0,0,0);
              _btncf.Enabled =            true; 
              _btncf.Visible =            true; 
              _btncf.Font =              new Font(_btncf.Font.Name, 9, _btncf.Font.Style);

              _btncf.AddEvents();

              _frmfreeposi.Controls.Add( _btncf );
              htControls.Add("_btncf", _btncf);

              // The "6" key, at x 60 and y 40.
              _btn6f = new CEnhancedButton(this);

              _btn6f.name =             "_btn6f"; 
              _btn6f.Left =               60; 
              _btn6f.Top =                40;
              _btn6f.Width =              25;
              _btn6f.Height =             20;
              _btn6f.Text =               "6"; 
              _btn6f.BackColor =         Color.FromArgb(0,255,255);
              _btn6f.ForeColor =         Color.FromArgb(0,0,0);
              _btn6f.Enabled =            true; 
              _btn6f.Visible =            true; 
              _btn6f.Font =              new Font(_btn6f.Font.Name, 9, _btn6f.Font.Style);

              _btn6f.AddEvents();

              _frmfreeposi.Controls.Add( _btn6f );
              htControls.Add("_btn6f", _btn6f);

              // The "5" key, at x 35 and y 40.
              _btn5f = new CEnhancedButton(this);

              _btn5f.name =             "_btn5f"; 
              _btn5f.Left =               35; 
              _btn5f.Top =                40;
              _btn5f.Width =              25;
              _btn5f.Height =             20;
              _btn5f.Text =               "5"; 
              _btn5f.BackColor =         Color.FromArgb(0,255,255);
              _btn5f.ForeColor =         Color.FromArgb(0,0,0);
              _btn5f.Enabled =            true; 
              _btn5f.Visible =            true; 
              _btn5f.Font =              new Font(_btn5f.Font.Name, 9, _btn5f.Font.Style);

              _btn5f.AddEvents();

              _frmfreeposi.Controls.Add( _btn5f );
              htControls.Add("_btn5f", _btn5f);

              // The backspace key "<-" at the top of the fourth column. Its right edge at
              // 85+25=110 is where _pnlspc begins, while _pnlfreepos begins at x 100, so that
              // panel shares its left 10 pixels with this column.
              _btnbsf = new CEnhancedButton(this);

              _btnbsf.name =             "_btnbsf"; 
              _btnbsf.Left =               85; 
              _btnbsf.Top =                20;
              _btnbsf.Width =              25;
              _btnbsf.Height =             20;
              _btnbsf.Text =               "<-"; 
              _btnbsf.BackColor =         Color.FromArgb(0,255,255);
              _btnbsf.ForeColor =         Color.FromArgb(0,0,0);
              _btnbsf.Enabled =            true; 
              _btnbsf.Visible =            true; 
              _btnbsf.Font =              new Font(_btnbsf.Font.Name, 9, _btnbsf.Font.Style);

              _btnbsf.AddEvents();

              _frmfreeposi.Controls.Add( _btnbsf );
              htControls.Add("_btnbsf", _btnbsf);

              // The "9" key, at x 60 and y 20.
              _btn9f = new CEnhancedButton(this);

              _btn9f.name =             "_btn9f"; 
              _btn9f.Left =               60; 
              _btn9f.Top =                20;
              _btn9f.Width =              25;
              _btn9f.Height =             20;
              _btn9f.Text =               "9"; 
              _btn9f.BackColor =         Color.FromArgb(0,255,255);
              _btn9f.ForeColor =         Color.FromArgb(0,0,0);
              _btn9f.Enabled =            true; 
              _btn9f.Visible =            true; 
              _btn9f.Font =              new Font(_btn9f.Font.Name, 9, _btn9f.Font.Style);

              _btn9f.AddEvents();

              _frmfreeposi.Controls.Add( _btn9f );
              htControls.Add("_btn9f", _btn9f);

              // The "8" key, at x 35 and y 20.
              _btn8f = new CEnhancedButton(this);

              _btn8f.name =             "_btn8f"; 
              _btn8f.Left =               35; 
              _btn8f.Top =                20;
              _btn8f.Width =              25;
              _btn8f.Height =             20;
              _btn8f.Text =               "8"; 
              _btn8f.BackColor =         Color.FromArgb(0,255,255);
              _btn8f.ForeColor =         Color.FromArgb(0,0,0);
              _btn8f.Enabled =            true; 
              _btn8f.Visible =            true; 
              _btn8f.Font =              new Font(_btn8f.Font.Name, 9, _btn8f.Font.Style);

              _btn8f.AddEvents();

              _frmfreeposi.Controls.Add( _btn8f );
              htControls.Add("_btn8f", _btn8f);

              // The "0" key is 50 wide, spanning x 10 to 60, the first two columns of the bottom
              // row, under "1" and "2".
              _btn10f = new CEnhancedButton(this);

              _btn10f.name =             "_btn10f"; 
              _btn10f.Left =               10; 
              _btn10f.Top =                80;
              _btn10f.Width =              50;
              _btn10f.Height =             20;
              _btn10f.Text =               "0"; 
              _btn10f.BackColor =         Color.FromArgb(0,255,255);
              _btn10f.ForeColor =         Color.FromArgb(0,0,0);
              _btn10f.Enabled =            true; 
              _btn10f.Visible =            true; 
              _btn10f.Font =              new Font(_btn10f.Font.Name, 9, _btn10f.Font.Style);

              _btn10f.AddEvents();

              _frmfreeposi.Controls.Add( _btn10f );
              htControls.Add("_btn10f", _btn10f);

              // The "1" key, at x 10 and y 60.
              _btn1f = new CEnhancedButton(this);

              _btn1f.name =             "_btn1f"; 
              _btn1f.Left =               10; 
              _btn1f.Top =                60;
              _btn1f.Width =              25;
              _btn1f.Height =             20;
              _btn1f.Text =               "1"; 
              _btn1f.BackColor =         Color.FromArgb(0,255,255);
              _btn1f.ForeColor =         Color.FromArgb(0,0,0);
              _btn1f.Enabled =            true; 
              _btn1f.Visible =            true; 
              _btn1f.Font =              new Font(_btn1f.Font.Name, 9, _btn1f.Font.Style);

              _btn1f.AddEvents();

              _frmfreeposi.Controls.Add( _btn1f );
              htControls.Add("_btn1f", _btn1f);

              // The "4" key, at x 10 and y 40.
              _btn4f = new CEnhancedButton(this);

              _btn4f.name =             "_btn4f"; 
              _btn4f.Left =               10; 
              _btn4f.Top =                40;
              _btn4f.Width =              25;
              _btn4f.Height =             20;
              _btn4f.Text =               "4"; 
              _btn4f.BackColor =         Color.FromArgb(0,255,255);
              _btn4f.ForeColor =         Color.FromArgb(0,0,0);
              _btn4f.Enabled =            true; 
              _btn4f.Visible =            true; 
              _btn4f.Font =              new Font(_btn4f.Font.Name, 9, _btn4f.Font.Style);

              _btn4f.AddEvents();

              _frmfreeposi.Controls.Add( _btn4f );
              htControls.Add("_btn4f", _btn4f);

              // The "7" key, top left at x 10 and y 20, the last keypad button created.
              _btn7f = new CEnhancedButton(this);

              _btn7f.name =             "_btn7f"; 
              _btn7f.Left =               10; 
              _btn7f.Top =                20;
              _btn7f.Width =              25;
              _btn7f.Height =             20;
              _btn7f.Text =               "7"; 
              _btn7f.BackColor =         Color.FromArgb(0,255,255);
              _btn7f.ForeColor =         Color.FromArgb(0,0,0);
              _btn7f.Enabled =            true; 
              _btn7f.Visible =            true; 
              _btn7f.Font =              new Font(_btn7f.Font.Name, 9, _btn7f.Font.Style);

              _btn7f.AddEvents();

              _frmfreeposi.Controls.Add( _btn7f );
              htControls.Add("_btn7f", _btn7f);

              // _pnlfreepos covers x 100 to 235 and y 14 to 149 and starts visible. Its area
              // overlaps _pnlspc (x 110 to 240, y 5 to 195), which starts hidden, so of the two
              // only this panel shows at first.
              _pnlfreepos = new CEnhancedPanel(this);

              _pnlfreepos.name =             "_pnlfreepos"; 
              _pnlfreepos.Left =               100; 
              _pnlfreepos.Top =                14;
              _pnlfreepos.Width =              135;
              _pnlfreepos.Height =             135;
              _pnlfreepos.BackColor =          Color.FromArgb(192,192,192);
              _pnlfreepos.Enabled =            true; 
              _pnlfreepos.Visible =            true; 

              _pnlfreepos.AddEvents();

              _frmfreeposi.Controls.Add( _pnlfreepos );
              htControls.Add("_pnlfreepos", _pnlfreepos);

              // Rows in this panel sit at y 5, 30, 55, 80 and 105, a pitch of 25. Each label at x
              // 10 or 15 shares its Top with a 75 wide box at x 55. This CoilCt label at y 30
              // pairs with _txtcoilcnt.
              _label27 = new CEnhancedLabel(this);

              _label27.name =             "_label27"; 
              _label27.Left =               10; 
              _label27.Top =                30;
              _label27.Width =              40;
              _label27.Height =             25;
              _label27.Text =               "CoilCt"; 
              _label27.BackColor =         Color.FromArgb(192,192,192);
              _label27.ForeColor =         Color.FromArgb(0,0,0);
              _label27.Enabled =            true; 
              _label27.Visible =            true; 
              _label27.Font =              new Font(_label27.Font.Name, 9, _label27.Font.Style);


              _pnlfreepos.Controls.Add( _label27 );
              htControls.Add("_label27", _label27);

              // The "Deg's" label at y 55 pairs with _txtdeg.
              _label28 = new CEnhancedLabel(this);

              _label28.name =             "_label28"; 
              _label28.Left =               10; 
              _label28.Top =                55;
              _label28.Width =              40;
              _label28.Height =             25;
              _label28.Text =               "Deg's"; 
              _label28.BackColor =         Color.FromArgb(192,192,192);
              _label28.ForeColor =         Color.FromArgb(0,0,0);
              _label28.Enabled =            true; 
              _label28.Visible =            true; 
              _label28.Font =              new Font(_label28.Font.Name, 9, _label28.Font.Style);


              _pnlfreepos.Controls.Add( _label28 );
              htControls.Add("_label28", _label28);

              // Total feed box at y 80. It is green (128,255,128), as is _txtangledeg below it,
              // while the boxes above, _txtdeg, _txtcoilcnt and _txtdia, are yellow. The panel
              // keeps the same two-color split as the Data rows in _pnlspc.
              _txttotalfeed = new CEnhancedTextBox(this);

              _txttotalfeed.name =             "_txttotalfeed"; 
              _txttotalfeed.Left =               55; 
              _txttotalfeed.Top =                80;
              _txttotalfeed.Width =              75;
              _txttotalfeed.Height =             22;
              _txttotalfeed.Text =               ""; 
              _txttotalfeed.BackColor =         Color.FromArgb(128,255,128);
              _txttotalfeed.ForeColor =         Color.FromArgb(0,0,0);
              _txttotalfeed.Enabled =            true; 
              _txttotalfeed.Visible =            true; 
              _txttotalfeed.Font =              new Font(_txttotalfeed.Font.Name, 9, _txttotalfeed.Font.Style);

              _txttotalfeed.multiline =         false;

              _txttotalfeed.AddEvents();

              _pnlfreepos.Controls.Add( _txttotalfeed );
              htControls.Add("_txttotalfeed", _txttotalfeed);

              // Angle box at y 105, the lowest row in the panel. It ends at 105+22=127, inside the
              // panel's height of 135.
              _txtangledeg = new CEnhancedTextBox(this);

              _txtangledeg.name =             "_txtangledeg"; 
              _txtangledeg.Left =               55; 
              _txtangledeg.Top =                105;
              _txtangledeg.Width =              75;
              _txtangledeg.Height =             22;
              _txtangledeg.Text =               ""; 
              _txtangledeg.BackColor =         Color.FromArgb(128,255,128);
              _txtangledeg.ForeColor =         Color.FromArgb(0,0,0);
              _txtangledeg.Enabled =            true; 
              _txtangledeg.Visible =            true; 
              _txtangledeg.Font =              new Font(_txtangledeg.Font.Name, 9, _txtangledeg.Font.Style);

              _txtangledeg.multiline =         false;

              _txtangledeg.AddEvents();

              _pnlfreepos.Controls.Add( _txtangledeg );
              htControls.Add("_txtangledeg", _txtangledeg);

              // Degrees box at y 55, yellow like the other two upper boxes.
              _txtdeg = new CEnhancedTextBox(this);

              _txtdeg.name =             "_txtdeg"; 
              _txtdeg.Left =               55; 
              _txtdeg.Top =                55;
              _txtdeg.Width =              75;
              _txtdeg.Height =             22;
              _txtdeg.Text =               ""; 
              _txtdeg.BackColor =         Color.FromArgb(255,255,0);
              _txtdeg.ForeColor =         Color.FromArgb(0,0,0);
              _txtdeg.Enabled =            true; 
              _txtdeg.Visible =            true; 
              _txtdeg.Font =              new Font(_txtdeg.Font.Name, 9, _txtdeg.Font.Style);

              _txtdeg.multiline =         false;

              _txtdeg.AddEvents();

              _pnlfreepos.Controls.Add( _txtdeg );
              htControls.Add("_txtdeg", _txtdeg);

              // Coil count box at y 30, yellow.
              _txtcoilcnt = new CEnhancedTextBox(this);

              _txtcoilcnt.name =             "_txtcoilcnt"; 
              _txtcoilcnt.Left =               55; 
              _txtcoilcnt.Top =                30;
              _txtcoilcnt.Width =              75;
              _txtcoilcnt.Height =             22;
              _txtcoilcnt.Text =               ""; 
              _txtcoilcnt.BackColor =         Color.FromArgb(255,255,0);
              _txtcoilcnt.ForeColor =         Color.FromArgb(0,0,0);
              _txtcoilcnt.Enabled =            true; 
              _txtcoilcnt.Visible =            true; 
              _txtcoilcnt.Font =              new Font(_txtcoilcnt.Font.Name, 9, _txtcoilcnt.Font.Style);

              _txtcoilcnt.multiline =         false;

              _txtcoilcnt.AddEvents();

              _pnlfreepos.Controls.Add( _txtcoilcnt );
              htControls.Add("_txtcoilcnt", _txtcoilcnt);

              // Diameter box at y 5, the top row of the panel. The boxes in this column are
              // created from the bottom row upward.
              _txtdia = new CEnhancedTextBox(this);

              _txtdia.name =             "_txtdia"; 
              _txtdia.Left =               55; 
              _txtdia.Top =                5;
              _txtdia.Width =              75;
              _txtdia.Height =             22;
              _txtdia.Text =               ""; 
              _txtdia.BackColor =         Color.FromArgb(255,255,0);
              _txtdia.ForeColor =         Color.FromArgb(0,0,0);
              _txtdia.Enabled =            true; 
              _txtdia.Visible =            true; 
              _txtdia.Font =              new Font(_txtdia.Font.Name, 9, _txtdia.Font.Style);

              _txtdia.multiline =         false;

              _txtdia.AddEvents();

              _pnlfreepos.Controls.Add( _txtdia );
              htControls.Add("_txtdia", _txtdia);

              // The Angle label spans x 10 to 85, past the Left of 55 of its box _txtangledeg on
              // the same row. The two rectangles overlap, and the label was added to the panel
              // after the box.
              _label30 = new CEnhancedLabel(this);

              _label30.name =             "_label30"; 
              _label30.Left =               10; 
              _label30.Top =                105;
              _label30.Width =              75;
              _label30.Height =             25;
              _label30.Text =               "Angle"; 
              _label30.BackColor =         Color.FromArgb(192,192,192);
              _label30.ForeColor =         Color.FromArgb(0,0,0);
              _label30.Enabled =            true; 
              _label30.Visible =            true; 
              _label30.Font =              new Font(_label30.Font.Name, 9, _label30.Font.Style);


              _pnlfreepos.Controls.Add( _label30 );
              htControls.Add("_label30", _label30);

              // The Dia label starts at x 15 rather than 10 and is 75 wide, so it reaches x 90 on
              // the row of _txtdia, which starts at 55.
              _label26 = new CEnhancedLabel(this);

              _label26.name =             "_label26"; 
              _label26.Left =               15; 
              _label26.Top =                5;
              _label26.Width =              75;
              _label26.Height =             25;
              _label26.Text =               "Dia"; 
              _label26.BackColor =         Color.FromArgb(192,192,192);
              _label26.ForeColor =         Color.FromArgb(0,0,0);
              _label26.Enabled =            true; 
              _label26.Visible =            true; 
              _label26.Font =              new Font(_label26.Font.Name, 9, _label26.Font.Style);


              _pnlfreepos.Controls.Add( _label26 );
              htControls.Add("_label26", _label26);

              // The TotalFd label is 50 wide, so it ends at x 60, five pixels past its box's Left
              // of 55 on row y 80.
              _label29 = new CEnhancedLabel(this);

              _label29.name =             "_label29"; 
              _label29.Left =               10; 
              _label29.Top =                80;
              _label29.Width =              50;
              _label29.Height =             25;
              _label29.Text =               "TotalFd"; 
              _label29.BackColor =         Color.FromArgb(192,192,192);
              _label29.ForeColor =         Color.FromArgb(0,0,0);
              _label29.Enabled =            true; 
              _label29.Visible =            true; 
              _label29.Font =              new Font(_label29.Font.Name, 9, _label29.Font.Style);


              _pnlfreepos.Controls.Add( _label29 );
              htControls.Add("_label29", _label29);

              // Created after the _pnlfreepos children, but added to _pnlspc. Its coordinates (x
              // 45, y 155) are measured within that hidden panel, beside the Diff label.
              _txtdiff = new CEnhancedTextBox(this);

              _txtdiff.name =             "_txtdiff"; 
              _txtdiff.Left =               45; 
              _txtdiff.Top =                155;
              _txtdiff.Width =              75;
              _txtdiff.Height =             22;
              _txtdiff.Text =               ""; 
              _txtdiff.BackColor =         Color.FromArgb(128,255,128);
              _txtdiff.ForeColor =         Color.FromArgb(0,0,0);
              _txtdiff.Enabled =            true; 
              _txtdiff.Visible =            true; 
              _txtdiff.Font =              new Font(_txtdiff.Font.Name, 9, _txtdiff.Font.Style);

              _txtdiff.multiline =         false;

              _txtdiff.AddEvents();

              _pnlspc.Controls.Add( _txtdiff );
              htControls.Add("_txtdiff", _txtdiff);

              // The Aver box at y 130 in _pnlspc, green like _txtdiff.
              _txtaver = new CEnhancedTextBox(this);

              _txtaver.name =             "_txtaver"; 
              _txtaver.Left =               45; 
              _txtaver.Top =                130;
              _txtaver.Width =              75;
              _txtaver.Height =             22;
              _txtaver.Text =               ""; 
              _txtaver.BackColor =         Color.FromArgb(128,255,128);
              _txtaver.ForeColor =         Color.FromArgb(0,0,0);
              _txtaver.Enabled =            true; 
              _txtaver.Visible =            true; 
              _txtaver.Font =              new Font(_txtaver.Font.Name, 9, _txtaver.Font.Style);

              _txtaver.multiline =         false;

              _txtaver.AddEvents();

              _pnlspc.Controls.Add( _txtaver );
              htControls.Add("_txtaver", _txtaver);

              // The Data boxes are yellow and created from _txtdat5 at y 105 up to _txtdat1 at y
              // 5, matching the label rows above them.
              _txtdat5 = new CEnhancedTextBox(this);

              _txtdat5.name =             "_txtdat5"; 
              _txtdat5.Left =               45; 
              _txtdat5.Top =                105;
              _txtdat5.Width =              75;
              _txtdat5.Height =             22;
              _txtdat5.Text =               ""; 
              _txtdat5.BackColor =         Color.FromArgb(255,255,0);
              _txtdat5.ForeColor =         Color.FromArgb(0,0,0);
              _txtdat5.Enabled =            true; 
              _txtdat5.Visible =            true; 
              _txtdat5.Font =              new Font(_txtdat5.Font.Name, 9, _txtdat5.Font.Style);

              _txtdat5.multiline =         false;

              _txtdat5.AddEvents();

              _pnlspc.Controls.Add( _txtdat5 );
              htControls.Add("_txtdat5", _txtdat5);

              // Data box at y 80 in _pnlspc.
              _txtdat4 = new CEnhancedTextBox(this);

              _txtdat4.name =             "_txtdat4"; 
              _txtdat4.Left =               45; 
              _txtdat4.Top =                80;
              _txtdat4.Width =              75;
              _txtdat4.Height =             22;
              _txtdat4.Text =               ""; 
              _txtdat4.BackColor =         Color.FromArgb(255,255,0);
              _txtdat4.ForeColor =         Color.FromArgb(0,0,0);
              _txtdat4.Enabled =            true; 
              _txtdat4.Visible =            true; 
              _txtdat4.Font =              new Font(_txtdat4.Font.Name, 9, _txtdat4.Font.Style);

              _txtdat4.multiline =         false;

              _txtdat4.AddEvents();

              _pnlspc.Controls.Add( _txtdat4 );
              htControls.Add("_txtdat4", _txtdat4);

              // Data box at y 55 in _pnlspc.
              _txtdat3 = new CEnhancedTextBox(this);

              _txtdat3.name =             "_txtdat3"; 
              _txtdat3.Left =               45; 
              _txtdat3.Top =                55;
              _txtdat3.Width =              75;
              _txtdat3.Height =             22;
              _txtdat3.Text =               ""; 
              _txtdat3.BackColor =         Color.FromArgb(255,255,0);
              _txtdat3.ForeColor =         Color.FromArgb(0,0,0);
              _txtdat3.Enabled =            true; 
              _txtdat3.Visible =            true; 
              _txtdat3.Font =              new Font(_txtdat3.Font.Name, 9, _txtdat3.Font.Style);

              _txtdat3.multiline =         false;

              _txtdat3.AddEvents();

              _pnlspc.Controls.Add( _txtdat3 );
              htControls.Add("_txtdat3", _txtdat3);

              // Data box at y 30 in _pnlspc.
              _txtdat2 = new CEnhancedTextBox(this);

              _txtdat2.name =             "_txtdat2"; 
              _txtdat2.Left =               45; 
              _txtdat2.Top =                30;
              _txtdat2.Width =              75;
              _txtdat2.Height =             22;
              _txtdat2.Text =               ""; 
              _txtdat2.BackColor =         Color.FromArgb(255,255,0);
              _txtdat2.ForeColor =         Color.FromArgb(0,0,0);
              _txtdat2.Enabled =            true; 
              _txtdat2.Visible =            true; 
              _txtdat2.Font =              new Font(_txtdat2.Font.Name, 9, _txtdat2.Font.Style);

              _txtdat2.multiline =         false;

              _txtdat2.AddEvents();

              _pnlspc.Controls.Add( _txtdat2 );
              htControls.Add("_txtdat2", _txtdat2);

              // Top Data box at y 5. It ends at 45+75=120, inside the panel's width of 130.
              _txtdat1 = new CEnhancedTextBox(this);

              _txtdat1.name =             "_txtdat1"; 
              _txtdat1.Left =               45; 
              _txtdat1.Top =                5;
              _txtdat1.Width =              75;
              _txtdat1.Height =             22;
              _txtdat1.Text =               ""; 
              _txtdat1.BackColor =         Color.FromArgb(255,255,0);
              _txtdat1.ForeColor =         Color.FromArgb(0,0,0);
              _txtdat1.Enabled =            true; 
              _txtdat1.Visible =            true; 
              _txtdat1.Font =              new Font(_txtdat1.Font.Name, 9, _txtdat1.Font.Style);

              _txtdat1.multiline =         false;

              _txtdat1.AddEvents();

              _pnlspc.Controls.Add( _txtdat1 );
              htControls.Add("_txtdat1", _txtdat1);

              // Only top-level menu on _frmfreeposi. Its name has no key in htSubs; only its two
              // items do.
              _mnutoolmenu = new CEnhancedMenu(this);

              _mnutoolmenu.name =             "_mnutoolmenu"; 
              _mnutoolmenu.Text =              "ToolMenu"; 
              _mnutoolmenu.Enabled =          true; 
              _mnutoolmenu.Checked =          false; 

              _mnutoolmenu.AddToObject( "_frmfreeposi" );
              _mnutoolmenu.AddEvents();
              htControls.Add("_mnutoolmenu", _mnutoolmenu);

              // Item "FreePos", registered as "_mnutoolfrepos_click". It is attached by naming
              // "_mnutoolmenu", which was stored in htControls just above.
              _mnutoolfrepos = new CEnhancedMenu(this);

              _mnutoolfrepos.name =             "_mnutoolfrepos"; 
              _mnutoolfrepos.Text =              "FreePos"; 
              _mnutoolfrepos.Enabled =          true; 
              _mnutoolfrepos.Checked =          false; 

              _mnutoolfrepos.AddToObject( "_mnutoolmenu" );
              _mnutoolfrepos.AddEvents();
              htControls.Add("_mnutoolfrepos", _mnutoolfrepos);

              // Item "Spc", registered as "_mnuspc_click". It is the last object this method
              // creates and stores, so htControls is complete after this block.
              _mnuspc = new CEnhancedMenu(this);

              _mnuspc.name =             "_mnuspc"; 
              _mnuspc.Text =              "Spc"; 
              _mnuspc.Enabled =          true; 
              _mnuspc.Checked =          false; 

              _mnuspc.AddToObject( "_mnutoolmenu" );
              _mnuspc.AddEvents();
              htControls.Add("_mnuspc", _mnuspc);

        }
              
              
    }
              
}
