/*
 * Abstract base for the task and rule settings dialogs: a target-selection tree on the left, the
 * settings on the right, and mode-dependent buttons at the bottom. Derived classes supply
 * Config1LoadMain and may override the virtual hooks OnTargetTreeViewUpdated,
 * PostTargetSelectChanged, OnClick_OK and OnClick_Copy. Config1Load runs that load as the Load
 * handler and then makes sure the tree is built. UpdateTargetTree fills the tree from the database
 * according to targetType and rebuilds it whenever the target combo box changes. Each button sets
 * Config1Result before closing, so the caller reads that value to decide what to do next.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dordario.CTM.ServerConsole.Settings;
using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.Server.Context;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// タスク・ルール設定ダイアログのベースクラスです。
    /// 左側：対象（グループ・端末等）の選択ツリー、右側：設定内容、下部：ボタン
    /// </summary>
    public abstract class _SubDlg_Config1 : _SubDlg
    {
        #region 列挙型宣言

        /// <summary>
        /// 画面モード（新規、編集、詳細表示）。同じ意味の別名は同じ値です。
        /// </summary>
        public enum ScreenType
        {
            /// <summary>新規登録</summary>
            New = 0,
            /// <summary>
            /// Aliases share the numeric value, so a comparison with ScreenType.Detail also holds
            /// for View, Read and the other detail aliases.
            /// </summary>
            Add = New,
            /// <summary>編集</summary>
            Edit = 1,
            Modify = Edit,
            Update = Edit,
            /// <summary>詳細表示（参照のみ）</summary>
            Detail = 2,
            Read = Detail,
            View = Detail,
            Reference = Detail,
            ReferenceOnly = Detail,
        }

        /// <summary>
        /// ダイアログの種類
        /// </summary>
        protected enum DialogType
        {
            SendMail_Rule,
            Task_RecvData,
            Task_RecvLog,
            Task_SendData,
            Task_SendMessage,
            Task_SendPackage,
            Task_SendTerminalConfig,
        }

        /// <summary>
        /// 対象の種類（対象選択コンボボックスの項目順）
        /// </summary>
        protected enum TargetType
        {
            /// <summary>
            /// These values equal the comboTarget item indexes set in CreateDialogCommon;
            /// ComboTargetSelectedIndexChanged casts the index directly, so both orders must stay
            /// in step.
            /// </summary>
            Device = 0,
            AP = 1,
            Task = 2,
            DataBase = 3,
        }

        #endregion

        #region 内部クラス

        /// <summary>
        /// 対象ツリーのノード情報（TreeNode.Tag）
        /// </summary>
        protected class TargetNodeInfo
        {
            /// <summary>ノードの種類</summary>
            public enum NodeType
            {
                Group,
                Device,
            }

            /// <summary>ID（グループID、端末ID、タスクID）</summary>
            public int ID;

            /// <summary>ノードの種類</summary>
            public NodeType Type;

            /// <summary>
            /// For a task target the ID holds the task ID, while the type is Device.
            /// </summary>
            public TargetNodeInfo(int id, NodeType type)
            {
                this.ID = id;
                this.Type = type;
            }
        }

        /// <summary>
        /// コンボボックスの項目（表示文字列と値）
        /// </summary>
        protected class combdata
        {
            public string Display { get; private set; }
            public int intValue { get; private set; }

            /// <summary>
            /// Pairs a display string with an int value; both are set only here.
            /// </summary>
            public combdata(string display, int value)
            {
                this.Display = display;
                this.intValue = value;
            }
        }

        /// <summary>
        /// ボタン名
        /// </summary>
        private static class Config1ButtonName
        {
            /// <summary>
            /// Used as the button Name; ButtonClick dispatches on these strings.
            /// </summary>
            public const string OK = "CONFIG1_OK";
            public const string CANCEL = "CONFIG1_CANCEL";
            public const string EDIT = "CONFIG1_EDIT";
            public const string COPY = "CONFIG1_COPY";
            public const string CLOSE = "CONFIG1_CLOSE";
        }

        #endregion

        #region メンバ変数

        /// <summary>画面モード</summary>
        protected ScreenType scType;
        /// <summary>対象データのID</summary>
        protected int identification;
        /// <summary>詳細表示時の対象一覧</summary>
        protected DataGridViewSc dgvTarget;
        /// <summary>左側（対象選択）のパネル</summary>
        protected BasePanel bspt;
        /// <summary>右側（設定内容）のパネル</summary>
        protected BasePanel bspc;
        /// <summary>true:閉じる時に変更の確認を行う</summary>
        protected bool flagConfirmExit;
        /// <summary>ダイアログの種類</summary>
        protected DialogType dialogType;
        /// <summary>対象の種類</summary>
        protected TargetType targetType;
        /// <summary>対象選択コンボボックス（メール送信ルールのみ）</summary>
        protected ComboBoxSc comboTarget;
        /// <summary>対象選択ツリー</summary>
        protected TreeViewSc TreeGroup;
        /// <summary>入力エラー表示</summary>
        protected ErrorProviderSc errorProvider;

        /// <summary>対象ツリーを作成済みか</summary>
        private bool treeCreated;

        #endregion

        #region プロパティ

        /// <summary>
        /// ダイアログを閉じた時の結果（呼出し元が次の処理を判断する）
        /// </summary>
        public Config1Result Config1Result { get; set; }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sc">ServerConsoleConfigクラス</param>
        /// <param name="title">タイトル</param>
        /// <param name="scType">画面モード</param>
        /// <param name="dgvr">詳細表示時の対象一覧</param>
        /// <param name="id">対象データのID（0:なし）</param>
        protected _SubDlg_Config1(ServerConsoleConfig sc, string title, ScreenType scType, DataGridViewSc dgvr, int id = 0)
            : base(sc, title, new Size(Conf_SubDlg_Config1.Default.Dialog_Width, Conf_SubDlg_Config1.Default.Dialog_Height), true)
        {
            this.scType = scType;
            this.dgvTarget = dgvr;
            this.identification = id;
            // One error provider serves every Validating handler below; each handler clears its
            // control's icon with an empty string when the check passes.
            this.errorProvider = new ErrorProviderSc();
            // Closing with the window's close box counts as Cancel.
            this.Config1Result = Config1Result.Cancel;
        }

        #endregion

        #region ロード処理

        /// <summary>
        /// 各ダイアログ固有のロード処理（画面作成とデータ読込み）
        /// </summary>
        /// <returns>true:成功</returns>
        protected abstract bool Config1LoadMain();

        /// <summary>
        /// Loadイベントハンドラ
        /// </summary>
        protected void Config1Load(object sender, EventArgs e)
        {
            // The wait cursor covers the derived load and the tree build, and is restored before
            // any close.
            Cursor cr = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            bool ret = this.Config1LoadMain();
            if (ret)
            {
                // In new mode with the combo still unselected, choosing index 0 (Device) fires
                // ComboTargetSelectedIndexChanged, which builds the tree and runs both hooks.
                if (this.comboTarget != null && this.scType == ScreenType.New && this.comboTarget.SelectedIndex < 0)
                {
                    // Selecting the first target builds the tree through the change handler.
                    this.comboTarget.SelectedIndex = 0;
                }
                else if (!this.treeCreated)
                {
                    // Otherwise the tree is built here once, with the current targetType, unless
                    // CreateDialogCommon or a combo change has already built it.
                    this.UpdateTargetTree();
                    this.OnTargetTreeViewUpdated();
                }
            }
            Cursor.Current = cr;

            // A failed load closes at once with Close as the result; flagConfirmExit is cleared
            // first, so no change confirmation applies.
            if (!ret)
            {
                this.Config1Result = Config1Result.Close;
                this.flagConfirmExit = false;
                this.Close();
            }
        }

        #endregion

        #region 画面作成

        /// <summary>
        /// 共通部分（対象選択、設定パネル、ボタン）を作成します。
        /// </summary>
        /// <param name="topHeight">対象選択パネル上部の高さ</param>
        protected void CreateDialogCommon(int topHeight)
        {
            PanelSc left;
            PanelSc right;
            int distance;

            // ボタン
            if (this.scType == ScreenType.Detail)
            {
                // Detail mode puts Close at the bottom right, then Copy and Edit to its left, in
                // that order.
                ButtonSc btnClose = this.CreateButton(Config1ButtonName.CLOSE, Res_SubDlg.BTN_CLOSE);
                this.pnlMain.AddControl(btnClose, PanelSc.PosType.BottomRight);
                ButtonSc btnCopy = this.CreateButton(Config1ButtonName.COPY, Res_SubDlg.BTN_COPY);
                this.pnlMain.AddControl(btnCopy, PanelSc.PosType.Left, btnClose);
                ButtonSc btnEdit = this.CreateButton(Config1ButtonName.EDIT, Res_SubDlg.BTN_EDIT);
                this.pnlMain.AddControl(btnEdit, PanelSc.PosType.Left, btnCopy);
                this.SetControlEnableForUserAuth(btnCopy);
                this.SetControlEnableForUserAuth(btnEdit);
                // Pressing Esc clicks Close through CancelButton.
                this.CancelButton = btnClose;
                distance = Conf_SubDlg_Config1.Default.Splitter_Distance_Detail;
            }
            else
            {
                ButtonSc btnCancel = this.CreateButton(Config1ButtonName.CANCEL, Res_SubDlg.BTN_CANCEL);
                // Clicking Cancel does not run the Validating handler of the focused field, so a
                // field in error cannot block it.
                btnCancel.CausesValidation = false;
                this.pnlMain.AddControl(btnCancel, PanelSc.PosType.BottomRight);
                ButtonSc btnOk = this.CreateButton(Config1ButtonName.OK, Res_SubDlg.BTN_OK);
                this.pnlMain.AddControl(btnOk, PanelSc.PosType.Left, btnCancel);
                // Only OK needs admin rights; Cancel stays usable for everyone.
                this.SetControlEnableForUserAuth(btnOk);
                CtmCommon.ExchangeTabOrder(btnCancel, btnOk);
                // Each mode has its own configured splitter position: detail, edit, or the default
                // for new.
                distance = (this.scType == ScreenType.Edit) ? Conf_SubDlg_Config1.Default.Splitter_Distance_Edit : Conf_SubDlg_Config1.Default.Splitter_Distance;
            }

            this.CreateSplitContainer(out left, out right, distance, Conf_SubDlg.Default.SplitPanel_MinSize, Conf_SubDlg.Default.SplitPanel_MinSize);

            // 左側：対象選択
            this.bspt = new BasePanel(topHeight, 0);
            left.AddControl(this.bspt, PanelSc.PosType.Fill);

            LabelSc lblTarget = new LabelSc(Res_SubDlg.SELECT_TITLE_TARGET);
            lblTarget.Width = Conf_SubDlg.Default.Target_Title_Label_Width;
            this.bspt.titlePanel.AddControl(lblTarget);
            // Only the mail rule dialog lets the user choose the kind of target; the other dialogs
            // show a fixed device label.
            if (this.dialogType == DialogType.SendMail_Rule)
            {
                this.comboTarget = new ComboBoxSc(new string[] { Res_SubDlg.TARGET_DEVICE, Res_SubDlg.TARGET_WIFI_AP, Res_SubDlg.TARGET_TASK, Res_SubDlg.TARGET_DATABASE });
                this.bspt.titlePanel.AddControl(this.comboTarget, PanelSc.PosType.Right, lblTarget, true);
                this.comboTarget.SelectedIndexChanged += new EventHandler(this.ComboTargetSelectedIndexChanged);
            }
            else
            {
                LabelSc lblDevice = new LabelSc(Res_SubDlg.TARGET_DEVICE);
                this.bspt.titlePanel.AddControl(lblDevice, PanelSc.PosType.Right, lblTarget, true);
            }

            this.TreeGroup = new TreeViewSc();
            // Targets are chosen with the tree's checkboxes; the handlers below restrict and
            // cascade the checks.
            this.TreeGroup.CheckBoxes = true;
            this.TreeGroup.AfterCheck += new TreeViewEventHandler(this.TreeGroupAfterCheck);
            this.TreeGroup.BeforeCheck += new TreeViewCancelEventHandler(this.TreeGroupBeforeCheck);
            // When a target list is given in detail mode, it takes the tree's place; the tree is
            // still built and filled, just not shown.
            if (this.scType == ScreenType.Detail && this.dgvTarget != null)
            {
                // The detail screen lists the targets with their results instead of the tree.
                this.bspt.mainPanel.AddControl(this.dgvTarget, PanelSc.PosType.Fill);
            }
            else
            {
                this.bspt.mainPanel.AddControl(this.TreeGroup, PanelSc.PosType.Top);
                this.TreeGroup.Dock = DockStyle.Fill;
            }
            if (this.comboTarget == null)
            {
                // The task dialogs clear their confirm list (ClearTaskConfirm) after building the
                // screen, so the saved targets are checked in the tree here, while it still holds them.
                this.UpdateTargetTree();
                this.OnTargetTreeViewUpdated();
            }

            // 右側：設定内容
            this.bspc = new BasePanel(Conf_BasePanel.Default.TitlePanel_Height, 0);
            right.AddControl(this.bspc, PanelSc.PosType.Fill);
            LabelSc lblTitle = new LabelSc(this.Text, true);
            this.bspc.titlePanel.AddControl(lblTitle);
        }

        /// <summary>
        /// ボタンを作成します。
        /// </summary>
        private ButtonSc CreateButton(string name, string text)
        {
            ButtonSc btn = new ButtonSc(name, text);
            btn.Click += new EventHandler(this.ButtonClick);
            return btn;
        }

        /// <summary>
        /// 親コントロール内の入力コントロールを操作不可にします（ラベルを除く）。
        /// </summary>
        /// <param name="parent">親コントロール</param>
        protected void DisableControls(Control parent)
        {
            // Labels are left alone. Panel and GroupBox controls, including their subclasses, are
            // walked into rather than disabled, so they stay enabled while their inputs are turned
            // off. Any other control is disabled as a whole.
            foreach (Control c in parent.Controls)
            {
                if (c is Label)
                {
                    continue;
                }
                if (c is Panel || c is GroupBox)
                {
                    this.DisableControls(c);
                }
                else
                {
                    c.Enabled = false;
                }
            }
        }

        #endregion

        #region 対象ツリー

        /// <summary>
        /// 対象選択ツリーを作り直します。
        /// </summary>
        private void UpdateTargetTree()
        {
            // BeginUpdate holds redrawing until EndUpdate while all nodes are replaced; the old
            // nodes and their checks are discarded.
            this.TreeGroup.BeginUpdate();
            this.TreeGroup.Nodes.Clear();

            // One context covers every query of this rebuild and is disposed at the end.
            using (DatabaseContext dbc = new DatabaseContext())
            {
                switch (this.targetType)
                {
                    case TargetType.Device:
                    case TargetType.AP:
                        List<KeyValuePair<int, string>> groups = new List<KeyValuePair<int, string>>();
                        // Groups are sorted by ID, and the unregistered node is appended after
                        // them, so it always comes last.
                        foreach (CTM103 g in CTMDBService.GetCTM103(dbc, o => true).OrderBy(o => o.UseGroupID))
                        {
                            groups.Add(new KeyValuePair<int, string>(g.UseGroupID, g.UseGroupName));
                        }
                        // Terminals with no usage group hang under the "unregistered" node (ID 0).
                        groups.Add(new KeyValuePair<int, string>(0, Res_SubDlg.GROUP_UNREGIST));

                        List<KeyValuePair<int, KeyValuePair<int, string>>> devices = new List<KeyValuePair<int, KeyValuePair<int, string>>>();
                        // Device lists rows from CTM201 and AP lists rows from CTM202; both are
                        // sorted by DeviceID and stored as (group ID, (device ID, name)).
                        if (this.targetType == TargetType.Device)
                        {
                            foreach (CTM201 d in CTMDBService.GetCTM201(dbc, o => true).OrderBy(o => o.DeviceID))
                            {
                                devices.Add(new KeyValuePair<int, KeyValuePair<int, string>>(d.UseGroupID, new KeyValuePair<int, string>(d.DeviceID, d.DeviceName)));
                            }
                        }
                        else
                        {
                            foreach (CTM202 d in CTMDBService.GetCTM202(dbc, o => true).OrderBy(o => o.DeviceID))
                            {
                                devices.Add(new KeyValuePair<int, KeyValuePair<int, string>>(d.UseGroupID, new KeyValuePair<int, string>(d.DeviceID, d.DeviceName)));
                            }
                        }

                        foreach (KeyValuePair<int, string> g in groups)
                        {
                            TreeNodeSc gnode = new TreeNodeSc(g.Key.ToString(), g.Value, true);
                            gnode.Tag = new TargetNodeInfo(g.Key, TargetNodeInfo.NodeType.Group);
                            foreach (KeyValuePair<int, KeyValuePair<int, string>> d in devices)
                            {
                                // A device goes under its own group, or under node 0 when its
                                // group ID matches no group in the list. Example: with groups 1
                                // and 2, a device in group 7 and a device in group 0 both land
                                // under node 0.
                                if (d.Key == g.Key || (g.Key == 0 && !groups.Any(o => o.Key == d.Key)))
                                {
                                    TreeNodeSc dnode = new TreeNodeSc(d.Value.Key.ToString(), d.Value.Value, true);
                                    dnode.Tag = new TargetNodeInfo(d.Value.Key, TargetNodeInfo.NodeType.Device);
                                    gnode.Nodes.Add(dnode);
                                }
                            }
                            this.TreeGroup.Nodes.Add(gnode);
                        }
                        break;

                    case TargetType.Task:
                        // Deleted tasks are left out. Tasks form a flat list with no group level
                        // and are tagged as Device, so GetCheckedNodeList returns them as
                        // selectable items.
                        foreach (CTM501 t in CTMDBService.GetCTM501(dbc, o => !o.DeletedFlag).OrderBy(o => o.TaskID))
                        {
                            TreeNodeSc tnode = new TreeNodeSc(t.TaskID.ToString(), t.TaskName, true);
                            tnode.Tag = new TargetNodeInfo(t.TaskID, TargetNodeInfo.NodeType.Device);
                            this.TreeGroup.Nodes.Add(tnode);
                        }
                        break;

                    default:
                        // A database rule has no targets to choose.
                        break;
                }
            }

            this.TreeGroup.EndUpdate();
            // Marks the tree as built so Config1Load does not build it a second time.
            this.treeCreated = true;
        }

        /// <summary>
        /// チェックされているノードの情報を取得します。
        /// </summary>
        /// <returns>ノード情報のリスト</returns>
        protected List<TargetNodeInfo> GetCheckedNodeList()
        {
            List<TargetNodeInfo> list = new List<TargetNodeInfo>();
            // Walks the tree depth first, parents before children, and collects checked group
            // nodes as well as device nodes; callers tell them apart by NodeType.
            this.AddCheckedNodes(this.TreeGroup.Nodes, list);
            return list;
        }

        private void AddCheckedNodes(TreeNodeCollection nodes, List<TargetNodeInfo> list)
        {
            foreach (TreeNode node in nodes)
            {
                // A node without a TargetNodeInfo tag is skipped, but its children are still
                // walked.
                if (node.Checked && node.Tag is TargetNodeInfo)
                {
                    list.Add((TargetNodeInfo)node.Tag);
                }
                this.AddCheckedNodes(node.Nodes, list);
            }
        }

        /// <summary>
        /// 対象ツリーの作成後（保存済みの対象のチェックを復元する）
        /// </summary>
        protected virtual void OnTargetTreeViewUpdated()
        {
        }

        /// <summary>
        /// 対象の種類が変わった後（対象に応じた項目を設定する）
        /// </summary>
        protected virtual void PostTargetSelectChanged(object sender, EventArgs e)
        {
        }

        private void ComboTargetSelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex -1, meaning no selection, is ignored.
            if (this.comboTarget.SelectedIndex < 0)
            {
                return;
            }
            // The index maps straight to TargetType, so index 2 selects Task.
            this.targetType = (TargetType)this.comboTarget.SelectedIndex;
            // The order is: rebuild the tree, let the derived class adapt its fields, then restore
            // the saved checks onto the fresh nodes.
            this.UpdateTargetTree();
            this.PostTargetSelectChanged(sender, e);
            this.OnTargetTreeViewUpdated();
        }

        private void TreeGroupBeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            // Targets can be changed only on the new and edit screens.
            if (this.scType == ScreenType.Detail && e.Action != TreeViewAction.Unknown)
            {
                e.Cancel = true;
            }
        }

        private void TreeGroupAfterCheck(object sender, TreeViewEventArgs e)
        {
            // A group checked by the user checks or unchecks all of its members.
            if (e.Action != TreeViewAction.Unknown)
            {
                foreach (TreeNode child in e.Node.Nodes)
                {
                    child.Checked = e.Node.Checked;
                }
            }
        }

        #endregion

        #region ボタン処理

        private void ButtonClick(object sender, EventArgs e)
        {
            // Dispatch is by button Name, using the Config1ButtonName constants; a button with any
            // other name does nothing.
            switch (((ButtonSc)sender).Name)
            {
                case Config1ButtonName.OK:
                    this.OnClick_OK(sender, e);
                    break;
                case Config1ButtonName.CANCEL:
                    this.Config1Result = Config1Result.Cancel;
                    this.Close();
                    break;
                case Config1ButtonName.EDIT:
                    this.Config1Result = Config1Result.Edit;
                    this.Close();
                    break;
                case Config1ButtonName.COPY:
                    this.OnClick_Copy(sender, e);
                    break;
                case Config1ButtonName.CLOSE:
                    this.Config1Result = Config1Result.Close;
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// OKボタン（派生クラスで保存した後に呼ぶ）
        /// </summary>
        protected virtual void OnClick_OK(object sender, EventArgs e)
        {
            // OK is the only result for which OnClosing keeps a cancel set by validation, so this
            // close can still be stopped by a failed check.
            this.Config1Result = Config1Result.OK;
            this.Close();
        }

        /// <summary>
        /// コピーボタン（この内容で新規登録画面を開き直す）
        /// </summary>
        protected virtual void OnClick_Copy(object sender, EventArgs e)
        {
            this.Config1Result = Config1Result.Copy;
            this.Close();
        }

        /// <summary>
        /// 閉じる前の処理。OK以外（Cancel・閉じるボタン等）では入力チェックをせずに閉じます。
        /// Mono checks the fields on every close and hands a failed check in as a cancelled close,
        /// also after a button whose CausesValidation is false.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // Any result other than OK forces the close through, overriding a cancel set earlier;
            // with OK, a cancel from validation still stops the close.
            if (this.Config1Result != Config1Result.OK)
            {
                e.Cancel = false;
            }
            base.OnClosing(e);
        }

        /// <summary>
        /// フォルダがなければ作成します。
        /// </summary>
        /// <param name="path">フォルダのパス</param>
        /// <returns>true:フォルダがある（作成した）</returns>
        protected bool CreateFolderCheck(string path)
        {
            try
            {
                if (!Directory.Exists(path))
                {
                    // Directory.CreateDirectory also creates any missing parent folders.
                    Directory.CreateDirectory(path);
                }
                return true;
            }
            catch (Exception)
            {
                // Any failure, such as an invalid path or missing permission, gives false instead
                // of an exception.
                return false;
            }
        }

        #endregion

        #region 入力チェック

        /// <summary>
        /// 使用できない記号のチェック（Validatingイベント）。名称の欄に使うため、未入力もエラーにします。
        /// </summary>
        protected void Validating_SymbolCheck(object sender, CancelEventArgs e)
        {
            string msg;
            Control c = (Control)sender;
            // Empty input is checked first, so an empty name reports EMPTY rather than passing
            // CheckSymbol, which accepts empty input.
            if (string.IsNullOrEmpty(c.Text))
            {
                this.errorProvider.SetError(c, Res_SubDlg_ErrMessages.EMPTY);
                // Cancelling keeps focus in the field until the input is corrected.
                e.Cancel = true;
                return;
            }
            if (!this.CheckSymbol(c.Text, out msg))
            {
                this.errorProvider.SetError(c, msg);
                e.Cancel = true;
                return;
            }
            // An empty string clears the error icon left by an earlier failure.
            this.errorProvider.SetError(c, string.Empty);
        }

        /// <summary>
        /// 未入力のチェック（Validatingイベント）
        /// </summary>
        protected void Validating_EmptyCheck(object sender, CancelEventArgs e)
        {
            Control c = (Control)sender;
            if (string.IsNullOrEmpty(c.Text))
            {
                this.errorProvider.SetError(c, Res_SubDlg_ErrMessages.EMPTY);
                e.Cancel = true;
                return;
            }
            this.errorProvider.SetError(c, string.Empty);
        }

        /// <summary>
        /// 絶対パスのチェック（Validatingイベント）
        /// </summary>
        protected void Validating_PathRootedCheck(object sender, CancelEventArgs e)
        {
            string msg;
            Control c = (Control)sender;
            // isFolder is true, so the value may end with a separator; empty input fails with
            // INVALID_PATH.
            if (!this.CheckAbsolutePath(c.Text, out msg, true))
            {
                this.errorProvider.SetError(c, msg);
                e.Cancel = true;
                return;
            }
            this.errorProvider.SetError(c, string.Empty);
        }

        #endregion
    }
}
