/*
 * Provides the shared frame for report-setting sub-dialogs: OK and Cancel buttons, a Load
 * sequence, and a helper that caps how many grid tick boxes can be set. On Load it adds the
 * buttons first, then calls the subclass's CreateDialog and, only if that succeeds, SetScreenData.
 * OK calls SetConfigData before setting changeFlg and closing, while Cancel closes without calling
 * it. Subclasses supply the three virtual steps; the base versions return false or do nothing.
 */
namespace Dordario.CTM.ServerConsole
{
    using System;
    using System.Windows.Forms;
    using Dordario.CTM.ServerConsole.Properties;


    public abstract class _SubDlg_ReportConf : _SubDlg
    {
        #region ボタン名定義
        private static class ButtonName
        {
            public const string OK = "OK";
            public const string CANCEL = "CANCEL";
        }
        #endregion

        #region メンバ変数
        /// <summary>
        /// Stays false when the dialog is closed by Cancel or by the window itself, so callers can
        /// tell whether SetConfigData ran.
        /// </summary>
        public bool changeFlg = false;              // [true：OKボタンクリック]
        #endregion

        #region コントロール変数

        protected ButtonSc btnOk;
        protected ButtonSc btnCancel;

        #endregion

        //==============================
        // コンストラクタ
        //==============================
        public _SubDlg_ReportConf(ServerConsoleConfig sc, int width, int height)
            : base(sc, Res_ReportConf.DLG, new System.Drawing.Size(width, height), false)
        {
            this.Load += new EventHandler(Report_SubDlg_Load);
        }

        /// <summary>
        /// ロードイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Report_SubDlg_Load(object sender, EventArgs e)
        {
            bool isSuccess = true;  // 処理成功フラグ
            // The buttons must exist before CreateDialog, because subclasses use btnOk's height to
            // size their controls.
            this.CreateDialogCommon();

            // ダイアログ作成
            isSuccess = CreateDialog();
            // SetScreenData runs only after CreateDialog succeeds; the final result is not acted
            // on here.
            if (isSuccess)
            {
                // 画面初期値格納
                isSuccess = SetScreenData();
            }
        }


        private void CreateDialogCommon()
        {
            // キャンセルボタン作成
            this.btnCancel = new ButtonSc(ButtonName.CANCEL, Res_SubDlg.BTN_CANCEL);
            this.btnCancel.Click += new EventHandler(this.btnClick);
            this.pnlMain.AddControl(this.btnCancel, PanelSc.PosType.Right, null, false);

            // OKボタン作成
            this.btnOk = new ButtonSc(ButtonName.OK, Res_SubDlg.BTN_OK);
            this.btnOk.Click += new EventHandler(this.btnClick);
            // The OK button is placed relative to the Cancel button, so Cancel must be added
            // first.
            this.pnlMain.AddControl(this.btnOk, PanelSc.PosType.Left, this.btnCancel, false);

            //ボタンのTabOrder入替
            CtmCommon.ExchangeTabOrder(this.btnCancel, this.btnOk);
        }

        private void btnClick(object sender, EventArgs e)
        {
            ButtonSc button = (ButtonSc)sender;

            switch (button.Name)
            {
                case ButtonName.OK:
                    // The data is stored before the flag is set, so the flag is true only after
                    // SetConfigData has finished.
                    SetConfigData();
                    changeFlg = true;
                    this.Close();
                    return;
                case ButtonName.CANCEL:
                    this.Close();
                    return;
            }
        }

        /// <summary>
        /// Counts the ticked cells in colName; once the count reaches maxCnt, every unticked cell
        /// becomes read-only, while ticked cells stay editable so one can still be unticked. For
        /// example, with maxCnt 3, ticking a third row locks all other unticked rows, and unticking
        /// one of the three unlocks every row.
        /// </summary>
        protected void LimitDataGridViewCheckCount(DataGridViewSc dgv, string colName, int maxCnt)
        {
            int checkCnt = 0;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if ((bool)row.Cells[colName].Value)
                {
                    checkCnt += 1;
                }
            }

            // Using >= also locks the unticked rows if the count goes above maxCnt.
            if (checkCnt >= maxCnt)
            {
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    if (!(bool)row.Cells[colName].Value)
                    {
                        row.Cells[colName].ReadOnly = true;
                    }
                }
            }
            else
            {
                // Below the limit, every cell is made editable again, undoing any earlier lock.
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    row.Cells[colName].ReadOnly = false;
                }
            }
        }

        //==============================
        // メソッド（protected）
        //==============================
        #region 仮想メソッド

        /// <summary>
        /// ダイアログ作成
        /// </summary>
        /// <remarks>ダイアログにコントロールを作成・配置する。</remarks>
        /// <returns>正常終了時はtrue、異常時はfalse</returns>
        protected virtual bool CreateDialog()
        {
            // If a subclass does not override this, Load stops before SetScreenData.
            return false;
        }

        /// <summary>
        /// 画面イベント初期値設定
        /// </summary>
        /// <remarks>ダイアログ初期値をセットする。</remarks>
        /// <returns>正常終了時はtrue、異常時はfalse</returns>
        protected virtual bool SetScreenData()
        {
            return false;
        }

        /// <summary>
        /// 設定データ格納
        /// </summary>
        /// <remarks>ダイアログ入力値を設定データに格納する。</remarks>
        protected virtual void SetConfigData()
        {
        }
        #endregion

    }
}
