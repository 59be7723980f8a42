/*
 * Builds, loads and saves the two group panels: region groups stored as CTM104 and usage groups
 * stored as CTM103. Each panel has a title text box stored in the "CTM_Group" settings section
 * above a shared ID/NAME grid. Loading fills the text box and dtb, then hooks the change handlers
 * and accepts changes. Saving writes the title setting, then the grid changes, then runs
 * ExecMdmTask, copies the new IDs into dtb and writes a log entry, all in the caller's
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using Dordario.CTM.Server.Context; 
using Dordario.CTM.ServerConsole.Properties; 
using Dordario.CTM.ServerConsole.Settings;


namespace Dordario.CTM.ServerConsole
{
    public partial class SubDlg_EnvConfig
    {
        private PanelSc CreatePanelGroupRegion(PanelSc parentPnl)
        {
            PanelSc pnlOwn = null;
            PanelSc pnlSub = null; 
            LabelSc lblOwn = null; 
            
            pnlOwn = CreatePanelCommon(parentPnl, NodeName.GROUPREGION, false);

            lblOwn = new LabelSc(Res_EnvConfig.GROUP_REGION_LBL_INFO);
            lblOwn.Width = Conf_EnvConfig.Default.GroupR_Label_Width;
            pnlOwn.AddControl(lblOwn, PanelSc.PosType.top);
            
            this.txtInfoGroupR = new TextBoxSc();
            this.txtInfoGroupR.MaxLength = Conf_EnvConfig.Default.TextInputLenMax_GroupName;
            this.txtInfoGroupR.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.txtInfoGroupR.Validating += new System.ComponentModel.CancelEventHandler(TextValidating);
            // The text box is placed to the right of the label and stretched with its anchors to
            // fill the row.
            pnlOwn.AddControl(this.txtInfoGroupR, PanelSc.PosType.right, lblOwn, true);
            SetControlEnableForUserAuth(this.txtInfoGroupR);

            // The grid takes the height left under the text box, minus the inner spacing and the
            // bottom frame margin, so it reaches the panel's lower edge.
            int hei = pnlOwn.Height - this.txtInfoGroupR.Bottom- pnlOwn.marginInsideY - pnlOwn.marginFrameBottom; 
            pnlSub = CreateDataGridViewPanelWithData(pnlOwn, hei,
                Res_EnvConfig.GROUP_REGION_COL_ID,
                Conf_EnvConfig.Default.Column_GroupR_Id_Width,
                Res_EnvConfig.GROUP_REGION_COL_NAME,
                Conf_EnvConfig.Default.Column_GroupR_Name_Width,
                Conf_EnvConfig.Default.DgvColInputLenMax_GroupName);
            // Placed below the label and beside the title, so the grid sits under the title row.
            pnlOwn.AddControl(pnlSub, PanelSc.PosType.bottom, lblOwn, true); 
            return pnlOwn;
        }

        private bool SetDataToPanelGroupRegion()
        {
            bool sts = true;

            try
            {
                List<SystemSetting> values;
                IEnumerable<CTM104> vals = null; 

                using (DatabaseContext dbc = new DatabaseContext())
                {
                    values = CTMDBService.GetSystemSetting(dbc, "CTM_Group");
                    // First throws when "PlaceGroupName" is missing, and the catch block then
                    // clears the grid and disables editing.
                    this.txtInfoGroupR.Text = values.Where(o => o.Key == "PlaceGroupName").First().Value;

                    // Groups are listed alphabetically by name; IDs go to the read-only ID column.
                    vals = CTMDBService.GetCTM104(dbc, null).OrderBy(o => o.PlaceGroupName); 
                    foreach (CTM104 wkRec in vals)
                    {
                        dtb.Rows.Add(new object[] { wkRec.PlaceGroupID, wkRec.PlaceGroupName });
                    }
                }
            }
            catch (Exception exp)
            {
                dtb.Rows.Clear(); 
                this.txtInfoGroupR.Enabled = false;
                this.btnAdd.Enabled = false;
                this.btnDel.Enabled = false;
                MessageBoxSc.Error(Res_Message.Error_DbRead, exp);
                sts = true; 
            }

            //Add EventHandler in anonymous function etc. 
                //because writing-through prevented before DB reading. 
            this.txtInfoGroupR.TextChanged += CheckValueChanged;
            this.dgv.CellValueChanged += new DataGridViewCellEventHandler(DataGridViewCellValueChanged);
            // Marks the loaded rows Unchanged, so only later user edits show up in GetChanges.
            dtb.AcceptChanges();
            return sts;
        }

        private bool WriteDataPanelGroupRegion(DatabaseContext dbc)
        {
            bool sts = true;

            List<SystemSetting> values = CTMDBService.GetSystemSetting(dbc, "CTM_Group");
            values.Where(o => o.Key == "PlaceGroupName").First().Value = this.txtInfoGroupR.Text;
            // The title setting is written before the grid, so a duplicate-name failure in the
            // grid rolls the title back as well.
            CTMDBService.SetSystemSetting(dbc, "CTM_Group", values, false);

            List<KeyValuePair<int, string>> addGroupList = new List<KeyValuePair<int, string>>();
            sts = WriteDataDataGridViewForGroupR(dbc, addGroupList);
            if (sts)
            {
                // The task reset runs only when the grid write found no duplicates.
                ExecMdmTask(dbc);
            }

            if (sts)
            {
                // Runs before BtnClick accepts the changes, while the new rows are still Added.
                SetIdToDataSetForAddData(this.dtb, addGroupList); 
                scConfig.WriteLog(dbc, LogAction.EditEnvironment, Res_EnvConfig.TRN_GROUP_REGION + Res_EnvConfig.TRN_GROUP);
            }

            return sts;
        }

        private PanelSc CreatePanelGroupUsage(PanelSc parentPnl)
        {
            PanelSc pnlOwn = null;
            PanelSc pnlSub = null; 
            LabelSc lblOwn = null;

            pnlOwn = CreatePanelCommon(parentPnl, NodeName.GROUPUSAGE, false);
            
            lblOwn = new LabelSc(Res_EnvConfig.GROUP_USAGE_LBL_INFO);
            lblOwn.Width = Conf_EnvConfig.Default.GroupU_Label_Width;
            pnlOwn.AddControl(lblOwn, PanelSc.PosType.top);
            
            this.txtInfoGroupU = new TextBoxSc();
            this.txtInfoGroupU.MaxLength = Conf_EnvConfig.Default.TextInputLenMax_GroupName;
            this.txtInfoGroupU.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.txtInfoGroupU.Validating += new System.ComponentModel.CancelEventHandler(TextValidating);
            pnlOwn.AddControl(this.txtInfoGroupU, PanelSc.PosType.right, lblOwn, true);
            SetControlEnableForUserAuth(this.txtInfoGroupU);
            
            // Same height rule as the region panel: panel height minus the title bottom and the
            // margins.
            int hei = pnlOwn.Height - this.txtInfoGroupU.Bottom - pnlOwn.marginInsideY - pnlOwn.marginFrameBottom;
            pnlSub = CreateDataGridViewPanelWithData(pnlOwn, hei,
                Res_EnvConfig.GROUP_USAGE_COL_ID,
                Conf_EnvConfig.Default.Column_GroupU_Id_Width,
                Res_EnvConfig.GROUP_USAGE_COL_NAME,
                Conf_EnvConfig.Default.Column_GroupU_Name_Width,
                Conf_EnvConfig.Default.DgvColInputLenMax_GroupName);
            pnlOwn.AddControl(pnlSub, PanelSc.PosType.bottom, lblOwn, true); 

            return pnlOwn;
        }

        private bool SetDataToPanelGroupUsage()
        {
            bool sts = true;

            try
            {
                List<SystemSetting> values;
                IEnumerable<CTM103> vals = null; 

                using (DatabaseContext dbc = new DatabaseContext())
                {
                    values = CTMDBService.GetSystemSetting(dbc, "CTM_Group");
                    // Reads "UseGroupName" from the same "CTM_Group" section that the region panel
                    // uses for "PlaceGroupName".
                    this.txtInfoGroupU.Text = values.Where(o => o.Key == "UseGroupName").First().Value;

                    vals = CTMDBService.GetCTM103(dbc, null).OrderBy(o => o.UseGroupName);
                    foreach (CTM103 wkRec in vals)
                    {
                        dtb.Rows.Add(new object[] { wkRec.UseGroupID, wkRec.UseGroupName });
                    }
                }
            }
            catch (Exception exp)
            {
                dtb.Rows.Clear();
                this.txtInfoGroupU.Enabled = false;
                this.btnAdd.Enabled = false;
                this.btnDel.Enabled = false;
                MessageBoxSc.Error(Res_Message.Error_DbRead, exp);
                // On a read failure the grid is emptied and the title and grid buttons are
                // disabled, so nothing can be edited.
                sts = false; 
            }

            //Add EventHandler in anonymous function etc. because writing-through prevented before DB reading. 
            this.txtInfoGroupU.TextChanged += CheckValueChanged;
            this.dgv.CellValueChanged += new DataGridViewCellEventHandler(DataGridViewCellValueChanged);
            dtb.AcceptChanges();
            return sts;
        }

        private bool WriteDataPanelGroupUsage(DatabaseContext dbc)
        {
            bool sts = true;

            List<SystemSetting> values = CTMDBService.GetSystemSetting(dbc, "CTM_Group");
            values.Where(o => o.Key == "UseGroupName").First().Value = this.txtInfoGroupU.Text;
            // The whole "CTM_Group" list is written back, and "PlaceGroupName" keeps the value it
            // was just read with.
            CTMDBService.SetSystemSetting(dbc, "CTM_Group", values, true);

            List<KeyValuePair<int, string>> addGroupList = new List<KeyValuePair<int, string>>();
            sts = WriteDataDataGridViewForGroupU(dbc, addGroupList);
            if (sts)
            {
                ExecMdmTask(dbc);
            }

            if (sts)
            {
                SetIdToDataSetForAddData(this.dtb, addGroupList);
                scConfig.WriteLog(dbc, LogAction.EditEnvironment, Res_EnvConfig.TRN_GROUP_USAGE + Res_EnvConfig.TRN_GROUP);
            }

            return sts;
        }
    }
}
