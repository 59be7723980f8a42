/*
 * Backs a two-pane screen for package-delivery tasks: the main grid lists tasks, the sub grid
 * lists the devices of one task, and an export writes combined task-and-device rows to a file in
 * chunks. Each fill method opens its own DatabaseContext, clears its grid, copies view rows into
 * cells by column name, converts coded fields through the Exchange_ helpers, and then sorts by
 * name. The column names given in AddDataGridViewColumns are the same keys the fill and export
 * code index cells by. Toolbar buttons are dispatched to their actions through the Name strings
 * given in CreateToolbar.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CtmScFileIO;
using CtmScReport;
using ImgComCtm = Dordario.CTM.ServerConsole.Properties.ResImage;
using Dordario.CTM.Server.Context;
using SConfIni = Dordario.CTM.ServerConsole.Settings.Conf_Column_Task;
using SConfXml = Dordario.CTM.ServerConsole.Settings.Conf_XmlFile;
using SContent = Dordario.CTM.ServerConsole.Properties.Res_MainDlg;
using SName = Dordario.CTM.ServerConsole.Properties.Res_ColName_Task;
using STip = Dordario.CTM.ServerConsole.Properties.Res_ToolTip;
using SMsg = Dordario.CTM.ServerConsole.Properties.Res_Message;

namespace Dordario.CTM.ServerConsole
{
    class MainPanel_Task_SendPackage_Task : _MainPanel_Data
    {

        /// <summary>
        /// The four column names passed to the base are the task and device ID/name columns that
        /// AddDataGridViewColumns also defines, so renaming a column there means changing it here
        /// too.
        /// </summary>
        public MainPanel_Task_SendPackage_Task(ServerConsoleConfig sc, string name, _MainPanel.SplitType sType, int splitId)
        : base(sc, _MainPanel.ScreenCount.Two, name, true,
                new string[] { SContent.TASK, SContent.TASK_SENDPACKAGE, SContent.TASK_SIDE_TASK },
                sType, splitId,
                SConfXml.Default.Task_SendPackage_Task_Main, SConfXml.Default.Task_SendPackage_Task_Sub,
                "TASK_ID", "TASK_NAME", "DEVICE_ID", "DEVICE_NAME")
        {
            subTitleCol = SContent.SELECT_TASK;
        }

        /// <summary>
        /// Builds the toolbar for one pane. Each button's Name string is what the click handler
        /// switches on, so a new or renamed button needs a matching case there or its click does
        /// nothing.
        /// </summary>
        protected override void CreateToolbar(_MainPanel.ScreenType scType)
        {
            // One variable is reused for each button, so each button must have its handler and
            // AddToolControl call before the variable is reassigned.
            ButtonSc btn = null;
            switch (scType)
            {
                // Main pane buttons all route to ToolMainButtonClick. The third AddToolControl
                // argument is false for column edit and detail and true for add, edit and delete.
                case _MainPanel.ScreenType.Main:
                    btn = new ButtonSc("COLUMNEDIT", ImgComCtm.Sc_Toolbar_ColumnEdit);
                    btn.Click += ToolMainButtonClick;
                    AddToolControl(_MainPanel.ScreenType.Main, btn, false, STip.COLUMNEDIT);
                    btn = new ButtonSc("DETAIL", ImgComCtm.Sc_Toolbar_DispDetail);
                    btn.Click += ToolMainButtonClick;
                    AddToolControl(_MainPanel.ScreenType.Main, btn, false, STip.TASK_DETAIL);
                    btn = new ButtonSc("ADD", ImgComCtm.Sc_Toolbar_Add);
                    btn.Click += ToolMainButtonClick;
                    AddToolControl(_MainPanel.ScreenType.Main, btn, true, STip.TASK_ADD);
                    btn = new ButtonSc("EDIT_ONE", ImgComCtm.Sc_Toolbar_EditIndividual);
                    btn.Click += ToolMainButtonClick;
                    AddToolControl(_MainPanel.ScreenType.Main, btn, true, STip.TASK_EDIT);
                    btn = new ButtonSc("DELETE", ImgComCtm.Sc_Toolbar_Delete);
                    btn.Click += ToolMainButtonClick;
                    AddToolControl(_MainPanel.ScreenType.Main, btn, true, STip.TASK_DELETE);
                    break;
                // The sub pane has only column edit and run, both routed to ToolSubButtonClick,
                // with run passed true like the editing buttons of the main pane.
                case _MainPanel.ScreenType.Sub:
                    btn = new ButtonSc("COLUMNEDIT", ImgComCtm.Sc_Toolbar_ColumnEdit);
                    btn.Click += ToolSubButtonClick;
                    AddToolControl(_MainPanel.ScreenType.Sub, btn, false, STip.COLUMNEDIT);
                    btn = new ButtonSc("RUN", ImgComCtm.Sc_Toolbar_Run);
                    btn.Click += ToolSubButtonClick;
                    AddToolControl(_MainPanel.ScreenType.Sub, btn, true, STip.TASK_RUN);
                    break;
            }
        }

        /// <summary>
        /// Defines grid columns per pane. The first argument is the key used as dgv["KEY", row] in
        /// SetMainData, SetSubData and the export, so a key changed here must change in those
        /// methods as well. Read-flagged columns hold IDs, registration data and device identity,
        /// while FreeWidth columns hold the rest.
        /// </summary>
        protected override void AddDataGridViewColumns(_MainPanel.ScreenType scType, DataGridViewSc dgv)
        {
            switch (scType)
            {
                case _MainPanel.ScreenType.Main:
                    dgv.AddColumnText("TASK_ID", SName.TASK_ID,
                        SConfIni.Default.TASK_ID, DataGridViewSc.ColumnFlg.Read);
                    dgv.AddColumnText("TASK_NAME", SName.TASK_NAME, 
                        SConfIni.Default.TASK_NAME, DataGridViewSc.ColumnFlg.FreeWidth);
                    dgv.AddColumnText("TARGET_COUNT", SName.TARGET_COUNT,
                        SConfIni.Default.TARGET_COUNT, DataGridViewSc.ColumnFlg.FreeWidth);
                    dgv.AddColumnText("SUCCESS_COUNT", SName.SUCCESS_COUNT,
                        SConfIni.Default.SUCCESS_COUNT, DataGridViewSc.ColumnFlg.FreeWidth);
                    dgv.AddColumnText("SCHEDULE_SEND", SName.SCHEDULE_SEND,
                        SConfIni.Default.SCHEDULE_SEND, DataGridViewSc.ColumnFlg.FreeWidth);
                    dgv.AddColumnText("SCHEDULE_EXEC", SName.SCHEDULE_EXEC,
                        SConfIni.Default.SCHEDULE_EXEC, DataGridViewSc.ColumnFlg.FreeWidth);
                    dgv.AddColumnText("RESET_BEFORE", SName.RESET_BEFORE,
                        SConfIni.Default.RESET_BEFORE, DataGridViewSc.ColumnFlg.FreeWidth);
                    dgv.AddColumnText("RESET_AFTER", SName.RESET_AFTER,
                        SConfIni.Default.RESET_AFTER, DataGridViewSc.ColumnFlg.FreeWidth);
                    dgv.AddColumnText("RECVAPPLIST_FLG", SName.RECVAPPLIST_FLG,
                        SConfIni.Default.RECVAPPLIST_FLG, DataGridViewSc.ColumnFlg.FreeWidth);
                    dgv.AddColumnText("REGIST_DATE", SName.REGIST_DATE,
                        SConfIni.Default.REGIST_DATE, DataGridViewSc.ColumnFlg.Read);
                    dgv.AddColumnText("REGIST_USER", SName.REGIST_USER,
                        SConfIni.Default.REGIST_USER, DataGridViewSc.ColumnFlg.Read);
                    dgv.AddColumnText("TASK_COMMENT", SName.TASK_COMMENT,
                        SConfIni.Default.TASK_COMMENT, DataGridViewSc.ColumnFlg.FreeWidth);
                    break;
                case _MainPanel.ScreenType.Sub:
                    dgv.AddColumnText("DEVICE_ID", SName.DEVICE_ID,
                        SConfIni.Default.DEVICE_ID, DataGridViewSc.ColumnFlg.Read);
                    dgv.AddColumnText("DEVICE_NAME", SName.DEVICE_NAME,
                        SConfIni.Default.DEVICE_NAME, DataGridViewSc.ColumnFlg.FreeWidth);
                    // The renewal status is the only image column. Its cell and the text column
                    // after it are both filled from the same Result1/Result2 pair by
                    // Exchange_TaskStatus_Package.
                    dgv.AddColumnImage("IMAGE_TASK_RENEWAL_STATUS", SName.RENEWAL_STATUS, 
                        SConfIni.Default.RENEWAL_STATUS, DataGridViewSc.ColumnFlg.FreeWidth);
                    dgv.AddColumnText("RENEWAL_STATUS_DETAIL", SName.RENEWAL_STATUS_DETAIL, 
                        SConfIni.Default.RENEWAL_STATUS_DETAIL, DataGridViewSc.ColumnFlg.FreeWidth);
                    dgv.AddColumnText("RENEWAL_DATE", SName.RENEWAL_DATE,
                        SConfIni.Default.RENEWAL_DATE, DataGridViewSc.ColumnFlg.FreeWidth);
                    dgv.AddColumnText("SERIAL_NUMBER", SName.SERIAL_NUMBER,
                        SConfIni.Default.SERIAL_NUMBER, DataGridViewSc.ColumnFlg.Read);
                    dgv.AddColumnText("MODEL_NAME", SName.MODEL_NAME,
                        SConfIni.Default.MODEL_NAME, DataGridViewSc.ColumnFlg.Read);
                    dgv.AddColumnText("EDIT_GROUP_REGION", SName.GROUP_REGION,
                        SConfIni.Default.GROUP_REGION, DataGridViewSc.ColumnFlg.Read);
                    dgv.AddColumnText("EDIT_GROUP_USAGE", SName.GROUP_USAGE,
                        SConfIni.Default.GROUP_USAGE, DataGridViewSc.ColumnFlg.Read);
                    dgv.AddColumnText("DEVICE_COMMENT", SName.DEVICE_COMMENT,
                        SConfIni.Default.DEVICE_COMMENT, DataGridViewSc.ColumnFlg.FreeWidth);
                    dgv.AddColumnText("SUPERVISION_FLG", SName.SUPERVISION_FLG,
                        SConfIni.Default.SUPERVISION_FLG, DataGridViewSc.ColumnFlg.FreeWidth);
                    break;
            }
        }

        /// <summary>
        /// Reloads the task list into the main grid and returns false after showing an error if the
        /// database read throws. The splitType and splitId arguments do not reach the query here,
        /// so every task row returned by ViewCTM5073 is shown.
        /// </summary>
        public override bool SetMainData(DataGridViewSc dgv, _MainPanel.SplitType splitType, int splitId)
        {
            bool ret = true;
            int rowCnt = 0;

            IEnumerable<VIEWCTM5073> targetDatas = null;

            // Rows are cleared before the read, so a failed read leaves whatever rows were added
            // before the exception, unsorted.
            dgv.Rows.Clear();
            try
            {
                using (DatabaseContext dbo = new DatabaseContext())
                {
                    // The second argument is null where the other view calls pass a predicate.
                    targetDatas = CTMDBService.ViewCTM5073(dbo, null);

                    // The loop runs inside the using block, so the context is still open if the
                    // sequence is read lazily.
                    foreach (var row in targetDatas)
                    {
                        // Rows.Add() returns the index of the new row, and every cell of that row
                        // is then addressed through it.
                        rowCnt = dgv.Rows.Add();
                        dgv["TASK_ID", rowCnt].Value = row.TaskID;
                        dgv["TASK_NAME", rowCnt].Value = row.TaskName;
                        dgv["TARGET_COUNT", rowCnt].Value = row.MobileCount;
                        dgv["SUCCESS_COUNT", rowCnt].Value = row.TrueCount;
                        // The send and execute schedules each combine a timing value and a
                        // schedule value into one cell.
                        Exchange_TaskSchedule(dgv["SCHEDULE_SEND", rowCnt], row.Timing1, row.Schedule1);
                        Exchange_TaskSchedule(dgv["SCHEDULE_EXEC", rowCnt], row.Timing2, row.Schedule2);
                        // Three flags are shown through the same Exchange_DoUndo conversion: reset
                        // before, reset after, and receive app list.
                        Exchange_DoUndo(dgv["RESET_BEFORE", rowCnt], row.ExecFlag1);
                        Exchange_DoUndo(dgv["RESET_AFTER", rowCnt], row.ExecFlag2);
                        Exchange_DoUndo(dgv["RECVAPPLIST_FLG", rowCnt], row.ExecFlag3);
                        dgv["REGIST_DATE", rowCnt].Value = row.EntryDateTime;
                        dgv["REGIST_USER", rowCnt].Value = row.EntryUserName;
                        dgv["TASK_COMMENT", rowCnt].Value = row.Comment;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxSc.Error(SMsg.Error_DbRead, ex);
                ret = false;
                return ret;
            }
            // Sorting runs only after a successful load, so display order is by task name and not
            // by query order.
            dgv.Sort(dgv.Columns["TASK_NAME"], ListSortDirection.Ascending);

            return ret;
        }

        /// <summary>
        /// Loads the devices of the task whose ID is cursorId into the sub grid, sorted by device
        /// name, with the same clear-then-fill and error handling as SetMainData.
        /// </summary>
        public override bool SetSubData(DataGridViewSc dgv, int cursorId)
        {
            bool ret = true;
            int rowCnt = 0;

            IEnumerable<VIEWCTM5074> targetDatas = null;

            dgv.Rows.Clear();
            try
            {
                using (DatabaseContext dbo = new DatabaseContext())
                {
                    targetDatas = CTMDBService.ViewCTM5074(dbo, o => o.TaskID == cursorId);

                    foreach (var row in targetDatas)
                    {
                        rowCnt = dgv.Rows.Add();
                        dgv["DEVICE_ID", rowCnt].Value = row.DeviceID;
                        dgv["DEVICE_NAME", rowCnt].Value = row.DeviceName;
                        // The status pair is passed twice: with true for the image cell and with
                        // false for the detail text cell.
                        Exchange_TaskStatus_Package(dgv["IMAGE_TASK_RENEWAL_STATUS", rowCnt], 
                            row.Result1, row.Result2, true);
                        Exchange_TaskStatus_Package(dgv["RENEWAL_STATUS_DETAIL", rowCnt], 
                            row.Result1, row.Result2, false);
                        // The renewal date is worked out from both results and both execution
                        // times, not copied from one field.
                        dgv["RENEWAL_DATE", rowCnt].Value = Exchange_PackageInfo(
                            row.Result1, row.Result2, row.ExecDateTime1, row.ExecDateTime2);
                        dgv["SERIAL_NUMBER", rowCnt].Value = row.SerialNo;
                        dgv["MODEL_NAME", rowCnt].Value = row.ModelName;
                        dgv["EDIT_GROUP_REGION", rowCnt].Value = row.PlaceGroupName;
                        dgv["EDIT_GROUP_USAGE", rowCnt].Value = row.UseGroupName;
                        dgv["DEVICE_COMMENT", rowCnt].Value = row.Comment;
                        // The supervision cell always gets its text, and rows with ManagedFlag
                        // false also get the managedFlgOffColor background for the whole row.
                        Exchange_OnOff(dgv["SUPERVISION_FLG", rowCnt], row.ManagedFlag);
                        if (!row.ManagedFlag)
                            dgv.Rows[rowCnt].DefaultCellStyle.BackColor = managedFlgOffColor;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxSc.Error(SMsg.Error_DbRead, ex);
                ret = false;
                return ret;
            }
            dgv.Sort(dgv.Columns["DEVICE_NAME"], ListSortDirection.Ascending);

            return ret;
        }

        /// <summary>
        /// Writes one row per task-and-device pair to expPath and returns false if any write or the
        /// database read fails. option1 must be a boxed SplitType and option2 a boxed int; a
        /// mismatch throws at the casts, before the try block, so it is not caught here.
        /// </summary>
        public override bool ExecExportFromDgv(string expPath, CtmScDataExport.ExportEncode enc, out int encRet, object option1, object option2, object option3)
        {
            bool ret = true;

            DataGridViewSc dgvExp = null;
            int rowCnt = 0;
            int allCnt = 0;
            IEnumerable<VIEWCTM5076> targetDatasAll = null;
            List<VIEWCTM5076> targetDatasRange = null;

            _MainPanel.SplitType splitType = (_MainPanel.SplitType)option1;
            int splitId = (int)option2;

            // encRet is an out parameter, so it is set before any early return. After the loop it
            // holds the result of the last write only.
            encRet = 0;

            // The first ExecExport call gets the export grid before any rows are added, with its
            // first flag true and its last flag false. A nonzero result ends the export before the
            // database is opened.
            dgvExp = CreateExportDataGridView();
            encRet = CtmScDataExport.ExecExport(dgvExp, expPath, enc, true, false, false);
            if (encRet != 0)
            {
                ret = false;
                return ret;
            }

            try
            {
                using (DatabaseContext dbo = new DatabaseContext())
                {
                    // The split type picks the filter. Nothing takes all rows, and Region and
                    // Usage match splitId against the place group or use group ID. All three cases
                    // order by task name and then device name, so each Skip/Take chunk follows the
                    // previous one without gaps or overlap.
                    switch (splitType)
                    {
                        case _MainPanel.SplitType.Nothing:
                            targetDatasAll = CTMDBService.ViewCTM5076(dbo, null)
                                                .OrderBy(o => o.TaskName).ThenBy(o => o.DeviceName);
                            break;
                        case _MainPanel.SplitType.Region:
                            targetDatasAll = CTMDBService.ViewCTM5076(dbo, o => o.PlaceGroupID == splitId)
                                                .OrderBy(o => o.TaskName).ThenBy(o => o.DeviceName);
                            break;
                        case _MainPanel.SplitType.Usage:
                            targetDatasAll = CTMDBService.ViewCTM5076(dbo, o => o.UseGroupID == splitId)
                                                .OrderBy(o => o.TaskName).ThenBy(o => o.DeviceName);
                            break;
                    }

                    // The total count bounds the chunk loop. For example, with 2500 rows and a
                    // chunk size of 1000, i takes the values 0, 1000 and 2000, giving chunks of
                    // 1000, 1000 and 500 rows.
                    allCnt = targetDatasAll.Count();

                    // 端末リストは膨大になる可能性があるため、ファイル書き込み指定数単位でDGVに格納する
                    for (int i = 0;
                        i < allCnt;
                        i += SubDlg_Export.exportRecordUnit)
                    {
                        // Each chunk re-reads the ordered sequence with Skip and Take and copies
                        // it into a list, so only one chunk of rows is held in the grid at a time.
                        targetDatasRange = targetDatasAll.Skip(i).Take(SubDlg_Export.exportRecordUnit).ToList();

                        rowCnt = 0;
                        // The export grid is cleared for each chunk, so each write call receives
                        // only that chunk's rows.
                        dgvExp.Rows.Clear();
                        foreach (var expRow in targetDatasRange)
                        {
                            rowCnt = dgvExp.Rows.Add();
                            dgvExp["TASK_ID", rowCnt].Value = expRow.TaskID;
                            dgvExp["TASK_NAME", rowCnt].Value = expRow.TaskName;
                            dgvExp["TARGET_COUNT", rowCnt].Value = expRow.MobileCount;
                            dgvExp["SUCCESS_COUNT", rowCnt].Value = expRow.TrueCount;
                            Exchange_TaskSchedule(dgvExp["SCHEDULE_SEND", rowCnt], expRow.Timing1, expRow.Schedule1);
                            Exchange_TaskSchedule(dgvExp["SCHEDULE_EXEC", rowCnt], expRow.Timing2, expRow.Schedule2);
                            Exchange_DoUndo(dgvExp["RESET_BEFORE", rowCnt], expRow.ExecFlag1);
                            Exchange_DoUndo(dgvExp["RESET_AFTER", rowCnt], expRow.ExecFlag2);
                            Exchange_DoUndo(dgvExp["RECVAPPLIST_FLG", rowCnt], expRow.ExecFlag3);
                            dgvExp["REGIST_DATE", rowCnt].Value = expRow.EntryDateTime;
                            dgvExp["REGIST_USER", rowCnt].Value = expRow.EntryUserName;
                            // The combined view has separate task and device comments, written to
                            // TASK_COMMENT and DEVICE_COMMENT here, where the split grids use a
                            // single Comment field for each.
                            dgvExp["TASK_COMMENT", rowCnt].Value = expRow.TaskComment;

                            // A DeviceID of 0 is written as a null cell, so the file shows an
                            // empty value there instead of 0.
                            dgvExp["DEVICE_ID", rowCnt].Value = ((expRow.DeviceID == 0) ? (int?)null : expRow.DeviceID);
                            dgvExp["DEVICE_NAME", rowCnt].Value = expRow.DeviceName;
                            Exchange_TaskStatus_Package(dgvExp["IMAGE_TASK_RENEWAL_STATUS", rowCnt],
                                expRow.Result1, expRow.Result2, true);
                            Exchange_TaskStatus_Package(dgvExp["RENEWAL_STATUS_DETAIL", rowCnt],
                                expRow.Result1, expRow.Result2, false);
                            dgvExp["RENEWAL_DATE", rowCnt].Value = Exchange_PackageInfo(
                                expRow.Result1, expRow.Result2, expRow.ExecDateTime1, expRow.ExecDateTime2);
                            dgvExp["SERIAL_NUMBER", rowCnt].Value = expRow.SerialNo;
                            dgvExp["MODEL_NAME", rowCnt].Value = expRow.ModelName;
                            dgvExp["EDIT_GROUP_REGION", rowCnt].Value = expRow.PlaceGroupName;
                            dgvExp["EDIT_GROUP_USAGE", rowCnt].Value = expRow.UseGroupName;
                            dgvExp["DEVICE_COMMENT", rowCnt].Value = expRow.DeviceComment;
                            // Unlike SetSubData, the export does not color unmanaged rows, because
                            // only cell values go to the file.
                            Exchange_OnOff(dgvExp["SUPERVISION_FLG", rowCnt], expRow.ManagedFlag);
                        }

                        // Chunk writes use the flags false, false, true, unlike the first call.
                        encRet = CtmScDataExport.ExecExport(dgvExp, expPath, enc, false, false, true);

                        // A failed chunk marks the result false but does not stop the loop, so
                        // later chunks are still written.
                        if (encRet != 0)
                        {
                            ret = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxSc.Error(SMsg.Error_DbRead, ex);
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Dispatches main pane toolbar clicks by button Name. Detail, add and edit open the same
        /// Task_SendPackage configuration dialog in different modes, and delete calls DeleteTask
        /// directly without a dialog. A name with no matching case is ignored.
        /// </summary>
        protected override void ToolMainButtonClick(object sender, EventArgs e)
        {
            var subDlgType1 = SubDlgTypeConf1.Task_SendPackage;
            _MainPanel.ScreenType scType = _MainPanel.ScreenType.Main;
            switch (((ButtonSc)sender).Name)
            {
                case "COLUMNEDIT":
                    ShowColumnEditDialog(scType);
                    break;
                case "DETAIL":
                    ShowSubDialogConf1(subDlgType1, scType, _SubDlg_Config1.ScreenType.Detail);
                    break;
                case "ADD":
                    ShowSubDialogConf1(subDlgType1, scType, _SubDlg_Config1.ScreenType.Add);
                    break;
                case "EDIT_ONE":
                    ShowSubDialogConf1(subDlgType1, scType, _SubDlg_Config1.ScreenType.Edit);
                    break;
                case "DELETE":
                    DeleteTask();
                    break;
            }

        }

        /// <summary>
        /// Dispatches sub pane toolbar clicks. Run calls RetryTask with OneTaskEachDevice and
        /// DeliveryPackage.
        /// </summary>
        protected override void ToolSubButtonClick(object sender, EventArgs e)
        {
            _MainPanel.ScreenType scType = _MainPanel.ScreenType.Sub;
            switch (((ButtonSc)sender).Name)
            {
                case "COLUMNEDIT":
                    ShowColumnEditDialog(scType);
                    break;
                case "RUN":
                    RetryTask(TaskPushType.OneTaskEachDevice, TaskDivision.DeliveryPackage);
                    break;
            }
        }

    }
}
