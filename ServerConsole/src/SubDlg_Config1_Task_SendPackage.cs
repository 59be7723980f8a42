/*
 * Shows and edits a task that distributes packages to devices. Config1LoadMain runs on Load: it
 * loads a TaskInfo, builds four stacked groups (basic info, schedule, package grid, options), then
 * binds the controls to that TaskInfo and its PackageTable; controls must exist before binding, so
 * this order matters. Each package row's Kind choice locks or unlocks that row's other cells
 * through ChangeDgvDetailCabMode, which then rechecks whether the after-execution combo may be
 * used. Validators attached in New mode, plus a full-grid check before Add, block empty or
 * non-absolute paths. OK writes control values back and saves; Cancel reloads the task, overlays
 * the current control values and asks before discarding differences.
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
    /// <summary>
    /// タスク情報・配信パッケージダイアログクラス
    /// </summary>
    public class SubDlg_Config1_Task_SendPackage : _SubDlg_Config1
    {
        /// <summary>
        /// コントロール名-ボタン
        /// </summary>
        private static class ButtonName
        {
            /// <summary>
            /// Passed as the first argument to the toolbar buttons built in CreateDialogConfig.
            /// </summary>
            public const string ADD = "ADD";
            public const string DEL = "DEL";
            public const string REF = "REF";
        }

        /// <summary>
        /// コントロール名-テキストボックス
        /// </summary>
        private static class ColName
        {
            public const string DISTRIBUTION_LOCATION = "DISTRIBUTION_LOCATION";
            public const string CLASSIFICATION = "CLASSIFICATION";
            public const string SAVE_LOCATION = "SAVE_LOCATION";
            public const string EXECUTE = "EXECUTE";
            public const string EXECUTE_PARAMETERS = "EXECUTE_PARAMETERS";
            public const string DELETE_EXECUTE = "DELETE_EXECUTE";
            public const string DEVICE_ID = "DEVICE_ID";
            public const string DEVICE_NAME = "DEVICE_NAME";
            public const string SEND_DATE = "SEND_DATE";
            public const string EXEC_DATE = "EXEC_DATE";
            public const string EXEC_STATUS = "EXEC_STATUS";
            public const string EXEC_STATUS_DETAIL = "EXEC_STATUS_DETAIL";
            public const string SERIAL_NUMBER = "SERIAL_NUMBER";
            public const string MODEL_NAME = "MODEL_NAME";
            public const string USE_APP_GROUP = "USE_APP_GROUP";
            public const string AFF_PLACE_GROUP = "AFF_PLACE_GROUP";
            public const string TERM_COMMENT = "TERM_COMMENT";
            public const string SUPERVISION_FLG = "SUPERVISION_FLG";
        }

        private TextBoxSc taskId;
        private TextBoxSc taskName;
        private TextBoxSc taskComment;
        private TextBoxSc registUser;
        private TextBoxSc registDate;
        private DateTimePickerSc deliveryDate;
        private DateTimePickerSc execDate;
        private PanelSc dgvPnl;
        private ButtonSc btnAdd;
        private ButtonSc btnDel;
        private ButtonSc btnRef;
        private DataGridViewSc dgvDetail;
        private ComboBoxSc resetAfterExec;
        private ComboBoxSc reloadList;
        /// <summary>
        /// Holds the task being shown. Config1LoadMain creates it, the text boxes are data-bound to
        /// it, and the grid's DataSource is its PackageTable, so grid edits and added rows land
        /// directly in this object. OK saves it, and OnClosing compares a freshly loaded copy
        /// against it.
        /// </summary>
        private TaskInfo taskInfo = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sc">共通クラス</param>
        /// <param name="scType">画面タイプ</param>
        /// <param name="dgvr">データグリッドビュー</param>
        public SubDlg_Config1_Task_SendPackage(
            ServerConsoleConfig sc,
            ScreenType scType,
            DataGridViewSc dgvr)
            : base(sc, Res_Task_SendPackage.TITLE, scType, dgvr, 0)
        {
            //ダイアログ表示時のアクションハンドラ登録
            this.Load += new EventHandler(Config1Load);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sc">共通クラス</param>
        /// <param name="scType">画面タイプ</param>
        /// <param name="dgvr">データグリッドビュー</param>
        /// <param name="id">詳細情報を取得する為のキー</param>
        public SubDlg_Config1_Task_SendPackage(
            ServerConsoleConfig sc,
            ScreenType scType,
            DataGridViewSc dgvr,
            int id)
            : base(sc, Res_Task_SendPackage.TITLE, scType, dgvr, id)
        {
            //ダイアログ表示時のアクションハンドラ登録
            this.Load += new EventHandler(Config1Load);
        }

        #region ダイアログの生成処理

        /// <summary>
        /// ダイアログ表示の主処理
        /// </summary>
        /// <returns>true:正常、false:異常</returns>
        protected override bool Config1LoadMain()
        {
            // Stays true unless any step throws, so the caller can tell that the dialog failed to
            // build.
            bool rtn = true;
            try
            {
                dialogType = DialogType.Task_SendPackage;
                // Loads the task keyed by identification, the id given to the constructor (0 from
                // the short constructor).
                taskInfo = new TaskInfo(scConfig, null, 7, identification);
                // In New mode a loaded task keeps its field values but loses its ID, so
                // SetTaskInfo's rule for IDs of zero or less shows the task ID box blank.
                if (scType == ScreenType.New && taskInfo.TaskID != 0)
                {
                    //新規作成時の処理
                    taskInfo.TaskID = 0;
                }

                //ダイアログ生成
                CreateDialog();
                // Must run after CreateDialog: it adds data bindings to the text boxes and sets
                // the grid's DataSource, and both need the controls and grid columns that
                // CreateDialog makes.
                SetTaskInfo();

                //ダイアログ作成の最後に一回だけ呼ぶと良い。
                //動的にコントロールの追加・削除を行った際にレイアウトがおかしくなることを防ぐ。
                ChangeResetAfterExec(dgvDetail);

                //一時テーブル削除
                taskInfo.ClearTaskConfirm();

                //子ダイアログの終了許可チェック
                flagConfirmExit = true;
            }
            catch (Exception ex)
            {
                // Any load or bind failure lands here. flagConfirmExit is set only as the last
                // step of the try block, so a failure leaves this method without setting it, and
                // OnClosing then skips its change check.
                MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
                rtn = false;
            }
            return rtn;
        }

        /// <summary>
        /// ダイアログ生成処理
        /// </summary>
        private void CreateDialog()
        {
            //共通部以外の生成
            CreateDialogCommon(TitlePanel_Height);

            //個別
            CreateDialogConfig();
        }

        /// <summary>
        /// 個別部分の生成
        /// </summary>
        protected void CreateDialogConfig()
        {
            GroupBoxSc gbBasic = null;
            GroupBoxSc gbSche = null;
            GroupBoxSc gbPakcage = null;
            GroupBoxSc gbOption = null;
            bool rows = true;

            // Extra right margin for the main panel's content frame, set before any group is
            // added.
            bspc.mainPanel.marginFrameRight = 20;

            #region 基本情報のグループ
            //グループ１：基本情報　作成
            gbBasic = new GroupBoxSc(Res_Task_SendPackage.BASIC);
            // The first group is docked at the top; each later group is placed below the previous
            // one by passing it as the reference control, so the visual order is basic, schedule,
            // package, option.
            bspc.mainPanel.AddControl(gbBasic, PanelSc.PosType.Top, null, true);

            //タスクID　作成
            taskId = new TextBoxSc();
            taskId.Anchor = ((System.Windows.Forms.AnchorStyles)
                              ((System.Windows.Forms.AnchorStyles.Top
                              | System.Windows.Forms.AnchorStyles.Left)
                              | System.Windows.Forms.AnchorStyles.Right));
            gbBasic.AddItems(new LabelSc(Res_Task_SendPackage.TASK_ID),
                             taskId,
                             LabelSc.LblSet.LblCont,
                             Conf_Task_SendPackage.Default.Label_Width,
                             0);
            // The task ID is display-only; SetTaskInfo fills it and the user cannot edit it.
            taskId.Enabled = false;

            //タスク名　作成
            taskName = new TextBoxSc();
            taskName.Anchor = ((System.Windows.Forms.AnchorStyles)
                                ((System.Windows.Forms.AnchorStyles.Top
                                | System.Windows.Forms.AnchorStyles.Left)
                                | System.Windows.Forms.AnchorStyles.Right));
            // Limits the task name length at input time. The name is also checked for symbols (New
            // only) and for duplicates on OK.
            taskName.MaxLength = Conf_Task_SendPackage.Default.TASK_NAME_MAXLENGTH;
            gbBasic.AddItems(new LabelSc(Res_Task_SendPackage.TASK_NAME),
                             taskName,
                             LabelSc.LblSet.LblCont,
                             Conf_Task_SendPackage.Default.Label_Width,
                             0);

            //コメント　作成
            taskComment = new TextBoxSc();
            taskComment.Anchor = ((System.Windows.Forms.AnchorStyles)
                                  ((System.Windows.Forms.AnchorStyles.Top
                                  | System.Windows.Forms.AnchorStyles.Left)
                                  | System.Windows.Forms.AnchorStyles.Right));
            gbBasic.AddItems(new LabelSc(Res_Task_SendPackage.TASK_COMMENT),
                             taskComment,
                             LabelSc.LblSet.LblCont,
                             Conf_Task_SendPackage.Default.Label_Width,
                             0);

            //登録者　作成
            registUser = new TextBoxSc();
            registUser.Anchor = ((System.Windows.Forms.AnchorStyles)
                                   ((System.Windows.Forms.AnchorStyles.Top
                                   | System.Windows.Forms.AnchorStyles.Left)
                                   | System.Windows.Forms.AnchorStyles.Right));
            gbBasic.AddItems(new LabelSc(Res_Task_SendPackage.REGIST_USER),
                             registUser,
                             LabelSc.LblSet.LblCont,
                             Conf_Task_SendPackage.Default.Label_Width,
                             0);
            // Registrant is bound from TaskInfo and shown read-only.
            registUser.Enabled = false;

            //登録日時　作成
            registDate = new TextBoxSc();
            registDate.Anchor = ((System.Windows.Forms.AnchorStyles)
                                    ((System.Windows.Forms.AnchorStyles.Top
                                    | System.Windows.Forms.AnchorStyles.Left)
                                   | System.Windows.Forms.AnchorStyles.Right));
            gbBasic.AddItems(new LabelSc(Res_Task_SendPackage.REGIST_DATE),
                             registDate,
                             LabelSc.LblSet.LblCont,
                             Conf_Task_SendPackage.Default.Label_Width,
                             0);
            // Read-only too; its binding is added only outside New mode, so in New it stays empty.
            registDate.Enabled = false;
            #endregion 基本情報のグループ

            #region スケジュールのグループ
            //グループ２：スケジュール　作成
            gbSche = new GroupBoxSc(Res_Task_SendPackage.SCHEDULE);
            // Placed below gbBasic; the reference control decides the vertical stacking.
            bspc.mainPanel.AddControl(gbSche, PanelSc.PosType.Bottom, gbBasic, true);

            //配信日　作成
            deliveryDate = new DateTimePickerSc(DateTimePickerSc.DispType.Mmnt);
            // Both pickers are filled by SetTaskInfo from the task's "yyyyMMddHHmm" strings and
            // written back in the same format by GetControlValues.
            deliveryDate.Anchor = ((System.Windows.Forms.AnchorStyles)
                                    ((System.Windows.Forms.AnchorStyles.Top
                                    | System.Windows.Forms.AnchorStyles.Left)
                                   | System.Windows.Forms.AnchorStyles.Right));
            gbSche.AddItems(new LabelSc(Res_Task_SendPackage.SEND_DATE),
                               deliveryDate,
                               LabelSc.LblSet.LblCont,
                               Conf_Task_SendPackage.Default.Label_Width,
                               0);

            //実行日　作成
            execDate = new DateTimePickerSc(DateTimePickerSc.DispType.Mmnt);
            execDate.Anchor = ((System.Windows.Forms.AnchorStyles)
                                  ((System.Windows.Forms.AnchorStyles.Top
                                  | System.Windows.Forms.AnchorStyles.Left)
                                  | System.Windows.Forms.AnchorStyles.Right));
            gbSche.AddItems(new LabelSc(Res_Task_SendPackage.EXEC_DATE),
                               execDate,
                               LabelSc.LblSet.LblCont,
                               Conf_Task_SendPackage.Default.Label_Width,
                               0);
            #endregion

            #region パッケージのグループ
            //グループ３：配信パッケージを作成
            gbPakcage = new GroupBoxSc(Res_Task_SendPackage.PACKAGE);
            // The package group sits below the schedule group.
            bspc.mainPanel.AddControl(gbPakcage, PanelSc.PosType.Bottom, gbSche, true);

            //配信パッケージ一覧の作成
            rows = (scType != ScreenType.New);
            // The flag is true for Edit and Detail and false for New, and is passed straight to
            // the grid's constructor.
            dgvDetail = new DataGridViewSc(rows);
            dgvDetail.Anchor = ((AnchorStyles)((((AnchorStyles.Top
                                          | AnchorStyles.Left)
                                         | AnchorStyles.Right))));

            //選択行が変わった際のアクションハンドラ登録
            dgvDetail.CurrentCellChanged
                += new EventHandler(DgvDetail_CurrentCellChanged);

            //配信パッケージ一覧の追加・削除ボタンを作成
            btnAdd = new ButtonSc(ButtonName.ADD,
                                            ResImage.Sc_Toolbar_Add);
            btnDel = new ButtonSc(ButtonName.DEL,
                                            ResImage.Sc_Toolbar_Delete);
            // The file-browse button takes its caption from resources rather than an image.
            btnRef = new ButtonSc(ButtonName.REF, Res_Task_SendPackage.FILESEARCH);

            //ボタンのツールチップのセット
            AddToolTip(btnAdd, Res_ToolTip.DATA_ADD);
            AddToolTip(btnDel, Res_ToolTip.DATA_DELETE);

            //配信パッケージ一覧の追加・削除ボタンのイベントハンドラ
            btnAdd.Click += new EventHandler(OnClick_Add);
            btnDel.Click += new EventHandler(OnClick_Del);
            btnRef.Click += new EventHandler(OnClick_Ref);

            //削除・参照ボタンのCausesValidationをfalseに設定
            //これを行わないと未入力エラーのセルがある時の削除ができないので設定
            btnDel.CausesValidation = false;
            btnRef.CausesValidation = false;
            // Starts disabled; DgvDetail_CurrentCellChanged turns it on in New mode only while the
            // current cell is in the "Target" column, so OnClick_Ref normally acts on that
            // column's text cell.
            btnRef.Enabled = false;

            //配信パッケージ一覧を含むパネルの作成
            dgvPnl = CreateDataGridViewPanel(dgvDetail,
                                             Conf_Task_SendData.Default
                                                               .DataGridView_Height,
                                             new Control[3] {
                                                              btnAdd,
                                                              btnDel,
                                                              btnRef
                                             },
                                             null);

            //配信パッケージ一覧のダグリの初期処理
            this.InitDataGridSetting();

            // Set after the columns exist so the grid accepts edits; per-cell read-only states are
            // then managed by ChangeDgvDetailCabMode.
            dgvDetail.ReadOnly = false;

            //Package一覧をグループに追加
            gbPakcage.AddItems(dgvPnl);

            //配信パッケージのセルバリューが変わった際のイベントハンドラを登録
            dgvDetail.CellValueChanged
                += new DataGridViewCellEventHandler(DgvDetailCellValueChanged);
            #endregion

            #region オプションのグループ専用
            //グループ４：オプション
            gbOption = new GroupBoxSc(Res_Task_SendPackage.OPTION);
            // The option group is last in the stack.
            bspc.mainPanel.AddControl(gbOption, PanelSc.PosType.Bottom, gbPakcage, true);

            resetAfterExec = new ComboBoxSc();
            // Both option combos get the same two entries: ACTION_ENABLE with value 1 at index 0,
            // and ACTION_DISABLE with value 0 at index 1.
            SetActionComboList(resetAfterExec);
            resetAfterExec.Anchor = ((AnchorStyles)
                                 (((AnchorStyles.Top
                                   | AnchorStyles.Left)
                                  | AnchorStyles.Right)));
            gbOption.AddItems(new LabelSc(Res_Task_SendPackage.RESET_AFTER),
                              resetAfterExec,
                              LabelSc.LblSet.LblCont,
                              Conf_Task_SendPackage.Default.Label_Width, 0);

            reloadList = new ComboBoxSc();
            // Same list as resetAfterExec; GetControlValues later reads the chosen entry's
            // intValue into ExecFlag3.
            SetActionComboList(reloadList);
            reloadList.Anchor = ((AnchorStyles)
                                  (((AnchorStyles.Top
                                    | AnchorStyles.Left)
                                   | AnchorStyles.Right)));
            gbOption.AddItems(new LabelSc(Res_Task_SendPackage.RELOAD_AFTER),
                               reloadList,
                               LabelSc.LblSet.LblCont,
                               Conf_Task_SendPackage.Default.Label_Width_Reload, 0);
            #endregion

            //フレームサイズが画面サイズ変更に応じて変更されるようにするために
            //Controlの生成処理が終わってから行う
            gbBasic.Anchor = ((AnchorStyles)
                              ((AnchorStyles.Top
                                | AnchorStyles.Left)
                               | AnchorStyles.Right));
            gbPakcage.Anchor = ((AnchorStyles)
                                (((AnchorStyles.Top
                                  | AnchorStyles.Left)
                                 | AnchorStyles.Right)));
            gbSche.Anchor = ((AnchorStyles)
                             (((AnchorStyles.Top
                               | AnchorStyles.Left)
                             | AnchorStyles.Right)));
            gbOption.Anchor = ((AnchorStyles)
                               (((AnchorStyles.Top
                                 | AnchorStyles.Left)
                                | AnchorStyles.Right)));

            // Edit and Detail show the task read-only: scrolling to the focused control is
            // switched off first, then every control in the main panel is disabled.
            if (scType == ScreenType.Edit ||
                scType == ScreenType.Detail)
            {
                //編集画面時、タブオーダーを有効にした状態でコントロールを無効化すると
                //うまく出来ない症状が発生した為
                //無効化する前に、フォーカス移動を無効化する

                //スクロール機能無！
                bspc.mainPanel.EnableScrollToControl = false;
                DisableControls(bspc.mainPanel);
            }

            // Validators are attached only for New; in Edit and Detail, ValidateChildren in
            // OnClick_OK finds no handlers here, so it does not block on these fields.
            if (scType == ScreenType.New)
            {
                //タスク名のバリテーションイベントハンドラ
                taskName.Validating +=
                    new CancelEventHandler(this.Validating_SymbolCheck);

                //配信パッケージのセル値が変更された後のイベントハンドラ
                dgvDetail.CellValidating +=
                    new DataGridViewCellValidatingEventHandler(
                        DataGridView_CellValidating);

                // Row-level check over committed cell values, raised when the current row is about
                // to change.
                dgvDetail.RowValidating +=
                    new DataGridViewCellCancelEventHandler(
                        DataGridView_RowValidating);

                // Whole-grid check run when focus leaves the grid or when ValidateChildren runs on
                // OK.
                dgvDetail.Validating +=
                    new CancelEventHandler(this.DataGridView_Validating);
            }
        }

        /// <summary>
        /// 配信パッケージ選択種別のセルの値が変わった際の処理
        /// </summary>
        /// <param name="sender">イベント元オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void DgvDetailCellValueChanged(object sender,
                                           DataGridViewCellEventArgs e)
        {
            // Reacts only to changes in the "Kind" column. ChangeDgvDetailCabMode sets the other
            // four cells, which raises this event again for those columns; the default branch
            // ignores them, so no recursion occurs.
            DataGridViewSc dgv = (DataGridViewSc)sender;
            switch (dgv.Columns[e.ColumnIndex].Name)
            {
                case "Kind":
                    // Passes the formatted (display) text, not the stored "1"/"2", because
                    // ChangeDgvDetailCabMode compares against the display string PACKAGE_CAB.
                    ChangeDgvDetailCabMode(
                        dgv, (string)dgv[e.ColumnIndex, e.RowIndex].FormattedValue, e.RowIndex);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 終了後状態のモード制御
        /// </summary>
        /// <param name="dgv">データグリッドビュー</param>
        private void ChangeResetAfterExec(DataGridView dgv)
        {
            // Counts rows whose Kind value is "2". The after-execution combo becomes selectable
            // only when there is at least one row and every row has that value.
            int cabCount = 0;

            // Only New mode changes the combo here; in Edit and Detail it keeps what SetTaskInfo
            // loaded, and DisableControls already disabled it.
            if (scType == ScreenType.New)
            {
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    // Compares the stored cell value, so a row whose Kind is null or "1" is not
                    // counted. Example: three rows with Kind "2","2","1" gives cabCount 2, not
                    // equal to 3, so the combo is reset and disabled.
                    if ((string)row.Cells["Kind"].Value == "2")
                    {
                        cabCount++;
                    }
                }

                //対象件数が１件以上あり、且つ
                //対象件数と配信パッケージの数が同じだった場合は
                //終了後状態を選択出来るように
                if ((cabCount != 0) && (cabCount == dgv.Rows.Count))
                {
                    // Example: two rows, both "2", gives cabCount 2 equal to Rows.Count 2, so the
                    // user may choose.
                    resetAfterExec.Enabled = true;
                }
                else
                {
                    //選択不可の際は先頭の項目を表示させる
                    resetAfterExec.SelectedIndex = 0;
                    // Index 0 is the ACTION_ENABLE entry (value 1), so a disabled combo always
                    // carries value 1 into ExecFlag2 when GetControlValues runs. An empty grid
                    // also ends here, because cabCount is 0.
                    resetAfterExec.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 配信パッケージ一覧のModeに「配信パッケージ(CAB)」が選択された場合に
        /// 一部の項目を初期値化し使用不可能かの処理
        /// </summary>
        /// <param name="dgv">配信パッケージ一覧</param>
        /// <param name="inputData">選択されているModeの値</param>
        /// <param name="rowIndex">行番号</param>
        private void ChangeDgvDetailCabMode(
            DataGridView dgv, string inputData, int rowIndex)
        {
            // The four cells controlled by a row's Kind; the casts rely on the column types built
            // in InitDataGridSetting.
            DataGridViewTextBoxCell cellDestination = null;
            DataGridViewComboBoxCell cellExec = null;
            DataGridViewTextBoxCell cellParams = null;
            DataGridViewComboBoxCell cellDel = null;

            #region 遅延バインドセルの取得

            // Cells are looked up by column name and row index, so a bad rowIndex throws here
            // before any state changes.
            cellDestination =
                (DataGridViewTextBoxCell)dgv["Destination",
                                             rowIndex];
            cellExec =
                (DataGridViewComboBoxCell)dgv["ExecFlag",
                                              rowIndex];
            cellParams =
                (DataGridViewTextBoxCell)dgv["ExecParameter",
                                             rowIndex];
            cellDel =
                (DataGridViewComboBoxCell)dgv["DeleteFlag",
                                              rowIndex];

            #endregion

            // inputData is the Kind cell's display text; a row matching PACKAGE_CAB (stored value
            // "1") gets its save location, execute flag, parameters and delete flag locked.
            if (inputData == Res_Task_SendPackage.PACKAGE_CAB)
            {
                //選択種別が配信パッケージー(CAB)の場合
                ChangeDataGridViewCellReadMode(cellDestination, true);
                ChangeDataGridViewCellReadMode(cellExec, true);
                ChangeDataGridViewCellReadMode(cellParams, true);
                ChangeDataGridViewCellReadMode(cellDel, true);

                // Locked cells are reset to defaults: empty strings and "0" for both flags, the
                // value behind ACTION_DISABLE. This keeps stale entries from being saved for a row
                // the user can no longer edit.
                cellDestination.Value = String.Empty;
                cellExec.Value = "0";
                cellParams.Value = String.Empty;
                cellDel.Value = "0";
            }
            else
            {
                //選択種別が配信パッケージー(CAB)以外の場合
                ChangeDataGridViewCellReadMode(cellDestination, false);
                ChangeDataGridViewCellReadMode(cellExec, false);
                ChangeDataGridViewCellReadMode(cellParams, false);
                ChangeDataGridViewCellReadMode(cellDel, false);
            }
            // Every Kind change can change whether all rows share Kind "2", so the option combo is
            // rechecked each time.
            ChangeResetAfterExec(dgv);
        }

        /// <summary>
        /// 画面へのデータ表示
        /// </summary>
        protected void SetTaskInfo()
        {
            // An ID of zero or less, as in New mode after Config1LoadMain cleared it, is shown as
            // an empty box rather than "0".
            taskId.Text = taskInfo.TaskID <= 0 ?
                          String.Empty : taskInfo.TaskID.ToString();
            // Two-way bindings: user edits to name, comment and registrant flow back into taskInfo
            // through the binding, in addition to the explicit copy in GetControlValues.
            taskName.DataBindings.Add("Text", taskInfo, "TaskName");
            taskComment.DataBindings.Add("Text", taskInfo, "Comment");
            registUser.DataBindings.Add("Text", taskInfo, "EntryUserName");

            //新規作成時の特別処理
            if (this.scType != ScreenType.New)
            {
                // In New mode the registration date box is left unbound and empty.
                registDate.DataBindings.Add("Text", taskInfo, "EntryDateTime");
            }

            //配信日・実行日
            string format = "yyyyMMddHHmm";
            // The schedule must match "yyyyMMddHHmm" exactly (12 characters). Any parse failure,
            // including a null schedule, falls back to the current time.
            DateTime tmpDate;
            try
            {
                tmpDate =
                    DateTime.ParseExact(taskInfo.Schedule, format, null);
            }
            catch (Exception)
            {
                // The fallback value is also what execDate receives when ExecDateTime is unusable
                // below.
                tmpDate = DateTime.Now;
            }
            deliveryDate.Value = tmpDate;

            // ExecDateTime is parsed only when it is non-null and at least 12 characters long;
            // otherwise execDate takes the delivery date. Example: an 8-character value skips the
            // parse, so both pickers show the same time. This parse has no local catch; an
            // exception goes to Config1LoadMain's handler.
            if (taskInfo.ExecDateTime != null &&
                format.Length <= taskInfo.ExecDateTime.Length)
            {
                tmpDate =
                    DateTime.ParseExact(taskInfo.ExecDateTime, format, null);
            }
            execDate.Value = tmpDate;

            //配信パッケージ一覧
            dgvDetail.DataSource = taskInfo.PackageTable;
            // Binding alone does not apply the per-row lock rules, so each loaded row is run
            // through ChangeDgvDetailCabMode using its Kind display text. For CAB rows this also
            // rewrites the locked cells to their defaults.
            foreach (DataGridViewRow row in dgvDetail.Rows)
            {
                ChangeDgvDetailCabMode(dgvDetail,
                                       (string)row.Cells["Kind"]
                                             .FormattedValue,
                                       row.Index);
            }

            //終了制御
            resetAfterExec.SelectedValue = (int)taskInfo.ExecFlag2;

            //一覧更新を行うか
            reloadList.SelectedValue = (int)taskInfo.ExecFlag3;
        }

        /// <summary>
        /// コンボボックスに値を登録
        /// </summary>
        /// <param name="combo">コンボボックス</param>
        private void SetActionComboList(ComboBoxSc combo)
        {
            // The two entries are stored with int values 1 and 0 under properties named "Display"
            // and "intValue", which the member names below must match.
            List<combdata> dataList = new List<combdata>();

            dataList.Add(new combdata(Res_SubDlg.ACTION_ENABLE,
                                      1));

            dataList.Add(new combdata(Res_SubDlg.ACTION_DISABLE,
                                      0));

            // DisplayMember and ValueMember are set before DataSource so the combo shows text and
            // its SelectedValue is the int that SetTaskInfo assigns from ExecFlag2/ExecFlag3.
            combo.DisplayMember = "Display";
            combo.ValueMember = "intValue";
            combo.DataSource = dataList;
        }

        /// <summary>
        /// 配信パッケージ一覧の初期処理
        /// </summary>
        private void InitDataGridSetting()
        {
            #region 取扱場所
            // Columns are added in a fixed order: Target, Kind, Destination, ExecFlag,
            // ExecParameter, DeleteFlag. OnClick_Add relies on column 0 being Target when it
            // places the cursor.
            DataGridViewTextBoxColumn colTarget =
                new DataGridViewTextBoxColumn();
            colTarget.Name = "Target";
            // Each DataPropertyName must equal a PackageTable column name so that setting
            // DataSource in SetTaskInfo fills this column instead of adding a new one.
            colTarget.DataPropertyName = "Target";
            colTarget.HeaderText = Res_Task_SendPackage.DISTRIBUTION_LOCATION;
            colTarget.ReadOnly = false;
            // The location length limit comes from the receive-data settings class, not the
            // send-package one used for the other columns.
            colTarget.MaxInputLength
                = Conf_Task_RecvData.Default.FOLDER_MAXLENGTH;
            dgvDetail.Columns.Add(colTarget);
            #endregion

            #region 種別
            // Kind choices are stored as strings: "1" shows PACKAGE_CAB and "2" shows
            // PACKAGE_NOT_CAB. The validators and ChangeResetAfterExec compare against these exact
            // strings.
            DataTable selData1 = new DataTable("Kind");
            selData1.Columns.Add("Display", typeof(String));
            selData1.Columns.Add("Value", typeof(String));
            selData1.Rows.Add(new object[]
                              { Res_Task_SendPackage.PACKAGE_CAB, 
                                "1" });
            selData1.Rows.Add(new object[]
                              { Res_Task_SendPackage.PACKAGE_NOT_CAB, 
                                "2" });
            DataGridViewComboBoxColumn colComb_Kind =
                new DataGridViewComboBoxColumn();
            colComb_Kind.Name = "Kind";
            colComb_Kind.DataPropertyName = "Kind";
            // Each combo column gets its own small DataTable as the list source; a PackageTable
            // value outside the listed values cannot be shown by the combo cell.
            colComb_Kind.DataSource = selData1;
            colComb_Kind.ValueMember = "Value";
            colComb_Kind.DisplayMember = "Display";
            colComb_Kind.HeaderText = Res_Task_SendPackage.CLASSIFICATION;
            colComb_Kind.ReadOnly = false;
            dgvDetail.Columns.Add(colComb_Kind);
            #endregion

            #region 保存場所
            //パッケージの保存場所。
            colTarget = new DataGridViewTextBoxColumn();
            colTarget.Name = "Destination";
            colTarget.DataPropertyName = "Destination";
            colTarget.HeaderText = Res_Task_SendPackage.SAVE_LOCATION;
            colTarget.ReadOnly = false;
            colTarget.MaxInputLength
              = Conf_Task_SendPackage.Default.DEVICE_FOLDER_MAXLENGTH;
            dgvDetail.Columns.Add(colTarget);
            #endregion

            #region 実行フラグ
            // Execute choices are "1" for ACTION_ENABLE and "0" for ACTION_DISABLE; "0" is what
            // locked CAB rows and new rows receive.
            DataTable selData2 = new DataTable("ExecFlag");
            selData2.Columns.Add("Display", typeof(String));
            selData2.Columns.Add("Value", typeof(String));
            selData2.Rows.Add(new object[]
                              { Res_SubDlg.ACTION_ENABLE, "1" });
            selData2.Rows.Add(new object[]
                              { Res_SubDlg.ACTION_DISABLE, "0" });
            DataGridViewComboBoxColumn colComb_Exec =
                new DataGridViewComboBoxColumn();
            colComb_Exec.Name = "ExecFlag";
            colComb_Exec.DataPropertyName = "ExecFlag";
            colComb_Exec.DataSource = selData2;
            colComb_Exec.ValueMember = "Value";
            colComb_Exec.DisplayMember = "Display";
            colComb_Exec.HeaderText = Res_Task_SendPackage.EXECUTE;
            colComb_Exec.ReadOnly = false;
            dgvDetail.Columns.Add(colComb_Exec);
            #endregion

            #region 実行オプション
            // Free-text execution parameters, length-limited from settings and blanked for CAB
            // rows.
            DataGridViewTextBoxColumn colParams =
                new DataGridViewTextBoxColumn();
            colParams.Name = "ExecParameter";
            colParams.DataPropertyName = "ExecParameter";
            colParams.HeaderText = Res_Task_SendPackage.EXECUTE_PARAMETERS;
            colParams.ReadOnly = false;
            colParams.MaxInputLength
              = Conf_Task_SendPackage.Default.PARAMETER_MAXLENGTH;
            dgvDetail.Columns.Add(colParams);
            #endregion

            #region 配信パッケージ削除
            // Delete-after choices use the same "1"/"0" encoding as the execute flag.
            DataTable selData3 = new DataTable("DeleteFlag");
            selData3.Columns.Add("Display", typeof(String));
            selData3.Columns.Add("Value", typeof(String));
            selData3.Rows.Add(new object[]
                              { Res_SubDlg.ACTION_ENABLE, "1" });
            selData3.Rows.Add(new object[]
                              { Res_SubDlg.ACTION_DISABLE, "0" });
            DataGridViewComboBoxColumn colComb_Del =
                new DataGridViewComboBoxColumn();
            colComb_Del.Name = "DeleteFlag";
            colComb_Del.DataPropertyName = "DeleteFlag";
            colComb_Del.DataSource = selData3;
            colComb_Del.ValueMember = "Value";
            colComb_Del.DisplayMember = "Display";
            colComb_Del.HeaderText = Res_Task_SendPackage.DELETE_EXECUTE;
            colComb_Del.ReadOnly = false;
            dgvDetail.Columns.Add(colComb_Del);
            #endregion
        }

        /// <summary>
        /// 「追加」ボタンのアクションハンドラ
        /// </summary>
        /// <param name="sender">イベント元オブジェクト</param>
        /// <param name="e">イベント情報</param>
        protected virtual void OnClick_Add(object sender, EventArgs e)
        {
            // A throwaway args object: only the bool result of the grid check is used, so its
            // Cancel flag is ignored.
            CancelEventArgs cancelArgs = new CancelEventArgs();

            // No new row is added while any existing row fails CellValidation; that check also
            // leaves its message in the failing row's ErrorText.
            if (!DataGridView_Validating_Sub(dgvDetail, cancelArgs))
            {
                return;
            }

            // Refuses to add once the row count reaches the configured maximum. Example: with a
            // maximum of 10 and 10 rows, a warning is shown and nothing is added.
            if (Conf_SubDlg_Config1.Default.MAX_DETAIL <= dgvDetail.Rows.Count)
            {
                MessageBoxSc.Warning(GetErrMessages(10));
                return;
            }

            int rowIndex = 0;

            try
            {
                // The row is added to the bound table, not the grid, so the grid picks it up
                // through data binding. The values match the grid's combo encodings.
                DataRow row = taskInfo.PackageTable.NewRow();
                row["Target"] = string.Empty;
                // New rows start as Kind "1", the CAB choice, so the four dependent cells begin
                // locked.
                row["Kind"] = "1";
                row["Destination"] = string.Empty;
                row["ExecFlag"] = "0";
                row["ExecParameter"] = string.Empty;
                row["DeleteFlag"] = "0";
                taskInfo.PackageTable.Rows.Add(row);

                //追加した行から使用不可能なセルを初期化
                rowIndex = taskInfo.PackageTable.Rows.Count - 1;

                // The new row is taken to sit at the last grid index, matching the table's last
                // row. Passing PACKAGE_CAB applies the locks and reruns the option combo check.
                ChangeDgvDetailCabMode(dgvDetail, Res_Task_SendPackage.PACKAGE_CAB, rowIndex);

                //追加した行の先頭列(配信箇所)にカーソルを合わせる
                dgvDetail.CurrentCell = dgvDetail.Rows[rowIndex].Cells[0];

                //追加した行を選択させる
                dgvDetail.Rows[rowIndex].Selected = true;
            }
            catch (Exception)
            {
                //この処理を呼ぶポイントでバリテーションを行っているので、
                //ここでは発生しない
            }
        }

        /// <summary>
        /// 「削除」ボタンのアクションハンドラ
        /// </summary>
        /// <param name="sender">イベント元オブジェクト</param>
        /// <param name="e">イベント情報</param>
        protected virtual void OnClick_Del(object sender, EventArgs e)
        {
            // GetSelectRows returns grid row indexes, or null when none are selected; after a null
            // result only the option combo recheck runs.
            List<int> sr = null;

            sr = dgvDetail.GetSelectRows();

            // Indexes are removed from the highest down, because removing a lower row first would
            // shift later rows and make the remaining indexes point at the wrong rows. Example:
            // selected {1,3} is deleted as 3 then 1.
            if (sr != null)
            {
                //削除対象の行を降順でソート
                sr = sr.OrderByDescending(o => o).ToList();

                //大きいインデックスの行から削除
                foreach (int rowIndex in sr)
                {
                    dgvDetail.Rows.RemoveAt(rowIndex);
                }
            }
            // Runs after every delete, even when nothing was removed, because removing rows can
            // make all remaining rows share Kind "2", or leave the grid empty.
            ChangeResetAfterExec(dgvDetail);
        }

        /// <summary>
        /// 「参照」ボタンのアクションハンドラ
        /// </summary>
        /// <param name="sender">イベント元オブジェクト</param>
        /// <param name="e">イベント情報</param>
        void OnClick_Ref(object sender, EventArgs e)
        {
            // Defaults stay empty when the current value is null or cannot be split as a path.
            string fileName = "";
            string directory = "";

            DataGridViewTextBoxCell cell = null;
            DataGridViewTextBoxEditingControl textbox = null;

            //編集前にOpenFileDilogに文字列を設定しておくと、
            //参照ファイル名と、参照パスが分割されて表示される。
            try
            {
                // Splits the current cell text so the dialog opens in the typed folder with the
                // file name filled in. Example: "C:\\pkg\\a.cab" gives directory "C:\\pkg" and
                // file "a.cab".
                fileName = System.IO.Path.GetFileName(
                    (string)dgvDetail.CurrentCell.Value);

                directory = System.IO.Path.GetDirectoryName(
                    (string)dgvDetail.CurrentCell.Value);
            }
            catch (Exception)
            {
                //パスとして解釈できない。無視
            }
            
            //ファイル項目の選択ダイアログ表示設定
            OpenFileDialog d = new OpenFileDialog();
            // A file that does not exist yet may be named, but its folder must exist.
            d.CheckFileExists = false;
            d.CheckPathExists = true;
            d.InitialDirectory = directory;
            d.FileName = fileName;
            d.Title = Res_Task_SendPackage.FILESEARCH_TITLE;
            d.Filter = Res_Task_SendPackage.FILESEARCH_FILTER;
            // Nothing changes when the dialog is cancelled.
            if (d.ShowDialog(this) == DialogResult.OK)
            {
                cell = (DataGridViewTextBoxCell)
                      dgvDetail.CurrentCell;

                // While the cell is being edited, writing to Cell.Value would be overwritten when
                // the edit commits, so the chosen path goes into the editing text box and is
                // validated and committed through the normal edit flow.
                if (dgvDetail.IsCurrentCellInEditMode)
                {
                    //編集中。
                    //選択ファイルをセルエディタにセットする
                    textbox= (DataGridViewTextBoxEditingControl)dgvDetail.EditingControl;
                    textbox.Text = d.FileName;
                }
                else
                {
                    //選択ファイルをセルにセットする
                    cell = (DataGridViewTextBoxCell)
                      dgvDetail.CurrentCell;
                    // Outside edit mode the path is written straight to the cell, which pushes it
                    // into the bound PackageTable row and raises CellValueChanged.
                    cell.Value = d.FileName;
                }
            }
        }

        /// <summary>
        /// 選択セルの値が変わった際のイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント元オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void DgvDetail_CurrentCellChanged(object sender, EventArgs e)
        {
            // Only New mode toggles the browse button; in other modes it keeps the disabled state
            // set during construction.
            if (scType == ScreenType.New)
            {
                //配信箇所列が選択された場合のみ
                //「ファイル参照ボタン」を有効にする
                if (dgvDetail.CurrentCell != null)
                {
                    // The current column is found by index, since CurrentCellAddress.X is a column
                    // index, and compared by name.
                    if (dgvDetail.Columns[dgvDetail.CurrentCellAddress.X].Name ==
                        "Target")
                    {
                        btnRef.Enabled = true;

                        return;
                    }
                }

                // Reached when there is no current cell or it is in any other column.
                btnRef.Enabled = false;
            }
        }

        #endregion

        #region ボタンアクションハンドラ

        /// <summary>
        /// グループ情報・デバイス情報ツリーの更新時のイベント処理
        /// </summary>
        protected override void OnTargetTreeViewUpdated()
        {
            // 選択グループ情報の取得
            List<int> tmpTaskGroup = taskInfo.GetUserGroupList();
            // 選択デバイス情報の取得
            List<int> tmpTaskDevice = taskInfo.GetDeviceList();

            // Walks two levels only: top-level nodes are groups, their direct children are
            // devices, and each node's Tag holds a TargetNodeInfo whose ID is matched against the
            // task's saved lists.
            foreach (TreeNodeSc n in this.TreeGroup.Nodes)
            {
                // ツリーのグループ情報の取得
                TargetNodeInfo groupNode = (TargetNodeInfo)n.Tag;

                // 取得したグループIDが選択グループに存在する場合
                if (tmpTaskGroup.Contains(groupNode.ID))
                {
                    // グループを選択
                    n.Checked = true;
                }

                // ツリーのデバイス情報の取得
                foreach (TreeNodeSc node in n.Nodes)
                {
                    // A device is checked when its ID is in the device list, independent of
                    // whether its parent group was checked; its parent is expanded so the checked
                    // device is visible.
                    TargetNodeInfo deviceNode = (TargetNodeInfo)node.Tag;

                    // 取得したデバイスIDが選択グループに存在する場合
                    if (tmpTaskDevice.Contains(deviceNode.ID))
                    {
                        // デバイスを選択
                        node.Checked = true;

                        // 親ツリーを展開
                        n.Expand();
                    }
                }
            }

            //基底クラスのメソッドを呼び出す。
            //グループ情報・デバイス情報のツリー生成終了後に呼ぶ必要があり
            //最後の処理で呼ぶようにした。
            base.OnTargetTreeViewUpdated();
        }

        /// <summary>
        /// 「OK」ボタンのアクションハンドラ
        /// </summary>
        /// <param name="sender">イベント元オブジェクト</param>
        /// <param name="e">イベント情報</param>
        protected override void OnClick_OK(object sender, EventArgs e)
        {
            // Every early return below restores this cursor, so the wait cursor does not stay
            // after an error message.
            Cursor oldCorsol = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            //入力チェックを通過した場合のみ、アクション処理を実行する
            if (ValidateChildren())
            {
                //タスク名の重複確認（新規作成の場合のみ）
                if ((scType == ScreenType.New) &&
                    TaskInfo.IsTaskNameUsed(taskInfo.Task, taskInfo.TaskName))
                {
                    // タスク名の重複
                    MessageBoxSc.Error(GetErrMessages(23));
                    Cursor.Current = oldCorsol;
                    return;
                }
                //配信パッケージの設定
                if (dgvDetail.Rows.Count == 0)
                {
                    //配信パッケージが設定されていない。
                    MessageBoxSc.Error(GetErrMessages(13));
                    Cursor.Current = oldCorsol;
                    return;
                }

                // Detail mode saves nothing but still reaches base.OnClick_OK once validation and
                // the row-count check pass.
                if (scType == ScreenType.New || scType == ScreenType.Edit)
                {
                    //新規作成、及び編集の場合

                    //登録内容をtaskInfoへセット
                    try
                    {
                        // Control values are copied into taskInfo first, because Save persists
                        // taskInfo itself; a false result or an exception both keep the dialog
                        // open.
                        this.GetControlValues(taskInfo);
                        if (!taskInfo.Save())
                        {
                            MessageBoxSc.Error(Res_Message.Error_DbWrite);
                            Cursor.Current = oldCorsol;
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBoxSc.Error(Res_Message.Error_DbWrite, ex);
                        Cursor.Current = oldCorsol;
                        return;
                    }
                }
                // Reached only after a successful save (New/Edit) or in Detail mode.
                base.OnClick_OK(sender, e);
            }
            // Also restores the cursor when ValidateChildren fails and nothing else runs.
            Cursor.Current = oldCorsol;
        }

        /// <summary>
        /// 全コントロールの値をタスク情報に割り当てる
        /// </summary>
        /// <param name="ti">タスク情報</param>
        private void GetControlValues(TaskInfo ti)
        {
            // Copies every control's value into the given TaskInfo; OK uses it to save and
            // OnClosing uses it to build the object it compares.
            combdata dd = null;
            ti.TaskName = taskName.Text;
            ti.Comment = taskComment.Text;
            // Dates are written back in the same 12-character "yyyyMMddHHmm" form that SetTaskInfo
            // parses, so a save and reload round-trips to the minute.
            ti.Schedule = deliveryDate.Value.ToString("yyyyMMddHHmm");
            ti.ExecDateTime = execDate.Value.ToString("yyyyMMddHHmm");
            // ExecFlag1 is always written as 0 by this dialog.
            ti.ExecFlag1 = 0;

            dd = (combdata)resetAfterExec.SelectedItem;
            // The selected combdata holds 1 or 0, so the byte cast cannot overflow.
            ti.ExecFlag2 = (byte)dd.intValue;

            dd = (combdata)reloadList.SelectedItem;
            ti.ExecFlag3 = (byte)dd.intValue;

            // Targets are rebuilt from scratch: existing groups and devices are cleared, then each
            // checked tree node is added, so unchecking a node removes it from the task.
            ti.DeleteAllUserGroups();
            ti.DeleteAllDevices();
            //チェックされているノードを拾ってくる。
            List<TargetNodeInfo> targetList = GetCheckedNodeList();
            //チェック済みノードは、グループかデバイスのいずれか。
            foreach (TargetNodeInfo n in targetList)
            {
                // Checked nodes that are neither Device nor Group are skipped.
                if (n.Type == TargetNodeInfo.NodeType.Device)
                {
                    ti.AddDevice(n.ID);
                }
                else if (n.Type == TargetNodeInfo.NodeType.Group)
                {
                    ti.AddUserGroup(n.ID);
                }
            }
        }

        /// <summary>
        /// 複製の処理
        /// </summary>
        /// <param name="sender">イベント元オブジェクト</param>
        /// <param name="e">イベント情報</param>
        protected override void OnClick_Copy(object sender, EventArgs e)
        {
            //件数チェック
            if (Conf_SubDlg_Config1.Default.MAX_TASK
                <= TaskInfo.GetTaskCount(taskInfo.Task))
            {
                MessageBoxSc.Warning(GetErrMessages(8));
                return;
            }
            // Copying is refused when the number of tasks of this kind has already reached the
            // configured maximum; otherwise the base copy runs.
            base.OnClick_Copy(sender, e);
        }

        #endregion

        #region バリデーション関連

        /// <summary>
        /// 配信パッケージの値をバリデーションするイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント元オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void DataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Cell-level handler attached only in New mode.
            DataGridView dgv = (DataGridView)sender;
            // FormattedValue is the text being committed, so the check sees the user's edit before
            // it reaches the bound row; cancelling keeps the cell in edit mode.
            string value = e.FormattedValue.ToString();
            CellValidation(dgv, e.RowIndex, e.ColumnIndex, value, e);
        }

        /// <summary>
        /// 配信パッケージのRowをバリデーションするイベント
        /// </summary>
        /// <param name="sender">イベント元オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void DataGridView_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Runs when the grid is about to leave a row, checking every column of that row.
            DataGridView dgv = (DataGridView)sender;
            DataGridViewRow currentRow = dgv.Rows[e.RowIndex];

            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                // Reads committed values, not the edit text; a missing value becomes null, which
                // counts as empty in CellValidation.
                object evalue = dgv.Rows[e.RowIndex].Cells[dgv.Columns[i].Name].Value;
                string value = (evalue != null) ? evalue.ToString() : null;
                // Stops at the first failing cell, whose message stays in the row's ErrorText
                // while e.Cancel keeps focus on the row.
                if (!CellValidation(dgv, e.RowIndex, i, value, e))
                {
                    return;
                }
            }
        }

        /// <summary>
        /// 配信パッケージのコントロールをバリデーションするイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント元オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void DataGridView_Validating(object sender, CancelEventArgs e)
        {
            // Grid-level handler attached only in New mode; also reached from ValidateChildren on
            // OK.
            DataGridViewSc dgv = (DataGridViewSc)sender;

            // A failure cancels the focus change or the ValidateChildren pass, so OK stops before
            // any save.
            if (!DataGridView_Validating_Sub(dgv, e))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// DGVのバリデーションサブメソッド
        /// </summary>
        /// <param name="dgv">データグリッドビュー</param>
        /// <param name="e">イベント情報</param>
        private bool DataGridView_Validating_Sub(DataGridViewSc dgv, CancelEventArgs e)
        {
            // 行数分繰り返し
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                // 列数分繰り返し
                for (int j = 0; j < dgv.Columns.Count; j++)
                {
                    // Checks every cell of every row using the committed value; this also runs
                    // before Add in any mode.
                    string value = dgv.Rows[i]
                                       .Cells[dgv.Columns[j].Name].Value.ToString();
                    // Returns false at the first bad cell, leaving earlier rows' ErrorText cleared
                    // by their successful checks.
                    if (!CellValidation(dgv, i, j, value, e))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// セルバリデーションサブメソッド
        /// </summary>
        /// <param name="dgv">データグリッドビュー</param>
        /// <param name="rowIndex">セルの行番号</param>
        /// <param name="columnIndex">セルの列番号</param>
        /// <param name="value">バリデーション実施対象値</param>
        /// <param name="e">イベント情報</param>
        private bool CellValidation(
            DataGridView dgv,
            int rowIndex,
            int columnIndex,
            string value,
            CancelEventArgs e)
        {
            // Shared rules for all three grid validators. The distribution location ("Target") is
            // always required.
            if (dgv.Columns[columnIndex].Name == "Target" &&
                String.IsNullOrEmpty(value))
            {
                // 配信箇所・未入力チェック
                dgv.Rows[rowIndex].ErrorText = string.Format(GetErrMessages(24), dgv.Columns[columnIndex].HeaderText);
                e.Cancel = true;
                return false;
            }
            // The save location is required only when the row's Kind is not "1"; CAB rows have it
            // blanked and locked, so it may be empty. Example: Kind "2" with an empty Destination
            // fails.
            if (dgv.Columns[columnIndex].Name == "Destination" &&
                ((string)dgv["Kind", rowIndex].Value != "1") &&
                String.IsNullOrEmpty(value))
            {
                // 保存場所・未入力チェック
                dgv.Rows[rowIndex].ErrorText = string.Format(GetErrMessages(24), dgv.Columns[columnIndex].HeaderText);
                e.Cancel = true;
                return false;
            }

            // A non-empty Target must also pass the absolute-path check; an empty one already
            // failed above, so this check sees only text.
            if (dgv.Columns[columnIndex].DataPropertyName ==
                "Target")
            {
                // 配信箇所の絶対パスチェック
                string Message = null;
                // The helper's message, rather than the generic required message, is shown as the
                // row error.
                if (!CheckAbsolutePath(value, out Message, false))
                {
                    dgv.Rows[rowIndex].ErrorText = Message;
                    e.Cancel = true;
                    return false;
                }
            }

            // A passing cell clears the row's error text, so an error set earlier on this row
            // disappears as soon as any cell in it passes.
            dgv.Rows[rowIndex].ErrorText = string.Empty;
            return true;
        }
        #endregion

        /// <summary>
        /// ダイアログの終了イベント
        /// </summary>
        /// <param name="e">イベント情報</param>
        protected override void OnClosing(CancelEventArgs e)
        {
            // When loading did not complete, no change check is attempted and only the base close
            // logic runs.
            if (!flagConfirmExit)
            {
                //継承元の処理のみ実施
                base.OnClosing(e);
                return;
            }

            //更新チェック
            try
            {
                // The check runs only when the dialog is closing with a Cancel result, and only in
                // New or Edit modes; OK and Detail close without asking.
                if (this.Config1Result == Config1Result.Cancel)
                {
                    //処理結果が”キャンセル”の場合に更新チェックを行う
                    if (scType == ScreenType.New ||
                        scType == ScreenType.Edit)
                    {
                        // Two fresh loads of the same task: one stays as saved data, the other is
                        // overwritten with what the user entered, so equal results mean nothing
                        // was changed.
                        TaskInfo taskInfoTmp = new TaskInfo(
                            this.scConfig,
                            null,
                            this.taskInfo.Task,
                            identification);

                        TaskInfo taskInfo2 = new TaskInfo(
                            this.scConfig,
                            null,
                            this.taskInfo.Task,
                            identification);
                        // Matches Config1LoadMain's New handling, so an ID of 0 on both sides does
                        // not count as a difference.
                        if (scType == ScreenType.New)
                        {
                            //新規の場合は0を
                            taskInfoTmp.TaskID = 0;
                            taskInfo2.TaskID = 0;
                        }
                        //比較対象の生成(コピーオブジェクトではなくクリアした状態)
                        this.GetControlValues(taskInfo2);
                        // The grid's table is shared by reference rather than read from controls,
                        // so package row edits are included in the comparison.
                        taskInfo2.PackageTable = taskInfo.PackageTable;

                        //比較して変更を検出したら警告
                        if (TaskInfo.IsTaskEqual(taskInfoTmp, taskInfo2) == false)
                        {
                            // On a difference the user is asked; answering No cancels the close
                            // and keeps the dialog open, while Yes lets it close and discards the
                            // edits.
                            if (MessageBoxSc.Question(GetErrMessages(27))
                                    == DialogResult.No)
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
                // A failed reload shows a read error but does not cancel the close; the base close
                // logic still runs below.
                MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
            }
            //継承元の処理のみ実施
            base.OnClosing(e);
            return;
        }
    }
}
