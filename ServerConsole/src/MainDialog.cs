//-------------------------------------------------------------------
// System        :
// File          : MainDlg.cs
//-------------------------------------------------------------------
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Data.Common;
using System.Windows.Forms;
using System.Threading;
using System.Data.SqlClient;

using Dordario.CTM.Server.Context;
using Dordario.CTM.ServerConsole.Settings;

using Dordario.CTM.ServerConsole.Properties;
using CtmScFileIO;
using System.IO;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// メイン画面クラス
    /// </summary>
    public class MainDialog : FormSc, IDisposable
    {
        #region 固定値
        /// <summary>登録画面(メインパネル)名称定義</summary>
        public static class MainName
        {
            /// <summary>端末ごとの状態</summary>
            public const string STATE_TERMINAL = "STATE_TERMINAL";
            /// <summary>WiFiアクセスポイントの状態</summary>
            public const string STATE_WIFIACCESSPOINT = "STATE_WIFIACCESSPOINT";
            /// <summary>レポート受信一覧</summary>
            public const string REPORT_LIST = "REPORT_LIST";
            /// <summary>個別レポート</summary>
            public const string REPORT_INDIVIDUAL = "REPORT_INDIVIDUAL";
            /// <summary>個別レポート1</summary>
            public const string REPORT_INDIVIDUAL_REPORT1 = "REPORT_INDIVIDUAL_REPORT1";
            /// <summary>個別レポート2</summary>
            public const string REPORT_INDIVIDUAL_REPORT2 = "REPORT_INDIVIDUAL_REPORT2";
            /// <summary>個別レポート3</summary>
            public const string REPORT_INDIVIDUAL_REPORT3 = "REPORT_INDIVIDUAL_REPORT3";
            /// <summary>個別レポート4</summary>
            public const string REPORT_INDIVIDUAL_REPORT4 = "REPORT_INDIVIDUAL_REPORT4";
            /// <summary>個別レポート5</summary>
            public const string REPORT_INDIVIDUAL_REPORT5 = "REPORT_INDIVIDUAL_REPORT5";
            /// <summary>個別レポート6</summary>
            public const string REPORT_INDIVIDUAL_REPORT6 = "REPORT_INDIVIDUAL_REPORT6";
            /// <summary>個別レポート7</summary>
            public const string REPORT_INDIVIDUAL_REPORT7 = "REPORT_INDIVIDUAL_REPORT7";
            /// <summary>個別レポート8</summary>
            public const string REPORT_INDIVIDUAL_REPORT8 = "REPORT_INDIVIDUAL_REPORT8";
            /// <summary>個別レポート9</summary>
            public const string REPORT_INDIVIDUAL_REPORT9 = "REPORT_INDIVIDUAL_REPORT9";
            /// <summary>設定送信</summary>
            public const string TASK_SENDNETWORKCONFIG = "TASK_SENDNETWORKCONFIG";
            /// <summary>端末構成送受信</summary>
            public const string TASK_RecvSENDDATA = "TASK_RECVSENDDATA";
            /// <summary>データ受信</summary>
            public const string TASK_RECVDATA = "TASK_RECVDATA";
            /// <summary>端末単位のデータ受信</summary>
            public const string TASK_RECVDATA_TERM = "TASK_RECVDATA_TERM";
            /// <summary>タスク単位のデータ受信</summary>
            public const string TASK_RECVDATA_TASK = "TASK_RECVDATA_TASK";
            /// <summary>データ送信</summary>
            public const string TASK_SENDDATA = "TASK_SENDDATA";
            /// <summary>端末単位のデータ送信</summary>
            public const string TASK_SENDDATA_TERM = "TASK_SENDDATA_TERM";
            /// <summary>タスク単位のデータ送信</summary>
            public const string TASK_SENDDATA_TASK = "TASK_SENDDATA_TASK";
            /// <summary>ログ収集</summary>
            public const string TASK_RECVLOG = "TASK_RECVLOG";
            /// <summary>ログ収集(端末)</summary>
            public const string TASK_RECVLOG_TERM = "TASK_RECVLOG_TERM";
            /// <summary>ログ収集(タスク)</summary>
            public const string TASK_RECVLOG_TASK = "TASK_RECVLOG_TASK";
            /// <summary>メッセージ通知</summary>
            public const string TASK_SENDMSG = "TASK_SENDMSG";
            /// <summary>メッセージ通知(端末)</summary>
            public const string TASK_SENDMSG_TERM = "TASK_SENDMSG_TERM";
            /// <summary>メッセージ通知(タスク)</summary>
            public const string TASK_SENDMSG_TASK = "TASK_SENDMSG_TASK";
            /// <summary>アプリケーション管理情報収集</summary>
            public const string TASK_RECVAPPLIST = "TASK_RECVAPPLIST";
            /// <summary>パッケージ配信</summary>
            public const string TASK_SENDPACKAGE = "TASK_SENDPACKAGE";
            /// <summary>パッケージ配信(端末)</summary>
            public const string TASK_SENDPACKAGE_TERM = "TASK_SENDPACKAGE_TERM";
            /// <summary>パッケージ配信(タスク)</summary>
            public const string TASK_SENDPACKAGE_TASK = "TASK_SENDPACKAGE_TASK";
            /// <summary>端末設定情報送信</summary>
            public const string TASK_SENDTERMINALCONFIG = "TASK_SENDTERMINALCONFIG";
            /// <summary>端末設定情報送信(端末)</summary>
            public const string TASK_SENDTERMINALCONFIG_TERM = "TASK_SENDTERMINALCONFIG_TERM";
            /// <summary>端末設定情報送信(タスク)</summary>
            public const string TASK_SENDTERMINALCONFIG_TASK = "TASK_SENDTERMINALCONFIG_TASK";
            /// <summary>端末を監視する</summary>
            public const string SUPERVISION_TERMINAL = "SUPERVISION_TERMINAL";
            /// <summary>WiFiアクセスポイントを監視する</summary>
            public const string SUPERVISION_WIFIACCESSPOINT = "SUPERVISION_WIFIACCESSPOINT";
            /// <summary>ハードウェア監視</summary>
            public const string SUPERVISION_EQUIPMENT = "SUPERVISION_EQUIPMENT";
            /// <summary>メール通知ルール</summary>
            public const string SENDMAIL_RULE = "SENDMAIL_RULE";
            /// <summary>メール通知結果</summary>
            public const string SENDMAIL_RESULT = "SENDMAIL_RESULT";
        }
        #endregion 固定値

        /// <summary>ユーザ単位の多重起動防止用Mutex名</summary>
        private static string mutexNameForMultipleUser = @"Global\CTMServerConsoleUser_";

        /// <summary>管理者単独実行用Mutex名</summary>
        private static string mutexNameForOnlyOneAdmin = @"Global\CTMServerConsoleAdmin";

        /// <summary>ユーザ単位の多重起動防止用Mutex</summary>
        private static GlobalMutex mutexForMultipleUser = null;

        /// <summary>管理者単独実行用Mutex</summary>
        private static GlobalMutex mutexForOnlyOneAdmin = null;

        // ファイルメニュー
        FileMenu fm;

        // ステータスパネル
        StatusBar sb;

        // セクション選択フィールド
        SectionSelectPanel ssf;

        // 詳細選択フィールド
        _DetailSelectPanel ds;

        // メインパネル
        _MainPanel mf;

        /// <summary>詳細選択用パネル</summary>
        private SplitterPanel dsPanel;

        /// <summary>メイン表示用パネル</summary>
        private SplitterPanel mfPanel;

        /// <summary>コンソール共通情報</summary>
        private ServerConsoleConfig scConfig;

        /// <summary>
        /// One log window is shared through this static field. The LOG menu item reuses it while it
        /// is open and creates a new one once it is null or disposed; LogFormClosed sets it back to
        /// null.
        /// </summary>
        private static SubDlg_Log log = null;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public MainDialog()
        {
            // The constructor only hooks Load. Configuration, DB checks, mutex acquisition and
            // every control are created in MainDialogLoad, so fields such as scConfig, fm and ds
            // stay null until the form loads.
            this.Load += new EventHandler(MainDialogLoad);
        }

        /// <summary>
        /// デストラクタ。
        /// </summary>
        ~MainDialog()
        {
            // The finalizer passes false, so Dispose closes any mutex handle still held but does
            // not call ReleaseMutex on the admin mutex. Only an explicit Dispose path releases
            // ownership.
            Dispose(false);
        }

        /// <summary>
        /// コンポーネントが使用しているリソースを破棄する。
        /// </summary>
        /// <param name="disposing">マネージドアンマネージドのリソースを破棄する場合はtrue。マネージドのリソースだけを破棄する場合はfalse。</param>
        protected override void Dispose(bool disposing)
        {
            // Mutexの解放
            if (MainDialog.mutexForMultipleUser != null)
            {
                // The per-user mutex name includes the user name, so closing this handle affects
                // only other instances started by the same user.
                MainDialog.mutexForMultipleUser.Close();
                // Nulling the static field makes a later Dispose call, such as the finalizer after
                // an explicit Dispose, skip this block.
                MainDialog.mutexForMultipleUser = null;
            }
            // The admin mutex is non-null only when this process acquired it in CheckAdminExec.
            // Releasing and closing it lets the next registered admin start as administrator.
            if (MainDialog.mutexForOnlyOneAdmin != null)
            {
                // ReleaseMutex is called only on the explicit dispose path. The finalizer path
                // goes straight to Close.
                if (disposing)
                {
                    MainDialog.mutexForOnlyOneAdmin.ReleaseMutex();
                }
                // Close runs on both paths, so the handle is dropped even when ownership was not
                // released above.
                MainDialog.mutexForOnlyOneAdmin.Close();
                // Nulling the field keeps a second Dispose call from touching a closed handle.
                MainDialog.mutexForOnlyOneAdmin = null;
            }

            // 指定したリソースを解放する
            base.Dispose(disposing);
        }

        #region 画面初期化

        /// <summary>
        /// スプリットコンテナ作成処理。
        /// </summary>
        /// <param name="ssPanel">セクション選択用パネル</param>
        /// <param name="dsPanel">詳細選択用パネル</param>
        /// <param name="mfPanel">実画面表示用パネル</param>
        /// <remarks>
        /// * 詳細選択用パネルの最小サイズはサイズ変更で広げることはできない。
        /// * セクション選択用パネルはサイズ固定。
        /// </remarks>
        private void CreateSplitContainer(out SplitterPanel ssPanel, out SplitterPanel dsPanel, out SplitterPanel mfPanel)
        {
            // 左、上方向の位置修正
            int x = 0;            //Frame_Left
            // This zero is a placeholder; y is overwritten below with the menu height.
            int y = 0;            //FileMenu.Y + FileMenu.Height

            // w and h are computed below from the client area, the frame margins and the heights
            // of the menu and status bar.
            int w = 0;
            int h = 0;

            // sc2 splits top and bottom and sc1 splits left and right. sc1 is nested inside sc2's
            // lower panel.
            SplitContainerSc sc2 = null;
            SplitContainerSc sc1 = null;

            // p1 is the outer frame placed on the form. p2 fills sc2's lower panel and hosts sc1.
            PanelSc p1 = null;
            PanelSc p2 = null;

            // 横距離、開始点計算
            x = Settings.Conf_MainDialog.Default.Frame_Left;
            // fm must already be created and added before this runs; MainDialogLoad creates it,
            // and sb, before calling here.
            y = fm.Height;

            // 全体枠サイズ計算
            Rectangle r = this.ClientRectangle;
            // Width is the client width minus both frame margins. For example, a client width of
            // 1000 with Frame_Left 8 and Frame_Right 8 gives 984.
            w = this.ClientRectangle.Width - Settings.Conf_MainDialog.Default.Frame_Left - Settings.Conf_MainDialog.Default.Frame_Right;
            // Height leaves room for the file menu above and the status bar below. For example, a
            // client height of 700 with a 24-pixel menu and a 22-pixel status bar gives 654.
            h = this.ClientRectangle.Height - fm.Height - sb.Height;

            // スプリターコンテナー
            p1 = new PanelSc();
            // The frame starts right under the file menu, indented by the left margin.
            p1.Location = new Point(x, y);
            p1.Size = new Size(w, h);
            // Anchoring all four sides makes the frame grow and shrink with the form. This is why
            // only the initial size is computed here.
            p1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // The frame is added to the form's own Controls, next to fm and sb, not inside either
            // of them.
            this.Controls.Add(p1);

            // 横分割用SplitContainerSc
            sc2 = new SplitContainerSc(Orientation.Horizontal);
            // sc2 divides the frame into the section-select strip above and the detail/main area
            // below.
            p1.AddControl(sc2);

            // The height of the section strip comes from application settings, not from the
            // per-user config, so users cannot change it.
            sc2.SplitterDistance = Conf_MainDialog.Default.Splitter_Distance_Horizontal;
            // A fixed splitter cannot be dragged, so the section strip keeps its configured
            // height.
            sc2.IsSplitterFixed = true;
            // With Panel1 fixed, any change in window height goes to the lower area only.
            sc2.FixedPanel = FixedPanel.Panel1;

            // p2 fills sc2's lower panel, and the vertical split is placed inside it.
            p2 = new PanelSc();
            sc2.Panel2.Controls.Add(p2);
            p2.Dock = DockStyle.Fill;

            // 縦分割用SplitContainerSc
            sc1 = new SplitContainerSc(Orientation.Vertical);

            // sc1 is created before its distance and minimum sizes are set, so the stored distance
            // is applied to an already-added container.
            p2.AddControl(sc1);

            // The left/right split position is restored from the per-user config.
            // ScVerticalSplitterMoved writes this same value back when the user drags the
            // splitter.
            sc1.SplitterDistance = scConfig.userConfinfo.Dialog_Splitter_Distance;
            // These minimums limit how narrow each side can be dragged. sc_SizeChanged uses
            // Panel2MinSize when the container becomes narrower than both panels.
            sc1.Panel1MinSize = Conf_MainDialog.Default.Splitter_MinSize_Vertical1;
            sc1.Panel2MinSize = Conf_MainDialog.Default.Splitter_MinSize_Vertical2;
            // Fixing Panel1 means that widening or narrowing the window changes only the main
            // panel, and the tree side keeps its width.
            sc1.FixedPanel = FixedPanel.Panel1;

            // SizeChanged is hooked only on the vertical container; the horizontal one has a fixed
            // splitter and needs no correction.
            sc1.SizeChanged += new EventHandler(sc_SizeChanged);
            // Every user drag of the vertical splitter is persisted through this handler.
            sc1.SplitterMoved += new SplitterEventHandler(ScVerticalSplitterMoved);

            // 各パネルの設定
            ssPanel = sc2.Panel1;
            dsPanel = sc1.Panel1;
            mfPanel = sc1.Panel2;
        }

        /// <summary>
        /// スプリットコンテナのSizeChangedハンドラ。
        /// サイズ変更が小さいほうに食い込んできたときにサイズを調整する。
        /// </summary>
        /// <param name="sender">SplitContainer</param>
        /// <param name="e"></param>
        /// <remarks>とりあえず、スプリットコンテナのwidthだけ</remarks>
        private void sc_SizeChanged(object sender, EventArgs e)
        {
            // 左右にパネルを持つスプリットコンテナに適用する
            SplitContainer sc = (SplitContainer)sender;

            // Panel1+Panel2の最小サイズ
            int minSize = sc.Panel1.Width + sc.Panel2.Width;

            // minSize is the sum of the panels' current widths, so this fires once the container
            // is narrower than its two panels together. The splitter is then moved so Panel2 keeps
            // its minimum. For example, Width 600 and Panel2MinSize 200 give SplitterDistance 400.
            if (sc.Width < minSize)
            {
                // ドラックの制限値が食い込まないようにする
                sc.SplitterDistance = sc.Width - sc.Panel2MinSize;

                // 再描画しておく。
                sc.Refresh();
            }
        }

        #endregion
        #region イベント

        /// <summary>
        /// ファイルメニューボタンが選択された時の処理
        /// </summary>
        /// <param name="sender">選択されたオブジェクト</param>
        /// <param name="e">イベントハンドラ</param>
        private void FmClick(object sender, EventArgs e)
        {
            // The cast assumes only ToolStripMenuItemSc items are wired to this handler. The
            // switch below compares item.Name, and any name not listed does nothing.
            ToolStripMenuItemSc item = (ToolStripMenuItemSc)sender;

            switch (item.Name)
            {
                case "EXIT":
                    // EXIT only closes the form; mutex cleanup happens later in Dispose.
                    this.Close();
                    break;
                case "RELOAD":
                    // RELOAD re-runs the license check and then reloads the detail and main
                    // panels.
                    Reload();
                    break;
                case "EXPORT":
                    Export();
                    break;
                case "ENVCONFIG":
                    // The environment dialog is modal and receives the shared scConfig.
                    SubDlg_EnvConfig subDlgEnvConfig = new SubDlg_EnvConfig(scConfig);
                    subDlgEnvConfig.ShowDialog(this);
                    // A reload is done only when the dialog reports that it wrote to the DB;
                    // otherwise the current screens are left untouched.
                    if (subDlgEnvConfig.writeDbFlg == true)
                    {
                        Reload();
                    }
                    break;
                case "LOG":
                    // A new log window is built only when none exists or the previous one has been
                    // disposed; a closed window cannot be shown again.
                    if ((log == null)
                        || (log.IsDisposed == true))
                    {
                        log = new SubDlg_Log(scConfig);
                        // The FormClosed hook disposes the window and clears the static field, so
                        // the next LOG click builds a fresh window.
                        log.FormClosed += new FormClosedEventHandler(LogFormClosed);
                        // Show, not ShowDialog: the log window is modeless and stays usable beside
                        // the main form.
                        log.Show();
                    }
                    else
                    {
                        // A second LOG click brings the existing window to the front instead of
                        // opening another one.
                        log.Activate();
                    }
                    break;
                case "LICENSE":
                    SubDlg_License subDlgLicense = new SubDlg_License(scConfig);
                    subDlgLicense.ShowDialog(this);
                    // After a license change, Reload runs CheckLicenseStatus again, so the title
                    // and managed flags reflect the new license.
                    if (subDlgLicense.execFlg == true)
                    {
                        Reload();
                    }
                    break;
                case "DELETE":
                    // The old-data delete dialog follows the same pattern: modal, then a reload
                    // only if it actually ran.
                    SubDlg_OldDataDelete subDlgOldDataDelete = new SubDlg_OldDataDelete(scConfig);
                    subDlgOldDataDelete.ShowDialog(this);
                    if (subDlgOldDataDelete.execFlg == true)
                    {
                        Reload();
                    }
                    break;
                case "VERSION":
                    string name = null;
                    string[] ver = null;
                    string version = null;
                    string company = null;
                    string copyright = null;
                    // ProductName and ProductVersion come from the assembly attributes through
                    // WinForms Application.
                    name = (Application.ProductName).ToString();
                    // The version is split on dots; at least three parts are needed for the
                    // indexing below.
                    ver = (Application.ProductVersion).Split('.');
                    version = ver[0] + @"." + ver[1] + ver[2];
                    company = Application.CompanyName;
                    copyright = ((AssemblyCopyrightAttribute)AssemblyCopyrightAttribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyCopyrightAttribute))).Copyright;

                    // The version dialog gets the window title resource along with the values
                    // gathered above.
                    SubDlg_Version subDlgVersion = new SubDlg_Version(this.scConfig, Res_MainDlg.TITLE, name, version, company, copyright);
                    subDlgVersion.ShowDialog(this);
                    break;
            }
        }

        /// <summary>
        /// Export選択時の動作。
        /// DetailSelectパネルに応じたエクスポートを行う。
        /// </summary>
        private void Export()
        {
            // These defaults are overwritten by GetExportConf before use.
            bool challenge = true;
            // maxChallenge and waitTime are passed unchanged to the export dialog, together with
            // challenge.
            int maxChallenge = 0;
            int waitTime = 0;

            // エクスポート設定の取得
            ((_MainPanel_Data)mf).GetExportConf(out challenge, out maxChallenge, out waitTime);

            // The cast assumes that the current main panel is a _MainPanel_Data. The Export menu
            // is enabled only after ShowMainPanel has shown a non-report panel.
            if (((_MainPanel_Data)mf).Title.CompareTo(Res_MainDlg.SUPERVISION) == 0)
            {
                // 監視画面の場合
                if (((_MainPanel_Data)mf).TitleMain.CompareTo(Res_MainDlg.SUPERVISION_TERMINAL) == 0
                    || ((_MainPanel_Data)mf).TitleMain.CompareTo(Res_MainDlg.SUPERVISION_WIFIACCESSPOINT) == 0
                    || ((_MainPanel_Data)mf).TitleMain.CompareTo(Res_MainDlg.SUPERVISION_EQUIPMENT) == 0)
                {
                    // 監視画面用のエクスポート画面を表示する
                    SubDlg_Export subDlgExport = new SubDlg_Export(this.scConfig, false, new SubDlg_Export.ExecExportFromDgvFunc(ExecExportFromDgv),
                    challenge, maxChallenge, waitTime, 1);

                    // Supervision screens open the export dialog with an extra trailing argument
                    // of 1; all other screens use the overload without it.
                    subDlgExport.ShowDialog(this);
                    // Returning here keeps the generic export dialog below from also opening for
                    // supervision screens.
                    return;
                }
            }

            // The dialog calls back into ExecExportFromDgv, so the export always works on
            // whichever main panel is shown at that moment.
            SubDlg_Export subDlgExport2 = new SubDlg_Export(this.scConfig, false, new SubDlg_Export.ExecExportFromDgvFunc(ExecExportFromDgv),
                challenge, maxChallenge, waitTime);

            subDlgExport2.ShowDialog(this);
        }

        /// <summary>
        /// This callback is handed to SubDlg_Export. It forwards the path, the encoding and three
        /// opaque options to the current main panel and passes back that panel's result and encRet.
        /// </summary>
        private bool ExecExportFromDgv(
            string expPath, CtmScDataExport.ExportEncode enc, out int encRet,
            object option1, object option2, object option3)
        {
            // The initial true is replaced by the panel's own result.
            bool ret = true;

            // 表示中のメインパネルでエクスポートを実行する
            _MainPanel_Data data = (_MainPanel_Data)mf;
            // mf is read at call time, not when the dialog was created. The cast requires the
            // panel to still be a _MainPanel_Data.
            ret = data.ExecExportFromDgv(expPath, enc, out encRet,
                        option1, option2, option3);

            // The result goes back to the export dialog unchanged.
            return ret;
        }

        /// <summary>
        /// リロード時の処理
        /// </summary>
        private void Reload()
        {
            // ret carries the first failure forward, so later steps are skipped after one fails.
            bool ret = true;
            // The previous cursor is saved so it can be restored after the wait cursor.
            Cursor oldCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            // The license check runs first. On a DB error it returns false, and neither panel is
            // reloaded.
            ret = CheckLicenseStatus();
            if (ret == true)
            {
                // ds can be null before any section has been shown; the reload then goes straight
                // to the main panel.
                if (ds != null)
                {
                    ret = ds.Reload();
                }
                // The main panel is reloaded only if the detail tree reloaded without error.
                if (ret == true && mf != null)
                {
                    mf.Reload();
                }
            }

            // The cursor is restored on every path except an exception escaping the reloads.
            Cursor.Current = oldCursor;
            return;
        }

        /// <summary>
        /// セクション選択のボタンが選択された時の処理
        /// </summary>
        /// <param name="sender">選択されたオブジェクト</param>
        /// <param name="e">イベントハンドラ</param>
        private void SsClick(object sender, EventArgs e)
        {
            // Each section button's Name is the section key, such as "STATE" or "TASK", that
            // ShowDetailSelectPanel switches on.
            ButtonSc item = (ButtonSc)sender;
            // This key is compared with ds.Name to decide whether the tree needs rebuilding.
            string newSelectName = item.Name;

            // 変更の指示がでている場合のみ変更を実施する
            if (ds == null
                || ds.Name != newSelectName)
            {
                // The tree is rebuilt only for a different section; clicking the section already
                // shown does nothing.
                ShowDetailSelectPanel(newSelectName);
            }
        }

        /// <summary>
        /// 詳細選択フィールドの表示切り替え処理。
        /// リロード時に使用する
        /// </summary>
        /// <param name="selectName">選択された項目</param>
        /// <returns>
        /// 成功した場合はtrue。
        /// 例外が発生した場合はfalse。
        /// </returns>
        private bool ShowDetailSelectPanel(string selectName)
        {
            // ret becomes false only when selectName matches no section, or when the new panel's
            // Reload fails.
            bool ret = true;

            // 今の画面を削除する
            dsPanel.Controls.Clear();
            if (ds != null)
            {
                // The old tree is removed from dsPanel first and then disposed, so a disposed
                // control is never left hosted.
                ds.Dispose();
            }

            // 新しい画面を作成する
            switch (selectName)
            {
                // Every tree panel receives TreeViewAfterSelect, so node selection in any section
                // goes through the same handler to ShowMainPanel.
                case "STATE":
                    ds = new DetailSelectPanel_State(scConfig, selectName, TreeViewAfterSelect);
                    break;
                case "REPORT":
                    ds = new DetailSelectPanel_Report(scConfig, selectName, TreeViewAfterSelect);
                    break;
                case "TASK":
                    ds = new DetailSelectPanel_Task(scConfig, selectName, TreeViewAfterSelect);
                    break;
                case "SENDMAIL":
                    ds = new DetailSelectField_Sendmail(scConfig, selectName, TreeViewAfterSelect);
                    break;
                case "SUPERVISION":
                    ds = new DetailSelectPanel_Supervision(scConfig, selectName, TreeViewAfterSelect);
                    break;
                // Any other name, for example a stored section key that matches none of these,
                // returns false. MainDialogLoad then falls back to "STATE".
                default:
                    ret = false;
                    break;
            }

            // The button state and hosting are changed only after a known section has been built.
            if (ret == true)
            {
                // ボタンを太字にする
                ssf.SetButtonTextBold(selectName);

                // The panel is added to dsPanel before Reload, so it fills its data while already
                // hosted.
                dsPanel.Controls.Add(ds);
                // The tree's Reload result becomes the return value; a failed load is reported as
                // false to the caller.
                ret = ds.Reload();
            }

            // MainDialogLoad uses this result to decide whether to restore the previous screen or
            // fall back to "STATE".
            return ret;
        }

        /// <summary>
        /// ツリービューのノードが選択された時の処理
        /// </summary>
        /// <param name="sender">選択されたオブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void TreeViewAfterSelect(object sender, TreeViewEventArgs e)
        {
            // Nodes are cast to TreeNodeSc, whose action and Tag fields drive the switch below.
            TreeNodeSc node = (TreeNodeSc)e.Node;
            // The group type is taken from the current tree panel, not from the node.
            _DetailSelectPanel.GroupType currentGroupType;
            string currentName = null;
            // The split id comes from the node's Tag, which must hold a boxed int or the cast
            // throws.
            int currentSplitId = 0;

            // 選択されたノードが直下の子を持たない場合のみ動作する。
            // 画面の変更を行う
            if (node.action == true)
            {
                // ds is the tree that raised this event, so it cannot be null here.
                currentGroupType = ds.currentGroupType;
                // The node's Name is a MainName key that ShowMainPanel switches on.
                currentName = node.Name;
                currentSplitId = (int)node.Tag;

                // 画面の変更を行う
                if (scConfig.userConfinfo.Current_Name != currentName
                    || scConfig.userConfinfo.Current_GroupType != (int)currentGroupType
                    || scConfig.userConfinfo.Current_SplitId != currentSplitId
                    )
                {
                    // ShowMainPanel also saves these three values, so reselecting the same node
                    // later does nothing.
                    ShowMainPanel(currentName, currentGroupType, currentSplitId);
                }
            }
        }

        /// <summary>
        /// メインパネルの表示切り替え処理。
        /// リロード時に使用する
        /// </summary>
        /// <param name="selectName">選択された項目</param>
        /// <param name="groupType">グループの分割状況(対象画面、分割対象)</param>
        /// <param name="splitId">分割したときの番号。0は分類していないもの</param>
        /// <returns>
        /// 成功した場合はtrue。
        /// 例外が発生した場合はfalse。
        /// </returns>
        private bool ShowMainPanel(string selectName, _DetailSelectPanel.GroupType groupType, int splitId)
        {
            // ret records the first failure, from the license check, panel creation or a missing
            // panel.
            bool ret = true;
            // splitType stays Nothing for unsplit nodes and for group types not mapped below.
            _MainPanel.SplitType splitType = _MainPanel.SplitType.Nothing;
            Cursor oldCursor = Cursor.Current;
            // The wait cursor covers the license query and the building of the panel.
            Cursor.Current = Cursors.WaitCursor;

            // A DB failure in the license check leaves the current panel in place and returns
            // false.
            ret = CheckLicenseStatus();
            if (ret == true)
            {
                // メインパネルで検索条件を絞りこむために分割情報の内容を変換
                if (splitId != _DetailSelectPanel.notSplitNumber)
                {
                    // Group types not listed here leave splitType at Nothing even when a split id
                    // is set.
                    switch (groupType)
                    {
                        // 用途分割
                        case _DetailSelectPanel.GroupType.Usage:
                            // Usage groups narrow the main panel by usage.
                            splitType = _MainPanel.SplitType.Usage;
                            break;
                        // 地域分割
                        case _DetailSelectPanel.GroupType.Region:
                            // Region groups narrow it by region; ReportPnlDoudleClick also passes
                            // Region.
                            splitType = _MainPanel.SplitType.Region;
                            break;
                        case _DetailSelectPanel.GroupType.Accesspoint:
                            // Access point groups narrow it by access point.
                            splitType = _MainPanel.SplitType.Accesspoint;
                            break;
                    }
                }

                // メール通知
                if (selectName == MainName.SENDMAIL_RESULT)
                {
                    // The mail result screen always uses Page, replacing any split mapping chosen
                    // above.
                    splitType = _MainPanel.SplitType.Page;
                }

                // 今の画面を削除する
                fm.ChangeExportEnable(false);
                // The old panel is removed from mfPanel before disposal, as in
                // ShowDetailSelectPanel.
                mfPanel.Controls.Clear();
                if (mf != null)
                {
                    // mf still refers to the disposed panel until the switch below assigns the new
                    // one.
                    mf.Dispose();
                }

                // 新しい画面を作成する
                switch (selectName)
                {
                    // Each case builds one panel class with the same four arguments; selectName is
                    // passed on so the panel knows its own key.
                    case MainName.STATE_TERMINAL:
                        mf = new MainPanel_State_Terminal(scConfig, selectName, splitType, splitId);
                        break;
                    case MainName.STATE_WIFIACCESSPOINT:
                        // The Wi-Fi access point state screen uses its own panel class.
                        mf = new MainPanel_State_WifiAccessPoint(scConfig, selectName, splitType, splitId);
                        break;
                    case MainName.REPORT_LIST:
                        // Only the report list gets a double-click callback after creation, below.
                        mf = new MainPanel_Report_List(scConfig, selectName, splitType, splitId);
                        break;
                    // All nine individual report keys share one panel class, which receives the
                    // key and can tell which report to show.
                    case MainName.REPORT_INDIVIDUAL_REPORT1:
                    case MainName.REPORT_INDIVIDUAL_REPORT2:
                    case MainName.REPORT_INDIVIDUAL_REPORT3:
                    case MainName.REPORT_INDIVIDUAL_REPORT4:
                    case MainName.REPORT_INDIVIDUAL_REPORT5:
                    case MainName.REPORT_INDIVIDUAL_REPORT6:
                    case MainName.REPORT_INDIVIDUAL_REPORT7:
                    case MainName.REPORT_INDIVIDUAL_REPORT8:
                    case MainName.REPORT_INDIVIDUAL_REPORT9:
                        // splitId is passed through, so a double-click from the report list can
                        // open a specific report.
                        mf = new MainPanel_Report_Individual(scConfig, selectName, splitType, splitId);
                        break;
                    case MainName.TASK_SENDNETWORKCONFIG:
                        // The network config screen has no separate terminal and task variants.
                        mf = new MainPanel_Task_SendNetworkConfig(scConfig, selectName, splitType, splitId);
                        break;
                    // 端末設定情報送信-指定日時に設定
                    case MainName.TASK_SENDTERMINALCONFIG_TASK:
                        // The _TASK keys use the per-schedule panel classes.
                        mf = new MainPanel_Task_SendTerminalConfig_Task(scConfig, selectName, splitType, splitId);
                        break;
                    // 端末設定情報送信-端末ごとに設定
                    case MainName.TASK_SENDTERMINALCONFIG_TERM:
                        // The _TERM keys use the per-terminal panel classes.
                        mf = new MainPanel_Task_SendTerminalConfig_Terminal(scConfig, selectName, splitType, splitId);
                        break;
                    // データ受信-指定日時に設定
                    case MainName.TASK_RECVDATA_TASK:
                        // Data receive, per schedule.
                        mf = new MainPanel_Task_RecvData_Task(scConfig, selectName, splitType, splitId);
                        break;
                    // データ送信-端末ごとに設定
                    case MainName.TASK_SENDDATA_TERM:
                        // Data send, per terminal.
                        mf = new MainPanel_Task_SendData_Terminal(scConfig, selectName, splitType, splitId);
                        break;
                    // データ受信-端末ごとに設定
                    case MainName.TASK_RECVDATA_TERM:
                        // Data receive, per terminal.
                        mf = new MainPanel_Task_RecvData_Terminal(scConfig, selectName, splitType, splitId);
                        break;
                    // データ送信-指定日時に設定
                    case MainName.TASK_SENDDATA_TASK:
                        // Data send, per schedule.
                        mf = new MainPanel_Task_SendData_Task(scConfig, selectName, splitType, splitId);
                        break;
                    // 各種パッケージ配信-指定日時に設定
                    case MainName.TASK_SENDPACKAGE_TASK:
                        // Package delivery, per schedule.
                        mf = new MainPanel_Task_SendPackage_Task(scConfig, selectName, splitType, splitId);
                        break;
                    // 各種パッケージ配信-端末ごとに設定
                    case MainName.TASK_SENDPACKAGE_TERM:
                        // Package delivery, per terminal.
                        mf = new MainPanel_Task_SendPackage_Terminal(scConfig, selectName, splitType, splitId);
                        break;
                    // メッセージ通知-指定日時に設定
                    case MainName.TASK_SENDMSG_TASK:
                        // Message notice, per schedule.
                        mf = new MainPanel_Task_SendMessage_Task(scConfig, selectName, splitType, splitId);
                        break;
                    // メッセージ通知-端末ごとに設定
                    case MainName.TASK_SENDMSG_TERM:
                        // Message notice, per terminal.
                        mf = new MainPanel_Task_SendMessage_Terminal(scConfig, selectName, splitType, splitId);
                        break;
                    case MainName.TASK_RECVAPPLIST:
                        // TASK_RECVAPPLIST has a single terminal-based panel and no task variant.
                        mf = new MainPanel_Task_RecvAppList_Terminal(scConfig, selectName, splitType, splitId);
                        break;
                    case MainName.TASK_RECVLOG_TASK:
                        // Log collection, per schedule.
                        mf = new MainPanel_Task_RecvLog_Task(scConfig, selectName, splitType, splitId);
                        break;
                    case MainName.TASK_RECVLOG_TERM:
                        // Log collection, per terminal.
                        mf = new MainPanel_Task_RecvLog_Terminal(scConfig, selectName, splitType, splitId);
                        break;
                    case MainName.SENDMAIL_RULE:
                        // Mail rule screen; its splitType comes from the tree grouping.
                        mf = new MainPanel_SendMail_Rule(scConfig, selectName, splitType, splitId);
                        break;
                    case MainName.SENDMAIL_RESULT:
                        // Mail result screen; it receives the Page split type forced above.
                        mf = new MainPanel_SendMail_Result(scConfig, selectName, splitType, splitId);
                        break;
                    case MainName.SUPERVISION_TERMINAL:
                        // Supervision screens are also the ones given special export handling in
                        // Export.
                        mf = new MainPanel_Supervision_Terminal(scConfig, selectName, splitType, splitId);
                        break;
                    case MainName.SUPERVISION_WIFIACCESSPOINT:
                        // Wi-Fi access point supervision.
                        mf = new MainPanel_Supervision_WifiAccessPoint(scConfig, selectName, splitType, splitId);
                        break;
                    case MainName.SUPERVISION_EQUIPMENT:
                        // Equipment supervision.
                        mf = new MainPanel_Supervision_Equipment(scConfig, selectName, splitType, splitId);
                        break;
                }
                // With no panel object available there is nothing to host, so the call reports
                // failure.
                if (mf == null)
                {
                    // Export stays disabled in this case.
                    ret = false;
                }
                else
                {
                    // CreatePanel builds the panel's contents before it is added; if it fails, the
                    // panel is not hosted and the saved screen state is not changed.
                    ret = mf.CreatePanel();
                    if (ret == true)
                    {
                        // The panel is hosted before the export state is set and before Reload
                        // loads its data.
                        mfPanel.Controls.Add(mf);

                        // レポート受信一覧の場合は、レポート要素にダブルクリック時の処理を追加
                        if (selectName == MainName.REPORT_LIST)
                        {
                            ((MainPanel_Report_List)mf).SetReportPanelEvent(new MainPanel_Report_List.ReportPnlDoubleClick(ReportPnlDoudleClick));
                        }


                        // Export stays disabled on the report list and on all nine individual
                        // reports, and is enabled for every other panel.
                        switch (selectName)
                        {
                            case MainName.REPORT_LIST:
                            case MainName.REPORT_INDIVIDUAL_REPORT1:
                            case MainName.REPORT_INDIVIDUAL_REPORT2:
                            case MainName.REPORT_INDIVIDUAL_REPORT3:
                            case MainName.REPORT_INDIVIDUAL_REPORT4:
                            case MainName.REPORT_INDIVIDUAL_REPORT5:
                            case MainName.REPORT_INDIVIDUAL_REPORT6:
                            case MainName.REPORT_INDIVIDUAL_REPORT7:
                            case MainName.REPORT_INDIVIDUAL_REPORT8:
                            case MainName.REPORT_INDIVIDUAL_REPORT9:
                                fm.ChangeExportEnable(false);
                                break;
                            default:
                                fm.ChangeExportEnable(true);
                                break;
                        }

                        // Reload runs after hosting and the export setting, so the panel loads its
                        // data while visible.
                        mf.Reload();

                        // The section, group, name and split id are saved only after a successful
                        // build. TreeViewAfterSelect compares against these values and
                        // MainDialogLoad restores from them on the next start.
                        scConfig.userConfinfo.Current_Section = ds.Name;
                        scConfig.userConfinfo.Current_GroupType = (int)groupType;
                        scConfig.userConfinfo.Current_Name = selectName;
                        scConfig.userConfinfo.Current_SplitId = splitId;
                        // SaveUserConfInfo writes the changed values through the shared config.
                        scConfig.SaveUserConfInfo();
                    }
                }
            }

            // The cursor is restored on every path that returns normally.
            Cursor.Current = oldCursor;
            return ret;
        }

        /// <summary>
        /// ライセンスチェック。
        /// </summary>
        /// <returns>
        /// チェックに成功した場合はtrue。
        /// DBアクセスに失敗した場合はfalse。
        /// </returns>
        private bool CheckLicenseStatus()
        {
            // ret reports only DB errors; an expired license still returns true.
            bool ret = true;
            // license and demo start as true and are overwritten by the DB queries.
            bool license = true;
            // demo keeps its initial true when license is false; SetTitle ignores it in that case.
            bool demo = true;

            // ライセンスチェック
            try
            {
                // The context is disposed when the using block ends, including after an exception.
                using (DatabaseContext context = new DatabaseContext())
                {
                    // IsExecute decides whether the console may run as licensed.
                    license = CTMDBService.IsExecute(context);
                    if (license == true)
                    {
                        // The demo check is made only for a runnable license.
                        demo = CTMDBService.IsDemoVersion(context);
                    }
                    // The title is updated on every check, so a license change shows up after the
                    // next Reload or screen switch.
                    this.SetTitle(license, demo);
                    // When the license no longer allows running, all managed CTM201 rows are
                    // unmarked.
                    if (license == false)
                    {
                        IEnumerable<CTM201> ctm201_managed = CTMDBService.GetCTM201(context, (o) => o.ManagedFlag == true);
                        // The expiry message appears only if at least one row was still managed.
                        // With none, the update below runs on an empty list.
                        if (ctm201_managed.Count() != 0)
                        {
                            MessageBoxSc.Error(Res_Message.Error_ExpireDemo);
                        }
                        // Each managed row's flag is cleared in memory before one bulk update.
                        foreach (CTM201 temp in ctm201_managed)
                        {
                            temp.ManagedFlag = false;
                        }
                        // SetCTM201 is called with false as its last argument, and the change is
                        // then committed explicitly.
                        CTMDBService.SetCTM201(context, UpdateMode.Update, ctm201_managed.ToList<CTM201>(), false);
                        context.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any DB exception shows a read error and returns false, which stops Reload and
                // ShowMainPanel.
                MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Titleのセット
        /// </summary>
        /// <param name="execOkFlg">実行可能かどうか</param>
        /// <param name="demoFlg">demo版かどうか</param>
        private void SetTitle(bool execOkFlg, bool demoFlg)
        {
            // demoStr and eStr are the two suffixes added after the base title.
            string demoStr = null;
            string eStr = null;

            // The authority label depends on the adminAuthority flag set in MainDialogLoad.
            if (scConfig.adminAuthority == true)
            {
                // For an admin, the title shows the user name followed by the admin label in
                // parentheses.
                eStr = " - " + scConfig.execUser + "(" + Res_MainDlg.AUTHORITY_ADMIN + ")";
            }
            else
            {
                // A normal user gets the user label in the same format.
                eStr = " - " + scConfig.execUser + "(" + Res_MainDlg.AUTHORITY_USER + ")";
            }

            // With a valid license, a demo build adds the demo suffix and a full license adds
            // nothing.
            if (execOkFlg == true)
            {
                // デモ版の場合
                if (demoFlg == true)
                {
                    // MainDialogLoad calls SetTitle(true, true), so the demo suffix shows until
                    // the first license check replaces it.
                    demoStr = " - " + Res_MainDlg.TITLE_DEMO;
                }
                else
                {
                    // A full license adds an empty suffix.
                    demoStr = "";
                }
            }
            else
            {
                // An invalid license adds the expired-demo suffix whatever demoFlg is.
                demoStr = " - " + Res_MainDlg.TITLE_EXPIREDEMO;
            }
            // The result is TITLE + " - user(label)" + an optional " - suffix".
            this.Text = Res_MainDlg.TITLE + eStr + demoStr;
        }

        #region チェック

        /// <summary>ユーザーの重複起動チェック</summary>
        private bool CheckOneUserMultipleExec(string userName, out bool execCheck)
        {
            // The outcome is reported through execCheck; the return value is not changed on any
            // path.
            bool ret = true;
            // Creation of the mutex and the zero-wait attempt both sit inside this try, so a
            // failure of either ends in the catch.
            try
            {
                // ユーザ名を付けた名前付きMutexを獲得することで同一ユーザの複数起動を抑止する
                MainDialog.mutexForMultipleUser = new GlobalMutex(false, MainDialog.mutexNameForMultipleUser + userName);

                // WaitOneで、排他処理の開始を告げる
                // 0 を指定しているため、すでに所有権が確保されているなら、false に。確保されていなければ、true になる。
                if (!MainDialog.mutexForMultipleUser.WaitOne(0, false))
                {
                    // 失敗
                    throw new Exception();
                }
                // 成功
                execCheck = true;
            }
            catch (Exception)
            {
                // Any exception, including the one thrown for a held mutex, shows the
                // already-running message.
                MessageBoxSc.Error(Res_Message.Error_MultipleUser);
                // execCheck false makes MainDialogLoad close the form.
                execCheck = false;
            }

            // MainDialogLoad closes the form if either this value or execCheck is false.
            return ret;
        }

        /// <summary>
        /// DBからユーザ一覧を取得して、各種状態を取得する
        /// </summary>
        /// <param name="currentUserName">使用者名</param>
        /// <param name="adminCount">管理者の数</param>
        /// <param name="latestConnectAdminName">最後にログインした管理者名</param>
        /// <param name="latestConnectAdminDate">上記の管理者がログインした日時</param>
        /// <param name="adminRegistFlg">自分が管理者として登録されているか</param>
        /// <param name="userId">自分のユーザID</param>
        /// <returns></returns>
        private bool GetUserInfoFromDB(string currentUserName, out int adminCount,
            out string latestConnectAdminName, out DateTime latestConnectAdminDate,
                out bool adminRegistFlg, out int userId)
        {
            // ret turns false only when the DB read throws.
            bool ret = true;
            // The query is filtered to admins below before it is counted.
            IEnumerable<CTM102> enumCtm102 = null;

            // All out parameters get defaults first, so they hold defined values even when the
            // query throws.
            adminCount = 0;
            latestConnectAdminName = null;
            // With no admins, the date stays at default(DateTime) and the name stays null.
            latestConnectAdminDate = default(DateTime);
            adminRegistFlg = false;
            // userId stays 0 unless the current user is a registered admin.
            userId = 0;

            try
            {
                using (DatabaseContext context = new DatabaseContext())
                {
                    // 管理者ユーザの取得
                    enumCtm102 = CTMDBService.GetCTM102(context);
                    enumCtm102 = enumCtm102.Where(o => o.Authority == 1);
                    adminCount = enumCtm102.Count();

                    // 管理者が1名以上登録されていた場合
                    if (adminCount != 0)
                    {
                        // 管理ユーザとして登録されているかを確認する
                        if (enumCtm102.Where(o => o.UserName == currentUserName).Count() != 0)
                        {
                            // 管理ユーザとして登録されていた場合
                            adminRegistFlg = true;

                            // ユーザ情報の取得
                            userId = CTMDBService.GetCTM102(context, (o) => o.UserName == currentUserName).First().UserID;
                        }

                        // 一番最近ログインした管理者の名前を取得する
                        latestConnectAdminName = enumCtm102.OrderByDescending(o => o.ConnectDateTime).First().UserName;
                        // 一番最近ログインした管理者のログイン時刻を取得する
                        latestConnectAdminDate = enumCtm102.OrderByDescending(o => o.ConnectDateTime).First().ConnectDateTime;
                    }
                }
            }
            catch (Exception ex)
            {
                // A DB exception shows a read error; CheckAdminExec then returns false and the
                // form closes.
                MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
                ret = false;
            }

            // The out values hold whatever was filled in before any exception.
            return ret;
        }

        /// <summary>
        /// DBにユーザ情報を書き込む
        /// </summary>
        /// <param name="dbWriteMode">作成mode 0 or 更新mode 1</param>
        /// <param name="userId">作成時0 更新時更新対象userId</param>
        /// <param name="userName">作成時設定するユーザ名 更新時 null</param>
        /// <returns>成否</returns>
        private bool SetUserInfoToDB(UpdateMode dbWriteMode, int userId, string userName)
        {
            // ret turns false on any exception, after the transaction has been rolled back.
            bool ret = true;
            List<CTM102> userList;
            CTM102 tempUser = null;
            // The context and transaction are declared outside the try so that finally can clean
            // them up.
            DatabaseContext context = null;
            DbTransaction trans = null;
            try
            {
                // The context is created inside the try, so a failure to connect also reaches the
                // catch.
                context = new DatabaseContext();
                // Both the insert and the update run inside one explicit transaction.
                trans = context.BeginTransaction();
                // Only Insert and Update are handled; any other mode just commits an empty
                // transaction.
                switch (dbWriteMode)
                {
                    // 作成の場合
                    case UpdateMode.Insert:
                        // A new admin row gets Authority 1, the value GetUserInfoFromDB filters
                        // on, and the current time as its last connect time.
                        tempUser = new CTM102();
                        // UserID 0 is passed in; the id is taken from CreateUser's return value.
                        tempUser.UserID = 0;
                        tempUser.UserName = userName;
                        tempUser.Authority = (byte)1;
                        tempUser.ConnectDateTime = System.DateTime.Now;
                        // The returned id is assigned only to the local parameter; the caller does
                        // not receive it.
                        userId = CTMDBService.CreateUser(context, tempUser, true);
                        // The admin registration is written to the console log as an environment
                        // edit.
                        scConfig.WriteLog(LogAction.EditEnvironment, Res_MainDlg.ADD_ADMIN, LogTarget.User, 0, null,
                                        LogLevel.Information, null);
                        break;
                    // 更新の場合
                    case UpdateMode.Update:
                        // First throws if no row has this id; the catch then rolls back and
                        // returns false.
                        tempUser = CTMDBService.GetCTM102(context, o => o.UserID == userId).First();
                        userList = new List<CTM102>();
                        // A new object copies id and name and sets Authority 1 with the current
                        // time, so for an admin only ConnectDateTime changes.
                        userList.Add(new CTM102()
                        {
                            UserID = tempUser.UserID,
                            UserName = tempUser.UserName,
                            Authority = (byte)1,
                            ConnectDateTime = System.DateTime.Now
                        });
                        // The update is applied to the single-row list.
                        CTMDBService.SetCTM102(context, UpdateMode.Update, userList, true);
                        break;
                }
                // The commit happens only when every step above has succeeded.
                trans.Commit();
            }
            catch (Exception ex)
            {
                // The error is shown before the rollback.
                MessageBoxSc.Error(Res_Message.Error_DbWrite, ex);
                if (trans != null)
                {
                    // The rollback runs only if the transaction was started.
                    trans.Rollback();
                }
                // The caller treats false as a fatal start-up error.
                ret = false;
            }
            finally
            {
                // EndTransaction is called before the transaction and the context are disposed.
                if (trans != null)
                {
                    context.EndTransaction(trans);
                }
                if (trans != null)
                {
                    // The transaction is disposed after EndTransaction.
                    trans.Dispose();
                }
                if (context != null)
                {
                    // The context is disposed last, after the transaction.
                    context.Dispose();
                }
            }

            // The result is checked at each call site in CheckAdminExec.
            return ret;
        }

        /// <summary>管理者の実行チェックを行う</summary>
        /// <param name="userName">ユーザ名</param>
        /// <param name="AdminExecFlg">True:管理者による実行 False:一般ユーザによる実行</param>
        /// <returns>処理の成否</returns>
        private bool CheckAdminExec(string userName, out bool AdminExecFlg)
        {
            // ret is false until the DB read succeeds.
            bool ret = false;
            // dr holds the answer to the register-as-admin question.
            DialogResult dr;

            // 管理ユーザー得る情報
            int adminCount = 0;
            // userId is used only for the last-connect update of a registered admin.
            int userId = 0;
            bool adminRegistFlg = false;
            string latestConnectAdminName = null;
            // The login time is used only in the warning shown when another admin holds the mutex.
            DateTime latestConnectAdminDate;
            string msgStr = null;
            // isMutex is set false only when a registered admin cannot get the admin mutex.
            bool isMutex = true;

            // The default is normal-user mode; only paths that succeed set it to true.
            AdminExecFlg = false;

            // 現在のユーザの管理者情報を取得
            ret = GetUserInfoFromDB(userName, out adminCount, out latestConnectAdminName,
                out latestConnectAdminDate, out adminRegistFlg, out userId);
            // A DB read error returns false, and MainDialogLoad closes the form.
            if (ret == false)
            {
                ret = false;
                return ret;
            }

            // 管理ユーザが登録されていない場合
            if (adminCount == 0)
            {

                // 名前付き Mutexでアプリケーションの重複実行を回避処理
                try
                {
                    // 管理ユーザー用のMutexを獲得する
                    MainDialog.mutexForOnlyOneAdmin = new GlobalMutex(false, MainDialog.mutexNameForOnlyOneAdmin);

                    // WaitOneで、排他処理の開始を告げる
                    // 0 を指定しているため、すでに所有権が確保されているなら、false に。確保されていなければ、true になる。
                    if (!MainDialog.mutexForOnlyOneAdmin.WaitOne(0, false))
                    {
                        // 失敗
                        throw new Exception();
                    }
                }
                catch (Exception)
                {
                    // Mutex獲得失敗
                    MessageBoxSc.Error(Res_Message.Error_Unknown);
                    // The mutex object created just above is closed at once when WaitOne failed,
                    // so the static field is set only while this process owns it.
                    if (MainDialog.mutexForOnlyOneAdmin != null)
                    {
                        // The handle is closed and the field cleared so that Dispose does not
                        // release a mutex this process never owned.
                        MainDialog.mutexForOnlyOneAdmin.Close();
                        MainDialog.mutexForOnlyOneAdmin = null;
                    }
                    // Failing to get the admin mutex while no admin is registered is treated as
                    // fatal, and the form closes.
                    ret = false;
                    return ret;
                }

                // The mutex is held while the question is shown, so a second process cannot
                // register itself as admin at the same time.
                msgStr = Res_Message.Question_AddAdmin_1 + "\n" + Res_Message.Question_AddAdmin_2;
                // The question is asked only when no admin is registered yet.
                dr = MessageBoxSc.Question(msgStr);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    // 管理ユーザの登録
                    ret = SetUserInfoToDB(UpdateMode.Insert, 0, userName);
                    // A write failure returns false, and the form closes.
                    if (ret == false)
                    {
                        ret = false;
                        return ret;
                    }

                    // The admin mutex stays held until Dispose, which keeps other admins in
                    // normal-user mode.
                    AdminExecFlg = true;
                }
                else
                {
                    // No runs the console in normal-user mode and warns about it.
                    MessageBoxSc.Warning(Res_Message.Warning_NormalUser);
                    // The rest of start-up runs with user authority.
                    AdminExecFlg = false;

                    // mutex解除 失敗でも特に振る舞いは変わらない
                    if (mutexForOnlyOneAdmin != null)
                    {
                        // The mutex handle is closed so that another process can take the admin
                        // mutex.
                        mutexForOnlyOneAdmin.Close();
                        // Clearing the field keeps Dispose from touching it.
                        mutexForOnlyOneAdmin = null;
                    }
                }
            }
            // 管理ユーザが登録されている場合
            else
            {
                // 自分が管理ユーザとして登録されている場合
                if (adminRegistFlg == true)
                {
                    // 名前付き Mutexで管理ユーザのアプリケーション重複実行を回避処理
                    try
                    {
                        // 管理ユーザー用のMutexを獲得する
                        mutexForOnlyOneAdmin = new GlobalMutex(false, mutexNameForOnlyOneAdmin);

                        // WaitOneで、排他処理の開始を告げる
                        // 0 を指定しているため、すでに所有権が確保されているなら、false に。確保されていなければ、true になる。
                        if (!mutexForOnlyOneAdmin.WaitOne(0, false))
                        {
                            // 他の管理者が実行中のためmutexの獲得に失敗
                            throw new Exception();
                        }
                        else
                        {
                            // isMutex was already true; this assignment only marks the successful
                            // path.
                            isMutex = true;
                        }
                    }
                    catch (Exception)
                    {
                        // The warning names the most recently connected admin and that admin's
                        // login time, both taken from GetUserInfoFromDB.
                        msgStr = Res_Message.Warning_OnlyOneAdmin + "\n" + Res_Message.Warning_NormalUser + "\n\n";
                        // The admin name and the last connect date follow as labeled lines.
                        msgStr = msgStr + Res_Message.Parts_AdminName + ":" + latestConnectAdminName + "\n";
                        // The date uses DateTime.ToString with the current culture's format.
                        msgStr = msgStr + Res_Message.Parts_LastConnectDate + ":" + latestConnectAdminDate.ToString();
                        // The user is warned and start-up continues in normal-user mode.
                        MessageBoxSc.Warning(msgStr);
                        // This registered admin continues with user authority.
                        AdminExecFlg = false;
                        // isMutex false skips the last-connect update below, so the running admin
                        // stays the one reported.
                        isMutex = false;
                        // The handle is closed and the field cleared so that Dispose does not
                        // release a mutex held by another process.
                        if (mutexForOnlyOneAdmin != null)
                        {
                            mutexForOnlyOneAdmin.Close();
                            mutexForOnlyOneAdmin = null;
                        }
                    }

                    // The last-connect time is updated only after this process holds the admin
                    // mutex.
                    if (isMutex == true)
                    {
                        // 最終ログイン日時の更新
                        ret = SetUserInfoToDB(UpdateMode.Update, userId, null);
                        // A write failure returns false, and the form closes.
                        if (ret == false)
                        {
                            ret = false;
                            return ret;
                        }
                        // Admin mode is granted only after both the mutex and the DB update have
                        // succeeded.
                        AdminExecFlg = true;
                    }
                }
                // 自分が管理ユーザーとして登録されていない場合
                // 一般ユーザとして実行する
                else
                {
                    // A user who is not registered as admin runs as a normal user without touching
                    // the admin mutex.
                    AdminExecFlg = false;
                }
            }

            // Every non-fatal path ends here with true, including the case where another admin
            // holds the mutex.
            ret = true;

            return ret;
        }

        /// <summary>
        /// データベースにアクセス可能かチェック
        /// </summary>
        /// <returns></returns>
        private bool CheckDbConnect()
        {
            // ret turns false only when the probe query throws.
            bool ret = true;
            // DB復元処理中にアクセスした場合、データアクセスエラーとなるので暫定処理
            try
            {
                // The context opens a connection for this probe only and is disposed right after.
                using (DatabaseContext ctx = new DatabaseContext())
                {
                    // Counting CTM101 rows forces a real query; the count itself is not used.
                    int count = CTMDBService.GetCTM101(ctx).Count();
                }
            }
            catch (Exception ex)
            {
                // The access error is shown, and MainDialogLoad closes the form.
                MessageBoxSc.Error(Res_Message.Error_DbAccess, ex);
                ret = false;
            }
            // MainDialogLoad continues only when this is true.
            return ret;
        }

        #endregion

        /// <summary>
        /// 画面開始時の処理まとめ
        /// </summary>
        /// <param name="sender">フォームオブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void MainDialogLoad(object sender, EventArgs e)
        {
            // ret is reused for each start-up step in turn.
            bool ret = true;
            // tempCurrentName holds the saved screen name while Current_Name is cleared below.
            string tempCurrentName = "";
            // ssPanel is filled by CreateSplitContainer and receives the section buttons.
            SplitterPanel ssPanel = null;
            bool checkLicense = false;

            // execAdmin holds the per-user mutex result from CheckOneUserMultipleExec, whatever
            // its name suggests.
            bool execAdmin = true;
            // AdminExecFlg ends up in scConfig.adminAuthority.
            bool AdminExecFlg = true;

            // 環境設定ファイルの読み込み
            scConfig = new ServerConsoleConfig(this);

            // The window icon is made from the application bitmap resource's icon handle.
            this.Icon = System.Drawing.Icon.FromHandle(ResImage.Sc_Application_L.GetHicon());

            // DBアクセスできない場合は終了する

            ret = CheckDbConnect();

            // Without DB access, start-up stops before any mutex is taken or any control is built.
            if (!ret)
            {
                // The form closes before it is shown.
                this.Close();
                return;
            }

            // 操作者が管理ユーザかどうかの判定
            // 強制的に管理ユーザの扱いにする場合は処理をスキップする
            if (!scConfig.forceExecAdminFlg)
            {
                // 重複起動が可能かどうかを名前付きMutexで判定(同一ユーザによる多重起動は認めない)
                ret = CheckOneUserMultipleExec(scConfig.execUser, out execAdmin);
                // Another instance for the same user, or a failure to create the mutex, stops
                // start-up.
                if (execAdmin != true
                    || ret == false)
                {
                    this.Close();
                    return;
                }

                // 管理ユーザによる実行かどうかを確認する
                ret = CheckAdminExec(scConfig.execUser, out AdminExecFlg);
                // Only a DB failure, or a failure to get the mutex when no admin is registered,
                // closes the form here; a busy admin slot only means normal-user mode.
                if (ret == false)
                {
                    this.Close();
                    return;
                }
            }
            else
            {
                // 強制管理者実行の場合は常に管理者扱いにする
                execAdmin = true;
                // Forced admin mode skips both mutex checks, so neither static mutex is set in
                // this process.
                AdminExecFlg = true;
            }

            // 管理者権限の設定
            scConfig.adminAuthority = AdminExecFlg;

            // データベースの更新
            UpdateDb();

            // タイトルの設定
            this.SetTitle(true, true);

            // サイズ設定
            this.MinimumSize = new Size(Settings.Conf_MainDialog.Default.Dialog_MinWidth, Settings.Conf_MainDialog.Default.Dialog_MinHeight);
            // Size and position are restored before the SizeChanged and LocationChanged handlers
            // are attached, so these assignments are not saved back.
            this.Size = new Size(scConfig.userConfinfo.Dialog_Width, scConfig.userConfinfo.Dialog_Height);
            // The position comes from the same per-user config that MainDialogLocationChanged
            // writes.
            this.Location = new Point(scConfig.userConfinfo.Dialog_PosX, scConfig.userConfinfo.Dialog_PosY);

            // ファイルメニュー
            fm = new FileMenu(scConfig, this.FmClick);
            // fm is added before CreateSplitContainer, which reads its height.
            this.Controls.Add(fm);

            // ステータスパネル
            sb = new StatusBar(scConfig);
            // sb is added before the split container so that its height is known.
            this.Controls.Add(sb);

            // スプリットコンテナの作成
            CreateSplitContainer(out ssPanel, out dsPanel, out mfPanel);

            // セクション選択パネル
            ssf = new SectionSelectPanel(scConfig, this.SsClick);
            // The section buttons call SsClick, which builds the matching detail tree.
            ssPanel.Controls.Add(ssf);

            // 最後に開いていた画面名を一旦保管
            tempCurrentName = scConfig.userConfinfo.Current_Name;

            // 画面切り替え判定のため現在の画面名をクリアする
            scConfig.userConfinfo.Current_Name = "";

            // イベントハンドラの登録
            this.SizeChanged += new EventHandler(MainDialogSizeChanged);
            // From here on, every move or resize in normal window state is saved to the user
            // config.
            this.LocationChanged += new EventHandler(MainDialogLocationChanged);

            // セクション選択フィールド→詳細選択フィールドの順番に作成する
            ret = ShowDetailSelectPanel(scConfig.userConfinfo.Current_Section);
            // The previous screen is restored only if the saved section was built.
            if (ret == true)
            {
                // 前回表示していた画面を開く
                ret = ds.ChangeCurrentScreen((_DetailSelectPanel.GroupType)scConfig.userConfinfo.Current_GroupType,
                        tempCurrentName, scConfig.userConfinfo.Current_SplitId);

                // ツリーから選んだ項目が無くなっていた場合は、分割なしの要素に飛ぶ
                if (ret == false)
                {
                    // The retry uses split 0 with the same group type and name, for when the saved
                    // split node no longer exists.
                    ret = ds.ChangeCurrentScreen((_DetailSelectPanel.GroupType)scConfig.userConfinfo.Current_GroupType,
                        tempCurrentName, 0);
                }
            }

            // 失敗した場合は、状態の画面を開く
            if (ret == false)
            {
                // Here no main panel may be shown, so the license check runs directly to set the
                // real title over the provisional demo title.
                CheckLicenseStatus();
                // The STATE section is the fallback whenever restoring the previous screen fails.
                ret = ShowDetailSelectPanel("STATE");
            }

            // The flag is cleared only at the end of Load, on the success path.
            MessageBoxSc.activeDesktopDispFlg = false;
        }

        /// <summary>
        /// Svc_Version 1.0.3 に対応したデータベースの更新処理
        /// </summary>
        private bool UpdateDb_Ver103()
        {
            // ret is false only if a DB exception was swallowed.
            bool ret = true;

            try
            {
                using (DatabaseContext context = new DatabaseContext())
                {
                    // The count is taken first, so the update runs only when at least one row
                    // needs it.
                    int count = 0;

                    /* 1.0.2で作られたデータベースでは、OpBandを次のように変更する

                    ver1.0.2の値    ver1.0.3の値
                    a/n             an
                    b/g             bg
                     */
                    count = CTMDBService.GetCTM201(context, o => o.OpBand == "b/g" || o.OpBand == "a/n").Count();
                    // With no rows to migrate, nothing is written, so running this on every start
                    // costs only the count.
                    if (0 < count)
                    {
                        // The same filter is queried again to get the rows themselves.
                        IEnumerable<CTM201> ctm201 = CTMDBService.GetCTM201(context, o => o.OpBand == "b/g" || o.OpBand == "a/n");
                        foreach (CTM201 value in ctm201)
                        {
                            // "b/g" becomes "bg" and "a/n" becomes "an"; other values cannot
                            // appear because of the query filter.
                            if (value.OpBand == "b/g")
                            {
                                value.OpBand = "bg";
                            }
                            else if (value.OpBand == "a/n")
                            {
                                value.OpBand = "an";
                            }
                        }
                        // All converted rows are written back in one call, with true as its last
                        // argument.
                        CTMDBService.SetCTM201(context, UpdateMode.Update, ctm201.ToList<CTM201>(), true);
                    }
                }
            }
            catch (Exception)
            {
                // Exceptions are swallowed, and only the false return records the failure.
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// DBのバージョンをチェックして低い場合は更新する処理。
        /// </summary>
        private bool UpdateDb()
        {
            // ret holds the result of the single migration step.
            bool ret = true;

            // ver1.0.3向けの更新
            ret = UpdateDb_Ver103();

            // The return value mirrors UpdateDb_Ver103.
            return ret;
        }

        #region イベント ※サブダイヤログを作成時に追加して下さい。

        #region レポート系

        /// <summary>
        /// レポートのパネル要素がダブルクリック時の処理を実装
        /// </summary>
        /// <param name="splitNo"></param>
        private void ReportPnlDoudleClick(int splitNo)
        {
            // selectName stays null for any splitNo outside 1 to 9.
            string selectName = null;

            // ret records whether the tree could select the node.
            bool ret = true;

            // 選択したメインパネルの表示に切り替える
            switch (splitNo)
            {
                // splitNo 1 to 9 maps to REPORT_INDIVIDUAL_REPORT1 to 9 one to one; for example, 4
                // opens REPORT_INDIVIDUAL_REPORT4.
                case 1:
                    selectName = MainName.REPORT_INDIVIDUAL_REPORT1;
                    break;
                case 2:
                    selectName = MainName.REPORT_INDIVIDUAL_REPORT2;
                    break;
                case 3:
                    selectName = MainName.REPORT_INDIVIDUAL_REPORT3;
                    break;
                case 4:
                    selectName = MainName.REPORT_INDIVIDUAL_REPORT4;
                    break;
                case 5:
                    selectName = MainName.REPORT_INDIVIDUAL_REPORT5;
                    break;
                case 6:
                    selectName = MainName.REPORT_INDIVIDUAL_REPORT6;
                    break;
                case 7:
                    selectName = MainName.REPORT_INDIVIDUAL_REPORT7;
                    break;
                case 8:
                    selectName = MainName.REPORT_INDIVIDUAL_REPORT8;
                    break;
                case 9:
                    selectName = MainName.REPORT_INDIVIDUAL_REPORT9;
                    break;
            }

            // 1. ツリービューでボタンを変更する
            ret = ds.ChangeCurrentScreen(_DetailSelectPanel.GroupType.Region, selectName, splitNo);
            // 2. 表示に失敗した場合は、直接画面に飛ぶ
            if (ret == false)
            {
                // If the tree has no such node, the panel is opened directly with the same name,
                // group and split id.
                ShowMainPanel(selectName, _DetailSelectPanel.GroupType.Region, splitNo);
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// メインダイアログの移動(=ロケーション)が変更された時の処理
        /// </summary>
        /// <param name="sender">変更されたダイアログ</param>
        /// <param name="e">イベント引数</param>
        private void MainDialogLocationChanged(object sender, EventArgs e)
        {
            // ウィンドウ通常状態でのみ登録を行うように修正
            if (this.WindowState == FormWindowState.Normal)
            {
                // 配置の変更
                scConfig.userConfinfo.Dialog_PosX = this.Location.X;
                // Position is saved only in normal window state, so maximized or minimized
                // coordinates never replace the restored position.
                scConfig.userConfinfo.Dialog_PosY = this.Location.Y;
                // Each move event saves the config right away.
                scConfig.SaveUserConfInfo();
            }
        }

        /// <summary>
        /// メインダイアログのサイズが変更された時の処理
        /// </summary>
        /// <param name="sender">変更されたダイアログ</param>
        /// <param name="e">イベント引数</param>
        private void MainDialogSizeChanged(object sender, EventArgs e)
        {
            // ウィンドウ通常状態でのみ登録を行うように修正
            if (this.WindowState == FormWindowState.Normal)
            {
                // 大きさの変更
                scConfig.userConfinfo.Dialog_Width = this.Width;
                // Size is saved only in normal window state, so the next start restores the last
                // normal size, not the maximized one.
                scConfig.userConfinfo.Dialog_Height = this.Height;
                // Each resize event saves the config right away.
                scConfig.SaveUserConfInfo();
            }
        }

        /// <summary>
        /// 縦に二分割した時の、スプリットコンテナの境界が変更された時の処理 Fm/Dsc
        /// </summary>
        /// <param name="sender">変更されたスプリットコンテナ</param>
        /// <param name="e">イベント引数</param>
        private void ScVerticalSplitterMoved(object sender, SplitterEventArgs e)
        {
            // 左右にペインが存在するスプリットコンテナに対して使用する
            SplitContainerSc sc = (SplitContainerSc)sender;

            // ウィンドウ通常状態でのみ登録を行うように修正
            if (this.WindowState == FormWindowState.Normal)
            {
                // Panel1の大きさの変更
                scConfig.userConfinfo.Dialog_Splitter_Distance = sc.SplitterDistance;
                // The dragged splitter distance is saved so that CreateSplitContainer restores it
                // on the next start; drags made while maximized are not saved.
                scConfig.SaveUserConfInfo();
            }
        }

        /// <summary>
        /// コンソールログファイルのフォームが閉じられる時の処理
        /// </summary>
        /// <param name="sender">LogFormData</param>
        /// <param name="e">LogFormEvent</param>
        private void LogFormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The window is disposed as soon as it closes, so the LOG branch treats it as
                // gone.
                log.Dispose();
                // Nulling the field makes the next LOG click create a new window; any exception
                // here is ignored.
                log = null;
            }
            catch (Exception)
            {
            }
        }
        #endregion

    }
}
