/*
 * Shows operation log records from the database one page at a time in a grid, with reload, page
 * navigation and export of a date range to a file. The Load event builds the controls first and
 * then fills the grid. Each navigation path (Prev/Next buttons, Enter in the page box, Reload)
 * sets currentPage and refetches through SetDataToDgv, which recomputes maxPage from the record
 * count and pulls the page back into range. Export opens SubDlg_Export and hands it
 * ExecExportFromDgvFunc, which writes matching records in batches. The grid fill and the export
 * both turn stored codes and IDs into display text with the same Exchange_* helpers.
 */
#region -using-

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.Server.Context;

#endregion -using-

namespace Dordario.CTM.ServerConsole
{
    /// <summary>ログダイアログ 制御クラス</summary>
    public class SubDlg_Log : _SubDlg
    {
        #region フィールド（ダイアログ名称）
        /// <summary>ボタン名称</summary>
        private static class ButtonName
        {
            /// <summary>閉じるボタン</summary>
            public const string CLOSE = "CLOSE";
            /// <summary>リロードボタン</summary>
            public const string RELOAD = "RELOAD";
            /// <summary>エクスポートボタン</summary>
            public const string EXPORT = "EXPORT";
            /// <summary>次のページへボタン</summary>
            public const string NEXT = "NEXT";
            /// <summary>前のページへボタン</summary>
            public const string PREV = "PREV";
        }
        #endregion フィールド（ダイアログ名称）

        #region フィールド（カラム名）
        /// <summary>ログリストのカラム名</summary>
        private static class ColName
        {
            /// <summary>カラム名[実施日時列]</summary>
            public const string DATE = "DATE";
            /// <summary>カラム名[対象システム列]</summary>
            public const string SYSTEM = "SYSTEM";
            /// <summary>カラム名[実施内容列]</summary>
            public const string ACTION = "ACTION";
            /// <summary>カラム名[実施詳細列]</summary>
            public const string ACTION_DETAIL = "ACTION_DETAIL";
            /// <summary>カラム名[対象列]</summary>
            public const string TARGET = "TARGET";
            /// <summary>カラム名[結果]</summary>
            public const string RESULT = "RESULT";
            /// <summary>カラム名[結果詳細列]</summary>
            public const string RESULT_DETAIL = "RESULT_DETAIL";
            /// <summary>カラム名[実施ユーザー列]</summary>
            public const string EXEC_USER = "EXEC_USER";
        }
        #endregion フィールド（カラム名）

        #region コントロール
        /// <summary>リロードボタン</summary>
        private ButtonSc btnReload;

        /// <summary>エクスポートボタン</summary>
        private ButtonSc btnExport;

        /// <summary>前ページボタン</summary>
        private ButtonSc btnPrev;

        /// <summary>次ページボタン</summary>
        private ButtonSc btnNext;

        /// <summary>現在のページ数テキストボックス</summary>
        private TextBoxSc txtCurrentPage;

        /// <summary>総ページ数ラベル</summary>
        private LabelSc lblMaxPage;

        /// <summary>ログリスト</summary>
        private DataGridViewSc dgvLog;

        /// <summary>閉じるボタン</summary>
        private ButtonSc btnClose;
        #endregion コントロール

        #region フィールド
        /// <summary>現在表示しているページ</summary>
        int currentPage = 1;

        /// <summary>最大ページ数</summary>
        int maxPage = 9999;
        #endregion フィールド

        #region コンストラクタ
        /// <summary>コンストラクタ</summary>
        public SubDlg_Log(ServerConsoleConfig sc)
            :
            base(sc, Res_Log.DLG, new System.Drawing.Size(Settings.Conf_Log.Default.Dialog_Width, Settings.Conf_Log.Default.Dialog_Height), true)
        {
            // Nothing but the base dialog exists after construction; the controls and the first
            // data load are deferred to the Load event.
            this.Load += Log_SubDlg_Load;
        }
        #endregion コンストラクタ

        #region -イベント処理-

