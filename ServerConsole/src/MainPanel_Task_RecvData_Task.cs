/*
 * Shows a two-pane screen: the upper grid lists tasks and the lower grid lists the devices of one
 * task. SetMainData fills the upper grid from VIEWCTM5023, and SetSubData fills the lower grid
 * from VIEWCTM5024 rows whose TaskID equals the id it is given. ExecExportFromDgv writes a
 * combined task-and-device listing from VIEWCTM5026 to a file: a header write first, then one
 * write per batch of rows. Toolbar buttons built in CreateToolbar send their clicks to
 * ToolMainButtonClick or ToolSubButtonClick, which choose the action by button name. The column
 * keys defined in AddDataGridViewColumns are the same strings every fill method uses to address
 * cells, so the two must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

using Dordario.CTM.Server.Context;
using System.Linq;
using System.Drawing;

namespace Dordario.CTM.ServerConsole
{
    //============================================================
    /// <summary>
    /// MainPanel_Task_RecvData_Task
    /// </summary>
    internal class MainPanel_Task_RecvData_Task : _MainPanel_Data
    {
        //============================================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sc">[in] システム情報</param>
        /// <param name="name">[in] 画面名</param>
        /// <param name="sType">[in] 分割画面タイプ</param>
        /// <param name="splitId">[in] 分割画面ID</param>
        public MainPanel_Task_RecvData_Task(ServerConsoleConfig sc, string name,
                                            SplitType sType, int splitId)
            : base(sc, ScreenCount.Two, name, true,
                   new string[] { Properties.Res_MainDlg.TASK,
                                  Properties.Res_MainDlg.TASK_RECVSENDDATA,
                                  Properties.Res_MainDlg.TASK_RECVDATA,
                                  Properties.Res_MainDlg.TASK_SIDE_TASK },
                   sType, splitId,
                   Settings.Conf_XmlFile.Default.Task_RecvData_Task_Main,
                   Settings.Conf_XmlFile.Default.Task_RecvData_Task_Sub,
                   "TASK_ID", "TASK_NAME", "DEVICE_ID", "DEVICE_NAME")
        {
            // Assigned after the base constructor has run, so it replaces whatever value the base
            // may have set.
            this.subTitleCol = Properties.Res_MainDlg.SELECT_TASK;            
        }

        //============================================================
        /// <summary>
        /// ツールバー作成
        /// </summary>
        /// <param name="scType">[in] 上下画面のどちらに対するツールバーか？</param>
        protected override void CreateToolbar(ScreenType scType)
        {
            // One variable is reused for every button. Each new ButtonSc is handed to
            // AddToolControl before the reference is overwritten, so nothing is lost by the reuse.
            ButtonSc bsc = null;
            // Only Main and Sub add buttons; any other ScreenType value leaves that toolbar empty.
            switch (scType)
            {
                // 上画面(タスク)
                case ScreenType.Main:
                    // カラム編集ボタン
                    bsc = new ButtonSc(ToolbarName.COLUMNEDIT,
                                       Properties.ResImage.Sc_Toolbar_ColumnEdit);
                    // All upper-pane buttons share ToolMainButtonClick, which tells them apart by
                    // Name against the same ToolbarName constants. A new button needs a matching
                    // case there, or its click does nothing.
                    bsc.Click += new EventHandler(ToolMainButtonClick);
                    // The boolean is false for column edit and detail and true for add, edit and
                    // delete. Keep that grouping when adding a button of either kind.
                    this.AddToolControl(ScreenType.Main, bsc, false, 
                                        Properties.Res_ToolTip.COLUMNEDIT);

                    // タスク詳細ボタン
                    bsc = new ButtonSc(ToolbarName.DETAIL,
                                       Properties.ResImage.Sc_Toolbar_DispDetail);
                    bsc.Click += new EventHandler(ToolMainButtonClick);
                    this.AddToolControl(ScreenType.Main, bsc,
                                        false, Properties.Res_ToolTip.TASK_DETAIL);

                    // 追加ボタン
                    bsc = new ButtonSc(ToolbarName.ADD,
                                       Properties.ResImage.Sc_Toolbar_Add);
                    bsc.Click += new EventHandler(ToolMainButtonClick);
                    this.AddToolControl(ScreenType.Main, bsc,
                                        true, Properties.Res_ToolTip.TASK_ADD);

                    // 編集ボタン
                    bsc = new ButtonSc(ToolbarName.EDIT_ONE,
                                       Properties.ResImage.Sc_Toolbar_EditIndividual);
                    bsc.Click += new EventHandler(ToolMainButtonClick);
                    this.AddToolControl(ScreenType.Main, bsc,
                                        true, Properties.Res_ToolTip.TASK_EDIT);

                    // 削除ボタン
                    bsc = new ButtonSc(ToolbarName.DELETE,
                                       Properties.ResImage.Sc_Toolbar_Delete);
                    bsc.Click += new EventHandler(ToolMainButtonClick);
                    this.AddToolControl(ScreenType.Main, bsc,
                                        true, Properties.Res_ToolTip.TASK_DELETE);
                    // Without this break, the Main case would fall through and also build the
                    // lower-pane buttons.
                    break;

                // 下画面(端末)
                case ScreenType.Sub:
                    // カラム編集ボタン
                    bsc = new ButtonSc(ToolbarName.COLUMNEDIT,
                                       Properties.ResImage.Sc_Toolbar_ColumnEdit);
                    // Lower-pane buttons go to their own handler, ToolSubButtonClick. That is why
                    // the DELETE name can be reused here with a different action: it excludes the
                    // device from the task (tooltip TASK_EXCEPT) instead of deleting the task.
                    bsc.Click += new EventHandler(ToolSubButtonClick);
                    this.AddToolControl(ScreenType.Sub, bsc, false, 
                                        Properties.Res_ToolTip.COLUMNEDIT);

                    // 再実行ボタン
                    bsc = new ButtonSc(ToolbarName.RUN,
                                       Properties.ResImage.Sc_Toolbar_Run);
                    bsc.Click += new EventHandler(ToolSubButtonClick);
                    // RUN exists only in the lower pane, so a retry always acts on the device rows
                    // rather than on the task list.
                    this.AddToolControl(ScreenType.Sub, bsc,
                                        true, Properties.Res_ToolTip.TASK_RUN);

                    // 削除ボタン
                    bsc = new ButtonSc(ToolbarName.DELETE,
                                       Properties.ResImage.Sc_Toolbar_Delete);
                    bsc.Click += new EventHandler(ToolSubButtonClick);
                    this.AddToolControl(ScreenType.Sub, bsc,
                                        true, Properties.Res_ToolTip.TASK_EXCEPT);
                    break;
            }
        }

        //============================================================
        /// <summary>
        /// 画面項目のデータグリッドビューにカラムを作成・追加する
        /// </summary>
        /// <param name="scType">[in] 上／下　どっちの画面に対する処理か？</param>
        /// <param name="dgv">[in] 画面項目</param>
        protected override void AddDataGridViewColumns(ScreenType scType, DataGridViewSc dgv)
        {
            // The first argument of each AddColumnText/AddColumnImage is the key that SetMainData,
            // SetSubData and the export loop use in dgv[key, row]. Renaming a key here without
            // renaming it there means the lookup at fill time finds no column. TASK_ID, TASK_NAME,
            // DEVICE_ID and DEVICE_NAME are also passed as keys to the base constructor.
            switch (scType)
            {
                // 上画面(タスク)
                case ScreenType.Main:
                    // タスクID
                    dgv.AddColumnText("TASK_ID",
                                      Properties.Res_ColName_Task.TASK_ID,
                                      Settings.Conf_Column_Task.Default.TASK_ID,
                                      DataGridViewSc.ColumnFlg.Ascending);

                    // タスク名
                    dgv.AddColumnText("TASK_NAME",
                                      Properties.Res_ColName_Task.TASK_NAME,
                                      Settings.Conf_Column_Task.Default.TASK_NAME,
                                      DataGridViewSc.ColumnFlg.None);

                    // 対象台数
                    dgv.AddColumnText("TARGET_COUNT",
                                      Properties.Res_ColName_Task.TARGET_COUNT,
                                      Settings.Conf_Column_Task.Default.TARGET_COUNT,
                                      DataGridViewSc.ColumnFlg.None);

                    // 成功台数
                    dgv.AddColumnText("SUCCESS_COUNT",
                                      Properties.Res_ColName_Task.SUCCESS_COUNT
                                      , Settings.Conf_Column_Task.Default.SUCCESS_COUNT,
                                      DataGridViewSc.ColumnFlg.None);

                    // タスクスケジュール
                    dgv.AddColumnText("SCHEDULE",
                                      Properties.Res_ColName_Task.SCHEDULE,
                                      Settings.Conf_Column_Task.Default.SCHEDULE,
                                      DataGridViewSc.ColumnFlg.None);

                    // 保存先フォルダ名
                    dgv.AddColumnText("SAVE_PATH",
                                      Properties.Res_ColName_Task.SAVE_PATH,
                                      Settings.Conf_Column_Task.Default.SAVE_PATH,
                                      DataGridViewSc.ColumnFlg.None);

                    // ファイル名生成形式
                    dgv.AddColumnText("SAVE_PATTERN",
                                      Properties.Res_ColName_Task.SAVE_PATTERN,
                                      Settings.Conf_Column_Task.Default.SAVE_PATTERN,
                                      DataGridViewSc.ColumnFlg.None);

                    // 最大履歴件数
                    dgv.AddColumnText("HISTORY_COUNT",
                                      Properties.Res_ColName_Task.HISTORY_COUNT,
                                      Settings.Conf_Column_Task.Default.HISTORY_COUNT,
                                      DataGridViewSc.ColumnFlg.None);

                    // 登録日時
                    dgv.AddColumnText("REGIST_DATE",
                                      Properties.Res_ColName_Task.REGIST_DATE,
                                      Settings.Conf_Column_Task.Default.REGIST_DATE,
                                      DataGridViewSc.ColumnFlg.Ascending);

                    // 登録ユーザー
                    dgv.AddColumnText("REGIST_USER",
                                      Properties.Res_ColName_Task.REGIST_USER,
                                      Settings.Conf_Column_Task.Default.REGIST_USER,
                                      DataGridViewSc.ColumnFlg.Ascending);
                    
                    // タスクコメント
                    dgv.AddColumnText("TASK_COMMENT",
                                      Properties.Res_ColName_Task.TASK_COMMENT,
                                      Settings.Conf_Column_Task.Default.TASK_COMMENT,
                                      DataGridViewSc.ColumnFlg.None);
                    // The Main case ends here; the eleven task columns above match, one for one,
                    // the cells SetMainData writes.
                    break;

                // 下画面(端末)
                case ScreenType.Sub:
                    // 端末ID
                    dgv.AddColumnText("DEVICE_ID",
                                      Properties.Res_ColName_Task.DEVICE_ID,
                                      Settings.Conf_Column_Task.Default.DEVICE_ID,
                                      DataGridViewSc.ColumnFlg.Ascending);

                    // 端末名
                    dgv.AddColumnText("DEVICE_NAME",
                                      Properties.Res_ColName_Task.DEVICE_NAME,
                                      Settings.Conf_Column_Task.Default.DEVICE_NAME,
                                      DataGridViewSc.ColumnFlg.None);

                    // リニューアル結果
                    dgv.AddColumnImage("IMAGE_TASK_RENEWAL_STATUS",
                                       Properties.Res_ColName_Task.RENEWAL_STATUS,
                                       Settings.Conf_Column_Task.Default.RENEWAL_STATUS,
                                       DataGridViewSc.ColumnFlg.None);

                    // リニューアル詳細
                    dgv.AddColumnText("RENEWAL_STATUS_DETAIL",
                                      Properties.Res_ColName_Task.RENEWAL_STATUS_DETAIL,
                                      Settings.Conf_Column_Task.Default.RENEWAL_STATUS_DETAIL,
                                      DataGridViewSc.ColumnFlg.None);

                    // リニューアル日時
                    dgv.AddColumnText("RENEWAL_DATE",
                                      Properties.Res_ColName_Task.RENEWAL_DATE,
                                      Settings.Conf_Column_Task.Default.RENEWAL_DATE,
                                      DataGridViewSc.ColumnFlg.None);
                    
                    // 製造番号
                    dgv.AddColumnText("SERIAL_NUMBER",
                                      Properties.Res_ColName_Task.SERIAL_NUMBER,
                                      Settings.Conf_Column_Task.Default.SERIAL_NUMBER,
                                      DataGridViewSc.ColumnFlg.Ascending);

                    // 機種名
                    dgv.AddColumnText("MODEL_NAME",
                                      Properties.Res_ColName_Task.MODEL_NAME,
                                      Settings.Conf_Column_Task.Default.MODEL_NAME,
                                      DataGridViewSc.ColumnFlg.Ascending);

                    // 設置場所グループ
                    dgv.AddColumnText("EDIT_GROUP_REGION",
                                      Properties.Res_ColName_Task.GROUP_REGION,
                                      Settings.Conf_Column_Task.Default.GROUP_REGION,
                                      DataGridViewSc.ColumnFlg.Ascending);

                    // 利用目的グループ
                    dgv.AddColumnText("EDIT_GROUP_USAGE",
                                      Properties.Res_ColName_Task.GROUP_USAGE,
                                      Settings.Conf_Column_Task.Default.GROUP_USAGE,
                                      DataGridViewSc.ColumnFlg.Ascending);

                    // 端末付属コメント
                    dgv.AddColumnText("DEVICE_COMMENT",
                                      Properties.Res_ColName_Task.DEVICE_COMMENT,
                                      Settings.Conf_Column_Task.Default.DEVICE_COMMENT,
                                      DataGridViewSc.ColumnFlg.None);

                    // 監視対象フラグ
                    dgv.AddColumnText("SUPERVISION_FLG",
                                      Properties.Res_ColName_Task.SUPERVISION_FLG,
                                      Settings.Conf_Column_Task.Default.SUPERVISION_FLG,
                                      DataGridViewSc.ColumnFlg.None);
                    // The Sub case adds eleven columns. The renewal result appears twice, as the
                    // image column IMAGE_TASK_RENEWAL_STATUS and the text column
                    // RENEWAL_STATUS_DETAIL, and both are filled from the same Result value.
                    break;
            }
        }

        //============================================================
        /// <summary>
        /// メイン画面のデータ設定
        /// </summary>
        /// <param name="dgv">[in] 画面項目</param>
        /// <param name="splitType">[in] 分割画面タイプ</param>
        /// <param name="splitId">[in] 分割画面ID</param>
        /// <returns>処理結果　true:成功 false:失敗</returns>
        public override bool SetMainData(DataGridViewSc dgv, SplitType splitType, int splitId)
        {
            // Stays true unless the database read or the row filling throws.
            bool retB = true;
            int rowIn = 0;            
            IEnumerable<VIEWCTM5023> viewCtm5023_list = null;            
            
            //--------------------------------------
            // 一旦全クリア            
            //--------------------------------------
            dgv.Rows.Clear();
            
            // The grid is cleared before the try. If an exception occurs partway, the rows added
            // so far stay in the grid unsorted, and the method returns false.
            try
            {
                // The context is disposed when the block ends, so every database access and the
                // full enumeration of the result must happen inside it.
                using (DatabaseContext dbCon = new DatabaseContext())
                {
                    // No predicate is passed here, unlike SetSubData, which restricts its rows to
                    // one task id.
                    viewCtm5023_list = CTMDBService.ViewCTM5023(dbCon, null);

                    // The loop runs inside the using block, so if the view result is evaluated
                    // lazily it is consumed before the context closes.
                    foreach (VIEWCTM5023 obj in viewCtm5023_list)
                    {
                        // Rows.Add() returns the index of the new row, and every cell write below
                        // addresses that index.
                        rowIn = dgv.Rows.Add();
                        dgv["TASK_ID", rowIn].Value = obj.TaskID;
                        dgv["TASK_NAME", rowIn].Value = obj.TaskName;
                        // MobileCount fills the target-count column and TrueCount fills the
                        // success-count column.
                        dgv["TARGET_COUNT", rowIn].Value = obj.MobileCount;
                        dgv["SUCCESS_COUNT", rowIn].Value = obj.TrueCount;
                        // The schedule cell gets no raw value here. Instead the cell itself is
                        // passed to Exchange_TaskSchedule together with both Timing and Schedule.
                        Exchange_TaskSchedule(dgv["SCHEDULE", rowIn], obj.Timing, obj.Schedule);
                        // Detail1 and Detail2 fill the save-folder and file-name-pattern columns.
                        dgv["SAVE_PATH", rowIn].Value = obj.Detail1;
                        dgv["SAVE_PATTERN", rowIn].Value = obj.Detail2;
                        // The history count goes through Exchange_History with the cell, in the
                        // same way as the schedule above.
                        Exchange_History(dgv["HISTORY_COUNT", rowIn], obj.History);
                        dgv["REGIST_DATE", rowIn].Value = obj.EntryDateTime;
                        dgv["REGIST_USER", rowIn].Value = obj.EntryUserName;
                        dgv["TASK_COMMENT", rowIn].Value = obj.Comment;
                    }
                }
            }
            catch (Exception exp)
            {
                // A read failure is reported with the exception, and the method returns before the
                // sort below.
                MessageBoxSc.Error(Properties.Res_Message.Error_DbRead, exp);
                retB = false;
                return retB;
            }
            
            // Rows are sorted by task name only after all of them are in, so until then they keep
            // the order of the view.
            dgv.Sort(dgv.Columns["TASK_NAME"], ListSortDirection.Ascending);

            return retB;
        }

        //============================================================
        /// <summary>
        /// サブ画面のデータ設定
        /// </summary>
        /// <param name="dgv">[in] 画面項目</param>
        /// <param name="cursorId">[in] メイン画面（タスク）のカーソル位置・ID</param>
        /// <returns>処理結果 true:成功 false:失敗</returns>
        public override bool SetSubData(DataGridViewSc dgv, int cursorId)
        {
            bool retB = true;
            int rowIn = 0;
            IEnumerable<VIEWCTM5024> viewCtm5024_list = null;

            //--------------------------------------
            // 一旦全クリア
            //--------------------------------------
            dgv.Rows.Clear();

            try
            {
                using (DatabaseContext dbCon = new DatabaseContext())
                {
                    // cursorId is compared with TaskID. If no row matches, the grid stays empty
                    // and the method still returns true.
                    viewCtm5024_list = CTMDBService.ViewCTM5024(dbCon, o => o.TaskID == cursorId);
                    
                    foreach (VIEWCTM5024 obj in viewCtm5024_list)
                    {
                        rowIn = dgv.Rows.Add();
                        dgv["DEVICE_ID", rowIn].Value = obj.DeviceID;
                        dgv["DEVICE_NAME", rowIn].Value = obj.DeviceName;
                        // The same Result drives two cells: true for the image column and false
                        // for the text detail column.
                        Exchange_TaskStatus(dgv["IMAGE_TASK_RENEWAL_STATUS", rowIn], obj.Result, true);
                        Exchange_TaskStatus(dgv["RENEWAL_STATUS_DETAIL", rowIn], obj.Result, false);
                        dgv["RENEWAL_DATE", rowIn].Value = obj.ExecDateTime;
                        dgv["SERIAL_NUMBER", rowIn].Value = obj.SerialNo;
                        dgv["MODEL_NAME", rowIn].Value = obj.ModelName;
                        dgv["EDIT_GROUP_REGION", rowIn].Value = obj.PlaceGroupName;
                        dgv["EDIT_GROUP_USAGE", rowIn].Value = obj.UseGroupName;
                        dgv["DEVICE_COMMENT", rowIn].Value = obj.Comment;
                        // ManagedFlag is shown through Exchange_OnOff and also decides the row
                        // colour in the next step.
                        Exchange_OnOff(dgv["SUPERVISION_FLG", rowIn], obj.ManagedFlag);
                        // Rows whose flag is false get the base class's managedFlgOffColor
                        // background. The colour is set on the row, so it moves with the row
                        // during the sort below.
                        if (false == obj.ManagedFlag)
                        {
                            dgv.Rows[rowIn].DefaultCellStyle.BackColor = managedFlgOffColor;
                            
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBoxSc.Error(Properties.Res_Message.Error_DbRead, exp);
                retB = false;
                return retB;
            }
            // Sorted by device name ascending; the task grid above is sorted by task name.
            dgv.Sort(dgv.Columns["DEVICE_NAME"], ListSortDirection.Ascending);
            return retB;
        }

        //============================================================
        /// <summary>
        /// メイン画面のデータ出力
        /// </summary>
        /// <param name="expPath">[in] 出力ファイルフルパス</param>
        /// <param name="enc">[in] 出力文字コード</param>
        /// <param name="encRet">[out] 出力文字コード関連処理のエラー番号</param>
        /// <param name="option1">[in] メイン画面・・・分割画面タイプ</param>
        /// <param name="option2">[in] メイン画面・・・分割画面ID</param>
        /// <returns>処理結果 true:成功 false:失敗</returns>
        public override bool ExecExportFromDgv(string expPath, CtmScFileIO.CtmScDataExport.ExportEncode enc,
                                               out int encRet,
                                               object option1, object option2, object option3)
        {
            bool retB = true;
            DataGridViewSc dgvEx = null;
            int rowIn = 0;
            int recordNum = 0;
            IEnumerable<VIEWCTM5026> viewCtm5026_List = null;
            List<VIEWCTM5026> viewCtm5026_ExportList = null;
            // Both casts run before any try block. If option1 is not a SplitType or option2 is not
            // a boxed int, an InvalidCastException reaches the caller instead of being reported.
            // option3 is not read.
            SplitType splitType = (SplitType)option1;
            int splitId = (int)option2;            

            //--------------------------------------
            // 出力文字コード引数の初期化
            //------------------------------------
            encRet = 0;

            //------------------------------------
            // ファイル出力用のデータグリッドビュー制御                
            //------------------------------------
            dgvEx = CreateExportDataGridView();
            
            //--------------------------------------
            // 出力ファイル名作成＆ﾍｯﾀﾞｰ書き込み
            //--------------------------------------
            encRet = CtmScFileIO.CtmScDataExport.ExecExport(dgvEx, expPath, enc, true, false, false);
            // A nonzero code from the header write stops the export before the database is
            // touched. The caller sees that code through encRet.
            if (0 != encRet)
            {
                retB = false;
                return retB;
            }            

            // A database or row-building exception is reported as a read error and yields false. A
            // failed batch write only sets retB to false, and the loop goes on to the next batch.
            try
            {
                // データ追加
                using (DatabaseContext context = new DatabaseContext())
                {                   
                    // 分割画面でDBアクセス先を切り替え
                    switch (splitType)
                    {
                        // Nothing reads every row. Region filters on PlaceGroupID and Usage on
                        // UseGroupID, each compared with splitId. Any other value leaves the list
                        // null, so Count() below throws and the catch reports a read error.
                        case SplitType.Nothing:
                            viewCtm5026_List = CTMDBService.ViewCTM5026(context, null)
                                                .OrderBy(o => o.TaskName)
                                                .ThenBy(o => o.DeviceName);
                            break;
                        case SplitType.Region:
                            viewCtm5026_List = CTMDBService.ViewCTM5026(context, o => o.PlaceGroupID == splitId)
                                                .OrderBy(o => o.TaskName)
                                                .ThenBy(o => o.DeviceName);
                            break;
                        case SplitType.Usage:
                            viewCtm5026_List = CTMDBService.ViewCTM5026(context, o => o.UseGroupID == splitId)
                                                .OrderBy(o => o.TaskName)
                                                .ThenBy(o => o.DeviceName);
                            break;
                    }                    

                    // メモリ節約のためExportRecordUnit毎にファイル出力
                    recordNum = viewCtm5026_List.Count();
                    // The loop walks the ordered rows in steps of exportRecordUnit. For example,
                    // 2500 rows with a unit of 1000 give offsets 0, 1000 and 2000 and batches of
                    // 1000, 1000 and 500. With zero rows the loop never runs and the file holds
                    // only the header. The unit must be positive, or offset never advances.
                    for (int offset = 0; offset < recordNum; offset += SubDlg_Export.exportRecordUnit)
                    {
                        // Each pass applies Skip/Take to the same ordered sequence, so the batches
                        // follow the TaskName/DeviceName order, one after another, without
                        // overlap.
                        viewCtm5026_ExportList = viewCtm5026_List
                                                    .Skip(offset).Take(SubDlg_Export.exportRecordUnit).ToList();                    
                            
                        // 出力データを作成
                        rowIn = 0;
                        // Clearing removes the previous batch's rows but keeps the columns, so
                        // each write contains only the current batch.
                        dgvEx.Rows.Clear();                        
                        foreach (VIEWCTM5026 obj in viewCtm5026_ExportList)
                        {
                            rowIn = dgvEx.Rows.Add();
                            // The export grid gets both the task columns and the device columns,
                            // so the grid from CreateExportDataGridView must contain every key
                            // used below.
                            dgvEx["TASK_ID", rowIn].Value = obj.TaskID;
                            dgvEx["TASK_NAME", rowIn].Value = obj.TaskName;
                            dgvEx["TARGET_COUNT", rowIn].Value = obj.MobileCount;
                            dgvEx["SUCCESS_COUNT", rowIn].Value = obj.TrueCount;
                            Exchange_TaskSchedule(dgvEx["SCHEDULE", rowIn], obj.Timing, obj.Schedule);
                            dgvEx["SAVE_PATH", rowIn].Value = obj.Detail1;
                            dgvEx["SAVE_PATTERN", rowIn].Value = obj.Detail2;
                            Exchange_History(dgvEx["HISTORY_COUNT", rowIn], obj.History);
                            dgvEx["REGIST_DATE", rowIn].Value = obj.EntryDateTime;
                            dgvEx["REGIST_USER", rowIn].Value = obj.EntryUserName;
                            // The export view has separate TaskComment and DeviceComment fields,
                            // where the screen views each have a single Comment.
                            dgvEx["TASK_COMMENT", rowIn].Value = obj.TaskComment;
                            // A DeviceID of 0 is written as a null int?, so that cell is blank in
                            // the output instead of showing 0.
                            dgvEx["DEVICE_ID", rowIn].Value = (obj.DeviceID == 0) ? (int?)null : obj.DeviceID;
                            dgvEx["DEVICE_NAME", rowIn].Value = obj.DeviceName;
                            // As on the lower pane, Result fills both the image column (true) and
                            // the text detail column (false).
                            Exchange_TaskStatus(dgvEx["IMAGE_TASK_RENEWAL_STATUS", rowIn], obj.Result, true);
                            Exchange_TaskStatus(dgvEx["RENEWAL_STATUS_DETAIL", rowIn], obj.Result, false);
                            dgvEx["RENEWAL_DATE", rowIn].Value = obj.ExecDateTime;
                            dgvEx["SERIAL_NUMBER", rowIn].Value = obj.SerialNo;
                            dgvEx["MODEL_NAME", rowIn].Value = obj.ModelName;
                            dgvEx["EDIT_GROUP_REGION", rowIn].Value = obj.PlaceGroupName;
                            dgvEx["EDIT_GROUP_USAGE", rowIn].Value = obj.UseGroupName;
                            dgvEx["DEVICE_COMMENT", rowIn].Value = obj.DeviceComment;
                            Exchange_OnOff(dgvEx["SUPERVISION_FLG", rowIn], obj.ManagedFlag);                                             
                        }                        
                        
                        // ファイル出力
                        encRet = CtmScFileIO.CtmScDataExport.ExecExport(dgvEx, expPath, enc, false, false, true);
                        // encRet is overwritten by each batch write. If batch 1 fails and batch 2
                        // succeeds, encRet ends as 0 while retB stays false.
                        if (0 != encRet)
                        {
                            retB = false;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // The message reports a read error even when the exception came from building
                // rows.
                MessageBoxSc.Error(Properties.Res_Message.Error_DbRead, exp);
                retB = false;
            }

            // retB is false if any step failed; encRet holds only the last write's code.
            return retB;
        }

        //============================================================
        /// <summary>
        /// ツールバーボタン押下時の処理（メイン画面）
        /// </summary>
        /// <param name="sender">[in] 本処理を呼び出したスクリプトン</param>
        /// <param name="e">[in]　イベント情報</param>
        protected override void ToolMainButtonClick(object sender, EventArgs e)
        {
            // Detail, add and edit open the same Task_RecvData dialog and differ only in the
            // _SubDlg_Config1.ScreenType they pass.
            SubDlgTypeConf1 sdType = SubDlgTypeConf1.Task_RecvData;
            _MainPanel.ScreenType mainType = _MainPanel.ScreenType.Main;            
            // The sender is cast to ButtonSc, so this handler may only be attached to such
            // buttons. A Name that matches no case does nothing.
            switch (((ButtonSc)sender).Name)
            {
                //------------------------------------
                case ToolbarName.COLUMNEDIT:
                //------------------------------------
                    ShowColumnEditDialog(mainType);
                    break;

                //------------------------------------
                case ToolbarName.DETAIL:
                //------------------------------------                    
                    ShowSubDialogConf1(sdType, mainType, _SubDlg_Config1.ScreenType.Detail);
                    // Detail mode of the dialog, for the upper pane.
                    break;

                //------------------------------------
                case ToolbarName.ADD:
                //------------------------------------              
                    ShowSubDialogConf1(sdType, mainType, _SubDlg_Config1.ScreenType.Add);
                    // Add mode of the same dialog.
                    break;
                                                                                
                //------------------------------------
                case ToolbarName.EDIT_ONE:
                //------------------------------------                    
                    ShowSubDialogConf1(sdType, mainType, _SubDlg_Config1.ScreenType.Edit);
                    // Edit mode; it is the third mode of the one dialog shared by the three
                    // buttons above.
                    break;

                //------------------------------------
                case ToolbarName.DELETE:
                //------------------------------------                    
                    DeleteTask();
                    // Deletion in the upper pane removes the task itself, unlike the lower pane's
                    // DELETE, which only excludes devices.
                    break;                                         
            }
        }

        //============================================================
        /// <summary>
        /// ツールバーボタン押下時の処理（サブ画面）
        /// </summary>
        /// <param name="sender">[in] 本処理を呼び出したスクリプトン</param>
        /// <param name="e">[in]　イベント情報</param>
        protected override void ToolSubButtonClick(object sender, EventArgs e)
        {
            _MainPanel.ScreenType subType = _MainPanel.ScreenType.Sub;
            // RUN retries per device as the CollectData task division, and DELETE excludes devices
            // from the task rather than deleting it. Both pass OneTaskEachDevice.
            switch (((ButtonSc)sender).Name)
            {
                //------------------------------------
                case ToolbarName.COLUMNEDIT:
                //------------------------------------
                    ShowColumnEditDialog(subType);
                    break;

                //------------------------------------
                case ToolbarName.RUN:
                //------------------------------------                    
                    RetryTask(TaskPushType.OneTaskEachDevice,
                              Dordario.CTM.Server.Context.TaskDivision.CollectData);
                    break;

                //------------------------------------
                case ToolbarName.DELETE:
                //------------------------------------
                    ExclusionDeviceFromTask(ExclusionType.OneTaskEachDevice);
                    break;
            }
        }
    }
}
