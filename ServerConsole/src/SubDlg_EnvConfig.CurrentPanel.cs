/*
 * Finds which settings panel is currently shown and saves it, and locks grid cells by name. Every
 * panel built by SelectPanel is the single child of pnlConfig and carries its NodeName as its
 * Name, so GetCurrentConfigName returns that name or "" when nothing is shown.
 * WriteDataPanelCurrent opens one database transaction, dispatches on that name to the matching
 * WriteDataPanel method, and commits only when it returns true. Any exception, or a false result,
 * rolls the whole save back.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Dordario.CTM.Server.Context;
using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.ServerConsole.Settings;


namespace Dordario.CTM.ServerConsole
{
    public partial class SubDlg_EnvConfig
    {
        /// <summary>
        /// Compares each grid row's NAME cell with name and makes matching cells read-only, with
        /// the grid's read-only back color. It always returns true.
        /// </summary>
        private bool SetReadOnlyCellMatchName(string name)
        {
            bool retSts = true; 
            foreach(DataGridViewRow rw in this.dgv.Rows)
            {
                // The cast assumes the cell holds a string or null.
                if ((string)rw.Cells[ColName.NAME].Value == name)
                {
                    rw.Cells[ColName.NAME].ReadOnly = true;
                    rw.Cells[ColName.NAME].Style.BackColor = DataGridViewSc.GetReadOnlyCellBackColor(); 
                }
            }
            return retSts; 
        }

        private string GetCurrentConfigName()
        {
            string targetPanelName = "";
            if ((null != this.pnlConfig) && (0 != this.pnlConfig.Controls.Count))
            {
                // SelectPanel clears pnlConfig before adding a new panel, so index 0 is the only
                // panel and its Name is a NodeName constant.
                targetPanelName = this.pnlConfig.Controls[0].Name;
            }
            return targetPanelName; 
        }

        private bool WriteDataPanelCurrent()
        {
            bool sts = true;
            string panelName = null;
            DatabaseContext dbc = null;
            System.Data.Common.DbTransaction dbt = null;
            panelName = GetCurrentConfigName();
            // With no panel shown, nothing is written and Apply reports failure.
            if (panelName == "")
            {
                sts = false; 
            }
            else
            {
                try
                {
                    dbc = new DatabaseContext();
                    // Every WriteDataPanel method receives this same context, so their writes, the
                    // duplicate checks and the log entry all share one transaction.
                    dbt = dbc.BeginTransaction();

                    switch (panelName)
                    {
                        case NodeName.GROUPREGION:
                            sts = WriteDataPanelGroupRegion(dbc);
                            break;
                        case NodeName.GROUPUSAGE:
                            sts = WriteDataPanelGroupUsage(dbc);
                            break;
                        case NodeName.AUTH:
                            sts = WriteDataPanelAuth(dbc);
                            break;
                        case NodeName.USERITEM:
                            sts = WriteDataPanelUserItem(dbc);
                            break;
                        case NodeName.SENDMAIL:
                            sts = WriteDataPanelSendMail(dbc);
                            break;
                        case NodeName.NETWORK:
                            sts = WriteDataPanelNetwork(dbc);
                            break;
                        case NodeName.PATH:
                            sts = WriteDataPanelPath(dbc);
                            break;
                        case NodeName.SERVER:
                            sts = WriteDataPanelServer(dbc);
                            break;
                        //case for save env operation.
                        case NodeName.BATTERYLIFE:
                            sts = WriteDataPanelBatteryLife(dbc);
                            break;
                        // An unknown panel name writes nothing and leaves sts true, so an empty
                        // transaction is committed.
                        default:
                            break;
                    }
                    // The grid writers return false when a duplicate name is found after writing,
                    // and that result is turned into a rollback here.
                    if (sts)
                    {
                        dbt.Commit(); 
                    }
                    else
                    {
                        dbt.Rollback(); 
                    }
                }
                catch (Exception exp)
                {
                    MessageBoxSc.Error(Res_Message.Error_DbWrite, exp);
                    // dbt is null only if the context or BeginTransaction threw, and then there is
                    // nothing to roll back.
                    if (dbt != null)
                    {
                        dbt.Rollback(); 
                    }
                    sts = false; 
                }
                finally
                {
                    // EndTransaction and disposal run whether the save committed, rolled back or
                    // threw; the context is disposed last because the transaction was opened on
                    // it.
                    if (dbt != null)
                    {
                        dbc.EndTransaction(dbt);
                    }
                    if (dbt != null)
                    {
                        dbt.Dispose();
                    }
                    if (dbc != null)
                    {
                        dbc.Dispose();
                    }
                }
            }

            return sts;
        }
    }
}
