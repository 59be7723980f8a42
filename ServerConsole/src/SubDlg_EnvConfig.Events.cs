/*
 * Holds the dialog's event handlers and the shared grid logic used by the region group, usage
 * group, authority and mail panels. A grid panel is built by CreateDataGridViewPanelWithData,
 * which replaces the shared dgv, dtb, btnAdd and btnDel each time. The user edits dtb through the
 * grid, and WriteDataDataGridView methods turn dtb's Added, Modified and Deleted rows into
 * database calls. Every grid writer finishes with a duplicate-name check over the whole table, and
 * a false result makes WriteDataPanelCurrent roll back. changeFlgCurrentPnl is set by every change
 * handler and checked when the user changes tree node or closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using System.Data;
using System.ComponentModel;
using System.Threading.Tasks;

using Dordario.CTM.Server.Context;
using Dordario.CTM.ServerConsole.Properties; 
using Dordario.CTM.ServerConsole.Settings;



namespace Dordario.CTM.ServerConsole
{
    public partial class SubDlg_EnvConfig
    {
        private void EnvDialogClosing(object sender, FormClosingEventArgs e)
        {
            // Asks before closing only when the current panel has unsaved changes; answering
            // anything but Yes cancels the close.
            if (this.changeFlgCurrentPnl)
            {
                if (MessageBoxSc.Question(Res_Message.Question_CancelChangeValue) == DialogResult.Yes)
                {
                    this.changeFlgCurrentPnl = false;
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Handles Apply and Close by button Name. The wait cursor is shown only during Apply, and
        /// the cursor saved at entry is restored at the end.
        /// </summary>
        private void BtnClick(object sender, EventArgs e)
        {
            bool sts = true; 
            Cursor wkCursol = Cursor.Current;

            switch (((ButtonSc)sender).Name)
            {
                case ButtonName.APPLY:
                    Cursor.Current = Cursors.WaitCursor;
                    // Saves only the panel that is currently shown; other panels were discarded
                    // when the user moved away from them.
                    sts = this.WriteDataPanelCurrent();
                    if (sts)
                    {
                        this.writeDbFlg = true;
                        this.changeFlgCurrentPnl = false;
                        // Accepted only after a successful save, so a failed or rolled-back Apply
                        // keeps the pending changes and a retry resends them.
                        this.dtb.AcceptChanges();
                        // A row added under the executing user's name only now has its ID, so the
                        // read-only lock is applied to it again.
                        if (this.GetCurrentConfigName() == NodeName.AUTH)
                        {
                            this.SetReadOnlyCellMatchName(this.scConfig.execUser);
                        }
                    }
                    break;
                case ButtonName.CLOSE:
                    this.Close();
                    break;
                default:
                    break;
            }
            Cursor.Current = wkCursol;
        }

        /// <summary>
        /// Runs before the tree moves to another node. If the node's action flag is set and there
        /// are unsaved changes, the user must confirm discarding them, otherwise the selection is
        /// cancelled and the current panel stays.
        /// </summary>
        private void TreeViewBeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            TreeNodeSc node = (TreeNodeSc)e.Node;
            string nodeName = node.Name;

            // Nodes whose action flag is false skip the prompt here and are also ignored by
            // TreeViewAfterSelect.
            if (node.action)
            {
                if (this.changeFlgCurrentPnl)
                {
                    if (MessageBoxSc.Question(Res_Message.Question_CancelChangeValue) == DialogResult.Yes)
                    {
                        this.changeFlgCurrentPnl = false;
                    }
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds pnlConfig for the chosen node; this drops the old panel with any unsaved edits,
        /// which TreeViewBeforeSelect already confirmed.
        /// </summary>
        private void TreeViewAfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNodeSc node = (TreeNodeSc)e.Node;
            string nodeName = node.Name;

            if (node.action)
            {
                SelectPanel(this.pnlConfig, nodeName);
            }
        }

        /// <summary>
        /// Checks a text box when it loses focus, using a rule chosen by the panel that is shown.
        /// Mail addresses and IP addresses may be left empty, paths go through CheckAbsolutePath,
        /// and generic items must not be blank. Setting e.Cancel keeps the focus in the box until
        /// the value is fixed.
        /// </summary>
        private void TextValidating(object sender, CancelEventArgs e)
        {
            TextBoxSc tb = null;
            string targetPanelName = null;
            string statusStr = null;

            // text validating
            tb = (TextBoxSc)sender;

            targetPanelName = GetCurrentConfigName();

            // The group name boxes also use this handler, but they fall to default and are never
            // rejected.
            switch (targetPanelName)
            {
                case NodeName.SENDMAIL:
                    if (!string.IsNullOrEmpty(tb.Text) && !Regex.IsMatch(tb.Text, regexMailAddress))
                    {
                        this.errorProvider.SetIconAlignment(tb, ErrorIconAlignment.MiddleLeft);
                        this.errorProvider.SetError(tb, Res_Message.Error_InvalidMailAddres);
                        e.Cancel = true;
                    }
                    break;
                case NodeName.SERVER:
                    // Only the bool result of CheckIpAddress is used; statusStr is ignored.
                    if (!string.IsNullOrEmpty(tb.Text) && !CheckIpAddress(tb.Text, out statusStr))
                    {
                        this.errorProvider.SetIconAlignment(tb, ErrorIconAlignment.MiddleLeft);
                        this.errorProvider.SetError(tb, Res_Message.Error_InvalidIpAddress);
                        e.Cancel = true;
                    }
                    break;
                case NodeName.PATH:
                    // Unlike the mail and IP checks there is no empty-text shortcut, so an empty
                    // path is judged by CheckAbsolutePath alone.
                    if (!CheckAbsolutePath(tb.Text, out statusStr, true))
                    {
                        this.errorProvider.SetIconAlignment(tb, ErrorIconAlignment.MiddleLeft);
                        this.errorProvider.SetError(tb, Res_Message.Error_InvalidPath);
                        e.Cancel = true;
                    }
                    break;
                case NodeName.USERITEM:
                    if (string.IsNullOrEmpty(tb.Text))
                    {
                        this.errorProvider.SetIconAlignment(tb, ErrorIconAlignment.MiddleLeft);
                        this.errorProvider.SetError(tb, Res_Message.Error_BlankValue);
                        e.Cancel = true;
                    }
                    break;
                default:
                    break;
            }

            // Clears an earlier error mark once the text passes.
            if (!e.Cancel)
            {
                this.errorProvider.SetError(tb, "");
            }
        }
        /// <summary>
        /// Shared change handler; it only raises the flag and never clears it.
        /// </summary>
        private void CheckValueChanged(object sender, EventArgs e)
        {
            this.changeFlgCurrentPnl = true;
        }

        /** create panel template with DataGridView **/
        private PanelSc CreateDataGridViewPanelWithData(
                                                PanelSc thisPnl,
                                                int dgvHeight, 
                                                string idText, int idWidth,
                                                string nameText, int nameWidth, int nameMaxInput)
        {
            PanelSc pnlOwn = null;
            DataGridViewTextBoxColumnSc txtColOwn;

            // Delete and Add are created here, so each grid panel gets fresh buttons wired to
            // DataGridViewButtonClick.
            this.btnAdd = new ButtonSc(ButtonName.ADD, ResImage.Sc_Toolbar_Add);
            SetControlEnableForUserAuth(this.btnAdd);
            this.btnAdd.Click += new System.EventHandler(this.DataGridViewButtonClick);
            this.tip.SetToolTip(this.btnAdd, Res_ToolTip.DATA_ADD);

            this.btnDel = new ButtonSc(ButtonName.DEL, ResImage.Sc_Toolbar_Delete);
            // Delete skips validation so a row with an invalid cell can still be removed while the
            // cell is being edited.
            this.btnDel.CausesValidation = false;
            SetControlEnableForUserAuth(this.btnDel);
            this.btnDel.Click += new System.EventHandler(this.DataGridViewButtonClick);
            this.tip.SetToolTip(this.btnDel, Res_ToolTip.DATA_DELETE);

            this.dgv = new DataGridViewSc(false);
            // Replaces the shared dgv; handlers hooked on an earlier grid go away with that grid.
            pnlOwn = CreateDataGridViewPanel(this.dgv, dgvHeight, new Control[] { this.btnAdd, this.btnDel }, null); 
            this.dgv.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DataGridViewCellValidating);
            // dtb gets untyped ID and NAME columns, so IDs read back later are strings and are
            // parsed with int.Parse or int.TryParse.
            this.dtb = new DataTable();
            this.dtb.Columns.Add(ColName.ID);
            this.dtb.Columns.Add(ColName.NAME);
            
            this.dgv.AddColumnText(ColName.ID, idText, idWidth, DataGridViewSc.ColumnFlg.readOnly);
            txtColOwn = this.dgv.AddColumnText(ColName.NAME, nameText, nameWidth);
            txtColOwn.MaxInputLength = nameMaxInput;
            // Columns were added by hand, so auto-generation is turned off and each column is
            // bound to the matching DataTable column through DataPropertyName.
            this.dgv.AutoGenerateColumns = false;
            this.dgv.DataSource = this.dtb;
            this.dgv.Columns[ColName.ID].DataPropertyName = ColName.ID;
            this.dgv.Columns[ColName.NAME].DataPropertyName = ColName.NAME;

            // Users without admin authority see every column read-only and shaded.
            if (!this.scConfig.adminAuthority)
            {
                foreach(DataGridViewColumn col in this.dgv.Columns)
                {
                    col.ReadOnly = true;
                    col.DefaultCellStyle.BackColor = DataGridViewSc.GetReadOnlyCellBackColor(); 
                }
            }
            
            return pnlOwn;
        }

        /// <summary>
        /// Adds a row with a numbered default name or deletes the selected rows in the grid shown.
        /// The default text and the row limit depend on the panel.
        /// </summary>
        private void DataGridViewButtonClick(object sender, EventArgs e)
        {
            int maxCnt = 0;
            string panelName = null;
            string insRowTxt = null;
            List<int> selectRows = null;
            string msg = null; 

            panelName = GetCurrentConfigName();
            // Buttons only exist on grid panels, so an empty name means there is nothing to act
            // on.
            if (panelName == "")
            {
                return;
            }

            switch(panelName)
            {
                case NodeName.GROUPREGION:
                    // The suffix is the row count plus one: with 3 rows the new name ends in "4".
                    insRowTxt = Res_EnvConfig.GROUP_REGION_DEFAULT_VALUE + (this.dgv.Rows.Count + 1).ToString();
                    maxCnt = Conf_EnvConfig.Default.DgvRecMax_GroupR;
                    break;
                case NodeName.GROUPUSAGE:
                    insRowTxt = Res_EnvConfig.GROUP_USAGE_DEFAULT_VALUE + (this.dgv.Rows.Count + 1).ToString();
                    maxCnt = Conf_EnvConfig.Default.DgvRecMax_GroupU;
                    break;
                case NodeName.AUTH:
                    insRowTxt = Res_EnvConfig.AUTH_DEFAULT_VALUE + (this.dgv.Rows.Count + 1).ToString();
                    maxCnt = Conf_EnvConfig.Default.DgvRecMax_Auth;
                    break;
                case NodeName.SENDMAIL:
                    insRowTxt = Res_EnvConfig.SENDMAIL_DEFAULT_VALUE1 + (this.dgv.Rows.Count + 1).ToString() + Res_EnvConfig.SENDMAIL_DEFAULT_VALUE2;
                    maxCnt = Conf_EnvConfig.Default.DgvRecMax_SendMail;
                    break;
                // For a panel not listed here maxCnt stays 0, so Add always shows the limit
                // message.
                default:
                    break; 
            }

            switch(((ButtonSc)sender).Name)
            {
                case ButtonName.ADD:
                    // With a limit of 10, Add works while there are 0 to 9 rows and the tenth row
                    // is the last one allowed.
                    if (this.dgv.Rows.Count < maxCnt)
                    {
                        this.dtb.Rows.Add(null, insRowTxt);
                        // Moves the cursor onto the new row's NAME cell so the default text can be
                        // edited at once.
                        this.dgv.CurrentCell = this.dgv[this.dgv.Columns[ColName.NAME].Index, this.dgv.Rows.Count - 1]; 
                        this.changeFlgCurrentPnl = true; 
                    }
                    else
                    {
                        msg = string.Format(Res_Message.Error_RegistMaxCount, maxCnt.ToString());
                        MessageBoxSc.Error(msg);
                    }
                    break;
                case ButtonName.DEL:
                    selectRows = this.dgv.GetSelectRows();
                    if (selectRows != null)
                    {
                        // Deleting from the highest index down keeps the lower indexes valid: with
                        // rows 1 and 3 selected, removing 3 first leaves row 1 where it was.
                        selectRows = selectRows.OrderByDescending(o => o).ToList();
                        foreach (int i in selectRows)
                        {
                            // On the AUTH panel, a selected row whose NAME equals the executing
                            // user ends the loop without being removed; the DBNull test comes
                            // before the string cast.
                            if ((panelName == NodeName.AUTH) && ((this.dgv["NAME", i].Value is DBNull) == false) && ((string)this.dgv["NAME", i].Value == this.scConfig.execUser))
                            {
                                break;
                            }
                            this.dgv.Rows.RemoveAt(i);
                            this.changeFlgCurrentPnl = true;
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Validates NAME cells only. On the mail panel a cell fails when it is longer than
        /// SendMail_Address_Max or does not match regexMailAddress, so an empty cell fails too. On
        /// other panels only an empty cell fails. The error goes to the row's ErrorText and
        /// e.Cancel keeps the edit open.
        /// </summary>
        private void DataGridViewCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            string panelName = null;
            if (e.ColumnIndex == this.dgv.Columns[ColName.NAME].Index)
            {
                panelName = this.GetCurrentConfigName();
                switch (panelName)
                {
                    case NodeName.SENDMAIL:
                        if (Conf_EnvConfig.Default.SendMail_Address_Max < ((string)e.FormattedValue).Length)
                        {
                            this.dgv.Rows[e.RowIndex].ErrorText = Res_Message.Error_InvalidMailAddres;
                            e.Cancel = true;
                        }
                        if (!Regex.IsMatch((string)e.FormattedValue, regexMailAddress))
                        {
                            this.dgv.Rows[e.RowIndex].ErrorText = Res_Message.Error_InvalidMailAddres;
                            e.Cancel = true;
                        }
                        break;
                    default:
                        if ((string)e.FormattedValue == "")
                        {
                            this.dgv.Rows[e.RowIndex].ErrorText = Res_Message.Error_BlankValue;
                            e.Cancel = true;
                        }
                        break;
                }
            }
            // Clears the row error once the cell passes, and also for cells outside the NAME
            // column.
            if (!e.Cancel)
            {
                this.dgv.Rows[e.RowIndex].ErrorText = "";
            }
        }
        /// <summary>
        /// Raises the unsaved-changes flag for any edited cell; the loaders hook it only after
        /// AcceptChanges.
        /// </summary>
        private void DataGridViewCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            this.changeFlgCurrentPnl = true;
        }

        /// <summary>
        /// Writes region group edits from dtb in the order insert, update, delete, all in the
        /// caller's transaction, and then checks group names for duplicates. It returns false when
        /// duplicates exist, which makes WriteDataPanelCurrent roll everything back.
        /// </summary>
        private bool WriteDataDataGridViewForGroupR(DatabaseContext dbc, List<KeyValuePair<int, string>> addGroupList)
        {
            int wkId = 0;
            bool sts = true;
            string msg = null;
            DataTable changeDtb = null;

            //insert
            changeDtb = this.dtb.GetChanges(DataRowState.Added);
            // GetChanges returns null when no row is in the requested state, which is why both
            // null and zero rows are tested.
            if ((changeDtb != null) && (changeDtb.Rows.Count != 0))
            {
                foreach (DataRow rw in changeDtb.Rows)
                {
                    CTM104 wkRec = new CTM104();
                    wkRec.PlaceGroupID = 0; //auto-increment
                    wkRec.PlaceGroupName = (string)rw["NAME"]; 
                    // CreatePlaceGroup returns the new ID, which is paired with the name for
                    // SetIdToDataSetForAddData.
                    wkId = CTMDBService.CreatePlaceGroup(dbc, wkRec);
                    addGroupList.Add(new KeyValuePair<int, string>(wkId, (string)rw["NAME"])); 
                }
            }

            //update
            changeDtb = this.dtb.GetChanges(DataRowState.Modified);
            if ((changeDtb != null) && (changeDtb.Rows.Count != 0))
            {
                foreach (DataRow rw in changeDtb.Rows)
                {
                    // Modified rows came from the database and so hold a numeric ID; if the group
                    // no longer exists, the update is skipped.
                    wkId = int.Parse((string)rw["ID"]);
                    IEnumerable<CTM104> groupRec = CTMDBService.GetCTM104(dbc, o => o.PlaceGroupID == wkId);
                    if (groupRec.Count() != 0)
                    {
                        groupRec.First().PlaceGroupName = (string)rw["NAME"];
                        CTMDBService.SetCTM104(dbc, UpdateMode.Update, groupRec.ToList());
                    }
                }
            }

            //delete
            changeDtb = this.dtb.GetChanges(DataRowState.Deleted);
            if ((changeDtb != null) && (changeDtb.Rows.Count != 0))
            {
                // Values of Deleted rows cannot be read, so the changes are rejected on the copy,
                // which brings the original ID and NAME back for reading; dtb itself is not
                // affected.
                changeDtb.RejectChanges();
                foreach (DataRow rw in changeDtb.Rows)
                {
                    IEnumerable<CTM104> groupRec = null;
                    if (int.TryParse((string)rw["ID"], out wkId))
                    {
                        groupRec = CTMDBService.GetCTM104(dbc, o => o.PlaceGroupID == wkId);
                        CTMDBService.SetCTM104(dbc, UpdateMode.Delete, groupRec.ToList());
                    }
                    // Runs after the group is deleted, so records that pointed to it get
                    // PlaceGroupID 0.
                    DeletePlaceGroupAddExec(dbc, wkId); 
                }
            }

            {
                // The check reads the whole table after this transaction's writes, so a clash
                // between a new row and a stored group is caught. If "North" is stored and added
                // again, the message lists "North" on its own line and the save is rolled back.
                var grpList = CTMDBService.GetCTM104(dbc, null).GroupBy(a => a.PlaceGroupName);
                if (grpList.Where(b => b.Count() > 1).Select(b => b).Count() > 0)
                {
                    msg = string.Format(Res_Message.Error_NotUnique, this.dgv.Columns[ColName.NAME].HeaderText);
                    var duplicateVal = grpList.Where(b => b.Count() > 1).Select(b => b.Key);
                    foreach (string val in duplicateVal)
                    {
                        msg += "\n " + val;
                    }
                    MessageBoxSc.Error(msg);
                    sts = false; 
                }
                return sts; 
            }
        }

        /// <summary>
        /// Sets PlaceGroupID to 0 on every CTM201, CTM202 and CTM203 record that used the deleted
        /// region group ID, one table after another, in the caller's transaction.
        /// </summary>
        private void DeletePlaceGroupAddExec(DatabaseContext dbc, int tgtGroupId)
        {
            IEnumerable<CTM201> res1 = null;
            IEnumerable<CTM202> res2 = null;
            IEnumerable<CTM203> res3 = null;

            res1 = CTMDBService.GetCTM201(dbc, o => o.PlaceGroupID == tgtGroupId);
            foreach (CTM201 wkRec in res1)
            {
                wkRec.PlaceGroupID = 0;
            }
            CTMDBService.SetCTM201(dbc, UpdateMode.Update, res1.ToList());

            res2 = CTMDBService.GetCTM202(dbc, o => o.PlaceGroupID == tgtGroupId).ToList();
            foreach (CTM202 wkRec in res2)
            {
                wkRec.PlaceGroupID = 0;
            }
            CTMDBService.SetCTM202(dbc, UpdateMode.Update, res2.ToList());

            res3 = CTMDBService.GetCTM203(dbc, o => o.PlaceGroupID == tgtGroupId).ToList();
            foreach (CTM203 wkRec in res3)
            {
                wkRec.PlaceGroupID = 0;
            }
            CTMDBService.SetCTM203(dbc, UpdateMode.Update, res3.ToList());
        }

        /// <summary>
        /// Same insert, update, delete and duplicate flow as the region group writer, applied to
        /// CTM103 with UseGroupID and UseGroupName.
        /// </summary>
        private bool WriteDataDataGridViewForGroupU(DatabaseContext dbc, List<KeyValuePair<int, string>> addGroupList)
        {
            int wkId = 0;
            bool sts = true;
            string msg = null;
            DataTable changeDtb = null;

            //insert
            changeDtb = this.dtb.GetChanges(DataRowState.Added);
            if ((changeDtb != null) && (changeDtb.Rows.Count != 0))
            {
                foreach (DataRow rw in changeDtb.Rows)
                {
                    CTM103 wkRec = new CTM103();
                    wkRec.UseGroupID = 0; //auto-increment
                    wkRec.UseGroupName = (string)rw["NAME"];
                    wkId = CTMDBService.CreateUseGroup(dbc, wkRec);
                    addGroupList.Add(new KeyValuePair<int, string>(wkId, (string)rw["NAME"])); 
                }
            }

            //update
            changeDtb = this.dtb.GetChanges(DataRowState.Modified);
            if ((changeDtb != null) && (changeDtb.Rows.Count != 0))
            {
                foreach (DataRow rw in changeDtb.Rows)
                {
                    wkId = int.Parse((string)rw["ID"]);
                    IEnumerable<CTM103> groupRec = CTMDBService.GetCTM103(dbc, o => o.UseGroupID == wkId);
                    if (groupRec.Count() != 0)
                    {
                        groupRec.First().UseGroupName = (string)rw["NAME"];
                        CTMDBService.SetCTM103(dbc, UpdateMode.Update, groupRec.ToList());
                    }
                }
            }

            //delete
            changeDtb = this.dtb.GetChanges(DataRowState.Deleted);
            if ((changeDtb != null) && (changeDtb.Rows.Count != 0))
            {
                // Rejecting changes on the copy makes the deleted rows' IDs readable again, as in
                // the region writer.
                changeDtb.RejectChanges();
                foreach (DataRow rw in changeDtb.Rows)
                {
                    if (int.TryParse((string)rw["ID"], out wkId))
                    {
                        IEnumerable<CTM103> groupRec = CTMDBService.GetCTM103(dbc, o => o.UseGroupID == wkId);
                        CTMDBService.SetCTM103(dbc, UpdateMode.Delete, groupRec.ToList());
                        // Only rows with a numeric ID get the follow-up cleanup here.
                        DeleteUsageGroupAddExec(dbc, wkId);
                    }
                }
            }

            {
                var grpList = CTMDBService.GetCTM103(dbc, null).GroupBy(a => a.UseGroupName);
                if (grpList.Where(b => b.Count() > 1).Select(b => b).Count() > 0)
                {
                    msg = string.Format(Res_Message.Error_NotUnique, this.dgv.Columns[ColName.NAME].HeaderText);
                    var duplicateVal = grpList.Where(b => b.Count() > 1).Select(b => b.Key);
                    foreach (string val in duplicateVal)
                    {
                        msg += "\n " + val;
                    }
                    MessageBoxSc.Error(msg);
                    sts = false; 
                }

                return sts;
            }
        }

        /// <summary>
        /// Sets UseGroupID to 0 on CTM201, CTM202 and CTM203 records that used the deleted usage
        /// group, then flags every CTM504 task linked to that group for deletion, one
        /// SetTaskDeleteFlag call per task.
        /// </summary>
        private void DeleteUsageGroupAddExec(DatabaseContext dbc, int tgtGroupId)
        {
            IEnumerable<CTM201> res1 = null;
            IEnumerable<CTM202> res2 = null;
            IEnumerable<CTM203> res3 = null;
            IEnumerable<CTM504> updTask = null;

            res1 = CTMDBService.GetCTM201(dbc, o => o.UseGroupID == tgtGroupId);
            foreach (CTM201 wkRec in res1)
            {
                wkRec.UseGroupID = 0;
            }
            CTMDBService.SetCTM201(dbc, UpdateMode.Update, res1.ToList());

            res2 = CTMDBService.GetCTM202(dbc, o => o.UseGroupID == tgtGroupId).ToList();
            foreach (CTM202 wkRec in res2)
            {
                wkRec.UseGroupID = 0;
            }
            CTMDBService.SetCTM202(dbc, UpdateMode.Update, res2.ToList());

            res3 = CTMDBService.GetCTM203(dbc, o => o.UseGroupID == tgtGroupId).ToList();
            foreach (CTM203 wkRec in res3)
            {
                wkRec.UseGroupID = 0;
            }
            CTMDBService.SetCTM203(dbc, UpdateMode.Update, res3.ToList());

            updTask = CTMDBService.GetCTM504(dbc, o => o.UseGroupID == tgtGroupId);
            foreach (CTM504 wkRec in updTask)
            {
                CTMDBService.SetTaskDeleteFlag(dbc, new List<int> { wkRec.TaskID });
            }
        }

        /// <summary>
        /// Same insert, update, delete and duplicate flow for CTM102 users. New users get Authority
        /// 1, and the duplicate check only looks at users with Authority 1, so a name that is also
        /// held with another authority value does not count.
        /// </summary>
        private bool WriteDataDataGridViewForAuth(DatabaseContext dbc, List<KeyValuePair<int, string>> addAuthList)
        {
            int wkId = 0;
            bool sts = true;
            string msg = null;
            DataTable changeDtb = null;

            //insert
            changeDtb = this.dtb.GetChanges(DataRowState.Added);
            if ((changeDtb != null) && (changeDtb.Rows.Count != 0))
            {
                foreach (DataRow rw in changeDtb.Rows)
                {
                    CTM102 wkRec = new CTM102();
                    wkRec.UserID = 0; //auto-increment
                    wkRec.UserName = (string)rw["NAME"];
                    wkRec.Authority = (byte)1; //"1" is gneric auth.
                    wkId = CTMDBService.CreateUser(dbc, wkRec);
                    addAuthList.Add(new KeyValuePair<int, string>(wkId, (string)rw["NAME"])); 
                }
            }

            //update
            changeDtb = this.dtb.GetChanges(DataRowState.Modified);
            if ((changeDtb != null) && (changeDtb.Rows.Count != 0))
            {
                foreach (DataRow rw in changeDtb.Rows)
                {
                    wkId = int.Parse((string)rw["ID"]);
                    IEnumerable<CTM102> authRec = CTMDBService.GetCTM102(dbc, o => o.UserID == wkId);
                    if (authRec.Count() != 0)
                    {
                        authRec.First().UserName = (string)rw["NAME"];
                        CTMDBService.SetCTM102(dbc, UpdateMode.Update, authRec.ToList());
                    }
                }
            }

            //delete
            changeDtb = this.dtb.GetChanges(DataRowState.Deleted);
            if ((changeDtb != null) && (changeDtb.Rows.Count != 0))
            {
                changeDtb.RejectChanges();
                foreach (DataRow rw in changeDtb.Rows)
                {
                    if (int.TryParse((string)rw["ID"], out wkId))
                    {
                        IEnumerable<CTM102> ctm102s = CTMDBService.GetCTM102(dbc, o => o.UserID == wkId);
                        CTMDBService.SetCTM102(dbc, UpdateMode.Delete, ctm102s.ToList());
                    }
                }
            }

            {
                // Because this runs after the inserts, adding a user with an existing Authority 1
                // name yields a group of two and a rollback.
                var grpList = CTMDBService.GetCTM102(dbc, o => o.Authority == 1).GroupBy(a => a.UserName);
                if (grpList.Where(b => b.Count() > 1).Select(b => b).Count() > 0)
                {
                    msg = string.Format(Res_Message.Error_NotUnique, this.dgv.Columns[ColName.NAME].HeaderText);
                    var duplicateVal = grpList.Where(b => b.Count() > 1).Select(b => b.Key);
                    foreach (string val in duplicateVal)
                    {
                        msg += "\n " + val;
                    }
                    MessageBoxSc.Error(msg);
                    sts = false; 
                }

                return sts;
            }
        }

        /// <summary>
        /// Rewrites the "CTM_MailAddress" section of CTM101 from the grid. Rows are renumbered by
        /// position, so their keys do not depend on the IDs that were loaded. Each key is updated
        /// in place or inserted, keys beyond the row count are deleted, and duplicate addresses
        /// make the method return false.
        /// </summary>
        private bool WriteDataDataGridViewForSendMail(DatabaseContext dbc)
        {
            bool sts = true; 
            string msg = null;
            CTM101 wkRec = null; 
            List<CTM101> ctm101List = null;
            IEnumerable<CTM101> ctm101s = null;
            List<string> delKeyList = null;

            delKeyList = new List<string>(); 
            ctm101List = new List<CTM101>();
            foreach(DataGridViewRow dr in this.dgv.Rows)
            {
                wkRec = new CTM101();
                wkRec.Section = "CTM_MailAddress";
                // The key comes from SendMail_Key_Rule with a one-based position: the first row
                // gets the rule formatted with 1, the second with 2, and so on.
                wkRec.Key = string.Format(Conf_EnvConfig.Default.SendMail_Key_Rule, ctm101List.Count + 1);
                wkRec.Value = (string)dr.Cells[ColName.NAME].Value; 
                ctm101List.Add(wkRec);
                delKeyList.Add(wkRec.Key); 
            }
            
            foreach (CTM101 wkVal in ctm101List)
            {
                // Re-queries the section for each row to decide between insert and update for that
                // key.
                ctm101s = from o in CTMDBService.GetCTM101(dbc, o => o.Section == "CTM_MailAddress")
                          where o.Key == wkVal.Key
                          select o;
                if (ctm101s.Count() == 0)
                {
                    CTMDBService.SetCTM101(dbc, UpdateMode.Insert, ctm101List.Where(o => o.Key == wkVal.Key).ToList());
                }
                else
                {
                    ctm101s.First().Value = wkVal.Value;
                    CTMDBService.SetCTM101(dbc, UpdateMode.Update, ctm101s.ToList());
                }
            }
            
            // Removes stored addresses whose key is not among the new keys: with 3 stored and 2
            // rows left, keys 1 and 2 are updated and key 3 is deleted.
            ctm101s = from o in CTMDBService.GetCTM101(dbc, o => o.Section == "CTM_MailAddress")
                      where !delKeyList.Contains(o.Key)
                      select o;
            CTMDBService.SetCTM101(dbc, UpdateMode.Delete, ctm101s.ToList());

            // Groups the section's addresses by value after all writes; any group with more than
            // one entry is a duplicate.
            var grpList = from o in CTMDBService.GetCTM101(dbc, o => o.Section == "CTM_MailAddress")
                      group o by o.Value into grp
                      select grp;
            if (grpList.Where(b => b.Count() > 1).Select(b => b).Count() > 0)
            {
                msg = string.Format(Res_Message.Error_NotUnique, this.dgv.Columns[ColName.NAME].HeaderText);
                var duplicateVal = grpList.Where(b => b.Count() > 1).Select(b => b.Key);
                foreach (string val in duplicateVal)
                {
                    msg += "\n " + val;
                }
                MessageBoxSc.Error(msg);
                sts = false; 
            }

            return sts; 
        }

        /// <summary>
        /// Collects the TaskIDs of CTM501 tasks of type SendMDMConfig. It then sets Result to 0 and
        /// Confirmation to true on matching CTM505 records, and Result to 0 on matching CTM511
        /// records. It always returns true.
        /// </summary>
        private bool ExecMdmTask(DatabaseContext dbc)
        {
            bool sts = true; 
            List<int> taskMdmList = new List<int>();
            IEnumerable<CTM501> updTask = null;
            IEnumerable<CTM505> updDevice = null;
            IEnumerable<CTM511> updSetupDevice = null; 

            updTask = CTMDBService.GetCTM501(dbc, o => o.Task == (sbyte)Models.TaskInfo.TaskType.SendMDMConfig);
            foreach(CTM501 wkRec in updTask)
            {
                taskMdmList.Add(wkRec.TaskID); 
            }

            // Reads all CTM505 records and filters them in memory against the collected task IDs.
            updDevice = from o in CTMDBService.GetCTM505(dbc, null) where taskMdmList.Contains(o.TaskID) select o;
            foreach(CTM505 wkRec in updDevice)
            {
                wkRec.Result = 0;
                wkRec.Confirmation = true; 
            }
            CTMDBService.SetCTM505(dbc, UpdateMode.Update, updDevice.ToList()); 

            updSetupDevice = from o in CTMDBService.GetCTM511(dbc, null) where taskMdmList.Contains(o.TaskID) select o;
            foreach(CTM511 wkRec in updSetupDevice)
            {
                wkRec.Result = 0; 
            }
            CTMDBService.SetCTM511(dbc, UpdateMode.Update, updSetupDevice.ToList());

            return sts;
        }
        
        /// <summary>
        /// Copies the database IDs into the ID column of dtb rows still in the Added state,
        /// matching each row to a pair by name. If two added rows share a name, both receive the ID
        /// of the last pair with that name. It always returns true.
        /// </summary>
        private bool SetIdToDataSetForAddData(DataTable dtb, List<KeyValuePair<int, string>> pairList)
        {
            bool sts = true; 
            foreach(DataRow rw in dtb.Rows)
            {
                if (rw.RowState == DataRowState.Added)
                {
                    foreach(KeyValuePair<int, string> pair in pairList)
                    {
                        if ((string)rw[ColName.NAME] == pair.Value)
                        {
                            rw[ColName.ID] = pair.Key; 
                        }
                    }
                }
            }
            return sts; 
        }
    }
}
