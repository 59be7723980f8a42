// 系統　　　：　CTM
// コード群　：　CTMServerSolution
// ファイル名：　_MainPanel_Report.cs
// 概　要　　：　CTM SystemConsole メイン画面(レポート画面)クラス
//

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dordario.CTM.Server.Context;
using CtmScReport;
using ConnectStatus = CtmScReport.ConnectStatus;


//////////////////////
namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// Base screen for the report panels. Derived classes build the report widgets, fill them from
    /// the database and redraw them on resize, and this class supplies the shared pieces. Each
    /// numbered report has a CreateReportNData that builds its widget with placeholder header rows
    /// and a SetReportNData that fills it. For reports 1 to 8, SetReportNData opens a
    /// DatabaseContext, runs the summary query and passes each row through an AddDataToReportNList
    /// helper, which labels the row and builds its tooltip through the CreateToolTipInfo overloads.
    /// It then hands matching arrays of display rows and tooltips to the widget. Per-report
    /// selections live in scConfig.userConfinfo. The settings button edits them through a dialog,
    /// saves them and calls Reload, which stamps the title and calls the overridable SetReportData.
    /// </summary>
    internal abstract class _MainPanel_Report : _MainPanel
    {
        /// <summary>
        /// Every report is drawn with this font.
        /// </summary>
        private static string fontName = "メイリオ";

        /// <summary>
        /// Passes ScreenCount.One and false to the base panel, together with the caller's name,
        /// title parts and split settings. Reload later reads the title parts back through
        /// this.titleParts to rebuild the screen title.
        /// </summary>
        protected _MainPanel_Report(ServerConsoleConfig sc, String name, _MainPanel.SplitType splitType, Int32 splitId, String[] titleParts)
                                                                                        : base(sc, _MainPanel.ScreenCount.One, name, false, titleParts, splitType, splitId)
        {
            return;
        }


        //メインパネルの生成
        //戻り値：なし
        //--------------------------------------------------------------------------------
        protected override bool CreatePanelParts()
        {
            // Creates the toolbar first and then calls CreateReportData. CreateReportData is
            // virtual and empty in this class, so report panels appear only when a derived class
            // overrides it.
            this.CreateToolbar(ScreenType.Main);
            this.CreateReportData(ScreenType.Main);
            // This always returns true. Nothing in this sequence reports a failure to the caller.
            return (true);
        }


        /// <summary>
        /// Maps a report number from 1 to 9 to its panel name. Any other number returns null. These
        /// names are the keys matched in SetConfigButton and BtnConfigClick.
        /// </summary>
        protected static string GetReportName(int reportNo)
        {
            string name = null;

            // Example: GetReportName(3) gives the key ending in 3, which SetConfigButton lists and
            // so gives a settings button. GetReportName(5) gives a key that SetConfigButton does
            // not list, so report 5 gets no button.
            switch (reportNo)
            {
                case 1: name = "REPORT_INDIVIDUAL_REPORT1"; break;
                case 2: name = "REPORT_INDIVIDUAL_REPORT2"; break;
                case 3: name = "REPORT_INDIVIDUAL_REPORT3"; break;
                case 4: name = "REPORT_INDIVIDUAL_REPORT4"; break;
                case 5: name = "REPORT_INDIVIDUAL_REPORT5"; break;
                case 6: name = "REPORT_INDIVIDUAL_REPORT6"; break;
                case 7: name = "REPORT_INDIVIDUAL_REPORT7"; break;
                case 8: name = "REPORT_INDIVIDUAL_REPORT8"; break;
                case 9: name = "REPORT_INDIVIDUAL_REPORT9"; break;
            }

            return name;
        }


        /// <summary>
        /// Maps a report number from 1 to 9 to its display text. Any other number returns null.
        /// </summary>
        protected static string GetReportText(int reportNo)
        {
            string text = null;

            // The text comes from the Res_MainDlg resources, while GetReportName returns fixed
            // keys. The two methods stay paired only by number, so 4 yields both the key and the
            // label for report 4, and any change to the numbering must be made in both switches.
            switch (reportNo)
            {
                case 1: text = Properties.Res_MainDlg.REPORT_INDIVIDUAL_REPORT1; break;
                case 2: text = Properties.Res_MainDlg.REPORT_INDIVIDUAL_REPORT2; break;
                case 3: text = Properties.Res_MainDlg.REPORT_INDIVIDUAL_REPORT3; break;
                case 4: text = Properties.Res_MainDlg.REPORT_INDIVIDUAL_REPORT4; break;
                case 5: text = Properties.Res_MainDlg.REPORT_INDIVIDUAL_REPORT5; break;
                case 6: text = Properties.Res_MainDlg.REPORT_INDIVIDUAL_REPORT6; break;
                case 7: text = Properties.Res_MainDlg.REPORT_INDIVIDUAL_REPORT7; break;
                case 8: text = Properties.Res_MainDlg.REPORT_INDIVIDUAL_REPORT8; break;
                case 9: text = Properties.Res_MainDlg.REPORT_INDIVIDUAL_REPORT9; break;
            }

            return text;
        }


        /// <summary>
        /// Depends only on pnlReport.Name, so the panel must carry one of the keys produced by
        /// GetReportName for a button to appear. Any other panel is left as it was.
        /// </summary>
        protected void SetConfigButton(PanelSc pnlReport)
        {
            // Stays null for names not listed in the switch. The check after the switch uses that
            // null to skip adding the control and its tool tip.
            ButtonSc btnConfig = null;

            // Only reports 2, 3, 4, 6 and 7 get a settings button, matching the cases handled in
            // BtnConfigClick. The button takes the panel's name so the click handler can tell
            // which report it belongs to.
            switch (pnlReport.Name)
            {
                case "REPORT_INDIVIDUAL_REPORT2":
                case "REPORT_INDIVIDUAL_REPORT3":
                case "REPORT_INDIVIDUAL_REPORT4":
                case "REPORT_INDIVIDUAL_REPORT6":
                case "REPORT_INDIVIDUAL_REPORT7":
                    // The button is anchored to the top right so it stays in the corner when the
                    // panel is resized.
                    btnConfig = new ButtonSc(pnlReport.Name, Properties.ResImage.Sc_Toolbar_Config);
                    btnConfig.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
                    btnConfig.Click += new EventHandler(this.BtnConfigClick);
                    break;
            }

            if (btnConfig != null)
            {
                // The button goes in the panel's right-top position. Its tool tip is registered on
                // the toolTip this class inherits from the base panel.
                pnlReport.AddControl(btnConfig, PanelSc.PosType.RightTop, null, false);
                toolTip.SetToolTip(btnConfig, Properties.Res_ToolTip.REPORT_CONFIG);
            }

            return;
        }

        /// <summary>
        /// Opens the settings dialog for the report whose key is the button's Name and gives the
        /// dialog a copy of the current selection. If the dialog reports a change, the new values
        /// are written back, saved and the screen is reloaded. Settings are read from and written
        /// to scConfig.userConfinfo, the same object the SetReportNData methods read when they
        /// filter.
        /// </summary>
        protected void BtnConfigClick(Object sender, EventArgs e)
        {
            // The cast assumes the sender is a ButtonSc. That holds for the handler wired in
            // SetConfigButton, where each button is created as a ButtonSc named after its panel.
            ButtonSc btnSender = (ButtonSc)sender;
            _SubDlg_ReportConf dlg = null;
            List<int> reportConfList = null;

            // Missing selection lists are replaced with empty ones before the dialogs copy them.
            // Copying a null list would throw.
            if (this.scConfig.userConfinfo.Report2_DeviceIdList == null)
            {
                this.scConfig.userConfinfo.Report2_DeviceIdList = new List<int>();
            }

            if (this.scConfig.userConfinfo.Report3_GroupList == null)
            {
                this.scConfig.userConfinfo.Report3_GroupList = new List<int>();
            }

            if (this.scConfig.userConfinfo.Report6_RuleList == null)
            {
                this.scConfig.userConfinfo.Report6_RuleList = new List<int>();
            }

            switch (btnSender.Name)
            {
                case "REPORT_INDIVIDUAL_REPORT2":
                    //SubDlgReportConf_Report2ダイアログ生成
                    reportConfList = new List<int>(this.scConfig.userConfinfo.Report2_DeviceIdList);
                    dlg = new SubDlg_ReportConf_Report2(this.scConfig, reportConfList);
                    break;

                case "REPORT_INDIVIDUAL_REPORT3":
                    //SubDlgReportConf_Report3ダイアログ生成
                    reportConfList = new List<int>(this.scConfig.userConfinfo.Report3_GroupList);
                    // Report 3 sends the stored group type, an int cast to the GroupType enum,
                    // together with a copy of the group id list. The dialog can therefore open on
                    // the saved type and selection.
                    dlg = new SubDlg_ReportConf_Report3(this.scConfig, (UserConfInfo.GroupType)this.scConfig.userConfinfo.Report3_GroupType, reportConfList);
                    break;

                case "REPORT_INDIVIDUAL_REPORT4":
                    //SubDlgReportConf_Report4ダイアログ生成
                    dlg = new SubDlg_ReportConf_Report4(this.scConfig, this.scConfig.userConfinfo.Report4_TaskId);
                    break;

                case "REPORT_INDIVIDUAL_REPORT6":
                    //SubDlgReportConf_Report6ダイアログ生成
                    reportConfList = new List<int>(this.scConfig.userConfinfo.Report6_RuleList);
                    dlg = new SubDlg_ReportConf_Report6(this.scConfig, reportConfList);
                    break;

                case "REPORT_INDIVIDUAL_REPORT7":
                    //SubDlgReportConf_Report7ダイアログ生成
                    dlg = new SubDlg_ReportConf_Report7(this.scConfig, (UserConfInfo.DateType)this.scConfig.userConfinfo.Report7_DateType);
                    break;
            }

            // ShowDialog is modal, so this call returns only after the dialog closes. changeFlg
            // and the dialog's result fields are read only after the user is done.
            dlg.ShowDialog(this);

            // Settings are written back, saved and the screen reloaded only when the dialog
            // reports a change. Each report writes back just the fields its own dialog edits.
            if (dlg.changeFlg)
            {
                switch (btnSender.Name)
                {
                    case "REPORT_INDIVIDUAL_REPORT2":
                        // The device id list from the dialog becomes the new report 2 selection.
                        // SetReport2Data filters the access point records against this list.
                        this.scConfig.userConfinfo.Report2_DeviceIdList = ((SubDlg_ReportConf_Report2)dlg).rep2DeviceIdList;
                        break;

                    case "REPORT_INDIVIDUAL_REPORT3":
                        // The type and the group list are written together. SetReport3Data uses
                        // the type to choose which group table the ids are matched against, so ids
                        // chosen under one type are meaningless under the other.
                        this.scConfig.userConfinfo.Report3_GroupType = (int)((SubDlg_ReportConf_Report3)dlg).rep3GroupType;
                        this.scConfig.userConfinfo.Report3_GroupList = ((SubDlg_ReportConf_Report3)dlg).rep3GropuIdList;
                        break;

                    case "REPORT_INDIVIDUAL_REPORT4":
                        // The dialog's field is named for a package id, but the value is stored as
                        // Report4_TaskId. SetReport4Data looks that id up among undeleted tasks.
                        this.scConfig.userConfinfo.Report4_TaskId = ((SubDlg_ReportConf_Report4)dlg).rep4PackageId;
                        break;

                    case "REPORT_INDIVIDUAL_REPORT6":
                        this.scConfig.userConfinfo.Report6_RuleList = ((SubDlg_ReportConf_Report6)dlg).rep6RuleIdList;
                        break;

                    case "REPORT_INDIVIDUAL_REPORT7":
                        // Stored back as an int. SetReport7Data treats a stored 0 as weekday
                        // grouping and any other value as time-of-day grouping.
                        this.scConfig.userConfinfo.Report7_DateType = (int)((SubDlg_ReportConf_Report7)dlg).rep7DateType;
                        break;
                }

                // Saving happens before Reload, so the new selection is already stored when the
                // reports are read again.
                this.scConfig.SaveUserConfInfo();
                // Reload rebuilds the title and calls the virtual SetReportData. The derived class
                // therefore decides which reports are refilled after a settings change.
                this.Reload();
            }

            return;
        }


        /// <summary>
        /// Reload stamps the title with the current time, so the user can see when the data was
        /// last read. It then refills every report.
        /// </summary>
        public override Boolean Reload()
        {
            // result stays true on every path. A read failure inside the SetReportNData methods of
            // this class shows its own message box instead of changing this return value.
            Boolean result = true;
            String title = null;
            Cursor currentCursor = Cursor.Current;

            // The wait cursor is shown while the database is read and restored afterwards. An
            // exception from SetReportData would leave the wait cursor in place.
            Cursor.Current = Cursors.WaitCursor;

            title = GetMainFieldTitle(this.titleParts);
            // DateTime.Now.ToString() uses the current culture's default format. The title becomes
            // the base title followed by a space and the local date and time in parentheses.
            title = title + " (" + System.DateTime.Now.ToString() + ")";

            this.SetTitle(ScreenType.Main, title);

            //レポートのデータをセットする
            SetReportData();

            Cursor.Current = currentCursor;

            return result;
        }


        /// <summary>
        /// Resizing a panel redraws its report, with a wait cursor shown while ShowReport runs.
        /// </summary>
        protected void PnlResize(Object sender, EventArgs e)
        {
            // The cast assumes this handler is attached only to PanelSc controls.
            PanelSc pnlSender = (PanelSc)sender;
            Cursor currentCursor = Cursor.Current;

            Cursor.Current = Cursors.WaitCursor;

            // ShowReport is virtual and empty here. A derived class decides how the report in the
            // resized panel is drawn again.
            this.ShowReport(pnlSender);

            Cursor.Current = currentCursor;

            return;
        }


        /// <summary>
        /// Builds the connection-type graph widget before any data is read. The number passed after
        /// dispMode is 1 here and matches the report number in every CreateReportNData. dispMode
        /// and pnlParent are passed straight to the widget.
        /// </summary>
        protected ParentGraph CreateReport1Data(int dispMode, PanelSc pnlParent)
        {
            ParentGraph report = null;
            String[][] dispInfo = null;
            int dispInfoCnt = 0;

            dispInfoCnt = 1;
            dispInfo = new String[dispInfoCnt][];
            // Row 0 is the title row, the same row SetReport1Data places first when it replaces
            // the data.
            dispInfo[0] = new String[] { Properties.Res_Report.REP1_TITLE };

            // The layout here holds only the title. SetReport1Data later replaces it with the real
            // rows.
            report = new ConnectStatus(dispMode, 1, pnlParent, dispInfo);

            report.SetFont(fontName);
            // Context menu slots 1 and 2 get the clipboard image and clipboard text labels. Every
            // CreateReportNData in this class registers the same two slots.
            report.setContextMenu(1, Properties.Res_Report.CONTEXT_CLIPBOARD_IMG);
            report.setContextMenu(2, Properties.Res_Report.CONTEXT_CLIPBOARD_TXT);

            report.SetGraphTitle(Properties.Res_Report.REP1_TITLE);

            return report;
        }

        protected ParentGraph CreateReport2Data(int dispMode, PanelSc pnlParent)
        {
            ParentGraph report = null;
            String[][] dispInfo = null;
            int dispInfoCnt = 0;

            dispInfoCnt = 1;
            dispInfo = new String[dispInfoCnt][];
            // The title row joins the two title parts with no separator. The graph title below
            // puts a newline between them.
            dispInfo[0] = new String[] { Properties.Res_Report.REP2_TITLE1 + Properties.Res_Report.REP2_TITLE2 };

            // The report number 2 is passed to the widget, as in the other factories.
            report = new WifiAccessPointConnectStatus(dispMode, 2, pnlParent, dispInfo);

            report.SetFont(fontName);
            report.setContextMenu(1, Properties.Res_Report.CONTEXT_CLIPBOARD_IMG);
            report.setContextMenu(2, Properties.Res_Report.CONTEXT_CLIPBOARD_TXT);

            report.SetGraphTitle(Properties.Res_Report.REP2_TITLE1 + "\n" + Properties.Res_Report.REP2_TITLE2);

            return report;
        }

        /// <summary>
        /// Table reports use ParentTable and SetTableTitle and start with two header rows. Graph
        /// reports start with a single title row.
        /// </summary>
        protected ParentTable CreateReport3Data(int dispMode, PanelSc pnlParent)
        {
            ParentTable report;
            String[][] dispInfo = null;
            int dispInfoCnt = 0;

            dispInfoCnt = 2;
            dispInfo = new String[dispInfoCnt][];
            // These two header rows must match the ones built in SetReport3Data, which replaces
            // this data.
            dispInfo[0] = new String[] { Properties.Res_Report.REP3_HEADER_GROUPNAME, Properties.Res_Report.REP3_HEADER_REGISTUNIT, Properties.Res_Report.REP3_HEADER_CONNECTUNIT, "", "", "" };
            // The first header row names the connected-unit header once, in column 2, and leaves
            // columns 3 to 5 blank. The second row leaves columns 0 and 1 blank and fills columns
            // 2 to 5 with the Now and age labels, so every row has six cells.
            dispInfo[1] = new String[] { "", "", Properties.Res_Report.REP3_HEADER_NOW, Properties.Res_Report.REP3_HEADER_OLDDATE0_1, Properties.Res_Report.REP3_HEADER_OLDDATE2_7, Properties.Res_Report.REP3_HEADER_OLDDATE_8_30 };

            report = new GroupConnectStatus(dispMode, 3, pnlParent, dispInfo);

            report.SetFont(fontName);
            report.setContextMenu(1, Properties.Res_Report.CONTEXT_CLIPBOARD_IMG);
            report.setContextMenu(2, Properties.Res_Report.CONTEXT_CLIPBOARD_TXT);

            report.SetTableTitle(Properties.Res_Report.REP3_TITLE);

            return report;
        }

        /// <summary>
        /// The title row has two cells. The second starts empty, and SetReport4Data fills it with
        /// the task name and also rewrites the graph title to include that name.
        /// </summary>
        protected ParentGraph CreateReport4Data(int dispMode, PanelSc pnlParent)
        {
            ParentGraph report = null;
            String[][] dispInfo = null;
            int dispInfoCnt = 0;

            dispInfoCnt = 1;
            dispInfo = new String[dispInfoCnt][];
            dispInfo[0] = new String[] { Properties.Res_Report.REP4_TITLE1, "" };

            report = new PackageTaskStatus(dispMode, 4, pnlParent, dispInfo);

            report.SetFont(fontName);
            report.setContextMenu(1, Properties.Res_Report.CONTEXT_CLIPBOARD_IMG);
            report.setContextMenu(2, Properties.Res_Report.CONTEXT_CLIPBOARD_TXT);

            report.SetGraphTitle(Properties.Res_Report.REP4_TITLE1);

            return report;
        }

        protected ParentGraph CreateReport5Data(int dispMode, PanelSc pnlParent)
        {
            ParentGraph report = null;
            String[][] dispInfo = null;
            int dispInfoCnt = 0;

            dispInfoCnt = 1;
            dispInfo = new String[dispInfoCnt][];
            // As in report 2, the title row joins the two parts directly, while the graph title
            // splits them over two lines.
            dispInfo[0] = new String[] { Properties.Res_Report.REP5_TITLE1 + Properties.Res_Report.REP5_TITLE2 };

            report = new TerminalAgentStatus(dispMode, 5, pnlParent, dispInfo);

            report.SetFont(fontName);
            report.setContextMenu(1, Properties.Res_Report.CONTEXT_CLIPBOARD_IMG);
            report.setContextMenu(2, Properties.Res_Report.CONTEXT_CLIPBOARD_TXT);

            report.SetGraphTitle(Properties.Res_Report.REP5_TITLE1 + "\n" + Properties.Res_Report.REP5_TITLE2);

            return report;
        }

        /// <summary>
        /// Builds the rule table with four columns: the rule name, then the case header, with the
        /// three age labels in the second header row.
        /// </summary>
        protected ParentTable CreateReport6Data(int dispMode, PanelSc pnlParent)
        {
            ParentTable report;
            String[][] dispInfo = null;
            int dispInfoCnt = 0;

            dispInfoCnt = 2;
            dispInfo = new String[dispInfoCnt][];
            // These header rows must match those in SetReport6Data.
            dispInfo[0] = new String[] { Properties.Res_Report.REP6_HEADER_RULE, Properties.Res_Report.REP6_HEADER_CASE, "", "" };
            dispInfo[1] = new String[] { "", Properties.Res_Report.REP6_HEADER_OLDDATE0_1, Properties.Res_Report.REP6_HEADER_OLDDATE2_7, Properties.Res_Report.REP6_HEADER_OLDDATE8_30 };

            report = new AlertStatus(dispMode, 6, pnlParent, dispInfo);

            report.SetFont(fontName);
            report.setContextMenu(1, Properties.Res_Report.CONTEXT_CLIPBOARD_IMG);
            report.setContextMenu(2, Properties.Res_Report.CONTEXT_CLIPBOARD_TXT);

            report.SetTableTitle(Properties.Res_Report.REP6_TITLE);

            return report;
        }

        protected ParentGraph CreateReport7Data(int dispMode, PanelSc pnlParent)
        {
            ParentGraph report = null;
            String[][] dispInfo = null;
            int dispInfoCnt = 0;

            dispInfoCnt = 1;
            dispInfo = new String[dispInfoCnt][];
            // Report 7 starts with the weekday axis label. SetReport7Data switches it to the
            // time-of-day label when that grouping is selected.
            dispInfo[0] = new String[] { Properties.Res_Report.REP7_XINFO_WEEK, Properties.Res_Report.REP7_YINFO };

            // The report number 7 is passed to the widget, as in the other factories.
            report = new TermConnectStatus(dispMode, 7, pnlParent, dispInfo);

            report.SetFont(fontName);
            report.setContextMenu(1, Properties.Res_Report.CONTEXT_CLIPBOARD_IMG);
            report.setContextMenu(2, Properties.Res_Report.CONTEXT_CLIPBOARD_TXT);

            report.SetGraphTitle(Properties.Res_Report.REP7_TITLE);

            return report;
        }

        protected ParentGraph CreateReport8Data(int dispMode, PanelSc pnlParent)
        {
            ParentGraph report = null;
            String[][] dispInfo = null;
            int dispInfoCnt = 0;

            dispInfoCnt = 1;
            dispInfo = new String[dispInfoCnt][];
            // The title row carries the X-axis and Y-axis labels, and the X-axis label is also
            // used as the graph title.
            dispInfo[0] = new String[] { Properties.Res_Report.REP8_XINFO, Properties.Res_Report.REP8_YINFO };

            report = new LatestConnectStatus(dispMode, 8, pnlParent, dispInfo);

            report.SetFont(fontName);
            report.setContextMenu(1, Properties.Res_Report.CONTEXT_CLIPBOARD_IMG);
            report.setContextMenu(2, Properties.Res_Report.CONTEXT_CLIPBOARD_TXT);

            report.SetGraphTitle(Properties.Res_Report.REP8_XINFO);

            return report;
        }

        protected ParentGraph CreateReport9Data(int dispMode, PanelSc pnlParent)
        {
            ParentGraph report = null;
            String[][] dispInfo = null;
            int dispInfoCnt = 0;

            dispInfoCnt = 1;
            dispInfo = new String[dispInfoCnt][];
            // The licence graph starts with only its title. SetReport9Data adds the in-use and
            // unused rows only when it finds a licence count.
            dispInfo[0] = new String[] { Properties.Res_Report.REP9_TITLE };

            report = new LicenseStatus(dispMode, 9, pnlParent, dispInfo);

            report.SetFont(fontName);
            report.setContextMenu(1, Properties.Res_Report.CONTEXT_CLIPBOARD_IMG);
            report.setContextMenu(2, Properties.Res_Report.CONTEXT_CLIPBOARD_TXT);

            report.SetGraphTitle(Properties.Res_Report.REP9_TITLE);

            return report;
        }


        #region レポート１〜９



        /// <summary>
        /// レポート１にデータを追加
        /// </summary>
        /// <param name="dbc">データベース情報</param>
        /// <param name="rep1List">レポート追加先</param>
        /// <param name="connType">種類区分（端末接続種別）</param>
        /// <param name="connCnt">端末数（個数）</param>
        /// <returns>成功フラグ</returns>
        private bool AddDataToReport1List(DatabaseContext dbc, List<Rep1Info> rep1List, int connType, int? connCnt)
        {
            // rtn stays true on every path, including the early returns that skip a row. The
            // callers in this class do not read it.
            bool rtn = true;
            Rep1Info setInfo = null;
            IEnumerable<SPDeviceModel> entDetail = null;
            String briefInfo = "";    // 件数詳細

            // nullを除去
            if (connCnt == null || connCnt == 0)
            {
                // A zero count is dropped as well as a null one, so connection types with no
                // terminals never appear as rows in the graph.
                return rtn;
            }

            // 端末種類を取得
            setInfo = new Rep1Info();
            switch (connType)
            {
                // Code 0 takes the no-connection label, and codes 1 to 4 take the WLAN, LANT, LANC
                // and WAN labels. These codes must agree with the ConnectType values returned by
                // GetReport11.
                case 0: setInfo.connTypeStr = Properties.Res_Report.REP1_VAL_NOCONNECT; break;
                case 1: setInfo.connTypeStr = Properties.Res_Report.REP1_VAL_WLAN; break;
                case 2: setInfo.connTypeStr = Properties.Res_Report.REP1_VAL_LANT; break;
                case 3: setInfo.connTypeStr = Properties.Res_Report.REP1_VAL_LANC; break;
                case 4: setInfo.connTypeStr = Properties.Res_Report.REP1_VAL_WAN; break;
            }

            // A connection type outside 0 to 4 has no label, so the row is dropped and no tooltip
            // query is made.
            if (setInfo.connTypeStr == null)
            {
                return rtn;
            }

            // その他情報を取得
            setInfo.connType = connType;
            setInfo.connCnt = connCnt.Value;

            // Example: a label X with a count of 12 gives briefInfo X:12 followed by the
            // TOOLTIP_COUNT suffix.
            briefInfo = setInfo.connTypeStr + ":" + setInfo.connCnt.ToString() + Properties.Res_Report.TOOLTIP_COUNT;

            // The detail query is keyed on the connection type. The tooltip therefore lists the
            // device names of that type, sorted and capped at ToolTip_DetailMax by
            // CreateToolTipInfo.
            entDetail = CTMDBService.GetReport12(dbc, setInfo.connType);
            setInfo.tooltip = CreateToolTipInfo(new String[] { briefInfo }, entDetail, Settings.Conf_MainDialog.Default.ToolTip_DetailMax);

            rep1List.Add(setInfo);
            return rtn;
        }

        /// <summary>
        /// レポート１用のデータをセットする。
        /// </summary>
        /// <param name="report">セットすパネル</param>
        /// <returns>成功フラグ</returns>
        protected bool SetReport1Data(ParentGraph report, int dispMode, PanelSc pnlParent)
        {
            bool rtn = true;
            int dispInfoCnt = 0;
            List<Rep1Info> rep1List = null;
            IEnumerable<SPConnectModel> entRep1 = null;
            String[][] dispInfo = null;
            String[] tooltipInfo = null;
            rep1List = new List<Rep1Info>();

            try
            {
                using (DatabaseContext dbc = new CTM.Server.Context.DatabaseContext())
                {

                    // GetReport11 gives one row per connection type with a nullable count.
                    // AddDataToReport1List filters and labels each row.
                    entRep1 = CTMDBService.GetReport11(dbc);

                    foreach (SPConnectModel rep1 in entRep1)
                    {
                        CTMDBService.GetReport12(dbc, rep1.ConnectType);
                        // Rows and their tooltips are built inside the using block, while dbc is
                        // still open, because the tooltip builder enumerates the detail query
                        // results.
                        AddDataToReport1List(dbc, rep1List, rep1.ConnectType, rep1.ConnectCount);
                    }
                }
            }
            catch (Exception ex)
            {
                // A database error shows a message and returns false before any data is set, so
                // the report keeps its previous contents.
                MessageBoxSc.Error(Properties.Res_Message.Error_DbRead, ex);
                rtn = false;
                return rtn;
            }


            // Row 0 of dispInfo is the title, and each report row follows at index c + 1. The
            // tooltip array therefore has one entry fewer, and tooltipInfo[c] lines up with
            // dispInfo[c + 1]. For example, 3 connection types give 4 display rows and 3 tooltips.
            dispInfoCnt = rep1List.Count + 1;
            dispInfo = new String[dispInfoCnt][];
            dispInfo[0] = new String[] { Properties.Res_Report.REP1_TITLE };

            for (int c = 0; c < rep1List.Count; c++)
            {
                dispInfo[c + 1] = new String[] { rep1List[c].connTypeStr, rep1List[c].connCnt.ToString() };
            }

            // The data is handed over only after the database block has finished without error, so
            // a failed read never leaves the graph half filled.
            report.SetGraphData(dispInfo);

            tooltipInfo = new String[dispInfoCnt - 1];
            for (int c = 0; c < rep1List.Count; c++)
            {
                tooltipInfo[c] = rep1List[c].tooltip;
            }
            // Tooltips are set after the graph data. Every SetReportNData in this class uses this
            // order.
            report.SetTooltipData(tooltipInfo);

            return rtn;
        }



        /// <summary>
        /// レポート２にデータを追加
        /// </summary>
        /// <param name="dbc">データベース情報</param>
        /// <param name="rep2List">レポート追加先</param>
        /// <returns>成功フラグ</returns>
        private bool AddDataToReport2List(DatabaseContext dbc, List<Rep2Info> rep2List, int devId, string devName, int count)
        {
            // This helper filters nothing, and every call adds a row. The caller has already left
            // out access points with no connections.
            bool rtn = true;
            Rep2Info setInfo = null;
            IEnumerable<SPDeviceModel> entDetail = null;
            String briefInfo = "";    // 件数詳細


            setInfo = new Rep2Info();
            // レポート２の値セット
            setInfo.wifiId = devId;
            setInfo.wifiName = devName;
            setInfo.count = count;

            // ToolTip用の説明文を追加
            briefInfo = setInfo.wifiName + ":" + setInfo.count.ToString() + Properties.Res_Report.TOOLTIP_COUNT;


            // Table用のDB検索
            entDetail = CTMDBService.GetReport22(dbc, setInfo.wifiId);
            // ToolTip用の行を作成
            setInfo.tooltip = CreateToolTipInfo(new String[] { briefInfo }, entDetail, Settings.Conf_MainDialog.Default.ToolTip_DetailMax);

            rep2List.Add(setInfo);

            return rtn;
        }

        /// <summary>
        /// レポート２用のデータをセットする。
        /// </summary>
        /// <param name="report">セットすパネル</param>
        /// <returns>成功フラグ</returns>
        protected bool SetReport2Data(ParentGraph report, int dispMode, PanelSc pnlParent)
        {
            bool rtn = true;
            int dispInfoCnt = 1;
            List<Rep2Info> rep2List = null;

            int id = 0;
            String[][] dispInfo = null;
            String[] tooltipInfo = null;

            rep2List = new List<Rep2Info>();

            // A null selection skips the database completely and leaves only the title row.
            // BtnConfigClick replaces a null list with an empty one, and an empty list also leaves
            // only the title row, because no record passes the filter.
            if (this.scConfig.userConfinfo.Report2_DeviceIdList != null)
            {
                try
                {
                    using (DatabaseContext dbc = new CTM.Server.Context.DatabaseContext())
                    {
                        IEnumerable<CTM202> entRep2 = null;    //レポート2に出力するリスト

                        // レポート２のDB検索
                        entRep2 = CTMDBService.GetCTM202(dbc, null);
                        //レポート２で選択したデバイスIDのみを表示するリストにいれる
                        if (scConfig.userConfinfo.Report2_DeviceIdList != null)
                        {
                            //SELECT文
                            entRep2 = entRep2.Where(o => scConfig.userConfinfo.Report2_DeviceIdList.Contains(o.DeviceID));
                            //ORDER BY文
                            entRep2 = entRep2.OrderBy(o => o.DeviceName);
                        }

                        // リストにセットするためのデータを集計
                        foreach (CTM202 rep2 in entRep2)
                        {
                            //無線ＡＰID毎の件数を取得
                            id = CTMDBService.GetReport21(dbc, rep2.DeviceID).First().ConnectCount;
                            // Access points with no connections are left out of the graph.
                            if (id != 0)
                            {
                                // wifi情報をリストにセット
                                AddDataToReport2List(dbc, rep2List, rep2.DeviceID, rep2.DeviceName, id);
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    MessageBoxSc.Error(Properties.Res_Message.Error_DbRead, ex);
                    rtn = false;
                    return rtn;
                }
            }
            // Example: two selected access points with 5 and 0 connections give one data row.
            // dispInfo then has 2 entries and tooltipInfo has 1.
            dispInfoCnt = rep2List.Count + 1;
            dispInfo = new String[dispInfoCnt][];

            dispInfo[0] = new String[] { Properties.Res_Report.REP2_TITLE1 + Properties.Res_Report.REP2_TITLE2 };

            for (int c = 0; c < rep2List.Count; c++)
            {
                dispInfo[c + 1] = new String[] { rep2List[c].wifiName, rep2List[c].count.ToString() };
            }

            report.SetGraphData(dispInfo);

            tooltipInfo = new String[dispInfoCnt - 1];
            for (int c = 0; c < rep2List.Count; c++)
            {
                tooltipInfo[c] = rep2List[c].tooltip;
            }
            report.SetTooltipData(tooltipInfo);

            return rtn;
        }


        /// <summary>
        /// レポート３にデータを追加
        /// </summary>
        /// <param name="dbc">データベース情報</param>
        /// <param name="entRep3">レポ−ト情報</param>
        /// <param name="rep3List">レポート追加先</param>
        /// <returns>成功フラグ</returns>
        private bool AddDataToReport3List(DatabaseContext dbc, List<Rep3Info> rep3List, int grpTypeForStored, int groupId, string groupName, IEnumerable<Dordario.CTM.Server.Context.SPUnitModel> entRep3)
        {
            bool rtn = true;
            Rep3Info setInfo = null;
            IEnumerable<SPDeviceModel> entDetail = null;
            String briefInfo = "";    // 件数詳細
            String briefTypeInfo = "";    // 件数詳細

            setInfo = new Rep3Info();
            setInfo.groupId = groupId;
            setInfo.groupName = groupName;

            // briefInfo, the group line, is shared by all five tooltips of this row. briefTypeInfo
            // is rebuilt for each column that has a count.
            briefInfo = Properties.Res_Report.REP3_HEADER_GROUPNAME + ":" + setInfo.groupName;

            // Rows with a null count are skipped, and their column keeps its default of 0 with an
            // empty tooltip. A unit type outside 0 to 4 is ignored. A group is always added even
            // when no row matched, so it still appears in the table with zeros.
            foreach (SPUnitModel rep3 in entRep3)
            {
                if (rep3.UnitCount == null)
                {
                    continue;
                }
                switch (rep3.UnitType)
                {
                    // 端末情報（登録された端末数）
                    case 0:
                        // Unit type 0 is the registered count. Types 1 to 4 fill the four
                        // connection columns in the order of the second header row: Now, then the
                        // three ages.
                        setInfo.registCount = rep3.UnitCount.Value;
                        briefTypeInfo = Properties.Res_Report.REP3_HEADER_REGISTUNIT + ":" + setInfo.registCount + Properties.Res_Report.TOOLTIP_COUNT;
                        // ToolTip用のテキストを検索
                        entDetail = CTMDBService.GetReport32(dbc, grpTypeForStored, groupId, rep3.UnitType);
                        setInfo.tooltipRegist = CreateToolTipInfo(new String[] { briefInfo, briefTypeInfo }, entDetail, Settings.Conf_MainDialog.Default.ToolTip_DetailMax);
                        break;

                    // 端末情報（接続されている端末数）
                    case 1:
                        setInfo.connCount1 = rep3.UnitCount.Value;
                        // Connection tooltips reuse the registered-unit header text and add the
                        // column's age label in parentheses before the count. For example:
                        // header(Now):7 followed by the count suffix.
                        briefTypeInfo = Properties.Res_Report.REP3_HEADER_REGISTUNIT + "(" + Properties.Res_Report.REP3_HEADER_NOW + "):" + setInfo.connCount1 + Properties.Res_Report.TOOLTIP_COUNT;
                        // ToolTip用のテキストを検索
                        entDetail = CTMDBService.GetReport32(dbc, grpTypeForStored, groupId, rep3.UnitType);
                        setInfo.tooltipConn1 = CreateToolTipInfo(new String[] { briefInfo, briefTypeInfo }, entDetail, Settings.Conf_MainDialog.Default.ToolTip_DetailMax);
                        break;

                    case 2:
                        setInfo.connCount2 = rep3.UnitCount.Value;
                        briefTypeInfo = Properties.Res_Report.REP3_HEADER_REGISTUNIT + "(" + Properties.Res_Report.REP3_HEADER_OLDDATE0_1 + "):" + setInfo.connCount2 + Properties.Res_Report.TOOLTIP_COUNT;
                        // ToolTip用のテキストを検索
                        entDetail = CTMDBService.GetReport32(dbc, grpTypeForStored, groupId, rep3.UnitType);
                        setInfo.tooltipConn2 = CreateToolTipInfo(new String[] { briefInfo, briefTypeInfo }, entDetail, Settings.Conf_MainDialog.Default.ToolTip_DetailMax);
                        break;

                    case 3:
                        setInfo.connCount3 = rep3.UnitCount.Value;
                        briefTypeInfo = Properties.Res_Report.REP3_HEADER_REGISTUNIT + "(" + Properties.Res_Report.REP3_HEADER_OLDDATE2_7 + "):" + setInfo.connCount3 + Properties.Res_Report.TOOLTIP_COUNT;
                        // ToolTip用のテキストを検索
                        entDetail = CTMDBService.GetReport32(dbc, grpTypeForStored, groupId, rep3.UnitType);
                        setInfo.tooltipConn3 = CreateToolTipInfo(new String[] { briefInfo, briefTypeInfo }, entDetail, Settings.Conf_MainDialog.Default.ToolTip_DetailMax);
                        break;

                    case 4:
                        setInfo.connCount4 = rep3.UnitCount.Value;
                        briefTypeInfo = Properties.Res_Report.REP3_HEADER_REGISTUNIT + "(" + Properties.Res_Report.REP3_HEADER_OLDDATE_8_30 + "):" + setInfo.connCount4 + Properties.Res_Report.TOOLTIP_COUNT;
                        // ToolTip用のテキストを検索
                        entDetail = CTMDBService.GetReport32(dbc, grpTypeForStored, groupId, rep3.UnitType);
                        setInfo.tooltipConn4 = CreateToolTipInfo(new String[] { briefInfo, briefTypeInfo }, entDetail, Settings.Conf_MainDialog.Default.ToolTip_DetailMax);
                        break;
                }
            }

            rep3List.Add(setInfo);

            return rtn;
        }

        /// <summary>
        /// レポート３用のデータをセットする。
        /// </summary>
        /// <param name="report">セットすパネル</param>
        /// <returns>成功フラグ</returns>
        protected bool SetReport3Data(ParentTable report, int dispMode, PanelSc pnlParent)
        {
            bool rtn = true;
            int dispInfoCnt = 1;
            List<Rep3Info> rep3List = null;
            int grpTypeForStored = 0;
            IEnumerable<CTM103> entR3Sect = null;
            IEnumerable<CTM104> entR3Group = null;
            IEnumerable<SPUnitModel> entRep3 = null;
            String[][] dispInfo = null;
            String[][] tooltipInfo = null;
            rep3List = new List<Rep3Info>();

            // A null group list skips the database and shows only the two header rows.
            if (scConfig.userConfinfo.Report3_GroupList != null)
            {
                try
                {
                    using (DatabaseContext dbc = new CTM.Server.Context.DatabaseContext())
                    {
                        // The selected group type decides both which master table is listed and
                        // the type code sent to the stored queries: 2 for unit groups and 1 for
                        // section groups. Any other value leaves the list empty, and only the
                        // header rows are shown.
                        switch ((UserConfInfo.GroupType)scConfig.userConfinfo.Report3_GroupType)
                        {
                            case UserConfInfo.GroupType.Unit:
                                grpTypeForStored = 2;
                                entR3Group = CTMDBService.GetCTM104(dbc, null);

                                if (scConfig.userConfinfo.Report3_GroupList != null)
                                {
                                    // Only groups chosen in the settings dialog are shown, ordered
                                    // by name. An empty selection shows only the header rows.
                                    entR3Group = entR3Group.Where(o => scConfig.userConfinfo.Report3_GroupList.Contains(o.PlaceGroupID));
                                }
                                entR3Group = entR3Group.OrderBy(o => o.PlaceGroupName);
                                foreach (CTM104 entGroup in entR3Group)
                                {
                                    // DB検索
                                    entRep3 = CTMDBService.GetReport31(dbc, grpTypeForStored, entGroup.PlaceGroupID);
                                    // リストにセットするためのデータを集計
                                    AddDataToReport3List(dbc, rep3List, grpTypeForStored, entGroup.PlaceGroupID, entGroup.PlaceGroupName, entRep3);
                                }
                                break;
                            case UserConfInfo.GroupType.Section:
                                grpTypeForStored = 1;
                                // The section branch mirrors the unit branch but reads the CTM103
                                // table and its UseGroup fields, and sends type code 1.
                                entR3Sect = CTMDBService.GetCTM103(dbc, null);

                                if (scConfig.userConfinfo.Report3_GroupList != null)
                                {
                                    entR3Sect = entR3Sect.Where(o => scConfig.userConfinfo.Report3_GroupList.Contains(o.UseGroupID));
                                }

                                entR3Sect = entR3Sect.OrderBy(o => o.UseGroupName);


                                // リストにセットするためのデータを集計
                                foreach (CTM103 entSect in entR3Sect)
                                {
                                    // DB検索
                                    entRep3 = CTMDBService.GetReport31(dbc, grpTypeForStored, entSect.UseGroupID);
                                    // リストにセットするためのデータを集計
                                    AddDataToReport3List(dbc, rep3List, grpTypeForStored, entSect.UseGroupID, entSect.UseGroupName, entRep3);
                                }
                                break;
                        }

                    }
                }
                catch (Exception ex)
                {
                    MessageBoxSc.Error(Properties.Res_Message.Error_DbRead, ex);
                    rtn = false;
                    return rtn;
                }
            }
            // Table reports carry two header rows, so data rows start at index 2. The tooltip
            // array, sized dispInfoCnt - 2, is indexed from 0 for the same rows. For example, 5
            // groups give 7 display rows and 5 tooltip rows.
            dispInfoCnt = rep3List.Count + 2;
            dispInfo = new String[dispInfoCnt][];

            dispInfo = new String[dispInfoCnt][];
            dispInfo[0] = new String[] { Properties.Res_Report.REP3_HEADER_GROUPNAME, Properties.Res_Report.REP3_HEADER_REGISTUNIT, Properties.Res_Report.REP3_HEADER_CONNECTUNIT, "", "", "" };
            dispInfo[1] = new String[] { "", "", Properties.Res_Report.REP3_HEADER_NOW, Properties.Res_Report.REP3_HEADER_OLDDATE0_1, Properties.Res_Report.REP3_HEADER_OLDDATE2_7, Properties.Res_Report.REP3_HEADER_OLDDATE_8_30 };
            for (int cnt = 0; cnt < rep3List.Count; cnt++)
            {
                // Example: a group with 10 registered units and 4, 3, 2 and 1 in the connection
                // columns gives the row: name, 10, 4, 3, 2, 1.
                dispInfo[cnt + 2] = new String[] { rep3List[cnt].groupName, rep3List[cnt].registCount.ToString(), rep3List[cnt].connCount1.ToString(), rep3List[cnt].connCount2.ToString(), rep3List[cnt].connCount3.ToString(), rep3List[cnt].connCount4.ToString() };
            }

            // SetTableData receives the header rows again, so the table keeps the same six-column
            // layout that CreateReport3Data set up.
            report.SetTableData(dispInfo);

            // Each tooltip row has six cells to match the six table columns. Cell 0 is the group
            // name column and gets an empty tooltip.
            tooltipInfo = new String[dispInfoCnt - 2][];
            for (int cnt = 0; cnt < rep3List.Count; cnt++)
            {
                tooltipInfo[cnt] = new String[6];
                tooltipInfo[cnt][0] = "";
                tooltipInfo[cnt][1] = rep3List[cnt].tooltipRegist;
                tooltipInfo[cnt][2] = rep3List[cnt].tooltipConn1;
                tooltipInfo[cnt][3] = rep3List[cnt].tooltipConn2;
                tooltipInfo[cnt][4] = rep3List[cnt].tooltipConn3;
                tooltipInfo[cnt][5] = rep3List[cnt].tooltipConn4;
            }
            report.SetTooltipData(tooltipInfo);

            return rtn;
        }


        /// <summary>
        /// レポート４にデータを追加
        /// </summary>
        /// <param name="dbc">データベース情報</param>
        /// <param name="rep4List">レポート追加先</param>
        /// <returns>成功フラグ</returns>
        private bool AddDataToReport4List(DatabaseContext dbc, List<Rep4Info> rep4List, int taskId, int taskStatus, int? taskCount)
        {
            bool rtn = true;
            Rep4Info setInfo = null;
            IEnumerable<SPDeviceModel> entDetail = null;
            String briefInfo = "";    // 件数詳細

            // nullを除去
            if (taskCount == null || taskCount == 0)
            {
                // A zero count is dropped along with null, so statuses with no devices do not
                // appear in the graph.
                return rtn;
            }

            // 種類を取得
            setInfo = new Rep4Info();
            switch (taskStatus)
            {
                // Statuses 0, 1 and 2 take the success, failure and not-executed labels. They must
                // agree with the TaskStatus values returned by GetReport41.
                case 0: setInfo.statusTypeStr = Properties.Res_Report.REP4_VAL_SUCCESS; break;
                case 1: setInfo.statusTypeStr = Properties.Res_Report.REP4_VAL_FAIL; break;
                case 2: setInfo.statusTypeStr = Properties.Res_Report.REP4_VAL_NOEXEC; break;
            }

            // A status outside 0 to 2 has no label and is not added.
            if (setInfo.statusTypeStr == null)
            {
                return rtn;
            }

            // その他情報を取得
            setInfo.statusType = taskStatus;
            setInfo.statusCnt = taskCount.Value;

            briefInfo = setInfo.statusTypeStr + ":" + setInfo.statusCnt.ToString() + Properties.Res_Report.TOOLTIP_COUNT;

            // The detail query uses both the task id and the status. Each tooltip therefore lists
            // only the devices in that status for this task.
            entDetail = CTMDBService.GetReport42(dbc, taskId, setInfo.statusType);
            setInfo.tooltip = CreateToolTipInfo(new String[] { briefInfo }, entDetail, Settings.Conf_MainDialog.Default.ToolTip_DetailMax);

            rep4List.Add(setInfo);

            return rtn;
        }

        /// <summary>
        /// レポート４用のデータをセットする。
        /// </summary>
        /// <param name="report">セットすパネル</param>
        /// <returns>成功フラグ</returns>
        protected bool SetReport4Data(ParentGraph report, int dispMode, PanelSc pnlParent)
        {

            int taskCount = 0;
            bool rtn = true;
            List<Rep4Info> rep4List = null;
            int taskId = 0;
            String taskName = null;
            String[][] dispInfo = null;
            String[] tooltipInfo = null;

            rep4List = new List<Rep4Info>();

            try
            {
                using (DatabaseContext dbc = new CTM.Server.Context.DatabaseContext())
                {
                    IEnumerable<CTM501> taskList = null;
                    IEnumerable<SPTaskModel> entRep4 = null;
                    // The stored task id is read once. The filter below matches it only against
                    // undeleted tasks whose Task field equals 7.
                    taskId = scConfig.userConfinfo.Report4_TaskId;

                    // 配信名取得
                    taskList = CTMDBService.GetCTM501(dbc, o => o.TaskID == taskId
                                                            && o.DeletedFlag == false
                                                            && o.Task == 7);
                    // When no such task exists, taskName stays null, no status rows are read, and
                    // the graph gets only the title row.
                    if (taskList.Count() != 0)
                    {

                        taskName = taskList.First().TaskName;

                        // レポート４のDB検索
                        entRep4 = CTMDBService.GetReport41(dbc, scConfig.userConfinfo.Report4_TaskId);

                        // リストにセットするためのデータを集計
                        foreach (SPTaskModel rep4 in entRep4)
                        {
                            // リストにセット
                            AddDataToReport4List(dbc, rep4List, taskId, rep4.TaskStatus, rep4.TaskCount);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBoxSc.Error(Properties.Res_Message.Error_DbRead, ex);
                rtn = false;
                return rtn;
            }

            // レポートグラフタイトルの作成
            report.SetGraphTitle(Properties.Res_Report.REP4_TITLE1 + "\n" + taskName);

            taskCount = rep4List.Count + 1;
            dispInfo = new String[taskCount][];

            dispInfo = new String[taskCount][];
            // The second cell of the title row carries the task name and may be null.
            dispInfo[0] = new String[] { Properties.Res_Report.REP4_TITLE1, taskName };
            for (int cnt = 0; cnt < rep4List.Count; cnt++)
            {
                // Rows keep the order in which GetReport41 returned the statuses. Nothing here
                // sorts them.
                dispInfo[cnt + 1] = new String[] { rep4List[cnt].statusTypeStr, rep4List[cnt].statusCnt.ToString() };
            }

            report.SetGraphData(dispInfo);

            tooltipInfo = new String[taskCount - 1];
            for (int cnt = 0; cnt < rep4List.Count; cnt++)
            {
                tooltipInfo[cnt] = rep4List[cnt].tooltip;
            }
            report.SetTooltipData(tooltipInfo);

            return rtn;
        }


        /// <summary>
        /// レポート５にデータを追加
        /// </summary>
        /// <param name="dbc">データベース情報</param>
        /// <param name="rep5List">レポート追加先</param>
        /// <returns>成功フラグ</returns>
        private bool AddDataToReport5List(DatabaseContext dbc, List<Rep5Info> rep5List, String moduleVersion, int? count)
        {
            bool rtn = true;
            Rep5Info setInfo = null;
            IEnumerable<SPDeviceModel> entDetail = null;
            String briefInfo = "";    // 件数詳細

            // nullを除去
            if (count == null || count == 0)
            {
                return rtn;
            }

            // モジュールバージョンを取得
            setInfo = new Rep5Info();
            // The raw version string is the row label, so no mapping table is involved and every
            // version with a non-zero count appears.
            setInfo.verTypeStr = moduleVersion;

            // その他情報を取得
            setInfo.verCnt = count.Value;

            briefInfo = setInfo.verTypeStr + ":" + setInfo.verCnt.ToString() + Properties.Res_Report.TOOLTIP_COUNT;
            
            // The version string itself is the key for the detail query, so the tooltip lists the
            // terminals reporting that exact version.
            entDetail = CTMDBService.GetReport52(dbc, setInfo.verTypeStr);
            setInfo.tooltip = CreateToolTipInfo(new String[] { briefInfo }, entDetail, Settings.Conf_MainDialog.Default.ToolTip_DetailMax);

            rep5List.Add(setInfo);

            return rtn;
        }

        /// <summary>
        /// レポート５用のデータをセットする。
        /// </summary>
        /// <param name="report">セットすパネル</param>
        /// <returns>成功フラグ</returns>
        protected bool SetReport5Data(ParentGraph report, int dispMode, PanelSc pnlParent)
        {
            bool rtn = true;
            int dispInfoCnt = 1;
            List<Rep5Info> rep5List = null;
            IEnumerable<SPModuleModel> entRep5 = null;
            String[][] dispInfo = null;
            String[] tooltipInfo = null;

            rep5List = new List<Rep5Info>();

            try
            {
                using (DatabaseContext dbc = new CTM.Server.Context.DatabaseContext())
                {
                    // レポート５のDB検索
                    entRep5 = CTMDBService.GetReport51(dbc);

                    // リストにセットするためのデータを集計
                    foreach (SPModuleModel rep5 in entRep5)
                    {
                        // リストにセット
                        AddDataToReport5List(dbc, rep5List, rep5.ModuleVersion, rep5.Count);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxSc.Error(Properties.Res_Message.Error_DbRead, ex);
                rtn = false;
                return rtn;
            }


            dispInfoCnt = rep5List.Count + 1;
            dispInfo = new String[dispInfoCnt][];

            dispInfo = new String[dispInfoCnt][];
            dispInfo[0] = new String[] { Properties.Res_Report.REP5_TITLE1 + Properties.Res_Report.REP5_TITLE2 };
            for (int cnt = 0; cnt < rep5List.Count; cnt++)
            {
                // Rows keep the query's order. Each row pairs the version string with its count.
                dispInfo[cnt + 1] = new String[] { rep5List[cnt].verTypeStr, rep5List[cnt].verCnt.ToString() };
            }

            report.SetGraphData(dispInfo);

            tooltipInfo = new String[dispInfoCnt - 1];
            for (int cnt = 0; cnt < rep5List.Count; cnt++)
            {
                tooltipInfo[cnt] = rep5List[cnt].tooltip;
            }
            report.SetTooltipData(tooltipInfo);

            return rtn;
        }

        /// <summary>
        /// レポート６にデータを追加
        /// </summary>
        /// <param name="dbc">データベース情報</param>
        /// <param name="entRep6">レポ−ト情報</param>
        /// <param name="rep6List">レポート追加先</param>
        /// <returns>成功フラグ</returns>
        private bool AddDataToReport6List(DatabaseContext dbc, List<Rep6Info> rep6List, int ruleId, string ruleName, IEnumerable<SPCaseModel> entRep6)
        {
            bool rtn = true;
            Rep6Info setInfo = null;
            IEnumerable<SPTargetModel> entDetail = null;
            String briefInfo = "";    // 件数詳細
            String briefTypeInfo = "";    // 件数詳細

            setInfo = new Rep6Info();
            setInfo.ruleId = ruleId;
            setInfo.ruleName = ruleName;

            // The rule line is shared by the three case tooltips. Case tooltips end with
            // TOOLTIP_CASE rather than TOOLTIP_COUNT.
            briefInfo = Properties.Res_Report.REP6_HEADER_RULE + ":" + ruleName;

            // Rows with a null count are skipped, and their column stays 0 with an empty tooltip.
            // Case types 0 to 2 map to the three age columns. A rule is added even when no case
            // rows matched.
            foreach (SPCaseModel rep6 in entRep6)
            {
                if (rep6.CaseCount == null)
                {
                    continue;
                }
                switch (rep6.CaseType)
                {
                    case 0:
                        setInfo.caseCount1 = rep6.CaseCount.Value;
                        briefTypeInfo = Properties.Res_Report.REP6_HEADER_CASE + "(" + Properties.Res_Report.REP6_HEADER_OLDDATE0_1 + "):" + setInfo.caseCount1 + Properties.Res_Report.TOOLTIP_CASE;
                        // GetReport62 returns SPTargetModel rows. This selects the
                        // CreateToolTipInfo overload that lists send times and target names
                        // instead of device names.
                        entDetail = CTMDBService.GetReport62(dbc, ruleId, rep6.CaseType);
                        // ToolTip用のテキストを検索
                        setInfo.tooltipCase1 = CreateToolTipInfo(new String[] { briefInfo, briefTypeInfo }, entDetail, Settings.Conf_MainDialog.Default.ToolTip_DetailMax);
                        break;

                    case 1:
                        setInfo.caseCount2 = rep6.CaseCount.Value;
                        briefTypeInfo = Properties.Res_Report.REP6_HEADER_CASE + "(" + Properties.Res_Report.REP6_HEADER_OLDDATE2_7 + "):" + setInfo.caseCount2 + Properties.Res_Report.TOOLTIP_CASE;
                        entDetail = CTMDBService.GetReport62(dbc, ruleId, rep6.CaseType);
                        // ToolTip用のテキストを検索
                        setInfo.tooltipCase2 = CreateToolTipInfo(new String[] { briefInfo, briefTypeInfo }, entDetail, Settings.Conf_MainDialog.Default.ToolTip_DetailMax);
                        break;

                    case 2:
                        setInfo.caseCount3 = rep6.CaseCount.Value;
                        briefTypeInfo = Properties.Res_Report.REP6_HEADER_CASE + "(" + Properties.Res_Report.REP6_HEADER_OLDDATE8_30 + "):" + setInfo.caseCount3 + Properties.Res_Report.TOOLTIP_CASE;
                        entDetail = CTMDBService.GetReport62(dbc, ruleId, rep6.CaseType);
                        // ToolTip用のテキストを検索
                        setInfo.tooltipCase3 = CreateToolTipInfo(new String[] { briefInfo, briefTypeInfo }, entDetail, Settings.Conf_MainDialog.Default.ToolTip_DetailMax);
                        break;
                }
            }

            rep6List.Add(setInfo);

            return rtn;
        }

        /// <summary>
        /// レポート６用のデータをセットする。
        /// </summary>
        /// <param name="report">セットすパネル</param>
        /// <returns>成功フラグ</returns>
        protected bool SetReport6Data(ParentTable report, int dispMode, PanelSc pnlParent)
        {
            bool rtn = true;
            int dispInfoCnt = 1;
            List<Rep6Info> rep6List = null;
            IEnumerable<CTM601> entCTM601 = null;
            IEnumerable<SPCaseModel> entRep6 = null;
            String[][] dispInfo = null;
            String[][] tooltipInfo = null;
            rep6List = new List<Rep6Info>();



            // A null rule list skips the database and leaves only the header rows.
            if (scConfig.userConfinfo.Report6_RuleList != null)
            {
                try
                {
                    using (DatabaseContext dbc = new CTM.Server.Context.DatabaseContext())
                    {
                        // GetCTM601 is called with null. The result is narrowed in memory to the
                        // saved rule ids.
                        entCTM601 = CTMDBService.GetCTM601(dbc, null);

                        // Only rules chosen in the settings dialog are listed, sorted by rule
                        // name.
                        if (scConfig.userConfinfo.Report6_RuleList != null)
                        {
                            entCTM601 = entCTM601.Where(o => scConfig.userConfinfo.Report6_RuleList.Contains(o.RuleID));
                        }

                        entCTM601 = entCTM601.OrderBy(o => o.RuleName);

                        foreach (CTM601 entGroup in entCTM601)
                        {
                            // DB検索
                            entRep6 = CTMDBService.GetReport61(dbc, entGroup.RuleID);
                            // リストにセットするためのデータを集計
                            AddDataToReport6List(dbc, rep6List, entGroup.RuleID, entGroup.RuleName, entRep6);
                        }

                    }
                }
                catch (Exception ex)
                {
                    MessageBoxSc.Error(Properties.Res_Message.Error_DbRead, ex);
                    rtn = false;
                    return rtn;
                }
            }

            // Two header rows come before the rule rows, the same as in report 3.
            dispInfoCnt = rep6List.Count + 2;
            dispInfo = new String[dispInfoCnt][];

            dispInfo = new String[dispInfoCnt][];
            dispInfo[0] = new String[] { Properties.Res_Report.REP6_HEADER_RULE, Properties.Res_Report.REP6_HEADER_CASE, "", "" };
            dispInfo[1] = new String[] { "", Properties.Res_Report.REP6_HEADER_OLDDATE0_1, Properties.Res_Report.REP6_HEADER_OLDDATE2_7, Properties.Res_Report.REP6_HEADER_OLDDATE8_30 };
            for (int cnt = 0; cnt < rep6List.Count; cnt++)
            {
                // Example: a rule with 2, 0 and 5 cases gives the row: name, 2, 0, 5. A case type
                // with no row also shows 0, because its field in Rep6Info was never set.
                dispInfo[cnt + 2] = new String[] { rep6List[cnt].ruleName, rep6List[cnt].caseCount1.ToString(), rep6List[cnt].caseCount2.ToString(), rep6List[cnt].caseCount3.ToString() };
            }
            report.SetTableData(dispInfo);

            // Each tooltip row has four cells to match the four columns. The rule name cell gets
            // an empty tooltip.
            tooltipInfo = new String[dispInfoCnt - 2][];
            // tooltipInfo[cnt] lines up with dispInfo[cnt + 2], because the table has two header
            // rows.
            for (int cnt = 0; cnt < rep6List.Count; cnt++)
            {
                tooltipInfo[cnt] = new String[4];
                tooltipInfo[cnt][0] = "";
                tooltipInfo[cnt][1] = rep6List[cnt].tooltipCase1;
                tooltipInfo[cnt][2] = rep6List[cnt].tooltipCase2;
                tooltipInfo[cnt][3] = rep6List[cnt].tooltipCase3;
            }
            report.SetTooltipData(tooltipInfo);

            return rtn;
        }

        /// <summary>
        /// レポート７にデータを追加
        /// </summary>
        /// <param name="dbc">データベース情報</param>
        /// <param name="rep7List">レポート追加先</param>
        /// <returns>成功フラグ</returns>
        private bool AddDataToReport7List(DatabaseContext dbc, List<Rep7Info> rep7List, UserConfInfo.DateType dType, int spanType, int? spanCount)
        {
            bool rtn = true;
            Rep7Info setInfo = null;
            IEnumerable<SPDeviceModel> entDetail = null;
            String briefInfo = "";    // 件数詳細

            // 期間種類を取得

            if (spanCount != null)
            {
                setInfo = new Rep7Info();
                // The meaning of spanType depends on the selected date type. Week maps 1 to 7 onto
                // Sunday through Saturday, and any other type maps 1 to 8 onto the three-hour
                // bands. Values outside that range produce no label and are dropped below.
                if (dType == UserConfInfo.DateType.Week)
                {
                    switch (spanType)
                    {
                        case 1: setInfo.spanTypeStr = Properties.Res_Report.REP7_VAL_SUN; break;
                        case 2: setInfo.spanTypeStr = Properties.Res_Report.REP7_VAL_MON; break;
                        case 3: setInfo.spanTypeStr = Properties.Res_Report.REP7_VAL_TUE; break;
                        case 4: setInfo.spanTypeStr = Properties.Res_Report.REP7_VAL_WED; break;
                        case 5: setInfo.spanTypeStr = Properties.Res_Report.REP7_VAL_THU; break;
                        case 6: setInfo.spanTypeStr = Properties.Res_Report.REP7_VAL_FRI; break;
                        case 7: setInfo.spanTypeStr = Properties.Res_Report.REP7_VAL_SAT; break;
                    }
                }
                else
                {
                    switch (spanType)
                    {
                        case 1: setInfo.spanTypeStr = Properties.Res_Report.REP7_VAL_HOUR0; break;
                        case 2: setInfo.spanTypeStr = Properties.Res_Report.REP7_VAL_HOUR3; break;
                        case 3: setInfo.spanTypeStr = Properties.Res_Report.REP7_VAL_HOUR6; break;
                        case 4: setInfo.spanTypeStr = Properties.Res_Report.REP7_VAL_HOUR9; break;
                        case 5: setInfo.spanTypeStr = Properties.Res_Report.REP7_VAL_HOUR12; break;
                        case 6: setInfo.spanTypeStr = Properties.Res_Report.REP7_VAL_HOUR15; break;
                        case 7: setInfo.spanTypeStr = Properties.Res_Report.REP7_VAL_HOUR18; break;
                        case 8: setInfo.spanTypeStr = Properties.Res_Report.REP7_VAL_HOUR21; break;
                    }
                }

                if (setInfo.spanTypeStr == null)
                {
                    return rtn;
                }

                // その他情報を取得
                setInfo.spanType = spanType;
                // spanType keeps the raw code. The detail query below needs that code, not the
                // label.
                setInfo.spanCount = spanCount.Value;

                // Example: a span labelled S with 9 connections gives S:9 followed by the
                // TOOLTIP_COUNT suffix.
                briefInfo = setInfo.spanTypeStr + ":" + setInfo.spanCount.ToString() + Properties.Res_Report.TOOLTIP_COUNT;

                // The detail query takes 0 for weekday spans and 1 for time-of-day spans. This
                // must match the code passed to GetReport71 in SetReport7Data.
                if (dType == UserConfInfo.DateType.Week)
                {
                    entDetail = CTMDBService.GetReport72(dbc, 0, setInfo.spanType);
                }
                else
                {
                    entDetail = CTMDBService.GetReport72(dbc, 1, setInfo.spanType);
                }

                setInfo.tooltip = CreateToolTipInfo(new String[] { briefInfo }, entDetail, Settings.Conf_MainDialog.Default.ToolTip_DetailMax);

                rep7List.Add(setInfo);
            }

            return rtn;
        }

        /// <summary>
        /// レポート７用のデータをセットする。
        /// </summary>
        /// <param name="report">セットすパネル</param>
        /// <returns>成功フラグ</returns>
        protected bool SetReport7Data(ParentGraph report, int dispMode, PanelSc pnlParent)
        {
            bool rtn = true;
            int dispInfoCnt = 1;
            List<Rep7Info> rep7List = null;
            IEnumerable<SPSpanModel> entRep7 = null;
            String graphTitle = null;
            String[][] dispInfo = null;
            String[] tooltipInfo = null;

            rep7List = new List<Rep7Info>();

            try
            {
                using (DatabaseContext dbc = new CTM.Server.Context.DatabaseContext())
                {
                    // A date type of 0 means weekday grouping, and any other value means
                    // time-of-day grouping. The X-axis title follows the same choice.
                    if (scConfig.userConfinfo.Report7_DateType == 0)
                    {
                        // レポート７のDB検索　曜日
                        entRep7 = CTMDBService.GetReport71(dbc, 0);
                        graphTitle = Properties.Res_Report.REP7_XINFO_WEEK;
                    }
                    else
                    {
                        // レポート７のDB検索　時間帯
                        entRep7 = CTMDBService.GetReport71(dbc, 1);
                        graphTitle = Properties.Res_Report.REP7_XINFO_DAY;
                    }

                    // リストにセットするためのデータを集計
                    foreach (SPSpanModel rep7 in entRep7)
                    {
                        // リストにセット
                        AddDataToReport7List(dbc, rep7List, (UserConfInfo.DateType)this.scConfig.userConfinfo.Report7_DateType, rep7.SpanType, rep7.SpanCount);
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBoxSc.Error(Properties.Res_Message.Error_DbRead, ex);
                rtn = false;
                return rtn;
            }

            dispInfoCnt = rep7List.Count + 1;
            dispInfo = new String[dispInfoCnt][];
            dispInfo = new String[dispInfoCnt][];
            // Rows keep the order GetReport71 returns. Nothing here sorts by span type.
            dispInfo[0] = new String[] { graphTitle, Properties.Res_Report.REP7_YINFO };
            for (int cnt = 0; cnt < rep7List.Count; cnt++)
            {
                dispInfo[cnt + 1] = new String[] { rep7List[cnt].spanTypeStr, rep7List[cnt].spanCount.ToString() };
            }

            report.SetGraphData(dispInfo);

            tooltipInfo = new String[dispInfoCnt - 1];
            for (int cnt = 0; cnt < rep7List.Count; cnt++)
            {
                tooltipInfo[cnt] = rep7List[cnt].tooltip;
            }
            report.SetTooltipData(tooltipInfo);

            return rtn;
        }

        /// <summary>
        /// レポート８にデータを追加
        /// </summary>
        /// <param name="dbc">データベース情報</param>
        /// <param name="rep8List">レポート追加先</param>
        /// <returns>成功フラグ</returns>
        private bool AddDataToReport8List(DatabaseContext dbc, List<Rep8Info> rep8List, int spanType, int? spanCount)
        {
            bool rtn = true;
            Rep8Info setInfo = null;
            IEnumerable<SPDeviceModel> entDetail = null;
            String briefInfo = "";    // 件数詳細

            // nullを除去
            if (spanCount == null)
            {
                return rtn;
            }

            // 期間種類を取得
            setInfo = new Rep8Info();
            switch (spanType)
            {
                // Span types 0 to 3 take the four age-band labels and must agree with the SpanType
                // values returned by GetReport81.
                case 0: setInfo.spanTypeStr = Properties.Res_Report.REP8_VAL_OLDDATE0_1; break;
                case 1: setInfo.spanTypeStr = Properties.Res_Report.REP8_VAL_OLDDATE2_7; break;
                case 2: setInfo.spanTypeStr = Properties.Res_Report.REP8_VAL_OLDDATE8_30; break;
                case 3: setInfo.spanTypeStr = Properties.Res_Report.REP8_VAL_OLDDATE31_; break;
            }

            // A span type outside 0 to 3 has no label and is dropped.
            if (setInfo.spanTypeStr == null)
            {
                return rtn;
            }

            // その他情報を取得
            setInfo.spanType = spanType;
            setInfo.spanCount = spanCount.Value;

            briefInfo = setInfo.spanTypeStr + ":" + setInfo.spanCount.ToString() + Properties.Res_Report.TOOLTIP_COUNT;

            // The detail query is keyed on the span type alone. Each tooltip lists the devices in
            // that age band.
            entDetail = CTMDBService.GetReport82(dbc, setInfo.spanType);
            setInfo.tooltip = CreateToolTipInfo(new String[] { briefInfo }, entDetail, Settings.Conf_MainDialog.Default.ToolTip_DetailMax);

            rep8List.Add(setInfo);

            return rtn;
        }

        /// <summary>
        /// レポート８用のデータをセットする。
        /// </summary>
        /// <param name="report">セットすパネル</param>
        /// <returns>成功フラグ</returns>
        protected bool SetReport8Data(ParentGraph report, int dispMode, PanelSc pnlParent)
        {
            bool rtn = true;
            int dispInfoCnt = 1;
            List<Rep8Info> rep8List = null;
            IEnumerable<SPSpanModel> entRep8 = null;
            String[][] dispInfo = null;
            String[] tooltipInfo = null;

            rep8List = new List<Rep8Info>();

            try
            {
                using (DatabaseContext dbc = new CTM.Server.Context.DatabaseContext())
                {

                    // レポート８のDB検索
                    entRep8 = CTMDBService.GetReport81(dbc);

                    // リストにセットするためのデータを集計
                    foreach (SPSpanModel rep8 in entRep8)
                    {
                        // リストにセット
                        AddDataToReport8List(dbc, rep8List, rep8.SpanType, rep8.SpanCount);
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBoxSc.Error(Properties.Res_Message.Error_DbRead, ex);
                rtn = false;
                return rtn;
            }

            dispInfoCnt = rep8List.Count + 1;
            dispInfo = new String[dispInfoCnt][];

            dispInfo = new String[dispInfoCnt][];
            dispInfo[0] = new String[] { Properties.Res_Report.REP8_XINFO, Properties.Res_Report.REP8_YINFO };
            for (int cnt = 0; cnt < rep8List.Count; cnt++)
            {
                // Rows keep the query's order. Each row pairs the age label with its count.
                dispInfo[cnt + 1] = new String[] { rep8List[cnt].spanTypeStr, rep8List[cnt].spanCount.ToString() };
            }

            report.SetGraphData(dispInfo);

            tooltipInfo = new String[dispInfoCnt - 1];
            for (int cnt = 0; cnt < rep8List.Count; cnt++)
            {
                tooltipInfo[cnt] = rep8List[cnt].tooltip;
            }
            report.SetTooltipData(tooltipInfo);

            return rtn;
        }


        /// <summary>
        /// レポート９用のデータをセットする。
        /// </summary>
        /// <param name="report">セットすパネル</param>
        /// <returns>成功フラグ</returns>
        protected bool SetReport9Data(ParentGraph report, int dispMode, PanelSc pnlParent)
        {
            bool rtn = true;
            int dispInfoCnt = 0;
            int terLicCnt = 0;      // ライセンス数
            int ctm201_mng1 = 0;    // 管理数
            int noUseCount = 0;     // 未使用数
            IEnumerable<CTM201> entLic = null;
            String briefUse = "";   // 説明文
            String tooltipUse = ""; // ツールチップ情報
            String tooltipNoUse = "";   // ツールチップ情報
            String[][] dispInfo = null;
            String[] tooltipInfo = null;


            try
            {
                using (DatabaseContext dbc = new CTM.Server.Context.DatabaseContext())
                {
                    // ライセンス数取得
                    if (CTMDBService.IsExecute(dbc) && !CTMDBService.IsDemoVersion(dbc))
                    {
                        terLicCnt = CTMDBService.GetLicenseCount(dbc);
                    }
                    if (terLicCnt != 0)
                    {
                        // 説明文
                        entLic = CTMDBService.GetCTM201(dbc, o => (o.ManagedFlag == true));
                        ctm201_mng1 = entLic.Count();
                        briefUse = Properties.Res_Report.REP9_VAL_USE + ":" + ctm201_mng1.ToString() + Properties.Res_Report.TOOLTIP_COUNT;
                        // 使用中のToolTip
                        tooltipUse = CreateToolTipInfo(new String[] { briefUse }, entLic, Settings.Conf_MainDialog.Default.ToolTip_DetailMax);

                        // 未使用数
                        noUseCount = terLicCnt - ctm201_mng1;
                        if (noUseCount < 0)
                        {
                            noUseCount = 0;
                        }
                        // 説明文
                        briefUse = Properties.Res_Report.REP9_VAL_NOUSE + ":" + noUseCount.ToString() + Properties.Res_Report.TOOLTIP_COUNT;
                        // 未使用のToolTip
                        tooltipNoUse = CreateToolTipInfo(new String[] { briefUse });
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBoxSc.Error(Properties.Res_Message.Error_DbRead, ex);
                rtn = false;
                return rtn;
            }

            // With no licence count, neither SetGraphData nor SetTooltipData is called. The report
            // keeps whatever data it already held.
            if (terLicCnt != 0)
            {
                dispInfoCnt = 3;
                dispInfo = new String[dispInfoCnt][];
                //タイトル
                dispInfo[0] = new String[] { Properties.Res_Report.REP9_TITLE };
                // 管理数
                dispInfo[1] = new String[] { Properties.Res_Report.REP9_VAL_USE, ctm201_mng1.ToString() };
                // 未使用数
                dispInfo[2] = new String[] { Properties.Res_Report.REP9_VAL_NOUSE, noUseCount.ToString() };

                report.SetGraphData(dispInfo);

                // Tooltip entries map one to one to the data rows after the title. Index 0 is the
                // in-use slice and index 1 is the unused slice.
                tooltipInfo = new String[dispInfoCnt - 1];
                tooltipInfo[0] = tooltipUse;
                tooltipInfo[1] = tooltipNoUse;

                report.SetTooltipData(tooltipInfo);
            }

            return rtn;
        }

        #endregion

        #region ツールチップ情報作成

        /// <summary>
        /// This builds the tooltip title line followed by one line per summary string, each ending
        /// in a newline. The overloads below append their detail block to this text, so the title
        /// always comes first.
        /// </summary>
        private String CreateToolTipInfo(String[] briefList)
        {
            String keyword = "";        //文字列連結作業用

            // 概要
            keyword = Properties.Res_Report.TOOLTIP_TITLE + "\n";
            // An empty briefList returns only the title line and its newline.
            foreach (String txtLine in briefList)
            {
                keyword = keyword + txtLine + "\n";
            }

            return keyword;
        }

        /// <summary>
        /// レポートのToolTip用のデータ
        /// </summary>
        /// <param name="briefList">概要部</param>
        /// <param name="entDetail">詳細データ</param>
        /// <param name="detailCnt">表示件数</param>
        /// <returns>生成される文字列</returns>
        private String CreateToolTipInfo(String[] briefList, IEnumerable<SPDeviceModel> entDetail, int detailCnt)
        {
            String keyword = "";        //文字列連結作業用
            IEnumerable<SPDeviceModel> sortEntDetail = null;    // 詳細ソート用

            // 概要
            keyword = CreateToolTipInfo(briefList);

            // The detail heading and list are added only when the query returned at least one row.
            // With no rows, the tooltip holds just the title and the summary lines. Count() here
            // runs the sequence once, and the sort below runs it again.
            if (entDetail.Count() != 0)
            {
                keyword += "\n";
                // The heading shows detailCnt, the cap, in parentheses, not the number of names
                // that follow. With a cap of 20 and 4 devices, it still shows 20.
                keyword = keyword + Properties.Res_Report.TOOLTIP_DETAILA1 + "(" + detailCnt.ToString() + Properties.Res_Report.TOOLTIP_DETAILA2 + ")\n";

                // Sorting by device name gives a stable, readable order. Take keeps the tooltip at
                // most detailCnt names long. A cap of 0 leaves the heading with no names under it.
                sortEntDetail = entDetail.OrderBy(o => o.DeviceName).Take(detailCnt);
                foreach (var target in sortEntDetail)
                {
                    // Each device name goes on its own line, and the text ends with a newline.
                    keyword = keyword + target.DeviceName + "\n";
                }
            }
            return keyword;
        }

        /// <summary>
        /// レポートのToolTip用のデータ
        /// </summary>
        /// <param name="briefList">概要部</param>
        /// <param name="entDev">詳細データ</param>
        /// <param name="detailCnt">表示件数</param>
        /// <returns>生成される文字列</returns>
        private String CreateToolTipInfo(String[] briefList, IEnumerable<CTM201> entDev, int detailCnt)
        {
            String keyword = "";        //文字列連結作業用
            IEnumerable<CTM201> sortEntDev = null;  // 詳細ソート用

            // 概要
            keyword = CreateToolTipInfo(briefList);

            // A non-zero licence count with no managed devices gives a tooltip with only the title
            // and the summary line.
            if (entDev.Count() != 0)
            {
                keyword += "\n";
                keyword = keyword + Properties.Res_Report.TOOLTIP_DETAILA1 + "(" + detailCnt.ToString() + Properties.Res_Report.TOOLTIP_DETAILA2 + ")\n";

                // Same layout as the SPDeviceModel overload: the names are sorted by DeviceName
                // and cut to detailCnt.
                sortEntDev = entDev.OrderBy(o => o.DeviceName).Take(detailCnt);

                foreach (var target in sortEntDev)
                {
                    keyword = keyword + target.DeviceName + "\n";
                }
            }

            return keyword;
        }

        /// <summary>
        /// レポートのToolTip用のデータ
        /// </summary>
        /// <param name="briefList">概要部</param>
        /// <param name="entDetail">詳細データ</param>
        /// <param name="detailCnt">表示件数</param>
        /// <returns>生成される文字列</returns>
        private String CreateToolTipInfo(String[] briefList, IEnumerable<SPTargetModel> entDetail, int detailCnt)
        {
            String keyword = "";        //文字列連結作業用
            IEnumerable<SPTargetModel> sortEntDetail = null;    // 詳細ソート用

            // 概要
            keyword = CreateToolTipInfo(briefList);

            if (entDetail.Count() != 0)
            {
                keyword += "\n";
                keyword = keyword + Properties.Res_Report.TOOLTIP_DETAILA1 + "(" + detailCnt.ToString() + Properties.Res_Report.TOOLTIP_DETAILA2 + ")\n";

                // Detail lines are ordered by send time and then by target name, and only the
                // first detailCnt are kept. The count in the heading is the cap, not the number of
                // lines actually listed. For example, with a cap of 10 and 3 targets, the heading
                // still shows 10 and three lines follow.
                sortEntDetail = entDetail.OrderBy(o => o.SendDateTime).ThenBy(o => o.TargetName).Take(detailCnt);
                foreach (var target in sortEntDetail)
                {
                    // A target id of 0 writes only the send time. Any other id also writes the
                    // target name after a comma.
                    if (target.TargetID == 0)
                    {
                        // SendDateTime is concatenated with its default string form, so its format
                        // follows the current culture.
                        keyword = keyword + Properties.Res_Report.TOOLTIP_DETAILB1 + ":" + target.SendDateTime + "\n";
                    }
                    else
                    {
                        keyword = keyword + Properties.Res_Report.TOOLTIP_DETAILB1 + ":" + target.SendDateTime + ", " + Properties.Res_Report.TOOLTIP_DETAILB2 + ":" + target.TargetName + "\n";
                    }
                }
            }

            return keyword;
        }


        #endregion

        // レポートパネルの生成（派生クラスで実装）
        protected virtual void CreateReportData(ScreenType scType)
        {
        }

        // レポートデータのセット（派生クラスで実装）
        protected virtual void SetReportData()
        {
        }

        // レポートの表示（派生クラスで実装）
        protected virtual void ShowReport(PanelSc pnl)
        {
        }

        protected static class ButtonName
        {
            /// <summary>
            /// Holds a fixed button name as a constant, so callers refer to it by name.
            /// </summary>
            public const String CONFIG = "CONFIG";
        }

        #region レポートデータ格納部

        /// <summary>
        /// Holds one graph row with its label, count and tooltip text, as collected by
        /// AddDataToReport1List.
        /// </summary>
        private class Rep1Info
        {
            public int connType;
            public String connTypeStr;
            public int connCnt;
            /// <summary>
            /// Defaults to an empty string, so a row always passes a non-null tooltip to the
            /// widget.
            /// </summary>
            public String tooltip = "";
        }

        /// <summary>
        /// Holds one graph row per access point, built by AddDataToReport2List from the access
        /// point's id, name and connection count.
        /// </summary>
        private class Rep2Info
        {
            public int wifiId;
            public String wifiName;
            public int count;
            public String tooltip = "";
        }

        /// <summary>
        /// Holds one table row per group. The registered count comes first, then four connection
        /// counts by age, each with its own tooltip. Values stay 0 or empty when no row for them
        /// was returned.
        /// </summary>
        private class Rep3Info
        {
            public int groupId;
            public String groupName;
            public int registCount;
            public int connCount1;
            public int connCount2;
            public int connCount3;
            public int connCount4;
            public String tooltipRegist = "";
            public String tooltipConn1 = "";
            public String tooltipConn2 = "";
            public String tooltipConn3 = "";
            public String tooltipConn4 = "";
        }

        /// <summary>
        /// Holds one graph row per task status, with the raw code, its label, the count and the
        /// tooltip.
        /// </summary>
        private class Rep4Info
        {
            public int statusType;
            public String statusTypeStr;
            public int statusCnt;
            public String tooltip = "";
        }

        /// <summary>
        /// Holds one graph row per module version. The version string is both the label and the key
        /// for the detail query.
        /// </summary>
        private class Rep5Info
        {
            public String verTypeStr;
            public int verCnt;
            public String tooltip = "";
        }

        /// <summary>
        /// Holds one table row per rule: three case counts by age, each with its own tooltip.
        /// </summary>
        private class Rep6Info
        {
            public int ruleId;
            public String ruleName;
            public int caseCount1;
            public int caseCount2;
            public int caseCount3;
            public String tooltipCase1 = "";
            public String tooltipCase2 = "";
            public String tooltipCase3 = "";
        }

        /// <summary>
        /// Holds one graph row per span. The meaning of spanType depends on the report 7 date type
        /// in use when the row was built.
        /// </summary>
        private class Rep7Info
        {
            public int spanType;
            public String spanTypeStr;
            public int spanCount;
            public String tooltip = "";
        }

        /// <summary>
        /// Holds one graph row per age band of the last connection, with the raw code, label, count
        /// and tooltip.
        /// </summary>
        private class Rep8Info
        {
            public int spanType;
            public String spanTypeStr;
            public int spanCount;
            public String tooltip = "";
        }

        private class Rep9Info
        {
            public int statusType;
            public int statusCnt;
        }

        #endregion
    }
}
