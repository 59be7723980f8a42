/*
 * A report settings dialog that lets the user choose whether the report is shown by week or by
 * date. The constructor stores the caller's current choice in the public field rep7DateType.
 * CreateDialog builds the label and combo box and preselects the matching entry. SetConfigData
 * writes the combo selection back into that same field, where the caller can read it.
 */
using System.Windows.Forms;
using Dordario.CTM.ServerConsole.Properties;

namespace Dordario.CTM.ServerConsole
{
    public class SubDlg_ReportConf_Report7 : _SubDlg_ReportConf
    {
        #region 定数定義

        /// <summary>
        /// カラム名定義
        /// </summary>
        private static class ColName
        {
            public const string CHECK = "CHECK";                  // 選択可否
            public const string DEVICE_ID = "DEVICE_ID";          // 端末ID
            public const string DEVICE_NAME = "DEVICE_NAME";      // 端末名
        }

        #endregion

        #region パブリック変数

        /// <summary>
        /// 日付種別
        /// </summary>
        public UserConfInfo.DateType rep7DateType;
        #endregion

        /// <summary>
        /// Created only in CreateDialog, so SetConfigData depends on CreateDialog having run first.
        /// </summary>
        private ComboBoxSc cmbDate;
        public SubDlg_ReportConf_Report7(ServerConsoleConfig sc, UserConfInfo.DateType rep7DateType):
            base(sc, Dordario.CTM.ServerConsole.Settings.Conf_ReportConf.Default.Dialog_Width,
                Dordario.CTM.ServerConsole.Settings.Conf_ReportConf.Default.Dialog_Height_withoutDgv)
        {
            this.rep7DateType = rep7DateType;

            return;
        }

        /// <summary>ダイアログ作成</summary>
        protected override bool CreateDialog()
        {
            // 表示種別ラベル
            LabelSc lbl = null;
            lbl = new LabelSc(Res_ReportConf.INFO_DISPTYPE, true);
            this.pnlMain.AddControl(lbl, PanelSc.PosType.LEFT, null, true);


            // 表示種別コンボボックス
            string[] cmbName = new string[] { Res_ReportConf.CMB_WEEK, Res_ReportConf.CMB_DATE };
            // The array order fixes the index mapping used by both switches: 0 is Week and 1 is
            // Date.
            cmbDate = new ComboBoxSc(cmbName);
            this.pnlMain.AddControl(cmbDate, PanelSc.PosType.RIGHT_NEXT, lbl, true);


            // A DateType other than Week or Date leaves the combo at its default selection.
            switch (this.rep7DateType)
            {
                case UserConfInfo.DateType.Week:
                    this.cmbDate.SelectedIndex = 0;
                    break;
                case UserConfInfo.DateType.Date:
                    this.cmbDate.SelectedIndex = 1;
                    break;
            }
            return (true);
        }

        /// <summary>データをセットする</summary>
        /// <remarks>ここでは、直前のコードで引数用変数に書き込みを行っている。</remarks>
        protected override void SetConfigData()
        {
            // An index other than 0 or 1, such as -1 with nothing selected, keeps the value passed
            // to the constructor.
            switch (this.cmbDate.SelectedIndex)
            {
                case 0:
                    rep7DateType = UserConfInfo.DateType.Week;
                    break;
                case 1:
                    rep7DateType = UserConfInfo.DateType.Date;
                    break;
            }

            return;
        }
  
    }
}
