/*
 * Builds the nine report objects in list mode on the Main screen and tiles them three per row in
 * one list panel inside the main panel. CreateReportData must run first, because it allocates the
 * panel and report arrays that SetReportData and ShowReport index by report number minus one.
 * SetReportData fills the reports in order and calls ShowReport only when all of them succeed.
 * ShowReport either keeps the configured tile size and scrolls, or shares the main panel out among
 * the tiles. A double-click raised by any report goes through ReportDoubleClick to the one handler
 * stored by SetReportPanelEvent.
 */
#region using

using System;

using c2 = Dordario.CTM.ServerConsole.Properties.Res_MainDlg;
using c3 = CtmScReport;


#endregion


namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// Report list view: builds the nine reports in their reduced form, tiles them three by three
    /// in the main panel, and passes a double-click on a report on to the handler set with
    /// SetReportPanelEvent, which opens that report on its own.
    /// </summary>
    internal class MainPanel_Report_List : _MainPanel_Report
    {

        #region delegate

        /// <summary>レポート要素ダブルクリック時のデリゲート</summary>
        /// <param name="splitNo">レポート番号(1〜9)</param>
        public delegate void ReportPnlDoubleClick(int splitNo);

        #endregion


        # region private Parameters.

        /// <summary>レポート数</summary>
        private const int reportCount = 9;
        /// <summary>一覧の列数</summary>
        private const int columnCount = 3;
        /// <summary>表示モード(1:縮小時(一覧表示))</summary>
        private const int dispModeList = 1;

        /// <summary>一覧パネル</summary>
        private PanelSc pnlList;
        /// <summary>レポートごとのパネル</summary>
        private PanelSc[] pnlReport;
        /// <summary>グラフ</summary>
        private c3.ParentGraph[] repGrp;
        /// <summary>テーブル</summary>
        private c3.ParentTable[] repTbl;
        /// <summary>ダブルクリック時の処理</summary>
        private ReportPnlDoubleClick reportPnlDoubleClick;

        #endregion


        #region Constructor

        /// <summary>コンストラクタ</summary>
        /// <param name="sc">ConfigData</param>
        /// <param name="name">splitName</param>
        /// <param name="sType">SplitType</param>
        /// <param name="splitId">SplitId</param>
        public MainPanel_Report_List(ServerConsoleConfig sc, string name, _MainPanel.SplitType sType, int splitId)
            : base(sc, name, sType, splitId, new string[] { c2.REPORT,
                                                            c2.REPORT_LIST })
        {
        }
        #endregion


        #region イベント設定

        /// <summary>
        /// レポート要素がダブルクリックされた時の処理を設定する
        /// </summary>
        /// <param name="ev">ダブルクリック時の処理</param>
        public void SetReportPanelEvent(ReportPnlDoubleClick ev)
        {
            // Only one handler is kept: a second call replaces the first, and passing null stops
            // double-clicks from being forwarded.
            reportPnlDoubleClick = ev;
        }

        /// <summary>
        /// レポートがダブルクリックされた時の処理
        /// </summary>
        /// <param name="reportId">レポート番号</param>
        private void ReportDoubleClick(int reportId)
        {
            // The reports raise their own report number, which is the split number of the
            // individual report screen.
            if (reportPnlDoubleClick != null)
            {
                reportPnlDoubleClick(reportId);
            }
        }

        #endregion


        #region メイン画面の生成

        /// <summary>メイン画面の生成</summary>
        /// <param name="scType">ScreenType</param>
        protected override void CreateReportData(_MainPanel.ScreenType scType)
        {
            // Only the Main screen builds anything. For other screen types the arrays stay null,
            // and SetReportData and ShowReport, which index them, rely on a Main build having run
            // first.
            PanelSc pnl = null;

            switch (scType)
            {
                case _MainPanel.ScreenType.Main:
                    pnl = bspm.mainPanel;

                    // メイン画面サイズ変更時のイベントハンドラを追加
                    pnl.Resize += new EventHandler(PnlResize);

                    // 一覧パネルの生成
                    pnlList = new PanelSc();
                    pnlList.Name = Name;
                    pnlList.Location = new System.Drawing.Point(0, 0);
                    // Scrolling is switched on the main panel by ShowReport, not on this list
                    // panel, which ShowReport always sizes to fit the tiles exactly.
                    pnlList.AutoScroll = false;

                    // All three arrays share one index, report number minus one. For each index
                    // the switch below fills only one of repGrp and repTbl and leaves the other
                    // null; later code picks the kind by a null check.
                    pnlReport = new PanelSc[reportCount];
                    repGrp = new c3.ParentGraph[reportCount];
                    repTbl = new c3.ParentTable[reportCount];

                    for (int i = 0; i < reportCount; i++)
                    {
                        // Example: i = 2 gives reportNo 3, which is stored in repTbl[2] as a
                        // table, while i = 3 gives reportNo 4, a graph stored in repGrp[3].
                        int reportNo = i + 1;

                        // レポートごとのパネル（名前は個別レポートの画面名）
                        pnlReport[i] = new PanelSc();
                        pnlReport[i].Name = GetReportName(reportNo);
                        pnlReport[i].AutoScroll = false;
                        // This configured size is only a starting value; ShowReport later sets the
                        // final location and size of every tile.
                        pnlReport[i].Size = new System.Drawing.Size(
                            Dordario.CTM.ServerConsole.Settings.Conf_MainDialog.Default.ReportList_Width,
                            Dordario.CTM.ServerConsole.Settings.Conf_MainDialog.Default.ReportList_Height);
                        pnlList.Controls.Add(pnlReport[i]);

                        // pnlReportに設定ボタン追加
                        SetConfigButton(pnlReport[i]);

                        // Reports 3 and 6 are tables; the others are graphs.
                        switch (reportNo)
                        {
                            case 1: repGrp[i] = CreateReport1Data(dispModeList, pnlReport[i]); break;
                            case 2: repGrp[i] = CreateReport2Data(dispModeList, pnlReport[i]); break;
                            case 3: repTbl[i] = CreateReport3Data(dispModeList, pnlReport[i]); break;
                            case 4: repGrp[i] = CreateReport4Data(dispModeList, pnlReport[i]); break;
                            case 5: repGrp[i] = CreateReport5Data(dispModeList, pnlReport[i]); break;
                            case 6: repTbl[i] = CreateReport6Data(dispModeList, pnlReport[i]); break;
                            case 7: repGrp[i] = CreateReport7Data(dispModeList, pnlReport[i]); break;
                            case 8: repGrp[i] = CreateReport8Data(dispModeList, pnlReport[i]); break;
                            case 9: repGrp[i] = CreateReport9Data(dispModeList, pnlReport[i]); break;
                        }

                        // ダブルクリック時のイベントハンドラを追加
                        if (repGrp[i] != null)
                        {
                            // The delegate receives the report number the report raises, and
                            // ReportDoubleClick passes it on unchanged.
                            repGrp[i].DoubleClickEvent += new c3.ParentGraph.DoubleClickDelegate(ReportDoubleClick);
                        }
                        if (repTbl[i] != null)
                        {
                            repTbl[i].DoubleClickEvent += new c3.ParentTable.DoubleClickDelegate(ReportDoubleClick);
                        }
                    }

                    break;
                default:
                    break;
            }
        }

        #endregion


        #region レポートデータのセット

        /// <summary>レポートデータのセット</summary>
        protected override void SetReportData()
        {
            bool res = true;

            // The "&& res" condition stops at the first report that fails: if report 4 returns
            // false, reports 5 to 9 are not filled and ShowReport is not called.
            for (int i = 0; i < reportCount && res; i++)
            {
                switch (i + 1)
                {
                    // The array each report reads must match the switch in CreateReportData:
                    // reports 3 and 6 take repTbl and the rest take repGrp, otherwise a null
                    // report object is passed.
                    case 1: res = SetReport1Data(repGrp[i], dispModeList, pnlReport[i]); break;
                    case 2: res = SetReport2Data(repGrp[i], dispModeList, pnlReport[i]); break;
                    case 3: res = SetReport3Data(repTbl[i], dispModeList, pnlReport[i]); break;
                    case 4: res = SetReport4Data(repGrp[i], dispModeList, pnlReport[i]); break;
                    case 5: res = SetReport5Data(repGrp[i], dispModeList, pnlReport[i]); break;
                    case 6: res = SetReport6Data(repTbl[i], dispModeList, pnlReport[i]); break;
                    case 7: res = SetReport7Data(repGrp[i], dispModeList, pnlReport[i]); break;
                    case 8: res = SetReport8Data(repGrp[i], dispModeList, pnlReport[i]); break;
                    case 9: res = SetReport9Data(repGrp[i], dispModeList, pnlReport[i]); break;
                }
            }

            // The list is shown only when every report was filled.
            if (res)
            {
                ShowReport(bspm.mainPanel);
            }
        }

        #endregion


        #region レポート表示

        /// <summary>
        /// レポート表示
        /// </summary>
        /// <param name="pnl">PanelSc</param>
        protected override void ShowReport(PanelSc pnl)
        {
            // This is ceiling division: (9 + 3 - 1) / 3 = 11 / 3 = 3 rows, so a partly filled last
            // row would still get a row of its own.
            int rowCount = (reportCount + columnCount - 1) / columnCount;
            int repWidth = Dordario.CTM.ServerConsole.Settings.Conf_MainDialog.Default.ReportList_Width;
            // The size test below is inclusive. With 200-pixel tiles and three columns, a main
            // panel exactly 600 wide still counts as too small and scrolls; the panel must exceed
            // the tile grid in both directions before the tiles are stretched.
            int repHeight = Dordario.CTM.ServerConsole.Settings.Conf_MainDialog.Default.ReportList_Height;

            // メイン画面よりサイズオーバーの場合にスクロールバーを出す
            if (pnl.Height <= repHeight * rowCount ||
                pnl.Width <= repWidth * columnCount)
            {
                // Too small for the tiles at their configured size: keep that size and scroll.
                pnl.AutoScroll = true;
            }
            else
            {
                // Larger in both directions: the tiles share the main panel.
                pnl.AutoScroll = false;
                // Integer division drops the remainder: a main panel 905 wide gives tiles 301
                // wide, 903 in total, leaving 2 pixels unused at the right.
                repWidth = pnl.Size.Width / columnCount;
                repHeight = pnl.Size.Height / rowCount;
            }
            // The size comes from the tile size actually used, so in scroll mode the list panel is
            // larger than the main panel and gives it the range to scroll.
            pnlList.Size = new System.Drawing.Size(repWidth * columnCount, repHeight * rowCount);

            // スクロールバーの位置を先頭に戻す
            pnl.AutoScrollPosition = new System.Drawing.Point(0, 0);

            // パネル表示
            pnl.AddControl(pnlList, PanelSc.PosType.FillToTop, null, false);

            // 各レポートの配置とサイズ設定（左上から右へ、3列）
            for (int i = 0; i < reportCount; i++)
            {
                // Tiles fill left to right, then down: i = 5 gives column 5 % 3 = 2 and row 5 / 3
                // = 1, so report 6 sits at (2 × width, 1 × height).
                pnlReport[i].Location = new System.Drawing.Point((i % columnCount) * repWidth, (i / columnCount) * repHeight);
                pnlReport[i].Size = new System.Drawing.Size(repWidth, repHeight);

                // Only the non-null entry of each pair is sized, which relies on the
                // one-kind-per-index rule set up in CreateReportData.
                if (repGrp[i] != null)
                {
                    // レポートサイズ設定
                    repGrp[i].SetGraphSize(repWidth, repHeight);
                }
                if (repTbl[i] != null)
                {
                    // レポートサイズ設定
                    repTbl[i].SetTableSize(repWidth, repHeight);
                }
            }
        }
        #endregion

    }
}
