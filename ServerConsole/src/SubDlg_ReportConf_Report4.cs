/*
 * Shows a grid of packages read from ViewCTM5073, sorted by task name, each row with a checkbox,
 * task ID and name, for choosing the package of report 4. CreateDialog builds an info label
 * showing the allowed count, plus the grid. SetScreenData fills the rows and pre-checks the one
 * whose TaskID equals rep4PackageId, and SetConfigData writes the chosen TaskID back into
 * rep4PackageId. Edits to the check column go through LimitDataGridViewCheckCount, with
 * Report4_MaxCount as the limit.
 */
using Dordario.CTM.Server.Context;
using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.ServerConsole.Settings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Dordario.CTM.ServerConsole
{

    /// <summary>
    /// 帳票設定画面用パッケージ選択サブ画面 クラス
    /// </summary>
    public class SubDlg_ReportConf_Report4 : _SubDlg_ReportConf
    {
        #region フィールド
        private DataGridViewSc dgvPackageTask;  //!< テーブル設定DataGridView
        /// <summary>
        /// Holds the current package on entry. After SetConfigData it holds the TaskID of the last
        /// checked row, or 0 when no row is checked.
        /// </summary>
        public int rep4PackageId;               //!< 帳票４パッケージID


        #endregion

        #region コンストラクタ・デストラクタ

        public SubDlg_ReportConf_Report4(ServerConsoleConfig sc, int rep4PackageId) : base(sc, Conf_ReportConf.Default.Dialog_Width, Conf_ReportConf.Default.Dialog_Height_withDgv)
        {
            this.rep4PackageId = rep4PackageId;
        }
        #endregion

        #region メソッド

        /// <summary>
        /// ダイアログ用コントロール作成
        /// </summary>
        /// <returns>true:成功、false:失敗</returns>
        protected override bool CreateDialog()
        {
            string infoParam = string.Format(Res_ReportConf.INFO_PACKAGE_COUNT, Conf_ReportConf.Default.Report4_MaxCount); ;
            LabelSc lblInfo = new LabelSc(infoParam, true);
            pnlMain.AddControl(lblInfo, PanelSc.PosType.Free);

            //DataGridViewセットアップ
            dgvPackageTask = new DataGridViewSc(false);

            // The grid takes the panel height left below the info label after the button, the
            // bottom margin and two inside margins. For example, 400 - 40 - 25 - 10 - 2×5 = 315.
            int dgvHeight = pnlMain.Height - lblInfo.Bottom - btnOk.Height - pnlMain.marginFrameBottom - pnlMain.marginInsideY * 2;
            dgvPackageTask.Height = dgvHeight;
            dgvPackageTask.CellValueChanged += new DataGridViewCellEventHandler(DgvCellValueChanged);

            pnlMain.AddControl(dgvPackageTask, PanelSc.PosType.Under, lblInfo);
            // The column names come from ColName and are the same keys used later to read and
            // write cells.
            dgvPackageTask.AddColumnCheckBox(ColName.CHECK, Res_ReportConf.DGVCOL_CHECK, Conf_ReportConf.Default.ColWidth_Check, DataGridViewSc.ColumnFlg.None);
            dgvPackageTask.AddColumnText(ColName.TASK_ID, Res_ReportConf.DGVCOL_TASKID, Conf_ReportConf.Default.ColWidth_Id, DataGridViewSc.ColumnFlg.ReadOnly | DataGridViewSc.ColumnFlg.HiddenEdit);
            dgvPackageTask.AddColumnText(ColName.TASK_NAME, Res_ReportConf.DGVCOL_TASKNAME, Conf_ReportConf.Default.ColWidth_Name, DataGridViewSc.ColumnFlg.ReadOnly);

            return true;
        }
        #endregion

        #region イベント
        private static class ColName
        {
            public const string CHECK = "CHECK";
            public const string TASK_ID = "TASK_ID";
            public const string TASK_NAME = "TASK_NAME";
        }
        /// <summary>
        /// セル値変更イベント：チェック数を上限以内に制限
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewSc dgv = (DataGridViewSc)sender;
            // Only changes in the check column trigger the limit; the ID and name columns are
            // read-only.
            switch (dgv.Columns[e.ColumnIndex].Name)
            {
                case (ColName.CHECK):
                    LimitDataGridViewCheckCount(dgv, ColName.CHECK, Conf_ReportConf.Default.Report4_MaxCount);
                    break;
            }
        }

        /// <summary>
        /// 画面取得データ設定
        /// </summary>
        /// <returns>true:成功、false:失敗</returns>
        protected override bool SetScreenData()
        {
            int rowNum = 0;
            int chkCnt = 0;
            bool retStatus = true;

            IEnumerable<VIEWCTM5073> packageList = null;
            try
            {
                using (DatabaseContext context = new DatabaseContext())
                {
                    packageList = CTMDBService.ViewCTM5073(context).OrderBy(o => o.TaskName);          // DBアクセス
                    foreach (VIEWCTM5073 roc in packageList)
                    {
                        rowNum = dgvPackageTask.Rows.Add();
                        dgvPackageTask.Rows[rowNum].Cells[ColName.TASK_ID].Value = roc.TaskID;
                        dgvPackageTask.Rows[rowNum].Cells[ColName.TASK_NAME].Value = roc.TaskName;

                        // チェック設定
                        if (rep4PackageId == roc.TaskID
                          && chkCnt < Conf_ReportConf.Default.Report4_MaxCount)
                        {
                            // chkCnt stops pre-checking once Report4_MaxCount rows have matched
                            // rep4PackageId.
                            dgvPackageTask.Rows[rowNum].Cells[ColName.CHECK].Value = true;
                            chkCnt++;
                        }
                        else
                        {
                            // Every loaded row gets an explicit false, so the bool cast in
                            // SetConfigData does not meet an empty check cell for these rows.
                            dgvPackageTask.Rows[rowNum].Cells[ColName.CHECK].Value = false;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // MessageBoxに業務エラー表示、Res：指定のSQLの実行に失敗しました。
                MessageBoxSc.Error(Res_Message.Error_DbRead, exc);
                // A read failure is shown to the user and reported as false. Rows added before the
                // failure stay in the grid.
                retStatus = false;
            }
            return retStatus;
        }
        /// <summary>
        /// 画面設定データ取得
        /// </summary>
        protected override void SetConfigData()
        {
            // The value is reset first so that having no checked row yields 0. When several rows
            // are checked, the loop keeps the TaskID of the last one.
            rep4PackageId = 0;
            foreach (DataGridViewRow dgvRow in dgvPackageTask.Rows)
            {
                if ((bool)dgvRow.Cells[ColName.CHECK].Value)
                {
                    rep4PackageId = (int)dgvRow.Cells[ColName.TASK_ID].Value;
                }
            }
        }


        #endregion
    }
}
