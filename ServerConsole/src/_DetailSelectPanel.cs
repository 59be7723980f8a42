/*
 * Holds the shared logic for a left-hand selection panel that shows a tree of physical groups,
 * optionally with a combo box for choosing the group type. The constructor builds the base panel;
 * subclasses then call CreateTitlePanel, CreateToolPanel and CreateTreeView and override
 * CreateMainPanel and SetDataToTreeNode to fill the tree. Changing the group type, by user choice
 * or by ChangeCurrentScreen, goes through ChangeCurrentGroup, which clears and rebuilds the main
 * panel and then calls Reload. Reload refreshes the combo box captions from the database and
 * repopulates the tree. Each tree node carries an int in Tag, which the selection searches compare
 * against a split ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dordario.CTM.Server;
using Dordario.CTM.Server.Context;
using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.ServerConsole.Settings;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// 詳細選択子クラス定義
    /// </summary>
    abstract class _DetailSelectPanel : PanelSc
    {
        #region メンバ変数

        public static int notSplitNumber  = -1;
        public static int notGroupNumber = 0;

        //ツールパネル表示enum
        protected enum ToolPanelDispType
        {
            Nothing,            //ツールパネル非表示
            ExceptAccessPoint,   //アクセスポイント以外のツールパネル表示
            All     //すべてのツールパネルを表示
        }

        // ツリービュー選択のイベントハンドラデリゲート
        public delegate void TreeViewSelect(object sender, TreeViewEventArgs e);

        public GroupType currentGroupType;  // グループのタイプ

        /// <summary>
        /// Decides whether a group combo box is built and which group types it offers; also decides
        /// whether the base panel gets a tool row.
        /// </summary>
        ToolPanelDispType dispType = ToolPanelDispType.All;    //ツールパネル表示enum
        /// <summary>
        /// Stays null until CreateTreeView runs; Reload skips the tree while it is null.
        /// </summary>
        protected TreeViewSc tv;       // 詳細選択のツリービューコントロール
        private ServerConsoleConfig scConfig;       // コンソールのコンフィグ
        private TreeViewSelect tvSelect;    // ツリービュー選択のイベントハンドラデリゲート
        private BasePanel bsp;      // 詳細選択のベースパネル
        /// <summary>
        /// Stays null when dispType is Nothing, so every combo-box step is skipped for such panels.
        /// </summary>
        private ComboBoxSc cmbGroup;    // 表示物理グループのコンボボックス
        protected ImageList imgList;      // 詳細選択のツリービューで使用するイメージリスト

        /// <summary>
        /// 物理グループのタイプを表す列挙型
        /// </summary>
        public enum GroupType
        {
            Region,     // 設置場所
            Usage,      // 使用用途
            Accesspoint     //アクセスポイント
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 詳細選択子クラスの初期化
        /// </summary>
        /// <param name="scConfig">サーバーコンソール用コンフィグオブジェクト</param>
        /// <param name="ssName">板設定名（「CORP。10003」のような文字列）</param>
        /// <param name="tvSelect">ツリービュー選択のイベントハンドラ</param>
        /// <param name="dispType">ツールパネル表示タイプ</param>
        protected _DetailSelectPanel(ServerConsoleConfig scConfig, string ssName, TreeViewSelect tvSelect, ToolPanelDispType dispType)
        {
            //メンバ変数初期化
            Name = ssName;
            this.scConfig = scConfig;
            Dock = DockStyle.Fill;
            this.dispType = dispType;

            //拡張ベースパネルの作成（タイトル有りの場合と無しの場合に分ける）
            if (dispType == ToolPanelDispType.Nothing)
            {
                // Passes the title height and a zero second size, the same title/tool order
                // _MainPanel uses, so no tool row is laid out when there is no combo box.
                bsp = new BasePanel(Conf_BasePanel.Default.TitlePanel_Height, 0);
            }
            else
            {
                bsp = new BasePanel();
            }
            AddControl(bsp, PosType.Fill);

            //他のメンバ変数初期化
            imgList = new ImageList();
            // Must be non-null before CreateTreeView, which subscribes its Invoke method to
            // AfterSelect.
            this.tvSelect = tvSelect;

            // 表示する物理グループは設置場所に設定
            currentGroupType = GroupType.Region;
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 最初から再描画する
        /// </summary>
        /// <returns>成否</returns>
        public bool Reload()
        {
            bool result = true;

            //物理グループ表示コンボボックスの名称を表示しなおす
            if (cmbGroup != null)
            {
                // The caption refresh runs first, and a database failure stops the reload before
                // the tree is touched.
                result = ChangeComboBoxName();
                if (!result) { return result; }
            }

            //ツリービューの再描画
            if (tv != null)
            {
                // Nodes are cleared first so that SetDataToTreeNode repopulates an empty tree
                // instead of appending duplicates. The selection is dropped before, since Mono
                // moves it to a neighbour of a removed selected node, which opens that screen.
                tv.SelectedNode = null;
                tv.Nodes.Clear();
                // The result is whatever the subclass override reports; the base implementation
                // returns false.
                result = SetDataToTreeNode();
            }

            return result;
        }

        /// <summary>
        /// 指定したツリーノードを選択する。
        /// </summary>
        /// <param name="groupType">物理グループタイプ</param>
        /// <param name="name">ツリーノード名称</param>
        /// <param name="splitId">分割ID</param>
        /// <returns>成否</returns>
        public bool ChangeCurrentScreen(GroupType groupType, string name, int splitId)
        {
            bool result = true;

            // 表示している物理グループがリストと違っていたら物理グループを変更する
            result = ChangeCurrentGroup(groupType);
            if (!result)
            {
                // A failed rebuild is raised as an exception rather than returned as false; only
                // the search result is returned.
                throw new Exception();
            }

            // ツリービューの選択の変更
            result = SelectNodeReCall(tv.Nodes, name, splitId);
            return result;
        }

        /// <summary>
        /// 削除したノードがツリービューで選択されていたらツリービューの選択を解除する
        /// </summary>
        /// <param name="name">ノード名</param>
        /// <param name="splitId">分割ID</param>
        /// <returns>削除するノードがツリービューで選択されていたらtrue 選択されていなかったらfalse</returns>
        public bool LostTreeNodeSelect(string name, int splitId)
        {
            bool result = false;

            // A node is matched only when both its Name and its int Tag agree, so same-named nodes
            // under different split IDs are told apart.
            if (tv.SelectedNode != null && tv.SelectedNode.Name == name && (int)tv.SelectedNode.Tag == splitId)
            {
                tv.SelectedNode = null;
                result = true;
            }
            return result;
        }

        #region 共通処理

        /// <summary>
        /// タイトルパネルの作成
        /// </summary>
        /// <param name="title">タイトル内容</param>
        protected void CreateTitlePanel(string title)
        {
            LabelSc lbl = null;
            lbl = new LabelSc(title, true);
            bsp.titlePanel.AddControl(lbl, PosType.Left);
        }


        /// <summary>
        /// ツールパネルの作成
        /// </summary>
        protected void CreateToolPanel()
        {
            // Stays null for Nothing, which leaves cmbGroup unset.
            string[] tmpArray = null;

            switch (dispType)
            {
                case ToolPanelDispType.ExceptAccessPoint:
                    // Item order must match the index mapping in SelectionChangeCommitted and
                    // ChangeCurrentGroup: 0 place, 1 use, 2 access point.
                    tmpArray = new string[] { Res_MainDlg.GROUP_REGION, Res_MainDlg.GROUP_USE };
                    break;
                case ToolPanelDispType.All:
                    tmpArray = new string[] { Res_MainDlg.GROUP_REGION, Res_MainDlg.GROUP_USE, Res_MainDlg.GROUP_WIFIACCESSPOINT};
                    break;
                case ToolPanelDispType.Nothing:
                    break;
            }
            if (tmpArray != null)
            {
                cmbGroup = new ComboBoxSc(tmpArray);
                // SelectionChangeCommitted fires only on user changes in WinForms, so the
                // SelectedIndex writes in ChangeCurrentGroup do not re-enter this handler.
                cmbGroup.SelectionChangeCommitted += SelectionChangeCommitted;
                bsp.toolPanel.AddControl(cmbGroup, PosType.Left, null, true);
            }
        }

        /// <summary>
        /// ツリービューの作成
        /// </summary>
        protected void CreateTreeView()
        {
            tv = new TreeViewSc(imgList);
            // Forwards every selection in the tree to the handler supplied at construction, which
            // is how the owner reacts to the chosen node.
            tv.AfterSelect += tvSelect.Invoke;
            bsp.mainPanel.AddControl(tv, PosType.Left, null, false);
            tv.Dock = DockStyle.Fill;
        }

        /// <summary>
        ///  ツリーノードにグループを追加する
        /// </summary>
        /// <param name="tnParent">親ノード</param>
        /// <param name="imgNumberGroup">グループのノードのイメージ番号</param>
        /// <param name="imgNumberNoGroup">グループなしのノードのイメージ番号</param>
        /// <param name="groupList">ノードに表示するグループリストのリスト</param>
        protected void AddTreeNodeGroup(TreeNodeSc tnParent, int imgNumberGroup, int imgNumberNoGroup, List<KeyValuePair<int,string>> groupList)
        {
            TreeNodeSc tn = null;

            // Nodes are added in list order, so the ordering from GetGroupList (sorted names, then
            // the key-0 entry) is the display order.
            for (int i = 0; i < groupList.Count; i++)
            {
                KeyValuePair<int, string> kvp = groupList[i];
                // Key 0 marks the no-group entry; for example, a list of (5,"A"),(0,NOGROUP) gives
                // node "A" imgNumberGroup and the last node imgNumberNoGroup.
                if (kvp.Key != 0)
                {
                    tn = new TreeNodeSc(tnParent.Name, groupList[i].Value, true, imgNumberGroup);
                }
                else
                {
                    // グループなしの場合区別できるようにイメージ番号を変える
                    tn = new TreeNodeSc(tnParent.Name, groupList[i].Value, true, imgNumberNoGroup);
                }

                //ノードにグループIDかタグとして渡す
                tn.Tag = groupList[i].Key;
                tnParent.Nodes.Add(tn);
            }
        }

        /// <summary>
        /// コンボボックスの選択が変わったら呼ばれるメソッド
        /// コンボボックスで選ばれた物理グループでツリービューを再描画する
        /// </summary>
        private void SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBoxSc cmb = (ComboBoxSc)sender;
            GroupType type = GroupType.Region;
            // An index outside 0 to 2 leaves the default Region.
            switch (cmb.SelectedIndex)
            {
                case 0:
                    type = GroupType.Region;
                    break;
                case 1:
                    type = GroupType.Usage;
                    break;
                case 2:
                    type = GroupType.Accesspoint;
                    break;
            }
            // The success flag is discarded here; a failure has already shown its own error box.
            ChangeCurrentGroup(type);
        }

        /// <summary>
        /// 物理グループリストをデータベースから取得する
        /// </summary>
        /// <param name="type">取得するグループリストのタイプ</param>
        /// <returns>物理グループリスト</returns>
        protected List<KeyValuePair<int,string>> GetGroupList(GroupType type)
        {
            List<KeyValuePair<int,string>> grouplList = new List<KeyValuePair<int,string>>();
            try
            {
                //ツリービューのグループを取得する
                using (DatabaseContext dbContext = new DatabaseContext())
                {
                    // Region and Usage lists get a trailing key-0 no-group entry after the
                    // name-sorted rows; the access point list holds only managed devices sorted by
                    // name and has no such entry.
                    switch (type)
                    {
                        case GroupType.Region:
                            IEnumerable<CTM104> c104List = CTMDBService.GetCTM104(dbContext, null).OrderBy(o => o.PlaceGroupName);
                            foreach (CTM104 c104 in c104List)
                            {
                                grouplList.Add(new KeyValuePair<int,string>( c104.PlaceGroupID, c104.PlaceGroupName));
                            }
                            grouplList.Add(new KeyValuePair<int,string>( 0, Res_MainDlg.NOGROUP));
                            break;
                        case GroupType.Usage:
                            IEnumerable<CTM103> c103List = CTMDBService.GetCTM103(dbContext, null).OrderBy(o => o.UseGroupName);
                            foreach (CTM103 c103 in c103List)
                            {
                                grouplList.Add(new KeyValuePair<int,string>(c103.UseGroupID, c103.UseGroupName));
                            }
                            grouplList.Add(new KeyValuePair<int,string>(0, Res_MainDlg.NOGROUP));
                            break;
                        case GroupType.Accesspoint:
                            IEnumerable<CTM202> c202List = CTMDBService.GetCTM202(dbContext, o => (o.ManagedFlag == true)).OrderBy(o => o.DeviceName);
                            foreach (CTM202 c202 in c202List)
                            {
                                grouplList.Add(new KeyValuePair<int, string>(c202.DeviceID, c202.DeviceName));
                            }
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBoxSc.Error(Res_Message.Error_DbRead, e);
                // Returns null, not an empty list, after a read error, so callers must check for
                // null.
                grouplList = null;
            }
            return grouplList;
        }

        /// <summary>
        /// 物理グループを表示するコンボボックスの名前をDBから取得して表示させる。
        /// </summary>
        /// <returns>成否</returns>
        private bool ChangeComboBoxName()
        {
            bool result = true;
            try
            {
                //　物理グループ表示のコンボボックスの名称をコンソール共有設定から取得して表示させる
                using (DatabaseContext dbContext = new DatabaseContext())
                {
                    List<SystemSetting> listSysSetting;
                    listSysSetting = CTMDBService.GetSystemSetting(dbContext, "CTM_Group");
                    // First throws when the key is absent; the catch turns that into an error box
                    // and a false result, leaving items 0 and 1 as they were up to that point.
                    cmbGroup.Items[0] = listSysSetting.Where(o => o.Key == "PlaceGroupName").First().Value;
                    cmbGroup.Items[1] = listSysSetting.Where(o => o.Key == "UseGroupName").First().Value;
                }
            }
            catch (Exception e)
            {
                MessageBoxSc.Error(Res_Message.Error_DbRead, e);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// 現在表示している物理グループを変更する。
        /// </summary>
        /// <param name="groupType">変更するタイプ</param>
        /// <returns>成否</returns>
        private bool ChangeCurrentGroup(GroupType groupType)
        {
            bool result = true;

            // 表示する物理グループのタイプを保持させる
            currentGroupType = groupType;

            //コンボボックスがあれば、選択された物理グループを表示させる
            if (cmbGroup != null)
            {
                switch (groupType)
                {
                    case GroupType.Region:
                        cmbGroup.SelectedIndex = 0;
                        break;
                    case GroupType.Usage:
                        cmbGroup.SelectedIndex = 1;
                        break;
                    case GroupType.Accesspoint:
                        cmbGroup.SelectedIndex = 2;
                        break;
                }
            }

            // ツリービューを再生成する
            bsp.mainPanel.Controls.Clear();
            CreateMainPanel();

            //ツリービュー再描画
            result = Reload();

            return result;
        }

        /// <summary>
        /// 再帰呼び出し用の詳細選択ツリービューのノードを選択するメソッド
        /// </summary>
        /// <param name="tnList">ツリーノードリスト</param>
        /// <param name="name">検索するノード名称</param>
        /// <param name="splitId">分割タイプ</param>
        /// <returns>成否</returns>
        private bool SelectNodeReCall(TreeNodeCollection tnList, string name, int splitId)
        {
            // Depth-first search: each node is checked before its children, and the first match
            // wins.
            bool result = false;
            foreach (TreeNodeSc tn in tnList)
            {
                // After a match inside a child subtree, the remaining siblings are skipped by this
                // guard.
                if (!result)
                {
                    // ツリービューで選択されているのが該当物理グループならば選択状態にしてループを抜ける
                    if ((name == tn.Name) && (splitId == (int)tn.Tag))
                    {
                        //ツリービューの選択の変更
                        tv.SelectedNode = tn;
                        // Focus is set so the new selection is visibly highlighted in the tree.
                        tv.Focus();
                        result = true;
                        break;
                    }
                    // ツリービューで選択されているのが該当物理グループでないので子ノードで再帰する
                    result = SelectNodeReCall(tn.Nodes, name, splitId);
                }
            }
            return result;
        }
        #endregion


        #region オーバーライド可能メソッド

        /// <summary>
        /// メインパネルを生成する
        /// </summary>
        protected virtual void CreateMainPanel()
        {
            // Base does nothing; the override must rebuild the main panel content, since
            // ChangeCurrentGroup has just cleared it.
            return;
        }

        /// <summary>
        /// ツリービューで使用するイメージリストの作成
        /// </summary>
        protected virtual void CreateImageList()
        {
            return;
        }

        /// <summary>
        /// ツリービューのノードをコントロールに再描画する
        /// </summary>
        /// <returns>成否</returns>
        protected virtual bool SetDataToTreeNode()
        {
            // Returning false makes Reload report failure unless a subclass overrides this.
            return false;
        }
        #endregion
        #endregion
    }
}
