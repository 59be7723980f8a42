/*
 * Shows devices and their terminal-setting delivery tasks in two linked grids, and lets the user
 * open task dialogs, rerun tasks and export both levels to CSV. The main grid lists devices for
 * the current split filter from ViewCTM5081. The sub grid lists the tasks of the device matched by
 * cursorId from ViewCTM5082. The CSV export makes one ExecExport call on the empty export grid,
 * then fills that grid with ViewCTM5085 rows one chunk at a time and calls ExecExport again for
 * each chunk. Toolbar button names set in CreateToolbar are the keys that the two click handlers
 * switch on.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.ServerConsole.Settings;
using Dordario.CTM.Server.Context;
using CtmScFileIO;

#endregion

namespace Dordario.CTM.ServerConsole
{
    /// --------------------------------------------------------
    /// <summary>
    ///     端末→タスク配信設定：端末のメインパネルクラス</summary>
    /// --------------------------------------------------------
    internal class MainPanel_Task_SendTerminalConfig_Terminal : _MainPanel_Data
    {
        /// --------------------------------------------------------
        /// <summary>
        ///     コンストラクタ</summary>
        /// <param name="sc">
        ///     サーバコンソールのコンフィグ</param>
        /// <param name="name">
        ///     メインパネルのインスタンス名</param>
        /// <param name="sType">
        ///     分割画面で表示している種類</param>
        /// <param name="splitId">
        ///     分割画面で表示している種類のID</param>
        /// --------------------------------------------------------
        public MainPanel_Task_SendTerminalConfig_Terminal(ServerConsoleConfig sc, string name, SplitType sType, int splitId)
            : base(sc, ScreenCount.Two, name, true,
                new[] {Res_MainDlg.TASK, Res_MainDlg.TASK_SENDTERMINALCONFIG, Res_MainDlg.TASK_SIDE_TERMINAL, null},
                sType, splitId,
                Conf_XmlFile.Default.Task_SendTerminalConfig_Terminal_Main,
                Conf_XmlFile.Default.Task_SendTerminalConfig_Terminal_Sub,
                "DEVICE_ID", "DEVICE_NAME", "TASK_ID", "TASK_NAME")
        {
            // Assigned in the body, so it runs only after the base constructor has finished with
            // the arguments above.
            subTitleCol = Res_MainDlg.SELECT_DEVICE;
        }


        #region |  Basement

        /// --------------------------------------------------------
        /// <summary>
        ///     ツールボタンの生成</summary>
        /// <param name="scType">
        ///     画面タイプ</param>
        /// --------------------------------------------------------
        protected override void CreateToolbar(ScreenType scType)
        {
            // One variable is reused for every button, so each button is registered with
            // AddToolControl before the variable is reassigned.
            ButtonSc b = null;

            switch (scType)
            {
                // The main grid gets only column editing, and its clicks are routed to
                // ToolMainButtonClick.
                case ScreenType.Main:
                    b = new ButtonSc("COLUMNEDIT", ResImage.Sc_Toolbar_ColumnEdit);
                    b.Click += ToolMainButtonClick;
                    AddToolControl(ScreenType.Main, b, false, Res_ToolTip.COLUMNEDIT);

                    break;

                // Each name string given to ButtonSc here must match a case label in
                // ToolSubButtonClick; a button whose name has no matching case does nothing when
                // clicked.
                case ScreenType.Sub:
                    b = new ButtonSc("COLUMNEDIT", ResImage.Sc_Toolbar_ColumnEdit);
                    b.Click += ToolSubButtonClick;
                    AddToolControl(ScreenType.Sub, b, false, Res_ToolTip.COLUMNEDIT);

                    // The bool passed to AddToolControl is true for RUN, ADD and EDIT_ONE and
                    // false for COLUMNEDIT and DETAIL.
                    b = new ButtonSc("RUN", ResImage.Sc_Toolbar_Run);
                    b.Click += ToolSubButtonClick;
                    AddToolControl(ScreenType.Sub, b, true, Res_ToolTip.TASK_RUN);

                    b = new ButtonSc("DETAIL", ResImage.Sc_Toolbar_DispDetail);
                    b.Click += ToolSubButtonClick;
                    AddToolControl(ScreenType.Sub, b, false, Res_ToolTip.TASK_DETAIL);

                    b = new ButtonSc("ADD", ResImage.Sc_Toolbar_Add);
                    b.Click += ToolSubButtonClick;
                    AddToolControl(ScreenType.Sub, b, true, Res_ToolTip.TASK_ADD);

                    b = new ButtonSc("EDIT_ONE", ResImage.Sc_Toolbar_EditIndividual);
                    b.Click += ToolSubButtonClick;
                    AddToolControl(ScreenType.Sub, b, true, Res_ToolTip.TASK_EDIT);

                    break;
            }
        }


        /// --------------------------------------------------------
        /// <summary>
        ///     有効パネルの初期化</summary>
        /// <param name="scType">
        ///     画面タイプ</param>
        /// <param name="dgv">
        ///     データグリットビュー</param>
        /// --------------------------------------------------------
        protected override void AddDataGridViewColumns(ScreenType scType, DataGridViewSc dgv)
        {
            // The column keys added here are the names that SetMainData, SetSubData and the export
            // use to address cells, so renaming a key here means renaming it there too.
            switch (scType)
            {
                case ScreenType.Main:
                    // 追加
                    dgv.AddColumnText("DEVICE_ID", Res_ColName_Task.DEVICE_ID, Conf_Column_Task.Default.DEVICE_ID, DataGridViewSc.ColumnFlg.NoVisible);
                    // DEVICE_ID stays hidden but is filled on every row; only the name, count,
                    // status, date, comment and flag columns are visible by default.
                    dgv.AddColumnText("DEVICE_NAME", Res_ColName_Task.DEVICE_NAME, Conf_Column_Task.Default.DEVICE_NAME, DataGridViewSc.ColumnFlg.Normal);
                    dgv.AddColumnText("TASK_COUNT", Res_ColName_Task.TASK_COUNT, Conf_Column_Task.Default.TASK_COUNT, DataGridViewSc.ColumnFlg.Normal);
                    // The image column and the detail text column beside it are both filled from
                    // the same Result value; their settings are read from the LATEST_EXEC_*
                    // entries even though the columns are named LATEST_RENEWAL_*.
                    dgv.AddColumnImage("IMAGE_TASK_LATEST_RENEWAL_STATUS", Res_ColName_Task.LATEST_RENEWAL_STATUS, Conf_Column_Task.Default.LATEST_EXEC_STATUS);
                    dgv.AddColumnText("LATEST_RENEWAL_STATUS_DETAIL", Res_ColName_Task.LATEST_RENEWAL_STATUS_DETAIL, Conf_Column_Task.Default.LATEST_EXEC_STATUS_DETAIL);
                    dgv.AddColumnText("LATEST_RENEWAL_DATE", Res_ColName_Task.LATEST_RENEWAL_DATE, Conf_Column_Task.Default.LATEST_EXEC_DATE);
                    dgv.AddColumnText("SERIAL_NUMBER", Res_ColName_Task.SERIAL_NUMBER, Conf_Column_Task.Default.SERIAL_NUMBER, DataGridViewSc.ColumnFlg.NoVisible);
                    dgv.AddColumnText("MODEL_NAME", Res_ColName_Task.MODEL_NAME, Conf_Column_Task.Default.MODEL_NAME, DataGridViewSc.ColumnFlg.NoVisible);
                    dgv.AddColumnText("EDIT_GROUP_REGION", Res_ColName_Task.GROUP_REGION, Conf_Column_Task.Default.GROUP_REGION, DataGridViewSc.ColumnFlg.NoVisible);
                    dgv.AddColumnText("EDIT_GROUP_USAGE", Res_ColName_Task.GROUP_USAGE, Conf_Column_Task.Default.GROUP_USAGE, DataGridViewSc.ColumnFlg.NoVisible);
                    dgv.AddColumnText("DEVICE_COMMENT", Res_ColName_Task.DEVICE_COMMENT, Conf_Column_Task.Default.DEVICE_COMMENT);
                    // Filled through Exchange_OnOff rather than with the raw boolean.
                    dgv.AddColumnText("SUPERVISION_FLG", Res_ColName_Task.SUPERVISION_FLG, Conf_Column_Task.Default.SUPERVISION_FLG);
                    break;

                case ScreenType.Sub:
                    // 追加
                    dgv.AddColumnText("TASK_ID", Res_ColName_Task.TASK_ID, Conf_Column_Task.Default.TASK_ID, DataGridViewSc.ColumnFlg.NoVisible);
                    // The sub grid has its own key set; the export writes both this set and the
                    // main set into one grid, so the export grid needs every key from both cases.
                    dgv.AddColumnText("TASK_NAME", Res_ColName_Task.TASK_NAME, Conf_Column_Task.Default.TASK_NAME);
                    // As in the main grid, the status image and the detail text come from one
                    // Result value.
                    dgv.AddColumnImage("IMAGE_TASK_RENEWAL_STATUS", Res_ColName_Task.RENEWAL_STATUS, Conf_Column_Task.Default.RENEWAL_STATUS);
                    dgv.AddColumnText("RENEWAL_STATUS_DETAIL", Res_ColName_Task.RENEWAL_STATUS_DETAIL, Conf_Column_Task.Default.RENEWAL_STATUS_DETAIL);
                    dgv.AddColumnText("RENEWAL_DATE", Res_ColName_Task.RENEWAL_DATE, Conf_Column_Task.Default.RENEWAL_DATE);
                    // Filled through Exchange_TaskSchedule from Timing and Schedule together, not
                    // from a single field.
                    dgv.AddColumnText("SCHEDULE", Res_ColName_Task.SCHEDULE, Conf_Column_Task.Default.SCHEDULE);
                    dgv.AddColumnText("REGIST_DATE", Res_ColName_Task.REGIST_DATE, Conf_Column_Task.Default.REGIST_DATE, DataGridViewSc.ColumnFlg.NoVisible);
                    dgv.AddColumnText("REGIST_USER", Res_ColName_Task.REGIST_USER, Conf_Column_Task.Default.REGIST_USER, DataGridViewSc.ColumnFlg.NoVisible);
                    dgv.AddColumnText("TASK_COMMENT", Res_ColName_Task.TASK_COMMENT, Conf_Column_Task.Default.TASK_COMMENT);
                    break;
            }
        }


        /// --------------------------------------------------------
        /// <summary>
        ///     （メイン）データグリットビューにデータを表示する</summary>
        /// <param name="dgv">
        ///     データグリットビュー</param>
        ///  <param name="splitType">
        ///     分割画面で表示している種類</param>
        ///  <param name="splitId">
        ///     分割画面で表示している種類のID</param>
        /// <return>
        ///     正常：true、異常：false</return>
        /// --------------------------------------------------------
        public override bool SetMainData(DataGridViewSc dgv, SplitType splitType, int splitId)
        {
            // Stays true unless the database read fails.
            var ret = true;
            var rowNumber = 0;
            IEnumerable<VIEWCTM5081> viewResult = null;

            // Rows are cleared before the query, so a failed read cannot leave rows from an
            // earlier device list behind.
            dgv.Rows.Clear();

            try
            {
                // The loop runs inside the using block, so every row is read while the context is
                // still open.
                using (var dbContext = new DatabaseContext())
                {
                    // Any other SplitType leaves viewResult null; the foreach then throws, and the
                    // catch below reports it as a read error and returns false.
                    switch (splitType)
                    {
                        case SplitType.Nothing:
                            // Nothing passes null instead of a predicate, while the other two
                            // cases compare a group ID with splitId.
                            viewResult = CTMDBService.ViewCTM5081(dbContext, null);
                            break;

                        case SplitType.Region:
                            // Region filters on PlaceGroupID and Usage on UseGroupID; splitId
                            // means a different group ID in each case.
                            viewResult = CTMDBService.ViewCTM5081(dbContext, o => o.PlaceGroupID == splitId);
                            break;

                        case SplitType.Usage:
                            viewResult = CTMDBService.ViewCTM5081(dbContext, o => o.UseGroupID == splitId);
                            break;
                    }

                    // 値の設定
                    foreach (var v in viewResult)
                    {
                        // Rows.Add returns the index of the new row, and that index addresses
                        // every cell of this record.
                        rowNumber = dgv.Rows.Add();

                        dgv["DEVICE_ID", rowNumber].Value = v.DeviceID;
                        dgv["DEVICE_NAME", rowNumber].Value = v.DeviceName;
                        dgv["TASK_COUNT", rowNumber].Value = v.TaskCount;

                        // The last argument picks the rendering: true fills the image column and
                        // false fills the detail text from the same Result.
                        Exchange_TaskStatus(dgv["IMAGE_TASK_LATEST_RENEWAL_STATUS", rowNumber], v.Result, true);
                        Exchange_TaskStatus(dgv["LATEST_RENEWAL_STATUS_DETAIL", rowNumber], v.Result, false);

                        dgv["LATEST_RENEWAL_DATE", rowNumber].Value = v.ExecDateTime;
                        dgv["SERIAL_NUMBER", rowNumber].Value = v.SerialNo;
                        dgv["MODEL_NAME", rowNumber].Value = v.ModelName;
                        dgv["EDIT_GROUP_REGION", rowNumber].Value = v.PlaceGroupName;
                        dgv["EDIT_GROUP_USAGE", rowNumber].Value = v.UseGroupName;
                        dgv["DEVICE_COMMENT", rowNumber].Value = v.Comment;

                        // Rows with ManagedFlag off also get the managedFlgOffColor background on
                        // the whole row, in addition to the flag cell.
                        Exchange_OnOff(dgv["SUPERVISION_FLG", rowNumber], v.ManagedFlag);

                        if (!v.ManagedFlag)
                        {
                            dgv.Rows[rowNumber].DefaultCellStyle.BackColor = managedFlgOffColor;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Returns before sorting, so rows added before the exception stay in the grid in
                // query order.
                MessageBoxSc.Error(Res_Message.Error_DbRead, e);
                ret = false;
                return ret;
            }

            // Sorting happens after all rows are filled, so the on-screen order does not depend on
            // the order the query returns.
            dgv.Sort(dgv.Columns["DEVICE_NAME"], ListSortDirection.Ascending);

            return ret;
        }


        /// --------------------------------------------------------
        /// <summary>
        ///     （サブ）データグリットビューにデータを表示する</summary>
        /// <param name="dgv">
        ///     データグリットビュー</param>
        /// <param name="cursorId">
        ///     カーソル位置のID</param>
        /// <return>
        ///     正常：true、異常：false</return>
        /// --------------------------------------------------------
        public override bool SetSubData(DataGridViewSc dgv, int cursorId)
        {
            var ret = true;
            var rowNumber = 0;
            IEnumerable<VIEWCTM5082> viewResult = null;

            dgv.Rows.Clear();

            try
            {
                using (var dbContext = new DatabaseContext())
                {
                    // Only tasks whose DeviceID equals cursorId are listed; if nothing matches,
                    // the grid stays empty and the method still returns true.
                    viewResult = CTMDBService.ViewCTM5082(dbContext, o => o.DeviceID == cursorId);

                    // 値の設定
                    foreach (var v in viewResult)
                    {
                        rowNumber = dgv.Rows.Add();

                        dgv["TASK_ID", rowNumber].Value = v.TaskID;
                        dgv["TASK_NAME", rowNumber].Value = v.TaskName;

                        // Same image/text pairing as the main grid, from this task's own Result.
                        Exchange_TaskStatus(dgv["IMAGE_TASK_RENEWAL_STATUS", rowNumber], v.Result, true);
                        Exchange_TaskStatus(dgv["RENEWAL_STATUS_DETAIL", rowNumber], v.Result, false);

                        dgv["RENEWAL_DATE", rowNumber].Value = v.ExecDateTime;
                        // Timing and Schedule are combined into one SCHEDULE cell.
                        Exchange_TaskSchedule(dgv["SCHEDULE", rowNumber], v.Timing, v.Schedule);

                        dgv["REGIST_DATE", rowNumber].Value = v.EntryDateTime;
                        dgv["REGIST_USER", rowNumber].Value = v.EntryUserName;
                        dgv["TASK_COMMENT", rowNumber].Value = v.Comment;
                    }
                }
            }
            catch (Exception e)
            {
                // On failure the rows added so far stay, unsorted, and false is returned.
                MessageBoxSc.Error(Res_Message.Error_DbRead, e);
                ret = false;
                return ret;
            }

            // Sorted by task name once the grid is full.
            dgv.Sort(dgv.Columns["TASK_NAME"], ListSortDirection.Ascending);

            return ret;
        }

        #endregion


        #region |  Csv Exec

        /// --------------------------------------------------------
        /// <summary>
        ///     Main用：CSV出力（データグリットビュー→）を実施する</summary>
        /// <param name="expPath">
        ///     CSVの保存先のフルパス</param>
        /// <param name="enc">
        ///     保存時のエンコード</param>
        /// <param name="encRet">
        ///     実際に使用したエンコードの戻り値記録</param>
        /// <param name="option1">
        ///     出力のオプション１（分割種類）</param>
        /// <param name="option2">
        ///     出力のオプション２（分割ID）</param>
        /// <param name="option3">
        ///     出力のオプション３（未使用）</param>
        /// <return>
        ///     正常：true、異常：false</return>
        /// --------------------------------------------------------
        public override bool ExecExportFromDgv(string expPath, CtmScDataExport.ExportEncode enc, out int encRet, object option1, object option2, object option3)
        {
            var ret = true;
            DataGridViewSc dgvExp = null;
            var rowNumber = 0;
            IEnumerable<VIEWCTM5085> viewResult = null;
            List<VIEWCTM5085> exportList;
            // Both options are unboxed before the try block, so a null or wrongly typed option
            // throws here and reaches the caller, not the read-error dialog.
            var splitType = (SplitType)option1;
            var splitId = (int)option2;

            // The out parameter gets a value before any path can return.
            encRet = 0;

            // エクスポート用のビューに表示
            dgvExp = CreateExportDataGridView();
            // The first ExecExport call gets the export grid while it still has no rows, with
            // flags (true, false, false); each chunk below uses (false, false, true).
            encRet = CtmScDataExport.ExecExport(dgvExp, expPath, enc, true, false, false);

            // A nonzero encRet counts as failure, and the method returns here before the database
            // is opened.
            if (encRet != 0)
            {
                ret = false;
                return ret;
            }


            // このタスクのエクスポートのリストに表示
            try
            {
                using (var dbContext = new DatabaseContext())
                {
                    // Same split filter as SetMainData, but the rows are ordered by device name
                    // and then task name, so one device's tasks are adjacent and stay in order
                    // across chunks.
                    switch (splitType)
                    {
                        case SplitType.Nothing:
                            viewResult = CTMDBService.ViewCTM5085(dbContext, null).OrderBy(o => o.DeviceName).ThenBy(o => o.TaskName);
                            break;

                        case SplitType.Region:
                            viewResult = CTMDBService.ViewCTM5085(dbContext, o => o.PlaceGroupID == splitId).OrderBy(o => o.DeviceName).ThenBy(o => o.TaskName);
                            break;

                        case SplitType.Usage:
                            viewResult = CTMDBService.ViewCTM5085(dbContext, o => o.UseGroupID == splitId).OrderBy(o => o.DeviceName).ThenBy(o => o.TaskName);
                            break;
                    }

                    // 値の設定
                    int count = viewResult.Count();

                    // Rows are exported in chunks of exportRecordUnit; for example, with a unit of
                    // 1000 and 2500 rows, i takes 0, 1000 and 2000, giving chunks of 1000, 1000
                    // and 500. With 0 rows the body never runs and only the first ExecExport call
                    // is made.
                    for (int i = 0; i < count; i += SubDlg_Export.exportRecordUnit)
                    {
                        exportList = viewResult.Skip(i).Take(SubDlg_Export.exportRecordUnit).ToList();

                        // The export grid is cleared for each chunk, so each ExecExport call sees
                        // only the rows of that chunk.
                        rowNumber = 0;
                        dgvExp.Rows.Clear();

                        foreach (var v in exportList)
                        {
                            rowNumber = dgvExp.Rows.Add();

                            dgvExp["DEVICE_ID", rowNumber].Value = v.DeviceID;
                            dgvExp["DEVICE_NAME", rowNumber].Value = v.DeviceName;
                            dgvExp["TASK_COUNT", rowNumber].Value = v.TaskCount;

                            Exchange_TaskStatus(dgvExp["IMAGE_TASK_LATEST_RENEWAL_STATUS", rowNumber], v.LatestResult, true);
                            Exchange_TaskStatus(dgvExp["LATEST_RENEWAL_STATUS_DETAIL", rowNumber], v.LatestResult, false);

                            dgvExp["LATEST_RENEWAL_DATE", rowNumber].Value = v.LatestExecDateTime;
                            dgvExp["SERIAL_NUMBER", rowNumber].Value = v.SerialNo;
                            dgvExp["MODEL_NAME", rowNumber].Value = v.ModelName;
                            dgvExp["EDIT_GROUP_REGION", rowNumber].Value = v.PlaceGroupName;
                            dgvExp["EDIT_GROUP_USAGE", rowNumber].Value = v.UseGroupName;
                            dgvExp["DEVICE_COMMENT", rowNumber].Value = v.DeviceComment;

                            Exchange_OnOff(dgvExp["SUPERVISION_FLG", rowNumber], v.ManagedFlag);

                            // A TaskID of 0 is written as a null int?, so the cell is left empty
                            // instead of showing 0.
                            dgvExp["TASK_ID", rowNumber].Value = v.TaskID == 0 ? (int?)null : v.TaskID;
                            dgvExp["TASK_NAME", rowNumber].Value = v.TaskName;
                            Exchange_TaskStatus(dgvExp["IMAGE_TASK_RENEWAL_STATUS", rowNumber], v.Result, true);
                            Exchange_TaskStatus(dgvExp["RENEWAL_STATUS_DETAIL", rowNumber], v.Result, false);
                            dgvExp["RENEWAL_DATE", rowNumber].Value = v.ExecDateTime;
                            Exchange_TaskSchedule(dgvExp["SCHEDULE", rowNumber], v.Timing, v.Schedule);
                            dgvExp["REGIST_DATE", rowNumber].Value = v.EntryDateTime;
                            dgvExp["REGIST_USER", rowNumber].Value = v.EntryUserName;
                            dgvExp["TASK_COMMENT", rowNumber].Value = v.TaskComment;
                        }

                        // A failed chunk sets ret to false but the loop goes on to later chunks;
                        // encRet ends up holding the result of the last call.
                        encRet = CtmScDataExport.ExecExport(dgvExp, expPath, enc, false, false, true);

                        if (encRet != 0)
                        {
                            ret = false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Unlike the two Set methods, this catch does not return; control falls through to
                // the single return below with false.
                MessageBoxSc.Error(Res_Message.Error_DbRead, e);
                ret = false;
            }

            return ret;
        }

        #endregion


        #region |  Event Connect

        /// --------------------------------------------------------
        /// <summary>
        ///     メインパネル ボタン押下処理</summary>
        /// <param name="sender">
        ///     押下されたボタン</param>
        /// <param name="e">
        ///     (未使用)</param>
        /// --------------------------------------------------------
        protected override void ToolMainButtonClick(object sender, EventArgs e)
        {
            // Only COLUMNEDIT is handled; clicks from any other name are ignored.
            var scType = ScreenType.Main;

            // The cast relies on CreateToolbar attaching this handler only to ButtonSc instances.
            switch (((ButtonSc)sender).Name)
            {
                // カラム編集
                case "COLUMNEDIT":

                    ShowColumnEditDialog(scType);
                    break;
            }
        }


        /// --------------------------------------------------------
        /// <summary>
        ///     サブパネル ボタン押下処理</summary>
        /// <param name="sender">
        ///     押下されたボタン</param>
        /// <param name="e">
        ///     (未使用)</param>
        /// --------------------------------------------------------
        protected override void ToolSubButtonClick(object sender, EventArgs e)
        {
            // All three dialog buttons share this dialog type; only the _SubDlg_Config1.ScreenType
            // argument picks the detail, add or edit mode.
            var sdType1 = SubDlgTypeConf1.Task_SendTerminalConfig;
            var scType = ScreenType.Sub;

            switch (((ButtonSc)sender).Name)
            {
                // カラム編集
                case "COLUMNEDIT":

                    ShowColumnEditDialog(scType);
                    break;

                // リトライ
                case "RUN":

                    // RUN calls RetryTask with OneDeviceEachTask and DeliveryTerminalSetting; it
                    // uses no dialog.
                    RetryTask(TaskPushType.OneDeviceEachTask, TaskDivision.DeliveryTerminalSetting);
                    break;

                // タスク詳細確認
                case "DETAIL":

                    // Opens the detail mode of the shared dialog type.
                    ShowSubDialogConf1(sdType1, scType, _SubDlg_Config1.ScreenType.Detail);
                    break;

                // タスク新規登録
                case "ADD":

                    // Opens the add mode of the shared dialog type.
                    ShowSubDialogConf1(sdType1, scType, _SubDlg_Config1.ScreenType.Add);
                    break;

                // 編集(単独)
                case "EDIT_ONE":

                    // Opens the edit mode of the shared dialog type.
                    ShowSubDialogConf1(sdType1, scType, _SubDlg_Config1.ScreenType.Edit);
                    break;
            }
        }

        #endregion
    }
}
