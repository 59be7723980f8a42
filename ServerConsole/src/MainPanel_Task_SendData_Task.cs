/*
 * Shows data-sending tasks on a two-screen panel: the main grid lists tasks from VIEWCTM5033, and
 * the sub grid lists the devices of one task from VIEWCTM5034, filtered by task id. Both grids
 * address cells by string column names, which must match the names created in
 * AddDataGridViewColumns. Export writes combined task and device rows from VIEWCTM5036 to one
 * file, first as a header-only write and then in fixed-size chunks, with rows filtered by the
 * split type. Toolbar buttons are identified by their Name, and the two click handlers switch on
 * that Name to open dialogs, delete, re-run or exclude.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.ServerConsole.Settings;
using Dordario.CTM.Server.Context;
using CtmScFileIO;
using CtmScReport;

namespace Dordario.CTM.ServerConsole {
    /// <summary>
    /// メインタブ、タスク画面、データ送信済みタスクを管理するクラスです
    /// </summary>
    class MainPanel_Task_SendData_Task : _MainPanel_Data {

        /// <summary>
        /// データ送信済みタスク画面を作成します
        /// </summary>
        public MainPanel_Task_SendData_Task(ServerConsoleConfig sc, string name, SplitType sType, int splitId)
            : base(sc, ScreenCount.Two, name, true,
                  new string[] { Res_MainDlg.TASK, Res_MainDlg.TASK_RECVSENDDATA, Res_MainDlg.TASK_SENDDATA, Res_MainDlg.TASK_SIDE_TASK },
                  sType, splitId,
                  Conf_XmlFile.Default.Task_SendData_Task_Main, Conf_XmlFile.Default.Task_SendData_Task_Sub,
                  "TASK_ID", "TASK_NAME", "DEVICE_ID", "DEVICE_NAME") {
            // The four column names passed to the base are TASK_ID and TASK_NAME for the main grid
            // and DEVICE_ID and DEVICE_NAME for the sub grid, and each must exist among the
            // columns added in AddDataGridViewColumns.
            this.subTitleCol = Res_MainDlg.SELECT_TASK;
        }

        /// <summary>
        /// メインデータを、<paramref name="dgv"/>に読み込みます
        /// </summary>
        /// <returns>成否</returns>
        public override bool SetMainData(DataGridViewSc dgv, SplitType splitType, int splitId) {
            bool ret = true;
            int rowIdx = 0;

            IEnumerable<VIEWCTM5033> lm = null;
            // Rows are cleared before the query, so if the read fails the grid does not keep rows
            // from an earlier load; rows added before an exception stay visible.
            dgv.Rows.Clear();
            try {
                // The rows are enumerated inside the using block, while the context is still open.
                using (DatabaseContext dbContext = new DatabaseContext()) {
                    // Unlike SetSubData, no predicate is given here, and splitType and splitId are
                    // not used by this method.
                    lm = CTMDBService.ViewCTM5033(dbContext,null);

                    foreach (VIEWCTM5033 d in lm) {
                        // Rows.Add returns the new row's index, and cells are addressed by column
                        // name; a name missing from the grid makes the indexer throw, and the
                        // catch below then reports it as a database read error.
                        rowIdx = dgv.Rows.Add();
                        dgv["TASK_ID", rowIdx].Value = d.TaskID;
                        dgv["TASK_NAME", rowIdx].Value = d.TaskName;
                        dgv["TARGET_COUNT", rowIdx].Value = d.MobileCount;
                        dgv["SUCCESS_COUNT", rowIdx].Value = d.TrueCount;
                        // The schedule cell is filled by a helper from both Timing and Schedule
                        // instead of being assigned directly.
                        Exchange_TaskSchedule(dgv["SCHEDULE", rowIdx], d.Timing, d.Schedule);
                        dgv["SAVE_PATH", rowIdx].Value = d.Detail1;
                        dgv["REGIST_DATE", rowIdx].Value = d.EntryDateTime;
                        dgv["REGIST_USER", rowIdx].Value = d.EntryUserName;
                        dgv["TASK_COMMENT", rowIdx].Value = d.Comment;
                    }
                }
            } catch (Exception exp) {
                // On failure an error box is shown and false is returned at once, so the sort
                // below is skipped.
                MessageBoxSc.Error(Res_Message.Error_DbRead, exp);
                ret = false;
                return ret;
            }

            // Sorting happens once, after all rows are added, so the grid shows tasks in ascending
            // TASK_NAME order whatever order the view returned.
            dgv.Sort(dgv.Columns["TASK_NAME"], ListSortDirection.Ascending);

            return ret;
        }

        /// <summary>
        /// サブデータを、<paramref name="dgv"/>に読み込みます
        /// </summary>
        /// <returns>成否</returns>
        public override bool SetSubData(DataGridViewSc dgv, int cursorId) {
            bool ret = true;
            int rowIdx = 0;

            IEnumerable<VIEWCTM5034> ls = null;
            dgv.Rows.Clear();
            try {
                using (DatabaseContext dbContext = new DatabaseContext()) {
                    // Only devices whose TaskID equals cursorId are read; if none match, the grid
                    // stays empty and the method still returns true.
                    ls = CTMDBService.ViewCTM5034(dbContext, o => (o.TaskID == cursorId));

                    foreach (VIEWCTM5034 s in ls) {
                        rowIdx = dgv.Rows.Add();
                        dgv["DEVICE_ID", rowIdx].Value = s.DeviceID;
                        dgv["DEVICE_NAME", rowIdx].Value = s.DeviceName;
                        // The same Result value feeds two columns: true fills the image status
                        // column and false fills the text detail column.
                        Exchange_TaskStatus(dgv["IMAGE_TASK_RENEWAL_STATUS", rowIdx], s.Result, true);
                        Exchange_TaskStatus(dgv["RENEWAL_STATUS_DETAIL", rowIdx], s.Result, false);
                        dgv["RENEWAL_DATE", rowIdx].Value = s.ExecDateTime;
                        dgv["SERIAL_NUMBER", rowIdx].Value = s.SerialNo;
                        dgv["MODEL_NAME", rowIdx].Value = s.ModelName;
                        dgv["EDIT_GROUP_REGION", rowIdx].Value = s.PlaceGroupName;
                        dgv["EDIT_GROUP_USAGE", rowIdx].Value = s.UseGroupName;
                        dgv["DEVICE_COMMENT", rowIdx].Value = s.Comment;
                        Exchange_OnOff(dgv["SUPERVISION_FLG", rowIdx], s.ManagedFlag);
                        // Only rows whose ManagedFlag is false get managedFlgOffColor, and because
                        // DefaultCellStyle is used the colour covers the whole row.
                        if (s.ManagedFlag == false) {
                            dgv.Rows[rowIdx].DefaultCellStyle.BackColor = managedFlgOffColor;
                        }
                    }
                }
            } catch (Exception exp) {
                MessageBoxSc.Error(Res_Message.Error_DbRead, exp);
                ret = false;
                return ret;
            }

            // Device rows end up in ascending DEVICE_NAME order.
            dgv.Sort(dgv.Columns["DEVICE_NAME"], ListSortDirection.Ascending);

            return ret;
        }

        /// <summary>
        /// <paramref name="dgv"/>に、<paramref name="scType"/>に応じた、データグリッドビューカラムを追加します
        /// </summary>
        protected override void AddDataGridViewColumns(ScreenType scType, DataGridViewSc dgv) {
            // Only Main and Sub add columns, and any other ScreenType leaves the grid unchanged.
            // ExecExportFromDgv writes cells under both the main and the sub names, so a renamed
            // column must be renamed there too.
            switch (scType) {
                case ScreenType.Main:
                    // メインスクリーン
                    dgv.AddColumnText("TASK_ID", Res_ColName_Task.TASK_ID, Conf_Column_Task.Default.TASK_ID, DataGridViewSc.ColumnFlg.NotResizable);
                    dgv.AddColumnText("TASK_NAME", Res_ColName_Task.TASK_NAME, Conf_Column_Task.Default.TASK_NAME);
                    dgv.AddColumnText("TARGET_COUNT", Res_ColName_Task.TARGET_COUNT, Conf_Column_Task.Default.TARGET_COUNT);
                    dgv.AddColumnText("SUCCESS_COUNT", Res_ColName_Task.SUCCESS_COUNT, Conf_Column_Task.Default.SUCCESS_COUNT);
                    dgv.AddColumnText("SCHEDULE", Res_ColName_Task.SCHEDULE, Conf_Column_Task.Default.SCHEDULE);
                    dgv.AddColumnText("SAVE_PATH", Res_ColName_Task.SAVE_PATH, Conf_Column_Task.Default.SAVE_PATH);
                    dgv.AddColumnText("REGIST_DATE", Res_ColName_Task.REGIST_DATE, Conf_Column_Task.Default.REGIST_DATE, DataGridViewSc.ColumnFlg.NotResizable);
                    dgv.AddColumnText("REGIST_USER", Res_ColName_Task.REGIST_USER, Conf_Column_Task.Default.REGIST_USER, DataGridViewSc.ColumnFlg.NotResizable);
                    dgv.AddColumnText("TASK_COMMENT", Res_ColName_Task.TASK_COMMENT, Conf_Column_Task.Default.TASK_COMMENT);
                    break;
                case ScreenType.Sub:
                    // サブスクリーン
                    dgv.AddColumnText("DEVICE_ID", Res_ColName_Task.DEVICE_ID, Conf_Column_Task.Default.DEVICE_ID, DataGridViewSc.ColumnFlg.NotResizable);
                    dgv.AddColumnText("DEVICE_NAME", Res_ColName_Task.DEVICE_NAME, Conf_Column_Task.Default.DEVICE_NAME);
                    // This is the only image column; it pairs with RENEWAL_STATUS_DETAIL, and both
                    // are filled from the same Result.
                    dgv.AddColumnImage("IMAGE_TASK_RENEWAL_STATUS", Res_ColName_Task.RENEWAL_STATUS, Conf_Column_Task.Default.RENEWAL_STATUS);
                    dgv.AddColumnText("RENEWAL_STATUS_DETAIL", Res_ColName_Task.RENEWAL_STATUS_DETAIL, Conf_Column_Task.Default.RENEWAL_STATUS_DETAIL);
                    dgv.AddColumnText("RENEWAL_DATE", Res_ColName_Task.RENEWAL_DATE, Conf_Column_Task.Default.RENEWAL_DATE);
                    dgv.AddColumnText("SERIAL_NUMBER", Res_ColName_Task.SERIAL_NUMBER, Conf_Column_Task.Default.SERIAL_NUMBER, DataGridViewSc.ColumnFlg.NotResizable);
                    dgv.AddColumnText("MODEL_NAME", Res_ColName_Task.MODEL_NAME, Conf_Column_Task.Default.MODEL_NAME, DataGridViewSc.ColumnFlg.NotResizable);
                    dgv.AddColumnText("EDIT_GROUP_REGION", Res_ColName_Task.GROUP_REGION, Conf_Column_Task.Default.GROUP_REGION, DataGridViewSc.ColumnFlg.NotResizable);
                    dgv.AddColumnText("EDIT_GROUP_USAGE", Res_ColName_Task.GROUP_USAGE, Conf_Column_Task.Default.GROUP_USAGE, DataGridViewSc.ColumnFlg.NotResizable);
                    dgv.AddColumnText("DEVICE_COMMENT", Res_ColName_Task.DEVICE_COMMENT, Conf_Column_Task.Default.DEVICE_COMMENT);
                    dgv.AddColumnText("SUPERVISION_FLG", Res_ColName_Task.SUPERVISION_FLG, Conf_Column_Task.Default.SUPERVISION_FLG);
                    break;
            }
        }

        /// <summary>
        /// ツールボタンを作成します
        /// </summary>
        protected override void CreateToolbar(ScreenType scType) {

            // Each button's Name string is the key matched in ToolMainButtonClick or
            // ToolSubButtonClick, so renaming a button means changing the matching case.
            ButtonSc tb = null;
            switch (scType) {
                case ScreenType.Main:

                    tb = new ButtonSc("COLUMNEDIT", ResImage.Sc_Toolbar_ColumnEdit);
                    tb.Click += ToolMainButtonClick;
                    AddToolControl(ScreenType.Main, tb, false, Res_ToolTip.COLUMNEDIT);

                    tb = new ButtonSc("DETAIL", ResImage.Sc_Toolbar_DispDetail);
                    tb.Click += ToolMainButtonClick;
                    AddToolControl(ScreenType.Main, tb, false, Res_ToolTip.TASK_DETAIL);

                    tb = new ButtonSc("ADD", ResImage.Sc_Toolbar_Add);
                    tb.Click += ToolMainButtonClick;
                    AddToolControl(ScreenType.Main, tb, true, Res_ToolTip.TASK_ADD);

                    tb = new ButtonSc("EDIT_ONE", ResImage.Sc_Toolbar_EditIndividual);
                    tb.Click += ToolMainButtonClick;
                    AddToolControl(ScreenType.Main, tb, true, Res_ToolTip.TASK_EDIT);

                    tb = new ButtonSc("DELETE", ResImage.Sc_Toolbar_Delete);
                    tb.Click += ToolMainButtonClick;
                    AddToolControl(ScreenType.Main, tb, true, Res_ToolTip.TASK_DELETE);

                    break;
                case ScreenType.Sub:

                    // COLUMNEDIT and DELETE reuse the main screen's names but are wired to
                    // ToolSubButtonClick, so DELETE here excludes a device from the task rather
                    // than deleting the task.
                    tb = new ButtonSc("COLUMNEDIT", ResImage.Sc_Toolbar_ColumnEdit);
                    tb.Click += ToolSubButtonClick;
                    AddToolControl(ScreenType.Sub, tb, false, Res_ToolTip.COLUMNEDIT);

                    tb = new ButtonSc("RUN", ResImage.Sc_Toolbar_Run);
                    tb.Click += ToolSubButtonClick;
                    AddToolControl(ScreenType.Sub, tb, true, Res_ToolTip.TASK_RUN);

                    tb = new ButtonSc("DELETE", ResImage.Sc_Toolbar_Delete);
                    tb.Click += ToolSubButtonClick;
                    AddToolControl(ScreenType.Sub, tb, true, Res_ToolTip.TASK_EXCEPT);

                    break;
            }
        }

        /// <summary>
        /// <paramref name="expPath"/>ファイルに<paramref name="enc"/>で文字コードを指定して
        /// データをエクスポートします。
        /// </summary>
        /// <param name="expPath">エクスポートするファイル名</param>
        /// <param name="enc">文字コードフラグ</param>
        /// <param name="option1">オプション1</param>
        /// <param name="option2">オプション2</param>
        /// <param name="option3">オプション3</param>
        /// <returns>成否</returns>
        public override bool ExecExportFromDgv(string expPath, CtmScDataExport.ExportEncode enc, out int encRet,
            object option1, object option2, object option3) {
            bool ret = true;
            DataGridViewSc expDgv = null;
            int rowIdx = 0;
            encRet = 0;

            int expCnt = 0;
            IEnumerable<VIEWCTM5036> expData = null;
            List<VIEWCTM5036> recordUnit = null;
            // option1 must hold a boxed SplitType and option2 a boxed int; any other content makes
            // these casts throw before the try block, so the exception reaches the caller.
            SplitType splitType = (SplitType)option1;
            int splitId = (int)option2;

            expDgv = CreateExportDataGridView();

            // ヘッダのみの空ファイル出力
            encRet = CtmScDataExport.ExecExport(expDgv, expPath, enc, true, false, false);
            if (encRet != 0) {
                ret = false;
                return ret;
            }

            try {
                using (DatabaseContext dbContext = new DatabaseContext()) {
                    // Nothing reads every row, Region filters by PlaceGroupID and Usage by
                    // UseGroupID, both against splitId. Any other split value leaves expData null,
                    // Count() then throws, and the catch reports it as a read error.
                    switch (splitType) {
                        case SplitType.Nothing:
                            // Ordering by task name and then device name keeps each task's devices
                            // together and gives Skip and Take a stable order between chunks.
                            expData = CTMDBService.ViewCTM5036(dbContext,null).OrderBy(o => o.TaskName).ThenBy(o => o.DeviceName);
                            break;
                        case SplitType.Region:
                            expData = CTMDBService.ViewCTM5036(dbContext, o => (o.PlaceGroupID == splitId)).OrderBy(o => o.TaskName).ThenBy(o => o.DeviceName);
                            break;
                        case SplitType.Usage:
                            expData = CTMDBService.ViewCTM5036(dbContext, o => (o.UseGroupID == splitId)).OrderBy(o => o.TaskName).ThenBy(o => o.DeviceName);
                            break;
                    }

                    // expData is enumerated once here to get the count and again for every chunk
                    // by Skip and Take.
                    expCnt = expData.Count();

                    // 一定の件数ずつエクスポートしていく
                    for (int i = 0; i < expCnt; i += SubDlg_Export.exportRecordUnit) {
                        recordUnit = expData.Skip(i).Take(SubDlg_Export.exportRecordUnit).ToList();
                        rowIdx = 0;
                        // The same export grid is reused for every chunk, so clearing it stops
                        // rows from an earlier chunk being written again.
                        expDgv.Rows.Clear();
                        foreach (VIEWCTM5036 d in recordUnit) {
                            rowIdx = expDgv.Rows.Add();
                            expDgv["TASK_ID", rowIdx].Value = d.TaskID;
                            expDgv["TASK_NAME", rowIdx].Value = d.TaskName;
                            expDgv["TARGET_COUNT", rowIdx].Value = d.MobileCount;
                            expDgv["SUCCESS_COUNT", rowIdx].Value = d.TrueCount;
                            Exchange_TaskSchedule(expDgv["SCHEDULE", rowIdx], d.Timing, d.Schedule);
                            expDgv["SAVE_PATH", rowIdx].Value = d.Detail1;
                            expDgv["REGIST_DATE", rowIdx].Value = d.EntryDateTime;
                            expDgv["REGIST_USER", rowIdx].Value = d.EntryUserName;
                            // This view has separate TaskComment and DeviceComment fields, where
                            // the other two views each use a single Comment.
                            expDgv["TASK_COMMENT", rowIdx].Value = d.TaskComment;

                            // A DeviceID of 0 is written as null, leaving the cell empty. The cast
                            // to int? gives both branches of the conditional the same type.
                            expDgv["DEVICE_ID", rowIdx].Value = (d.DeviceID != 0) ? (int?)d.DeviceID : null;
                            expDgv["DEVICE_NAME", rowIdx].Value = d.DeviceName;
                            Exchange_TaskStatus(expDgv["IMAGE_TASK_RENEWAL_STATUS", rowIdx], d.Result, true);
                            Exchange_TaskStatus(expDgv["RENEWAL_STATUS_DETAIL", rowIdx], d.Result, false);
                            expDgv["RENEWAL_DATE", rowIdx].Value = d.ExecDateTime;
                            expDgv["SERIAL_NUMBER", rowIdx].Value = d.SerialNo;
                            expDgv["MODEL_NAME", rowIdx].Value = d.ModelName;
                            expDgv["EDIT_GROUP_REGION", rowIdx].Value = d.PlaceGroupName;
                            expDgv["EDIT_GROUP_USAGE", rowIdx].Value = d.UseGroupName;
                            expDgv["DEVICE_COMMENT", rowIdx].Value = d.DeviceComment;
                            Exchange_OnOff(expDgv["SUPERVISION_FLG", rowIdx], d.ManagedFlag);
                        }
                        // A failed chunk sets ret to false, but the loop goes on with later
                        // chunks, and encRet keeps only the last chunk's code. For example, if
                        // chunk one fails and chunk two succeeds, the result is false while encRet
                        // is 0.
                        encRet = CtmScDataExport.ExecExport(expDgv, expPath, enc, false, false, true);
                        if (encRet != 0) {
                            ret = false;
                        }
                    }
                }
            } catch (Exception exp) {
                // After an exception the method returns false, and encRet keeps whatever the last
                // export call set, which is 0 if only the header was written.
                MessageBoxSc.Error(Res_Message.Error_DbRead, exp);
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// メインダイアログのツールボタン選択時のイベントハンドラです
        /// </summary>
        protected override void ToolMainButtonClick(object sender, EventArgs e) {
            // DETAIL, ADD and EDIT_ONE all open the same Task_SendData dialog type and differ only
            // in the dialog screen mode.
            SubDlgTypeConf1 sType = SubDlgTypeConf1.Task_SendData;
            ScreenType scType = ScreenType.Main;
            // The sender is cast to ButtonSc because CreateToolbar attaches this handler only to
            // ButtonSc instances; a Name with no matching case does nothing.
            switch (((ButtonSc)sender).Name) {
                case "COLUMNEDIT":
                    // 列名選択ダイアログ
                    ShowColumnEditDialog(scType);
                    break;
                case "DETAIL":
                    // 詳細ボタン
                    ShowSubDialogConf1(sType, scType, _SubDlg_Config1.ScreenType.Detail);
                    break;
                case "ADD":
                    // 追加ボタン
                    ShowSubDialogConf1(sType, scType, _SubDlg_Config1.ScreenType.Add);
                    break;
                case "EDIT_ONE":
                    // 選択行変更ボタン
                    ShowSubDialogConf1(sType, scType, _SubDlg_Config1.ScreenType.Edit);
                    break;
                case "DELETE":
                    // 削除ボタン
                    DeleteTask();
                    break;
            }
        }

        /// <summary>
        /// サブダイアログのツールボタン選択時のイベントハンドラです
        /// </summary>
        protected override void ToolSubButtonClick(object sender, EventArgs e) {
            ScreenType scType = ScreenType.Sub;

            switch (((ButtonSc)sender).Name) {
                case "COLUMNEDIT":
                    // 列名選択ボタン
                    ShowColumnEditDialog(scType);
                    break;
                case "RUN":
                    // 強制再実行ボタン
                    RetryTask(TaskPushType.OneTaskEachDevice, TaskDivision.DeliveryData);
                    break;
                case "DELETE":
                    // 除外ボタン
                    ExclusionDeviceFromTask(ExclusionType.OneTaskEachDevice);
                    break;
            }
        }
    }
}
