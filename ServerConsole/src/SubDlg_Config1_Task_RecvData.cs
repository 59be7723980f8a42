/*
 * Edits a data-receive task in a dialog that works in new, edit or detail mode. On load it reads a
 * receive-type TaskInfo, builds four groups of controls (basic info, schedule, save method,
 * source-folder grid), and fills them from that TaskInfo, partly by data binding and partly by
 * decoding its schedule and pattern strings by hand. The schedule combo switches which of three
 * sub-panels is shown, and the save-pattern combo rebuilds the history-generation list. On OK the
 * inputs are checked, written back into the same TaskInfo by GetControlValues along with the
 * checked device nodes of the target tree, and saved. On Cancel, OnClosing builds a second
 * TaskInfo from the inputs and compares it with a freshly read one before letting the edits go.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dordario.CTM.ServerConsole.Models;
using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.ServerConsole.Settings;

namespace Dordario.CTM.ServerConsole
{
    public class SubDlg_Config1_Task_RecvData:_SubDlg_Config1
    {
        /// <summary>
        /// Control names given to the grid-area and folder-select buttons when they are built in
        /// CreateDialogConfig.
        /// </summary>
        private static class ButtonName
        {
            public const string ADD = "ADD";
            public const string DEL = "DEL";
            public const string SELECT = "SELECT";
        }

        private static class ColName
        {
            public const string FOLDER = "FOLDER";
        }

        #region Controls

        protected TextBoxSc taskId;
        protected TextBoxSc taskName;
        protected TextBoxSc taskComment;
        protected TextBoxSc registUser;
        protected TextBoxSc registDate;
        // 以下、「実行日時・間隔」グループ
        private ComboBoxSc schedulePattern;
        /// <summary>
        /// Panels 1 to 3 hold the date, monthly and daily inputs; SetExecDateVisibility shows at
        /// most one of them at a time.
        /// </summary>
        private PanelSc pnlExecDate1;
        private DateTimePickerSc execDate;
        private PanelSc pnlExecDate2;
        private NumericUpDownSc monthlyDay;
        private NumericUpDownSc monthlyHour;
        private PanelSc pnlExecDate3;
        private NumericUpDownSc dailyHour;
        // 以下、「受信」グループ
        private TextBoxSc folderPath;
        private ComboBoxSc folderPattern;
        /// <summary>
        /// Offers five generation choices when the pattern is by collect date; list index plus one
        /// is stored as TaskInfo.History.
        /// </summary>
        private ComboBoxSc historyNum;
        private ButtonSc btnFolderSelect;
        // 以下、データグリッドビューエリア
        private ButtonSc btnAdd;
        private ButtonSc btnDel;
        private DataGridViewSc dgvFolder;

        #endregion

        // Local Parameter
        private TaskInfo taskInfo;

        #region コンストラクタ
        /// <summary>
        /// Both constructors hook Config1Load to the form's Load event; this one passes no id to
        /// the base.
        /// </summary>
        public SubDlg_Config1_Task_RecvData(ServerConsoleConfig sc, ScreenType scType, DataGridViewSc dgvr)
            :base(sc, Res_Task_RecvData.TITLE, scType, dgvr)
        {
            Load += Config1Load;
        }

        /// <summary>
        /// Same as the other constructor, but passes id through to the base.
        /// </summary>
        public SubDlg_Config1_Task_RecvData(ServerConsoleConfig sc, ScreenType scType, DataGridViewSc dgvr, int id)
            : base(sc, Res_Task_RecvData.TITLE, scType, dgvr, id)
        {
            Load += Config1Load;
        }
        #endregion

        #region ロード処理
        /// <summary>
        /// [一つ設定登録]画面のロード処理
        /// </summary>
        protected override bool Config1LoadMain()
        {
            // Stays true unless reading or building fails, in which case an error is shown and
            // false is returned.
            bool result = true;

            try
            {
                this.dialogType = DialogType.Task_RecvData;
                // [一つ設定登録]プロパティ情報の生成
                this.taskInfo = new TaskInfo(scConfig, null, (int)TaskInfo.TaskType.RecvData, identification);
                // For new registration the loaded data is kept but the ID is reset to 0, so
                // SetTaskInfo shows an empty ID field.
                if (this.scType == ScreenType.New && this.taskInfo.TaskID != 0)
                {
                    // 画面遷移が「新規登録」の場合はIDを初期化
                    this.taskInfo.TaskID = 0;
                }

                // Controls must exist before SetTaskInfo binds to them and sets their selections.
                CreateDialog();
                SetTaskInfo();

                this.taskInfo.ClearTaskConfirm();
                // Lets OnClosing run its unsaved-change check; if loading throws, the flag is not
                // set here and closing skips that check.
                this.flagConfirmExit = true;
            }
            catch (Exception e)
            {
                MessageBoxSc.Error(Res_Message.Error_DbRead, e);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// ダイアログの生成
        /// </summary>
        private void CreateDialog()
        {
            // Builds the shared dialog frame, passing twice the title panel height, before the
            // receive-specific groups are added into bspc.mainPanel.
            CreateDialogCommon(TitlePanel_Height * 2);

            CreateDialogConfig();

        }
        #endregion

        #region パネル生成

        /// <summary>
        /// 「データ収集(受信)」コントロールレイアウト
        /// </summary>
        protected void CreateDialogConfig()
        {
            // True for edit and detail, false only for new; passed to the grid's constructor.
            bool disable = scType == ScreenType.New ? false : true;

            // 「共通設定」グループ
            PanelSc pnl;
            GroupBoxSc grpBasic = new GroupBoxSc(Res_Task_RecvData.BASIC);
            // Each later group is placed relative to the group before it (grpBasic, grpSchedule,
            // grpSave), so this order sets the top-to-bottom layout.
            bspc.mainPanel.AddControl(grpBasic, PanelSc.PosType.Left);
            taskId = new TextBoxSc();
            taskId.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grpBasic.AddItems(new LabelSc(Res_Task_RecvData.TASK_ID), taskId, 2, Conf_Task_SendData.Default.Label_Width, 0);
            // The ID is shown only and filled by SetTaskInfo; it is not written back by
            // GetControlValues.
            taskId.Enabled = false;
            taskName = new TextBoxSc();
            taskName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            taskName.MaxLength = Conf_Task_RecvData.Default.TASK_NAME_MAXLENGTH;
            grpBasic.AddItems(new LabelSc(Res_Task_RecvData.TASK_NAME), taskName, 2, Conf_Task_SendData.Default.Label_Width, 0);
            taskComment = new TextBoxSc();
            taskComment.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            taskComment.MaxLength = Conf_Task_RecvData.Default.TASK_COMMENT_MAXLENGTH;
            grpBasic.AddItems(new LabelSc(Res_Task_RecvData.TASK_COMMENT), taskComment, 2, Conf_Task_SendData.Default.Label_Width, 0);
            registUser = new TextBoxSc();
            registUser.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grpBasic.AddItems(new LabelSc(Res_Task_RecvData.REGIST_USER), registUser, 2, Conf_Task_SendData.Default.Label_Width, 0);
            registUser.Enabled = false;
            registDate = new TextBoxSc();
            registDate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grpBasic.AddItems(new LabelSc(Res_Task_RecvData.REGIST_DATE), registDate, 2, Conf_Task_SendData.Default.Label_Width, 0);
            registDate.Enabled = false;

            // 「実行日時・間隔」グループ
            GroupBoxSc grpSchedule = new GroupBoxSc(Res_Task_RecvData.SCHEDULE);
            bspc.mainPanel.AddControl(grpSchedule, PanelSc.PosType.Fill, grpBasic);
            // The item order here fixes the meaning of SelectedIndex 0/1/2 that SetTaskInfo,
            // GetControlValues and SetExecDateVisibility all depend on.
            this.schedulePattern = new ComboBoxSc(new[] { Res_Task_RecvData.PATTERN_DATE, Res_Task_RecvData.PATTERN_MONTHLY, Res_Task_RecvData.PATTERN_DAILY });
            this.schedulePattern.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // Hooked before SetTaskInfo sets the index, so loading a task also switches the
            // visible schedule panel.
            this.schedulePattern.SelectedIndexChanged += schedulePattern_SelectChanged;
            grpSchedule.AddItems(new LabelSc(Res_Task_RecvData.PATTERN), this.schedulePattern, 2, Conf_Task_SendData.Default.Label_Width, 0);
            // Built here but placed into the date panel by CreateExecDateControls.
            this.execDate = new DateTimePickerSc(DateTimePickerSc.DispType.TimeFormat);
            this.execDate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            CreateExecDateControls(grpSchedule);

            // 「受信」グループ
            GroupBoxSc grpSave = new GroupBoxSc(Res_Task_RecvData.SAVE);
            bspc.mainPanel.AddControl(grpSave, PanelSc.PosType.Fill, grpSchedule);
            this.folderPath = new TextBoxSc();
            folderPath.MaxLength = Conf_Task_RecvData.Default.FOLDER_MAXLENGTH;
            this.folderPath.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.btnFolderSelect = new ButtonSc(ButtonName.SELECT, Res_SubDlg.BTN_FILE);
            this.btnFolderSelect.Click += FolderSelectClick;
            grpSave.AddItems(new LabelSc(Res_Task_RecvData.FOLDER), this.folderPath, this.btnFolderSelect, 2, Conf_Task_SendData.Default.Label_Width, 0, Conf_ButtonSc.Default.Width_Icon);

            // Index 0/1/2 maps to the pattern strings "CollectDate", "Device" and "Folder" in
            // SetTaskInfo and GetControlValues.
            this.folderPattern = new ComboBoxSc(new[] { Res_Task_RecvData.FOLDER_PATTERN1, Res_Task_RecvData.FOLDER_PATTERN2, Res_Task_RecvData.FOLDER_PATTERN3 });
            this.folderPattern.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // Hooked before SetTaskInfo, so setting the pattern during load also rebuilds and
            // enables or disables the history list.
            this.folderPattern.SelectedIndexChanged += folderPattern_SelectChanged;
            grpSave.AddItems(new LabelSc(Res_Task_RecvData.PATTERN), this.folderPattern, 2, Conf_Task_SendData.Default.Label_Width, 0);
            this.historyNum = new ComboBoxSc(new[] { Res_Task_RecvData.GENERATION1, Res_Task_RecvData.GENERATION2, Res_Task_RecvData.GENERATION3, Res_Task_RecvData.GENERATION4, Res_Task_RecvData.GENERATION5 });
            this.historyNum.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grpSave.AddItems(new LabelSc(Res_Task_RecvData.HISTORY_NUM), this.historyNum, 2, Conf_Task_SendData.Default.Label_Width, 0);

            // 以下、データグリッドビューエリア
            GroupBoxSc grpRecvPath = new GroupBoxSc(Res_Task_RecvData.RECV_PATH);
            bspc.mainPanel.AddControl(grpRecvPath, PanelSc.PosType.Fill, grpSave);
            this.dgvFolder = new DataGridViewSc(disable);
            this.btnAdd = new ButtonSc(ButtonName.ADD, ResImage.Sc_Toolbar_Add);
            this.btnDel = new ButtonSc(ButtonName.DEL, ResImage.Sc_Toolbar_Delete);
            AddToolTip(this.btnAdd, Res_ToolTip.DATA_ADD);
            AddToolTip(this.btnDel, Res_ToolTip.DATA_DELETE);
            this.btnAdd.Click += OnClick_Add;
            this.btnDel.Click += OnClick_Del;
            // Lets Delete be clicked while a grid cell is failing validation, so a bad empty row
            // can be removed.
            this.btnDel.CausesValidation = false;

            pnl = CreateDataGridViewPanel(this.dgvFolder, Conf_Task_SendData.Default.DataGridView_Height,
                            new[] { this.btnAdd, this.btnDel });

            // DataGridView列設定
            InitDataGridSetting();
            // Set after the column is added so that folder cells can be typed into.
            this.dgvFolder.ReadOnly = false;

            grpRecvPath.AddItems(pnl);

            grpBasic.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grpSchedule.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grpSave.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grpRecvPath.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            // 画面遷移の種類
            if (this.scType == ScreenType.Edit || this.scType == ScreenType.Detail)
            {
                this.bspc.mainPanel.EnableScrollToControl = false;
                DisableControls(this.bspc.mainPanel);
            }
            
            // Validation handlers are attached only for new registration, so grid and path checks
            // run only in that mode.
            if (this.scType == ScreenType.New)
            {
                // vaidating
                this.taskName.Validating += Validating_SymbolCheck;
                // フォルダパスにはルート名を含むフルパスを要求
                this.folderPath.Validating += Validating_PathRootedCheck;
                this.dgvFolder.CellValidating += DataGridView_CellValidating;
                this.dgvFolder.Validating += DataGridView_Validating;
            }
        }

        private void FolderSelectClick(object sender, EventArgs e)
        {
            FolderBrowserDialog fb = new FolderBrowserDialog();
            // Only an OK result copies the chosen path; because the text box is bound to
            // SaveFolder, the value reaches taskInfo through that binding.
            if (fb.ShowDialog(this) == DialogResult.OK)
            {
                // フォルダ選択された値をセット
                this.folderPath.Text = fb.SelectedPath;
            }
        }

        /// <summary>
        /// [一つ設定登録]画面起動時に呼び出されたタスク情報を設定
        /// </summary>
        protected void SetTaskInfo()
        {
            // 「共通設定」
            this.taskId.Text = this.taskInfo.TaskID <= 0 ? string.Empty : this.taskInfo.TaskID.ToString();
            // These bindings tie the text boxes to taskInfo properties, so typed text updates the
            // object OK later checks and saves.
            this.taskName.DataBindings.Add("Text", this.taskInfo, "TaskName");
            this.taskComment.DataBindings.Add("Text", this.taskInfo, "Comment");
            this.registUser.DataBindings.Add("Text", this.taskInfo, "EntryUserName");
            // 参照、詳細の場合のみ
            if (this.scType != ScreenType.New)
            {
                // Entry date is bound only when not new, since a new task has no registration
                // record yet.
                this.registDate.DataBindings.Add("Text", this.taskInfo, "EntryDateTime");
            }

            // Defaults used when the schedule string does not parse: day 1 and hour 0.
            int month = 1;
            int hour = 0; int minuite = 0;
            // 「実行タイミング」
            switch (this.taskInfo.Timing)
            {
                // Date mode: Schedule holds "yyyyMMddHHmm"; if it is missing or bad, the picker
                // falls back to the current time.
                case (int)Dordario.CTM.Server.Context.TaskTiming.YYYYMMDDhhmm: // 日時指定
                    this.schedulePattern.SelectedIndex = 0;
                    try
                    {
                        var fmt = "yyyyMMddHHmm";
                        var timing = DateTime.ParseExact(this.taskInfo.Schedule, fmt, null);
                        this.execDate.Value = timing;
                    }
                    catch (Exception)
                    {
                        this.execDate.Value = DateTime.Now;
                    }
                    break;
                // Monthly mode reads Schedule as DDhhmm, e.g. "150900" gives day 15 and hour 9;
                // TryParse leaves 0 on a bad part, which is outside the 1..31 day range.
                case (int)Dordario.CTM.Server.Context.TaskTiming.Month_DDhhmm: // 月間隔
                    this.schedulePattern.SelectedIndex = 1;
                    int.TryParse(this.taskInfo.Schedule.Substring(0, 2), out month);
                    int.TryParse(this.taskInfo.Schedule.Substring(2, 2), out hour);
                    int.TryParse(this.taskInfo.Schedule.Substring(4, 2), out minuite);
                    this.monthlyDay.Value = month;
                    this.monthlyHour.Value = hour;
                    break;
                // Daily mode reads Schedule as hhmm, e.g. "0900" gives hour 9; the minute part is
                // parsed but not shown, as the inputs offer hours only.
                case (int)Dordario.CTM.Server.Context.TaskTiming.Day_hhmm: // 日間隔
                    this.schedulePattern.SelectedIndex = 2;
                    int.TryParse(this.taskInfo.Schedule.Substring(0, 2), out hour);
                    int.TryParse(this.taskInfo.Schedule.Substring(2, 2), out minuite);
                    this.dailyHour.Value = hour;
                    break;
            }

            // 「保存方法」
            this.folderPath.DataBindings.Add("Text", this.taskInfo, "SaveFolder");
            // Setting folderPattern fires folderPattern_SelectChanged first; for "CollectDate" the
            // history list still has five items, so History 3 selects index 2.
            if (this.taskInfo.Pattern.Equals("CollectDate"))
            {
                this.folderPattern.SelectedIndex = 0;
                this.historyNum.SelectedIndex = this.taskInfo.History - 1;
                if (this.scType == ScreenType.New)
                {
                    this.historyNum.Enabled = true;
                }
            }
            else if (this.taskInfo.Pattern.Equals("Device"))
            {
                this.folderPattern.SelectedIndex = 1;
                this.historyNum.SelectedIndex = 0;
                this.historyNum.Enabled = false;
            }
            else if (this.taskInfo.Pattern.Equals("Folder"))
            {
                this.folderPattern.SelectedIndex = 2;
                this.historyNum.SelectedIndex = 0;
                this.historyNum.Enabled = false;
            }

            // The grid edits FolderTable directly, so rows added or deleted in the grid are the
            // rows the task keeps.
            this.dgvFolder.DataSource = this.taskInfo.FolderTable;
        }

        /// <summary>
        /// 「実行日時･間隔」グループのコントロールを生成する。
        /// </summary>
        /// <param name="grpSchedule">生成したPanel配置先のControl</param>
        private void CreateExecDateControls(GroupBoxSc grpSchedule)
        {
            // The base panel holds the three mode panels; each is added at the left edge and only
            // one is visible at a time.
            PanelSc pnlExecDateBase = new PanelSc();
            this.pnlExecDate1 = new PanelSc();
            this.pnlExecDate2 = new PanelSc();
            this.pnlExecDate3 = new PanelSc();

            // Gives the panels a fixed height and zero frame margins so the mode panels line up
            // inside the schedule group.
            InitExecDatePanel(pnlExecDateBase);
            InitExecDatePanel(this.pnlExecDate2);
            InitExecDatePanel(this.pnlExecDate3);
            grpSchedule.AddItems(pnlExecDateBase);

            // 日付指定のパネル
            InitExecDatePanel(this.pnlExecDate1);
            LabelSc lblExecDate1 = new LabelSc(Res_Task_RecvData.EXEC_DATE);
            lblExecDate1.Width = Conf_Task_RecvData.Default.Label_Width;
            this.pnlExecDate1.AddControl(lblExecDate1, PanelSc.PosType.Left, null, false);
            // The time picker sits to the right of its label inside the date panel.
            this.pnlExecDate1.AddControl(this.execDate, PanelSc.PosType.Right, lblExecDate1);
            pnlExecDateBase.AddControl(this.pnlExecDate1, PanelSc.PosType.Left);

            // 月間隔指定のパネル
            LabelSc lblExecDate2 = new LabelSc(Res_Task_RecvData.EXEC_DATE);
            LabelSc lblMonthly = new LabelSc(Res_Task_RecvData.MONTHLY);
            // Day limited to 1..31 and hour to 0..23; GetControlValues turns these into two-digit
            // fields of the schedule string.
            this.monthlyDay = new NumericUpDownSc() { Minimum = 1, Maximum = 31 };
            LabelSc lblDay = new LabelSc(Res_Task_RecvData.DAY);
            this.monthlyHour = new NumericUpDownSc() { Minimum = 0, Maximum = 23 };
            LabelSc lblHour = new LabelSc(Res_Task_RecvData.HOUR);

            lblExecDate2.Width = Conf_Task_SendData.Default.Label_Width;
            lblMonthly.Width = Conf_Task_RecvData.Default.MONTHLY_LABEL_WIDTH;
            this.monthlyDay.Width = Conf_Task_RecvData.Default.DAY_INPUT_WIDTH;
            lblDay.Width = Conf_Task_RecvData.Default.DAY_LABEL_WIDTH;
            this.monthlyHour.Width = Conf_Task_RecvData.Default.HOUR_INPUT_WIDTH;
            lblHour.Width = Conf_Task_RecvData.Default.HOUR_LABEL_WIDTH;
            // Controls are chained left to right, each placed to the right of the one before:
            // label, "monthly", day, "day", hour, "hour".
            this.pnlExecDate2.AddControl(lblExecDate2, PanelSc.PosType.Left, null, false);
            this.pnlExecDate2.AddControl(lblMonthly, PanelSc.PosType.Right, lblExecDate2, false);
            this.pnlExecDate2.AddControl(this.monthlyDay, PanelSc.PosType.Right, lblMonthly, false);
            this.pnlExecDate2.AddControl(lblDay, PanelSc.PosType.Right, this.monthlyDay, false);
            this.pnlExecDate2.AddControl(this.monthlyHour, PanelSc.PosType.Right, lblDay, false);
            this.pnlExecDate2.AddControl(lblHour, PanelSc.PosType.Right, this.monthlyHour, false);
            pnlExecDateBase.AddControl(this.pnlExecDate2, PanelSc.PosType.Left);

            // 日間隔指定のパネル
            pnlExecDateBase.AddControl(this.pnlExecDate3, PanelSc.PosType.Left);
            LabelSc lblExecDate3 = new LabelSc(Res_Task_RecvData.EXEC_DATE);
            LabelSc lblDaily = new LabelSc(Res_Task_RecvData.DAILY);
            // Hour limited to 0..23, the only daily input; minutes are always saved as "00".
            this.dailyHour = new NumericUpDownSc() { Minimum = 0, Maximum = 23 };
            LabelSc lblHour2 = new LabelSc(Res_Task_RecvData.HOUR);

            lblExecDate3.Width = Conf_Task_SendData.Default.Label_Width;
            lblDaily.Width = Conf_Task_RecvData.Default.DAILY_LABEL_WIDTH;
            this.dailyHour.Width = Conf_Task_RecvData.Default.HOUR_INPUT_WIDTH;
            lblHour2.Width = Conf_Task_RecvData.Default.HOUR_LABEL_WIDTH;
            this.pnlExecDate3.AddControl(lblExecDate3, PanelSc.PosType.Left, null, false);
            this.pnlExecDate3.AddControl(lblDaily, PanelSc.PosType.Right, lblExecDate3, false);
            this.pnlExecDate3.AddControl(this.dailyHour, PanelSc.PosType.Right, lblDaily, false);
            this.pnlExecDate3.AddControl(lblHour2, PanelSc.PosType.Right, this.dailyHour, false);
            pnlExecDateBase.AddControl(this.pnlExecDate2, PanelSc.PosType.Left);

            // Shows the date panel until SetTaskInfo selects the task's real pattern.
            SetExecDateVisibility(0);
        }

        /// <summary>
        /// 日時指定パネル表示用の共通設定
        /// </summary>
        private void InitExecDatePanel(PanelSc panel)
        {
            // Shared layout for every schedule panel: stretch across, fixed height, and no inner
            // frame margins.
            panel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel.Height = Conf_Task_RecvData.Default.EXEC_DATE_HEIGHT;
            panel.marginFrameLeft = 0;
            panel.marginFrameTop = 0;
            panel.marginFrameRight = 0;
            panel.marginFrameBottom = 0;
        }

        /// <summary>
        /// 指定された日時パターンに応じ、表示パネルを変更する。
        /// </summary>
        /// <param name="index">日時のパターン</param>
        private void SetExecDateVisibility(int index)
        {
            // Indexes outside 0..2 (such as -1 when nothing is selected) leave the current
            // visibility as it is.
            if (0 <= index && index <= 2)
            {
                this.pnlExecDate1.Visible = index == 0;
                this.pnlExecDate2.Visible = index == 1;
                this.pnlExecDate3.Visible = index == 2;
            }
        }

        /// <summary>
        /// Fires both on user choice and when SetTaskInfo sets the index during load.
        /// </summary>
        protected virtual void schedulePattern_SelectChanged(object sender, EventArgs e)
        {
            var targetControl = (ComboBoxSc)sender;
            int targetIndex = targetControl.SelectedIndex;

            SetExecDateVisibility(targetIndex);
        }

        protected virtual void folderPattern_SelectChanged(object sender, EventArgs e)
        {
            var targetControl = (ComboBoxSc)sender;
            int targetIndex = targetControl.SelectedIndex;

            switch (targetIndex)
            {
                // The five generations are rebuilt only when the list was disabled, i.e. after
                // switching from Device or Folder; otherwise the current choice is kept.
                case 0: // 受信日別
                    if(!historyNum.Enabled)
                    {
                        historyNum.Items.Clear();
                        historyNum.Items.Add(Res_Task_RecvData.GENERATION1);
                        historyNum.Items.Add(Res_Task_RecvData.GENERATION2);
                        historyNum.Items.Add(Res_Task_RecvData.GENERATION3);
                        historyNum.Items.Add(Res_Task_RecvData.GENERATION4);
                        historyNum.Items.Add(Res_Task_RecvData.GENERATION5);

                        this.historyNum.SelectedIndex = 0;
                        this.historyNum.Enabled = true;
                    }
                    break;
                case 1: // デバイス
                    // A single empty item keeps index 0 valid while history does not apply;
                    // GetControlValues stores History 1 for this pattern.
                    historyNum.Items.Clear();
                    historyNum.Items.Add(string.Empty);
                    this.historyNum.Enabled = false;
                    break;
                case 2: // フォルダ名
                    historyNum.Items.Clear();
                    historyNum.Items.Add(string.Empty);
                    this.historyNum.Enabled = false;
                    break;
            }
        }

        #endregion

        #region データグリッドビューエリアイベント

        protected virtual void OnClick_Add(object sender, EventArgs e)
        {
            // Refuses to add while any existing row has an empty cell, so at most one blank row is
            // pending at a time.
            if (!DataGridView_Validating_Sub(this.dgvFolder))
            {
                return;
            }

            // With MAX_DETAIL at 20 and 20 rows present, a warning is shown and no row is added.
            if (Conf_SubDlg_Config1.Default.MAX_DETAIL <= this.dgvFolder.Rows.Count)
            {
                MessageBoxSc.Warning(GetErrMessages(10));
                return;
            }

            int idx = 0;
            try
            {
                // The row goes into the bound FolderTable, not the grid; the grid shows it as the
                // last row, which is then made current and selected.
                this.taskInfo.FolderTable.Rows.Add("");
                idx = this.taskInfo.FolderTable.Rows.Count - 1;
                this.dgvFolder.CurrentCell = this.dgvFolder.Rows[idx].Cells[0];
                this.dgvFolder.Rows[idx].Selected = true;
            }
            catch (Exception)
            {
                // フィルタしているとAddイベントに反映されない
            }
        }

        protected virtual void OnClick_Del(object sender, EventArgs e)
        {
            List<int> rows = null;
            rows = this.dgvFolder.GetSelectRows();
            if (rows != null)
            {
                // Deletes from the highest index down: removing rows 1 then 3 would shift row 3 to
                // 2, while 3 then 1 removes the right rows.
                rows = rows.OrderByDescending(o => o).ToList();
                foreach (var row in rows)
                {
                    this.dgvFolder.Rows.RemoveAt(row);
                }
            }
        }
        #endregion

        #region データグリッドビュー関連

        /// <summary>
        /// DataGridView列設定
        /// </summary>
        private void InitDataGridSetting()
        {
            // A single text column bound to the table's "Folder" column; its input length is
            // capped by DEVICE_FOLDER_MAXLENGTH.
            var txtcol = new DataGridViewTextBoxColumn();
            txtcol.DataPropertyName = "Folder";
            txtcol.HeaderText = Res_Task_RecvData.RECVFROM;
            txtcol.ReadOnly = false;
            txtcol.Width = Conf_Task_RecvData.Default.COLUMN_WIDTH_FOLDER;
            txtcol.MaxInputLength = Conf_Task_RecvData.Default.DEVICE_FOLDER_MAXLENGTH;
            this.dgvFolder.Columns.Add(txtcol);
        }

        #endregion

        /// <summary>
        /// 対象選択ツリーへの反映
        /// </summary>
        protected override void OnTargetTreeViewUpdated()
        {
            // 保存しているIDのリストを取得
            var userGroups = this.taskInfo.GetUserGroupList();
            var devices = this.taskInfo.GetDeviceList();

            // ツリービューの各ノードを取得し、編集元のTask情報と比較して、
            // チェックボックスにチェックを付ける

            //最上位グループ(現場グループ)
            foreach (TreeNodeSc node in this.TreeGroup.Nodes)
            {
                var nodeInfo = (TargetNodeInfo)node.Tag;
                if (userGroups.Contains(nodeInfo.ID))
                {
                    node.Checked = true;
                }

                //デバイスグループ
                foreach (TreeNodeSc node2 in node.Nodes)
                {
                    var nodeInfo2 = (TargetNodeInfo)node2.Tag;
                    if (devices.Contains(nodeInfo2.ID))
                    {
                        node2.Checked = true;
                        // A parent with a checked device is expanded so the checked device can be
                        // seen.
                        node.Expand();
                    }
                }
            }

            // The base update runs after the checks have been set.
            base.OnTargetTreeViewUpdated();
        }

        /// <summary>
        /// [一つ設定登録]のOKボタンによる確定処理
        /// </summary>
        protected override void OnClick_OK(object sender, EventArgs e)
        {
            // 待機カーソルを表示
            var prevCursor = Cursor.Current;
            // The previous cursor is restored in finally, so each early return below also puts it
            // back.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Runs the validating handlers, which also pushes bound text box values into
                // taskInfo before the checks below read them.
                if (!ValidateChildren())
                {
                    return;
                }

                // 新規登録の場合
                if (this.scType == ScreenType.New)
                {
                    // Only a new task checks that its name is not already used; an edited task
                    // keeps its own name.
                    if (TaskInfo.IsTaskNameUsed(this.taskInfo.Task, this.taskInfo.TaskName))
                    {
                        MessageBoxSc.Error(GetErrMessages(23));
                        return;
                    }
                }

                // 対象フォルダ一覧が空の場合エラー
                if (this.dgvFolder.Rows.Count == 0)
                {
                    MessageBoxSc.Error(GetErrMessages(11));
                    return;
                }

                // 保存フォルダが作成権限があるか確認 
                if(!CreateFolderCheck(taskInfo.SaveFolder))
                {
                    // 保存フォルダを作成できないので、エラー
                    MessageBoxSc.Error(GetErrMessages(9));
                    return;
                }

                // Only new and edit write to the database; detail skips saving and goes straight
                // to the base OK handling.
                if(this.scType == ScreenType.New || this.scType == ScreenType.Edit)
                {
                    try
                    {
                        // Control values are copied into taskInfo just before Save, so the stored
                        // task matches what is on screen.
                        GetControlValues(this.taskInfo);
                        if(!this.taskInfo.Save())
                        {
                            //保存に失敗
                            MessageBoxSc.Error(Res_Message.Error_DbWrite);
                            return;
                        }
                    }
                    catch(Exception ex)
                    {
                        //保存に失敗
                        MessageBoxSc.Error(Res_Message.Error_DbWrite, ex);
                        return;
                    }
                }

                // Reached only when every check passed and any save succeeded.
                base.OnClick_OK(sender, e);
            }
            finally
            {
                Cursor.Current = prevCursor;
            }
        }

        /// <summary>
        /// Controlの情報をTask情報に書き込む
        /// </summary>
        /// <param name="ti"></param>
        private void GetControlValues(TaskInfo ti)
        {
            // 「共通設定」グループ
            ti.TaskName = this.taskName.Text;                           // タスク名
            ti.Comment = this.taskComment.Text;                         // コメント

            // 「受信」グループ
            ti.SaveFolder = this.folderPath.Text;                       // 保存先フォルダ

            // 「実行日時・間隔」グループ
            var schedulePatternIndex = this.schedulePattern.SelectedIndex;
            switch (schedulePatternIndex)
            {
                case 0:
                    ti.Timing = (int)Dordario.CTM.Server.Context.TaskTiming.YYYYMMDDhhmm;
                    // Date mode stores "yyyyMMddHHmm", the format SetTaskInfo parses back.
                    ti.Schedule = this.execDate.Value.ToString("yyyyMMddHHmm");
                    break;
                case 1:
                    var day = decimal.ToInt32(this.monthlyDay.Value);
                    var hour3 = decimal.ToInt32(this.monthlyHour.Value);
                    ti.Timing = (int)Dordario.CTM.Server.Context.TaskTiming.Month_DDhhmm;
                    // Monthly mode stores DDhh plus "00" minutes: day 5 and hour 7 give "050700".
                    ti.Schedule = day.ToString("D2") + hour3.ToString("D2") + "00";
                    break;
                case 2:
                    var hour2 = decimal.ToInt32(this.dailyHour.Value);
                    ti.Timing = (int)Dordario.CTM.Server.Context.TaskTiming.Day_hhmm;
                    // Daily mode stores hh plus "00": hour 9 gives "0900".
                    ti.Schedule = hour2.ToString("D2") + "00";
                    break;
            }

            // 「保存方法」グループ
            var folderPatternIndex = this.folderPattern.SelectedIndex;
            switch(folderPatternIndex)
            {
                case 0:
                    ti.Pattern = "CollectDate";
                    // History is list index plus one: the first generation gives 1 and the fifth
                    // gives 5.
                    ti.History = (byte)(this.historyNum.SelectedIndex + 1);
                    break;
                case 1:
                    ti.Pattern = "Device";
                    ti.History = 1;
                    break;
                case 2:
                    ti.Pattern = "Folder";
                    ti.History = 1;
                    break;
            }

            // 以下、対象情報取得エリア
            ti.DeleteAllDevices();
            var checkedNodeList = this.GetCheckedNodeList();
            foreach (var node in checkedNodeList)
            {
                if (node.Type == TargetNodeInfo.NodeType.Device)
                {
                    ti.AddDevice(node.ID);
                }
            }
        }

        /// <summary>
        /// [一つ設定登録]のコピー
        /// </summary>
        protected override void OnClick_Copy(object sender, EventArgs e)
        {
            // コピー件数が最大数を超える場合はメッセージを出し実行しない
            if (Conf_SubDlg_Config1.Default.MAX_TASK <= TaskInfo.GetTaskCount(this.taskInfo.Task))
            {
                MessageBoxSc.Warning(GetErrMessages(8));
                return;
            }

            base.OnClick_Copy(sender, e);
        }

        private void DataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            var dgv = (DataGridView)sender;
            // An empty value keeps the focus in the cell (Cancel) and shows an error on the row; a
            // non-empty value clears that row's error.
            string newString = e.FormattedValue.ToString();
            if (string.IsNullOrEmpty(newString))
            {
                dgv.Rows[e.RowIndex].ErrorText = GetErrMessages(4);
                e.Cancel = true;
                return;
            }

            dgv.Rows[e.RowIndex].ErrorText = string.Empty;
        }

        private void DataGridView_Validating(object sender, CancelEventArgs e)
        {
            var dgv = (DataGridViewSc)sender;

            // Stops focus leaving the grid while any row has an empty cell.
            if(!DataGridView_Validating_Sub(dgv))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Checks every cell row by row. It stops at the first empty cell and puts the error on
        /// that row, after clearing the error text of each row before it that passed.
        /// </summary>
        private bool DataGridView_Validating_Sub(DataGridViewSc dgv)
        {
            for (int row = 0; row < dgv.Rows.Count; row++)
            {
                for (int col = 0; col < dgv.Columns.Count; col++)
                {
                    string val = dgv.Rows[row].Cells[dgv.Columns[col].Name].Value.ToString();
                    if (string.IsNullOrEmpty(val))
                    {
                        dgv.Rows[row].ErrorText = GetErrMessages(4);
                        return false;
                    }
                }
                dgv.Rows[row].ErrorText = string.Empty;
            }
            return true;
        }

        /// <summary>
        /// 終了時の確認処理
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // 設定値確認フラグを確認し、異常な場合にはClose判定なしに戻す
            if (!this.flagConfirmExit)
            {
                base.OnClosing(e);
                return;
            }

            try
            {
                // 「キャンセル」ボタンにより終了した場合のみ
                if (this.Config1Result == Config1Result.Cancel)
                {
                    // あらかじめ用意しているタスク情報(再度DBから取得した情報)と入力欄の情報を比べ、
                    // 変更の有無を判定する
                    if (this.scType == ScreenType.New || this.scType == ScreenType.Edit)
                    {
                        // Two TaskInfos are read the same way: one stays as read, the other is
                        // overwritten with the inputs, so any difference means unsaved edits.
                        TaskInfo ti_withDB = new TaskInfo(scConfig, null, this.taskInfo.Task, identification);
                        TaskInfo ti_withInput = new TaskInfo(scConfig, null, this.taskInfo.Task, identification);
                        if (this.scType == ScreenType.New)
                        {
                            ti_withDB.TaskID = 0;               // 新規登録ならIDは初期化する
                            ti_withInput.TaskID = 0;
                        }
                        GetControlValues(ti_withInput);
                        // The grid edits taskInfo's table, so that table is given to the input
                        // copy to include grid changes in the comparison.
                        ti_withInput.FolderTable = this.taskInfo.FolderTable;

                        if (!TaskInfo.IsTaskEqual(ti_withDB, ti_withInput))
                        {
                            // 差異がある場合、編集破棄の確認ダイアログを出す
                            if (MessageBoxSc.Question(GetErrMessages(27)) == DialogResult.No)
                            {
                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On a read error the message is shown and the dialog still closes.
                MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
            }

            base.OnClosing(e);
        }
    }
}
