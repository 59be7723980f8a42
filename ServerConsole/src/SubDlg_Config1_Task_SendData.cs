/*
 * Registers, edits or views one data-transfer task in a dialog built on _SubDlg_Config1.
 * Config1LoadMain loads a TaskInfo for the given identification, builds the controls in
 * CreateDialog and then binds them to that TaskInfo in SetTaskInfo. The folder grid is bound to
 * taskInfo.FolderTable, so the Add and Delete buttons change that table. OnClick_OK validates the
 * inputs, copies the control values back with GetControlValues, saves, and only then calls the
 * base OK handler. OnClosing builds fresh TaskInfo objects and compares them so it can ask before
 * unsaved edits are discarded on Cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;
using System.Data;
using Dordario.CTM.ServerConsole.Models;
using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.ServerConsole.Settings;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// CTM-6F18A データ転送タスク登録/編集/参照
    /// 共通部品のタスク登録/編集/参照ダイアログクラス。
    /// </summary>
    public class SubDlg_Config1_Task_SendData : _SubDlg_Config1
    {
        #region コンポーネント定義
        /// <summary>Task ID</summary>
        protected TextBoxSc taskId;
        /// <summary>Task名</summary>
        protected TextBoxSc taskName;
        /// <summary>Task説明</summary>
        protected TextBoxSc taskComment;
        /// <summary>登録者</summary>
        protected TextBoxSc registUser;
        /// <summary>登録日時</summary>
        protected TextBoxSc registDate;

        /// <summary>実施日時</summary>
        private DateTimePickerSc execDate;
        /// <summary>転送先フォルダ</summary>
        private TextBoxSc folderPath;

        /// <summary>追加ボタン</summary>
        private ButtonSc btnAdd;
        /// <summary>削除ボタン</summary>
        private ButtonSc btnDel;
        /// <summary>参照ボタン</summary>
        private ButtonSc btnRef;
        /// <summary>検索フォルダーグリッド</summary>
        private DataGridViewSc dgvFolder;

        #endregion
        /// <summary>
        /// ボタン名
        /// </summary>
        private static class ButtonName
        {
            /// <summary>追加ボタンハンドラ</summary>
            public const string ADD = "ADD";
            /// <summary>削除ボタンハンドラ</summary>
            public const string DEL = "DEL";
            /// <summary>参照ボタンハンドラ</summary>
            public const string REF = "REF";
        }

        /// <summary>
        /// カラム名
        /// </summary>
        private static class ColName
        {
            /// <summary>フォルダ</summary>
            public const string FOLDER = "FOLDER";
        }

        /// <summary>タスク情報</summary>
        private TaskInfo taskInfo;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sc">サーバコンソール共通クラス</param>
        /// <param name="scType">画面モード</param>
        /// <param name="dgvr">データグリッドビュー行</param>
        public SubDlg_Config1_Task_SendData
            (ServerConsoleConfig sc, ScreenType scType, DataGridViewSc dgvr)
            : base(sc, Res_Task_SendData.TITLE, scType, dgvr, 0)
        {
            // Control building happens on the Load event; this overload gives the base a data ID
            // of 0.
            Load += new EventHandler(Config1Load);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sc">サーバコンソール共通クラス</param>
        /// <param name="scType">画面モード</param>
        /// <param name="dgvr">データグリッドビュー行</param>
        /// <param name="id">データID</param>
        public SubDlg_Config1_Task_SendData
            (ServerConsoleConfig sc, ScreenType scType, DataGridViewSc dgvr, int id)
            : base(sc, Res_Task_SendData.TITLE, scType, dgvr, id)
        {
            // Same as the constructor above, except that the caller supplies the data ID used by
            // Config1LoadMain to load the task.
            Load += new EventHandler(Config1Load);
        }

        /// <summary>
		/// ダイアログのメイン表示データを読み込みます。
		/// </summary>
		/// <returns>読み込み結果：成功(true)、失敗(false)</returns>
        protected override bool Config1LoadMain()
        {
            // rtn stays true unless one of the steps below throws, and false tells the caller that
            // loading failed.
            bool rtn = true;
			// The order matters. CreateDialog must run before SetTaskInfo, because SetTaskInfo
			// binds to the controls it creates. In Add mode a nonzero loaded TaskID is forced to
			// 0, which SetTaskInfo then shows as an empty ID box. flagConfirmExit is set last, so
			// OnClosing only asks for confirmation once loading has fully succeeded.
			try
			{
                // ダイアログタイプ設定
                dialogType = DialogType.Task_SendData;
                // Task情報クラス生成
                taskInfo = new TaskInfo(scConfig, null, TaskInfo.TaskType.SendData, identification);
                // 登録モードの場合
                if(scType == ScreenType.Add && taskInfo.TaskID != 0)
                {
                    // 登録モードとして扱う
                    taskInfo.TaskID = 0;
                }
                // ダイアログの生成
                CreateDialog();
                // Task情報クラスの値をコントロールに反映
				SetTaskInfo();
				// 確認メッセージ制御クリアの動作
				taskInfo.ClearTaskConfirm();
                // 確認メッセージ制御
				flagConfirmExit = true;
			}
			catch(Exception ex)
			{
				// Any failure while building the TaskInfo, the controls or the bindings is
				// reported here as a read error.
				MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
				rtn = false;
			}

			return rtn;
        }

        /// <summary>
        /// ダイアログを生成します。
        /// </summary>
        private void CreateDialog()
        {
            // 共通画面部のダイアログを生成
            CreateDialogCommon(Conf_BasePanel.Default.TitlePanel_Height * 2);

            // 個別ダイアログを生成
            CreateDialogConfig();
        }

        /// <summary>
        /// 個別画面部のダイアログを生成します。
        /// </summary>
        protected void CreateDialogConfig()
        {
            // 各セクションのセクションパネル
            GroupBoxSc section1 = null;
            GroupBoxSc section2 = null;
            GroupBoxSc section3 = null;
            GroupBoxSc section4 = null;

            // フォルダの編集可否
            bool folderEnabled = (scType != ScreenType.Add);

            // 基本情報セクションパネル =========================

            // セクションパネルの作成
            section1 = new GroupBoxSc(Res_Task_SendData.BASIC);
            // セクションパネルをメインパネルに追加
            bspc.mainPanel.AddControl(section1, PanelSc.PosType.Top);
            // Task ID入力項目
            taskId = new TextBoxSc();
            // The ID box is display only: it is disabled after being added, and SetTaskInfo fills
            // it, leaving it blank when TaskID is 0 or less.
            taskId.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // セクションパネル内に各項目をセット
            section1.AddItems(
                new LabelSc(Res_Task_SendData.TASK_ID)
                , taskId
                , GroupBoxSc.LineType.Single
                , Conf_Task_SendData.Default.Label_Width);
            taskId.Enabled = false;
            // タスク名入力項目
            taskName = new TextBoxSc();
            taskName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // The maximum length comes from the settings class, so the typed limit can change
            // without a code change.
            taskName.MaxLength = Conf_Task_SendData.Default.TASK_NAME_MAXLENGTH;
            section1.AddItems(
                new LabelSc(Res_Task_SendData.TASK_NAME)
                , taskName
                , GroupBoxSc.LineType.Single
                , Conf_Task_SendData.Default.Label_Width);
            // タスク説明入力項目
            taskComment = new TextBoxSc();
            taskComment.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // The comment length is capped the same way from settings; the value is copied back
            // into TaskInfo as typed in GetControlValues.
            taskComment.MaxLength = Conf_Task_SendData.Default.TASK_COMMENT_MAXLENGTH;
            section1.AddItems(
                new LabelSc(Res_Task_SendData.TASK_COMMENT)
                , taskComment
                , GroupBoxSc.LineType.Single
                , Conf_Task_SendData.Default.Label_Width);
            // 登録者入力項目
            registUser = new TextBoxSc();
            registUser.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            section1.AddItems(
                new LabelSc(Res_Task_SendData.REGIST_USER)
                , registUser
                , GroupBoxSc.LineType.Single
                , Conf_Task_SendData.Default.Label_Width);
            // The registering user is display only and comes from the EntryUserName binding in
            // SetTaskInfo.
            registUser.Enabled = false;
            // 登録者日時入力項目
            registDate = new TextBoxSc();
            registDate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            section1.AddItems(
                new LabelSc(Res_Task_SendData.REGIST_DATE)
                , registDate
                , GroupBoxSc.LineType.Single
                , Conf_Task_SendData.Default.Label_Width);
            // Disabled for display; in Add mode SetTaskInfo never binds it, so it stays blank for
            // a new task.
            registDate.Enabled = false;

            // スケジュールセクション ============================
            section2 = new GroupBoxSc(Res_Task_SendData.SCHEDULE);
            // セクションパネルをメインパネルに追加
            bspc.mainPanel.AddControl(section2, PanelSc.PosType.Bottom, section1);
            // 実施日時入力項目
            execDate = new DateTimePickerSc(DateTimePickerSc.DispType.DateAndTime);
            // The picker shows both date and time, but GetControlValues stores only down to the
            // minute (yyyyMMddHHmm), so seconds are dropped on save.
            execDate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            section2.AddItems(
                new LabelSc(Res_Task_SendData.EXEC_DATE)
                , execDate
                , GroupBoxSc.LineType.Single
                , Conf_Task_SendData.Default.Label_Width);

            // 保存場所セクション ==============================
            section3 = new GroupBoxSc(Res_Task_SendData.SAVE_LOCATION);
            // セクションパネルをメインパネルに追加
            bspc.mainPanel.AddControl(section3, PanelSc.PosType.Bottom, section2);
            // フォルダ項目
            folderPath = new TextBoxSc();
            // The folder box's length cap comes from its own setting, separate from the grid
            // column's FOLDER_MAXLENGTH.
            folderPath.MaxLength = Conf_Task_SendData.Default.DEVICE_FOLDER_MAXLENGTH;
            folderPath.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            section3.AddItems(
                new LabelSc(Res_Task_SendData.FOLDER)
                , folderPath
                , GroupBoxSc.LineType.Single
                , Conf_Task_SendData.Default.Label_Width);

            // 送信先情報対象セクション =========================

            // セクションパネルの作成
            section4 = new GroupBoxSc(Res_Task_SendData.SEND_PATH);
            // Each section is docked below the one passed as the third argument, so the sections
            // stack in the order 1, 2, 3, 4.
            bspc.mainPanel.AddControl(section4, PanelSc.PosType.Bottom, section3);

            // データグリッドビュー
            dgvFolder = new DataGridViewSc(folderEnabled);
            // This handler switches the Ref button on only while a folder cell is current in Add
            // mode.
            dgvFolder.CurrentCellChanged += new EventHandler(DgvFolder_CurrentCellChanged);
            btnAdd = new ButtonSc(ButtonName.ADD, ResImage.Sc_Toolbar_Add);
            btnDel = new ButtonSc(ButtonName.DEL, ResImage.Sc_Toolbar_Delete);
            btnRef = new ButtonSc(ButtonName.REF, Res_Task_SendData.FILESEARCH);
            AddToolTip(btnAdd, Res_ToolTip.DATA_ADD);
            AddToolTip(btnDel, Res_ToolTip.DATA_DELETE);
            btnAdd.Click += new EventHandler(OnClick_Add);
            btnDel.Click += new EventHandler(OnClick_Del);
            btnRef.Click += new EventHandler(OnClick_Ref);
            // With CausesValidation false, clicking Del or Ref does not raise validation on the
            // focused grid. A row with an empty or invalid cell can therefore still be deleted or
            // filled in from the file dialog. Add keeps validation and also runs
            // DataGridView_Validating_Sub itself.
            btnDel.CausesValidation = false;
            btnRef.CausesValidation = false;
            // Starts disabled; DgvFolder_CurrentCellChanged turns it on once a folder cell becomes
            // current.
            btnRef.Enabled = false;
            // The grid and the three buttons share one panel, which is then placed in the
            // send-path section.
            PanelSc p = CreateDataGridViewPanel(dgvFolder
                , Conf_Task_SendData.Default.DataGridView_Height, new Control[] { btnAdd, btnDel, btnRef });
            // 検索フォルダ情報
            InitDataGridSetting();
            // ReadOnly is cleared after the column is added so the folder cells accept typing in
            // Add mode.
            dgvFolder.ReadOnly = false;
            section4.AddItems(p);

            // サイズ調整
            section1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            section2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            section3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            section4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            // 参照モードであれば以降のコントロールを編集不可にする
			if(scType == ScreenType.Edit
				|| scType == ScreenType.Detail)
			{
				// Edit is treated like Detail here: all controls in the main panel are disabled,
				// so only Add mode leaves the inputs editable.
				bspc.mainPanel.EnableScrollToControl = false;
				DisableControls(bspc.mainPanel);
			}

            // Validation handlers are attached only in Add mode; in the other modes the inputs are
            // disabled, so the checks would have nothing to check.
            if(scType == ScreenType.Add)
            {
                // 入力バリデーションチェックを追加
                taskName.Validating += new CancelEventHandler(Validating_SymbolCheck);
                // An empty save-folder text fails validation. ValidateChildren in OnClick_OK then
                // returns false and nothing is saved.
                folderPath.Validating += new CancelEventHandler(Validating_EmptyCheck);
                // CellValidating checks each edited cell for an absolute path as it is committed.
                // Validating checks that no cell is empty when focus leaves the grid.
                dgvFolder.CellValidating += new DataGridViewCellValidatingEventHandler(DataGridView_CellValidating);
                dgvFolder.Validating += new CancelEventHandler(DataGridView_Validating);
            }
        }

        /// <summary>
        /// データグリッドビューの初期化を行います。
        /// </summary>
        private void InitDataGridSetting()
        {
            // データグリッドビューにカラムを追加
            DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
            // DgvFolder_CurrentCellChanged uses this column name to recognise the folder column,
            // and DataGridView_Validating_Sub uses it to read the cells.
            column1.Name = ColName.FOLDER;
            // This must match the column name in taskInfo.FolderTable, because the grid gets that
            // table as its DataSource in SetTaskInfo.
            column1.DataPropertyName = "Folder";
            column1.HeaderText = Res_Task_SendData.SENDFROM;
            column1.ReadOnly = false;
            column1.Width = Conf_Task_SendData.Default.COLUMN_WIDTH_FOLDER;
            // MaxInputLength caps the characters typed into each folder cell.
            column1.MaxInputLength = Conf_Task_SendData.Default.FOLDER_MAXLENGTH;
            dgvFolder.Columns.Add(column1);
        }

        /// <summary>
        /// Task情報クラスの値をコントロールに反映します。
        /// </summary>
        protected void SetTaskInfo()
        {
            // Task ID
            taskId.Text = taskInfo.TaskID <= 0 ? string.Empty : taskInfo.TaskID.ToString();
            // Task名
            taskName.DataBindings.Add("Text", taskInfo, "TaskName");
            // Task説明
            taskComment.DataBindings.Add("Text", taskInfo, "Comment");
            // 登録者
            registUser.DataBindings.Add("Text", taskInfo, "EntryUserName");
            // 登録日時
            if(scType != ScreenType.Add)
            {
                // Left unbound in Add mode, so a new task shows no registration time.
                registDate.DataBindings.Add("Text", taskInfo, "EntryDateTime");
            }
            // Schedule is expected as twelve digits: year, month, day, hour and minute. If it is
            // null, empty or in any other shape, ParseExact throws and the picker falls back to
            // the current time.
            try
            {
                // 実施日時
                string format = "yyyyMMddHHmm";
                // The null format provider means the current culture is used; with an all-digit
                // format this only matters for the calendar.
                DateTime dt = DateTime.ParseExact(taskInfo.Schedule, format, null);
                execDate.Value = dt;
            }
            catch(Exception)
            {
                // The fallback also applies to a newly added task whose Schedule has not been set.
                execDate.Value = DateTime.Now;
            }
            // フォルダ
            folderPath.DataBindings.Add("Text", taskInfo, "SaveFolder");
            // 検索フォルダリスト
            dgvFolder.DataSource = taskInfo.FolderTable;
        }

        /// <summary>
        /// [追加]ボタンのクリックイベント処理を行います。
        /// </summary>
        /// <param name="sender">追加ボタンのインスタンス</param>
        /// <param name="e">メッセージイベント</param>
        protected virtual void OnClick_Add(object sender, EventArgs e)
        {
            //データグリッドビューの検査が通らない場合は処理中止
            if(!DataGridView_Validating_Sub(dgvFolder))
            {
                // Adding is refused while any existing row has an empty cell; the check also marks
                // that row with an error text.
                return;
            }
            // 最大登録数を超えている場合
            if(Conf_SubDlg_Config1.Default.MAX_DETAIL <= dgvFolder.Rows.Count)
            {
                // Warningメッセージダイアログ表示
                MessageBoxSc.Warning(GetErrMessages(10));
                // The row limit includes the rows already present. For example, with MAX_DETAIL
                // set to 10 and 10 rows shown, the warning appears and no row is added.
                return;
            }

            // 空のレコードを追加
            int addrow = 0;
            // Exceptions are swallowed, so a failure after Rows.Add can leave the empty row in
            // place without selecting it.
            try
            {
                // The row goes into the bound DataTable, not the grid; the grid shows it through
                // the binding, with an empty string in the first column.
                taskInfo.FolderTable.Rows.Add(new object [] {""});
                // The grid row index is taken from the table's row count, which matches only while
                // the grid shows rows in table order.
                addrow = taskInfo.FolderTable.Rows.Count - 1;
                // Setting CurrentCell also raises CurrentCellChanged, which enables Ref in Add
                // mode because column 0 is the folder column.
                dgvFolder.CurrentCell = dgvFolder.Rows[addrow].Cells[0];
                dgvFolder.Rows[addrow].Selected = true;
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// [削除]ボタンのクリックイベント処理を行います。
        /// </summary>
        /// <param name="sender">削除ボタンのインスタンス</param>
        /// <param name="e">メッセージイベント</param>
        protected virtual void OnClick_Del(object sender, EventArgs e)
        {
            // 削除対象行リスト
            List<int> rows = null;

            // 選択行を取得
            rows = this.dgvFolder.GetSelectRows();

            // 削除処理（後ろの行から削除）
            if(rows != null)
            {
                // Rows are removed from the highest index down, so earlier indexes stay valid. For
                // example, with rows 1 and 3 selected, row 3 goes first, then row 1. In ascending
                // order, removing row 1 first would shift the old row 3 to index 2.
                rows = rows.OrderByDescending(row => row).ToList();
                foreach(int row in rows)
                {
                    // Because the grid is bound, removing a grid row also removes it from
                    // taskInfo.FolderTable.
                    this.dgvFolder.Rows.RemoveAt(row);
                }
            }
        }

        /// <summary>
        /// [参照]ボタンのクリックイベント処理を行います。
        /// </summary>
        /// <param name="sender">参照ボタンのインスタンス</param>
        /// <param name="e">メッセージイベント</param>
        private void OnClick_Ref(object sender, EventArgs e)
        {
            string strFolderName = "";
            string strInitialDirectory = "";

            // The current cell's path seeds the file dialog. For example, C:\data\a.txt gives the
            // file name a.txt and the directory C:\data. If there is no current cell or its value
            // is not a string, the exception is ignored and the empty defaults remain. The chosen
            // path is written into the edit box while the cell is being edited, otherwise directly
            // into the cell value.
            try
            {
                // カレントディレクトリから検索フォルダ反映
                strFolderName = Path.GetFileName
                    ((String)this.dgvFolder.CurrentCell.Value);
                // カレントディレクトリから検索フォルダ反映
                strInitialDirectory = Path.GetDirectoryName
                    ((String)this.dgvFolder.CurrentCell.Value);
            }
            catch(Exception)
            {
            }

            //フォルダ参照ダイアログのインスタンス化
            OpenFileDialog ofd = new OpenFileDialog();

            //ファイルが存在していなくても警告を表示しない
            ofd.CheckFileExists = false;
            //パスが存在していないときに警告を表示する
            ofd.CheckPathExists = true;
            //初期ディレクトリを設定
            ofd.InitialDirectory = strInitialDirectory;
            //初期ファイル名を設定
            ofd.FileName = strFolderName;
            //ダイアログタイトルを設定
            ofd.Title = Res_Task_SendData.FILESEARCH_TITLE;
            //フィルタを設定
            ofd.Filter = Res_Task_SendData.FILESEARCH_FILTER;
            //フォルダ参照ダイアログの復帰値が[OK]ならば下にすすむ
            //フォルダ参照ダイアログを表示
            if(ofd.ShowDialog(this) == DialogResult.OK)
            {
                // カレントセル
                DataGridViewTextBoxCell cell = (DataGridViewTextBoxCell)this.dgvFolder.CurrentCell;
                // 編集モード時
                if(dgvFolder.IsCurrentCellInEditMode)
                {
                    // 編集ボックス
                    DataGridViewTextBoxEditingControl edText
                        = (DataGridViewTextBoxEditingControl)this.dgvFolder.EditingControl;
                    // テキストをセット
                    edText.Text = ofd.FileName;
                }
                // 通常モード
                else
                {
                    // カレントセル
                    cell = (DataGridViewTextBoxCell)this.dgvFolder.CurrentCell;
                    // テキストをセット
                    cell.Value = ofd.FileName;
                }
            }
        }

        /// <summary>
        /// 参照ボタンの有効／無効
        /// </summary>
        private void DgvFolder_CurrentCellChanged(object sender, EventArgs e)
        {
            // 登録モード以外では、「参照」そもそも無効
            if(scType == ScreenType.Add)
            {
                // CurrentCell is null when the grid has no rows or the current cell has been
                // cleared.
                if(dgvFolder.CurrentCell != null)
                {
                    // Ref is meaningful only in the folder column, the only column this dialog
                    // adds.
                    if(dgvFolder.Columns[dgvFolder.CurrentCell.ColumnIndex].Name
                        == ColName.FOLDER)
                    {
                        // Returning here skips the disabling line below.
                        btnRef.Enabled = true;
                        return;
                    }
                }
                // Any other case in Add mode disables Ref. Outside Add mode nothing changes, so
                // Ref keeps the disabled state it was created with.
                btnRef.Enabled = false;
            }
        }

        /// <summary>
        /// ターゲット選択ツリービューの更新後イベント処理を行います。
        /// </summary>
        protected override void OnTargetTreeViewUpdated()
        {
            // ユーザーグループリスト
            List<int> grpList = taskInfo.GetUserGroupList();
            // 機器IDリスト
            List<int> devList = taskInfo.GetDeviceList();

            // ツリービューに情報をセット
            foreach(TreeNodeSc node1 in TreeGroup.Nodes)
            {
                // Top-level nodes carry a user-group ID in their Tag and are checked when the task
                // contains that group.
                TargetNodeInfo info1 = (TargetNodeInfo)node1.Tag;
                if(grpList.Contains(info1.ID))
                {
                    node1.Checked = true;
                }
                // Child nodes carry device IDs; only these two levels of the tree are visited.
                foreach(TreeNodeSc node2 in node1.Nodes)
                {
                    TargetNodeInfo info2 = (TargetNodeInfo)node2.Tag;
                    if(devList.Contains(info2.ID))
                    {
                        node2.Checked = true;
                        // The parent group is expanded so that each checked device is visible.
                        node1.Expand();
                    }
                }
            }

            // The base handler runs after the check marks have been set from the task.
            base.OnTargetTreeViewUpdated();
        }

        /// <summary>
        /// [OK]ボタンのクリックイベント処理を行います。
        /// </summary>
        /// <param name="sender">OKボタンのインスタンス</param>
        /// <param name="e">メッセージイベント</param>
        protected override void OnClick_OK(object sender, EventArgs e)
        {
            // マウスのカーソルを砂時計にする
            Cursor preCursor = Cursor.Current;
            // The wait cursor is restored at the end of the method, whichever branch runs.
            Cursor.Current = Cursors.WaitCursor;

            //ValidatedイベントのCancelプロパティがFalseの場合True。
            if(this.ValidateChildren() == true)
            {
                // 登録時は、同名のタスクがすでにあったら、エラー
                if(scType == ScreenType.Add
                    && TaskInfo.IsTaskNameUsed(taskInfo.Task, taskInfo.TaskName))
                {
                    // The duplicate-name check applies only to new tasks; an edited task keeps its
                    // existing name.
                    MessageBoxSc.Error(GetErrMessages(23));
                }
                // データ一覧がない場合
                else if(dgvFolder.Rows.Count == 0)
                {
                    // エラーメッセージダイアログ表示
                    MessageBoxSc.Error(GetErrMessages(12));
                }
                else
                {
                    // 保存結果
                    bool saved = true;
                    // 登録変更時
                    if(scType == ScreenType.Add
                        || scType == ScreenType.Edit)
                    {
                        // 登録、変更
                        try
                        {
                            // コントロールの値を取得
                            GetControlValues(taskInfo);
                            // 登録、変更
                            if(!taskInfo.Save())
                            {
                                // エラーメッセージダイアログ表示
                                MessageBoxSc.Error(Res_Message.Error_DbWrite);
                                // saved stays false on a failed save, so the base OK handler is
                                // skipped and the dialog stays open.
                                saved = false;
                            }
                        }
                        catch(Exception e1)
                        {
                            // エラーメッセージダイアログ表示
                            MessageBoxSc.Error(Res_Message.Error_DbWrite, e1);
                            saved = false;
                        }
                    }
                    // In Detail mode nothing is saved and saved stays true, so OK simply hands
                    // over to the base handler.
                    if(saved)
                    {
                        base.OnClick_OK(sender, e);
                    }
                }
            }

            // マウスのカーソルを元にもどす
            Cursor.Current = preCursor;
        }

        /// <summary>
        /// コントロールの値を取得します。
        /// </summary>
        /// <param name="ti">Task情報</param>
        private void GetControlValues(TaskInfo ti)
        {
            // Task名
            ti.TaskName = taskName.Text;
            // Task説明
            ti.Comment = taskComment.Text;
            // フォルダ
            ti.SaveFolder = folderPath.Text;
            // 実施日時
            ti.Schedule = execDate.Value.ToString("yyyyMMddHHmm");

            // 送信機器情報
            ti.DeleteAllDevices();
            // ツリービューからチェックが付いているノードのみ取得
            List<TargetNodeInfo> nodeList = GetCheckedNodeList();
            // Task情報に機器IDを格納
            foreach(TargetNodeInfo info in nodeList)
            {
                // The device list is cleared first (DeleteAllDevices), so unchecked devices drop
                // out. Only device nodes are added; a checked group node adds none of its devices
                // unless those devices are checked themselves.
                if(info.Type == TargetNodeInfo.NodeType.Device)
                {
                    ti.AddDevice(info.ID);
                }
            }
        }

        /// <summary>
        /// [コピー]ボタンのクリックイベント処理を行います。
        /// </summary>
        /// <param name="sender">コピーボタンのインスタンス</param>
        /// <param name="e">メッセージイベント</param>
        protected override void OnClick_Copy(object sender, EventArgs e)
        {
            // 最大登録数を超えている場合
            if(Conf_SubDlg_Config1.Default.MAX_TASK <= TaskInfo.GetTaskCount(taskInfo.Task))
            {
                // Warningメッセージダイアログ表示
                MessageBoxSc.Warning(GetErrMessages(8));
                // The current number of tasks of this type is compared with MAX_TASK, so a copy is
                // refused once the limit is reached.
                return;
            }
            // Below the limit, the copy itself is left to the base dialog.
            base.OnClick_Copy(sender, e);
        }

        /// <summary>
        /// [バリデーションイベント]データグリッドビュー
        /// </summary>
        /// <param name="sender">データグリッドビューのインスタンス</param>
        /// <param name="e">セル検証イベント</param>
        private void DataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // FormattedValue is the text being committed, checked before it reaches the bound
            // table.
            string formattedValue = e.FormattedValue.ToString();
            string message = null;

            // 絶対パス
            if(!CheckAbsolutePath(formattedValue, out message, false))
            {
                dgv.Rows[e.RowIndex].ErrorText = message;
                // Setting Cancel keeps the user in the cell until the path passes the check, with
                // the message shown on the row.
                e.Cancel = true;
            }
            else
            {
                // A valid path clears any earlier error on the row.
                dgv.Rows[e.RowIndex].ErrorText = string.Empty;
            }
        }

        /// <summary>
        /// [バリデーションイベント]データグリッドビュー
        /// </summary>
        /// <param name="sender">データグリッドビューのインスタンス</param>
        /// <param name="e">キャンセルイベント</param>
        private void DataGridView_Validating(object sender, CancelEventArgs e)
        {
            DataGridViewSc dgv = (DataGridViewSc)sender;
            // The same all-rows check used by the Add button runs when focus leaves the grid.
            if(!DataGridView_Validating_Sub(dgv))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Checks every cell of every row in order. It stops at the first empty value, marks that
        /// row's error text and returns false; rows after it are not checked. Rows that pass have
        /// their error text cleared, and an empty grid returns true.
        /// </summary>
        private bool DataGridView_Validating_Sub(DataGridViewSc dgv)
        {
            for(int i = 0; i < dgv.Rows.Count; i++)
            {
                for(int j = 0; j < dgv.Columns.Count; j++)
                {
                    // Cells are read by column name, so this loop covers every column added in
                    // InitDataGridSetting.
                    string value = dgv.Rows[i].Cells[dgv.Columns[j].Name].Value.ToString();
                    if(string.IsNullOrEmpty(value))
                    {
                        dgv.Rows[i].ErrorText = GetErrMessages(4);
                        return false;
                    }
                }
                dgv.Rows[i].ErrorText = string.Empty;
            }
            return true;
        }

        /// <summary>
        /// 終了確認メッセージを表示
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // Until Config1LoadMain has completed, closing never asks for confirmation.
            if(!flagConfirmExit)
            {
                base.OnClosing(e);
                return;
            }

            try
            {
                // The confirmation applies only when the dialog is closing with a Cancel result
                // and the mode allows editing.
                if(this.Config1Result == Config1Result.Cancel)
                {
                    if(scType == ScreenType.Add
                        || scType == ScreenType.Edit
                        )
                    {
                        // 元のデータを作成
                        TaskInfo tiInit = new TaskInfo(scConfig, null, taskInfo.Task, identification);
                        // Two independent loads of the same task: tiInit stays as stored, and
                        // tiCurr is overwritten with the current control values.
                        TaskInfo tiCurr = new TaskInfo(scConfig, null, taskInfo.Task, identification);
                        // 登録モードの場合は TaskID=0にする
                        if(scType == ScreenType.Add)
                        {
                            // Both IDs are zeroed in Add mode, as in Config1LoadMain, so the ID
                            // alone never counts as a difference.
                            tiInit.TaskID = 0;
                            tiCurr.TaskID = 0;
                        }

                        // データを取得
                        GetControlValues(tiCurr);
                        // The folder list is taken from the live taskInfo, because grid edits go
                        // into its FolderTable rather than into the controls read by
                        // GetControlValues.
                        tiCurr.FolderTable = taskInfo.FolderTable;
                        // データ値各項目を比較
                        if(!TaskInfo.IsTaskEqual(tiInit, tiCurr))
                        {
                            //Question（質問）」アイコン
                            if(MessageBoxSc.Question(GetErrMessages(27)) == DialogResult.No)
                            {
                                // クローズ処理をキャンセル
                                e.Cancel = true;
                                // キャンセルの場合元のフォームに戻る。
                                return;
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // エラーメッセージダイアログ表示
                MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
            }
            // Reached after the user agrees to discard changes, when nothing changed, or after a
            // read error was shown, so in those cases the close goes ahead.
            base.OnClosing(e);
        }
    }
}
