/*
 * Lets the user choose a group type (the combo's index 0 is Unit and index 1 is Section), then
 * lists that type's groups from the database in a checkbox grid, sorted by name. CreateDialog must
 * run before SetScreenData, because SetScreenData fills in the combo and grid that CreateDialog
 * builds. SetScreenData reads the type display names, selects the saved type and loads its groups;
 * changing the combo reloads the grid through SetGroupData. Ticks are capped at Report3_MaxCount,
 * both when loading and when the user edits. SetConfigData writes the chosen type and ticked IDs
 * back into the public fields, refilling the list instance that the constructor received.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dordario.CTM.Server.Context;

using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.ServerConsole.Settings;

namespace Dordario.CTM.ServerConsole {
    /// <summary>
    /// This is the report settings page that chooses the group type (installation unit or usage
    /// section) and lists the groups of that type, of which up to Report3_MaxCount can be ticked.
    /// </summary>
    public class SubDlg_ReportConf_Report3 : _SubDlg_ReportConf {

        #region メンバ（内部定義）

        /// <summary>
        /// データテーブル列名定義・クラス
        /// </summary>
        private static class ColName {
            /// <summary>
            /// These strings serve both as the grid's column names and as the keys used to look up
            /// cells within a row.
            /// </summary>
            public const string CHECK = "CHECK";                  // 選択可否
            public const string GROUP_ID = "GROUP_ID";            // グループID
            public const string GROUP_NAME = "GROUP_NAME";        // グループ名
        }
        #endregion

        #region メンバ

        /// <summary>
        /// グループ種別コンボボックス
        /// </summary>
        private ComboBoxSc cmbGroupType;

        /// <summary>
        /// 画面項目
        /// </summary>
        private DataGridViewSc dgvGroup;

        /// <summary>
        /// グループ種別
        /// </summary>
        public UserConfInfo.GroupType rep3GroupType;

        /// <summary>
        /// グループID一覧
        /// </summary>
        public List<int> rep3GropuIdList;

        #endregion

        #region コンストラクタ・デストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sc"></param>
        /// <param name="rep3GroupType">グループ種別</param>
        /// <param name="rep3GropuIdList">選択済みのグループID一覧</param>
        public SubDlg_ReportConf_Report3(ServerConsoleConfig sc, UserConfInfo.GroupType rep3GroupType, List<int> rep3GropuIdList)
            : base(sc, Conf_ReportConf.Default.Dialog_Width, Conf_ReportConf.Default.Dialog_Height_withDgv) {
            // Replacing null with an empty list means SetGroupData's IndexOf and SetConfigData's
            // Clear need no null checks.
            if (rep3GropuIdList == null) {
                rep3GropuIdList = new List<int>();
            }
            this.rep3GroupType = rep3GroupType;
            // The caller's list is kept by reference, so when SetConfigData clears and refills it,
            // the caller's object changes too.
            this.rep3GropuIdList = rep3GropuIdList;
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

            // グループ種別（0:設置場所、1:使用区分）
            cmbGroupType = new ComboBoxSc(new string[] { Res_MainDlg.GROUP_REGION, Res_MainDlg.GROUP_USE });
            // Item order matters: GetSelectedGroupType and SetScreenData map index 0 to Unit and
            // index 1 to Section, and SetScreenData later replaces both texts in place.
            this.pnlMain.AddControl(cmbGroupType, PanelSc.PosType.vAuto, null, true);
            // インフォメーション
            value = string.Format(Res_ReportConf.INFO_GROUP_COUNT, Conf_ReportConf.Default.Report3_MaxCount);
            lblSc = new LabelSc(value, true);
            this.pnlMain.AddControl(lblSc, PanelSc.PosType.down, cmbGroupType, true);
            // DataGridView
            dgvGroup = new DataGridViewSc(false);
            // The grid takes the height left below the label, minus the OK button, the bottom
            // frame margin and two inner margins; e.g. 400 - 60 - 30 - 10 - 2×5 = 290.
            tmpHeight = this.pnlMain.Height - lblSc.Bottom - this.btnOk.Height - this.pnlMain.marginFrameBottom - this.pnlMain.marginInsideY * 2;
            dgvGroup.Height = tmpHeight;
            dgvGroup.CellValueChanged += DgvCellValueChanged;
            this.pnlMain.AddControl(dgvGroup, PanelSc.PosType.down, lblSc, true);
            // Only the CHECK column is editable; the ID and name columns are read-only, and the ID
            // column also cannot be sorted by the user.
            dgvGroup.AddColumnCheckBox(ColName.CHECK, Res_ReportConf.DGVCOL_CHECK, Conf_ReportConf.Default.ColWidth_Check, DataGridViewSc.ColumnFlg.NONE);
            dgvGroup.AddColumnText(ColName.GROUP_ID, Res_ReportConf.DGVCOL_GROUPID, Conf_ReportConf.Default.ColWidth_Id, DataGridViewSc.ColumnFlg.NOT_EDIT | DataGridViewSc.ColumnFlg.NOT_SORT);
            dgvGroup.AddColumnText(ColName.GROUP_NAME, Res_ReportConf.DGVCOL_GROUPNAME, Conf_ReportConf.Default.ColWidth_Name, DataGridViewSc.ColumnFlg.NOT_EDIT);
            return true;
        }

        /// <summary>
        /// データグリッドビューのセル値変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvCellValueChanged(object sender, DataGridViewCellEventArgs e) {
            DataGridViewSc dgv = (DataGridViewSc)sender;
            // Only edits to the checkbox column matter here, since the other columns are
            // read-only.
            switch (dgv.Columns[e.ColumnIndex].Name) {
                case ColName.CHECK:
                    // This uses the same limit that SetGroupData applies when it ticks the saved
                    // groups.
                    LimitDataGridViewCheckCount(dgv, ColName.CHECK, Conf_ReportConf.Default.Report3_MaxCount);
                    break;
            }
        }

        /// <summary>
        /// グループ種別の選択変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmbGroupTypeSelectionChangeCommitted(object sender, EventArgs e) {
            // The ticks belong to the groups of one type, so the list is rebuilt for the new type.
            SetGroupData(GetSelectedGroupType());
        }
        #endregion

        #region メンバ（データセット系)

        /// <summary>
        /// 入力データを画面にセットする
        /// </summary>
        /// <returns></returns>
        protected override bool SetScreenData() {
            bool isSuccess = true;
            List<SystemSetting> listSysSetting = null;

            try {
                // グループ種別の名称をコンソール共有設定から取得して表示させる
                using (DatabaseContext ctm = new DatabaseContext()) {
                    listSysSetting = CTMDBService.GetSystemSetting(ctm, "CTM_Group");
                    // First throws if a key is missing from the settings; the catch below then
                    // shows the read error and SetScreenData returns false.
                    cmbGroupType.Items[0] = listSysSetting.Where(o => o.Key == "PlaceGroupName").First().Value;
                    cmbGroupType.Items[1] = listSysSetting.Where(o => o.Key == "UseGroupName").First().Value;
                }
            }
            catch (Exception ex) {
                // DB読込失敗
                MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
                return false;
            }

            // Every type other than Section, Unit included, selects index 0.
            switch (rep3GroupType) {
                case UserConfInfo.GroupType.Section:
                    cmbGroupType.SelectedIndex = 1;
                    break;
                default:
                    cmbGroupType.SelectedIndex = 0;
                    break;
            }
            // The handler is attached after the initial selection is set, so the first list comes
            // from the SetGroupData call below.
            cmbGroupType.SelectionChangeCommitted += CmbGroupTypeSelectionChangeCommitted;

            isSuccess = SetGroupData(GetSelectedGroupType());
            return isSuccess;
        }

        /// <summary>
        /// 指定したグループ種別のグループ一覧を画面にセットする
        /// </summary>
        /// <param name="groupType">グループ種別</param>
        /// <returns></returns>
        private bool SetGroupData(UserConfInfo.GroupType groupType) {
            int gridRowIndex = 0;
            int checkCount = 0;
            bool isSuccess = true;
            List<KeyValuePair<int, string>> groupList = new List<KeyValuePair<int, string>>();

            // Rows are cleared before the read, so if the read fails the grid stays empty and the
            // method returns false.
            dgvGroup.Rows.Clear();
            try {
                using (DatabaseContext ctm = new DatabaseContext()) {
                    // A group type other than Unit or Section leaves groupList empty, which gives
                    // an empty grid.
                    switch (groupType) {
                        case UserConfInfo.GroupType.Unit:
                            // Groups are ordered by name, and the ID is carried in Key for the
                            // GROUP_ID column.
                            foreach (CTM104 c104 in CTMDBService.GetCTM104(ctm, null).OrderBy(o => o.PlaceGroupName)) {
                                groupList.Add(new KeyValuePair<int, string>(c104.PlaceGroupID, c104.PlaceGroupName));
                            }
                            break;
                        case UserConfInfo.GroupType.Section:
                            foreach (CTM103 c103 in CTMDBService.GetCTM103(ctm, null).OrderBy(o => o.UseGroupName)) {
                                groupList.Add(new KeyValuePair<int, string>(c103.UseGroupID, c103.UseGroupName));
                            }
                            break;
                    }
                }
            }
            catch (Exception ex) {
                // DB読込失敗
                MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
                return false;
            }

            foreach (KeyValuePair<int, string> group in groupList) {
                // 行の追加
                gridRowIndex = dgvGroup.Rows.Add();
                // 項目設定
                dgvGroup.Rows[gridRowIndex].Cells[ColName.GROUP_ID].Value = group.Key;
                dgvGroup.Rows[gridRowIndex].Cells[ColName.GROUP_NAME].Value = group.Value;
                // Saved ticks apply only to the group type they were saved for; rows come in name
                // order, so over the limit the groups that sort first keep their ticks.
                if (groupType != rep3GroupType || rep3GropuIdList.IndexOf(group.Key) == -1 || checkCount >= Conf_ReportConf.Default.Report3_MaxCount) {
                    // Every row gets an explicit bool, which lets SetConfigData unbox the CHECK
                    // cell without a null check.
                    dgvGroup.Rows[gridRowIndex].Cells[ColName.CHECK].Value = false;
                    continue;
                }
                dgvGroup.Rows[gridRowIndex].Cells[ColName.CHECK].Value = true;
                checkCount++;
            }
            return isSuccess;
        }

        /// <summary>
        /// 選択中のグループ種別
        /// </summary>
        /// <returns></returns>
        private UserConfInfo.GroupType GetSelectedGroupType() {
            UserConfInfo.GroupType groupType = UserConfInfo.GroupType.Unit;
            // Any index other than 1, including -1 when nothing is selected, maps to Unit.
            if (cmbGroupType.SelectedIndex == 1) {
                groupType = UserConfInfo.GroupType.Section;
            }
            return groupType;
        }

        /// <summary>
        /// コンフィグに画面入力データをセットする
        /// </summary>
        protected override void SetConfigData() {
            // The type and IDs are both taken from the grid as it stands, so a type switched
            // without new ticks saves an empty ID list.
            rep3GroupType = GetSelectedGroupType();
            rep3GropuIdList.Clear();
            foreach (DataGridViewRow row in dgvGroup.Rows) {
                // IDs are added in grid row order, which is name order unless the user has sorted
                // by name.
                if ((bool)row.Cells[ColName.CHECK].Value) {
                    rep3GropuIdList.Add((int)row.Cells[ColName.GROUP_ID].Value);
                }
            }
        }
        #endregion
    }
}
