/*
 * Provides the shared base for dialogs that register, edit and delete managed devices of one of
 * three kinds (Term, Wifi, Enqi), in one of two layouts chosen by scType. In AddOne mode, a tree
 * of devices grouped by usage or by place sits beside an editor panel that subclasses fill. In
 * AddAll mode, a grid backed by the DataTable mdt is saved in one transaction. The constructor
 * only stores the mode; the Load handler reads the caption settings and the current device count,
 * then builds the controls and calls the virtual hooks that subclasses override (most base hooks
 * return false or do nothing). Button clicks are routed by scType to one handler per layout.
 * Shared state ties the steps together: registCount for limits and names, unRegistDevice for the
 * not-yet-saved device node, changeFlg for unsaved edits, and nodeChangeFlg for vetoing a tree
 * selection.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using Dordario.CTM.ServerConsole.Settings;
using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.Server.Context;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// 管理機器のコンフィグトゥダイアログのベースクラスです。
    /// </summary>
    public abstract class _SubDlg_Config2 : _SubDlg
	{
        #region 定数宣言
        /// <summary>末端装置IDを保持するデータテーブルのカラム名</summary>
        protected const string CntNameDevId = "DeviceID";
        /// <summary>末端装置名を保持するデータテーブルのカラム名</summary>
        protected const string CntNameDevName = "DeviceName";
        #endregion

        #region 列挙型宣言

        /// <summary>
        /// コンフィグ管理転送先; リージョンまたは用途
        /// </summary>
        protected enum GroupType
        {
            /// <summary>
            /// Chooses both the master table that fills a group combo column (CTM103 for Usage,
            /// CTM104 for Region) and which caption from mUserInfo becomes that column's header.
            /// </summary>
            Usage, //用途
            Region //リージョン
        }

        /// <summary>
        /// コンフィグの表示方法、Add0neは１件ずつ登録、AddAll はリスト登録
        /// </summary>
        public enum ScreenType
        {
            /// <summary>
            /// List and AllEdit alias AddAll, and Detail and IndividualEdit alias AddOne. They
            /// share the same numeric values, so every switch on scType needs only the two AddOne
            /// and AddAll cases to handle all six names.
            /// </summary>
            AddOne,//1件ずつ登録
            AddAll, //リスト登録
            List = AddAll,
            AllEdit = AddAll,
            Detail = AddOne,
            IndividualEdit = AddOne
        }

        /// <summary>
        /// コンフィグ管理対象
        /// </summary>
        protected enum ManagementType
        {
            /// <summary>
            /// Decides the resource captions, the table counted for limits (CTM201/202/203), the
            /// tree views queried, the log target and the name prefix of new devices. Its integer
            /// value is also handed to SubDlg_Import.
            /// </summary>
            Term,   //端末
            Wifi,    //WIFIアクセスポイント
            Enqi,   //特殊装置
        }
        #endregion

        #region メンバ変数宣言
        /// <summary>ダイアログオープン時のモード</summary>
        protected ScreenType scType;

        /// <summary>左側上段の表示部品群</summary>
        protected BasePanel bspt = null;
        /// <summary>左側下段の表示部品群</summary>
        protected BasePanel bspc = null;
        /// <summary>右側上段の表示部品群</summary>
        protected BasePanel bspr = null;


        #region 1件ずつ登録画面用
        /// <summary>[インポートボタン]</summary>
        protected ButtonSc btnImp;
        /// <summary>[登録ボタン]</summary>
        protected ButtonSc btnAdd;
        /// <summary>[削除ボタン]</summary>
        protected ButtonSc btnDelete;
        /// <summary>[選択ボタン]</summary>
        protected ButtonSc btnSelect;
        /// <summary>[再読み込みボタン]</summary>
        protected ButtonSc btnReload;

        #endregion

        #region リスト登録画面用
        /// <summary>[行追加ボタン]</summary>
        protected ButtonSc btnAddrow;
        /// <summary>[行削除ボタン]</summary>
        protected ButtonSc btnDeleteRow;
        /// <summary>データグリッドビューコントロール</summary>
        protected DataGridViewSc dgvData = null;
        #endregion

        /// <summary>[編集ボタン]</summary>
        protected ButtonSc btnEdit;
        /// <summary>[コピーボタン]</summary>
        protected ButtonSc btnCopy;

        /// <summary>[閉じる]</summary>
        protected ButtonSc btnClose;
        /// <summary>[OK]</summary>
        protected ButtonSc btnOk;
        /// <summary>[キャンセル]</summary>
        protected ButtonSc btnCancel;
        /// <summary>[適用]</summary>
        protected ButtonSc btnApply;
        /// <summary>[コンフィグ管理]コンフィグ管理タイトル</summary>
        private LabelSc lblConfigTitle;
        /// <summary>[コンフィグ管理]コンフィグ管理転送先選択</summary>
        private ComboBoxSc cmbEditDisp = null;
        /// <summary>[コンフィグ管理]リージョンツリー</summary>
        private TreeViewSc treeDeviceList;
        /// <summary>[コンフィグ管理]リージョンツリーの「未登録」ノード情報</summary>
        private TreeNodeSc noGroupNode;
        /// <summary>初期表示の機種ID</summary>
        private int initDeviceID;

        /// <summary>更新者情報</summary>
        protected UserItems mUserInfo = null;

        /// <summary>[コンフィグ管理]ツリー再作成フラグ</summary>
        private bool nodeChangeFlg = true;
        /// <summary>エラープロバイダコントロール</summary>
        protected ErrorProviderSc errorProvider;

        /// <summary>現在の登録数</summary>
        protected int registCount;

        /// <summary>仮登録のノード情報(DBに登録されていないノード)</summary>
        private TreeNodeSc unRegistDevice;
        #endregion

        /// <summary>コンフィグ管理対象</summary>
        protected ManagementType maType;

        ///<summary>リスト登録画面 データテーブル</summary>
        protected DataTable mdt;
        /// <summary>id名ボックス</summary>
        protected TextBoxSc deviceId;

        /// <summary>デバイス名</summary>
        protected TextBoxSc deviceName;

        /// <summary>変更フラグ</summary>
        protected bool changeFlg = false;

        #region プロパティ
        /// <summary>
        /// DB操作結果
        /// </summary>
        public Config2Result Config2Result { get; set; }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sc">ServerConsoleConfigクラス</param>
        /// <param name="title">タイトル</param>
        /// <param name="scType">ExecDialog時の表示方法の選択</param>
        /// <param name="maType">コンフィグ管理対象</param>
        /// <param name="key">選択された端末のid</param>
        protected _SubDlg_Config2(ServerConsoleConfig sc, string title, ScreenType scType, ManagementType maType, int key)
            : base(sc, title, new Size(Conf_SubDlg_Config2.Default.Dialog_Width, Conf_SubDlg_Config2.Default.Dialog_Height), true)
        {
            // The constructor only stores state. Controls are built later in the Load handler,
            // which runs after any derived constructor has finished, so subclasses can set up
            // their own fields before the hooks are called.
            this.scType = scType;
            this.maType = maType;
            // A key of -1 opens AddOne mode with no device selected and the editor disabled. Any
            // other value is selected in the tree and loaded through SetDataOneExist.
            this.initDeviceID = key;

            // Load runs the user-item lookup, the count lookup and the control creation in that
            // order; any failure closes the dialog before it is shown.
            Load += new EventHandler(_SubDlg_Config2_Load);
            registCount = 0;
            this.errorProvider = new ErrorProviderSc();
            this.mdt = new DataTable();

            // This stays Unmodified unless a commit in DataOneAdd, DataOneUpdate, DataOneDelete or
            // SetDataToDbFromDataGridView succeeds. That lets the opener tell whether the database
            // was written.
            Config2Result = Config2Result.Unmodified;
        }
        #endregion

        #region メソッド
        /// <summary>
        /// ダイアログを構築する。表示・操作の分岐は派生先に任せる
        /// </summary>
        /// <param name="configTitleHeight">管理対象を選択するパネルの高さ</param>
        protected void CreateDialogCommon(int configTitleHeight)
        {
            // The grid object is created in both modes, although only the AddAll layout places it
            // on the form.
            dgvData = new DataGridViewSc(false);
            // A value outside the two cases builds nothing; every ScreenType alias equals one of
            // these two values.
            switch (scType)
            {
                case ScreenType.AddOne:
                    CreateDialog_AddOne(configTitleHeight);
                    break;
                case ScreenType.AddAll:
                    CreateDialog_AddAll(configTitleHeight);
                    break;
            }
        }

        /// <summary>
        /// Loadイベントハンドラ
        /// </summary>
        /// <param name="sender">ダイアログ</param>
        /// <param name="e">イベント引数</param>
        protected void _SubDlg_Config2_Load(object sender, EventArgs e)
        {
            // Each step runs only if every earlier one succeeded, and ret carries the first
            // failure through to Close.
            bool ret = true;            
            Cursor cr = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            
            //--------------------
            //更新者情報
            //--------------------
            this.mUserInfo = this.GetUserItems();
            // mUserInfo must be set before CreateDialog, because the combo box items and the group
            // column headers read its UseGroupName and PlaceGroupName.
            if (this.mUserInfo == null)
            {
                ret = false;
            }

            //--------------------
            //登録数管理
            //--------------------
            if (ret)
            {
                // registCount seeds the limit check in CheckRegistCount and the three-digit suffix
                // of new device names in TreeViewAdd. Later adds and deletes keep it current.
                ret = GetRegistCount(out registCount);
            }

            if (ret)
            {
                ret = CreateDialog();
            }

            if (!ret)
            {
                // If GetUserItems or GetRegistCount failed, DailogClosing is not attached yet, so
                // the dialog closes without the unsaved-change prompt.
                Close();
            }
            // The cursor saved on entry is restored whether or not the dialog was closed.
            Cursor.Current = cr;
        }
        /// <summary>
        /// ダイアログ作成
        /// </summary>
        /// <returns>成否</returns>
        protected bool CreateDialog()
        {
            bool ret = true;                       

            // AddOne uses this value as the title height of the upper-left panel that holds the
            // target and display rows; AddAll does not use it.
            CreateDialogCommon(this.TitlePanel_Height * 2);
            
            // Attached once here, so the unsaved-change prompt guards every later Close, including
            // those from the Close, Cancel and OK buttons.
            FormClosing += new FormClosingEventHandler(DailogClosing);
            
            switch (scType)
            {
                case ScreenType.AddAll:
                    //表示の都合上、いったん更新しておく必要がある
                    this.dgvData.Refresh();
                    // Columns must exist before SetDataAllExist fills rows. The base
                    // CreateDataGridViewColumns returns false, which makes Load close the dialog
                    // unless a subclass overrides it.
                    ret = CreateDataGridViewColumns(dgvData);
                    if (ret)
                    {
                        SetDataAllExist(dgvData);
                        // Sorted is wired only after the initial fill, so each later re-sort
                        // re-runs SetFormatDataGridViewComboCell over the reordered rows.
                        this.dgvData.Sorted += new EventHandler(DgvDataSorted);
                    }
                    break;
                case ScreenType.AddOne:
                    //1件登録の場合右側コントロールの生成
                    ret = CreateDialogConfigAddOne();
                    
                    if (ret)
                    {
                        //ツリービューの再表示
                        if (this.initDeviceID == -1)
                        {
                            // Searching for ID 0 finds only the unregistered group nodes, and
                            // their action flag is false, so nothing gets selected. The editor
                            // stays disabled until the user adds or picks a device.
                            this.TreeViewReload(0);
                            bspc.mainPanel.Enabled = false;
                            SetDataOneNew();
                        }
                        else
                        {
                            // This selection happens before the BeforeSelect and NodeMouseClick
                            // handlers are attached below, so the initial selection can never be
                            // vetoed.
                            this.TreeViewReload(this.initDeviceID);
                            SetDataOneExist(this.initDeviceID);
                        }

                        // When NodeMouseClick has set nodeChangeFlg to false, the next
                        // BeforeSelect cancels that selection change and resets the flag to true.
                        this.treeDeviceList.BeforeSelect += new TreeViewCancelEventHandler(TreeView_BeforeSelect);
                        this.treeDeviceList.NodeMouseClick += new TreeNodeMouseClickEventHandler(TreeGroup_NodeMouseClick);
                        
                    }
                    break;
            }
            
            return ret;
        }

        /// <summary>
        /// ダイアログ作製(頻回登録画面用)
        /// </summary>
        /// <param name="configTitleHeight">画面上部のボタン等を置くパネルのサイズ</param>
        private void CreateDialog_AddOne(int configTitleHeight)
        {
            string name = null;
            PanelSc ldsp = null;
            PanelSc rdsp = null;

            // The chosen resource string becomes the label next to the target caption in the upper
            // panel.
            switch (maType)
            {
                case ManagementType.Term:
                    name = Res_SubDlg.TARGET_DEVICE;
                    break;
                case ManagementType.Wifi:
                    name = Res_SubDlg.TARGET_WIFI_AP;
                    break;
                case ManagementType.Enqi:
                    name = Res_SubDlg.TARGET_ENQU;
                    break;
            }
            //メイン画面を左右のパネルに分ける
            CreateSplitContainer(out ldsp, out rdsp,
                Conf_SubDlg_Config2.Default.Splitter_Distance,
                Conf_SubDlg.Default.SplitPanel_MinSize, Conf_SubDlg.Default.SplitPanel_MinSize);

            //左側上段：最上部のボタン等を配置するパネル
            bspt = new BasePanel(configTitleHeight, Conf_BasePanel.Default.ToolPanel_Height);
            //左側下段：ダイアログそのもののタイトル、各ボタンを配置するパネル
            bspc = new BasePanel(Conf_BasePanel.Default.TitlePanel_Height, 0);

            //__________________________________________________
            //管理情報を編集する場合の追加コントロールの定義
            //__________________________________________________
            //左側下段：ダイアログそのもののタイトル、各ボタンを配置するパネル
            ldsp.AddControl(this.bspt, PanelSc.PosType.ExpandBottom);
            // bspt goes into the left pane and bspc into the right. bspc.mainPanel.Enabled then
            // serves as the marker that a device is being edited; Apply, Delete and
            // CheckDataChangeAddOne all test it.
            rdsp.AddControl(this.bspc, PanelSc.PosType.ExpandBottom);

            //Closeボタンの作成
            this.btnClose = new ButtonSc(ButtonName.CLOSE, Res_SubDlg.BTN_CLOSE);
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.Click += new EventHandler(this.BtnClick);
            // With CausesValidation off, Close can be clicked even while the focused editor
            // control holds input that fails validation.
            btnClose.CausesValidation = false;
            pnlMain.AddControl(btnClose, PanelSc.PosType.FreeBottom);

            //Applyボタンの作成
            btnApply = new ButtonSc(ButtonName.APPLY, Res_SubDlg.BTN_APPLY);
            btnApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnApply.Click += new EventHandler(this.BtnClick);
            // ToLeft places Apply beside Close, so Close takes the bottom-right corner and Apply
            // sits to its left.
            pnlMain.AddControl(btnApply, PanelSc.PosType.ToLeft, btnClose);
            // ユーザ権限制御
            this.SetControlEnableForUserAuth(this.btnApply);

            //順番の交換
            CtmCommon.ExchangeTabOrder(this.btnClose, this.btnApply);

            //コンフィグ管理ラベルの作成
            this.ChangeConfitTitle(null);
            // ChangeConfitTitle(null) creates lblConfigTitle on its first call, so it must run
            // before the label can be added to the title panel.
            this.bspc.titlePanel.AddControl(this.lblConfigTitle);

            //管理対象と表示対象ラベルの作製
            LabelSc lbl = new LabelSc(Res_SubDlg.SELECT_TITLE_TARGET);
            lbl.Width = Conf_SubDlg.Default.Target_Title_Label_Width;
            this.bspt.titlePanel.AddControl(lbl, default(PanelSc.PosType), lbl);
            LabelSc ldlbl1 = new LabelSc(name);
            ldlbl1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.bspt.titlePanel.AddControl(ldlbl1, PanelSc.PosType.ToRight, lbl);
            LabelSc drlbl = new LabelSc(Res_SubDlg.SELECT_TITLE_DISPLAY);
            drlbl.Width = Conf_SubDlg.Default.Target_Title_Label_Width;
            // The display caption sits below the target caption, and the combo box is placed to
            // its right.
            this.bspt.titlePanel.AddControl(drlbl, PanelSc.PosType.ToBottom, lbl);
            
            //コンフィグ管理転送先選択コンボボックスの作成
            this.cmbEditDisp = new ComboBoxSc(new string[] { mUserInfo.PlaceGroupName, mUserInfo.UseGroupName });
            // Item 0 is the place caption and item 1 is the usage caption. SetTreeViewData builds
            // the usage tree only when the selected text equals UseGroupName, so if both captions
            // are equal the usage tree is always built.
            cmbEditDisp.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.bspt.titlePanel.AddControl(cmbEditDisp, PanelSc.PosType.ToRight, drlbl, true);
            // Changing the display rebuilds the tree in the other grouping and reselects the
            // device whose ID is in the editor.
            this.cmbEditDisp.SelectedIndexChanged += new EventHandler(CmbGroupSelectedIndexChanged);

            //ツリービューの作成            
            this.CreateTreeView();

            //__________________________________________________
            //左側の定義
            //__________________________________________________
            //[再読み込み]ボタンの作成
            btnReload = new ButtonSc(ButtonName.RELOAD, ResImage.Sc_Toolbar_Reload);
            // Toolbar buttons are chained with ToRight, so they read Reload, Add and Delete from
            // left to right. All of them share BtnClick, which dispatches on the button's Name.
            bspt.toolPanel.AddControl(btnReload);
            this.btnReload.Click += new EventHandler(this.BtnClick);
            AddToolTip(btnReload, Res_ToolTip.RELOAD);

            //[登録]ボタンの作成
            this.btnAdd = new ButtonSc(ButtonName.ADD, ResImage.Sc_Toolbar_Add);
            bspt.toolPanel.AddControl(btnAdd, PanelSc.PosType.ToRight, btnReload);
            this.btnAdd.Click += new EventHandler(this.BtnClick);
            // Add creates or reuses the single unsaved device node; it writes nothing to the
            // database until Apply.
            AddToolTip(btnAdd, Res_ToolTip.DEVICE_ADD);
            
            //[削除]ボタンの作成
            btnDelete = new ButtonSc(ButtonName.DELETE, ResImage.Sc_Toolbar_Delete);
            bspt.toolPanel.AddControl(btnDelete, PanelSc.PosType.ToRight, btnAdd);
            this.btnDelete.Click += new EventHandler(this.BtnClick);
            // Delete acts only while the editor panel is enabled, and it removes whichever device
            // the editor shows.
            AddToolTip(btnDelete, Res_ToolTip.DEVICE_DELETE);
            
        }

        /// <summary>
        /// ダイアログ作成(リスト登録)
        /// </summary>
        /// <param name="configTitleHeight">表示対象を選択するパネルの高さ</param>
        private void CreateDialog_AddAll(int configTitleHeight)
        {
            //インポートボタンの作製
            this.btnImp = new ButtonSc(ButtonName.IMPORT, ResImage.Sc_Toolbar_Import);
            // Every AddAll button shares BtnClick, which routes to BtnClickAddAll by the button's
            // Name.
            this.btnImp.Click += new EventHandler(BtnClick);
            // ユーザ権限制御
            this.SetControlEnableForUserAuth(this.btnImp);
            this.AddToolTip(btnImp, Res_ToolTip.IMPORT);

            //行を追加する場合の行追加ボタンの作製
            this.btnAddrow = new ButtonSc(ButtonName.ADDROW, ResImage.Sc_Toolbar_Add);
            this.btnAddrow.Click += new EventHandler(BtnClick);
            // ユーザ権限制御
            this.SetControlEnableForUserAuth(this.btnAddrow);
            this.AddToolTip(btnAddrow, Res_ToolTip.DEVICE_ADD);

            //行を追加する場合の削除ボタンの作製
            this.btnDeleteRow = new ButtonSc(ButtonName.DELETEROW, ResImage.Sc_Toolbar_Delete);
            // With CausesValidation off, rows can be removed even when the current cell holds
            // input that fails validation.
            this.btnDeleteRow.CausesValidation = false;
            this.btnDeleteRow.Click += new EventHandler(BtnClick);
            // ユーザ権限制御
            this.SetControlEnableForUserAuth(this.btnDeleteRow);
            this.AddToolTip(btnDeleteRow, Res_ToolTip.DEVICE_DELETE);

            // The grid panel gets the main panel's height minus its top frame, inner gap, one
            // button height and bottom frame, leaving one row for OK, Cancel and Apply. For
            // example 500 − 10 − 5 − 25 − 10 gives 450.
            int panelHeight = this.pnlMain.Height
                            - this.pnlMain.marginFrameTop
                            - this.pnlMain.marginInsideY
                            - Conf_ButtonSc.Default.Height
                            - this.pnlMain.marginFrameBottom;

            //ボタン、一覧を配置するパネル
            PanelSc pnl = this.CreateDataGridViewPanel(this.dgvData, panelHeight, new Control[]{this.btnImp, this.btnAddrow, this.btnDeleteRow});
            // The toolbar controls passed with the grid are Import, Add Row and Delete Row, in
            // that order.
            pnlMain.AddControl(pnl, default(PanelSc.PosType), null, true);

            //Applyボタンの作成
            this.btnApply = new ButtonSc(ButtonName.APPLY, Res_SubDlg.BTN_APPLY);
            this.btnApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnApply.Click += new EventHandler(this.BtnClick);
            // Apply is anchored at the bottom right first. Cancel and then OK are added to its
            // left, so the row reads OK, Cancel, Apply.
            pnlMain.AddControl(this.btnApply, PanelSc.PosType.FreeBottom);
            // ユーザ権限制御
            this.SetControlEnableForUserAuth(this.btnApply);
            
            //Cancelボタンの作成
            this.btnCancel = new ButtonSc(ButtonName.CANCEL, Res_SubDlg.BTN_CANCEL);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Click += new EventHandler(this.BtnClick);
            // Cancel skips validation so the dialog can be left while a cell edit is invalid.
            // DailogClosing still asks before pending grid changes are lost.
            this.btnCancel.CausesValidation = false;
            pnlMain.AddControl(btnCancel, PanelSc.PosType.ToLeft, this.btnApply);

            //OKボタンの作成
            this.btnOk = new ButtonSc(ButtonName.OK, Res_SubDlg.BTN_OK);
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Click += new EventHandler(this.BtnClick);
            pnlMain.AddControl(btnOk, PanelSc.PosType.ToLeft, this.btnCancel);
            // ユーザ権限制御
            this.SetControlEnableForUserAuth(this.btnOk);

            //順番の交換
            CtmCommon.ExchangeTabOrder(this.btnApply, this.btnOk);
        }

        /// <summary>
        /// ツリービューの作製
        /// </summary>
        private void CreateTreeView()
        {
            //ツリービューの作成
            this.treeDeviceList = new TreeViewSc();
            // Nodes are picked by selection, not by checkbox. The action flag on each TreeNodeSc
            // tells device nodes (true) from group nodes (false).
            this.treeDeviceList.CheckBoxes = false;
            this.treeDeviceList.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            bspt.mainPanel.AddControl(this.treeDeviceList, PanelSc.PosType.ExpandBottom);
        }

        /// <summary>
        /// ツリービューのBeforeSelectイベントハンドラ
        /// </summary>
        /// <param name="sender">treeDeviceList</param> 
        /// <param name="e">TreeViewCancelEventArgsクラス</param> 
        protected void TreeView_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            //ツリービューからDialogを作成した時、
            //リストボックス2のREGISTを更新する為のフラグ
            if (!nodeChangeFlg)
            {
                // The flag works once: it cancels a single selection change and rearms itself, so
                // the user's following click selects normally.
                nodeChangeFlg = true;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// リージョンツリーをクリックした際の処理
        /// </summary>
        /// <param name="sender">ツリーグループ(treeGroup)</param> 
        /// <param name="e">TreeNodeMouseClickEventArgsクラス</param> 
        protected void TreeGroup_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            //何かしらの操作を行っていた場合には、終了を確認するメッセージを返す
            TreeViewSc treeview = (TreeViewSc)sender;
            bool ret = true;
            TreeNodeSc node = (TreeNodeSc)e.Node;

            //変数宣言            
            int currentDevId = 0;
            int nextDevId = 0;
            
            // Only device nodes react to a click. Clicking a group node leaves the editor and its
            // pending edits untouched.
            if (node.action == true)
            {
                currentDevId = GetCurrentDeviceId();
                // For device nodes, Tag holds the device ID as a boxed int, including 0 for the
                // unsaved device node, so this cast matches how SetTreeViewData and TreeViewAdd
                // fill it.
                nextDevId = (int)node.Tag;
                // Clicking the device already shown in the editor skips the discard prompt.
                if (currentDevId != nextDevId)
                {
                    // CheckDataChangeAddOne returns true when there are unsaved edits, or when
                    // there is no deviceId control (ID -1). In either case the user must confirm
                    // discarding.
                    ret = CheckDataChangeAddOne();
                    if (ret == true)
                    {
                        if (MessageBoxSc.Question(Res_Message.Question_CancelChangeValue) == DialogResult.Yes)
                        {
                            // Discarding also drops the unsaved device node, because its data
                            // exists only in the editor.
                            if (unRegistDevice != null)
                            {
                                unRegistDevice.Remove();
                                unRegistDevice = null;
                            }

                            ret = true;
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else
                    {
                        ret = true;
                    }
                }


                // IDs are read again after the prompt. If they still match, the editor already
                // shows this device and nothing is reloaded.
                if (ret == true)
                {
                    currentDevId = GetCurrentDeviceId();
                    nextDevId = (int)node.Tag;
                    if (currentDevId != nextDevId)
                    {
                        // The clicked device is loaded into the editor through the subclass hook.
                        ret = SetDataOneExist(nextDevId);
                    }
                    else
                    {
                        //ブランクは作らず再描画する
                        return;
                    }
                }
                else
                {
                    // Refusing to discard clears nodeChangeFlg, so BeforeSelect vetoes the next
                    // selection change and the editor keeps its pending edits.
                    nodeChangeFlg = false;
                }
            }
        }

        /// <summary>
        /// ツリーの作成
        /// </summary>
        /// <param name="selecttype">用途グループ名／設置場所グループ名</param> 
        /// <returns>処理成否</returns>
        protected bool SetTreeViewData(string selecttype)
        {
            //変数宣言
            bool ret = true;     
            // A single context serves the master query and every per-group view query, and it is
            // disposed in finally.
            DatabaseContext dbc = null;

            TreeNodeSc parentnode = null;
            TreeNodeSc childnode = null;

            //===============================
            //今まで作成したツリーをクリア
            //===============================
            this.treeDeviceList.Nodes.Clear();

            try
            {
                dbc = new DatabaseContext();

                // Only the configured usage caption selects the usage tree. Any other text,
                // including the place caption, builds the place tree.
                if (selecttype == mUserInfo.UseGroupName)
                {
                    //===============================
                    //用途
                    //===============================
                    List<CTM103> usageList = CTMDBService.GetCTM103(dbc).OrderBy(o => o.UseGroupName).ToList();
                    // A pseudo group with ID 0 is appended after sorting, so the unregistered
                    // group is always the last root node. Devices whose group ID is 0 fall into
                    // it.
                    CTM103 usegroup = new CTM103();
                    usegroup.UseGroupID = 0;
                    usegroup.UseGroupName = Res_SubDlg.NODE_UNREGISTERED;
                    usageList.Add(usegroup);

                    foreach (CTM103 res in usageList)
                    {
                        
                        //親ノードとして追加していく
                        parentnode = new TreeNodeSc(res.UseGroupID.ToString(), res.UseGroupName, false);
                        // Group nodes are named by their ID as text, with the ID in Tag. They pass
                        // false for action, so clicks and the device searches ignore them.
                        parentnode.Tag = res.UseGroupID;

                        //孫ノードはデバイスの登録
                        switch (maType)
                        {
                            case ManagementType.Term:
              
                                // The device view is queried once per group, filtered to that
                                // group's ID and sorted by device name. A tree with G groups
                                // therefore makes G view calls on dbc.
                                foreach (VIEWCTM1031 deviceinfo in CTMDBService.ViewCTM1031(dbc).OrderBy(c => c.DeviceName).Where(o => o.UseGroupID == res.UseGroupID))
                                {
                                    // Device nodes are named by device ID and flagged as action
                                    // nodes, which is what Nodes.Find in TreeViewReload and
                                    // FindTreeNodeForDelete relies on.
                                    childnode = new TreeNodeSc(deviceinfo.DeviceID.ToString(), deviceinfo.DeviceName, true);
                                    childnode.Tag = deviceinfo.DeviceID;

                                    parentnode.Nodes.Add(childnode);
                                }                               
                                break;
                            case ManagementType.Wifi:
                                
                                foreach (VIEWCTM1032 deviceinfo in CTMDBService.ViewCTM1032(dbc).OrderBy(c => c.DeviceName).Where(o => o.UseGroupID == res.UseGroupID))
                                {
                                    childnode = new TreeNodeSc(deviceinfo.DeviceID.ToString(), deviceinfo.DeviceName, true);
                                    childnode.Tag = deviceinfo.DeviceID;

                                    parentnode.Nodes.Add(childnode);
                                }                                
                                break;
                            case ManagementType.Enqi:
                                
                                foreach (VIEWCTM1033 deviceinfo in CTMDBService.ViewCTM1033(dbc).OrderBy(c => c.DeviceName).Where(o => o.UseGroupID == res.UseGroupID))
                                {
                                    childnode = new TreeNodeSc(deviceinfo.DeviceID.ToString(), deviceinfo.DeviceName, true);
                                    childnode.Tag = deviceinfo.DeviceID;

                                    parentnode.Nodes.Add(childnode);
                                }
                                break;
                        }

                        treeDeviceList.Nodes.Add(parentnode);
                    }
                }
                else
                {
                    //===============================
                    //場所
                    //===============================
                    List<CTM104> rigionList = CTMDBService.GetCTM104(dbc).OrderBy(o => o.PlaceGroupName).ToList();
                    // Same pattern as the usage branch, keyed on PlaceGroupID. The ID-0
                    // unregistered place group is appended last.
                    CTM104 regiongroup = new CTM104();
                    regiongroup.PlaceGroupID = 0;
                    regiongroup.PlaceGroupName = Res_SubDlg.NODE_UNREGISTERED;
                    rigionList.Add(regiongroup);

                    foreach (CTM104 res in rigionList)
                    {
                        //親ノードとして追加していく
                        parentnode = new TreeNodeSc(res.PlaceGroupID.ToString(), res.PlaceGroupName, false);
                        parentnode.Tag = res.PlaceGroupID;

                        switch (maType)
                        {
                            case ManagementType.Term:

                                foreach (VIEWCTM1041 deviceinfo in CTMDBService.ViewCTM1041(dbc).OrderBy(c => c.DeviceName).Where(o => o.PlaceGroupID == res.PlaceGroupID))
                                {
                                    childnode = new TreeNodeSc(deviceinfo.DeviceID.ToString(), deviceinfo.DeviceName, true);
                                    childnode.Tag = deviceinfo.DeviceID;

                                    parentnode.Nodes.Add(childnode);
                                }
                                break;
                            case ManagementType.Wifi:

                                foreach (VIEWCTM1042 deviceinfo in CTMDBService.ViewCTM1042(dbc).OrderBy(c => c.DeviceName).Where(o => o.PlaceGroupID == res.PlaceGroupID))
                                {
                                    childnode = new TreeNodeSc(deviceinfo.DeviceID.ToString(), deviceinfo.DeviceName, true);
                                    childnode.Tag = deviceinfo.DeviceID;

                                    parentnode.Nodes.Add(childnode);
                                }
                                break;
                            case ManagementType.Enqi:

                                foreach (VIEWCTM1043 deviceinfo in CTMDBService.ViewCTM1043(dbc).OrderBy(c => c.DeviceName).Where(o => o.PlaceGroupID == res.PlaceGroupID))
                                {
                                    childnode = new TreeNodeSc(deviceinfo.DeviceID.ToString(), deviceinfo.DeviceName, true);
                                    childnode.Tag = deviceinfo.DeviceID;

                                    parentnode.Nodes.Add(childnode);
                                }
                                break;
                        }

                        treeDeviceList.Nodes.Add(parentnode);
                    }
                }
                
                // After either loop, parentnode is the last root added, which is the ID-0
                // unregistered group. TreeViewAdd and TreeViewReload attach the unsaved device
                // node to it. If a query throws first, noGroupNode keeps its previous reference.
                noGroupNode = parentnode;
            }
            catch (Exception e)
            {
                // Read errors are shown and turned into false. Nodes were cleared first, so the
                // tree holds only the groups added before the failure; TreeViewReload continues
                // regardless of the result.
                MessageBoxSc.Error(Res_Message.Error_DbRead, e);
                ret = false;
            }
            finally
            {
                dbc.Dispose();
            }

            return ret;
        }

        /// <summary>
        /// リージョンコンボボックスのSelectedIndexChanged処理
        /// </summary>
        /// <param name="sender">cmbGroup</param> 
        /// <param name="e">SelectedIndexChangedイベント引数</param> 
        private void CmbGroupSelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected caption text is passed on, and SetTreeViewData compares it with
            // UseGroupName to pick the usage or place tree.
            string getText = (String)cmbEditDisp.SelectedItem;
            int currentDeviceId = 0;

            // The editor's device ID is carried across the rebuild so the same device is
            // reselected in the new grouping.
            currentDeviceId = GetCurrentDeviceId();
            TreeViewReload(currentDeviceId, getText);
        }

        /// <summary>
        /// ボタンのクリックイベント
        /// </summary>
        /// <param name="sender">クリックされたボタン</param>
        /// <param name="e">ボタンのクリックイベント引数</param>
        protected void BtnClick(object sender, EventArgs e)
        {
            // Dispatch compares the sender's Name with the ButtonName constants; a button whose
            // Name matches no case does nothing.
            string val = ((ButtonSc)sender).Name;

            switch (scType)
            {
                case ScreenType.AddOne:
                    BtnClidkAddOne(val);
                    break;
                case ScreenType.AddAll:
                    BtnClickAddAll(val);
                    break;
            }
        }
        /// <summary>
        /// ボタンクリック(1件ずつ登録) 
        /// </summary>
        /// <param name="btnName">クリックしたボタンの名前</param>
        private void BtnClidkAddOne(string btnName)
        {
            bool ret = true;
            int currentId = 0;
            
            // 以下の処理中逐一カーソルを矢印状態にする必要がある為、
            // ローカル変数に保存しておく
            Cursor cr = Cursor.Current;
            switch (btnName)
            {
                case ButtonName.CLOSE:
                    // Close raises FormClosing, so DailogClosing may still cancel it when edits
                    // are pending.
                    Close();
                    break;
                case ButtonName.RELOAD:     //再読み込みボタン
                    Cursor.Current = Cursors.WaitCursor;
                    // Reload rebuilds the tree from the database and reselects the editor's
                    // device; the editor contents are not reloaded.
                    currentId = GetCurrentDeviceId();
                    TreeViewReload(currentId);

                    break;
                case ButtonName.ADD:        //登録ボタン
                    Cursor.Current = Cursors.WaitCursor;

                    // Add follows the same discard rule as a tree click: pending edits or an
                    // unsaved device must be confirmed away first.
                    ret = CheckDataChangeAddOne();

                    if (ret)
                    {
                        //未登録ノードを削除するかを判断するメッセージボックスを表示
                        if (MessageBoxSc.Question(_SubDlg.GetErrMessages(53)) == DialogResult.Yes)
                        {
                            if (unRegistDevice != null)
                            {
                                unRegistDevice.Remove();
                                unRegistDevice = null;
                            }
                            ret = true;
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                    else
                    {
                        ret = true;
                    }
                    if (ret)
                    {
                        // TreeViewAdd enables the editor and creates the unsaved node if needed.
                        // Rebuilding with ID 0 then re-attaches that node, named "0", and selects
                        // it, since it is the only action node with that name.
                        TreeViewAdd();
                        this.TreeViewReload(0);
                    }

                    break;
                case ButtonName.APPLY:
                    Cursor.Current = Cursors.WaitCursor;
                    // Apply does nothing while the editor panel is disabled, that is, when no
                    // device is being edited.
                    if (bspc.mainPanel.Enabled == true)
                    {
                        // An unsaved node means the editor holds a new device, so Apply inserts
                        // it. Otherwise Apply updates the device whose ID is in the deviceId box.
                        if (unRegistDevice != null)
                        {                           
                            int getId = 0;
                            ret = this.DataOneAdd(out getId);

                            if (ret == true)
                            {

                                //未登録ノードの削除
                                unRegistDevice.Remove();
                                unRegistDevice = null;

                                //ツリービューの再表示
                                this.TreeViewReload(getId);

                                // After the insert, the tree is rebuilt without the unsaved node,
                                // the new ID is selected, and the saved record is loaded back into
                                // the editor.
                                ret = SetDataOneExist(getId);
                                   
                            }
                        }
                        else
                        {
                            ret = this.DataOneUpdate();
                            if (ret == true)
                            {
                                // changeFlg is cleared only after a successful update. The tree is
                                // then rebuilt so a renamed or regrouped device shows in its new
                                // place.
                                changeFlg = false;
                                currentId = GetCurrentDeviceId();
                                this.TreeViewReload(currentId);
                            }
                        }
                    }
                    break;
                case ButtonName.DELETE:
                    Cursor.Current = Cursors.WaitCursor;
                    if(bspc.mainPanel.Enabled == true)
                    {
                        int getId = 0;
                        // TreeViewDelete asks for confirmation, deletes, and picks the next
                        // device. The tree is then rebuilt around that ID, which is 0 when no
                        // device remains.
                        ret = this.TreeViewDelete(out getId);
                        if (ret == true)
                        {
                            this.TreeViewReload(getId);
                        }
                    }
                    break;
            }
            // The cursor saved before the switch is restored for every button, including those
            // that never changed it.
            Cursor.Current = cr;

        }

        /// <summary>
        /// ボタンクリック(リスト登録)
        /// </summary>
        /// <param name="btnName">クリックしたボタンの名前</param>
        private void BtnClickAddAll(string btnName)
        {
            bool ret = true;
            Cursor cr = Cursor.Current;

            switch (btnName)
            {
                case ButtonName.OK:
                    Cursor.Current = Cursors.WaitCursor;
                    // OK saves and closes only on success; a failed save keeps the dialog open
                    // with the user's edits intact.
                    ret = SetDataToDbFromDataGridView();
                    if (ret)
                    {
                        // After a successful save, mdt has accepted its changes, so DailogClosing
                        // finds nothing pending and closes without asking.
                        Close();
                    }
                    break;
                case ButtonName.CANCEL:
                    // Cancel relies on DailogClosing to ask before pending grid changes are lost.
                    Close();
                    break;
                case ButtonName.APPLY:
                    Cursor.Current = Cursors.WaitCursor;
                    // Apply performs the same transactional save as OK but keeps the dialog open.
                    ret = SetDataToDbFromDataGridView();
                    break;
                case ButtonName.ADDROW:
                    // A row is added only while registCount is below Max_DeviceCount.
                    ret = AddRowDataGridView();
                    break;
                case ButtonName.DELETEROW:
                    DeleteRowDataGridView();
                    break;
                case ButtonName.IMPORT:
                    // The import dialog gets its own grid plus the target grid, the device-name
                    // column name, and ExecAfterImport and CheckTextFormat as callbacks. maType is
                    // passed as its integer value.
                    DataGridViewSc dgvImport = new DataGridViewSc(true);
                    SubDlg_Import importdlg = new SubDlg_Import((int)maType, scConfig, dgvImport, dgvData, CntNameDevName, ExecAfterImport, CheckTextFormat);
                    importdlg.ShowDialog(this); //親のダイアログにつなげる
                    break;
            }

            Cursor.Current = cr;
        }

        /// <summary>
        /// DataGridViewをソートした時のイベント
        /// </summary>
        /// <param name="sender">DataGridViewSc</param> 
        /// <param name="e">イベント引数</param> 
        private void DgvDataSorted(object sender, EventArgs e)
        {
            DataGridViewSc dgv = (DataGridViewSc)sender;

            // The combo-cell hook is re-run over the whole grid after each sort, so cell values
            // are applied again for the new row order.
            SetFormatDataGridViewComboCell(dgv);
        }

        /// <summary>
        /// インポート実施後、strDataTableに含まれないDataGridViewComboCellの値を
        /// 正常な値に置き換える。
        /// （この処理の実施前に、SetFormatDataGridViewComboCell()で値を初期化している。
        /// ※上記初期化処理をしないと、DataGridViewCell値セット時の例外処理内で
        ///  遅い処理を実施するため、フォームの初期表示が遅くなる。
        /// )
        /// </summary>
        /// <param name="dgvData"></param>
        protected virtual bool ExecAfterImport(DataGridView dgvData)
        {
            DataTable dt = null;
            DataGridViewComboBoxCell cell = null;
            string vmember = null;

            
            //値の初期化
            this.SetFormatDataGridViewComboCell(dgvData);

            //戻り値
            //  インポート元でもDataGridViewComboCellと、DataGridViewColumn情報は書き変えているので、
            //  同じ作業を行う。
            //  ※ インポートの処理共通化はしていないので、各画面で修正する必要がある。

            foreach (DataGridViewColumn clm in dgvData.Columns)
            {
                // Only combo columns are repaired, and the exact type comparison skips classes
                // derived from DataGridViewComboBoxColumn.
                if (clm.GetType() == typeof(DataGridViewComboBoxColumn))
                {
                    // 空文字の時は当該列の0番目の値に書き換える
                    for (int i = 0; i < dgvData.Rows.Count; i++)
                    {
                        cell = (DataGridViewComboBoxCell)dgvData[clm.Name, i];
                        // A DBNull cell takes the ValueMember of row 0 of its own DataSource,
                        // which must be a DataTable with at least one row. For group columns built
                        // from CreateDataTableGroup, that row is the unregistered group with KEY
                        // 0.
                        if (cell.Value == System.DBNull.Value)
                        {
                            dt = (DataTable)cell.DataSource;
                            vmember = cell.ValueMember;
                            cell.Value = dt.Rows[0][vmember];
                        }
                    }
                }
            }
            // This base version always reports success once the cells are filled.
            return true;

        }

        #region static methodDataGridViewのカラム作成用関数に用いる静的メソッド
        /// <summary>
        /// DataGridViewComboBoxCell生成用のDataSource作製用値取得依頼
        /// </summary>
        /// <typeparam name="T">型引数</typeparam> 
        /// <param name="list">T型の配列</param> 
        /// <returns>DataTable</returns>    
        protected static DataTable ListToDataTable<T>(T list) where T : System.Collections.IList
        {            
            // T must be a generic list such as List<X>: the table and its columns come from T's
            // first generic argument. A non-generic IList has no generic argument, so indexing [0]
            // throws.
            DataTable dtRet = new DataTable(typeof(T).GetGenericArguments()[0].Name);

            // list からプロパティ名をDataTableのカラム名にコピー
            typeof(T).GetGenericArguments()[0].GetProperties().ToList().
                        ForEach(p => dtRet.Columns.Add(p.Name, p.PropertyType));
            
            // list の各要素からプロパティ値をDataTableの各行にコピー
            foreach (var item in list)
            {
                // Values are read by reflection from each item's runtime type and stored in the
                // column with the same property name. For items of exactly type X, every property
                // has a matching column.
                DataRow row = dtRet.NewRow();
                item.GetType().
                    GetProperties().ToList().
                        ForEach(p => row[p.Name] = p.GetValue(item, null));
                dtRet.Rows.Add(row);
            }
            return dtRet;
        }
        #endregion

        /// <summary>
        /// コンボボックスの選択肢に入れるデータ作製 
        /// </summary>
        /// <param name="cmb">コンボボックスコントロール</param> 
        /// <param name="displaymember">コンボボックスの表示文字列（コンボボックスのカラム名）</param> 
        /// <param name="valuemember">選択された番号（コンボボックスのカラム名）</param> 
        /// <param name="values">選択肢として表示する文字列リスト</param> 
        /// <returns>コンボボックスコントロール</returns>    
        protected static ComboBoxSc MakeDataTable(ComboBoxSc cmb, string displaymember, string valuemember, List<combdata_intkey> values)
        {
            // The displaymember column holds each NAME and the valuemember column each KEY, in
            // list order. For example [(1,"A"),(2,"B")] gives rows A/1 and B/2, and choosing B
            // makes SelectedValue 2.
            DataTable dt = null;
            DataRow dr = null;
            dt = new DataTable();

            cmb.DisplayMember = displaymember;
            cmb.ValueMember = valuemember;
            dt.Columns.Add(displaymember, Type.GetType("System.String"));
            dt.Columns.Add(valuemember, Type.GetType("System.Int32"));
            
            foreach (combdata_intkey v in values)
            {
                dr = dt.NewRow();
                dr[displaymember] = v.NAME;
                dr[valuemember] = v.KEY;
                dt.Rows.Add(dr);
            }

            cmb.DataSource = dt;

            return cmb;
        } 

        /// <summary>
        /// コンボボックスの選択肢に入れるデータ作製 
        /// </summary>
        /// <param name="cmb">コンボボックスコントロール</param> 
        /// <param name="displaymember">コンボボックスの表示文字列（コンボボックスのカラム名）</param> 
        /// <param name="valuemember">選択された番号（コンボボックスのカラム名）</param> 
        /// <param name="values">選択肢として表示する文字列リスト</param> 
        /// <returns>コンボボックスコントロール</returns>    
        protected static ComboBoxSc MakeDataTable(ComboBoxSc cmb, string displaymember, string valuemember, List<combdata_bolkey> values)
        {
            // Same as the int overload except that the value column is Boolean, for two-way
            // choices such as on and off.
            DataTable dt = null;
            DataRow dr = null;
            dt = new DataTable();

            cmb.DisplayMember = displaymember;
            cmb.ValueMember = valuemember;
            dt.Columns.Add(displaymember, Type.GetType("System.String"));
            dt.Columns.Add(valuemember, Type.GetType("System.Boolean"));
            
            foreach (combdata_bolkey v in values)
            {
                dr = dt.NewRow();
                dr[displaymember] = v.NAME;
                dr[valuemember] = v.KEY;
                dt.Rows.Add(dr);
            }

            cmb.DataSource = dt;

            return cmb;
        }

        /// <summary>
        /// コンボボックスの選択肢に入れるデータ作製 
        /// </summary>
        /// <param name="cmb">コンボボックスコントロール</param> 
        /// <param name="displaymember">コンボボックスの表示文字列（コンボボックスのカラム名）</param> 
        /// <param name="valuemember">選択された番号（コンボボックスのカラム名）</param> 
        /// <param name="values">選択肢として表示する文字列リスト</param> 
        /// <returns>コンボボックスコントロール</returns>    
        protected static ComboBoxSc MakeDataTable(ComboBoxSc cmb, string displaymember, string valuemember, List<combdata_strkey> values)
        {
            // Same as the int overload except that the value column is a string, so SelectedValue
            // returns the KEY text.
            DataTable dt = null;
            DataRow dr = null;
            dt = new DataTable();

            cmb.DisplayMember = displaymember;
            cmb.ValueMember = valuemember;
            dt.Columns.Add(displaymember, Type.GetType("System.String"));
            dt.Columns.Add(valuemember, Type.GetType("System.String"));

            foreach (combdata_strkey v in values)
            {
                dr = dt.NewRow();
                dr[displaymember] = v.NAME;
                dr[valuemember] = v.KEY;
                dt.Rows.Add(dr);
            }

            cmb.DataSource = dt;

            return cmb;
        }
        
        /// <summary>
        /// 「リスト登録」画面時にユーザがデータテーブルおよびビューに新規行を追加する時の処理(データベースには追加しない)
        /// </summary>
        /// <returns>処理成否</returns>
        protected bool AddRowDataGridView()	
        {
            bool ret = true;
            DataRow newrow = null;

            //パレットの追加数が制限値を越えている場合、テーブルに行追加をしない
            ret = CheckRegistCount(registCount);
            // For example, with a limit of 100, a registCount of 100 fails and adds nothing. At 99
            // a row is added and the count becomes 100.
            if (ret == true)
            {
                //データテーブルに行追加
                newrow = mdt.NewRow();
                // The new row is in Added state, so CheckDataChangeAddAll reports it and
                // SetDataToDbFromDataGridView passes it to DataAllAdd.
                mdt.Rows.Add(newrow);

                //データグリッドビューの新規行の先頭列を選択
                dgvData.CurrentCell = dgvData.Rows[dgvData.Rows.Count - 1].Cells[0];

                //新規行を先頭列で見えるようにスクロールして、新規行をアクティブ状態に
                dgvData.Rows[dgvData.Rows.Count - 1].Selected = true;
                // The last grid row is selected and focused so the user can type into the new row
                // at once.
                dgvData.Select();

                //登録数のカウントを上げる
                registCount = registCount + 1;
                // SetDataAllNewRow runs after registCount has been raised, on the grid that now
                // contains the new row.
                SetDataAllNewRow(dgvData);
            }
            return ret;
        }
        
        /// <summary>
        /// 「リスト登録」画面時にユーザがデータテーブルおよびビューに行を削除する時の処理
        /// </summary>
        protected void DeleteRowDataGridView()
        {
            //全行選択なし以外の場合には削除処理を行う
            List<int> lit = null;

            // A null list skips deletion entirely.
            lit = dgvData.GetSelectRows();
            if (lit != null)
            {
                // Indices are removed from highest to lowest so earlier removals do not shift the
                // rows still to go. For example, a selection of [1,3] removes 3 first and then 1.
                lit = lit.OrderByDescending(o => o).ToList();

                foreach (int i in lit)
                {
                    dgvData.Rows.RemoveAt(i);
                    // registCount drops by one per removed row, whether the row was new or already
                    // saved. It is not restored if the later save fails.
                    registCount = registCount - 1;
                }
            }

        }

        /// <summary>
        /// 機器登録数を確認し、既定値に達したか判定する
        /// </summary>
        /// <param name="count">現在の登録数</param>
        /// <returns>成功:既定値に達していない　失敗:既定値に達している</returns>
        private bool CheckRegistCount(int count)
        {
            bool ret = true;

            // The test is >=, so registration stops at exactly Max_DeviceCount, and that limit is
            // formatted into the error message.
            if (count >= Conf_SubDlg_Config2.Default.Max_DeviceCount)
            {
                MessageBoxSc.Error(string.Format(_SubDlg.GetErrMessages(52), Conf_SubDlg_Config2.Default.Max_DeviceCount));
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// 管理フラグ［管理する］の登録数が制限値以上なっていないか確認する。
        /// </summary>
        /// <param name="dbc">DBコンテキスト</param>
        /// <returns>成功:制限値以内　失敗:制限値超過</returns>
        protected bool CheckManagementFlgCount(DatabaseContext dbc)
        {
            bool ret = true;
            int registcount = 0;
            // With limitcount 1 and registcount 0 as the starting values, a maType that matches no
            // case passes the check.
            int limitcount = 1;
            bool isExecute = true;

            //管理装置は登録数に関係なく、
            //最大登録件数
            switch (maType)
            {               
                case ManagementType.Term:
                    // For Term, if IsExecute is false the error is shown and ret becomes false.
                    // The count is still read, but the limit comparison is then skipped.
                    isExecute = CTMDBService.IsExecute(dbc);
                    if (isExecute)
                    {
                        // When execution is allowed, a demo installation is capped by the
                        // configured demo limit, and otherwise by the licence count read from the
                        // database.
                        isExecute = CTMDBService.IsDemoVersion(dbc);
                        if (isExecute)
                        {
                            limitcount = Conf_SubDlg_Config2.Default.Max_MngFlgOnCount_TermDemo;
                        }
                        else
                        {
                            limitcount = CTMDBService.GetLicenseCount(dbc);
                        }
                    }
                    else
                    {
                        MessageBoxSc.Error(_SubDlg.GetErrMessages(54));
                        ret = false;
                    }
                    // Counts the rows whose ManagedFlag is true, through the caller's context.
                    registcount = CTMDBService.GetCTM201(dbc, o => o.ManagedFlag == true).Count();
                    break;
                case ManagementType.Wifi:
                    limitcount = Conf_SubDlg_Config2.Default.Max_MngFlgOnCount_Wifi;
                    registcount = CTMDBService.GetCTM202(dbc, o => o.ManagedFlag == true).Count();
                    break;
                case ManagementType.Enqi:
                    limitcount = 1;
                    // Enqi has no limit: 0 against 1 always passes.
                    registcount = 0;
                    break;
            }

            // Only a count above the limit fails, and an equal count passes. For example, a limit
            // of 10 with 10 managed rows passes, but 11 fails.
            if (ret && limitcount < registcount)
            {
                MessageBoxSc.Error(string.Format(_SubDlg.GetErrMessages(55), limitcount));
                ret = false;
            }

            return ret;
         }

        /// <summary>
        /// 管理数を確認し、上限値を超えていないか判定する
        /// </summary>
        /// <returns>成功:上限値に達していない　失敗:上限値に達している</returns>
        protected bool GetRegistCount(out int retCnt)
        {
            // Counts every row of the table that matches maType into retCnt and does not compare
            // it with any limit. It returns false only when the read throws, which leaves retCnt
            // at 0.
            bool ret = true;
            IEnumerable<CTM201> ctm201res = null;
            IEnumerable<CTM202> ctm202res = null;
            IEnumerable<CTM203> ctm203res = null;
            retCnt = 0;

            try
            {
                using (DatabaseContext dbc = new DatabaseContext())
                {
                    switch (maType)
                    {
                        case ManagementType.Term:
                            ctm201res = CTMDBService.GetCTM201(dbc);
                            retCnt = ctm201res.Count();
                            break;
                        case ManagementType.Wifi:
                            ctm202res = CTMDBService.GetCTM202(dbc); ;
                            retCnt = ctm202res.Count();
                            break;
                        case ManagementType.Enqi:
                            ctm203res = CTMDBService.GetCTM203(dbc); ;
                            retCnt = ctm203res.Count();
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBoxSc.Error(Res_Message.Error_DbRead, e);
                ret = false;
            }

            return ret;
        }
        
        /// <summary>
        /// コンフィグ管理ラベルの変更
        /// </summary>
        /// <param name="name">選択されたツリーノードの名前</param>
        protected void ChangeConfitTitle(string name)
        {
            string text = null;

            // Null or empty gives the bare title; otherwise the result is the title, a space and
            // the name.
            if (string.IsNullOrEmpty(name))
            {
                text = Res_SubDlg.CONFIG_TITLE;
            }
            else
            {
                text = Res_SubDlg.CONFIG_TITLE + " " + name;
            }
            // The label is created only on the first call, and later calls change its text. The
            // control already placed in the title panel therefore keeps updating.
            if (this.lblConfigTitle == null)
            {
                this.lblConfigTitle = new LabelSc(text, true);
            }
            else
            {
                lblConfigTitle.Text = text;
            }
        }

        /// <summary>
        /// 各データグリッドビューテキストボックスのカラム作成
        /// </summary>
        /// <param name="name">カラムの名前</param>
        /// <param name="headertext">ヘッダのラベル</param>
        /// <param name="maxlength">入力可能な最大文字数</param>
        /// <returns>DataGridViewTextBoxColumn</returns>
        protected DataGridViewTextBoxColumn CreateDataGridViewTextBoxColumn(string name, string headertext, int maxlength)
        {
            DataGridViewTextBoxColumn ret = new DataGridViewTextBoxColumn();
            ret.Name = name;
            // Name and DataPropertyName match, so the column binds to the DataTable column of that
            // name and can be looked up by it.
            ret.DataPropertyName = name;
            ret.HeaderText = headertext;
            // A maxlength of 0 leaves MaxInputLength at the control's default.
            if (maxlength != 0)
            {
                ret.MaxInputLength = maxlength;
            }
            return ret;
        }

        /// <summary>
        /// 各データグリッドビューカラム作成
        /// </summary>
        /// <param name="name">カラムの名前</param>
        /// <param name="dt">データソース</param>
        /// <param name="gType">リージョン/用途</param>
        /// <returns>DataGridViewComboBoxColumn</returns>
        protected DataGridViewComboBoxColumn CreateDataGridViewComboBoxColumnGroup(string name, DataTable dt, GroupType gType)
        {
            DataGridViewComboBoxColumn ret = new DataGridViewComboBoxColumn();

            // インポート対応のため、DataPropertyNameとcell名を設定しておく
            ret.DataPropertyName = name;
            ret.Name = name;

            ret.DataSource = dt;
            // KEY and VALUE match the columns CreateDataTableGroup builds, so dt is expected to
            // come from that method.
            ret.ValueMember = "KEY";
            ret.DisplayMember = "VALUE";
            // The header shows the configured caption for the grouping instead of a fixed text.
            switch (gType)
            {
                case GroupType.Region:
                    //リージョン
                    ret.HeaderText = this.mUserInfo.PlaceGroupName;
                    break;
                case GroupType.Usage:
                    //用途
                    ret.HeaderText = this.mUserInfo.UseGroupName;
                    break;
            }
            return ret;
        }

        /// <summary>
        /// 更新者情報取得
        /// </summary>
        /// <returns>更新者情報</returns>
        protected UserItems GetUserItems()
        {
            UserItems uritem = new UserItems();

            try
            {
                using (DatabaseContext dbc = new DatabaseContext())
                {
                    // Both sections are read in one query. Keys outside the listed names are
                    // ignored, a missing key leaves its field null, and if a key appears twice the
                    // last row read wins.
                    IEnumerable<CTM101> res = CTMDBService.GetCTM101(dbc, o => o.Section == "CTM_GenericItem" || o.Section == "CTM_Group");
                    foreach (CTM101 popt in res)
                    {
                        switch (popt.Key)
                        {
                            case "GenericItem01":
                                uritem.Useritem1 = popt.Value;
                                break;
                            case "GenericItem02":
                                uritem.Useritem2 = popt.Value;
                                break;
                            case "GenericItem03":
                                uritem.Useritem3 = popt.Value;
                                break;
                            case "GenericItem04":
                                uritem.Useritem4 = popt.Value;
                                break;
                            case "GenericItem05":
                                uritem.Useritem5 = popt.Value;
                                break;
                            case "GenericItem06":
                                uritem.Useritem6 = popt.Value;
                                break;
                            case "GenericItem07":
                                uritem.Useritem7 = popt.Value;
                                break;
                            case "GenericItem08":
                                uritem.Useritem8 = popt.Value;
                                break;
                            case "GenericItem09":
                                uritem.Useritem9 = popt.Value;
                                break;
                            case "GenericItem10":
                                uritem.Useritem10 = popt.Value;
                                break;
                            case "UseGroupName":
                                uritem.UseGroupName = popt.Value;
                                break;
                            case "PlaceGroupName":
                                uritem.PlaceGroupName = popt.Value;
                                break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any read failure yields null, which makes the Load handler close the dialog.
                MessageBoxSc.Error(Res_Message.Error_DbRead, e);
                uritem = null;
            }

            return uritem;
        }

            
        /// <summary>
        /// 用途マスタ、場所マスタからデータテーブルを作る
        /// </summary>
        protected DataTable CreateDataTableGroup(GroupType gType)
        {
            //変数宣言
            DatabaseContext dbc = null;
            DataTable rettable = null;
            DataRow row = null;

            rettable = new DataTable();

            // VALUE holds the display text and KEY the group ID, matching the members
            // CreateDataGridViewComboBoxColumnGroup binds to.
            rettable.Columns.Add(DtColName.VALUE, Type.GetType("System.String"));
            rettable.Columns.Add(DtColName.KEY, Type.GetType("System.Int32"));

            // The unregistered entry with KEY 0 is always row 0, ahead of the sorted masters,
            // which is the entry ExecAfterImport falls back to.
            row = rettable.NewRow();
            row[DtColName.VALUE] = Res_SubDlg.GROUP_UNREGIST;
            row[DtColName.KEY] = 0;
            rettable.Rows.Add(row);

            try
            {
                dbc = new DatabaseContext();

                switch (gType)
                {
                    case GroupType.Usage:

                        //用途
                        IOrderedEnumerable<CTM103> ctm103 = CTMDBService.GetCTM103(dbc).OrderBy(o => o.UseGroupName);

                        foreach (CTM103 mst in ctm103)
                        {
                            row = rettable.NewRow();
                            row[DtColName.VALUE] = mst.UseGroupName;
                            row[DtColName.KEY] = mst.UseGroupID;
                            rettable.Rows.Add(row);
                        }
                        break;
                    case GroupType.Region:

                        //リージョン
                        IOrderedEnumerable<CTM104> ctm104 = CTMDBService.GetCTM104(dbc).OrderBy(o => o.PlaceGroupName);

                        foreach (CTM104 mst in ctm104)
                        {
                            row = rettable.NewRow();
                            row[DtColName.VALUE] = mst.PlaceGroupName;
                            row[DtColName.KEY] = mst.PlaceGroupID;
                            rettable.Rows.Add(row);
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                // On failure the caller gets null, not the partly filled table.
                MessageBoxSc.Error(Res_Message.Error_DbRead, e);
                rettable = null;
            }
            finally
            {
                dbc.Dispose();
            }

            return rettable;
        }

        /// <summary>
        /// 「リスト登録」画面時の変更の有無を確認
        /// </summary>
        /// <returns>成功:変更あり 失敗:変更なし</returns>
        protected bool CheckDataChangeAddAll()
        {
            bool ret = false;
            DataTable dt11 = null;

            try
            {
                // Any added, deleted or modified row in mdt counts as a change. A new row that is
                // added and then removed leaves no Added or Deleted entry, so it is not reported.
                dt11 = this.mdt.GetChanges(DataRowState.Added);
                if (dt11 != null && dt11.Rows.Count != 0)
                {
                    ret = true;
                }

                dt11 = this.mdt.GetChanges(DataRowState.Deleted);
                if (dt11 != null && dt11.Rows.Count != 0)
                {
                    ret = true;
                }

                //単体のUpdateでは意味はないが
                //念のため
                dt11 = this.mdt.GetChanges(DataRowState.Modified);
                if (dt11 != null && dt11.Rows.Count != 0)
                {
                    ret = true;
                }
            }
            catch
            {
                // An exception is treated as no change, so the close proceeds without a prompt.
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// 「1件ずつ登録」画面で表示されている機種IDを取得
        /// </summary>
        /// <returns>機種ID</returns>
        protected int GetCurrentDeviceId()
        {
            // Returns -1 when the deviceId box does not exist (as in AddAll mode), the parsed
            // value when its text is an integer, and 0 for any other text, including an empty box.
            int ret = -1;

            if (deviceId != null)
            {
                if (!int.TryParse(deviceId.Text, out ret))
                {
                    ret = 0;
                }
            }
            return ret;
        }

        /// <summary>
        /// ダイアログ破棄前処理
        /// </summary>
        /// <param name="sender">ダイアログ</param>
        /// <param name="e">イベント引数</param>
        protected void DailogClosing(object sender, FormClosingEventArgs e)
        {
            bool ret = true;

            // Each mode supplies its own pending-change test. Only a true result leads to the
            // question.
            switch (scType)
            {
                case ScreenType.AddAll:
                    ret = CheckDataChangeAddAll();
                    break;
                case ScreenType.AddOne:
                    ret = CheckDataChangeAddOne();
                    break;
            }

            if (ret)
            {
                // Yes lets the close go ahead; any other answer cancels it and keeps the dialog
                // open.
                if (MessageBoxSc.Question(string.Format(_SubDlg.GetErrMessages(36), Environment.NewLine)) != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// ツリービューの再描画し、「1件ずつ登録」の機種の選択に再度焦点を与える
        /// </summary>
        /// <param name="devId">機種ID</param>
        /// <param name="cmbName">リージョンコンボボックス</param>
        protected void TreeViewReload(int devId, string cmbName)
        {
            //検索結果
            TreeNode[] findresult = null;
            //検索パターン
            string findname = null;
            TreeNodeSc selectNode = null;

            //検索パターンをセットする
            findname = devId.ToString();

            //ツリービューの作成
            SetTreeViewData(cmbName);
            
            // The unsaved node exists only in memory, so it is re-attached to the unregistered
            // group after every rebuild. That is how it survives Reload and display switches.
            if (unRegistDevice != null)
            {
                this.noGroupNode.Nodes.Add(unRegistDevice);
            }

            //リストボックスのサーチ
            findresult = treeDeviceList.Nodes.Find(findname, true);

            // Find matches node names, and group nodes are also named by ID, so a device ID equal
            // to a group ID hits the group node too. Only action nodes are kept, and the last
            // match wins.
            if (findresult != null && findresult.Length > 0)
            {
                //機器用途と機器場所が異なるTreeNodeがそれぞれ存在しているので
                //メッセージタイプ＝機器番号のノードを探す
                foreach (TreeNode node in findresult)
                {
                    if (((TreeNodeSc)node).action)
                    {
                        selectNode = (TreeNodeSc)node;
                    }
                }
            }

            // If no device node matches, nothing is selected in the rebuilt tree.
            if (selectNode != null)
            {
                //ノードの選択結果
                this.treeDeviceList.SelectedNode = selectNode;
                this.treeDeviceList.Select();
            }
        }

        /// <summary>
        /// ツリービューの再描画し、「1件ずつ登録」の機種の選択に再度焦点を与える(cmbNameをオーバーロード)
        /// </summary>
        /// <param name="devId">機種ID</param>
        protected void TreeViewReload(int devId)
        {
            // Uses the combo box's current text, so an item must already be selected.
            this.TreeViewReload(devId, this.cmbEditDisp.SelectedItem.ToString());
        }

        /// <summary>
        /// 「1件ずつ登録」入力内容の変更を記録
        /// </summary>
        /// <param name="sender">変更イベント</param>
        /// <param name="e">イベント引数</param>
        protected void ControlChanged(object sender, EventArgs e)
        {
            // Subclasses can attach this to their editor controls' change events.
            // CheckDataChangeAddOne returns the flag while the editor panel is enabled.
            changeFlg = true;
        }

        /// <summary>
        /// ツリービューにデバイスを追加する前のバリデートと仮登録の処理
        /// </summary>
        protected void TreeViewAdd()
        {
            //＜確認事項＞
            //機種IDが０の行が１行だけ見つかる（未登録　機種生成済み時には見つかるとは思わない）
            //→TreeNode.Nodes.Findで検索する

            string name = null;

            //ダイアログ右側のパネルを機種編集可能に
            bspc.mainPanel.Enabled = true;

            // Only one unsaved device exists at a time. A second Add reuses it and only calls
            // SetDataOneNew again; the editor is enabled even when the limit check stops the add.
            if (unRegistDevice == null)
            {
                //デバイス登録数判定（制限値を超えている場合は追加をしない）
                if (!CheckRegistCount(registCount)) return;
                switch (maType)
                {
                    case ManagementType.Term:
                        name = Res_Supervision_Terminal.NEW_DEVICE_NAME;
                        break;
                    case ManagementType.Wifi:
                        name = Res_Supervision_WifiAccessPoint.NEW_DEVICE_NAME;
                        break;
                    case ManagementType.Enqi:
                        name = Res_Supervision_Equipment.NEW_DEVICE_NAME;
                        break;
                }
                // The suffix is registCount + 1 padded to three digits. For example, with 7
                // devices the new name ends in 008.
                name = name + string.Format("{0:D3}", registCount + 1);

                //ノード作り
                unRegistDevice = new TreeNodeSc("0", name, true);
                // Name "0" and Tag 0 mark the unsaved node, so TreeViewReload(0) can find and
                // select it and a click on it passes 0 as the next device ID.
                unRegistDevice.Tag = 0;

                //ルート以外の親には入れられないらしい
                this.noGroupNode.Nodes.Add(unRegistDevice);
            }

            // The editor is switched to new-device input whether or not a node was just created.
            SetDataOneNew();
        }
       
        /// <summary>
        /// 削除後に選択する機種ノードをツリービューから探す
        /// </summary>
        /// <param name="devId">登録を削除する機種ID</param>
        /// <returns>次に選択する機種ノード(見つからない場合はnull)</returns>
        protected TreeNodeSc FindTreeNodeForDelete(int devId)
        {
            //検索パターン
            TreeNode[] findresult = null;
            string findname = null;
            TreeNodeSc candNode = null;

            //検索で探した結果が対象ノードの子になっていた場合に備えて
            //対象ノードの親ノードを検索結果から除くよう検索文字列に取っておく
            string parent = "";

            //検索パターンをセットする
            findname = devId.ToString();

            //リストボックスのサーチ
            findresult = treeDeviceList.Nodes.Find(findname, true);

            // parent records the group name of the matched device node, and the last match wins.
            // When the deleted device was the unsaved node that was already removed, no action
            // node matches and parent stays "".
            if (findresult != null && findresult.Length > 0)
            {
                foreach (TreeNode node in findresult)
                {
                    if (((TreeNodeSc)node).action)
                    {
                        parent = node.Parent.Name;
                    }
                }
            }


            //ツリートップにある「未登録」のノードと、その下にある「未登録」には違いがあること
            //に注意。
            if (candNode == null)
            {
                //機種用途に属する末端装置を1つでも持つグループで、処理対象ではないノードを拾う
                foreach (TreeNode node in treeDeviceList.Nodes)
                {
                    // First choice: another device in the deleted device's own group, meaning the
                    // first child whose name differs from the deleted ID.
                    if (node.Name == parent)
                    {
                        if((node.Nodes != null) && (node.Nodes.Count > 0))
                        {
                            foreach(TreeNode node2 in node.Nodes)
                            {
                                //処理対象でない機種を発見したグループに属する機種を拾う
                                if (node2.Name != findname)
                                {
                                    candNode = node2 as TreeNodeSc;
                                    break;
                                }
                            }
                        }

                    }
                }
            }

            //リストボックスにある未登録以外の
            //末端装置が入っているグループを探す
            if (candNode == null)
            {
                // Fallback: the first non-deleted child of each group, scanning the groups top to
                // bottom. The break leaves only the inner loop, so each later group with a
                // candidate replaces the choice and the result comes from the last such group.
                foreach (TreeNode node in treeDeviceList.Nodes)
                {
                    if ((node.Nodes != null) && (node.Nodes.Count > 0))
                    {
                        foreach (TreeNode node2 in node.Nodes)
                        {
                            if (node2.Name != findname)
                            {
                                candNode = node2 as TreeNodeSc;
                                break;
                            }
                        }
                    }
                }
            }
            // Returns null when every group is empty or holds only the deleted device.
            return candNode;
        }

        /// <summary>
        /// 管理機種削除
        /// </summary>
        /// <param name="nextSelectDevId">次に選択する機種ID</param>
        /// <returns>処理成否</returns>
        private bool TreeViewDelete(out int nextSelectDevId)
        {
            //検索パターン
            bool ret = true;
            int getId = 0;
            TreeNodeSc tnode = null;
            nextSelectDevId = 0;

            // Answering No ends the method without deleting; any other answer proceeds.
            if (MessageBoxSc.Question(_SubDlg.GetErrMessages(59)) == DialogResult.No)
            {
                ret = false;
            }
            else
            {
                //削除対象を選択する前に、ツリー上に仮登録の装置がある場合と
                //一度登録した装置の情報をダイアログ上で編集中の場合では、
                //登録済みの装置削除をした時に求めるべきツリー上の次装置の取得方法が異なる為
                //処理が分岐する。

                //分岐に際し、まずツリー上に現在仮登録の装置があるかを判定するので
                //編集中の機種IDを取得
                getId = GetCurrentDeviceId();

                // An unsaved device is only removed from the tree. A saved one is deleted through
                // DataOneDelete, using the ID shown in the editor.
                if (unRegistDevice != null)
                {
                    //未登録装置の削除
                    unRegistDevice.Remove();
                    unRegistDevice = null;
                }        
                else
                {
                    ret = DataOneDelete(getId);
                }

                if (ret)
                {
                    // The tree has not been rebuilt yet and still holds the deleted device, so
                    // FindTreeNodeForDelete skips it by name.
                    tnode = FindTreeNodeForDelete(getId);

                    if (tnode == null)
                    {
                        // With no device left, the editor is disabled and cleared, and the caller
                        // reloads with ID 0.
                        nextSelectDevId = 0;
                        bspc.mainPanel.Enabled = false;
                        SetDataOneNew();
                    }
                    else
                    {
                        // Node names are device IDs, so parsing the name gives the ID to load and
                        // select.
                        nextSelectDevId = int.Parse(tnode.Name);
                        SetDataOneExist(nextSelectDevId);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// 「リスト登録」画面時にユーザがデータテーブルおよびビューの各項目をデータベースに登録する時の処理
        /// </summary>
        /// <returns>処理成否</returns>
        protected bool SetDataToDbFromDataGridView()
        {
            //変数宣言
            bool ret = true;
            DatabaseContext dbc = null;
            DbTransaction trn = null;

            bool blAdd = false;
            bool blDelete = false;
            bool blUpdate = false;
            bool blThrow = true;
            //入れ替え後に、要素が追加されたrowの内容を戻す為の辞書
            Dictionary<int,string> orgRow = null;

            try
            {
                // The grid's current row can still be in an edit (its values only proposed, the
                // row Unchanged), which GetChanges does not see; that edit is committed first.
                this.BindingContext[mdt].EndCurrentEdit();

                dbc = new DatabaseContext();

                // All adds, deletes and updates, plus the uniqueness and managed-count checks, run
                // inside one transaction, so a failed check rolls back every write.
                trn = dbc.BeginTransaction();
                
                DataTable dt11 = mdt.GetChanges(DataRowState.Added);
                if (dt11 != null && dt11.Rows.Count > 0)
                {
                    // DataAllAdd returns a map from new device ID to device name. After the
                    // commit, this map fills the ID cells of the new grid rows.
                    orgRow = DataAllAdd(dt11.AsEnumerable(), dbc);
                    blAdd = true;
                }

                dt11 = mdt.GetChanges(DataRowState.Deleted);
                if (dt11 != null && dt11.Rows.Count > 0)
                {
                    // RejectChanges on this copy turns its deleted rows back into readable
                    // Unchanged rows, since a deleted row throws on normal column access. mdt
                    // itself is not affected.
                    dt11.RejectChanges();
                    DataAllDelete(dt11.AsEnumerable(), dbc);
                    blDelete = true;
                }

                dt11 = mdt.GetChanges(DataRowState.Modified);
                if (dt11 != null && dt11.Rows.Count > 0)
                {
                    DataAllUpdate(dt11.AsEnumerable(), dbc);
                    blUpdate = true;
                }

                //排他
                if (blAdd || blUpdate)
                {
                    // UniqueCheck runs after the writes, inside the transaction. A save that only
                    // deletes skips both this check and the managed-count check.
                    ret = UniqueCheck(dbc);
                    if (!ret)
                    {
                        //重複エラーメッセージは例外で返さないので
                        blThrow = false;
                        // The hook has already shown its own message, so blThrow is cleared to
                        // suppress the generic write error. The empty exception only routes
                        // control to the rollback.
                        throw new Exception();
                    }
                }

                //管理チェック
                if (blAdd || blUpdate)
                {
                    // The managed-flag limit is checked after the writes, inside the same
                    // transaction, so exceeding it rolls back the whole save.
                    ret = CheckManagementFlgCount(dbc);
                    if (!ret)
                    {
                        //エラーメッセージは例外で返さないので
                        blThrow = false;
                        throw new Exception();
                    }
                }

                trn.Commit();
                
                // The result becomes Modify only after a commit that included at least one change.
                if (blAdd || blDelete || blUpdate)
                {
                    Config2Result = Config2Result.Modify;
                }

            }
            catch (Exception e)                
            {
                // Unexpected errors get the generic write error. Errors raised after a check
                // failed have already shown their own message.
                if (blThrow)
                {
                    MessageBoxSc.Error(Res_Message.Error_DbWrite, e);
                }

                if (trn != null)
                {
                    trn.Rollback();
                }
                ret = false;
            }
            finally
            {
                if (trn != null)
                {
                    // EndTransaction runs whenever a transaction was begun, whether it was
                    // committed or rolled back.
                    dbc.EndTransaction(trn);
                }
                if (trn != null)
                {
                    trn.Dispose();
                }
                if (dbc != null)
                {
                    dbc.Dispose();
                }
            }
            //表示上の辻褄を合わせる
            if (ret)
            {
                // New grid rows still have DBNull IDs, so each one takes the ID that orgRow maps
                // to its device name. Each new name must appear in orgRow; for example, {12:
                // "AP-A"} gives the new row AP-A the ID 12.
                if (blAdd)
                {
                    foreach (DataGridViewRow row2 in this.dgvData.Rows)
                    {
                        // 頭出し後に新規行が追加された時にもエラーが発生するので、
                        // 注意防止に。
                        if (row2.Cells[CntNameDevId].Value == DBNull.Value)
                        {
                            string devName = (string)row2.Cells[CntNameDevName].Value;

                            int devId = orgRow.Where(o => o.Value == devName).Select(o => o.Key).First(); ;
                            row2.Cells[CntNameDevId].Value = devId;
                        }
                    }
                }

                // AcceptChanges marks every row Unchanged, so CheckDataChangeAddAll and the next
                // save see nothing pending.
                this.mdt.AcceptChanges();
                // After AcceptChanges, the combo cells of the grid are set again by the subclass
                // hook.
                SetFormatDataGridViewComboCell(dgvData);
            }
            return ret;
        }

        /// <summary>
        /// 「1件ずつ登録」画面時に、選択された非末端装置を離し、新規登録する時の処理
        /// </summary>
        /// <returns>処理成否</returns>
        protected bool DataOneAdd(out int deviceId)
        {
            bool ret = true;
            LogTarget logtarget = 0;

            DatabaseContext dbc = null;
            DbTransaction trn = null;

            deviceId = 0;

            // maType selects the log target of the entry written after the insert.
            switch (maType)
            {
                case ManagementType.Term:
                    logtarget = LogTarget.Device;
                    break;
                case ManagementType.Wifi:
                    logtarget = LogTarget.AccessPoint;
                    break;
                case ManagementType.Enqi:
                    logtarget = LogTarget.Equipment;
                    break;
            }

            try
            {
                dbc = new DatabaseContext();
                trn = dbc.BeginTransaction();

                // The subclass inserts the row and returns its new ID. The log entry, carrying the
                // editor's name, is written on the same context before the commit, and a false
                // result rolls both back.
                ret = DataOneAddParts(dbc, out deviceId);
                if (ret)
                {
                    scConfig.WriteLog(dbc, LogAction.AddManagement, null, logtarget, deviceId, this.deviceName.Text);
                 
                    trn.Commit();

                    // registCount grows only after a committed insert.
                    registCount = registCount + 1;

                    this.Config2Result = Config2Result.Modify;
                }
                else
                {
                    trn.Rollback();
                }
            }
            catch (Exception e)
            {
                MessageBoxSc.Error(Res_Message.Error_DbWrite, e);
                if (trn != null)
                {
                    trn.Rollback();
                }

                ret = false;
            }
            finally
            {
                if (trn != null)
                {
                    dbc.EndTransaction(trn);
                }
                if (trn != null)
                {
                    trn.Dispose();
                }
                if (dbc != null)
                {
                    dbc.Dispose();
                }
            }

            return ret;
        }

        /// <summary>
        /// 「1件ずつ登録」画面時に、選択された非末端装置を更新する時の処理
        /// </summary>
        /// <returns>処理成否</returns>
        protected bool DataOneUpdate()
        {
            bool ret = true;
            int currentId = 0;
            LogTarget logtarget = 0;

            DatabaseContext dbc = null;
            DbTransaction trn = null;

            switch (maType)
            {
                case ManagementType.Term:
                    logtarget = LogTarget.Device;
                    break;
                case ManagementType.Wifi:
                    logtarget = LogTarget.AccessPoint;
                    break;
                case ManagementType.Enqi:
                    logtarget = LogTarget.Equipment;
                    break;
            }

            try
            {
                dbc = new DatabaseContext();
                trn = dbc.BeginTransaction();

                // The ID box must hold an integer. Otherwise Parse throws here, the write error is
                // shown, and the transaction rolls back.
                currentId = int.Parse(this.deviceId.Text);

                ret = DataOneUpdateParts(dbc, currentId);

                //更新なので、排他関連なし
                if (ret)
                {
                    // The edit is logged with the editor's ID and name before the commit, on the
                    // same context as the update.
                    scConfig.WriteLog(dbc, LogAction.EditManagement, null, logtarget, int.Parse(this.deviceId.Text), this.deviceName.Text);
                    trn.Commit();

                    Config2Result = Config2Result.Modify;

                }
                else
                {
                    trn.Rollback();
                }
            }
            catch (Exception e)
            {
                MessageBoxSc.Error(Res_Message.Error_DbWrite, e);
                if (trn != null)
                {
                    trn.Rollback();
                }

                ret = false;
            }
            finally
            {
                if (trn != null)
                {
                    dbc.EndTransaction(trn);
                }
                if (trn != null)
                {
                    trn.Dispose();
                }
                if (dbc != null)
                {
                    dbc.Dispose();
                }
            }

            return ret;
        }

        /// <summary>
        /// 「1件ずつ登録」画面時に、選択された非末端装置を削除する時の処理
        /// </summary>
        /// <returns>処理成否</returns>
        protected bool DataOneDelete(int deviceid)
        {
            bool ret = true;
            LogTarget logtarget = 0;

            DatabaseContext dbc = null;
            DbTransaction trn = null;

            switch (maType)
            {
                case ManagementType.Term:
                    logtarget = LogTarget.Device;
                    break;
                case ManagementType.Wifi:
                    logtarget = LogTarget.AccessPoint;
                    break;
                case ManagementType.Enqi:
                    logtarget = LogTarget.Equipment;
                    break;
            }

            try
            {
                dbc = new DatabaseContext();
                trn = dbc.BeginTransaction();

                // Deletes the given ID through the subclass, then logs it with the name currently
                // in the editor.
                ret = DataOneDeleteParts(dbc, deviceid);
                if (ret)
                {
                    scConfig.WriteLog(dbc, LogAction.DeleteManagement, null, logtarget, deviceid, this.deviceName.Text);
                    trn.Commit();

                    // registCount falls only after a committed delete.
                    registCount = registCount - 1;

                    Config2Result = Config2Result.Modify;
                }
                else
                {
                    trn.Rollback();
                }
            }
            catch (Exception e)
            {
                MessageBoxSc.Error(Res_Message.Error_DbWrite, e);
                if (trn != null)
                {
                    trn.Rollback();
                }

                ret = false;
            }
            finally
            {
                if (trn != null)
                {
                    dbc.EndTransaction(trn);
                }
                if (trn != null)
                {
                    trn.Dispose();
                }
                if (dbc != null)
                {
                    dbc.Dispose();
                }
            }

            return ret;
        }
       
        /// <summary>
        /// DBから取得した日付型の内容が不正だった場合を判定して、正しい文字列を返す
        /// </summary>
        /// <param name="date">日付</param>
        /// <returns>
        /// date が正しい日付が格納されている場合:Conf_SubDlg_Config2.Default.Date_Format
        /// date が正しい日付が格納されていない場合:Conf_SubDlg_Config2.Default.Defalt_Date
        /// </returns>
        protected string GetDateFormat(string date)
        {
            string setDate = null;
            // Null, empty or unparsable input gives Defalt_Date. Parsable input, read in the
            // current culture, is rewritten with Date_Format.
            if (String.IsNullOrEmpty(date))
            {
                setDate = Conf_SubDlg_Config2.Default.Defalt_Date;
            }
            else
            {
                DateTime dt;

                if (DateTime.TryParse(date, out dt))
                {
                    setDate = dt.ToString(Conf_SubDlg_Config2.Default.Date_Format);
                }
                else
                {
                    setDate = Conf_SubDlg_Config2.Default.Defalt_Date;
                }
            }

            return setDate;
        }

        /// <summary>
        /// 操作終了前のデータチェック
        /// </summary>
        /// <returns>成功:変更あり 失敗:変更なし</returns>
        protected bool CheckDataChangeAddOne()
        {
            bool ret = true;
            int currentDevId = 0;
            currentDevId = GetCurrentDeviceId();

            // -1 (no editor control) counts as changed, so callers prompt. A disabled editor means
            // nothing can be lost; otherwise changeFlg decides.
            if (currentDevId == -1)
            {
                //空の領域だった場合
                ret = true;
            }
            else
            {
                if (!bspc.mainPanel.Enabled)
                {
                    //選択された／新規管理デバイスが無かった場合
                    ret = false;
                }
                else
                {
                    ret = changeFlg;
                }
            }

            return ret;
        }

        /// <summary>
        /// DBNULLデータを空文字へ変換
        /// </summary>
        /// <param name="src">変換元データ</param>
        /// <returns>変換後の文字列</returns>
        protected static string ConvertDataByDbNull(object src)
        {
            // DBNull becomes "". Any other value must be a string or null, or the cast throws.
            return (src == DBNull.Value) ? "" : (string)src;
        }

        /// <summary>
        /// Passed to the import dialog as its per-column text validator; the base accepts every
        /// value.
        /// </summary>
        protected virtual bool CheckTextFormat(string colName, string inputData)
        {
            return true;
        }

        /// <summary>
        /// 「1件ずつ登録」画面用のダイアログ、右側パネルに配置されるコントロール群の作成
        /// </summary>
        /// <returns>成功:作製成功 失敗：作製失敗</returns>
        protected virtual bool CreateDialogConfigAddOne()
        {
            // The base version returns false, which makes CreateDialog fail and the dialog close,
            // so AddOne subclasses must override it.
            return false;
        }

        /// <summary>
        /// リスト登録画面の場合の各コンフィグ情報カラム生成
        /// </summary>
        /// <returns>成功:作製成功　失敗:作製失敗</returns>
        protected virtual bool CreateDataGridViewColumns(DataGridViewSc dgv)
        {
            // The base version returns false, which closes an AddAll dialog on load unless
            // overridden.
            return false;
        }

        /// <summary>
        /// 「リスト登録」画面時の排他チェック
        /// </summary>
        /// <param name="dbc">データベース操作用クラスのインスタンス</param>
        /// <returns>true:排他なし　false　排他あり</returns>
        protected virtual bool UniqueCheck(DatabaseContext dbc)
        {
            // The base version returns false, so SetDataToDbFromDataGridView rolls back any save
            // that adds or updates unless a subclass overrides it.
            return false;
        }

        /// <summary>
        /// 「リスト登録」画面時の、データテーブルから新規登録追加する時の処理 
        /// </summary>
        /// <param name="dt">データテーブル</param>
        /// <param name="cn">DBコンテキスト</param>
        protected virtual Dictionary<int,string> DataAllAdd(IEnumerable<DataRow> dt, DatabaseContext cn)
        {
            // Overrides must return a map from each new device ID to its name, covering every
            // added row, for the ID cells to be filled after the commit.
            return null;
        }

        /// <summary>
        /// 「リスト登録」画面時の、データテーブルから更新登録時は更新する時の処理
        /// </summary>
        /// <param name="dt">データテーブル</param>
        /// <param name="cn">DBコンテキスト</param>
        protected virtual void DataAllUpdate(IEnumerable<DataRow> dt, DatabaseContext cn)
        {
        }

        /// <summary>
        /// 「リスト登録」画面時の、データテーブルから更新登録時は削除する時の処理
        /// </summary>
        /// <param name="dt">データテーブル</param>
        /// <param name="cn">DBコンテキスト</param>
        protected virtual void DataAllDelete(IEnumerable<DataRow> dt, DatabaseContext cn)
        {
        }

        /// <summary>
        /// 「1件ずつ登録」画面時の、登録実施部分
        /// </summary>
        /// <param name="dbc">DBコンテキスト</param>
        /// <param name="deviceId">登録した機種ID</param>
        /// <returns>処理成否</returns>
        protected virtual bool DataOneAddParts(DatabaseContext dbc, out int deviceId)
        {
            deviceId = 0;
            // The base version inserts nothing and fails, so Apply on a new device rolls back.
            return false;
        }

        /// <summary>
        /// 「1件ずつ登録」画面時の、更新実施部分
        /// </summary>
        /// <param name="dbc">DBコンテキスト</param>
        /// <param name="devId">機種ID</param>
        /// <returns>処理成否</returns>
        protected virtual bool DataOneUpdateParts(DatabaseContext dbc, int devId)
        {
            // The base version updates nothing and fails, so Apply on an existing device rolls
            // back and changeFlg stays set.
            return false;
        }

        /// <summary>
        /// 「1件ずつ登録」画面時の、削除実施部分
        /// </summary>
        /// <param name="dbc">DBコンテキスト</param>
        /// <param name="deviceId">機種ID</param>
        /// <returns>処理成否</returns>
        protected virtual bool DataOneDeleteParts(DatabaseContext dbc, int deviceId)
        {
            deviceId = 0;
            // The base version deletes nothing and fails, so TreeViewDelete leaves the tree and
            // registCount unchanged.
            return false;
        }

        /// <summary>
        /// データグリッドビューコンボボックスcellの初期表示値のセット
        /// </summary>
        protected virtual bool SetFormatDataGridViewComboCell(DataGridView dgv)
        {
            //データグリッドビューで用いているコンボボックスセルの初期値取得に
            //ダイアログ作成時間を要するので、作成時に一度だけセットすれば
            //後は変更したいカラムのみセットすればよい。
            return true;
        }

        /// <summary>
        /// 新規「1件ずつ登録」入力画面への画面切り換え
        /// </summary>
        protected virtual void SetDataOneNew()
        {
        }

        /// <summary>
        /// 「１件ずつ登録」操作時に既存機種入力画面への画面切り換え
        /// </summary>
        /// <param name="key">機種ID</param>
        /// <returns>処理成否</returns>
        protected virtual bool SetDataOneExist(int key)
        {
            // The base version loads nothing and returns false.
            return false;
        }

        /// <summary>
        /// 「リスト登録」行追加への、新規行に初期地を追加する処理
        /// </summary>
        /// <param name="ldgv">データグリッドビュー</param>
        protected virtual void SetDataAllNewRow(DataGridViewSc ldgv)
        {
        }

        /// <summary>
        /// 「リスト登録」操作への既設分表示
        /// </summary>
        /// <param name="dgv">データグリッドビュー</param>
        /// <returns>処理成否</returns>
        protected virtual bool SetDataAllExist(DataGridViewSc dgv)
        {
            // The base version shows no rows and returns false; CreateDialog ignores the result.
            return false;
        }

        #endregion

        #region メンバクラスの定義

        /// <summary>
        /// ボタン名称集（他ファイル利用分も含む）
        /// </summary>
        protected static class ButtonName
        {
            /// <summary>
            /// Each constant is compared with the clicked button's Name in BtnClidkAddOne or
            /// BtnClickAddAll. SELECT has no case in either handler.
            /// </summary>
            public const string OK = "OK";
            public const string CANCEL = "CANCEL";
            public const string APPLY = "APPLY";
            public const string IMPORT = "IMPORT";
            public const string ADD = "ADD";
            public const string DELETE = "DELETE";
            public const string SELECT = "SELECT";
            public const string RELOAD = "RELOAD";
            public const string CLOSE = "CLOSE";
            public const string ADDROW = "ADDROW";
            public const string DELETEROW = "DELETEROW";
        }

        /// <summary>
        /// データテーブルのカラム名称集
        /// </summary>
        protected static class DtColName
        {
            /// <summary>
            /// These names match the KEY and VALUE members that
            /// CreateDataGridViewComboBoxColumnGroup binds by literal string.
            /// </summary>
            public const string KEY = "KEY";
            public const string VALUE = "VALUE";
        }


        /// <summary>
        /// コンボボックス生成用構造体 KEY型:int
        /// </summary>
        protected class combdata_intkey
        {
            /// <summary>
            /// MakeDataTable turns KEY into the combo value and NAME into the display text.
            /// </summary>
            public int KEY;
            public string NAME;

            public combdata_intkey() { }

            public combdata_intkey(int key, string name)
            {
                KEY = key;
                NAME = name;
            }
        }

        /// <summary>
        /// コンボボックス生成用構造体 KEY型：bool
        /// </summary>
        protected class combdata_bolkey
        {
            /// <summary>
            /// Same role as combdata_intkey, for two-way choices whose value is a Boolean.
            /// </summary>
            public bool KEY;
            public string NAME;

            public combdata_bolkey() { }

            public combdata_bolkey(bool key, string name)
            {
                KEY = key;
                NAME = name;
            }
        }

        /// <summary>
        /// コンボボックス生成用構造体 KEY型:string
        /// </summary>
        protected class combdata_strkey
        {
            /// <summary>
            /// Same role as combdata_intkey, for choices whose value is text.
            /// </summary>
            public string KEY;
            public string NAME;

            public combdata_strkey() { }

            public combdata_strkey(string key, string name)
            {
                KEY = key;
                NAME = name;
            }
        }
           
        /// <summary>
        /// データベースからユーザ名を取得したものを格納する変数
        /// </summary>
        protected class UserItems
        {
            /// <summary>
            /// GetUserItems fills these from keys GenericItem01 to GenericItem10. A field stays
            /// null when its key is absent.
            /// </summary>
            public string Useritem1;
            public string Useritem2;
            public string Useritem3;
            public string Useritem4;
            public string Useritem5;
            public string Useritem6;
            public string Useritem7;
            public string Useritem8;
            public string Useritem9;
            public string Useritem10;

            /// <summary>
            /// Captions for the usage and place groupings. They serve as the combo box items, the
            /// key that picks the tree, and the group column headers.
            /// </summary>
            public string UseGroupName;
            public string PlaceGroupName;

            public UserItems() { }
        }
        #endregion
    }
}
