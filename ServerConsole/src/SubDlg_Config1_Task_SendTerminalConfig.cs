/*
 * Builds a dialog for creating, editing or viewing a task that sends chosen terminal setting
 * entries (section, key, value) to devices of a target model. On load, Config1LoadMain creates a
 * TaskInfo for this task type, CreateDialogConfig lays out the basic, schedule and detail group
 * boxes, and SetTaskInfo fills them from the task. The settings grid rows come from the public
 * properties of the Setting_* types, found by reflection. On OK, GetControlValues copies the
 * controls, the checked grid rows and the checked target tree nodes back into the TaskInfo, which
 * is then saved. On cancel, OnClosing compares the stored task with one holding the screen values
 * and asks before discarding changes, but only once flagConfirmExit has been set by a successful
 * load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using Dordario.CTM.Server.Context;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// Task_SendTerminalConfig設定用サブダイアログクラス
    /// </summary>
    /// <remarks>
    /// The task carries the target model and a list of terminal settings (section, key, value);
    /// the server writes them into the terminal's setting file (CTMDBService, Setting_* classes).
    /// </remarks>
    public class SubDlg_Config1_Task_SendTerminalConfig : _SubDlg_Config1
    {
        /// <summary>
        /// 設定項目一覧の列名
        /// </summary>
        private static class ColName
        {
            /// <summary> 送信する </summary>
            public const string CHECK = "CHECK";

            /// <summary> セクション </summary>
            public const string SECTION = "SECTION";

            /// <summary> キー </summary>
            public const string KEY = "KEY";

            /// <summary> 値 </summary>
            public const string VALUE = "VALUE";
        }

        /// <summary>
        /// 端末設定ファイルのセクション（タスクの詳細として送信するもの）
        /// </summary>
        private static readonly string[] sectionList = new string[] {
            "Setting_System", "Setting_Storage", "Setting_Install", "Setting_APO", "Setting_Screen",
            "Setting_PCConnect", "Setting_Key", "Setting_Buzzer", "Setting_Volume", "Setting_Backlight",
            "Setting_InternetOption", "Setting_OBR", "Setting_Imager", "Setting_LANCradle", "Setting_LOG" };

        /// <summary> タスク種別：端末設定ファイル送信 </summary>
        private const byte taskTypeSendTerminalConfig = 8;

        /// <summary> タスクID </summary>
        protected TextBoxSc taskId;

        /// <summary> タスク名称 </summary>
        protected TextBoxSc taskName;

        /// <summary> 備考 </summary>
        protected TextBoxSc taskComment;

        /// <summary> 登録者 </summary>
        protected TextBoxSc registUser;

        /// <summary> 登録日時 </summary>
        protected TextBoxSc registDate;

        /// <summary> 実行日時 </summary>
        private DateTimePickerSc execDate;

        /// <summary> 対象機種 </summary>
        private ComboBoxSc targetModel;

        /// <summary> 設定項目一覧 </summary>
        private DataGridViewSc dgvConfig;

        /// <summary> タスク情報 </summary>
        private Dordario.CTM.ServerConsole.Models.TaskInfo taskInfo;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sc">ServerConsoleConfig クラス</param>
        /// <param name="scType">新規作成 or 編集</param>
        /// <param name="dgvr">親画面データグリッドビュー行情報</param>
        /// <param name="id">識別子</param>
        public SubDlg_Config1_Task_SendTerminalConfig(ServerConsoleConfig sc, ScreenType scType, DataGridViewSc dgvr, int id)
            : base(sc, Properties.Res_MainDlg.TASK_SENDTERMINALCONFIG, scType, dgvr, id)
        {
            Load += new EventHandler(Config1Load);
        }

        /// <summary>
        /// 画面の初期設定時の追加の処理
        /// </summary>
        /// <returns>処理結果(true:OK、false:エラー)</returns>
        protected override bool Config1LoadMain()
        {
            // ret stays true unless reading the task or building the controls throws, in which
            // case the error is shown and false is returned.
            bool ret = true;

            try
            {
                //--------------------------------------
                // ダイアログ種別設定
                //--------------------------------------
                dialogType = DialogType.Task_SendTerminalConfig;
                // Reads the task for this identification with the send-terminal-config task type,
                // so the grid and targets below start from its stored values.
                taskInfo = new Dordario.CTM.ServerConsole.Models.TaskInfo(scConfig, null, taskTypeSendTerminalConfig, identification);
                // On the new screen the ID is forced to 0 so the task is not tied to any record
                // that identification points to; SetTaskInfo then shows a blank ID, since it
                // prints nothing for IDs of 0 or less.
                if (scType == ScreenType.New && taskInfo.TaskID != 0)
                {
                    taskInfo.TaskID = 0;
                }

                // The controls must exist before SetTaskInfo binds to them and fills the grid.
                CreateDialog();

                // パラメータの設定
                SetTaskInfo();

                taskInfo.ClearTaskConfirm();
                // This flag is set only after loading succeeds; OnClosing runs its unsaved-change
                // check only when it is true.
                flagConfirmExit = true;
            }
            catch (Exception ex)
            {
                // Any exception while reading or building is reported as a database read error.
                MessageBoxSc.Error(Properties.Res_Message.Error_DbRead, ex);
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// ダイアログ生成
        /// </summary>
        private void CreateDialog()
        {
            //--------------------------------------
            // ダイアログの設定
            //--------------------------------------
            CreateDialogCommon(TitlePanel_Height * 2);
            //--------------------------------------
            // メイン部の設定
            //--------------------------------------
            CreateDialogConfig();
        }

        /// <summary>
        /// 設定情報（中央）を設定する
        /// </summary>
        protected void CreateDialogConfig()
        {
            // 各グループボックス
            GroupBoxSc gbBasic = null;
            GroupBoxSc gbScheduling = null;
            GroupBoxSc gbConfig = null;
            List<CTM001> modelList = null;

            //--------------------------------------
            // 基本情報のGroupBox設定
            //--------------------------------------
            gbBasic = new GroupBoxSc(Properties.Res_Task_SendMessage.BASIC);
            // The basic group is added to the main panel first; the later groups are placed after
            // it with PosType.Next, so the order of these AddControl calls sets the vertical
            // layout.
            bspc.mainPanel.AddControl(gbBasic);
            // タスクID
            taskId = new TextBoxSc("");
            taskId.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbBasic.AddItems(
                new LabelSc(Properties.Res_Task_SendMessage.TASK_ID), taskId,
                2, Settings.Conf_Task_SendTerminalConfig.Default.Label_Width, 0);
            // The task ID is display-only; it comes from the task, never from input.
            taskId.Enabled = false;
            // タスク名称
            taskName = new TextBoxSc("");
            taskName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // The name and comment lengths are capped by the settings values, so GetControlValues
            // never receives longer text from these boxes.
            taskName.MaxLength = Settings.Conf_Task_SendTerminalConfig.Default.TASK_NAME_MAXLENGTH;
            gbBasic.AddItems(
                new LabelSc(Properties.Res_Task_SendMessage.TASK_NAME), taskName,
                2, Settings.Conf_Task_SendTerminalConfig.Default.Label_Width, 0);
            // 備考
            taskComment = new TextBoxSc("");
            taskComment.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            taskComment.MaxLength = Settings.Conf_Task_SendTerminalConfig.Default.TASK_COMMENT_MAXLENGTH;
            gbBasic.AddItems(
                new LabelSc(Properties.Res_Task_SendMessage.TASK_COMMENT), taskComment,
                2, Settings.Conf_Task_SendTerminalConfig.Default.Label_Width, 0);
            // 登録者
            registUser = new TextBoxSc("");
            registUser.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbBasic.AddItems(
                new LabelSc(Properties.Res_Task_SendMessage.REGIST_USER), registUser,
                2, Settings.Conf_Task_SendTerminalConfig.Default.Label_Width, 0);
            // Registration user and date are read-only and only show the stored values.
            registUser.Enabled = false;
            // 登録日時
            registDate = new TextBoxSc("");
            registDate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbBasic.AddItems(
                new LabelSc(Properties.Res_Task_SendMessage.REGIST_DATE), registDate,
                2, Settings.Conf_Task_SendTerminalConfig.Default.Label_Width, 0);
            registDate.Enabled = false;

            //--------------------------------------
            // 予約設定のGroupBox設定
            //--------------------------------------
            gbScheduling = new GroupBoxSc(Properties.Res_Task_SendMessage.SCHEDULE);
            // Placed directly after the basic group.
            bspc.mainPanel.AddControl(gbScheduling, PanelSc.PosType.Next, gbBasic);
            // 実行日時
            execDate = new DateTimePickerSc(DateTimePickerSc.DispType.HM);
            execDate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbScheduling.AddItems(
                new LabelSc(Properties.Res_Task_SendMessage.EXEC_DATE), execDate,
                2, Settings.Conf_Task_SendTerminalConfig.Default.Label_Width, 0);

            //--------------------------------------
            // 端末設定のGroupBox設定
            //--------------------------------------
            gbConfig = new GroupBoxSc(Properties.Res_Task_SendMessage.DETAIL);
            // Placed directly after the scheduling group.
            bspc.mainPanel.AddControl(gbConfig, PanelSc.PosType.Next, gbScheduling);
            // 対象機種
            using (DatabaseContext dbc = new DatabaseContext())
            {
                // The model list is read in its own context that is disposed at once, and sorted
                // by name so the drop-down is alphabetical.
                modelList = CTMDBService.GetCTM001(dbc, null).OrderBy(o => o.ModelName).ToList();
            }
            targetModel = new ComboBoxSc();
            // DropDownList allows only listed models; with ValueMember set to ModelID,
            // SelectedValue holds the model ID that GetControlValues casts to int. If the list is
            // empty, SelectedValue stays null and the model is not written back.
            targetModel.DropDownStyle = ComboBoxStyle.DropDownList;
            targetModel.DisplayMember = "ModelName";
            targetModel.ValueMember = "ModelID";
            targetModel.DataSource = modelList;
            targetModel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbConfig.AddItems(
                new LabelSc(Properties.Res_Task_Pattern1.MODEL_NAME), targetModel,
                2, Settings.Conf_Task_SendTerminalConfig.Default.Label_Width, 0);
            // 設定項目（チェックした項目を送信する）
            dgvConfig = new DataGridViewSc(false);
            dgvConfig.Height = Settings.Conf_Task_SendTerminalConfig.Default.Section_Panel_Height;
            dgvConfig.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // Only the check and value columns are editable; section and key are read-only, so a
            // row always names a real property of a Setting_* type.
            dgvConfig.AddColumnCheckBox(ColName.CHECK, Properties.Res_ReportConf.DGVCOL_CHECK,
                Settings.Conf_Task_SendTerminalConfig.Default.CHECKBOX_WIDTH, DataGridViewSc.ColumnFlg.None);
            dgvConfig.AddColumnText(ColName.SECTION, ColName.SECTION,
                Settings.Conf_Task_SendTerminalConfig.Default.Label_Width, DataGridViewSc.ColumnFlg.ReadOnly);
            dgvConfig.AddColumnText(ColName.KEY, ColName.KEY,
                Settings.Conf_Task_SendTerminalConfig.Default.Config_Label_Width, DataGridViewSc.ColumnFlg.ReadOnly);
            dgvConfig.AddColumnText(ColName.VALUE, ColName.VALUE,
                Settings.Conf_Task_SendTerminalConfig.Default.Config_Label_Width, DataGridViewSc.ColumnFlg.None);
            gbConfig.AddItems(dgvConfig);

            // リサイズ時の追従設定
            gbBasic.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbScheduling.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbConfig.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            // 参照画面からの場合
            if (scType == ScreenType.Edit || scType == ScreenType.Detail)
            {
                // On edit and detail screens every control in the main panel is disabled, so the
                // task's contents cannot change there; an edit save rebuilds the task from these
                // unchanged controls.
                bspc.mainPanel.EnableScrollToControl = false;
                DisableControls(bspc.mainPanel);
            }

            // 新規作成のバリデーション設定
            if (scType == ScreenType.New)
            {
                // タスク名称
                taskName.Validating += Validating_SymbolCheck;
            }
        }

        /// <summary>
        /// タスク情報表示
        /// </summary>
        protected void SetTaskInfo()
        {
            // rowNo holds the index returned by Rows.Add, used to address the new row's cells.
            int rowNo = 0;
            Models.TaskInfo.TaskDetail detail = null;

            // タスクID
            taskId.Text = taskInfo.TaskID <= 0 ? string.Empty : taskInfo.TaskID.ToString();
            // タスク名称
            taskName.DataBindings.Add("Text", taskInfo, "TaskName");
            // 備考
            taskComment.DataBindings.Add("Text", taskInfo, "Comment");
            // 登録者
            registUser.DataBindings.Add("Text", taskInfo, "EntryUserName");
            // The registration date is bound only for stored tasks; a new task leaves the box
            // empty.
            if (scType != ScreenType.New)
            {
                // 登録日時
                registDate.DataBindings.Add("Text", taskInfo, "EntryDateTime");
            }
            // 実行日時
            string format = "yyyyMMddHHmm";
            DateTime dt;
            try
            {
                // The schedule is stored as twelve digits (year, month, day, hour, minute). A null
                // provider means the current culture. If Schedule is null or in another form,
                // ParseExact throws and the picker falls back to the current time.
                dt = DateTime.ParseExact(taskInfo.Schedule, format, null);
                execDate.Value = dt;
            }
            catch (Exception)
            {
                execDate.Value = DateTime.Now;
            }
            // 対象機種
            if (taskInfo.GetTargetModelID() != 0)
            {
                // A stored model ID of 0 means none; the combo then keeps the item it selected
                // when its data source was set.
                targetModel.SelectedValue = taskInfo.GetTargetModelID();
            }
            // 設定項目（登録済みの項目はチェックして値を表示）
            dgvConfig.Rows.Clear();
            // Rows are built section by section in sectionList order, and within a section in the
            // order reflection returns the properties.
            foreach (string section in sectionList)
            {
                // Each section name is looked up as a type in the namespace and assembly of
                // Setting_System; a name with no matching type adds no rows.
                Type settingType = typeof(Setting_System).Assembly.GetType(typeof(Setting_System).Namespace + "." + section);
                if (settingType == null)
                {
                    continue;
                }
                // Every public property of the setting type becomes one key row.
                foreach (PropertyInfo prop in settingType.GetProperties())
                {
                    // A stored detail matches on both section and key; with no details nothing
                    // matches, and with duplicates only the first is shown.
                    detail = (taskInfo.Details == null) ? null :
                        taskInfo.Details.FirstOrDefault(o => o.Section == section && o.Key == prop.Name);
                    // The edit and detail screens lock the list, so they list the task's own items only.
                    if (scType != ScreenType.New && detail == null)
                    {
                        // On the new screen every key is listed, unchecked and empty unless the
                        // task already holds it.
                        continue;
                    }
                    rowNo = dgvConfig.Rows.Add();
                    dgvConfig[ColName.SECTION, rowNo].Value = section;
                    dgvConfig[ColName.KEY, rowNo].Value = prop.Name;
                    // A row is checked exactly when the task stores that key, so saving unchanged
                    // sends the same set back.
                    dgvConfig[ColName.CHECK, rowNo].Value = (detail != null);
                    dgvConfig[ColName.VALUE, rowNo].Value = (detail != null) ? detail.Value : string.Empty;
                }
            }
        }

        #region ツリー設定用

        /// <summary>
        /// target設定時の処理
        /// </summary>
        protected override void OnTargetTreeViewUpdated()
        {
            // Group nodes are checked from the task's user group list and child nodes from its
            // device list; the two lists are checked separately.
            List<int> selectedValue = taskInfo.GetUserGroupList();
            List<int> selectedDeviceValue = taskInfo.GetDeviceList();

            foreach (TreeNodeSc parent_node in TreeGroup.Nodes)
            {
                // Each node's Tag must hold a TargetNodeInfo; the cast throws otherwise.
                TargetNodeInfo parent_target = (TargetNodeInfo)parent_node.Tag;

                if (selectedValue.Contains(parent_target.ID))
                {
                    parent_node.Checked = true;
                }
                foreach (TreeNodeSc node in parent_node.Nodes)
                {
                    TargetNodeInfo target = (TargetNodeInfo)node.Tag;

                    //ユーザグループにデバイスが含まれない場合があるため、この判定を実施
                    if (selectedDeviceValue.Contains(target.ID))
                    {
                        node.Checked = true;

                        // 親を展開
                        parent_node.Expand();
                    }
                }
            }
            // The base handler runs after the checks are applied.
            base.OnTargetTreeViewUpdated();
        }
        #endregion

        /// <summary>
        /// Config1ボタン(OK)のクリック時処理
        /// </summary>
        /// <param name="sender">send = クリックされたコントロール</param>
        /// <param name="e">イベント発生時に渡される情報</param>
        protected override void OnClick_OK(object sender, EventArgs e)
        {
            // The current cursor is kept and restored on every exit path, including each early
            // return below.
            Cursor cur = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            // ValidateChildren runs the Validating handlers, such as the symbol check added to the
            // task name on the new screen; any failure stops the save.
            if (!ValidateChildren())
            {
                // 再入力時にカーソルを戻す
                Cursor.Current = cur;
                return;
            }

            // 登録(保存)：「新規作成」か「編集」時
            if (scType == ScreenType.New || scType == ScreenType.Edit)
            {
                // The duplicate-name check applies only to new tasks; an edited task keeps its own
                // name.
                if (scType == ScreenType.New)
                {
                    // タスク情報が重複しているかチェック
                    if (Models.TaskInfo.IsTaskNameUsed(taskInfo.Task, taskInfo.TaskName))
                    {
                        MessageBoxSc.Error(GetErrMessages(23));
                        // 再入力時にカーソルを戻す
                        Cursor.Current = cur;
                        return;
                    }
                }

                // 選択値を入力情報へ
                try
                {
                    // Screen values must be copied into taskInfo before Save, or the stored task
                    // would not reflect the input.
                    GetControlValues(taskInfo);

                    // 保存
                    if (!taskInfo.Save())
                    {
                        // A false result from Save leaves the dialog open so the user can retry.
                        MessageBoxSc.Error(Properties.Res_Message.Error_DbWrite);
                        // 再入力時にカーソルを戻す
                        Cursor.Current = cur;
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions while copying or saving are also reported as write errors and
                    // keep the dialog open.
                    MessageBoxSc.Error(Properties.Res_Message.Error_DbWrite, ex);
                    // 再入力時にカーソルを戻す
                    Cursor.Current = cur;
                    return;
                }
            }

            // Reached after a successful save, and directly on the detail screen, where nothing is
            // saved.
            base.OnClick_OK(sender, e);
            Cursor.Current = cur;
        }

        /// <summary>
        /// フォームの設定値を情報クラスにコピーする
        /// </summary>
        /// <param name="ti">タスク情報</param>
        private void GetControlValues(Dordario.CTM.ServerConsole.Models.TaskInfo ti)
        {
            // detail is reused for each checked row built below.
            Models.TaskInfo.TaskDetail detail = null;

            // タスク名称
            ti.TaskName = taskName.Text;
            // 備考
            ti.Comment = taskComment.Text;
            // 実行日時
            ti.Schedule = execDate.Value.ToString("yyyyMMddHHmm");
            // 対象機種
            if (targetModel.SelectedValue != null)
            {
                // The cast relies on ValueMember being ModelID, an int.
                ti.SetTargetModelID((int)targetModel.SelectedValue);
            }
            // 設定項目（チェックした項目のみ）
            ti.Details = new List<Models.TaskInfo.TaskDetail>();
            foreach (DataGridViewRow row in dgvConfig.Rows)
            {
                // The type test treats a null or non-bool cell as unchecked.
                if (row.Cells[ColName.CHECK].Value is bool && (bool)row.Cells[ColName.CHECK].Value)
                {
                    detail = new Models.TaskInfo.TaskDetail();
                    // Sequence numbers follow the order of checked rows, not row positions: if
                    // rows 2, 5 and 9 are checked they get 1, 2 and 3.
                    detail.SequenceNo = ti.Details.Count + 1;
                    detail.Section = (string)row.Cells[ColName.SECTION].Value;
                    detail.Key = (string)row.Cells[ColName.KEY].Value;
                    // An empty value cell is sent as an empty string rather than null.
                    detail.Value = (row.Cells[ColName.VALUE].Value == null) ? string.Empty : row.Cells[ColName.VALUE].Value.ToString();
                    ti.Details.Add(detail);
                }
            }
            // 配信先（グループ・デバイス）を設定
            // The use groups are kept (CTM504) as in the package task: the terminal register adds a
            // terminal to the tasks of its use group and model (UpdateTermSettingTargetDevice).
            ti.DeleteAllUserGroups();
            // Both target lists are cleared and rebuilt from the tree, so a node unchecked on
            // screen is removed from the task.
            ti.DeleteAllDevices();
            List<TargetNodeInfo> filteredNode = GetCheckedNodeList();
            foreach (TargetNodeInfo parent_target in filteredNode)
            {
                // Each checked node adds a device or a user group by its type; nodes of any other
                // type are ignored.
                if (parent_target.Type == TargetNodeInfo.NodeType.Device)
                {
                    ti.AddDevice(parent_target.ID);
                }
                else if (parent_target.Type == TargetNodeInfo.NodeType.Group)
                {
                    ti.AddUserGroup(parent_target.ID);
                }
            }
        }

        /// <summary>
        /// Config1ボタン(Copy)のクリック時処理
        /// </summary>
        /// <param name="sender">send = クリックされたコントロール</param>
        /// <param name="e">イベント発生時に渡される情報</param>
        protected override void OnClick_Copy(object sender, EventArgs e)
        {
            // タスク数上限超過チェック
            if (Settings.Conf_SubDlg_Config1.Default.MAX_TASK <= Dordario.CTM.ServerConsole.Models.TaskInfo.GetTaskCount(taskInfo.Task))
            {
                // Copying is refused once the task count reaches MAX_TASK: with a limit of 100 and
                // 100 tasks stored, the warning shows and no copy is made.
                MessageBoxSc.Warning(GetErrMessages(8));
                return;
            }

            // Below the limit the base copy handling runs.
            base.OnClick_Copy(sender, e);
        }

        /// <summary>
        /// フォームクローズ前に、データベース更新のメッセージを出す
        /// </summary>
        /// <param name="e">ClosingイベントのCancelEventArgsのインスタンス</param>
        protected override void OnClosing(CancelEventArgs e)
        {
            // Without a successful load there is nothing to compare, so closing goes straight to
            // the base handler.
            if (!flagConfirmExit)
            {
                base.OnClosing(e);
                return;
            }

            // 登録(キャンセル) 時
            try
            {
                // Only a cancelled dialog is checked; after OK the task has already been saved.
                if (this.Config1Result == Config1Result.Cancel)
                {
                    if (scType == ScreenType.New || scType == ScreenType.Edit)
                    {
                        // Both copies are read fresh from storage for the same identification;
                        // only newTask receives the screen values, so any difference between them
                        // is an unsaved edit.
                        Dordario.CTM.ServerConsole.Models.TaskInfo oldTask = new Dordario.CTM.ServerConsole.Models.TaskInfo(scConfig, null, taskInfo.Task, identification);
                        Dordario.CTM.ServerConsole.Models.TaskInfo newTask = new Dordario.CTM.ServerConsole.Models.TaskInfo(scConfig, null, taskInfo.Task, identification);
                        // 新規作成の場合は、ID を 0 にする。
                        if (scType == ScreenType.New)
                        {
                            // For a new task both IDs are set to 0, matching the ID that taskInfo
                            // was given on load, so the ID itself does not count as a change.
                            oldTask.TaskID = 0;
                            newTask.TaskID = 0;
                        }
                        // Uses the same copy as the OK path, so the comparison covers exactly what
                        // a save would store.
                        GetControlValues(newTask); // 画面データを取得
                        if (!Models.TaskInfo.IsTaskEqual(oldTask, newTask))
                        {
                            // [   終了しますか?    ]
                            if (MessageBoxSc.Question(GetErrMessages(27)) == DialogResult.No)
                            {
                                // Answering No cancels the close and keeps the dialog open with
                                // its input.
                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while reading or comparing is reported, and the close then proceeds.
                MessageBoxSc.Error(Properties.Res_Message.Error_DbRead, ex);
            }

            // The base handler runs whenever the close was not cancelled above.
            base.OnClosing(e);
        }
    }
}