        #region ダイアログ
        #region Loadイベント
        /// <summary>Loadイベント</summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">発生したイベントのデータ</param>
        private void Log_SubDlg_Load(object sender, EventArgs e)
        {
            // CreateDialog must run first, because SetDataToDgv clears and fills dgvLog and
            // updates the page label and text box, and all three are created there.
            CreateDialog();
            SetDataToDgv(dgvLog);
        }
        #endregion Loadイベント

        #region ダイアログ表示
        /// <summary>ダイアログ初期化</summary>
        private void CreateDialog()
        {
            PanelSc pnl = null;
            int viewHeight = 0;

            #region 上部ボタン配置用のパネル
            #region 更新ボタン
            // The Reload, Export and Close buttons share one click handler, which dispatches on
            // the button Name, so the ButtonName constant given here decides which action runs.
            btnReload = new ButtonSc(ButtonName.RELOAD, ResImage.Sc_Toolbar_Reload);
            btnReload.Click += BtnClick;
            AddToolTip(btnReload, Res_ToolTip.RELOAD);
            #endregion 更新ボタン

            #region エクスポートボタン
            btnExport = new ButtonSc(ButtonName.EXPORT, ResImage.Sc_Toolbar_Export);
            btnExport.Click += BtnClick;
            AddToolTip(btnExport, Res_ToolTip.EXPORT);
            #endregion エクスポートボタン

            #region 次ページへボタン
            // Next and Prev are wired to PageButtonClick rather than BtnClick, so paging logic
            // stays separate from the dialog commands.
            btnNext = new ButtonSc(ButtonName.NEXT, ResImage.Sc_Toolbar_Right);
            btnNext.Anchor = AnchorStyles.Right;
            btnNext.Click += PageButtonClick;
            AddToolTip(btnNext, Res_ToolTip.MOVE_NEXTPAGE);
            #endregion 次ページへボタン

            #region 総ページ数ラベル
            lblMaxPage = new LabelSc();
            // The label starts at the placeholder value of maxPage (9999) and is replaced with the
            // computed page count once SetDataToDgv has counted the records.
            lblMaxPage.Text = maxPage.ToString();
            lblMaxPage.Width = 60;
            lblMaxPage.Anchor = AnchorStyles.Right;
            #endregion 総ページ数ラベル

            #region スラッシュ表示用ラベル
            LabelSc lblSlash = new LabelSc("/");
            lblSlash.Width = 10;
            lblSlash.Anchor = AnchorStyles.Right;
            #endregion スラッシュ表示用ラベル

            #region 現在ページ番号テキストボックス
            // Typed page numbers take effect only on Enter (KeyDown), and leaving the box rewrites
            // it with currentPage, so an unapplied or invalid entry is discarded on focus loss.
            txtCurrentPage = new TextBoxSc();
            txtCurrentPage.Text = currentPage.ToString();
            txtCurrentPage.Width = 60;
            txtCurrentPage.Anchor = AnchorStyles.Right;
            txtCurrentPage.TextAlign = HorizontalAlignment.Right;
            txtCurrentPage.KeyDown += TxtCurrentPageKeyDown;
            txtCurrentPage.Leave += TxtCurrentPageLeave;
            #endregion 現在ページ番号テキストボックス

            #region 前ページへボタン
            btnPrev = new ButtonSc(ButtonName.PREV, ResImage.Sc_Toolbar_Left);
            btnPrev.Anchor = AnchorStyles.Right;
            btnPrev.Click += PageButtonClick;
            AddToolTip(btnPrev, Res_ToolTip.MOVE_PREVPAGE);
            #endregion 前ページへボタン
            #endregion 上部ボタン配置用のパネル

            #region リストビュー

            dgvLog = CreateDgv();
            // The list height is the main panel height minus the top and bottom frame margins, the
            // inner vertical margin and one standard button height, which leaves a row for the
            // Close button added at the bottom.
            viewHeight = (pnlMain.Height - pnlMain.marginFrameTop - pnlMain.marginFrameBottom - pnlMain.marginInsideY - Settings.Conf_ButtonSc.Default.Height);
            // The first control array holds the left-hand toolbar buttons (reload, export); the
            // second holds the right-anchored paging controls shown beside the grid.
            pnl = CreateDataGridViewPanel(dgvLog, viewHeight, new Control[] { btnReload, btnExport }, new Control[] { btnNext, lblMaxPage, lblSlash, txtCurrentPage, btnPrev });
            pnlMain.AddControl(pnl, PanelSc.PosType.Fill,null, true);

            // 前ページボタンに先にフォーカスがあたるように、タブ順を変更
            CtmCommon.ExchangeTabOrder(btnNext, btnPrev);

            #endregion リストビュー

            #region 閉じるボタン
            // Close is docked at the bottom of the main panel, in the space kept free by the
            // viewHeight calculation above.
            btnClose = new ButtonSc(ButtonName.CLOSE, Res_SubDlg.BTN_CLOSE);
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.Click += BtnClick;
            pnlMain.AddControl(btnClose, PanelSc.PosType.Bottom, null, false);
            #endregion 閉じるボタン
        }

