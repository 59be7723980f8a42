/*
 * Dialog for creating, editing or viewing a task that holds a message text, a schedule and a set
 * of target devices. On load, Config1LoadMain reads the task into the shared taskInfo field,
 * builds the basic, schedule and message group boxes, and binds the text boxes to taskInfo
 * properties. OnTargetTreeViewUpdated ticks the target tree from the task's stored groups and
 * devices. On OK, GetControlValues copies the form into taskInfo and the task is saved. On Cancel,
 * OnClosing fills a freshly loaded copy the same way and asks before closing if it differs from
 * the stored task; flagConfirmExit gates that question.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// Task_SendMessage設定用サブダイアログクラス
    /// </summary>
    public class SubDlg_Config1_Task_SendMessage : _SubDlg_Config1
    {
        /// <summary>
        /// ボタンの種類
        /// </summary>
        private static class ButtonName
        {
            /// <summary> 追加ボタン </summary>
            public const string ADD = "ADD";

            /// <summary> 削除ボタン </summary>
            public const string DEL = "DEL";
        }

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

        /// <summary> メッセージ本文 </summary>
        private TextBoxSc messageDetail;

        /// <summary> タスク情報 </summary>
        private Dordario.CTM.ServerConsole.Models.TaskInfo taskInfo;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sc">ServerConsoleConfig クラス</param>
        /// <param name="scType">新規作成 or 編集</param>
        /// <param name="dgvr">親画面データグリッドビュー行情報</param>
        public SubDlg_Config1_Task_SendMessage(ServerConsoleConfig sc, ScreenType scType, DataGridViewSc dgvr)
            : base(sc, Properties.Res_Task_SendMessage.TITLE, scType, dgvr, 0)
        {
            // Setup is deferred to the Load event, so the controls are built only when the form is
            // about to be shown.
            Load += new EventHandler(Config1Load);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sc">ServerConsoleConfig クラス</param>
        /// <param name="scType">新規作成 or 編集</param>
        /// <param name="dgvr">親画面データグリッドビュー行情報</param>
        /// <param name="id">識別子</param>
        public SubDlg_Config1_Task_SendMessage(ServerConsoleConfig sc, ScreenType scType, DataGridViewSc dgvr, int id)
            : base(sc, Properties.Res_Task_SendMessage.TITLE, scType, dgvr, id)
        {
            // Same wiring as above; the other constructor passes 0 as the identifier to the base.
            Load += new EventHandler(Config1Load);
        }

        /// <summary>
        /// 画面の初期設定時の追加の処理
        /// </summary>
        /// <returns>処理結果(true:OK、false:エラー)</returns>
        protected override bool Config1LoadMain()
        {
            bool ret = true;

            try
            {
                //--------------------------------------
                // ダイアログ種別設定
                //--------------------------------------
                dialogType = DialogType.Task_SendMessage;
                // Loads the task for this dialog's identifier. OnClosing builds its comparison
                // copies with the same scConfig and identification, so both loads describe the
                // same record.
                taskInfo = new Dordario.CTM.ServerConsole.Models.TaskInfo(scConfig, null, 5, identification);
                // In New mode, an ID loaded for an existing identifier is cleared. The form then
                // starts from that task's values but shows an empty ID box, because SetTaskInfo
                // shows nothing for any ID of 0 or less.
                if (scType == ScreenType.New && taskInfo.TaskID != 0)
                {
                    taskInfo.TaskID = 0;
                }

                // The controls must exist before SetTaskInfo binds them, so this call has to come
                // first or the bindings fail on null fields.
                CreateDialog();

                // パラメータの設定
                SetTaskInfo();

                taskInfo.ClearTaskConfirm();
                // Set only at the end of a successful load. OnClosing skips the unsaved-changes
                // question while the flag is false.
                flagConfirmExit = true;
            }
            catch (Exception ex)
            {
                // Any failure while loading, building or binding shows the database-read error and
                // reports false, leaving flagConfirmExit unset by this method.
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
            GroupBoxSc gbMessage = null;

            //--------------------------------------
            // 基本情報のGroupBox設定
            //--------------------------------------
            // グループボックス名称登録
            gbBasic = new GroupBoxSc(Properties.Res_Task_SendMessage.BASIC);
            // Group boxes are stacked in creation order: the schedule box is placed after this one
            // and the message box after the schedule box. Moving a box means changing the
            // reference passed to the next AddControl.
            bspc.mainPanel.AddControl(gbBasic);
            // 設定情報設定
            // タスクID
            taskId = new TextBoxSc("");
            taskId.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbBasic.AddItems(
                new LabelSc(Properties.Res_Task_SendMessage.TASK_ID), taskId,
                2, Settings.Conf_Task_SendData.Default.Label_Width, 0);
            // The ID is display only: SetTaskInfo fills it and GetControlValues never reads it
            // back.
            taskId.Enabled = false;
            // タスク名称
            taskName = new TextBoxSc("");
            taskName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // MaxLength caps typing at the configured length; the comment box gets no such limit
            // here.
            taskName.MaxLength = Settings.Conf_Task_SendMessage.Default.TASK_NAME_MAXLENGTH;
            gbBasic.AddItems(
                new LabelSc(Properties.Res_Task_SendMessage.TASK_NAME), taskName,
                2, Settings.Conf_Task_SendData.Default.Label_Width, 0);
            // 備考
            taskComment = new TextBoxSc("");
            taskComment.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbBasic.AddItems(
                new LabelSc(Properties.Res_Task_SendMessage.TASK_COMMENT), taskComment,
                2, Settings.Conf_Task_SendData.Default.Label_Width, 0);
            // 登録者
            registUser = new TextBoxSc("");
            registUser.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbBasic.AddItems(
                new LabelSc(Properties.Res_Task_SendMessage.REGIST_USER), registUser,
                2, Settings.Conf_Task_SendData.Default.Label_Width, 0);
            // The registrant and the registration date are display only and are not copied back
            // into the task.
            registUser.Enabled = false;
            // 登録日時
            registDate = new TextBoxSc("");
            registDate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbBasic.AddItems(
                new LabelSc(Properties.Res_Task_SendMessage.REGIST_DATE), registDate,
                2, Settings.Conf_Task_SendData.Default.Label_Width, 0);
            registDate.Enabled = false;

            //--------------------------------------
            // 予約設定のGroupBox設定
            //--------------------------------------
            // グループボックス名称登録
            gbScheduling = new GroupBoxSc(Properties.Res_Task_SendMessage.SCHEDULE);
            bspc.mainPanel.AddControl(gbScheduling, PanelSc.PosType.Next, gbBasic);
            // 設定情報設定
            // 実行日時
            execDate = new DateTimePickerSc(DateTimePickerSc.DispType.HM);
            execDate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbScheduling.AddItems(
                new LabelSc(Properties.Res_Task_SendMessage.EXEC_DATE), execDate,
                2, Settings.Conf_Task_SendData.Default.Label_Width, 0);

            //--------------------------------------
            // メッセージ設定のGroupBox設定
            //--------------------------------------
            // グループボックス名称登録
            gbMessage = new GroupBoxSc(Properties.Res_Task_SendMessage.MESSAGE);
            bspc.mainPanel.AddControl(gbMessage, PanelSc.PosType.Next, gbScheduling);
            // 設定情報設定
            // メッセージ本文
            messageDetail = new TextBoxSc("");
            // Height and length limit come from the message settings. Any newline in this text is
            // stripped when values are copied back.
            messageDetail.Height = Settings.Conf_Task_SendMessage.Default.MESSAGE_TEXT_HEIGHT;
            messageDetail.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            messageDetail.MaxLength = Settings.Conf_Task_SendMessage.Default.MESSAGE_MAXLENGTH;
            gbMessage.AddItems(
                new LabelSc(Properties.Res_Task_SendMessage.DETAIL), messageDetail,
                2, Settings.Conf_Task_SendData.Default.Label_Width, 0);

            // リサイズ時の追従設定
            gbBasic.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbScheduling.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbMessage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            // 参照画面からの場合
            if (scType == ScreenType.Edit || scType == ScreenType.Detail)
            {
                // Edit and Detail both open with every control in the main panel disabled and
                // EnableScrollToControl off. Only New leaves the fields editable and attaches the
                // two validators below.
                bspc.mainPanel.EnableScrollToControl = false;
                DisableControls(bspc.mainPanel);
            }

            // 新規作成のバリデーション設定
            if(scType == ScreenType.New)
            {
                // タスク名称
                taskName.Validating += Validating_SymbolCheck;
                // テキスト（空チェック）
                messageDetail.Validating += Validating_EmptyCheck;
            }
        }

        /// <summary>
        /// タスク情報表示
        /// </summary>
        protected void SetTaskInfo()
        {
            // タスクID
            taskId.Text = taskInfo.TaskID <= 0 ? string.Empty : taskInfo.TaskID.ToString();
            // タスク名称
            taskName.DataBindings.Add("Text", taskInfo, "TaskName");
            // 備考
            taskComment.DataBindings.Add("Text", taskInfo, "Comment");
            // 登録者
            registUser.DataBindings.Add("Text", taskInfo, "EntryUserName");
            // A new task gets no registration-date binding, so that box stays empty; the
            // registrant is bound in every mode.
            if(scType != ScreenType.New)
            {
                // 登録日時
                registDate.DataBindings.Add("Text", taskInfo, "EntryDateTime");
            }
            // 実行日時
            string format = "yyyyMMddHHmm";
            DateTime dt;
            try
            {
                // Schedule is expected as twelve digits, year down to minute. A null, empty or
                // malformed value makes ParseExact throw, and the picker falls back to the current
                // time, which is saved if OK is pressed.
                dt = DateTime.ParseExact(taskInfo.Schedule, format, null);
                execDate.Value = dt;
            }
            catch (Exception)
            {
                execDate.Value = DateTime.Now;
            }
            // メッセージ本文
            messageDetail.DataBindings.Add("Text", taskInfo, "Message");
        }
        #region ツリー設定用

        /// <summary>
        /// target設定時の処理
        /// </summary>
        protected override void OnTargetTreeViewUpdated()
        {
            // Stored user-group IDs tick top-level nodes and stored device IDs tick child nodes. A
            // parent is expanded only when one of its children is ticked, and a ticked group does
            // not tick its children here.
            List<int> selectedValue = taskInfo.GetUserGroupList();
            List<int> selectedDeviceValue = taskInfo.GetDeviceList();

            foreach (TreeNodeSc parent_node in TreeGroup.Nodes)
            {
                TargetNodeInfo parent_target = (TargetNodeInfo)parent_node.Tag;

                if (selectedValue.Contains( parent_target.ID ))
                {
                    parent_node.Checked = true;
                }
                foreach (TreeNodeSc node in parent_node.Nodes)
                {
                    // Every node's Tag must hold a TargetNodeInfo; a null Tag would fail on the ID
                    // access.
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
            // The base handler runs only after the stored selections are ticked.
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
            // Every early return below restores this saved cursor and skips base.OnClick_OK, so
            // the dialog stays open for correction.
            Cursor cur = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            // ValidateChildren runs the task-name symbol check and the message empty check, but
            // those handlers are attached only in New mode.
            if (!ValidateChildren())
            {
                // 再入力時にカーソルを戻す
                Cursor.Current = cur;
                return;
            }

            // 登録(保存)：「新規作成」か「編集」時
            if (scType == ScreenType.New || scType == ScreenType.Edit)
            {
                // The task name check with IsTaskNameUsed is done only when a task is created.
                if(scType == ScreenType.New)
                {
                    // タスク情報が重複しているかチェック
                    if(Models.TaskInfo.IsTaskNameUsed(taskInfo.Task, taskInfo.TaskName))
    	            {
                        // Only New checks for a duplicate name; Edit saves without it. The check
                        // reads taskInfo.TaskName before GetControlValues runs, relying on the
                        // Text binding having already written the typed name during validation.
                        MessageBoxSc.Error(GetErrMessages(23));
                        // 再入力時にカーソルを戻す
                        Cursor.Current = cur;
                        return;
                    }
                }

	            // 選択値を入力情報へ
                try
                {
                    // A false return from Save and an exception both show the write error and keep
                    // the dialog open. Detail mode skips this block and goes straight to the base
                    // handler.
                    GetControlValues(taskInfo);

                    // 保存
                    if (!taskInfo.Save())
                    {
                        MessageBoxSc.Error(Properties.Res_Message.Error_DbWrite);
                        // 再入力時にカーソルを戻す
                        Cursor.Current = cur;
                        return;
                    }
                }
                catch(Exception ex)
                {
                    MessageBoxSc.Error(Properties.Res_Message.Error_DbWrite, ex);
                    // 再入力時にカーソルを戻す
                    Cursor.Current = cur;
                    return;
                }
            }

            base.OnClick_OK(sender, e);
            Cursor.Current = cur;
        }

        /// <summary>
        /// フォームの設定値を情報クラスにコピーする
        /// </summary>
        /// <param name="ti">タスク情報</param>
        private void GetControlValues(Dordario.CTM.ServerConsole.Models.TaskInfo ti)
        {
            // タスク名称
            ti.TaskName = taskName.Text;
            // 備考
            ti.Comment = taskComment.Text;
            // メッセージ本文
            ti.Message = messageDetail.Text;
            // Environment.NewLine is \r\n on Windows, so "a\r\nb" becomes "ab"; a lone \n is left
            // in place.
            ti.Message = ti.Message.Replace(Environment.NewLine, "");
            // 実行日時
            ti.Schedule = execDate.Value.ToString("yyyyMMddHHmm");
            // 配信先（デバイスのみ）を設定
            ti.DeleteAllDevices();
            // Devices are cleared first so that unticked devices drop out. Only ticked nodes of
            // type Device are added, so ticked group nodes are not stored by this method.
            List<TargetNodeInfo> filteredNode = GetCheckedNodeList();
            foreach (TargetNodeInfo parent_target in filteredNode)
            {
                if (parent_target.Type == TargetNodeInfo.NodeType.Device)
                {
                    ti.AddDevice(parent_target.ID);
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
                // Copy is refused once GetTaskCount for this task's Task value reaches MAX_TASK:
                // with MAX_TASK 100 and 100 tasks, 100 <= 100 shows warning 8 and no copy is made.
                MessageBoxSc.Warning(GetErrMessages(8));
                return;
            }

            base.OnClick_Copy(sender, e);
        }

        /// <summary>
        /// フォームクローズ前に、データベース更新のメッセージを出す
        /// </summary>
        /// <param name="e">ClosingイベントのCancelEventArgsのインスタンス</param>
        protected override void OnClosing(CancelEventArgs e)
        {
            // Without the flag, closing goes straight to the base handler with no question asked.
            if (!flagConfirmExit)
            {
                base.OnClosing(e);
                return;
            }

            // 登録(キャンセル) 時
            try
            {
                // Only a Cancel result in New or Edit is checked; OK and Detail close without
                // asking.
                if (this.Config1Result == Config1Result.Cancel)
                {
                    if (scType == ScreenType.New || scType == ScreenType.Edit)
                    {
                        // Two copies are loaded the same way: oldTask stays as stored and newTask
                        // is overwritten with the form values. The comparison therefore ignores
                        // whatever the bindings have already written into taskInfo.
                        Dordario.CTM.ServerConsole.Models.TaskInfo oldTask = new Dordario.CTM.ServerConsole.Models.TaskInfo(scConfig, null, taskInfo.Task, identification);
                        Dordario.CTM.ServerConsole.Models.TaskInfo newTask = new Dordario.CTM.ServerConsole.Models.TaskInfo(scConfig, null, taskInfo.Task, identification);
                        // 新規作成の場合は、ID を 0 にする。
                        if (scType == ScreenType.New)
                        {
                            // Mirrors the ID reset done at load, so the zeroed ID alone never
                            // counts as a difference.
                            oldTask.TaskID = 0;
                            newTask.TaskID = 0;
                        }
                        GetControlValues(newTask); // 画面データを取得
                        if (!Models.TaskInfo.IsTaskEqual(oldTask, newTask))
                        {
                            // [   終了しますか?    ]
                            if (MessageBoxSc.Question(GetErrMessages(27)) == DialogResult.No)
                            {
                                // Answering No cancels the close and keeps the form open; Yes or
                                // an unchanged form continues to the base handler.
                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A load or compare failure shows the read error but does not set Cancel, so the
                // close continues.
                MessageBoxSc.Error(Properties.Res_Message.Error_DbRead, ex);
            }

            base.OnClosing(e);
        }
    }
}
