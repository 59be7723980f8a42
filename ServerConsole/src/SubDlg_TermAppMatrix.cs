/*
 * Shows a device-by-target matrix: one column per entry of the device list passed in, one row per
 * distinct Target found in VIEWCTM5062, and a marker in each cell where a device has that target.
 * CreateMatrixDgv builds the columns from deviceList, and SetDataToMatrixDgv adds rows into those
 * columns, so the columns must exist first. Reload keeps the visible grid's columns and refills
 * only its rows. Export builds a separate grid with the same two methods and passes it to
 * CtmScDataExport.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Dordario.CTM.Server.Context;
using CtmScFileIO;

namespace Dordario.CTM.ServerConsole
{
    public class SubDlg_TermAppMatrix : _SubDlg
    {
        private static class ButtonName
        {
            public const string RELOAD = "RELOAD";
            public const string EXPORT = "EXPORT";
        }

        DataGridViewSc dgvMatrix;

        ButtonSc btnReload;
        ButtonSc btnExport;

        /// <summary>
        /// Key is the column header text; Value is the device ID, used both as the query filter
        /// and, as a string, as the column name.
        /// </summary>
        SortedDictionary<string, int> deviceList;


        /* --------------------------------------------------
         * コンストラクタ
         * --------------------------------------------------*/
        public SubDlg_TermAppMatrix(ServerConsoleConfig sc, SortedDictionary<string, int> deviceList)
            : base(
                sc,
                Properties.Res_TermAppMatrix.DLG,
                new System.Drawing.Size(
                    Settings.Conf_TermAppMatrix.Default.Dialog_Width,
                    Settings.Conf_TermAppMatrix.Default.Dialog_Height
                ),
                true
            )
        {
            // Only the reference is kept; columns are built from it at load and again for each
            // export.
            this.deviceList = deviceList;
            this.Load += new EventHandler(TermAppMatrix_SubDlg_Load);
        }

        private void TermAppMatrix_SubDlg_Load(object sender, EventArgs e)
        {
            // 初期値の設定
            CreateDialog();

            // Matrix情報
            SetDataToMatrixDgv(dgvMatrix);
        }

        private void CreateDialog()
        {
            PanelSc panel = null;


            // Reloadボタン
            btnReload = new ButtonSc(ButtonName.RELOAD, global::Dordario.CTM.ServerConsole.Properties.ResImage.Sc_Toolbar_Reload);
            AddToolTip(btnReload, Properties.Res_ToolTip.RELOAD);
            btnReload.Click += new EventHandler(btnClick);


            // Export(excel)
            btnExport = new ButtonSc(ButtonName.EXPORT, global::Dordario.CTM.ServerConsole.Properties.ResImage.Sc_Toolbar_Export);
            AddToolTip(btnExport, Properties.Res_ToolTip.EXPORT);
            btnExport.Click += new EventHandler(btnClick);

            dgvMatrix = CreateMatrixDgv();

            panel = CreateDataGridViewPanel(dgvMatrix, dgvMatrix.Height, new Control[] { btnReload, btnExport });
            pnlMain.AddControl(panel, PanelSc.PosType.Fill);
        }

        private DataGridViewSc CreateMatrixDgv()
        {
            DataGridViewSc dgv = null;

            // 縦軸・横軸の固定
            dgv = new DataGridViewSc(true);
            dgv.TopLeftHeaderCell.Value = Properties.Res_TermAppMatrix.DGVCELL_TOPLEFT;

            foreach (var device in deviceList)
            {
                // The column is named after the device ID so that cells can later be addressed by
                // view.DeviceID.ToString().
                dgv.AddColumnText(device.Value.ToString(), device.Key, Settings.Conf_TermAppMatrix.Default.ColWidth_Name);
                dgv.Columns[device.Value.ToString()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            return dgv;
        }

        /// <summary>
        /// Queries each device with its own context. A failure for one device shows Error_DbRead,
        /// sets the result to false and moves on to the next device, so the grid can end up partly
        /// filled.
        /// </summary>
        private bool SetDataToMatrixDgv(DataGridViewSc dgv)
        {
            bool retFlg = true;
            int i = 0;
            IEnumerable<VIEWCTM5062> vwEnu = null;

            foreach (var device in deviceList)
            {
                try
                {
                    using (DatabaseContext dbc = new DatabaseContext())
                    {
                        // Targets are sorted within each device only. Across devices, rows keep
                        // the order of first appearance: if device 1 has A and C and device 2 has
                        // B, the rows are A, C, B.
                        vwEnu = CTMDBService.ViewCTM5062(dbc, o => o.DeviceID == device.Value)
                                            .OrderBy(o => o.Target);

                        foreach (var view in vwEnu)
                        {
                            // A target already added by an earlier device reuses that row, so each
                            // target appears in only one row.
                            i = GetRowIndexMatchHeaderValue(dgv, view.Target);
                            if (i == -1)
                            {
                                i = dgv.Rows.Add();
                                dgv.Rows[i].HeaderCell.Value = view.Target;
                            }

                            // The filter guarantees view.DeviceID equals device.Value, so this
                            // name always matches a column built in CreateMatrixDgv.
                            dgv[view.DeviceID.ToString(), i].Value = Properties.Res_TermAppMatrix.DGVCELL_OK;
                        }
                    }
                }

                catch (Exception msg)
                {
                    MessageBoxSc.Error(Properties.Res_Message.Error_DbRead, msg);
                    retFlg = false;
                }
            }

            // Row headers hold the target names, so they are resized after all rows exist. With no
            // rows there is nothing to fit (Mono then computes a width below its minimum and throws).
            if (dgv.Rows.Count > 0)
            {
                dgv.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
            }

            return retFlg;
        }

        /// <summary>
        /// Scans the rows in order and returns the first row whose header text equals appVal, or -1
        /// when none does.
        /// </summary>
        private int GetRowIndexMatchHeaderValue(DataGridViewSc dgv, string appVal)
        {
            int i = -1;
            string buf;

            foreach (DataGridViewRow row in dgv.Rows)
            {
                buf = (string)row.HeaderCell.Value;
                if (buf == appVal)
                {
                    i = row.Index;
                    break;
                }
            }

            return i;
        }

        #region 各種ボタンのクリックイベント
        private void btnClick(object sender, EventArgs e)
        {
            ButtonSc btn = (ButtonSc)sender;
            SubDlg_Export dlg;

            switch (btn.Name)
            {
                case ButtonName.RELOAD:
                    // Columns are not rebuilt, so a reload refreshes only which target rows exist
                    // and which cells are marked.
                    dgvMatrix.Rows.Clear();
                    SetDataToMatrixDgv(dgvMatrix);
                    break;

                case ButtonName.EXPORT:
                    // The export dialog calls back into ExecExportFromDgvFunc with the chosen path
                    // and encoding.
                    dlg = new SubDlg_Export(scConfig, true, ExecExportFromDgvFunc, false, 0, 0);
                    dlg.ShowDialog(this);
                    break;

                default:
                    break;
            }
        }
        #endregion

        /* --------------------------------------------------
         * Excel出力させる処理
         * --------------------------------------------------*/
        private bool ExecExportFromDgvFunc(
            string expPath, CtmScDataExport.ExportEncode enc, out int encRet,
            object option1, object option2, object option3
            )
        {
            bool retFlg = true;
            DataGridViewSc dgv = null;
            encRet = 0;

            // A fresh grid is used, so the export reflects the database at export time, not what
            // the visible grid shows, and the visible grid is left untouched.
            dgv = CreateMatrixDgv();
            retFlg = SetDataToMatrixDgv(dgv);

            if (retFlg)
            {
                // A nonzero export code makes the result false. If filling failed, the export is
                // skipped and the method returns false with encRet still 0.
                encRet = CtmScDataExport.ExecExport(dgv, expPath, enc, true, true, false);

                if (encRet != 0)
                {
                    retFlg = false;
                }
            }


            return retFlg;
        }
    }
}