        #region 一覧作成
        /// <summary>DataGridViewの作成</summary>
        /// <returns>処理結果</returns>
        private DataGridViewSc CreateDgv()
        {
            DataGridViewSc dgv = null;

            // Every column is registered under a ColName key, and both the grid fill and the
            // export index cells by those keys, so a renamed or removed column here breaks both
            // paths.
            dgv = new DataGridViewSc(true);
            dgv.AddColumnText(ColName.DATE, Res_Log.COL_DATE, 100, DataGridViewSc.ColumnFlg.NONE);
            dgv.AddColumnText(ColName.SYSTEM, Res_Log.COL_SYSTEM, 100, DataGridViewSc.ColumnFlg.NONE);
            dgv.AddColumnText(ColName.ACTION, Res_Log.COL_ACTION, 100, DataGridViewSc.ColumnFlg.NONE);
            dgv.AddColumnText(ColName.ACTION_DETAIL, Res_Log.COL_ACTION_DETAIL, 100, DataGridViewSc.ColumnFlg.NONE);
            dgv.AddColumnText(ColName.TARGET, Res_Log.COL_TARGET, 100, DataGridViewSc.ColumnFlg.NONE);
            dgv.AddColumnText(ColName.RESULT, Res_Log.COL_RESULT, 100, DataGridViewSc.ColumnFlg.NONE);
            dgv.AddColumnText(ColName.RESULT_DETAIL, Res_Log.COL_RESULT_DETAIL, 100, DataGridViewSc.ColumnFlg.NONE);
            dgv.AddColumnText(ColName.EXEC_USER, Res_Log.COL_EXEC_USER, 100, DataGridViewSc.ColumnFlg.NONE);

            return dgv;
        }

