/*
 * Lets the user choose categories of stored data and a cutoff date, then calls
 * CTMDBService.DeleteDataByDate with those choices and writes one log entry for each chosen
 * category. The controls are built in the form's Load handler rather than the constructor, so
 * fields such as chkTerminal stay null until the form loads. Both buttons share BtnClick, which
 * tells them apart by the Name taken from ButtonName. OK runs ExecDelete and closes only when it
 * returns true, setting execFlg so the caller can tell a finished deletion from a cancel or a
 * window close.
 */
using System;
using System.Windows.Forms;
using Dordario.CTM.Server;
using Dordario.CTM.Server.Context;
using Dordario.CTM.ServerConsole.Settings;
using Dordario.CTM.ServerConsole.Properties;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    ///◇======================================================◇ 
    /// <summary>
    ///  サブダイアログクラス［端末情報データ削除］
    /// </summary>
    ///◇======================================================◇ 
    public class SubDlg_OldDataDelete : _SubDlg
    {
        #region フィールド
        /// <summary>
        /// 明示的にダイアログ実行したか
        /// </summary>
        public bool execFlg = false;

        /// <summary>削除対象［端末情報設定］</summary>
        private CheckBoxSc chkTerminal;

        /// <summary>削除対象［Wifiアクセスポイント情報］</summary>
        private CheckBoxSc chkWifiAccesspoint;

        /// <summary>削除対象［メール送受信履歴］</summary>
        private CheckBoxSc chkMail;

        /// <summary>削除対象［サーバログ］</summary>
        private CheckBoxSc chkLog;

        /// <summary>削除対象［終了したタスク］</summary>
        private CheckBoxSc chkDelTask;

        /// <summary>抽出期間</summary>
        private DateTimePickerSc dtpRange;

        /// <summary>ＯＫボタン</summary>
        private ButtonSc btnOk;

        /// <summary>キャンセルボタン</summary>
        private ButtonSc btnCancel;
        #endregion

        #region 定数
        /// <summary>
        /// These values become the buttons' Name and are compared in BtnClick, so renaming one
        /// without the other leaves that button with no action.
        /// </summary>
        static class ButtonName
        {
            /// <summary>ＯＫボタン</summary>
            public const string OK = "OK";

            /// <summary>キャンセルボタン</summary>
            public const string CANCEL = "CANCEL";
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sc">サーバ設定[保持クラス]</param>
        public SubDlg_OldDataDelete(ServerConsoleConfig sc)
            : base(sc, Res_OldDataDelete.DLG, new System.Drawing.Size(Conf_OldDataDelete.Default.Dialog_Width, Conf_OldDataDelete.Default.Dialog_Height), false)
        {
            //画面のロード
            this.Load += new EventHandler(OldDataDelete_SubDlg_Load);
        }
        #endregion

        #region イベント処理
        /// <summary>
        /// 画面のロード
        /// （権限によって使用不能・非表示にする）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OldDataDelete_SubDlg_Load(object sender, EventArgs e)
        {
            // Building here means the dialog and its permission checks are set up each time the
            // form loads.
            CreateDialog();
        }
        #endregion

        #region メソッド

        #region サブ
        /// <summary>
        ///　画面構築
        /// </summary>
        private void CreateDialog()
        {
            GroupBoxSc grp = null;
            GroupBoxSc grpRange = null;

            //削除対象
            grp = new GroupBoxSc(Res_OldDataDelete.GRP_TARGET);
            grp.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // The target group is placed first at the top left, and the range group is then placed
            // below it relative to grp.
            pnlMain.AddControl(grp, PanelSc.PosType.TOP_LEFT, null, true);

            //削除対象［端末情報設定］
            chkTerminal = new CheckBoxSc(Res_OldDataDelete.CHK_TERMINAL);
            grp.AddItems(chkTerminal);
            // Each target checkbox, the date picker and the OK button go through the same
            // permission call; the cancel button is not passed to it.
            SetControlEnableForUserAuth(chkTerminal);

            //削除対象［Wifiアクセスポイント情報］
            chkWifiAccesspoint = new CheckBoxSc(Res_OldDataDelete.CHK_WIFI);
            grp.AddItems(chkWifiAccesspoint);
            SetControlEnableForUserAuth(chkWifiAccesspoint);

            //削除対象［メール送受信履歴］
            chkMail = new CheckBoxSc(Res_OldDataDelete.CHK_MAIL);
            grp.AddItems(chkMail);
            SetControlEnableForUserAuth(chkMail);
            
            //削除対象［サーバログ］
            chkLog = new CheckBoxSc(Res_OldDataDelete.CHK_LOG);
            grp.AddItems(chkLog);
            SetControlEnableForUserAuth(chkLog);
            
            //削除対象［終了したタスク］
            chkDelTask = new CheckBoxSc(Res_OldDataDelete.CHK_DELTASK);
            grp.AddItems(chkDelTask);
            SetControlEnableForUserAuth(chkDelTask);

            //削除対象期間
            grpRange = new GroupBoxSc(Res_OldDataDelete.GRP_RANGE);
            grpRange.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnlMain.AddControl(grpRange, PanelSc.PosType.BOTTOM_LEFT, grp, true);

            //抽出期間
            dtpRange = new DateTimePickerSc(DateTimePickerSc.DispType.DATE);
            // The label is added alongside the picker in the range group, and the picker takes its
            // width from the dialog settings.
            grpRange.AddItems(dtpRange, new LabelSc(Res_OldDataDelete.LBL_RANGE), 2, Conf_OldDataDelete.Default.DateTimePicker_Width);

            SetControlEnableForUserAuth(dtpRange);
            // The default is today minus 30 days and the maximum is today minus 1 day, so the
            // default is already within the range and setting MaxDate next leaves it as it is.
            dtpRange.Value = DateTime.Now.Date.AddDays(-30);    //当日から30日前からを設定。（データ削除条件は当日分を含む過去３０日）
            dtpRange.MaxDate = DateTime.Now.Date.AddDays(-1);   //当日より前日までを設定。（２４時間以内の直近ログ削除を防止する）

            //キャンセルボタン
            btnCancel = new ButtonSc(ButtonName.CANCEL, Res_SubDlg.BTN_CANCEL);
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            pnlMain.AddControl(btnCancel, PanelSc.PosType.BOTTOM_RIGHT, null, false);
            btnCancel.Click += new EventHandler(BtnClick);
            
            //OKボタン
            btnOk = new ButtonSc(ButtonName.OK, Res_SubDlg.BTN_OK);
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            // OK is placed just left of cancel, relative to btnCancel, but cancel was created
            // first, so the tab order is swapped below.
            pnlMain.AddControl(btnOk, PanelSc.PosType.BOTTOM_RIGHT_PRE, btnCancel, false);
            btnOk.Click += new EventHandler(BtnClick);
            
            SetControlEnableForUserAuth(btnOk);

            //コントロールのタブオーダーをOKボタン→キャンセルボタンにする
            CtmCommon.ExchangeTabOrder(btnCancel, btnOk);
        }
        #endregion

        #region ユーティリティ
        /// <summary>
        /// ボタン処理
        /// </summary>
        private void BtnClick(object sender, EventArgs e)
        {
            bool flg = true;

            // Only btnOk and btnCancel are wired to this handler, so the cast to ButtonSc holds.
            string name = ((ButtonSc)sender).Name;

            // When ExecDelete returns false, an error has already been shown and the dialog stays
            // open so the user can change the selection.
            if (name == ButtonName.OK)
            {
                //削除実行
                flg = ExecDelete();
                
                //致命的なエラー以外はメッセージ表示済みなので
                //既存データの不備などはここで閉じます
                if (flg)
                {
                    execFlg = true;
                    this.Close();
                }
            }
            // Cancel closes without setting execFlg, which stays false.
            if (name == ButtonName.CANCEL)
            {
                this.Close();
            }
        }

        /// <summary>
        /// DB削除（選択された対象について指定日より前のデータを削除）
        /// </summary>
        private bool ExecDelete()
        {
            // ret is the result passed back to BtnClick; true lets the dialog close.
            bool ret = true;
            DatabaseContext ctx = null;

            //　削除対象が選択されていない場合
            if (  (!chkTerminal.Checked) 
                && (!chkWifiAccesspoint.Checked) 
                && (!chkMail.Checked) 
                && (!chkLog.Checked) 
                && (!chkDelTask.Checked) )
            {
                //エラー表示
                MessageBoxSc.Error(Res_Message.Error_NotCheck);
                ret = false;
            }
            else  
            {
                try
                {
                    // One context serves both the delete and the log writes, and it is disposed in
                    // finally whether they succeed or not.
                    ctx = new DatabaseContext();

                    //選択された項目に該当するデータを削除する
                    CTMDBService.DeleteDataByDate(ctx,
                                                    dtpRange.Value,
                                                    chkTerminal.Checked, 
                                                    chkWifiAccesspoint.Checked,
                                                    chkMail.Checked,
                                                    chkLog.Checked, 
                                                    chkDelTask.Checked);

                    //各テーブルをログ書き込みする
                    if (chkTerminal.Checked == true)
                        scConfig.WriteLog(ctx, LogAction.DeleteOldData, Res_OldDataDelete.CHK_TERMINAL, LogTarget.Nothing, 0);
                    // Log entries are written only after DeleteDataByDate returns, one for each
                    // checked target, each using that checkbox's resource text as its description.
                    if (chkWifiAccesspoint.Checked == true)
                        scConfig.WriteLog(ctx, LogAction.DeleteOldData, Res_OldDataDelete.CHK_WIFI, LogTarget.Nothing, 0);
                    if (chkMail.Checked == true)
                        scConfig.WriteLog(ctx, LogAction.DeleteOldData, Res_OldDataDelete.CHK_MAIL, LogTarget.Nothing, 0);
                    if (chkLog.Checked == true)
                        scConfig.WriteLog(ctx, LogAction.DeleteOldData, Res_OldDataDelete.CHK_LOG, LogTarget.Nothing, 0);
                    if (chkDelTask.Checked == true)
                        scConfig.WriteLog(ctx, LogAction.DeleteOldData, Res_OldDataDelete.CHK_DELTASK, LogTarget.Nothing, 0);

                    ret = true;
                }
                catch (Exception ex)
                {
                    // The catch covers the delete and the log writes alike, so an exception from a
                    // log write also shows Error_DbWrite and keeps the dialog open.
                    MessageBoxSc.Error(Res_Message.Error_DbWrite, ex);
                    ret = false;
                }
                finally
                {
                    // ctx is still null if the DatabaseContext constructor threw, so Dispose is
                    // called only on a context that was created.
                    if (ctx != null)
                    {
                        ctx.Dispose();
                    }
                }
            }

            // In the path with no checked target this is false; otherwise it reflects whether the
            // try block finished without an exception.
            return ret;
        }

        #endregion

        #endregion
    }
}
