/*
 * Builds and shows one of nine individual reports in the console's main panel, choosing which one
 * by this object's Name. CreateReportData, only for the Main screen type, hooks a resize handler
 * on the main panel, creates pnlReport with a config button, and builds either a graph into repGrp
 * or a table into repTbl. SetReportData then fills that same graph or table and, if filling
 * returns true, calls ShowReport, which sizes pnlReport against configured report dimensions and
 * then resizes the graph or table. CreateReportData must therefore run first, since the other two
 * methods use the fields it sets.
 */
#region using

using System;

using c2 = Dordario.CTM.ServerConsole.Properties.Res_MainDlg;
using c3 = CtmScReport;


#endregion


namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// For a given Name only one of repGrp and repTbl is assigned; the other stays null, so every
    /// switch below must keep the same Name grouping.
    /// </summary>
    internal class MainPanel_Report_Individual : _MainPanel_Report
    {

        # region private Parameters.

        /// <summary>パネル</summary>
        private PanelSc pnlReport;
        /// <summary>グラフ</summary>
        private c3.ParentGraph repGrp;
        /// <summary>テーブル</summary>
        private c3.ParentTable repTbl;

        #endregion


        #region Constructor

        /// <summary>コンストラクタ</summary>
        /// <param name="sc">ConfigData</param>
        /// <param name="name">splitName</param>
        /// <param name="sType">SplitType</param>
        /// <param name="splitId">SplitId</param>
        public MainPanel_Report_Individual(ServerConsoleConfig sc, string name, _MainPanel.SplitType sType, int splitId)
            : base(sc, name, sType, splitId, new string[] { c2.REPORT, 
                                                            c2.REPORT_INDIVIDUAL, 
                                                            GetReportText(splitId) })
        {
        }
        #endregion


        #region メイン画面の生成

        /// <summary>メイン画面の生成</summary>
        /// <param name="scType">ScreenType</param>
        protected override void CreateReportData(_MainPanel.ScreenType scType)
        {
            // pnl is only assigned in the Main case; any other screen type creates nothing,
            // leaving pnlReport, repGrp and repTbl unset.
            PanelSc pnl = null;

            switch (scType)
            {
                case _MainPanel.ScreenType.Main:
                    // The resize handler is added each time this case runs, so repeated calls
                    // attach PnlResize more than once.
                    pnl = bspm.mainPanel;

                    // メイン画面サイズ変更時のイベントハンドラを追加
                    pnl.Resize += new EventHandler(PnlResize);

                    // GrapPanelの生成
                    pnlReport = new PanelSc();
                    // pnlReport is placed at the origin with its own scrolling off; scrolling is
                    // switched on the outer panel in ShowReport instead.
                    pnlReport.Name = Name;
                    pnlReport.Location = new System.Drawing.Point(0, 0);
                    pnlReport.AutoScroll = false;

                    // pnlReportに設定ボタン追加
                    SetConfigButton(pnlReport);

                    // Reports 3 and 6 are built as tables into repTbl and all others as graphs
                    // into repGrp; a Name matching no case builds neither.
                    switch (Name)
                    {
                        case "REPORT_INDIVIDUAL_REPORT1":
                            repGrp = CreateReport1Data(0, pnlReport);
                            break;

                        case "REPORT_INDIVIDUAL_REPORT2":
                            repGrp = CreateReport2Data(0, pnlReport);
                            break;

                        case "REPORT_INDIVIDUAL_REPORT3":
                            repTbl = CreateReport3Data(0, pnlReport);
                            break;

                        case "REPORT_INDIVIDUAL_REPORT4":
                            repGrp = CreateReport4Data(0, pnlReport);
                            break;

                        case "REPORT_INDIVIDUAL_REPORT5":
                            repGrp = CreateReport5Data(0, pnlReport);
                            break;

                        case "REPORT_INDIVIDUAL_REPORT6":
                            repTbl = CreateReport6Data(0, pnlReport);
                            break;

                        case "REPORT_INDIVIDUAL_REPORT7":
                            repGrp = CreateReport7Data(0, pnlReport);
                            break;

                        case "REPORT_INDIVIDUAL_REPORT8":
                            repGrp = CreateReport8Data(0, pnlReport);
                            break;

                        case "REPORT_INDIVIDUAL_REPORT9":
                            repGrp = CreateReport9Data(0, pnlReport);
                            break;

                        default:
                            break;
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
            // res starts true, so a Name matching no case still goes on to ShowReport.
            bool res = true;

            switch (Name)
            {
                case "REPORT_INDIVIDUAL_REPORT1":
                    res = SetReport1Data(repGrp, 0, pnlReport);
                    break;

                case "REPORT_INDIVIDUAL_REPORT2":
                    res = SetReport2Data(repGrp, 0, pnlReport);
                    break;

                case "REPORT_INDIVIDUAL_REPORT3":
                    res = SetReport3Data(repTbl, 0, pnlReport);
                    break;

                case "REPORT_INDIVIDUAL_REPORT4":
                    res = SetReport4Data(repGrp, 0, pnlReport);
                    break;

                case "REPORT_INDIVIDUAL_REPORT5":
                    res = SetReport5Data(repGrp, 0, pnlReport);
                    break;

                case "REPORT_INDIVIDUAL_REPORT6":
                    res = SetReport6Data(repTbl, 0, pnlReport);
                    break;

                case "REPORT_INDIVIDUAL_REPORT7":
                    res = SetReport7Data(repGrp, 0, pnlReport);
                    break;

                case "REPORT_INDIVIDUAL_REPORT8":
                    res = SetReport8Data(repGrp, 0, pnlReport);
                    break;

                case "REPORT_INDIVIDUAL_REPORT9":
                    res = SetReport9Data(repGrp, 0, pnlReport);
                    break;

                default:
                    break;
            }

            // When a set method returns false, ShowReport is skipped and pnlReport is not added to
            // the main panel.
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
            // メイン画面よりサイズオーバーの場合にスクロールバーを出す
            if (pnl.Height <= Dordario.CTM.ServerConsole.Settings.Conf_MainDialog.Default.ReportInd_Height ||
                pnl.Width <= Dordario.CTM.ServerConsole.Settings.Conf_MainDialog.Default.ReportInd_Width)
            {
                // The panel is no taller or no wider than the configured report size, so pnlReport
                // keeps that fixed size and the outer panel scrolls; e.g. with a configured
                // 800x600 and a 1000x500 panel, 500 <= 600 selects this branch and pnlReport
                // becomes 800x600.
                pnl.AutoScroll = true;
                pnlReport.Size = new System.Drawing.Size(
                    Dordario.CTM.ServerConsole.Settings.Conf_MainDialog.Default.ReportInd_Width, 
                    Dordario.CTM.ServerConsole.Settings.Conf_MainDialog.Default.ReportInd_Height);
            }
            else
            {
                // Both dimensions exceed the configured size, so pnlReport simply matches the
                // panel; e.g. a 1000x700 panel with a configured 800x600 gives pnlReport 1000x700.
                pnl.AutoScroll = false;
                pnlReport.Size = new System.Drawing.Size(pnl.Size.Width, pnl.Size.Height);
            }

            // スクロールバーの位置を先頭に戻す
            pnl.AutoScrollPosition = new System.Drawing.Point(0, 0);

            // パネル表示
            pnl.AddControl(pnlReport, PanelSc.PosType.FillToTop, null, false);

            // The graph or table is sized after pnlReport has been added and given its final size,
            // using the same Name grouping as CreateReportData.
            switch (Name)
            {
                case "REPORT_INDIVIDUAL_REPORT1":
                case "REPORT_INDIVIDUAL_REPORT2":
                case "REPORT_INDIVIDUAL_REPORT4":
                case "REPORT_INDIVIDUAL_REPORT5":
                case "REPORT_INDIVIDUAL_REPORT7":
                case "REPORT_INDIVIDUAL_REPORT8":
                case "REPORT_INDIVIDUAL_REPORT9":
                    // レポートサイズ設定
                    repGrp.SetGraphSize(pnlReport.Size.Width, pnlReport.Size.Height);
                    break;

                case "REPORT_INDIVIDUAL_REPORT3":
                case "REPORT_INDIVIDUAL_REPORT6":
                    // レポートサイズ設定
                    repTbl.SetTableSize(pnlReport.Size.Width, pnlReport.Size.Height);
                    // A table that needs more height than pnlReport got makes pnlReport grow to
                    // minHeight and is sized again; e.g. height 600 with minHeight 750 gives a
                    // 750-high panel and table, which the outer panel can then scroll if its
                    // AutoScroll was set above.
                    if (repTbl.minHeight > pnlReport.Size.Height)
                    {
                        pnlReport.Size = new System.Drawing.Size(pnlReport.Size.Width, repTbl.minHeight);
                        repTbl.SetTableSize(pnlReport.Size.Width, repTbl.minHeight);
                    }
                    break;

                // A Name matching no case resizes nothing, since neither repGrp nor repTbl was
                // built for it.
                default:
                    break;
            }
        }
        #endregion

    }
}