        /// <summary>ログ一覧表にデータをセットする</summary>
        /// <param name="dgv">対象DataGridViewクラス</param>
        /// <returns>処理結果</returns>
        private bool SetDataToDgv(DataGridViewSc dgv)
        {
            // res turns false only when the database read throws; it decides whether the grid is
            // sorted and is returned to the caller.
            bool res = true;
            int rowIndex = 0;
            int count = 0;
            int skip = 0;
            IEnumerable<SPLogModel> list = null;

            // The previous cursor is saved and restored at the end, which also happens after an
            // error because the catch block does not rethrow.
            Cursor pre = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            // Rows are cleared before the query, so a failed read leaves the grid empty instead of
            // showing the previous page.
            dgv.Rows.Clear();

            try
            {
                using (DatabaseContext dbc = new DatabaseContext())
                {
                    // 最大件数を取得し、総ページ数を算出
                    count = (new CTM401Repository(dbc)).Query().Count();
                    // Integer division rounds up to whole pages: with Page_Unit 100, 250 records
                    // give (249/100)+1 = 3 and 200 give 2; 0 records give (-1/100)+1 = 1 because
                    // C# division truncates toward zero, so maxPage is never below 1.
                    maxPage = ((count - 1) / Settings.Conf_Log.Default.Page_Unit) + 1;

                    // 総ページ数ラベルを更新
                    if (lblMaxPage != null)
                    {
                        // The null checks let this method run even when the paging controls have
                        // not been created.
                        lblMaxPage.Text = maxPage.ToString();
                    }

                    // 総ページ数が変わって、現在のページインデックスを超えていたら補正する
                    if (currentPage > maxPage)
                    {
                        // When records have disappeared since the last load (for example
                        // currentPage 5 but maxPage now 3), the page is pulled back to the last
                        // one; because maxPage is at least 1, currentPage stays at least 1.
                        currentPage = maxPage;
                        // 表示補正
                        if (txtCurrentPage != null)
                        {
                            txtCurrentPage.Text = currentPage.ToString();
                        }
                    }
                    // 次ページの取得ポイントを算出
                    skip = (currentPage - 1) * Settings.Conf_Log.Default.Page_Unit;

                    // The offset is the count of records on earlier pages: page 3 with Page_Unit
                    // 100 skips 200 and requests the next 100.
                    list = CTMDBService.GetLogData(dbc, skip, Settings.Conf_Log.Default.Page_Unit);

                    // ログ情報を画面に反映させる。
                    foreach (var data in list)
                    {
                        // Each record becomes one new row; plain values are copied as they are,
                        // while coded columns go through the Exchange_* helpers to get display
                        // text.
                        rowIndex = dgv.Rows.Add();

                        dgv[ColName.DATE, rowIndex].Value = data.ExecDateTime;
                        Exchange_LogModule(dgv[ColName.SYSTEM, rowIndex], data.Module);
                        Exchange_LogAction(dgv[ColName.ACTION, rowIndex], data.Action);
                        dgv[ColName.ACTION_DETAIL, rowIndex].Value = data.DetailedAction;
                        // The target lookup reuses the open context dbc, so this call has to stay
                        // inside the using block.
                        Exchange_LogTarget(dgv[ColName.TARGET, rowIndex], dbc, data.Target, data.TargetID, data.TargetName);
                        Exchange_LogResult(dgv[ColName.RESULT, rowIndex], data.Result);
                        dgv[ColName.RESULT_DETAIL, rowIndex].Value = data.DetailedResult;
                        dgv[ColName.EXEC_USER, rowIndex].Value = data.ExecUser;
                    }
                }
            }
            catch (Exception excp)
            {
                // The error is reported to the user and the sort below is skipped; the grid stays
                // empty.
                MessageBoxSc.Error(Res_Message.Error_DbRead, excp);
                res = false;
            }

            if (res)
            {
                // Only the rows of the current page are in the grid, so this orders them newest
                // first within that page.
                dgv.Sort(dgv.Columns[ColName.DATE], ListSortDirection.Descending);
            }

            Cursor.Current = pre;
            return res;
        }
        #endregion 一覧作成
        #endregion ダイアログ表示

        #region ページ遷移
        /// <summary>現在ページ番号テキストボックスからフォーカスが外れた時に発生するイベント</summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">発生したイベントのデータ</param>
        private void TxtCurrentPageLeave(object sender, EventArgs e)
        {
            // Restoring the text from currentPage drops any number that was typed but not
            // confirmed with Enter.
            txtCurrentPage.Text = currentPage.ToString();
        }

        /// <summary>エンターキー押下時にページ遷移を実施する。</summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">発生したイベントのデータ</param>
        private void TxtCurrentPageKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                int page = 0;
                bool change = false;

                try
                {
                    // A non-numeric or overflowing entry makes Parse throw, the empty catch
                    // swallows it, and page stays 0, which the range check below rejects.
                    page = Int32.Parse(txtCurrentPage.Text);
                }
                catch (Exception) { }

                // The range is checked against maxPage from the last load; an out-of-range value
                // changes nothing and stays in the box until focus leaves it.
                if ((1 <= page) && (page <= maxPage))
                {
                    change = true;
                }

