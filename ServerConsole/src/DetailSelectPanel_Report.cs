/*
 * Builds the report screen's detail-selection panel as a specialization of _DetailSelectPanel,
 * passing the base a tool panel display type of Nothing. The constructor creates the title, tool
 * and main panels in that fixed order. The main panel loads three node images and then sets up the
 * tree view. The tree data is one list node plus an individual-report parent holding nine child
 * nodes whose Tag values 1 to 9 carry the report number. Each node's image index comes from
 * ImageListNo, which matches the order in which CreateImageList adds images.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// レポート画面で使用する明細選択用Panelクラスです。
    /// </summary>
    class DetailSelectPanel_Report : _DetailSelectPanel
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="scConfig">ServerConsoleで使われている設定ファイルのConfigクラス。</param>
        /// <param name="name">このパネル名前。</param>
        /// <param name="tvSelect">TreeViewの表示内容enum。</param>
        public DetailSelectPanel_Report(ServerConsoleConfig scConfig, string name, _DetailSelectPanel.TreeViewSelect tvSelect)
            : base(scConfig, name, tvSelect, _DetailSelectPanel.ToolPanelDispType.Nothing)
        {
            //各操作の順番に気をつけてください。
            CreateTitlePanel(Properties.Res_MainDlg.REPORT);             // タイトルPanelを生成し、_titlePanelに格納。
            // Runs after the title panel and before the main panel, keeping the order the comment
            // above asks for.
            CreateToolPanel();                        // ToolPanelを生成し、
            CreateMainPanel();                        // 表示されるデータやボタンなど。
        }
        #endregion

        #region protectedメソッド

        /// <summary>
        /// メインのPanel部分のマネージャです。
        /// </summary>
        protected override void CreateMainPanel()
        {
            // Images are added first so the indices named by ImageListNo already hold images when
            // the tree view is set up and nodes refer to them.
            CreateImageList();                      // Image初期化
            CreateTreeView();                       // tvの設定
        }

        /// <summary>
        /// レポート選択用のTreeNodeに入るデータ
        /// </summary>
        /// <returns>常にtrue</returns>
        protected override bool SetDataToTreeNode()
        {
            //　一覧データ
            TreeNodeSc tn_list = new TreeNodeSc("REPORT_LIST", Properties.Res_MainDlg.REPORT_LIST, true,
                                        (int)ImageListNo.List);
            // notSplitNumber marks a node that stands for no single numbered report, unlike the
            // children tagged 1 to 9.
            tn_list.Tag = notSplitNumber;
            tv.Nodes.Add(tn_list);

            //　個別レポート　親
            TreeNodeSc parent = new TreeNodeSc("REPORT_INDIVIDUAL", Properties.Res_MainDlg.REPORT_INDIVIDUAL, false,
                                        (int)ImageListNo.Individual);
            // The parent only groups the nine reports, so it gets notSplitNumber rather than a
            // report number.
            parent.Tag = notSplitNumber;
            tv.Nodes.Add(parent);

            // 個別レポート「レポート1」
            TreeNodeSc child1 = new TreeNodeSc("REPORT_INDIVIDUAL_REPORT1", Properties.Res_MainDlg.REPORT_INDIVIDUAL_REPORT1, true,
                                        (int)ImageListNo.Devide_Report);
            // Each child's Tag equals the number in its resource key, e.g.
            // REPORT_INDIVIDUAL_REPORT1 gets 1; a tenth report would need the next Tag, 10, and a
            // matching resource.
            child1.Tag = 1;
            parent.Nodes.Add(child1);

            // 個別レポート「レポート2」
            TreeNodeSc child2 = new TreeNodeSc("REPORT_INDIVIDUAL_REPORT2", Properties.Res_MainDlg.REPORT_INDIVIDUAL_REPORT2, true,
                                        (int)ImageListNo.Devide_Report);
            child2.Tag = 2;
            parent.Nodes.Add(child2);

            // 個別レポート「レポート3」
            TreeNodeSc child3 = new TreeNodeSc("REPORT_INDIVIDUAL_REPORT3", Properties.Res_MainDlg.REPORT_INDIVIDUAL_REPORT3, true,
                                        (int)ImageListNo.Devide_Report);
            child3.Tag = 3;
            parent.Nodes.Add(child3);

            // 個別レポート「レポート4」
            TreeNodeSc child4 = new TreeNodeSc("REPORT_INDIVIDUAL_REPORT4", Properties.Res_MainDlg.REPORT_INDIVIDUAL_REPORT4, true,
                                        (int)ImageListNo.Devide_Report);
            child4.Tag = 4;
            parent.Nodes.Add(child4);

            // 個別レポート「レポート5」
            TreeNodeSc child5 = new TreeNodeSc("REPORT_INDIVIDUAL_REPORT5", Properties.Res_MainDlg.REPORT_INDIVIDUAL_REPORT5, true,
                                        (int)ImageListNo.Devide_Report);
            child5.Tag = 5;
            parent.Nodes.Add(child5);

            // 個別レポート「レポート6」
            TreeNodeSc child6 = new TreeNodeSc("REPORT_INDIVIDUAL_REPORT6", Properties.Res_MainDlg.REPORT_INDIVIDUAL_REPORT6, true,
                                        (int)ImageListNo.Devide_Report);
            child6.Tag = 6;
            parent.Nodes.Add(child6);

            // 個別レポート「レポート7」
            TreeNodeSc child7 = new TreeNodeSc("REPORT_INDIVIDUAL_REPORT7", Properties.Res_MainDlg.REPORT_INDIVIDUAL_REPORT7, true,
                                        (int)ImageListNo.Devide_Report);
            child7.Tag = 7;
            parent.Nodes.Add(child7);

            // 個別レポート「レポート8」
            TreeNodeSc child8 = new TreeNodeSc("REPORT_INDIVIDUAL_REPORT8", Properties.Res_MainDlg.REPORT_INDIVIDUAL_REPORT8, true,
                                        (int)ImageListNo.Devide_Report);
            child8.Tag = 8;
            parent.Nodes.Add(child8);

            // 個別レポート「レポート9」
            TreeNodeSc child9 = new TreeNodeSc("REPORT_INDIVIDUAL_REPORT9", Properties.Res_MainDlg.REPORT_INDIVIDUAL_REPORT9, true,
                                        (int)ImageListNo.Devide_Report);
            child9.Tag = 9;
            parent.Nodes.Add(child9);

            // No step here can report failure, so the result is true on every call.
            return true;
        }

        /// <summary>
        /// TreeNodeに使われるイメージ
        /// </summary>
        protected override void CreateImageList()
        {
            // Images are added in index order: List is 0, Individual is 1 and Devide_Report is 2.
            // Inserting or reordering an image here would shift these indices, and the nodes would
            // show the wrong pictures unless ImageListNo is changed to match.
            imgList.Images.Add(Properties.ResImage.Sc_DetailSelect_ReportList);          // 一覧
            imgList.Images.Add(Properties.ResImage.Sc_DetailSelect_ReportIndividual);    // 個別
            imgList.Images.Add(Properties.ResImage.Sc_DetailSelect_Devide_Report);       // 個別レポート部分の画像
        }
        #endregion
        #region private enum

        /// <summary>
        /// TreeNodeに使われるイメージの番号の列挙型です。
        /// </summary>
        private enum ImageListNo : int
        {
            /// <summary>一覧</summary>
            List = 0,
            /// <summary>個別</summary>
            Individual = 1,
            /// <summary>分割したときの画像</summary>
            Devide_Report = 2
        }
        #endregion
    }
}
