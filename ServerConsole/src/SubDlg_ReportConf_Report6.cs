/*
 * Shows a dialog where the user picks, from a grid of rules, at most Report6_MaxCount rules to
 * include. When the base dialog loads, CreateDialog builds a notice label and a three-column grid,
 * and SetScreenData fills one row per rule read from the database, ticking rules already in
 * rep6RuleIdList. Each change to a tick box runs the base class's limit check, which locks
 * unticked boxes once the maximum is reached. When OK is pressed, SetConfigData writes the ticked
 * rule IDs back into the same list instance the caller passed in.
 */
namespace Dordario.CTM.ServerConsole
{
    using Dordario.CTM.Server.Context;
    using Dordario.CTM.ServerConsole.Properties;
    using Dordario.CTM.ServerConsole.Settings;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    public class SubDlg_ReportConf_Report6 : _SubDlg_ReportConf
    {
        private DataGridViewSc dgvRule;
        /// <summary>
        /// Holds the selected rule IDs both on input and on output; it keeps the caller's list
        /// reference, so SetConfigData's changes are visible to the caller.
        /// </summary>
        public List<int> rep6RuleIdList;

        public SubDlg_ReportConf_Report6(ServerConsoleConfig sc, List<int> rep6RuleIdList)
            : base(sc, Conf_ReportConf.Default.Dialog_Width, Conf_ReportConf.Default.Dialog_Height_withDgv)
        {
            // A null argument becomes a new empty list, so later IndexOf, Clear and Add calls
            // never see null, but the caller then sees the result only through this field.
            if (rep6RuleIdList == null)
            {
                rep6RuleIdList = new List<int>();
            }
            this.rep6RuleIdList = rep6RuleIdList;
        }

        protected override bool CreateDialog()
        {
            string strMsg = null;
            LabelSc lblWarning = null;
            int height = 0;
            strMsg = string.Format(Res_ReportConf.INFO_RULE_COUNT, Conf_ReportConf.Default.Report6_MaxCount);
            lblWarning = new LabelSc(strMsg, true);
            this.pnlMain.AddControl(lblWarning, PanelSc.PosType.Top, null, true);
            this.dgvRule = new DataGridViewSc(false);
            // btnOk already exists here because the base Load handler runs CreateDialogCommon
            // before CreateDialog; the grid gets the panel height left below the label, less the
            // button height, the bottom frame margin and two inside margins.
            height = this.pnlMain.Height - lblWarning.Bottom - this.btnOk.Height - this.pnlMain.marginFrameBottom - (this.pnlMain.marginInsideY * 2);
            this.dgvRule.Height = height;
            this.dgvRule.CellValueChanged += new DataGridViewCellEventHandler(this.DgvCellValueChanged);
            this.pnlMain.AddControl(this.dgvRule, PanelSc.PosType.Fill, lblWarning, true);
            this.dgvRule.AddColumnCheckBox(ColName.CHECK, Res_ReportConf.DGVCOL_CHECK, Conf_ReportConf.Default.ColWidth_Check, DataGridViewSc.ColumnFlg.None);
            // The rule ID is kept in a hidden column so SetConfigData can read it back from each
            // ticked row.
            this.dgvRule.AddColumnText(ColName.RULE_ID, Res_ReportConf.DGVCOL_RULEID, Conf_ReportConf.Default.ColWidth_Id, DataGridViewSc.ColumnFlg.Hide | DataGridViewSc.ColumnFlg.Readonly);
            this.dgvRule.AddColumnText(ColName.RULE_NAME, Res_ReportConf.DGVCOL_RULENAME, Conf_ReportConf.Default.ColWidth_Name, DataGridViewSc.ColumnFlg.Readonly);
            return true;
        }

        private void DgvCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewSc dgv = (DataGridViewSc)sender;
            // Only edits in the tick column start the limit check; the other columns are
            // read-only.
            switch (((DataGridView)dgv).Columns[e.ColumnIndex].Name) 
            {
                case ColName.CHECK:
                    this.LimitDataGridViewCheckCount(dgv, ColName.CHECK, Conf_ReportConf.Default.Report6_MaxCount);
                    break;
            }
        }

        protected override bool SetScreenData()
        {
            int maxCnt = 0;
            int setCnt = 0;
            bool ret = true;

            IEnumerable<VIEWCTM6011> data = null;

            try
            {
                using (DatabaseContext context = new DatabaseContext())
                {
                    // Rules whose Rule value is 31 are left out, and rows are listed in rule-name
                    // order.
                    data = CTMDBService.ViewCTM6011(context, o => o.Rule != 31).OrderBy(o => o.RuleName);

                    foreach (VIEWCTM6011 entitie in data)
                    {
                        maxCnt = this.dgvRule.Rows.Add();
                        dgvRule.Rows[maxCnt].Cells[ColName.RULE_ID].Value = entitie.RuleID;
                        dgvRule.Rows[maxCnt].Cells[ColName.RULE_NAME].Value = entitie.RuleName;

                        // Pre-ticking stops at the maximum in name order; for example, with five
                        // saved IDs and a maximum of 3, only the first three matching rows by name
                        // are ticked and the rest start unticked.
                        if ((this.rep6RuleIdList.IndexOf(entitie.RuleID) != -1) && (setCnt < Conf_ReportConf.Default.Report6_MaxCount))
                        {
                            dgvRule.Rows[maxCnt].Cells[ColName.CHECK].Value = true;
                            setCnt += 1;
                        }
                        else
                        {
                            dgvRule.Rows[maxCnt].Cells[ColName.CHECK].Value = false;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // On any read failure an error box is shown and false is returned; rows already
                // added stay in the grid.
                MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
                ret = false;
            }
            return ret;
        }

        protected override void SetConfigData()
        {
            // The list is cleared only here, so pressing Cancel leaves the caller's list
            // unchanged.
            this.rep6RuleIdList.Clear();
            foreach (DataGridViewRow row in dgvRule.Rows)
            {
                // The cast relies on SetScreenData having set every tick cell to true or false.
                if ((bool)row.Cells[ColName.CHECK].Value)
                {
                    this.rep6RuleIdList.Add((int)row.Cells[ColName.RULE_ID].Value);
                }
            }
        }

        private static class ColName
        {
            public const string CHECK = "CHECK";
            public const string RULE_ID = "RULE_ID";
            public const string RULE_NAME = "RULE_NAME";
        }
    }
}
