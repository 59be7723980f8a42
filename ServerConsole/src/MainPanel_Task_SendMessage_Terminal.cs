/*
 * Drives a two-grid screen for message-delivery tasks. The main grid lists devices from view
 * CTM5051, either all of them or only one region group or usage group. The sub grid lists the
 * tasks of one device from view CTM5052. CreateToolbar and AddDataGridViewColumns build each
 * screen, and SetMainData and SetSubData fill it, writing cells through the column keys registered
 * in AddDataGridViewColumns. Export reads the combined device-and-task view CTM5055 and writes it
 * to a file in batches, and toolbar clicks are dispatched by button name to dialogs and task
 * actions of the base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using CtmScFileIO;
using Dordario.CTM.Server.Context;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// メインパネルクラス（業務：タスク-端末メッセージ送信）
    /// </summary>
    class MainPanel_Task_SendMessage_Terminal : _MainPanel_Data
    {
        /// <summary>
        /// Passes ScreenCount.Two for the main and sub grids, an array of resource strings ending
        /// in a null entry, the main and sub settings for this screen, and four column names that
        /// match the ID and name columns registered in AddDataGridViewColumns.
        /// </summary>
        public MainPanel_Task_SendMessage_Terminal(ServerConsoleConfig sc,
                                                   string name, _MainPanel.SplitType sType, int splitId)
            : base(sc, _MainPanel.ScreenCount.Two,
                   name, true, new String[] { Properties.Res_MainDlg.TASK,
                                              Properties.Res_MainDlg.TASK_SENDMESSAGE,
                                              Properties.Res_MainDlg.TASK_SIDE_TERMINAL,
                                              null },
                   sType, splitId, Settings.Conf_XmlFile.Default.Task_SendMessage_Terminal_Main, Settings.Conf_XmlFile.Default.Task_SendMessage_Terminal_Sub,
                   "DEVICE_ID", "DEVICE_NAME", "TASK_ID", "TASK_NAME")
        {
            // Stores the device-selection resource string in the inherited subTitleCol field; the
            // sub grid is filled for one device at a time in SetSubData.
            this.subTitleCol = Properties.Res_MainDlg.SELECT_DEVICE;
        }

        #region ツールバー追加
        /// <summary>
        /// Builds the buttons for one screen per call: the main screen gets only column editing,
        /// the sub screen gets column editing plus run, detail, add, edit and delete. The handlers
        /// switch on the clicked button's Name against these same key strings, so a key changed
        /// here without the matching case label makes the click do nothing.
        /// </summary>
        protected override void CreateToolbar(_MainPanel.ScreenType scType)
        {
            // One variable is reused for every button; each button is registered with
            // AddToolControl before the variable is reassigned, so no button is lost.
            ButtonSc btn = null;
            switch (scType)
            {
                case _MainPanel.ScreenType.Main:
                    btn = new ButtonSc("COLUMNEDIT", Properties.ResImage.Sc_Toolbar_ColumnEdit);
                    // Main buttons are wired to ToolMainButtonClick and sub buttons to
                    // ToolSubButtonClick; the wired handler decides which screen the column editor
                    // opens for.
                    btn.Click += new System.EventHandler(this.ToolMainButtonClick);
                    this.AddToolControl(_MainPanel.ScreenType.Main, btn, false, Properties.Res_ToolTip.COLUMNEDIT);
                    break;
                case _MainPanel.ScreenType.Sub:
                    btn = new ButtonSc("COLUMNEDIT", Properties.ResImage.Sc_Toolbar_ColumnEdit);
                    btn.Click += new System.EventHandler(this.ToolSubButtonClick);
                    this.AddToolControl(_MainPanel.ScreenType.Sub, btn, false, Properties.Res_ToolTip.COLUMNEDIT);
                    btn = new ButtonSc("RUN", Properties.ResImage.Sc_Toolbar_Run);
                    btn.Click += new System.EventHandler(this.ToolSubButtonClick);
                    this.AddToolControl(_MainPanel.ScreenType.Sub, btn, true, Properties.Res_ToolTip.TASK_RUN);
                    btn = new ButtonSc("DETAIL", Properties.ResImage.Sc_Toolbar_DispDetail);
                    btn.Click += new System.EventHandler(this.ToolSubButtonClick);
                    this.AddToolControl(_MainPanel.ScreenType.Sub, btn, false, Properties.Res_ToolTip.TASK_DETAIL);
                    btn = new ButtonSc("ADD", Properties.ResImage.Sc_Toolbar_Add);
                    btn.Click += new System.EventHandler(this.ToolSubButtonClick);
                    this.AddToolControl(_MainPanel.ScreenType.Sub, btn, true, Properties.Res_ToolTip.TASK_ADD);
                    btn = new ButtonSc("EDIT_ONE", Properties.ResImage.Sc_Toolbar_EditIndividual);
                    btn.Click += new System.EventHandler(this.ToolSubButtonClick);
                    this.AddToolControl(_MainPanel.ScreenType.Sub, btn, true, Properties.Res_ToolTip.TASK_EDIT);
                    // The DELETE button carries the task-exclusion tooltip, matching the
                    // ExclusionDeviceFromTask call it triggers in ToolSubButtonClick.
                    btn = new ButtonSc("DELETE", Properties.ResImage.Sc_Toolbar_Delete);
                    btn.Click += new System.EventHandler(this.ToolSubButtonClick);
                    this.AddToolControl(_MainPanel.ScreenType.Sub, btn, true, Properties.Res_ToolTip.TASK_EXCEPT);
                    break;
            }
        }
        #endregion ツールバー追加

        #region グリッドにフィールドを追加
        /// <summary>
        /// Registers the grid columns for one screen. The first argument of each call is the key
        /// that SetMainData, SetSubData and ExecExportFromDgv use to address cells, so renaming a
        /// column here needs the same change in those methods. Headers come from Res_ColName_Task
        /// and per-column settings from Conf_Column_Task.
        /// </summary>
        protected override void AddDataGridViewColumns(_MainPanel.ScreenType scType, DataGridViewSc dgv)
        {
            switch (scType)
            {
                case _MainPanel.ScreenType.Main:
                    // DEVICE_ID, SERIAL_NUMBER, MODEL_NAME and the two group columns carry
                    // ColumnFlg.ViewOffSort; the other main columns use the overload without a
                    // flag.
                    dgv.AddColumnText("DEVICE_ID", 
                                      Properties.Res_ColName_Task.DEVICE_ID,
                                      Settings.Conf_Column_Task.Default.DEVICE_ID,
                                      DataGridViewSc.ColumnFlg.ViewOffSort);
                    dgv.AddColumnText("DEVICE_NAME",
                                      Properties.Res_ColName_Task.DEVICE_NAME,
                                      Settings.Conf_Column_Task.Default.DEVICE_NAME);
                    dgv.AddColumnText("TASK_COUNT",
                                      Properties.Res_ColName_Task.TASK_COUNT,
                                      Settings.Conf_Column_Task.Default.TASK_COUNT);
                    // This image column and the detail text column after it are both filled from
                    // one status value by Exchange_TaskStatus. The LATEST_RENEWAL columns read
                    // their settings from the LATEST_EXEC entries.
                    dgv.AddColumnImage("IMAGE_TASK_LATEST_RENEWAL_STATUS", 
                                       Properties.Res_ColName_Task.LATEST_RENEWAL_STATUS,
                                       Settings.Conf_Column_Task.Default.LATEST_EXEC_STATUS);
                    dgv.AddColumnText("LATEST_RENEWAL_STATUS_DETAIL",
                                      Properties.Res_ColName_Task.LATEST_RENEWAL_STATUS_DETAIL,
                                      Settings.Conf_Column_Task.Default.LATEST_EXEC_STATUS_DETAIL);
                    dgv.AddColumnText("LATEST_RENEWAL_DATE", 
                                      Properties.Res_ColName_Task.LATEST_RENEWAL_DATE,
                                      Settings.Conf_Column_Task.Default.LATEST_EXEC_DATE);
                    dgv.AddColumnText("SERIAL_NUMBER", 
                                      Properties.Res_ColName_Task.SERIAL_NUMBER, 
                                      Settings.Conf_Column_Task.Default.SERIAL_NUMBER,
                                      DataGridViewSc.ColumnFlg.ViewOffSort);
                    dgv.AddColumnText("MODEL_NAME",
                                      Properties.Res_ColName_Task.MODEL_NAME,
                                      Settings.Conf_Column_Task.Default.MODEL_NAME,
                                      DataGridViewSc.ColumnFlg.ViewOffSort);
                    dgv.AddColumnText("EDIT_GROUP_REGION",
                                      Properties.Res_ColName_Task.GROUP_REGION,
                                      Settings.Conf_Column_Task.Default.GROUP_REGION,
                                      DataGridViewSc.ColumnFlg.ViewOffSort);
                    dgv.AddColumnText("EDIT_GROUP_USAGE",
                                      Properties.Res_ColName_Task.GROUP_USAGE,
                                      Settings.Conf_Column_Task.Default.GROUP_USAGE,
                                      DataGridViewSc.ColumnFlg.ViewOffSort);
                    dgv.AddColumnText("DEVICE_COMMENT",
                                      Properties.Res_ColName_Task.DEVICE_COMMENT,
                                      Settings.Conf_Column_Task.Default.DEVICE_COMMENT);
                    dgv.AddColumnText("SUPERVISION_FLG",
                                      Properties.Res_ColName_Task.SUPERVISION_FLG,
                                      Settings.Conf_Column_Task.Default.SUPERVISION_FLG);
                    break;
                case _MainPanel.ScreenType.Sub:
                    // Sub-screen columns describe one task of the selected device; TASK_ID,
                    // REGIST_DATE and REGIST_USER are flagged ViewOffSort.
                    dgv.AddColumnText("TASK_ID",
                                      Properties.Res_ColName_Task.TASK_ID,
                                      Settings.Conf_Column_Task.Default.TASK_ID,
                                      DataGridViewSc.ColumnFlg.ViewOffSort);
                    dgv.AddColumnText("TASK_NAME",
                                      Properties.Res_ColName_Task.TASK_NAME,
                                      Settings.Conf_Column_Task.Default.TASK_NAME);
                    dgv.AddColumnImage("IMAGE_TASK_RENEWAL_STATUS",
                                       Properties.Res_ColName_Task.RENEWAL_STATUS,
                                       Settings.Conf_Column_Task.Default.RENEWAL_STATUS);
                    dgv.AddColumnText("RENEWAL_STATUS_DETAIL",
                                      Properties.Res_ColName_Task.RENEWAL_STATUS_DETAIL,
                                      Settings.Conf_Column_Task.Default.RENEWAL_STATUS_DETAIL);
                    dgv.AddColumnText("RENEWAL_DATE",
                                      Properties.Res_ColName_Task.RENEWAL_DATE,
                                      Settings.Conf_Column_Task.Default.RENEWAL_DATE);
                    dgv.AddColumnText("SCHEDULE",
                                      Properties.Res_ColName_Task.SCHEDULE,
                                      Settings.Conf_Column_Task.Default.SCHEDULE);
                    dgv.AddColumnText("MESSAGE",
                                      Properties.Res_ColName_Task.MESSAGE,
                                      Settings.Conf_Column_Task.Default.MESSAGE);
                    dgv.AddColumnText("REGIST_DATE",
                                      Properties.Res_ColName_Task.REGIST_DATE,
                                      Settings.Conf_Column_Task.Default.REGIST_DATE,
                                      DataGridViewSc.ColumnFlg.ViewOffSort);
                    dgv.AddColumnText("REGIST_USER",
                                      Properties.Res_ColName_Task.REGIST_USER,
                                      Settings.Conf_Column_Task.Default.REGIST_USER,
                                      DataGridViewSc.ColumnFlg.ViewOffSort);
                    dgv.AddColumnText("TASK_COMMENT",
                                      Properties.Res_ColName_Task.TASK_COMMENT,
                                      Settings.Conf_Column_Task.Default.TASK_COMMENT);
                    break;
            }
        }
        #endregion グリッドにフィールドを追加

        #region メイン画面にデータを表示
        /// <summary>
        /// Refills the main grid with one row per CTM5051 record, filtered by splitType: Nothing
        /// takes every record, Region keeps PlaceGroupID == splitId and Usage keeps UseGroupID ==
        /// splitId. If the database read fails it shows an error and returns false without sorting.
        /// </summary>
        public override bool SetMainData(DataGridViewSc dgv, 
                                         _MainPanel.SplitType splitType, int splitId)
        {
            bool ret = true;

            int rIndex = 0;
            IEnumerable<VIEWCTM5051> _Ctm5051 = null;

            // Clearing first means a failed read leaves the grid either empty or holding only the
            // rows added before the exception.
            dgv.Rows.Clear();

            try {
                // The context is disposed when this block ends, so the foreach that enumerates the
                // query result stays inside it.
                using (DatabaseContext db = new DatabaseContext()){

                    switch (splitType) {
                        case _MainPanel.SplitType.Nothing:
                            _Ctm5051 = CTMDBService.ViewCTM5051(db, null);
                            break;
                        
                        case _MainPanel.SplitType.Region:
                            _Ctm5051 = CTMDBService.ViewCTM5051(db, p => p.PlaceGroupID == splitId);
                            break;

                        case _MainPanel.SplitType.Usage:
                            _Ctm5051 = CTMDBService.ViewCTM5051(db, p => p.UseGroupID == splitId);
                            break;
                    }

                    foreach (VIEWCTM5051 rec in _Ctm5051) {
                        
                        // Rows.Add returns the index of the new row, and every cell below is
                        // addressed by column key plus that index.
                        rIndex = dgv.Rows.Add();

                        dgv["DEVICE_ID", rIndex].Value = rec.DeviceID;
                        dgv["DEVICE_NAME", rIndex].Value = rec.DeviceName;
                        dgv["TASK_COUNT", rIndex].Value = rec.TaskCount;
                        // The same Result is passed twice: true for the image column and false for
                        // the detail text column.
                        Exchange_TaskStatus(dgv["IMAGE_TASK_LATEST_RENEWAL_STATUS", rIndex], rec.Result, true);
                        Exchange_TaskStatus(dgv["LATEST_RENEWAL_STATUS_DETAIL", rIndex], rec.Result, false);
                        dgv["LATEST_RENEWAL_DATE", rIndex].Value = rec.ExecDateTime;
                        dgv["SERIAL_NUMBER", rIndex].Value = rec.SerialNo;
                        dgv["MODEL_NAME", rIndex].Value = rec.ModelName;
                        dgv["EDIT_GROUP_REGION", rIndex].Value = rec.PlaceGroupName;
                        dgv["EDIT_GROUP_USAGE", rIndex].Value = rec.UseGroupName;
                        dgv["DEVICE_COMMENT", rIndex].Value = rec.Comment;
                        // SUPERVISION_FLG shows ManagedFlag in on/off form, and an unmanaged
                        // device also gets its whole row tinted with managedFlgOffColor.
                        Exchange_OnOff(dgv["SUPERVISION_FLG", rIndex], rec.ManagedFlag);
                        if (!rec.ManagedFlag) {
                            dgv.Rows[rIndex].DefaultCellStyle.BackColor = this.managedFlgOffColor;
                        }
                    }
                }
            } catch (Exception ex) {
                // The error is reported here and false is returned before sorting; rows already
                // added stay in the grid.
                MessageBoxSc.Error(Properties.Res_Message.Error_DbRead, ex);
                ret = false;
                return ret;
            }
            
            // Sorting by DEVICE_NAME happens after all rows are added, so the grid order does not
            // depend on the order the view returns.
            dgv.Sort(dgv.Columns["DEVICE_NAME"], ListSortDirection.Ascending);
            
            return ret;
        }
        #endregion メイン画面にデータを表示

        #region サブ画面にデータを表示
        /// <summary>
        /// Refills the sub grid with the tasks of one device by filtering CTM5052 on DeviceID ==
        /// cursorId, so cursorId must be a device ID. An ID with no tasks leaves the grid empty and
        /// still returns true; a database error shows a message and returns false without sorting.
        /// </summary>
        public override bool SetSubData(DataGridViewSc dgv, int cursorId)
        {
            bool ret = true;

            int rIndex = 0;
            IEnumerable<VIEWCTM5052> _Ctm5052 = null;

            dgv.Rows.Clear();
            
            try {
                using (DatabaseContext db = new DatabaseContext()) {

                    _Ctm5052 = CTMDBService.ViewCTM5052(db, p => p.DeviceID == cursorId);
                    
                    foreach (VIEWCTM5052 rec in _Ctm5052) {
                        
                        rIndex = dgv.Rows.Add();

                        dgv["TASK_ID", rIndex].Value = rec.TaskID;
                        dgv["TASK_NAME", rIndex].Value = rec.TaskName;
                        Exchange_TaskStatus(dgv["IMAGE_TASK_RENEWAL_STATUS", rIndex], rec.Result, true);
                        Exchange_TaskStatus(dgv["RENEWAL_STATUS_DETAIL", rIndex], rec.Result, false);
                        dgv["RENEWAL_DATE", rIndex].Value = rec.ExecDateTime;
                        // SCHEDULE is built from the two fields Timing and Schedule by
                        // Exchange_TaskSchedule rather than copied from a single field.
                        Exchange_TaskSchedule(dgv["SCHEDULE", rIndex], rec.Timing, rec.Schedule);
                        // The task's message text is read from Detail1.
                        dgv["MESSAGE", rIndex].Value = rec.Detail1;
                        dgv["REGIST_DATE", rIndex].Value = rec.EntryDateTime;
                        dgv["REGIST_USER", rIndex].Value = rec.EntryUserName;
                        dgv["TASK_COMMENT", rIndex].Value = rec.Comment;
                    }
                }
            } catch (Exception ex) {
                MessageBoxSc.Error(Properties.Res_Message.Error_DbRead, ex);
                ret = false;
                return ret;
            }
            
            // Sorted by TASK_NAME ascending after filling, as the main grid is sorted by
            // DEVICE_NAME.
            dgv.Sort(dgv.Columns["TASK_NAME"], ListSortDirection.Ascending);

            return ret;
        }
        #endregion サブ画面にデータを表示

        #region グリッドデータのエクスポート
        /// <summary>
        /// Writes the device-and-task view CTM5055 to expPath using the same split filter as
        /// SetMainData: option1 must hold a _MainPanel.SplitType, option2 a boxed int group ID, and
        /// option3 is not read. The grid from CreateExportDataGridView goes to one export call
        /// while it has no rows, then serves as a buffer refilled for each batch. encRet carries
        /// the last ExecExport result, and the method returns false if any step fails.
        /// </summary>
        public override bool ExecExportFromDgv(String expPath, 
                                               CtmScDataExport.ExportEncode enc, out int encRet, 
                                               Object option1, Object option2, Object option3)
        {
            bool ret = true;
            DataGridViewSc _dgv = null;

            int rIndex = 0, rCount = 0;
            IEnumerable<VIEWCTM5055> _Ctm5055 = null;
            List<VIEWCTM5055> _lstCtm5055 = null;

            // These unboxing casts run before the try block, so an option of another type throws
            // InvalidCastException to the caller instead of being reported here.
            _MainPanel.SplitType splitType = (_MainPanel.SplitType)option1;
            int splitId = (int)option2;

            encRet = 0;

            // The first call uses the flag pattern true, false, false while the grid is still
            // empty; a nonzero result stops the export before the database is opened.
            _dgv = CreateExportDataGridView();

            encRet = CtmScDataExport.ExecExport(_dgv, expPath, enc, true, false, false);
            if ( encRet != 0 ) {
                ret = false;
                return ret;
            }
            
            try {

                using (DatabaseContext db = new DatabaseContext()) {
                    
                    switch (splitType) {
                        case _MainPanel.SplitType.Nothing:
                            // Ordering by DeviceName, then TaskName, gives the sequence that the
                            // Skip/Take paging below slices into consecutive batches.
                            _Ctm5055 = CTMDBService.ViewCTM5055(db, null).OrderBy(p => p.DeviceName).ThenBy(p => p.TaskName);
                            break;
                        
                        case _MainPanel.SplitType.Region:
                            _Ctm5055 = CTMDBService.ViewCTM5055(db, p => p.PlaceGroupID == splitId).OrderBy(p => p.DeviceName).ThenBy(p => p.TaskName);
                            break;

                        case _MainPanel.SplitType.Usage:
                            _Ctm5055 = CTMDBService.ViewCTM5055(db, p => p.UseGroupID == splitId).OrderBy(p => p.DeviceName).ThenBy(p => p.TaskName);
                            break;
                    }

                    // Count runs the query once to size the loop, and each Skip/Take below runs it
                    // again to fetch its slice.
                    rCount = _Ctm5055.Count();
                    // Steps by SubDlg_Export.exportRecordUnit. For example, with 2,500 records and
                    // a unit of 1,000, cLoop takes 0, 1,000 and 2,000, and the batches hold 1,000,
                    // 1,000 and 500 rows. With zero records the loop is skipped, leaving only the
                    // first export call.
                    for (int cLoop = 0; cLoop < rCount; cLoop += SubDlg_Export.exportRecordUnit) {

                        _lstCtm5055 = _Ctm5055.Skip(cLoop).Take(SubDlg_Export.exportRecordUnit).ToList();
                        rIndex = 0;
                        // The grid is cleared for each batch so each ExecExport call receives only
                        // the current slice.
                        _dgv.Rows.Clear();
                        foreach (VIEWCTM5055 rec in _lstCtm5055) {

                            rIndex = _dgv.Rows.Add();

                            // Each row combines the main screen's device columns with the sub
                            // screen's task columns, so the export grid must contain both sets of
                            // keys.
                            _dgv["DEVICE_ID", rIndex].Value = rec.DeviceID;
                            _dgv["DEVICE_NAME", rIndex].Value = rec.DeviceName;
                            _dgv["TASK_COUNT", rIndex].Value = rec.TaskCount;
                            // Device-level status and date use LatestResult and
                            // LatestExecDateTime, while the task columns below use Result and
                            // ExecDateTime.
                            Exchange_TaskStatus(_dgv["IMAGE_TASK_LATEST_RENEWAL_STATUS", rIndex], rec.LatestResult, true);
                            Exchange_TaskStatus(_dgv["LATEST_RENEWAL_STATUS_DETAIL", rIndex], rec.LatestResult, false);
                            _dgv["LATEST_RENEWAL_DATE", rIndex].Value = rec.LatestExecDateTime;
                            _dgv["SERIAL_NUMBER", rIndex].Value = rec.SerialNo;
                            _dgv["MODEL_NAME", rIndex].Value = rec.ModelName;
                            _dgv["EDIT_GROUP_REGION", rIndex].Value = rec.PlaceGroupName;
                            _dgv["EDIT_GROUP_USAGE", rIndex].Value = rec.UseGroupName;
                            _dgv["DEVICE_COMMENT", rIndex].Value = rec.DeviceComment;
                            Exchange_OnOff(_dgv["SUPERVISION_FLG", rIndex], rec.ManagedFlag);
                            // A TaskID of 0 is written as a null cell rather than 0; for example,
                            // a record with TaskID 0 exports its device columns with a blank task
                            // ID.
                            _dgv["TASK_ID", rIndex].Value = (rec.TaskID == 0) ? (int?)null : rec.TaskID;
                            _dgv["TASK_NAME", rIndex].Value = rec.TaskName;
                            Exchange_TaskStatus(_dgv["IMAGE_TASK_RENEWAL_STATUS", rIndex], rec.Result, true);
                            Exchange_TaskStatus(_dgv["RENEWAL_STATUS_DETAIL", rIndex], rec.Result, false);
                            _dgv["RENEWAL_DATE", rIndex].Value = rec.ExecDateTime;
                            Exchange_TaskSchedule(_dgv["SCHEDULE", rIndex], rec.Timing, rec.Schedule);
                            _dgv["MESSAGE", rIndex].Value = rec.Detail1;
                            _dgv["REGIST_DATE", rIndex].Value = rec.EntryDateTime;
                            _dgv["REGIST_USER", rIndex].Value = rec.EntryUserName;
                            _dgv["TASK_COMMENT", rIndex].Value = rec.TaskComment;
                        }

                        // Batch calls use the flag pattern false, false, true. A failing batch
                        // sets the result to false, but the loop carries on with the next batch,
                        // and encRet then holds only the last batch's code.
                        encRet = CtmScDataExport.ExecExport(_dgv, expPath, enc, false, false, true);
                        if (encRet != 0) {
                            ret = false;
                        }
                    }
                }
            } catch (Exception ex) {
                // Any exception in the read or the batch loop is shown as a database read error;
                // this method does not remove batches already written.
                MessageBoxSc.Error(Properties.Res_Message.Error_DbRead, ex);
                ret = false;
            }

            return ret;
        }
        #endregion グリッドデータのエクスポート

        #region ツールボタン「列編集」押下
        // 仕様に記載されているようにメイン画面とサブ画面の両方に対応
        protected override void ToolMainButtonClick(object sender, EventArgs e)
        {
            // Only COLUMNEDIT is handled on the main screen, and any other name passes through the
            // switch with no action. The column editor opens for ScreenType.Main.
            _MainPanel.ScreenType screenType = _MainPanel.ScreenType.Main;

            switch (((ButtonSc)sender).Name)
            {
                #region ツールボタン「列編集」（メイン）
                // 仕様に記載されているようにメイン画面とサブ画面の両方に対応
                case "COLUMNEDIT":
                    ShowColumnEditDialog(screenType);
                    break;
                #endregion ツールボタン「列編集」（メイン）
            }
        }
        #endregion ツールボタン「列編集」押下

        #region ツールボタン押下（サブ）
        /// <summary>
        /// Dispatches sub-screen buttons by Name. DETAIL, ADD and EDIT_ONE open the same
        /// configuration dialog type, Task_SendMessge, and differ only in the dialog's screen mode.
        /// RUN and DELETE act on tasks through the OneDeviceEachTask variants.
        /// </summary>
        protected override void ToolSubButtonClick(object sender, EventArgs e)
        {
            _MainPanel_Data.SubDlgTypeConf1 subType = _MainPanel_Data.SubDlgTypeConf1.Task_SendMessge;
            _MainPanel.ScreenType screenType = _MainPanel.ScreenType.Sub;

            switch (((ButtonSc)sender).Name)
            {
                #region ツールボタン「列編集」（サブ）
                // 仕様に記載されているようにメイン画面とサブ画面の両方に対応
                case "COLUMNEDIT":
                    ShowColumnEditDialog(screenType);
                    break;
                #endregion ツールボタン「列編集」（サブ）

                #region ツールボタン「今すぐ実行」（サブ）
                case "RUN":
                    // RUN passes TaskDivision.DeliveryMessage, the task kind this screen lists, to
                    // RetryTask.
                    RetryTask(_MainPanel_Data.TaskPushType.OneDeviceEachTask, TaskDivision.DeliveryMessage);
                    break;
                #endregion ツールボタン「今すぐ実行」（サブ）
                
                #region ツールボタン「詳細」（サブ）
                case "DETAIL":
                    ShowSubDialogConf1(subType, screenType, _SubDlg_Config1.ScreenType.Detail);
                    break;
                #endregion ツールボタン「詳細」（サブ）

                #region ツールボタン「個別タスク生成」（サブ）
                case "ADD":
                    ShowSubDialogConf1(subType, screenType, _SubDlg_Config1.ScreenType.Add);
                    break;
                #endregion ツールボタン「個別タスク生成」（サブ）

                #region ツールボタン「個別タスク編集」（サブ）
                case "EDIT_ONE":
                    ShowSubDialogConf1(subType, screenType, _SubDlg_Config1.ScreenType.Edit);
                    break;
                #endregion ツールボタン「個別タスク編集」（サブ）

                #region ツールボタン「個別タスク削除」（サブ）
                case "DELETE":
                    // DELETE goes through ExclusionDeviceFromTask, which matches the
                    // task-exclusion tooltip this button gets in CreateToolbar.
                    ExclusionDeviceFromTask(_MainPanel_Data.ExclusionType.OneDeviceEachTask);
                    break;
                #endregion ツールボタン「個別タスク削除」（サブ）
            }
        }
        #endregion ツールボタン押下（サブ）
    }
}