                if (change)
                {
                    currentPage = page;
                    // currentPage has to be updated before the reload, because SetDataToDgv reads
                    // it to compute the offset.
                    CurrentPageChange();
                }
            }
        }

        /// <summary>ページ遷移ボタンクリック時発生するイベント</summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">発生したイベントのデータ</param>
        private void PageButtonClick(object sender, EventArgs e)
        {
            // The clicked button is told apart by its Name, set from ButtonName when it was
            // created.
            ButtonSc btn = (ButtonSc)sender;
            bool change = false;

            switch (btn.Name)
            {
                case ButtonName.PREV:
                    {
                        // Prev does nothing on page 1 and Next does nothing on maxPage, so no
                        // reload happens at the ends.
                        if (1 < currentPage)
                        {
                            currentPage--;
                            // The box is updated before the reload; if the count has shrunk in the
                            // meantime, SetDataToDgv may lower currentPage again and rewrite the
                            // box.
                            txtCurrentPage.Text = currentPage.ToString();
                            change = true;
                        }
                    }
                    break;

                case ButtonName.NEXT:
                    {
                        if (currentPage < maxPage)
                        {
                            currentPage++;
                            txtCurrentPage.Text = currentPage.ToString();
                            change = true;
                        }
                    }
                    break;
            }
            if (change)
            {
                CurrentPageChange();
            }
        }
        #endregion ページ遷移
        #endregion ダイアログ

        #region ダイアログボタン
        #region 押下イベント
        /// <summary>ボタン押下時イベント</summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">発生したイベントのデータ</param>
        private void BtnClick(object sender, EventArgs e)
        {
            switch (((ButtonSc)sender).Name)
            {
                case ButtonName.CLOSE: // 閉じる
                    this.Close();
                    break;

                case ButtonName.EXPORT: // エクスポート
                    {
                        // The export dialog gets ExecExportFromDgvFunc together with the current
                        // and total page counts; writing the file is left to that function.
                        SubDlg_Export expDlg = new SubDlg_Export(scConfig, false, ExecExportFromDgvFunc, true, currentPage, maxPage);

                        // The export dialog is modal and owned by this dialog, so the log list
                        // stays blocked until it closes.
                        expDlg.ShowDialog(this);
                        break;
                    }
                case ButtonName.RELOAD: // リロード
                    // Reload keeps the current page; SetDataToDgv recounts the records and moves
                    // to the last page if the current one no longer exists.
                    SetDataToDgv(dgvLog);
                    break;
            }

        }
        #endregion 押下イベント
        #endregion ダイアログボタン
        #endregion -イベント処理-

        #region -メソッド処理-

        #region 表示Logic
        /// <summary>現在ページの内容で一覧を再表示する。</summary>
        private void CurrentPageChange()
        {
            // Callers set currentPage first; this only refetches that page.
            SetDataToDgv(dgvLog);
        }
        #endregion 表示Logic

        #region エクスポートLogic

        /// <summary>DataGridViewクラスの内容をエクスポートする為の独自関数</summary>
        /// <param name="expPath">出力先ファイルパス</param>
        /// <param name="enc">エキスポート時の文字コード</param>
        /// <param name="encRet">エキスポート処理の戻り値</param>
        /// <param name="option1">出力開始日時</param>
        /// <param name="option2">出力日数</param>
        /// <param name="option3">未使用</param>
        /// <returns>エキスポートの成否</returns>
        /// <returns>真：エキスポート成功</returns>
        /// <returns>偽：エキスポート失敗</returns>
        private bool ExecExportFromDgvFunc(string expPath, CtmScFileIO.CtmScDataExport.ExportEncode enc, out int encRet, object option1, object option2, object option3)
        {
            bool res = true;
            int rowIndex = 0;
            int totalCount = 0;
            int count = 0;
            DataGridViewSc expDgv = null;

            IEnumerable<CTM401> data = null;
            List<CTM401> dispLogData = null;

            encRet = 0;

            DateTime edDate;
            // option1 must be a boxed DateTime and option2 a boxed int, otherwise these unboxing
            // casts throw InvalidCastException before anything is written.
            DateTime stDate = (DateTime)option1;
            int expDays = (int)option2;

            // The range is half-open: a start at midnight with expDays 7 covers seven full days
            // and excludes the instant exactly seven days later.
            edDate = stDate.AddDays(expDays);

            // A separate, undisplayed grid with the same columns as the screen is used, so the
            // export columns match the on-screen columns.
            expDgv = CreateDgv();

            // The first export call is made with the still empty grid; a non-zero return code ends
            // the export here without reading the database.
            encRet = CtmScFileIO.CtmScDataExport.ExecExport(expDgv, expPath, enc, true, false, false);
            if (encRet != 0)
            {
                res = false;
            }
            else
            {
                try
                {
                    using (DatabaseContext dbc = new DatabaseContext())
                    {
                        // 出力コンテンツを抽出
                        data = (CTMDBService.GetCTM401(dbc, o => (stDate <= o.ExecDateTime) && (o.ExecDateTime < edDate)).OrderByDescending(o=>o.ExecDateTime)).ThenByDescending(o=>o.SequenceNo);

                        // 出力件数を取得
                        totalCount = data.Count();

                        // Records are written in blocks of exportRecordUnit: with 1000 and 2500
                        // matches, batches start at 0, 1000 and 2000, and the last holds 500; with
                        // no matches the loop never runs.
                        for (count = 0; count < totalCount; count += SubDlg_Export.exportRecordUnit)
                        {
                            dispLogData = data.Skip(count).Take(SubDlg_Export.exportRecordUnit).ToList();

                            rowIndex = 0;

                            // Clearing the grid before each batch means every later export call
                            // receives only that batch's rows.
                            expDgv.Rows.Clear();

                            foreach (var d in dispLogData)
                            {
                                rowIndex = expDgv.Rows.Add();

                                expDgv[ColName.DATE, rowIndex].Value = d.ExecDateTime;
                                Exchange_LogModule(expDgv[ColName.SYSTEM, rowIndex], d.Module);
                                Exchange_LogAction(expDgv[ColName.ACTION, rowIndex], d.Action);
                                expDgv[ColName.ACTION_DETAIL, rowIndex].Value = d.DetailedAction;
                                // The target lookup uses the same dbc as the main query, so it
                                // runs inside the using block like the grid fill does.
                                Exchange_LogTarget(expDgv[ColName.TARGET, rowIndex], dbc, d.Target, d.TargetID, d.TargetName);
                                Exchange_LogResult(expDgv[ColName.RESULT, rowIndex], d.Result);
                                expDgv[ColName.RESULT_DETAIL, rowIndex].Value = d.DetailedResult;
                                expDgv[ColName.EXEC_USER, rowIndex].Value = d.ExecUser;
                            }

                            // Batches are passed with different flags from the first call; a
                            // failing batch sets res false, but the loop still goes on with later
                            // batches, and encRet ends up holding the code from the last call.
                            encRet = CtmScFileIO.CtmScDataExport.ExecExport(expDgv, expPath, enc, false, false, true);
                            if (encRet != 0)
                            {
                                res = false;
                            }
                        }
                    }
                }
                catch (Exception excp)
                {
                    // A database error is reported the same way as in the grid fill, and the
                    // export returns false.
                    MessageBoxSc.Error(Res_Message.Error_DbRead, excp);
                    res = false;
                }
            }

            return res;
        }

        #endregion エクスポートLogic

        #region privateメソッド
        /// <summary>ログリストにデキストを格納する場合は本メソッドを使用する事。
        /// valで渡されたEnum型の値から、画面に表示する文字列に変換し、
        /// dgvcに対して設定を行う。</summary>
        /// <param name="dgvc">対象セル</param>
        /// <param name="val">対象Enum値</param>
        protected static void Exchange_LogModule(DataGridViewCell dgvc, object val)
        {
            // A null value leaves the cell as it is, which is empty for a new row. The boxed value
            // must be a byte for the unboxing cast to succeed, and module codes not listed below
            // also leave the cell empty.
            if (val == null) { return; }

            switch ((LogModule)(byte)val)
            {
                case LogModule.SC:
                    dgvc.Value = Res_Log.VAL_MODULE_SC;
                    break;

                case LogModule.RDC:
                    dgvc.Value = Res_Log.VAL_MODULE_RC;
                    break;

                case LogModule.CS:
                    dgvc.Value = Res_Log.VAL_MODULE_CS;
                    break;
            }
            return;
        }

        /// <summary>ログリストにデキストを格納する場合は本メソッドを使用する事。
        /// valで渡されたEnum型の値から、画面に表示する文字列に変換し、
        /// dgvcに対して設定を行う。</summary>
        /// <param name="dgvc">対象セル</param>
        /// <param name="val">対象Enum値</param>
        protected static void Exchange_LogAction(DataGridViewCell dgvc, object val)
        {
            if (val == null) { return; }

            // The action code is unboxed from a byte in the same way; codes with no matching case
            // leave the cell unset.
            switch ((LogAction)(byte)val)
            {
                case LogAction.StateMonitoring:
                    dgvc.Value = Res_Log.VAL_ACTION_REQ_LATESTINFO;
                    break;

                case LogAction.RequestRemoteDesktop:
                    dgvc.Value = Res_Log.VAL_ACTION_REQ_REMOTE;
                    break;

                case LogAction.AddTask:
                    dgvc.Value = Res_Log.VAL_ACTION_ADD_TASK;
                    break;

                case LogAction.DeleteTask:
                    dgvc.Value = Res_Log.VAL_ACTION_DEL_TASK;
                    break;

                case LogAction.EditTask:
                    dgvc.Value = Res_Log.VAL_ACTION_EDIT_TASK;
                    break;

                case LogAction.ExecutionTask:
                    dgvc.Value = Res_Log.VAL_ACTION_EXEC_TASK;
                    break;

                case LogAction.ReExecutionTask:
                    dgvc.Value = Res_Log.VAL_ACTION_EXEC_RETRY;
                    break;

                case LogAction.AddManagement:
                    dgvc.Value = Res_Log.VAL_ACTION_ADD_DEVICE;
                    break;

                case LogAction.EditManagement:
                    dgvc.Value = Res_Log.VAL_ACTION_EDIT_DEVICE;
                    break;

                case LogAction.DeleteManagement:
                    dgvc.Value = Res_Log.VAL_ACTION_DEL_DEVICE;
                    break;

                case LogAction.AddRule:
                    dgvc.Value = Res_Log.VAL_ACTION_ADD_RULE;
                    break;

                case LogAction.DeleteRule:
                    dgvc.Value = Res_Log.VAL_ACTION_DEL_RULE;
                    break;

                case LogAction.EditRule:
                    dgvc.Value = Res_Log.VAL_ACTION_EDIT_RULE;
                    break;

                case LogAction.EditEnvironment:
                    dgvc.Value = Res_Log.VAL_ACTION_EDIT_ENV;
                    break;

                case LogAction.AddLicense:
                    dgvc.Value = Res_Log.VAL_ACTION_ADD_LICENCE;
                    break;

                case LogAction.DeleteOldData:
                    dgvc.Value = Res_Log.VAL_ACTION_DEL_OLDDATE;
                    break;

                case LogAction.CSReceive:
                    dgvc.Value = Res_Log.VAL_ACTION_CS_RECEIVE;
                    break;

                case LogAction.CSRequest:
                    dgvc.Value = Res_Log.VAL_ACTION_CS_REQUEST;
                    break;
            }
            return;
        }

        /// <summary>ログリストにデキストを格納する場合は本メソッドを使用する事。
        /// 対象区分と対象IDから、画面に表示する名称を取得し、
        /// dgvcに対して設定を行う。</summary>
        /// <param name="dgvc">対象セル</param>
        /// <param name="dbc">データベースコンテキスト</param>
        /// <param name="target">対象区分</param>
        /// <param name="targetId">対象ID</param>
        /// <param name="targetName">対象名称</param>
        protected static void Exchange_LogTarget(DataGridViewCell dgvc, DatabaseContext dbc, byte target, int targetId, string targetName)
        {
            // A non-empty stored name is shown as it is and no lookup is made; only an empty
            // string leads to the lookups below. A null targetName is not equal to "", so it is
            // written to the cell and the method returns.
            if (targetName != "") { dgvc.Value = targetName; return; }

            IEnumerable<CTM102> user;
            IEnumerable<CTM103> uGroup;
            IEnumerable<CTM104> pGroup;
            IEnumerable<CTM201> drc;
            IEnumerable<CTM202> dst;
            IEnumerable<CTM203> dte;
            IEnumerable<CTM501> task;
            IEnumerable<CTM601> rule;

            // The target kind selects which table is searched for targetId; when no row matches,
            // or the kind has no case, the cell stays unset.
            switch ((LogTarget)target)
            {
                case LogTarget.Task:
                    // The name comes from the first matching row, with the same pattern repeated
                    // in every case below for its own table and ID column.
                    task = CTMDBService.GetCTM501(dbc, o => o.TaskID == targetId);
                    if (task.Count() == 0) { break; }
                    dgvc.Value = task.First().TaskName;
                    break;

                case LogTarget.Device:
                    drc = CTMDBService.GetCTM201(dbc, o => o.DeviceID == targetId);
                    if (drc.Count() == 0) { break; }
                    dgvc.Value = drc.First().DeviceName;
                    break;

                case LogTarget.AccessPoint:
                    dst = CTMDBService.GetCTM202(dbc, o => o.DeviceID == targetId);
                    if (dst.Count() == 0) { break; }
                    dgvc.Value = dst.First().DeviceName;
                    break;

                case LogTarget.Equipment:
                    dte = CTMDBService.GetCTM203(dbc, o => o.DeviceID == targetId);
                    if (dte.Count() == 0) { break; }
                    dgvc.Value = dte.First().DeviceName;
                    break;

                case LogTarget.User:
                    user = CTMDBService.GetCTM102(dbc, o => o.UserID == targetId);
                    if (user.Count() == 0) { break; }
                    dgvc.Value = user.First().UserName;
                    break;

                case LogTarget.UseGroup:
                    uGroup = CTMDBService.GetCTM103(dbc, o => o.UseGroupID == targetId);
                    if (uGroup.Count() == 0) { break; }
                    dgvc.Value = uGroup.First().UseGroupName;                    
                    break;

                case LogTarget.PlaceGroup:
                    pGroup = CTMDBService.GetCTM104(dbc, o => o.PlaceGroupID == targetId);
                    if (pGroup.Count() == 0) { break; }
                    dgvc.Value = pGroup.First().PlaceGroupName;                    
                    break;

                case LogTarget.Rule:
                    rule = CTMDBService.GetCTM601(dbc, o => o.RuleID == targetId);
                    if (rule.Count() == 0) { break; }
                    dgvc.Value = rule.First().RuleName;
                    break;
            }
            return;
        }

        /// <summary>ログリストにデキストを格納する場合は本メソッドを使用する事。
        /// valで渡されたEnum型の値から、画面に表示する文字列に変換し、
        /// dgvcに対して設定を行う。</summary>
        /// <param name="dgvc">対象セル</param>
        /// <param name="val">対象Enum値</param>
        protected static void Exchange_LogResult(DataGridViewCell dgvc, object val)
        {
            if (val == null) { return; }

            // Unlike the module and action helpers, the result code is unboxed from an int, so the
            // boxed value must be an int; unlisted levels leave the cell empty.
            switch ((LogLevel)(int)val)
            {
                case LogLevel.Normal:
                    dgvc.Value = Res_Log.VAL_RETURN_SUCCESS;
                    break;

                case LogLevel.Information:
                    dgvc.Value = Res_Log.VAL_RETURN_INFO;
                    break;

                case LogLevel.Abnormal:
                    dgvc.Value = Res_Log.VAL_RETURN_ERROR;
                    break;
            }
            return;
        }
        #endregion privateメソッド
        #endregion メソッド処理
    }
}
