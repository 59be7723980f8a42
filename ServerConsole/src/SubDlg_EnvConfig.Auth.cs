/*
 * Builds, loads and saves the panel that lists users with Authority 1 in the shared grid.
 * CreatePanelAuth builds the grid through CreateDataGridViewPanelWithData, which sets the shared
 * dtb and dgv fields. SetDataToPanelAuth then fills dtb and only afterwards hooks change tracking.
 * WriteDataPanelAuth runs inside the transaction opened by WriteDataPanelCurrent: it pushes grid
 * edits, copies database-assigned IDs back into new rows and writes a log entry. The row whose
 * name equals the executing user is kept read-only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Dordario.CTM.Server.Context;
using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.ServerConsole.Settings;


namespace Dordario.CTM.ServerConsole
{
    public partial class SubDlg_EnvConfig
    {
        private PanelSc CreatePanelAuth(PanelSc parentPnl)
        {
            PanelSc pnlOwn = null;
            PanelSc pnlSub = null;
            int hei = 0; 

            pnlOwn = CreatePanelCommon(parentPnl, NodeName.AUTH, false);

            // The grid is given the panel's full height because nothing else is placed above it on
            // this panel.
            hei = pnlOwn.Height;

            pnlSub = CreateDataGridViewPanelWithData(pnlOwn, hei,
                Res_EnvConfig.AUTH_COL_USERID,
                Conf_EnvConfig.Default.Column_Auth_UserId_Width,
                Res_EnvConfig.AUTH_COL_USERNAME,
                Conf_EnvConfig.Default.Column_Auth_UserName_Width,
                Conf_EnvConfig.Default.DgvColInputLenMax_UserName);
            pnlOwn.AddControl(pnlSub, PanelSc.PosType.fill, null, true);

            return pnlOwn;
        }

        private bool SetDataToPanelAuth()
        {
            bool sts = true;

            try
            {
                IEnumerable<CTM102> vals = null;
                using (DatabaseContext dbc = new DatabaseContext())
                {
                    // Only users with Authority 1 are listed, sorted by UserName, and each becomes
                    // an ID/NAME row in dtb.
                    vals = CTMDBService.GetCTM102(dbc, o => o.Authority == 1).OrderBy(o => o.UserName);
                    foreach (CTM102 wkRec in vals)
                    {
                        dtb.Rows.Add(wkRec.UserID, wkRec.UserName);
                    }
                }
            }
            catch (Exception exp)
            {
                dtb.Rows.Clear();
                this.btnAdd.Enabled = false;
                this.btnDel.Enabled = false;

                MessageBoxSc.Error(Res_Message.Error_DbRead, exp);
                sts = true;
            }


            //Add EventHandler in anonymous function etc. because writing-through prevented before DB reading. 
            this.dgv.CellValueChanged += DataGridViewCellValueChanged;
            // AcceptChanges marks every loaded row Unchanged, so a later GetChanges in
            // WriteDataDataGridViewForAuth returns only what the user added, edited or deleted.
            dtb.AcceptChanges();
            // Locks the NAME cell of the executing user's own row; DataGridViewButtonClick also
            // refuses to delete that row.
            SetReadOnlyCellMatchName(this.scConfig.execUser); 
            return sts;
        }

        private bool WriteDataPanelAuth(DatabaseContext dbc)
        {
            bool sts = true;

            // Receives one (new UserID, name) pair for each inserted row so those grid rows can be
            // given their database IDs.
            List<KeyValuePair<int, string>> addAuthList = new List<KeyValuePair<int, string>>();
            sts = WriteDataDataGridViewForAuth(dbc, addAuthList);

            if (sts)
            {
                // Must run before BtnClick calls dtb.AcceptChanges, because it only updates rows
                // still in the Added state.
                SetIdToDataSetForAddData(this.dtb, addAuthList);
                scConfig.WriteLog(dbc, LogAction.EditEnvironment, Res_EnvConfig.TRN_AUTH);
            }

            return sts;
        }
    }
}
