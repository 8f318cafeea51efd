/*
 * Deletes the Cams rows matching the internal-code box and reloads the grid inside one
 * transaction, then switches forms; any failure rolls back and reports.
 */
using System;
using System.Windows.Forms;



namespace Dbasic {
	public partial class b4p {

        private string _mnudelete_click() { try {
            _con.BeginTransaction();
            // Doubling quotes keeps the text inside the SQL literal, so a'b becomes 'a''b'.
            _cmd.CommandText = "delete from Cams where(Internal= '" +(_txtinternal2.Text ?? "").Replace("'", "''")+ "')";
            _cmd.ExecuteNonQuery();
            _cmd.CommandText = " select * from Cams ";
            _cmd.ExecuteTable((DataGrid)CEnhancedObject.GetControlStringOrRef("CamData"), 500);
            _con.EndTransaction();
            _frmcampack.close();
            _frmcamdata.show();
            _camdata.dataTable.DefaultView.Sort = "Internal asc";
            return "";
        } catch (Exception __ex) {
			// Undoes the delete if the reload or commit failed.
			_con.RollbackTransaction();
			ShowError(__ex, "_mnudelete_click");
            return ""; }}
	}
}
