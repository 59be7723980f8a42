/*
 * Shows terminal-setting delivery tasks in two linked grids and exports them to CSV. The main grid
 * lists every task from VIEWCTM5083, and the sub grid lists the per-device results from
 * VIEWCTM5084 for the task ID passed in as cursorId. ExecExportFromDgv writes combined
 * task-and-device rows from VIEWCTM5086 in chunks. Every fill method finds cells by column-name
 * strings, so those names must match the keys created in AddDataGridViewColumns. Toolbar buttons
 * are told apart only by the Name string given in CreateToolbar, and the two click handlers switch
 * on those same strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using CtmScFileIO;
using CtmScReport;

using Dordario.CTM.Server.Context;
using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.ServerConsole.Settings;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// メインパネルクラス　「タスク」 - 「端末セッティング送信（タスク）」
    /// </summary>
    class MainPanel_Task_SendTerminalConfig_Task : _MainPanel_Data
    {
        /// <summary>
        /// The four trailing key strings are the ID and name column keys of the main grid
        /// ("TASK_ID", "TASK_NAME") and the sub grid ("DEVICE_ID", "DEVICE_NAME") as created in
        /// AddDataGridViewColumns, so renaming a column means changing both places.
        /// </summary>
        public MainPanel_Task_SendTerminalConfig_Task(ServerConsoleConfig sc, string name, _MainPanel.SplitType sType, int splitId)
        : base(sc, _MainPanel.ScreenCount.Two, name, true, new string[]
            {Res_MainDlg.TASK, Res_MainDlg.TASK_SENDTERMINALCONFIG, Res_MainDlg.TASK_SIDE_TASK},
            sType, splitId,
            Conf_XmlFile.Default.Task_SendTerminalConfig_Task_Main,
            Conf_XmlFile.Default.Task_SendTerminalConfig_Task_Sub,
            "TASK_ID", "TASK_NAME", "DEVICE_ID", "DEVICE_NAME")
        {
            // Sets the inherited subTitleCol field to the SELECT_TASK resource text once the base
            // constructor has run.
            subTitleCol = Res_MainDlg.SELECT_TASK;
        }

        protected override void CreateToolbar(_MainPanel.ScreenType scType)
        {
            // One variable is reused for each button; each button keeps its own Name and handler
            // after the variable is reassigned.
            ButtonSc bt = null;

            switch (scType)
            {
                case _MainPanel.ScreenType.Main:
                    //列設定更新ボタン
                    bt = new ButtonSc ("COLUMNEDIT", ResImage.Sc_Toolbar_ColumnEdit);
                    // Every main-grid button shares ToolMainButtonClick, which tells them apart by
                    // the Name given in the ButtonSc constructor ("DETAIL", "ADD", and so on).
                    bt.Click += ToolMainButtonClick;
                    AddToolControl (_MainPanel.ScreenType.Main, bt, false, Res_ToolTip.COLUMNEDIT);
            
                    //詳細
                    bt = new ButtonSc ("DETAIL", ResImage.Sc_Toolbar_DispDetail);
                    bt.Click += ToolMainButtonClick;
                    AddToolControl (_MainPanel.ScreenType.Main, bt, false, Res_ToolTip.TASK_DETAIL);
                
                    //追加ボタン
                    bt = new ButtonSc ("ADD", ResImage.Sc_Toolbar_Add);
                    bt.Click += ToolMainButtonClick;
                    AddToolControl (_MainPanel.ScreenType.Main, bt, true, Res_ToolTip.TASK_ADD);
            
                    //選択された行のタスク設定を行う
                    bt = new ButtonSc ("EDIT_ONE", ResImage.Sc_Toolbar_EditIndividual);
                    bt.Click += ToolMainButtonClick;
                    AddToolControl (_MainPanel.ScreenType.Main, bt, true, Res_ToolTip.TASK_EDIT);
        
                    //削除ボタン
                    bt =  new ButtonSc  ("DELETE", ResImage.Sc_Toolbar_Delete);
                    bt.Click += ToolMainButtonClick;
                    AddToolControl  (_MainPanel.ScreenType.Main, bt, true, Res_ToolTip.TASK_DELETE);

                break;
                case _MainPanel.ScreenType.Sub:
                    //列設定更新ボタン
                    bt = new ButtonSc("COLUMNEDIT", ResImage.Sc_Toolbar_ColumnEdit);
                    // Sub-grid buttons go to ToolSubButtonClick instead; "COLUMNEDIT" appears in
                    // both toolbars, and the handler it reaches fixes which screen the column
                    // dialog edits.
                    bt.Click += ToolSubButtonClick;
                    AddToolControl(_MainPanel.ScreenType.Sub, bt, false, Res_ToolTip.COLUMNEDIT);

                    //再送ボタン
                    bt = new ButtonSc("RUN", ResImage.Sc_Toolbar_Run);
                    bt.Click += ToolSubButtonClick;
                    AddToolControl(_MainPanel.ScreenType.Sub, bt, true, Res_ToolTip.TASK_RUN);

                    break;
            }
        }

        /// <summary>
        /// 列挙子(_MainPanel.ScreenType)によるデータグリッドビュー列追加および列表示の切り替え
        /// </summary>
        protected override void AddDataGridViewColumns(_MainPanel.ScreenType scType, DataGridViewSc dgv)
        {
            // The first argument of each AddColumn call is the key that SetMainData, SetSubData
            // and ExecExportFromDgv use in dgv["KEY", row], so a key added or renamed here must
            // change there too.
            switch (scType)
            {
                case _MainPanel.ScreenType.Main:
                    // TASK_ID, REGIST_DATE and REGIST_USER use HiddenSet while the other main
                    // columns use None.
                    dgv.AddColumnText("TASK_ID", Res_ColName_Task.TASK_ID, Conf_Column_Task.Default.TASK_ID, DataGridViewSc.ColumnFlg.HiddenSet);
                    dgv.AddColumnText("TASK_NAME", Res_ColName_Task.TASK_NAME, Conf_Column_Task.Default.TASK_NAME, DataGridViewSc.ColumnFlg.None);
                    dgv.AddColumnText("TARGET_COUNT", Res_ColName_Task.TARGET_COUNT, Conf_Column_Task.Default.TARGET_COUNT, DataGridViewSc.ColumnFlg.None);
                    dgv.AddColumnText("SUCCESS_COUNT", Res_ColName_Task.SUCCESS_COUNT, Conf_Column_Task.Default.SUCCESS_COUNT, DataGridViewSc.ColumnFlg.None);
                    dgv.AddColumnText("SCHEDULE", Res_ColName_Task.SCHEDULE, Conf_Column_Task.Default.SCHEDULE, DataGridViewSc.ColumnFlg.None);
                    dgv.AddColumnText("REGIST_DATE", Res_ColName_Task.REGIST_DATE, Conf_Column_Task.Default.REGIST_DATE, DataGridViewSc.ColumnFlg.HiddenSet);
                    dgv.AddColumnText("REGIST_USER", Res_ColName_Task.REGIST_USER, Conf_Column_Task.Default.REGIST_USER, DataGridViewSc.ColumnFlg.HiddenSet);
                    dgv.AddColumnText("TASK_COMMENT", Res_ColName_Task.TASK_COMMENT, Conf_Column_Task.Default.TASK_COMMENT, DataGridViewSc.ColumnFlg.None);

                    break;
                case _MainPanel.ScreenType.Sub:
                    dgv.AddColumnText("DEVICE_ID", Res_ColName_Task.DEVICE_ID, Conf_Column_Task.Default.DEVICE_ID, DataGridViewSc.ColumnFlg.HiddenSet);
                    dgv.AddColumnText("DEVICE_NAME", Res_ColName_Task.DEVICE_NAME, Conf_Column_Task.Default.DEVICE_NAME, DataGridViewSc.ColumnFlg.None);
                    // The image column and RENEWAL_STATUS_DETAIL below are both filled from the
                    // same Result value, one as a picture and one as text.
                    dgv.AddColumnImage("IMAGE_TASK_RENEWAL_STATUS", Res_ColName_Task.RENEWAL_STATUS, Conf_Column_Task.Default.RENEWAL_STATUS, DataGridViewSc.ColumnFlg.None);
                    dgv.AddColumnText("RENEWAL_STATUS_DETAIL", Res_ColName_Task.RENEWAL_STATUS_DETAIL, Conf_Column_Task.Default.RENEWAL_STATUS_DETAIL, DataGridViewSc.ColumnFlg.None);
                    dgv.AddColumnText("RENEWAL_DATE", Res_ColName_Task.RENEWAL_DATE, Conf_Column_Task.Default.RENEWAL_DATE, DataGridViewSc.ColumnFlg.None);
                    dgv.AddColumnText("SERIAL_NUMBER", Res_ColName_Task.SERIAL_NUMBER, Conf_Column_Task.Default.SERIAL_NUMBER, DataGridViewSc.ColumnFlg.HiddenSet);
                    dgv.AddColumnText("MODEL_NAME", Res_ColName_Task.MODEL_NAME, Conf_Column_Task.Default.MODEL_NAME, DataGridViewSc.ColumnFlg.HiddenSet);
                    dgv.AddColumnText("EDIT_GROUP_REGION", Res_ColName_Task.GROUP_REGION, Conf_Column_Task.Default.GROUP_REGION, DataGridViewSc.ColumnFlg.HiddenSet);
                    dgv.AddColumnText("EDIT_GROUP_USAGE", Res_ColName_Task.GROUP_USAGE, Conf_Column_Task.Default.GROUP_USAGE, DataGridViewSc.ColumnFlg.HiddenSet);
                    dgv.AddColumnText("DEVICE_COMMENT", Res_ColName_Task.DEVICE_COMMENT, Conf_Column_Task.Default.DEVICE_COMMENT, DataGridViewSc.ColumnFlg.None);
                    dgv.AddColumnText("SUPERVISION_FLG", Res_ColName_Task.SUPERVISION_FLG, Conf_Column_Task.Default.SUPERVISION_FLG, DataGridViewSc.ColumnFlg.None);

                break;
            }
        }

        /// <summary>
        /// メインパネル・データビューへのデータセット(タスク一覧表示処理)
        /// </summary>
        public override bool SetMainData(DataGridViewSc dgv, _MainPanel.SplitType splitType, int splitId)
        {
            // Stays true unless the database read throws, and it is the only success signal given
            // to the caller.
            bool bRet = true;
            int rowIndex = 0;
            IEnumerable<VIEWCTM5083> isVIEWCTM5083 = null;
        
            // Rows are cleared before the query, so a failed read leaves the grid empty or partly
            // filled, never holding rows from an earlier task list.
            dgv.Rows.Clear();

            try
            {
                //タスク情報取得
                using (DatabaseContext db = new DatabaseContext ())
                {
                    // Passes no predicate here, unlike SetSubData, which narrows its view by
                    // TaskID.
                    isVIEWCTM5083 = CTMDBService.ViewCTM5083 (db, null);

                    //行追加
                    foreach (VIEWCTM5083 o in isVIEWCTM5083)
                    {
                        // Rows.Add() returns the index of the new row, and the following cell
                        // writes address that row by column name.
                        rowIndex = dgv.Rows.Add();

                        dgv["TASK_ID", rowIndex].Value = o.TaskID;
                        dgv["TASK_NAME", rowIndex].Value = o.TaskName;
                        dgv["TARGET_COUNT", rowIndex].Value = o.MobileCount;
                        dgv["SUCCESS_COUNT", rowIndex].Value = o.TrueCount;

                        //スケジュール
                        _MainPanel_Data.Exchange_TaskSchedule(dgv["SCHEDULE", rowIndex], o.Timing, o.Schedule);

                        dgv["REGIST_DATE", rowIndex].Value = o.EntryDateTime;
                    
                        dgv["REGIST_USER", rowIndex].Value = o.EntryUserName;
                        dgv["TASK_COMMENT", rowIndex].Value = o.Comment;
                    }
                }
            }
            catch (Exception ex)
            {
                // On a read error the method shows the message and returns false right away,
                // skipping the sort, so any rows added before the exception stay in load order.
                MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
                bRet = false;
                return (bRet);
            }

            // Sorting comes after all rows are added, so the list is ordered by task name whatever
            // order the view returns.
            dgv.Sort(dgv.Columns["TASK_NAME"], ListSortDirection.Ascending);

            return (bRet);
        }

        /// <summary>
        /// メインパネル - 端末設定候補リストのデータセット
        /// </summary>
        public override bool SetSubData(DataGridViewSc dgv, int cursorId)
        {
            bool bRet = true;
            int rowIndex = 0;
            IEnumerable<VIEWCTM5084> isVIEWCTM5084 = null;

            dgv.Rows.Clear();

            try
            {

                using (DatabaseContext db = new DatabaseContext ())
                {
                    //端末一覧取得
                    isVIEWCTM5084 = CTMDBService.ViewCTM5084(db, o => (o.TaskID == cursorId));

                    foreach (VIEWCTM5084 o in isVIEWCTM5084)
                    {
                        // Each device row is added first and then filled cell by cell through its
                        // returned index.
                        rowIndex = dgv.Rows.Add();

                        dgv["DEVICE_ID", rowIndex].Value = o.DeviceID;
                        dgv["DEVICE_NAME", rowIndex].Value = o.DeviceName;

                        //連携状態の画像
                        _MainPanel_Data.Exchange_TaskStatus(dgv["IMAGE_TASK_RENEWAL_STATUS", rowIndex], o.Result, true);
                        //連携状態の文字列
                        _MainPanel_Data.Exchange_TaskStatus(dgv["RENEWAL_STATUS_DETAIL", rowIndex], o.Result, false);

                        dgv["RENEWAL_DATE", rowIndex].Value = o.ExecDateTime;
                        dgv["SERIAL_NUMBER", rowIndex].Value = o.SerialNo;
                        dgv["MODEL_NAME", rowIndex].Value = o.ModelName;
                        dgv["EDIT_GROUP_REGION", rowIndex].Value = o.PlaceGroupName;
                        dgv["EDIT_GROUP_USAGE", rowIndex].Value = o.UseGroupName;
                        dgv["DEVICE_COMMENT", rowIndex].Value = o.Comment;
                        // The SUPERVISION_FLG cell is given on/off text from ManagedFlag, and the
                        // same flag then decides the row color below.
                        _MainPanel_Data.Exchange_OnOff(dgv["SUPERVISION_FLG", rowIndex], o.ManagedFlag);
                    
                        // The color is set on the row's DefaultCellStyle, so it stays with the row
                        // when the sort below reorders rows.
                        if (o.ManagedFlag == false)
                        {
                            //管理対象フラグがOFFの端末なら背景色を変える
                            dgv.Rows[rowIndex].DefaultCellStyle.BackColor= managedFlgOffColor;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
                bRet = false;
                return (bRet);
            }

            // Only a successful load reaches this sort by device name.
            dgv.Sort(dgv.Columns["DEVICE_NAME"], ListSortDirection.Ascending);

            return (bRet);
        }

        /// <summary>
        /// メインパネル - CSVエクスポート
        /// </summary>
        public override bool ExecExportFromDgv(string expPath, CtmScDataExport.ExportEncode enc, out int encRet, object option1, object option2, object option3)
        {
            bool bRet = true;
            DataGridViewSc dgv;
            int rowIndex = 0;
            int recCount = 0;
            IEnumerable<VIEWCTM5086> isVIEWCTM5086 = null;
            List<VIEWCTM5086> outVIEWCTM5086 = null;
        
            // option1 and option2 are unboxed straight to SplitType and int, so the caller must
            // pass exactly those types or the cast throws before any export work.
            _MainPanel.SplitType splitType = (_MainPanel.SplitType)option1;
            int splitId = (int)option2;
        
            encRet = 0;
        
            //テーブル構築
            dgv = CreateExportDataGridView();

            //初回のみヘッダー作成
            encRet = CtmScDataExport.ExecExport(dgv, expPath, enc, true, false, false);
            // A nonzero code from the header write stops the export before the database is opened,
            // and the caller gets that code through encRet.
            if (encRet != 0)
            {
                bRet = false;
                return (bRet);
            }

            //データセット
            try
            {
                //タスク情報取得
                using (DatabaseContext db = new DatabaseContext ())
                {
                    // Nothing exports all rows, Region keeps rows whose PlaceGroupID equals
                    // splitId, and Usage keeps rows whose UseGroupID equals splitId; each case
                    // sorts by TaskName then DeviceName.
                    switch (splitType)
                    {
                        case _MainPanel.SplitType.Nothing:
                            isVIEWCTM5086 = CTMDBService.ViewCTM5086 (db, null).OrderBy(x => x.TaskName).ThenBy(x => x.DeviceName);
                            break;
                        case _MainPanel.SplitType.Region:
                            isVIEWCTM5086 = CTMDBService.ViewCTM5086 (db, x => (x.PlaceGroupID == splitId)).OrderBy(x => x.TaskName).ThenBy(x => x.DeviceName);
                            break;
                        case _MainPanel.SplitType.Usage:
                            isVIEWCTM5086 = CTMDBService.ViewCTM5086 (db, x => (x.UseGroupID == splitId)).OrderBy(x => x.TaskName).ThenBy(x => x.DeviceName);
                            break;
                    }

                    // The ordered query is counted once here and then walked again for each chunk
                    // with Skip/Take, so the TaskName/DeviceName order is what keeps the chunks
                    // from overlapping or skipping rows.
                    recCount = isVIEWCTM5086.Count();

                    //行追加
                    for (int i = 0; i < recCount; i = i + SubDlg_Export.exportRecordUnit)
                    {
                        // For example, with 2,500 rows and an exportRecordUnit of 1,000, i takes
                        // the values 0, 1000 and 2000 and the chunks hold 1,000, 1,000 and 500
                        // rows.
                        outVIEWCTM5086 = isVIEWCTM5086.Skip(i).Take(SubDlg_Export.exportRecordUnit).ToList();
                        rowIndex = 0;
                        // Clearing the grid for each chunk means every ExecExport call below
                        // writes only that chunk's rows after the header written earlier.
                        dgv.Rows.Clear();

                        foreach (VIEWCTM5086 o in outVIEWCTM5086)
                        {
                            rowIndex = dgv.Rows.Add();

                            dgv["TASK_ID", rowIndex].Value = o.TaskID;
                            dgv["TASK_NAME", rowIndex].Value = o.TaskName;
                            dgv["TARGET_COUNT", rowIndex].Value = o.MobileCount;
                            dgv["SUCCESS_COUNT", rowIndex].Value = o.TrueCount;
                        
                            //スケジュール
                            _MainPanel_Data.Exchange_TaskSchedule(dgv["SCHEDULE", rowIndex], o.Timing, o.Schedule);

                            dgv["REGIST_DATE", rowIndex].Value = o.EntryDateTime;
                    
                            dgv["REGIST_USER", rowIndex].Value = o.EntryUserName;
                            // The export view has separate TaskComment and DeviceComment fields,
                            // going to TASK_COMMENT and DEVICE_COMMENT, while the screen views
                            // each have a single Comment.
                            dgv["TASK_COMMENT", rowIndex].Value = o.TaskComment;

                            //ID
                            dgv["DEVICE_ID", rowIndex].Value = o.DeviceID != 0 ? (int?)o.DeviceID : null;

                            //機器名
                            dgv["DEVICE_NAME", rowIndex].Value = o.DeviceName;

                            //連携状態の画像
                            _MainPanel_Data.Exchange_TaskStatus(dgv["IMAGE_TASK_RENEWAL_STATUS", rowIndex], o.Result, true);
                            //連携状態の文字列   
                            _MainPanel_Data.Exchange_TaskStatus(dgv["RENEWAL_STATUS_DETAIL", rowIndex], o.Result, false);

                            //連携
                            dgv["RENEWAL_DATE", rowIndex].Value = o.ExecDateTime;

                            //製造番号
                            dgv["SERIAL_NUMBER", rowIndex].Value = o.SerialNo;

                            //型番
                            dgv["MODEL_NAME", rowIndex].Value = o.ModelName;

                            //リージョン
                            dgv["EDIT_GROUP_REGION", rowIndex].Value = o.PlaceGroupName;

                            //用途
                            dgv["EDIT_GROUP_USAGE", rowIndex].Value = o.UseGroupName;

                            //コメント
                            dgv["DEVICE_COMMENT", rowIndex].Value = o.DeviceComment;

                            //管理対象フラグ
                            _MainPanel_Data.Exchange_OnOff(dgv["SUPERVISION_FLG", rowIndex], o.ManagedFlag);
                        }

                        // A nonzero code sets the result to false, but the loop still writes the
                        // chunks that follow, and encRet keeps the code from the last chunk
                        // written.
                        encRet = CtmScDataExport.ExecExport(dgv, expPath, enc, false, false, true);
                        if (encRet != 0)
                        {
                            bRet = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A database error ends the loop, but chunks already written before it stay in the
                // file; the method then returns false.
                MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
                bRet = false;
            }

            return (bRet);
        }

        //
        // ツールボタンイベント
        //

        /// <summary>
        /// メイン一覧のツールボタンクリック
        /// </summary>
        /// <param name="sender">対象となるオブジェクト</param>
        /// <param name="e">対象イベントのオブジェクト</param>
        protected override void ToolMainButtonClick(object sender, EventArgs e)
        {
            // Every sub-dialog opened from the main toolbar uses this same Task_SendTerminalConfig
            // profile; only the screen mode passed differs.
            _MainPanel_Data.SubDlgTypeConf1 profile = _MainPanel_Data.SubDlgTypeConf1.Task_SendTerminalConfig;
            //メイン画面
            _MainPanel.ScreenType scType = _MainPanel.ScreenType.Main;

            // Matches the Name strings set in CreateToolbar; a name with no case here does
            // nothing, and a sender that is not a ButtonSc makes the cast throw.
            switch(((ButtonSc)sender).Name)
            {
                //列設定更新ボタン
                case "COLUMNEDIT":
                    ShowColumnEditDialog(scType);
                    break;
                case "DETAIL":
                    //サブ画面表示
                    ShowSubDialogConf1(profile, scType, _SubDlg_Config1.ScreenType.View);
                    break;
                case "ADD":
                    //サブ画面表示
                    ShowSubDialogConf1(profile, scType, _SubDlg_Config1.ScreenType.Add);
                    break;
                case "EDIT_ONE":
                    //サブ画面表示
                    ShowSubDialogConf1(profile, scType, _SubDlg_Config1.ScreenType.Update);
                    break;
                case "DELETE":
                    // Deleting is the one main-toolbar action that does not open a config
                    // sub-dialog.
                    DeleteTask ();
                    break;
            }
        }

        /// <summary>
        /// 候補一覧のツールボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void ToolSubButtonClick(object sender, EventArgs e)
        {
            //サブ画面
            _MainPanel.ScreenType scType = _MainPanel.ScreenType.Sub;

            // Only "COLUMNEDIT" and "RUN" are handled; any other sender name does nothing.
            switch (((ButtonSc)sender).Name)
            {
                //列設定ボタン
                case "COLUMNEDIT":
                    //オプション表示
                    ShowColumnEditDialog(scType);
                    break;
                case "RUN":
                    // Resend calls RetryTask with the OneTaskEachDevice push type and the
                    // DeliveryTerminalSetting division for this panel.
                    RetryTask(TaskPushType.OneTaskEachDevice, TaskDivision.DeliveryTerminalSetting);
                    break;
            }
        }
    }
}
