/*
 * Defines the dialog for registering, editing or viewing a task that writes received logs to a
 * folder. Loading builds a TaskInfo with task type 4 for the given identification, builds the
 * basic-information and save-location groups, and data-binds the text boxes to that TaskInfo. The
 * OK handler validates the input and checks the name and folder, then copies the control values
 * and the checked device nodes into the TaskInfo and saves it. On closing by cancel, a freshly
 * loaded copy is compared with one filled from the controls, and the user is asked before changes
 * are discarded.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using Dordario.CTM.ServerConsole.Models;
using Res_Task_RecvLog = Dordario.CTM.ServerConsole.Properties.Res_Task_RecvLog;
using Res_Message = Dordario.CTM.ServerConsole.Properties.Res_Message;
using Res_SubDlg = Dordario.CTM.ServerConsole.Properties.Res_SubDlg;
using Conf_Task_RecvLog = Dordario.CTM.ServerConsole.Settings.Conf_Task_RecvLog;
using Conf_Task_SendData = Dordario.CTM.ServerConsole.Settings.Conf_Task_SendData;
using Conf_BasePanel = Dordario.CTM.ServerConsole.Settings.Conf_BasePanel;
using Conf_ButtonSc = Dordario.CTM.ServerConsole.Settings.Conf_ButtonSc;
using Conf_SubDlg_Config1 = Dordario.CTM.ServerConsole.Settings.Conf_SubDlg_Config1;


namespace Dordario.CTM.ServerConsole
{
    public class SubDlg_Config1_Task_RecvLog : _SubDlg_Config1
    {
        /// <summary>
        /// Holds the identifier passed to the folder select button; SELECT is its only name.
        /// </summary>
        static class ButtonName
        {
            public const string SELECT = "SELECT";
        }

        // 表示項目
        protected TextBoxSc taskId;
        protected TextBoxSc taskName;
        protected TextBoxSc taskComment;
        protected TextBoxSc registUser;
        protected TextBoxSc registDate;

        /// <summary>
        /// Save folder box and its browse button; the button writes the chosen path into this box.
        /// </summary>
        private TextBoxSc folderPath;
        private ButtonSc btnFolderSelect;

        // システム制御設定情報
        private Dordario.CTM.ServerConsole.Models.TaskInfo taskInfo;

        /// <summary>
        /// 受信ログ出力タスクの新規登録画面を開く場合の初期化
        /// </summary>
        /// <param name="sc">サーバコンソール設定</param>
        /// <param name="scType">対象画面モード</param>
        /// <param name="dgvr">対象DataGridView行</param>
        public SubDlg_Config1_Task_RecvLog(
            ServerConsoleConfig sc,
            ScreenType scType,
            DataGridViewSc dgvr)
            : base(sc, Res_Task_RecvLog.TITLE,
                scType, dgvr, 0)
        {
            // Both constructors attach the same load handler; the only difference is the id handed
            // to the base, fixed at 0 here for a new task.
            Load += new EventHandler(Config1Load);
        }

        /// <summary>
        /// 受信ログ出力タスクの編集画面、または詳細画面を開く場合の初期化
        /// </summary>
        /// <param name="sc">サーバコンソール設定</param>
        /// <param name="scType">対象画面モード</param>
        /// <param name="dgvr">対象DataGridView行</param>
        /// <param name="id">システム制御設定種別</param>
        public SubDlg_Config1_Task_RecvLog(
            ServerConsoleConfig sc,
            ScreenType scType,
            DataGridViewSc dgvr,
            int id)
            : base(sc, Res_Task_RecvLog.TITLE,
                scType, dgvr, id)
        {
            Load += new EventHandler(Config1Load);
        }

        /// <summary>
        /// ロード処理・メインフォーム
        /// 画面をロードして各コントロールに初期値をセットする
        /// </summary>
        protected override bool Config1LoadMain()
        {
            bool flag = true;
            try
            {
                // 画面種類を設定
                dialogType = DialogType.Task_RecvLog;

                // システム制御情報を取得
                taskInfo = new Dordario.CTM.ServerConsole.Models.TaskInfo(
                    scConfig, null, 4, identification);
                // 新規登録はIDをクリアする
                if (scType == ScreenType.New && taskInfo.TaskID != 0)
                {
                    // A new task must not keep an existing ID, so it is reset to 0; SetTaskInfo
                    // then shows a blank task ID box, because it blanks any ID of 0 or below.
                    taskInfo.TaskID = 0;
                }

                // 受信ログ出力タスクの画面を共通部と個別に分けて表示構築
                CreateDialog();

                // 受信ログ出力タスク表示設定
                SetTaskInfo();

                // 保存データ取得
                taskInfo.ClearTaskConfirm();
                // This is set only after the whole load succeeds, so OnClosing asks about unsaved
                // changes only for a fully built dialog.
                flagConfirmExit = true;
            }
            catch (Exception ex)
            {
                MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
                // Returning false reports the failed load to the caller, and flagConfirmExit is
                // left unset here.
                flag = false;
            }
            return flag;
        }

        #region 画面を構築

        /// <summary>
        /// 受信ログ出力タスクの画面を構築
        /// </summary>
        private void CreateDialog()
        {
            // The common part gets twice the title panel height as its top space; for example, a
            // height of 30 gives 60.
            int mainTopSpace = Conf_BasePanel.Default.TitlePanel_Height * 2;

            // 受信ログ出力タスクの画面を共通部と個別に分けて表示構築
            CreateDialogCommon(mainTopSpace);
            CreateDialogConfig();
        }

        protected void CreateDialogConfig()
        {
            var groupBox = default(GroupBoxSc);
            var groupBox1 = default(GroupBoxSc);

            // 基本情報
            groupBox = new GroupBoxSc(Res_Task_RecvLog.BASIC);
            bspc.mainPanel.AddControl(groupBox);

            // タスクID
            taskId = new TextBoxSc("");
            taskId.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox.AddItems(
                new LabelSc(Res_Task_RecvLog.TASK_ID), taskId,
                2, Conf_Task_SendData.Default.Label_Width);
            // The task ID, registering user and registration date are shown but cannot be edited.
            taskId.Enabled = false;

            // タスク名
            taskName = new TextBoxSc("");
            taskName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            taskName.MaxLength = Conf_Task_RecvLog.Default.TASK_NAME_MAXLENGTH;
            groupBox.AddItems(
                new LabelSc(Res_Task_RecvLog.TASK_NAME), taskName,
                2, Conf_Task_SendData.Default.Label_Width);

            // タスク説明
            taskComment = new TextBoxSc("");
            taskComment.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox.AddItems(
                new LabelSc(Res_Task_RecvLog.TASK_COMMENT), taskComment,
                2, Conf_Task_SendData.Default.Label_Width);

            // 登録担当者
            registUser = new TextBoxSc("");
            registUser.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox.AddItems(
                new LabelSc(Res_Task_RecvLog.REGIST_USER), registUser,
                2, Conf_Task_SendData.Default.Label_Width);
            registUser.Enabled = false;

            // 登録日時
            registDate = new TextBoxSc("");
            registDate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox.AddItems(
                new LabelSc(Res_Task_RecvLog.REGIST_DATE), registDate,
                2, Conf_Task_SendData.Default.Label_Width);
            registDate.Enabled = false;

            // 出力先設定
            groupBox1 = new GroupBoxSc(Res_Task_RecvLog.SAVE_LOCATION);
            // The save-location group is placed below the basic-information group.
            bspc.mainPanel.AddControl(groupBox1, PanelSc.PosType.Bottom, groupBox);

            // ファイルパス
            folderPath = new TextBoxSc("");
            folderPath.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            folderPath.MaxLength = Conf_Task_RecvLog.Default.FOLDER_MAXLENGTH;
            
            // 選択ボタン
            btnFolderSelect = new ButtonSc(
                ButtonName.SELECT,
                Res_SubDlg.BTN_FILE);
            btnFolderSelect.Click += new EventHandler(FolderSelectClick);

            // Puts the label, folder box and icon-width select button on one row, using the same
            // label width as the other rows.
            groupBox1.AddItems(
                new LabelSc(Res_Task_RecvLog.FOLDER), folderPath, btnFolderSelect,
                2, Conf_Task_SendData.Default.Label_Width, 0,
                Conf_ButtonSc.Default.Width_Icon);

            groupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            if (scType == ScreenType.Edit || scType == ScreenType.Detail)
            {
                // Edit and Detail modes both turn off scroll-to-control and disable the controls
                // of the main panel.
                bspc.mainPanel.EnableScrollToControl = false;
                DisableControls(bspc.mainPanel);
            }

            // The symbol check on the name and the rooted-path check on the folder are attached
            // only in New mode, and ValidateChildren in OnClick_OK fires them.
            if (scType == ScreenType.New)
            {
                // タスク名(入力チェック)
                taskName.Validating += new CancelEventHandler(Validating_SymbolCheck);

                // フォルダパス(入力チェック)
                folderPath.Validating += new CancelEventHandler(Validating_PathRootedCheck);
            }
        }

        /// <summary>
        /// フォルダ選択ボタンのイベント処理
        /// </summary>
        void FolderSelectClick(object sender, EventArgs e)
        {
            var dialog = new FolderBrowserDialog();

            // On cancel the folder box keeps its current text.
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                folderPath.Text = dialog.SelectedPath;
            }
        }


        /// <summary>
        /// コントロールへ表示項目を設置
        /// </summary>
        protected void SetTaskInfo()
        {
            // The ID is written once as plain text, while the other fields are data-bound to
            // taskInfo properties.
            taskId.Text = taskInfo.TaskID <= 0 ? string.Empty : taskInfo.TaskID.ToString();
            taskName.DataBindings.Add("Text", taskInfo, "TaskName");
            taskComment.DataBindings.Add("Text", taskInfo, "Comment");
            registUser.DataBindings.Add("Text", taskInfo, "EntryUserName");

            // A new task has no registration date yet, so the date box is bound only outside New
            // mode and otherwise stays empty.
            if (scType != ScreenType.New)
            {
                registDate.DataBindings.Add("Text", taskInfo, "EntryDateTime");
            }

            folderPath.DataBindings.Add("Text", taskInfo, "SaveFolder");
        }

        protected override void OnTargetTreeViewUpdated()
        {
            List<int> groupList = taskInfo.GetUserGroupList();
            List<int> deviceList = taskInfo.GetDeviceList();

            // Walks two levels only: groups are checked when their ID is in the task's group list,
            // and devices when their ID is in the device list.
            foreach (TreeNodeSc node1 in TreeGroup.Nodes)
            {
                var info = (TargetNodeInfo)node1.Tag;
                if (groupList.Contains(info.ID)) node1.Checked = true;

                foreach (TreeNodeSc node2 in node1.Nodes)
                {
                    var deviceInfo = (TargetNodeInfo)node2.Tag;
                    if (deviceList.Contains(deviceInfo.ID))
                    {
                        node2.Checked = true;
                        // A group is expanded as soon as one of its devices is checked, so saved
                        // devices are visible without opening the node.
                        node1.Expand();
                    }
                }
            }

            base.OnTargetTreeViewUpdated();
        }

        #endregion

        #region 更新ボタン処理

        /// <summary>
        /// 更新ボタンクリック
        /// </summary>
        protected override void OnClick_OK(object sender, EventArgs e)
        {
            // The wait cursor is restored on every exit path, including the early returns after a
            // failed save.
            Cursor currentCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            // Validation runs first, so a rejected name or path stops the checks below and the
            // dialog stays open.
            if (ValidateChildren())
            {
                // 重複チェック
                if (scType == ScreenType.New && Models.TaskInfo.IsTaskNameUsed(taskInfo.Task, taskInfo.TaskName))
                {
                    // The duplicate-name check runs only for a new task and uses the name held in
                    // taskInfo.
                    MessageBoxSc.Error(_SubDlg.GetErrMessages(23));
                }
                else if (!CreateFolderCheck(taskInfo.SaveFolder))
                {
                    // The save folder in taskInfo must pass CreateFolderCheck before anything is
                    // saved.
                    MessageBoxSc.Error(_SubDlg.GetErrMessages(9));
                }
                else
                {
                    // Detail mode writes nothing and goes straight to the base OK handling.
                    if (scType == ScreenType.New || scType == ScreenType.Edit)
                    {
                        try
                        {
                            // 画面から値を取得
                            GetControlValues(taskInfo);

                            // システム制御情報を保存
                            if (!taskInfo.Save())
                            {
                                // When the save fails, the method returns without calling the base
                                // handler, so the dialog stays open with the user's input.
                                MessageBoxSc.Error(Res_Message.Error_DbWrite);
                                Cursor.Current = currentCursor;
                                return;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBoxSc.Error(Res_Message.Error_DbWrite, ex);
                            Cursor.Current = currentCursor;
                            return;
                        }
                    }

                    // Reached only after a successful save, or in Detail mode.
                    base.OnClick_OK(sender, e);
                }
            }

            // Also restores the cursor after a validation or check failure, where no message
            // returns early.
            Cursor.Current = currentCursor;
        }

        /// <summary>
        /// 画面から値を取得
        /// </summary>
        /// <param name="ti">受信ログ出力タスク管理情報</param>
        private void GetControlValues(Dordario.CTM.ServerConsole.Models.TaskInfo ti)
        {
            ti.TaskName = taskName.Text;
            ti.Comment = taskComment.Text;

            ti.SaveFolder = folderPath.Text;

            // The device list is rebuilt from scratch on each call, so unchecked devices are
            // dropped.
            ti.DeleteAllDevices();
            List<TargetNodeInfo> nodeList = GetCheckedNodeList();
            foreach (TargetNodeInfo itemInfo in nodeList)
            {
                // Only device nodes are stored; checked group nodes are not added to the task
                // here.
                if (itemInfo.Type == TargetNodeInfo.NodeType.Device)
                {
                    ti.AddDevice(itemInfo.ID);
                }
            }
        }
        #endregion

        // コピーボタン(最大シート数チェック)
        protected override void OnClick_Copy(object sender, EventArgs e)
        {
            // Copying is refused once the count of tasks of this type reaches MAX_TASK; for
            // example, with MAX_TASK 10, a count of 10 blocks the copy and 9 allows it.
            if (Conf_SubDlg_Config1.Default.MAX_TASK <= Dordario.CTM.ServerConsole.Models.TaskInfo.GetTaskCount(taskInfo.Task))
            {
                MessageBoxSc.Warning(_SubDlg.GetErrMessages(8));
                return;
            }
            base.OnClick_Copy(sender, e);
        }

        // 画面終了確認
        protected override void OnClosing(CancelEventArgs e)
        {
            // Without a completed load, closing goes ahead with no comparison.
            if (!flagConfirmExit)
            {
                base.OnClosing(e);
                return;
            }

            try
            {
                // Only a cancel in New or Edit mode is checked; OK has already saved and Detail
                // cannot change anything.
                if (Config1Result == Config1Result.Cancel)
                {
                    if (scType == ScreenType.New || scType == ScreenType.Edit)
                    {
                        // Two copies are loaded the same way; one stays as stored and the other
                        // takes the values shown on screen.
                        Models.TaskInfo dbTaskInfo = new Models.TaskInfo(scConfig,
                            null, taskInfo.Task, identification);
                        Models.TaskInfo dispTaskInfo = new Models.TaskInfo(scConfig,
                            null, taskInfo.Task, identification);

                        if (scType == ScreenType.New)
                        {
                            // For New, both IDs are reset to 0, as at load time, so the ID itself
                            // does not count as a difference.
                            dbTaskInfo.TaskID = 0;
                            dispTaskInfo.TaskID = 0;
                        }
                        // Overlays the current names, folder and checked devices onto the display
                        // copy before comparing.
                        GetControlValues(dispTaskInfo);

                        if (!Models.TaskInfo.IsTaskEqual(dbTaskInfo, dispTaskInfo))
                        {
                            if (MessageBoxSc.Question(_SubDlg.GetErrMessages(27)) == DialogResult.No)
                            {
                                // Answering No cancels the close and keeps the dialog open.
                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A read error during the comparison is reported, and the dialog still closes.
                MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
            }

            base.OnClosing(e);
        }
    }
}
