/*
 * Shows mail-send history in a grid, either one page at a time across all history or every entry
 * for one mail rule, and exports history for a date range to a file in chunks. SetMainData fills
 * the grid. In Page mode it counts all rows, derives maxPage, clamps currentPage and fetches only
 * the rows for that page; in MailRule mode it loads every entry for one rule, unpaged. The paging
 * controls built in CreatePageInfo share currentPage and maxPage with SetMainData: the buttons and
 * the page text box change currentPage, then call CurrentPageChange, which reloads in Page mode.
 * ExecExportFromDgv writes one initial export of an empty grid, then fills and exports a temporary
 * grid once per block of rows.
 */
using Dordario.CTM.Server.Context;
using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.ServerConsole.Settings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// Grid panel for mail-send results; the column keys added in AddDataGridViewColumns are the
    /// same strings every row-filling loop below uses to index cells.
    /// </summary>
    internal class MainPanel_SendMail_Result : _MainPanel_Data
    {
        private ButtonSc btnNext;
        private ButtonSc btnPrev;
        /// <summary>
        /// One-based page number; SetMainData lowers it to maxPage when the data shrinks, and the
        /// paging handlers keep it at 1 or above.
        /// </summary>
        private int currentPage = 1;
        /// <summary>
        /// Starts at 9999 and holds only until the first Page-mode load computes the real count, so
        /// a label created before that load shows 9999.
        /// </summary>
        private int maxPage = 9999;
        /// <summary>
        /// Null until CreatePageInfo runs, which is why SetMainData checks it before writing.
        /// </summary>
        private TextBoxSc txtCurrentPage;
        /// <summary>
        /// Also null until CreatePageInfo runs; SetMainData checks it for the same reason.
        /// </summary>
        private LabelSc lblMaxPage;

        public MainPanel_SendMail_Result(
             ServerConsoleConfig sc, string name
           , SplitType sType, int splitId)
           : base(sc, ScreenCount.One, name, true,
                    new[] { Res_MainDlg.SENDMAIL, Res_MainDlg.SENDMAIL_RESULT },
                    sType, splitId,
                    Conf_XmlFile.Default.SendMail_Result, null
                  , "RULE_ID", "RULE_NAME", null, null)
        {
        }

        // ============================================================================================================================
        // 画面に定義する内容
        // ============================================================================================================================
        protected override void CreateToolbar(ScreenType scType)
        {
            ButtonSc tmpBtn = null;

            switch (scType)
            {
                case ScreenType.Main:
                    // The name given here must match the case label in ToolMainButtonClick, which
                    // dispatches on the button's Name.
                    tmpBtn = new ButtonSc("COLUMNEDIT", ResImage.Sc_Toolbar_ColumnEdit);
                    tmpBtn.Click += ToolMainButtonClick;
                    AddToolControl(ScreenType.Main, tmpBtn, false, Res_ToolTip.COLUMNEDIT);
                    break;
            }
        }

        // ============================================================================================================================
        // データグリッドビューに定義する情報
        // ============================================================================================================================
        protected override void AddDataGridViewColumns(ScreenType scType, DataGridViewSc dgv)
        {
            // Each column key below is used as a cell index in SetMainData and ExecExportFromDgv,
            // so renaming or removing a column means changing all three row-filling loops as well.
            switch (scType)
            {
                case ScreenType.Main:
                    // Marked invisible, like TARGET_ID and the two group columns, so the value is
                    // held in the row without being displayed.
                    dgv.AddColumnText("RULE_ID"
                                             , Res_ColName_SendMail.RULE_ID
                                             , Conf_Column_SendMail.Default.RULE_ID
                                             , DataGridViewSc.ColumnFlg.invisble);
                    dgv.AddColumnText("RULE_NAME"
                                             , Res_ColName_SendMail.RULE_NAME
                                             , Conf_Column_SendMail.Default.RULE_NAME);
                    dgv.AddColumnText("SEND_DATE"
                                             , Res_ColName_SendMail.SEND_DATE
                                             , Conf_Column_SendMail.Default.SEND_DATE);
                    dgv.AddColumnImage("IMAGE_SENDMAIL_SEND_STATUS"
                                             , Res_ColName_SendMail.SEND_STATUS
                                             , Conf_Column_SendMail.Default.TARGET_TYPE);
                    dgv.AddColumnText("TARGET_TYPE"
                                             , Res_ColName_SendMail.TARGET_TYPE
                                             , Conf_Column_SendMail.Default.TARGET_TYPE);
                    dgv.AddColumnText("TARGET_ID"
                                             , Res_ColName_SendMail.TARGET_ID
                                             , Conf_Column_SendMail.Default.TARGET_ID
                                             , DataGridViewSc.ColumnFlg.invisble);
                    dgv.AddColumnText("TARGET_NAME"
                                             , Res_ColName_SendMail.TARGET_NAME
                                             , Conf_Column_SendMail.Default.TARGET_NAME);
                    dgv.AddColumnText("RULE_SELECT"
                                             , Res_ColName_SendMail.RULE_SELECT
                                             , Conf_Column_SendMail.Default.RULE_SELECT);
                    dgv.AddColumnText("RULE_DETAIL"
                                             , Res_ColName_SendMail.RULE_DETAIL
                                             , Conf_Column_SendMail.Default.RULE_DETAIL);
                    dgv.AddColumnText("TARGET_VALUE"
                                             , Res_ColName_SendMail.TARGET_VALUE
                                             , Conf_Column_SendMail.Default.TARGET_VALUE);
                    dgv.AddColumnText("EDIT_GROUP_REGION"
                                             , Res_ColName_SendMail.GROUP_REGION
                                             , Conf_Column_SendMail.Default.GROUP_REGION
                                             , DataGridViewSc.ColumnFlg.invisble);
                    dgv.AddColumnText("EDIT_GROUP_USAGE"
                                             , Res_ColName_SendMail.GROUP_USAGE
                                             , Conf_Column_SendMail.Default.GROUP_USAGE
                                             , DataGridViewSc.ColumnFlg.invisble);
                    break;
            }
        }

        // ============================================================================================================================
        // データグリッドビューにデータ挿入する
        // ============================================================================================================================
        public override bool SetMainData(DataGridViewSc dgv, SplitType splitType, int splitId)
        {
            // RetVal stays true unless the database read throws.
            bool RetVal = true;
            int targetRow = 0;
            int count = 0;
            int skip = 0;
            IEnumerable<SPMailHistroyModel> sendMailHistory = null;
            IEnumerable<VIEWCTM6031> viewDat = null;

            // Cleared before the query, so each call replaces the rows rather than adding to them,
            // and a failed read leaves only the rows added before the failure.
            dgv.Rows.Clear();

            try
            {
                using (DatabaseContext dBc = new DatabaseContext())
                {
                    switch (splitType)
                    {
                        case SplitType.Page:

                            // 全件取得
                            count = new CTM603Repository(dBc).Query().Count();
                            // Rounds the row count up to whole pages. With a Page_Unit of 100, 250
                            // rows give 249/100 + 1 = 3 and 100 rows give 99/100 + 1 = 1. With 0
                            // rows, -1/100 truncates toward zero to 0, so the result is still 1
                            // page.
                            maxPage = (count - 1) / Conf_MainDialog.Default.Page_Unit + 1;
                            if (null != lblMaxPage)
                            {
                                lblMaxPage.Text = maxPage.ToString();
                            }

                            // Keeps the page in range after rows disappear. For example, if page 5
                            // was shown and the count now gives 3 pages, page 3 is loaded and the
                            // text box is updated to match. Because maxPage is at least 1, this
                            // never sets a page below 1.
                            if (maxPage < currentPage)
                            {
                                currentPage = maxPage;
                                if (null != txtCurrentPage)
                                {
                                    txtCurrentPage.Text = currentPage.ToString();
                                }
                            }

                            // 表示分だけ取得
                            skip = (currentPage - 1) * Conf_MainDialog.Default.Page_Unit;

                            // ストアドプロシージャーで高速化
                            sendMailHistory = CTMDBService.GetMailHistoryData(dBc, skip, Conf_MainDialog.Default.Page_Unit);

                            // The skip computed above comes from the clamped page; page 3 with a
                            // Page_Unit of 100 asks for the rows starting at offset 200.
                            foreach (var historyData in sendMailHistory)
                            {
                                // 行追加
                                targetRow = dgv.Rows.Add();

                                // 値セット
                                dgv["RULE_ID", targetRow].Value = historyData.RuleID;
                                dgv["RULE_NAME", targetRow].Value = historyData.RuleName;
                                dgv["SEND_DATE", targetRow].Value = historyData.SendDateTime;
                                // This same sequence of cell assignments appears in the MailRule
                                // branch and in the export loop. Keeping the three identical keeps
                                // the grid and the exported file in step.
                                Exchange_MailSendStatus(dgv["IMAGE_SENDMAIL_SEND_STATUS", targetRow], historyData.Result);
                                Exchange_MailTargetType(dgv["TARGET_TYPE", targetRow], historyData.Target);
                                Exchange_WithoutZero(dgv["TARGET_ID", targetRow], historyData.TargetID);
                                Exchange_MailRuleTargetName(dgv["TARGET_NAME", targetRow], historyData.TargetID, historyData.TargetName);
                                Exchange_MailRuleSelect(dgv["RULE_SELECT", targetRow], historyData.Rule);
                                Exchange_MailRuleDetail(dgv["RULE_DETAIL", targetRow], historyData.Rule, historyData.RuleDetails);

                                dgv["TARGET_VALUE", targetRow].Value = historyData.TargetValue;
                                dgv["EDIT_GROUP_REGION", targetRow].Value = historyData.PlaceGroupName;
                                dgv["EDIT_GROUP_USAGE", targetRow].Value = historyData.UseGroupName;
                            }


                            break;

                        // Here splitId is compared with RuleID. Every matching entry is loaded
                        // newest first with no paging, and the page label and text box are left as
                        // they were.
                        case SplitType.MailRule:

                            // ビュー取得
                            viewDat = CTMDBService.ViewCTM6031(dBc, o => o.RuleID == splitId)
                                                  .OrderByDescending(o => o.SendDateTime);

                            foreach (VIEWCTM6031 historyData in viewDat)
                            {
                                // 行追加
                                targetRow = dgv.Rows.Add();

                                // 値セット
                                dgv["RULE_ID", targetRow].Value = historyData.RuleID;
                                dgv["RULE_NAME", targetRow].Value = historyData.RuleName;
                                dgv["SEND_DATE", targetRow].Value = historyData.SendDateTime;
                                Exchange_MailSendStatus(dgv["IMAGE_SENDMAIL_SEND_STATUS", targetRow], historyData.Result);
                                Exchange_MailTargetType(dgv["TARGET_TYPE", targetRow], historyData.Target);
                                Exchange_WithoutZero(dgv["TARGET_ID", targetRow], historyData.TargetID);
                                Exchange_MailRuleTargetName(dgv["TARGET_NAME", targetRow], historyData.TargetID, historyData.TargetName);
                                Exchange_MailRuleSelect(dgv["RULE_SELECT", targetRow], historyData.Rule);
                                Exchange_MailRuleDetail(dgv["RULE_DETAIL", targetRow], historyData.Rule, historyData.RuleDetails);

                                dgv["TARGET_VALUE", targetRow].Value = historyData.TargetValue;
                                dgv["EDIT_GROUP_REGION", targetRow].Value = historyData.PlaceGroupName;
                                dgv["EDIT_GROUP_USAGE", targetRow].Value = historyData.UseGroupName;
                            }

                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // On a read error, the method returns before the sort below, so any rows already
                // added keep their insertion order.
                MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
                RetVal = false;
                return RetVal;
            }

            // Re-sorts the grid by the SEND_DATE cells, newest first, in both modes, whatever
            // order the query returned.
            dgv.Sort(dgv.Columns["SEND_DATE"], ListSortDirection.Descending);

            return RetVal;
        }

        // ============================================================================================================================
        // テキスト出力
        // ============================================================================================================================
        public override bool ExecExportFromDgv(string expPath, CtmScFileIO.CtmScDataExport.ExportEncode enc,
                                               out int encRet, object option1, object option2, object option3)
        {
            bool retVal = true;
            int targetRow = 0;
            int count = 0;
            DataGridViewSc tmpDgv = null;
            IEnumerable<VIEWCTM6031> viewDat = null;
            List<VIEWCTM6031> listWk = null;

            encRet = 0;
            // The casts sit outside the try block, so passing option1 as anything but a DateTime,
            // or option2 as anything but an int, throws to the caller.
            DateTime stDate = (DateTime)option1;
            int days = (int)option2;
            // The range is half-open, from stDate up to but not including edDate. With days = 7,
            // rows sent exactly at stDate + 7 days are excluded.
            DateTime edDate = stDate.AddDays(days);

            // A temporary grid is used, so exporting never disturbs the rows shown in the panel.
            tmpDgv = CreateExportDataGridView();
            // The first export passes the still-empty grid with different flags from the chunk
            // exports below. A nonzero result stops the method before any database query, and that
            // result is handed back to the caller through encRet.
            encRet = CtmScFileIO.CtmScDataExport.ExecExport(tmpDgv, expPath, enc, true, false, false);
            if (0 != encRet)
            {
                retVal = false;    // エラー発生
                return retVal;
            }

            try
            {
                using (DatabaseContext dBc = new DatabaseContext())
                {
                    #region [ 送信ログ取得 ]
                    // DB参照
                    viewDat = CTMDBService.ViewCTM6031(dBc, o => (stDate <= o.SendDateTime) && (o.SendDateTime < edDate))
                                          .OrderByDescending(o => o.SendDateTime);

                    // Count runs the query once, and each Skip/Take below runs it again for its
                    // own block.
                    count = viewDat.Count();

                    // 指定件数毎に処理
                    for (int i = 0; i < count; i += SubDlg_Export.exportRecordUnit)
                    {
                        listWk = viewDat.Skip(i).Take(SubDlg_Export.exportRecordUnit).ToList();

                        targetRow = 0;
                        // Cleared for every block, so each ExecExport call writes only the rows
                        // from that block.
                        tmpDgv.Rows.Clear();

                        // データセット
                        foreach (VIEWCTM6031 historyData in listWk)
                        {
                            // 行追加
                            targetRow = tmpDgv.Rows.Add();

                            // 値セット
                            tmpDgv["RULE_ID", targetRow].Value = historyData.RuleID;
                            tmpDgv["RULE_NAME", targetRow].Value = historyData.RuleName;
                            tmpDgv["SEND_DATE", targetRow].Value = historyData.SendDateTime;
                            Exchange_MailSendStatus(tmpDgv["IMAGE_SENDMAIL_SEND_STATUS", targetRow], historyData.Result);
                            Exchange_MailTargetType(tmpDgv["TARGET_TYPE", targetRow], historyData.Target);
                            Exchange_WithoutZero(tmpDgv["TARGET_ID", targetRow], historyData.TargetID);
                            Exchange_MailRuleTargetName(tmpDgv["TARGET_NAME", targetRow], historyData.TargetID, historyData.TargetName);
                            Exchange_MailRuleSelect(tmpDgv["RULE_SELECT", targetRow], historyData.Rule);
                            Exchange_MailRuleDetail(tmpDgv["RULE_DETAIL", targetRow], historyData.Rule, historyData.RuleDetails);
                            tmpDgv["TARGET_VALUE", targetRow].Value = historyData.TargetValue;
                            tmpDgv["EDIT_GROUP_REGION", targetRow].Value = historyData.PlaceGroupName;
                            tmpDgv["EDIT_GROUP_USAGE", targetRow].Value = historyData.UseGroupName;
                        }

                        encRet = CtmScFileIO.CtmScDataExport.ExecExport(tmpDgv, expPath, enc, false, false, true);
                        // A failing block sets the return value to false but does not stop the
                        // loop. encRet ends up holding the result of the last block only, so a
                        // later block returning 0 leaves encRet at 0 while retVal stays false.
                        if (0 != encRet)
                        {
                            retVal = false;    // エラー発生
                        }
                    }

                    #endregion
                }
            }
            catch (Exception ex)
            {
                // A database error is reported here, and false is returned with encRet still
                // holding the last export result.
                MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
                retVal = false;
            }

            return retVal;
        }

        // ============================================================================================================================
        // 出力時のページ情報を返す
        // ============================================================================================================================
        public override void GetExportConf(out bool outputPageConf, out int option1, out int option2)
        {
            // Reports the current page and the last computed page count for export settings, with
            // page output always switched on.
            outputPageConf = true;
            option1 = this.currentPage;
            option2 = this.maxPage;
        }


        // ファンクションキークリック
        protected override void ToolMainButtonClick(object sender, EventArgs e)
        {
            // The sender is cast directly, so this handler must only be attached to ButtonSc
            // controls.
            string btnName = ((ButtonSc)sender).Name;

            switch (btnName)
            {
                #region [ 「 列編集 」ボタン ]
                case "COLUMNEDIT":
                    #region [ 列編集ダイアログ表示 ]

                    // Opens column editing for the main screen only, matching the single toolbar
                    // button that CreateToolbar adds.
                    ShowColumnEditDialog(_MainPanel.ScreenType.Main);

                    #endregion

                    break;
                #endregion
            }
        }

        // ページ表示位置移動
        protected override void CreatePageInfo()
        {
            LabelSc tmpLb;

            // The controls are added from the right edge inward, each placed relative to the one
            // added just before it. Reading left to right, the order is previous, page text box,
            // bar label, max-page label, next.
            this.btnNext = new ButtonSc(PageInfoName.NEXT, ResImage.Sc_Toolbar_Right);
            btnNext.Anchor = AnchorStyles.Right;
            this.btnNext.Click += new EventHandler(this.PageButtonClick);
            this.bspm.titlePanel.AddControl(btnNext, PanelSc.PosType.Right);
            toolTip.SetToolTip(btnNext, Res_ToolTip.MOVE_NEXTPAGE);

            this.lblMaxPage = new LabelSc();
            // Shows whatever maxPage holds at creation time, which is 9999 until the first
            // Page-mode load.
            lblMaxPage.Text = maxPage.ToString();
            lblMaxPage.Anchor = AnchorStyles.Right;
            lblMaxPage.Width = 60;
            this.bspm.titlePanel.AddControl(lblMaxPage, PanelSc.PosType.Right, btnNext);

            tmpLb = new LabelSc(Res_MainDlg.PAGE_BAR, false);
            tmpLb.Anchor = AnchorStyles.Right;
            tmpLb.Width = 10;
            this.bspm.titlePanel.AddControl(tmpLb, PanelSc.PosType.Right, lblMaxPage);

            txtCurrentPage = new TextBoxSc();
            txtCurrentPage.Text = currentPage.ToString();
            txtCurrentPage.Anchor = AnchorStyles.Right;
            txtCurrentPage.Width = 60;
            txtCurrentPage.TextAlign = HorizontalAlignment.Right;
            // Enter commits a typed page number, and leaving the box throws away any number that
            // was not committed.
            txtCurrentPage.KeyDown += this.TxtCurrentPageKeyDown;
            txtCurrentPage.Leave += this.TxtCurrentPageLeave;
            this.bspm.titlePanel.AddControl(txtCurrentPage, PanelSc.PosType.Right, tmpLb);

            btnPrev = new ButtonSc(PageInfoName.PREV, ResImage.Sc_Toolbar_Left);
            btnPrev.Anchor = AnchorStyles.Right;
            this.btnPrev.Click += new EventHandler(this.PageButtonClick);
            this.bspm.titlePanel.AddControl(btnPrev, PanelSc.PosType.Right, txtCurrentPage);
            toolTip.SetToolTip(btnPrev, Res_ToolTip.MOVE_PREVPAGE);

            // Called after both buttons exist, because it needs the next and previous buttons as
            // arguments.
            CtmCommon.ExchangeTabOrder(btnNext, btnPrev);
        }
        /// <summary>
        /// The names used when creating the paging buttons. PageButtonClick switches on these same
        /// constants, so both stay in sync.
        /// </summary>
        private static class PageInfoName
        {
            public const string PREV = "PREV";
            public const string NEXT = "NEXT";
        }
        private void TxtCurrentPageLeave(object sender, EventArgs e)
        {
            // Restores the displayed number to the page actually loaded, so text typed without
            // pressing Enter does not stick.
            txtCurrentPage.Text = currentPage.ToString();
        }

        private void TxtCurrentPageKeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                int changePage = 0;
                bool changeFlg = false;

                // Non-numeric or out-of-range input is ignored and stays in the box until focus
                // leaves. With maxPage at 3, typing 5 or "abc" does nothing.
                if (int.TryParse(txtCurrentPage.Text, out changePage))
                {
                    // Checked against the last computed maxPage, so a number accepted here can
                    // still be lowered by the clamp in SetMainData if the data has shrunk since.
                    if (1 <= changePage && changePage <= maxPage)
                    {
                        changeFlg = true;
                    }

                    if (changeFlg)
                    {
                        currentPage = changePage;
                        CurrentPageChange();
                    }
                }
            }
        }

        private void PageButtonClick(object sender, EventArgs e)
        {
            // Uses the button's Name to tell previous from next; any other name falls through
            // without changing the page.
            ButtonSc btn = (ButtonSc)sender;
            bool CurrentpageChange = false;

            switch (btn.Name)
            {
                case PageInfoName.PREV:
                    // Previous stops at page 1 and next stops at maxPage. The text box is updated
                    // before the reload, so it shows the new number even if the read fails.
                    if (1 < currentPage)
                    {
                        this.currentPage--;
                        this.txtCurrentPage.Text = currentPage.ToString();
                        CurrentpageChange = true;
                    }
                    break;

                case PageInfoName.NEXT:
                    if (currentPage < maxPage)
                    {
                        this.currentPage++;
                        this.txtCurrentPage.Text = currentPage.ToString();
                        CurrentpageChange = true;
                    }
                    break;
            }

            if (CurrentpageChange)
            {
                // Reloads only when the page number actually changed, so clicking at either end
                // does not query the database.
                CurrentPageChange();
            }
        }


        /// <summary>
        /// Always reloads in Page mode with splitId 0, so paging drives the full-history view even
        /// when the panel was last filled in MailRule mode.
        /// </summary>
        private void CurrentPageChange()
        {
            Cursor oldCursor = Cursor.Current;
            // Shows the wait cursor while the count and page queries run, then puts back the
            // cursor that was there before.
            Cursor.Current = Cursors.WaitCursor;

            this.SetMainData(DgvMain, SplitType.Page, 0);

            Cursor.Current = oldCursor;
        }
    }
}
