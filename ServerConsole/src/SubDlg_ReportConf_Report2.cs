/*
 * Lists managed devices from the database view in a grid, sorted by device name, where up to a
 * configured maximum can be ticked, and writes the ticked device IDs back into the list given to
 * the constructor. The constructor keeps that list, CreateDialog builds the info label and the
 * grid, SetScreenData fills the rows and ticks the IDs already in the list, and SetConfigData
 * clears the list and refills it from the ticked rows. The caller and the dialog share this list
 * object, so the caller sees the result in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dordario.CTM.Server.Context;

using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.ServerConsole.Settings;

namespace Dordario.CTM.ServerConsole {
    public class SubDlg_ReportConf_Report2 : _SubDlg_ReportConf {
        
        #region メンバ（内部定義）
        
        /********************************************************
         * メンバ（内部定義）
         * ******************************************************
         * インスタンス変数もメソッドも定義できるが、いかなる場合も
         * インスタンス変数を、メソッド引数と同じ値では持たないこと！
         * ******************************************************/

        /// <summary>
        /// データテーブル列名定義・クラス
        /// </summary>
        private static class ColName {
            public const string CHECK = "CHECK";
            public const string DEVICE_ID = "DEVICE_ID";
            public const string DEVICE_NAME = "DEVICE_NAME";
        }
        #endregion
        
        #region メンバ

        /// <summary>
        /// 画面項目
        /// </summary>
        private DataGridViewSc dgvAccessPoint;

        /// <summary>
        /// アクセスポイント機器ID一覧
        /// </summary>
        public List<int> rep2DeviceIdList;

        #endregion

        #region コンストラクタ・デストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sc"></param>
        public SubDlg_ReportConf_Report2(ServerConsoleConfig sc, List<int> rep2DeviceIdList)
            : base(sc, Conf_ReportConf.Default.Dialog_Width, Conf_ReportConf.Default.Dialog_Height_withDgv){
                // A null list becomes a new empty one so IndexOf and Clear can be used on it
                // later; in that case the caller holds no reference to the list that gets filled.
                if (rep2DeviceIdList == null){
                    rep2DeviceIdList = new List<int>();
                }
                this.rep2DeviceIdList = rep2DeviceIdList;
        }

        #endregion

        #region メンバ（画面項目作成系）

        /// <summary>
        /// 画面作成
        /// </summary>
        /// <returns></returns>
        protected override bool CreateDialog() {
            string value = null;
            LabelSc lblSc = null;
            int tmpHeight = 0;
            // インフォメーション
            value = string.Format(Res_ReportConf.INFO_WIFIACCESSPOINT_COUNT, Conf_ReportConf.Default.Report2_MaxCount);
            lblSc = new LabelSc(value, true);
            this.pnlMain.AddControl(lblSc, PanelSc.PosType.vAuto, null, true);
            // DataGridView
            dgvAccessPoint = new DataGridViewSc(false);
            // The grid gets the height left in the main panel below the label, minus the OK
            // button, the bottom frame margin and two inner vertical margins; e.g. panel 400,
            // label bottom 40, button 30, frame margin 10, inner margin 5 gives 400-40-30-10-10 =
            // 310.
            tmpHeight = this.pnlMain.Height - lblSc.Bottom - this.btnOk.Height - this.pnlMain.marginFrameBottom - this.pnlMain.marginInsideY * 2;
            dgvAccessPoint.Height = tmpHeight;
            // The handler looks the column up by name, so only edits in the CHECK column trigger
            // the tick limit.
            dgvAccessPoint.CellValueChanged += DgvCellValueChanged;
            this.pnlMain.AddControl(dgvAccessPoint, PanelSc.PosType.down, lblSc, true);
            dgvAccessPoint.AddColumnCheckBox(ColName.CHECK, Res_ReportConf.DGVCOL_CHECK, Conf_ReportConf.Default.ColWidth_Check, DataGridViewSc.ColumnFlg.NONE);
            dgvAccessPoint.AddColumnText(ColName.DEVICE_ID, Res_ReportConf.DGVCOL_DEVICEID, Conf_ReportConf.Default.ColWidth_Id, DataGridViewSc.ColumnFlg.NOT_EDIT | DataGridViewSc.ColumnFlg.NOT_SORT);
            dgvAccessPoint.AddColumnText(ColName.DEVICE_NAME, Res_ReportConf.DGVCOL_DEVICENAME, Conf_ReportConf.Default.ColWidth_Name, DataGridViewSc.ColumnFlg.NOT_EDIT);
            return true;
        }

        /// <summary>
        /// データグリッドビューのセル値変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvCellValueChanged(object sender, DataGridViewCellEventArgs e) {
            DataGridViewSc dgv = (DataGridViewSc)sender;
            switch (dgv.Columns[e.ColumnIndex].Name) {
                case ColName.CHECK:
                    LimitDataGridViewCheckCount(dgv, ColName.CHECK, Conf_ReportConf.Default.Report2_MaxCount);
                    break;
            }
        }
        #endregion

        #region メンバ（データセット系）
        
        /// <summary>
        /// 入力データを画面にセットする
        /// </summary>
        /// <returns></returns>
        protected override bool SetScreenData() {
            int gridRowIndex = 0;
            int checkCount=0;
            bool isSuccess = true;
            IEnumerable<VIEWCTM2021> resultArr = null;
            try {
                using (DatabaseContext ctm = new DatabaseContext()) {
                    // Only rows with ManagedFlag true are read; the query is enumerated inside the
                    // using block, while the context is still open.
                    resultArr = CTMDBService.ViewCTM2021(ctm, o => o.ManagedFlag == true).OrderBy(o => o.DeviceName);
                    // DataGridViewの生成
                    foreach (VIEWCTM2021 result in resultArr) {
                        // 行の追加
                        gridRowIndex = dgvAccessPoint.Rows.Add();
                        // 項目設定
                        dgvAccessPoint.Rows[gridRowIndex].Cells[ColName.DEVICE_ID].Value = result.DeviceID;
                        dgvAccessPoint.Rows[gridRowIndex].Cells[ColName.DEVICE_NAME].Value = result.DeviceName;
                        // A row is ticked only if its ID is in the list and fewer than the maximum
                        // are already ticked; e.g. with a maximum of 3 and five listed IDs, the
                        // first three in name order are ticked and the other two stay unticked.
                        // IDs in the list that match no managed device get no row.
                        if (rep2DeviceIdList.IndexOf(result.DeviceID) == -1 || checkCount >= Conf_ReportConf.Default.Report2_MaxCount) {
                            // 送信許可データ以外はfalse
                            dgvAccessPoint.Rows[gridRowIndex].Cells[ColName.CHECK].Value = false;
                            continue;
                        }
                        // 送信許可データ
                        dgvAccessPoint.Rows[gridRowIndex].Cells[ColName.CHECK].Value = true;
                        checkCount++;
                    }
                }
            }
            catch (Exception ex) {
                // DB読込失敗
                MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
                // Rows added before the exception stay in the grid; false reports that the load
                // failed.
                isSuccess = false;
            }
            return isSuccess;
        }

        /// <summary>
        /// コンフィグに画面入力データをセットする
        /// </summary>
        protected override void SetConfigData() {
            // After the clear, the list holds exactly the ticked rows, in grid order, so unticked
            // or missing IDs are dropped. The bool cast relies on SetScreenData having set true or
            // false in every row.
            rep2DeviceIdList.Clear();
            foreach (DataGridViewRow row in dgvAccessPoint.Rows) {
                if ((bool)row.Cells[ColName.CHECK].Value) {
                    rep2DeviceIdList.Add((int)row.Cells[ColName.DEVICE_ID].Value);
                }
            }
        }
        #endregion
    }
}
