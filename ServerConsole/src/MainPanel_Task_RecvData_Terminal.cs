/*
 * Shows devices in the main grid and the tasks registered to one device in the sub grid, and
 * exports both together to a file. The main grid is filled from ViewCTM5021, filtered by the split
 * type and ID. The sub grid is filled from ViewCTM5022, filtered by the device ID passed in as
 * cursorId. Each grid is cleared, refilled and then sorted by name. Export pages through
 * ViewCTM5025 rows in chunks of SubDlg_Export.exportRecordUnit. Toolbar buttons are told apart
 * only by their Name strings, so the names, the column keys and the code that fills the grids must
 * all agree.
 */
namespace Dordario.CTM.ServerConsole
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows.Forms;
	using CtmScFileIO;
	using Dordario.CTM.Server.Context;
	using Dordario.CTM.ServerConsole.Properties;
	using Dordario.CTM.ServerConsole.Settings;

	// タスクの実行結果一覧を表示するパネルクラス
	class MainPanel_Task_RecvData_Terminal : _MainPanel_Data
	{
		/// <summary>
		/// The four string keys name the main grid's ID and name columns and the sub grid's ID and
		/// name columns; they must match the column names created in AddDataGridViewColumns.
		/// </summary>
		public MainPanel_Task_RecvData_Terminal(ServerConsoleConfig sc, string name, _MainPanel.SplitType sType, int splitId) 
			: base(
					sc, _MainPanel.ScreenCount.Two, name, true, 
					new string[] {Res_MainDlg.TASK, Res_MainDlg.TASK_RECVSENDDATA, Res_MainDlg.TASK_RECVDATA, Res_MainDlg.TASK_SIDE_TERMINAL, null}, 
					sType, splitId,
					Conf_XmlFile.Default.Task_RecvData_Terminal_Main, Conf_XmlFile.Default.Task_RecvData_Terminal_Sub,
					"DEVICE_ID", "DEVICE_NAME", "TASK_ID", "TASK_NAME")
		{
			// サブ画面のダイアログの説明用文字列をセットする
			subTitleCol = Res_MainDlg.SELECT_DEVICE;
		}

		// ツールバーを生成する
		protected override void CreateToolbar(_MainPanel.ScreenType scType)
		{
			// One variable is reused for every button: each new ButtonSc gets its handler and is
			// added to the toolbar before the variable is reassigned.
			ButtonSc buttonSc = null;

			switch (scType)
			{
				// The main screen has only the column-edit button.
				case _MainPanel.ScreenType.Main: /////// メイン画面 /////////////////////////////////////////
					// [列編集]ボタン
					buttonSc = new ButtonSc("COLUMNEDIT", ResImage.Sc_Toolbar_ColumnEdit);
					// The name "COLUMNEDIT" given above is the value ToolMainButtonClick switches
					// on.
					buttonSc.Click += this.ToolMainButtonClick;
					AddToolControl(_MainPanel.ScreenType.Main, buttonSc, false, Res_ToolTip.COLUMNEDIT);
					break;
				// All six sub buttons share ToolSubButtonClick, which tells them apart by the Name
				// passed to each ButtonSc here.
				case _MainPanel.ScreenType.Sub: /////// サブ画面 /////////////////////////////////////////
					// [列編集]ボタン
					buttonSc = new ButtonSc("COLUMNEDIT", ResImage.Sc_Toolbar_ColumnEdit);
					buttonSc.Click += this.ToolSubButtonClick;
					AddToolControl(_MainPanel.ScreenType.Sub, buttonSc, false, Res_ToolTip.COLUMNEDIT);

					// [実行]ボタン
					buttonSc = new ButtonSc("RUN", ResImage.Sc_Toolbar_Run);
					buttonSc.Click += this.ToolSubButtonClick;
					// The fourth AddToolControl argument is true for RUN, ADD, EDIT_ONE and DELETE
					// and false for COLUMNEDIT and DETAIL.
					AddToolControl(_MainPanel.ScreenType.Sub, buttonSc, true, Res_ToolTip.TASK_RUN);

					// [詳細]ボタン
					buttonSc = new ButtonSc("DETAIL", ResImage.Sc_Toolbar_DispDetail);
					buttonSc.Click += this.ToolSubButtonClick;
					AddToolControl(_MainPanel.ScreenType.Sub, buttonSc, false, Res_ToolTip.TASK_DETAIL);

					// [追加]ボタン
					buttonSc = new ButtonSc("ADD", ResImage.Sc_Toolbar_Add);
					buttonSc.Click += this.ToolSubButtonClick;
					AddToolControl(_MainPanel.ScreenType.Sub, buttonSc, true, Res_ToolTip.TASK_ADD);

					// [編集]ボタン
					buttonSc = new ButtonSc("EDIT_ONE", ResImage.Sc_Toolbar_EditIndividual);
					buttonSc.Click += this.ToolSubButtonClick;
					AddToolControl(_MainPanel.ScreenType.Sub, buttonSc, true, Res_ToolTip.TASK_EDIT);

					// [削除]ボタン 
					buttonSc = new ButtonSc("DELETE", ResImage.Sc_Toolbar_Delete);
					buttonSc.Click += this.ToolSubButtonClick;
					// The DELETE button's click runs ExclusionDeviceFromTask; its tooltip is
					// TASK_EXCEPT.
					AddToolControl(_MainPanel.ScreenType.Sub, buttonSc, true, Res_ToolTip.TASK_EXCEPT);
					break;
			}
		}

		// データグリッドビューにデータ列を追加する
		protected override void AddDataGridViewColumns(_MainPanel.ScreenType scType, DataGridViewSc dgv)
		{
			// Cells are later written by string key, as in dgv["TASK_ID", row], so every key
			// written in SetMainData or SetSubData must be created here for the same screen. A
			// missing key makes the DataGridView indexer throw.
			switch (scType)
			{
				// Device-level columns: one row per device, with the latest result across its
				// tasks.
				case _MainPanel.ScreenType.Main : /////// メイン画面 /////////////////////////////////////////
					// 列：機器ID
					dgv.AddColumnText(
						"DEVICE_ID",
						Res_ColName_Task.DEVICE_ID, 
						Conf_Column_Task.Default.DEVICE_ID,
						DataGridViewSc.ColumnFlg.Sort_NumNormal);

					// 列：機器名
					dgv.AddColumnText(
						"DEVICE_NAME", 
						Res_ColName_Task.DEVICE_NAME, 
						Conf_Column_Task.Default.DEVICE_NAME); 

					// 列：タスク数(登録数)
					dgv.AddColumnText(
						"TASK_COUNT", 
						Res_ColName_Task.TASK_COUNT, 
						Conf_Column_Task.Default.TASK_COUNT); 

					// 列：直近更新状態
					dgv.AddColumnImage(
						"IMAGE_TASK_LATEST_RENEWAL_STATUS",
						Res_ColName_Task.LATEST_RENEWAL_STATUS,
						Conf_Column_Task.Default.LATEST_EXEC_STATUS);

					// 列：直近更新状態(詳細)
					dgv.AddColumnText(
						"LATEST_RENEWAL_STATUS_DETAIL", 
						Res_ColName_Task.LATEST_RENEWAL_STATUS_DETAIL, 
						Conf_Column_Task.Default.LATEST_EXEC_STATUS_DETAIL); 

					// 列：直近更新日時
					dgv.AddColumnText(
						"LATEST_RENEWAL_DATE",
						Res_ColName_Task.LATEST_RENEWAL_DATE,
						Conf_Column_Task.Default.LATEST_EXEC_DATE);

					// 列：シリアルNO
					dgv.AddColumnText(
						"SERIAL_NUMBER", 
						Res_ColName_Task.SERIAL_NUMBER, 
						Conf_Column_Task.Default.SERIAL_NUMBER,
						DataGridViewSc.ColumnFlg.Sort_NumNormal);

					// 列：機種名
					dgv.AddColumnText(
						"MODEL_NAME",
						Res_ColName_Task.MODEL_NAME,
						Conf_Column_Task.Default.MODEL_NAME,
						DataGridViewSc.ColumnFlg.Sort_NumNormal);

					// 列：グループ分類[設置場所]
					dgv.AddColumnText(
						"EDIT_GROUP_REGION",
						Res_ColName_Task.GROUP_REGION,
						Conf_Column_Task.Default.GROUP_REGION,
						DataGridViewSc.ColumnFlg.Sort_NumNormal);

					// 列：グループ分類[用途]
					dgv.AddColumnText(
						"EDIT_GROUP_USAGE",
						Res_ColName_Task.GROUP_USAGE,
						Conf_Column_Task.Default.GROUP_USAGE,
						DataGridViewSc.ColumnFlg.Sort_NumNormal);

					// 列：機器備考
					dgv.AddColumnText(
						"DEVICE_COMMENT",
						Res_ColName_Task.DEVICE_COMMENT,
						Conf_Column_Task.Default.DEVICE_COMMENT);

					// 列：管理フラグ
					dgv.AddColumnText(
						"SUPERVISION_FLG",
						Res_ColName_Task.SUPERVISION_FLG, 
						Conf_Column_Task.Default.SUPERVISION_FLG); 
					break;
				// Task-level columns: one row per task of the selected device.
				case _MainPanel.ScreenType.Sub: /////// サブ画面 /////////////////////////////////////////
					// 列：タスクID
					dgv.AddColumnText(
						"TASK_ID", 
						Res_ColName_Task.TASK_ID, 
						Conf_Column_Task.Default.TASK_ID,
						DataGridViewSc.ColumnFlg.Sort_NumNormal);

					// 列：タスク名
					dgv.AddColumnText(
						"TASK_NAME",
						Res_ColName_Task.TASK_NAME,
						Conf_Column_Task.Default.TASK_NAME);

					// 列：タスク更新結果
					dgv.AddColumnImage(
						"IMAGE_TASK_RENEWAL_STATUS",
						Res_ColName_Task.RENEWAL_STATUS,
						Conf_Column_Task.Default.RENEWAL_STATUS);

					// 列：タスク更新結果(詳細)
					dgv.AddColumnText(
						"RENEWAL_STATUS_DETAIL", 
						Res_ColName_Task.RENEWAL_STATUS_DETAIL, 
						Conf_Column_Task.Default.RENEWAL_STATUS_DETAIL); 

					// 列：タスク更新日時
					dgv.AddColumnText(
						"RENEWAL_DATE",
						Res_ColName_Task.RENEWAL_DATE,
						Conf_Column_Task.Default.RENEWAL_DATE);

					// 列：スケジュール
					dgv.AddColumnText(
						"SCHEDULE", 
						Res_ColName_Task.SCHEDULE, 
						Conf_Column_Task.Default.SCHEDULE); 

					// 列：保存場所
					dgv.AddColumnText(
						"SAVE_PATH", 
						Res_ColName_Task.SAVE_PATH, 
						Conf_Column_Task.Default.SAVE_PATH); 

					// 列：保存形式
					dgv.AddColumnText(
						"SAVE_PATTERN", 
						Res_ColName_Task.SAVE_PATTERN, 
						Conf_Column_Task.Default.SAVE_PATTERN); 

					// 列：履歴
					dgv.AddColumnText(
						"HISTORY_COUNT", 
						Res_ColName_Task.HISTORY_COUNT, 
						Conf_Column_Task.Default.HISTORY_COUNT); 

					// 列：登録日
					dgv.AddColumnText(
						"REGIST_DATE",
						Res_ColName_Task.REGIST_DATE,
						Conf_Column_Task.Default.REGIST_DATE,
						DataGridViewSc.ColumnFlg.Sort_NumNormal);

					// 列：登録者
					dgv.AddColumnText(
						"REGIST_USER", 
						Res_ColName_Task.REGIST_USER, 
						Conf_Column_Task.Default.REGIST_USER,
						DataGridViewSc.ColumnFlg.Sort_NumNormal);

					// 列：タスク備考
					dgv.AddColumnText(
						"TASK_COMMENT", 
						Res_ColName_Task.TASK_COMMENT, 
						Conf_Column_Task.Default.TASK_COMMENT); 
					break;
			}
		}

		// メイン画面のデータを指定したデータグリッドビューへセット
		public override bool SetMainData(DataGridViewSc dgv, _MainPanel.SplitType splitType, int splitId)
		{
			// Stays true unless the database read throws.
			bool blRet = true;
			int row = 0;
			IEnumerable<VIEWCTM5021> resultsDB = null;	// DBからの取得結果を格納する変数

			// The grid is cleared before the query, so a failed read leaves an empty grid instead
			// of stale rows.
			dgv.Rows.Clear();

			// DBに接続
			try {
				using (DatabaseContext dc = new DatabaseContext()) {
					// Only these three split types assign resultsDB. Region filters on
					// PlaceGroupID and Usage on UseGroupID, both compared with splitId.
					switch (splitType)
					{
						case _MainPanel.SplitType.Nothing:
							// Passes null in place of a filter predicate.
							resultsDB = CTMDBService.ViewCTM5021(dc, null);
							break;
						case _MainPanel.SplitType.Region:
							resultsDB = CTMDBService.ViewCTM5021(dc,o=>o.PlaceGroupID == splitId);
							break;
						case _MainPanel.SplitType.Usage:
							resultsDB = CTMDBService.ViewCTM5021(dc,o=>o.UseGroupID == splitId);
							break;
					}

					// 該当データをデータグリッドビューにセットする
					foreach (var result in resultsDB)
					{
						// Rows.Add() returns the new row's index, which every cell write below
						// uses.
						row = dgv.Rows.Add();
						dgv["DEVICE_ID", row].Value = result.DeviceID;
						dgv["DEVICE_NAME", row].Value = result.DeviceName;

						dgv["TASK_COUNT", row].Value = result.TaskCount;
						// The same result value is converted twice: true fills the image column,
						// and false fills the detail text column.
						MainPanel_Task_RecvData_Terminal.Exchange_TaskStatus(dgv["IMAGE_TASK_LATEST_RENEWAL_STATUS", row], result.Result, true);
						MainPanel_Task_RecvData_Terminal.Exchange_TaskStatus(dgv["LATEST_RENEWAL_STATUS_DETAIL", row], result.Result, false);
						dgv["LATEST_RENEWAL_DATE", row].Value = result.ExecDateTime;

						dgv["SERIAL_NUMBER", row].Value = result.SerialNo;
						dgv["MODEL_NAME", row].Value = result.ModelName;
						dgv["EDIT_GROUP_REGION", row].Value = result.PlaceGroupName;
						dgv["EDIT_GROUP_USAGE", row].Value = result.UseGroupName;
						dgv["DEVICE_COMMENT", row].Value = result.Comment;
						Exchange_OnOff(dgv["SUPERVISION_FLG", row], result.ManagedFlag);

						// Rows for devices whose ManagedFlag is false get managedFlgOffColor as
						// their background.
						if (result.ManagedFlag == false) {
							dgv.Rows[row].DefaultCellStyle.BackColor = managedFlgOffColor;
						}
					}
				}
			}
			catch(Exception ex)
			{	// DB接続失敗
				// On any exception the error is shown, false is returned and the sort is skipped.
				MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
				blRet = false;
				goto EXIT;
			}

			// Sorting runs only after a successful fill, by device name ascending.
			dgv.Sort(dgv.Columns["DEVICE_NAME"], System.ComponentModel.ListSortDirection.Ascending);

			EXIT:

			return blRet;
		}

		// サブ画面のデータを指定したデータグリッドビューへセット
		public override bool SetSubData(DataGridViewSc dgv, int cursorId)
		{
			bool blRet = true;
			int row = 0;
			IEnumerable<VIEWCTM5022> resultsDB = null;	// DBからの取得結果を格納する変数

			dgv.Rows.Clear();

			// DBに接続
			try {
				using (DatabaseContext dc = new DatabaseContext()) {
					// IDが一致するデータを全て抽出
					resultsDB = CTMDBService.ViewCTM5022(dc, o => o.DeviceID == cursorId);

					// 該当データをデータグリッドビューにセットする
					foreach (var result in resultsDB) {
						row = dgv.Rows.Add();
						dgv["TASK_ID", row].Value = result.TaskID;
						dgv["TASK_NAME", row].Value = result.TaskName;

						MainPanel_Task_RecvData_Terminal.Exchange_TaskStatus(dgv["IMAGE_TASK_RENEWAL_STATUS", row], result.Result, true);
						MainPanel_Task_RecvData_Terminal.Exchange_TaskStatus(dgv["RENEWAL_STATUS_DETAIL", row], result.Result, false);
						dgv["RENEWAL_DATE", row].Value = result.ExecDateTime;

						// The schedule cell is built from both the Timing and the Schedule values.
						Exchange_TaskSchedule(dgv["SCHEDULE", row], result.Timing, result.Schedule);
						dgv["SAVE_PATH", row].Value = result.Destination;
						Exchange_SavePattern(dgv["SAVE_PATTERN", row], result.Detail2);
						Exchange_History(dgv["HISTORY_COUNT", row], result.History);
						dgv["REGIST_DATE", row].Value = result.EntryDateTime;
						dgv["REGIST_USER", row].Value = result.EntryUserName;
						dgv["TASK_COMMENT", row].Value = result.Comment;
					}
				}
			}
			catch(Exception ex) {	// DB接続失敗
				// As in SetMainData, a failure returns false and leaves the grid cleared and
				// unsorted.
				MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
				blRet = false;
				goto EXIT;
			}

			// Tasks are sorted by name ascending after a successful fill.
			dgv.Sort(dgv.Columns["TASK_NAME"], System.ComponentModel.ListSortDirection.Ascending);

			EXIT:

			return blRet;
		}



		// 機器とタスクの全データを指定したファイルへ出力
		public override bool ExecExportFromDgv(string expPath, CtmScDataExport.ExportEncode enc, out int encRet, object option1, object option2, object option3)
		{
			bool blRet = true;						// ファイル出力が成功したかどうか保持する変数
			DataGridViewSc dgv = null;				// 入出力用データグリッドビュー用の変数
			int row;								// 行数を一時保持する変数
			int i;									// カウンタ保持用
			int max;								// ストアードの呼び出し回数を保持する変数
			IEnumerable<VIEWCTM5025> csvData = null;// DBからの取得結果を格納する変数
			List<VIEWCTM5025> csvDataRow;			// 上記の一部を格納するためのリスト

			// option1 and option2 are cast outside the try, so the caller must pass a SplitType
			// and a boxed int. Any other type throws InvalidCastException out of this method.
			_MainPanel.SplitType splitType = (_MainPanel.SplitType)option1;
			int splitId = (int)option2;

			// encRet must be assigned before any return because it is an out parameter.
			encRet = 0;

			// 入出力用データグリッドビューの作成
			dgv = CreateExportDataGridView();

			// ファイル出力
			encRet = CtmScDataExport.ExecExport(dgv, expPath, enc, true, false, false);
			// A nonzero code here stops the export before the database is opened, and the code is
			// returned through encRet.
			if (encRet != 0) {
				blRet = false;
				goto EXIT;
			}

			// DBに接続
			try {
				using (DatabaseContext dc = new DatabaseContext()) {
					switch (splitType)
					{
						case _MainPanel.SplitType.Nothing:
							// Ordering by device name and then task name keeps the sequence fixed
							// across the repeated Skip/Take calls. Each chunk therefore continues
							// where the previous one stopped.
							csvData = CTMDBService.ViewCTM5025(dc, null)
										.OrderBy(o=>o.DeviceName)
										.ThenBy(o=>o.TaskName);
							break;
						case _MainPanel.SplitType.Region:
							csvData = CTMDBService.ViewCTM5025(dc,o=>o.PlaceGroupID==splitId)
										.OrderBy(o=>o.DeviceName)
										.ThenBy(o=>o.TaskName);
							break;
						case _MainPanel.SplitType.Usage:
							csvData = CTMDBService.ViewCTM5025(dc,o=>o.UseGroupID==splitId)
										.OrderBy(o=>o.DeviceName)
										.ThenBy(o=>o.TaskName);
							break;
					}

					// IEnumerableの行数を取得
					max = csvData.Count();

					// SubDlg_Export.exportRecordUnit 件数ずつ取得・ファイル出力
					for (int skipCnt = 0; skipCnt < max; skipCnt += SubDlg_Export.exportRecordUnit) {
						// 指定行分取得
						csvDataRow = csvData.Skip(skipCnt).Take(SubDlg_Export.exportRecordUnit).ToList();
						// 初期化
						i = 0;
						// Clearing before each chunk means each ExecExport call receives only that
						// chunk's rows.
						dgv.Rows.Clear();

						// データの設定
						foreach(VIEWCTM5025 view in csvDataRow) {
							row = dgv.Rows.Add();
							// Each export row holds both device-level and task-level values, so
							// the export grid must have both the main and the sub column keys.
							dgv["DEVICE_ID", row].Value = view.DeviceID;
							dgv["DEVICE_NAME", row].Value = view.DeviceName;
							dgv["TASK_COUNT", row].Value = view.TaskCount;
							Exchange_TaskStatus(dgv["IMAGE_TASK_LATEST_RENEWAL_STATUS", row], view.LatestResult, true);
							Exchange_TaskStatus(dgv["LATEST_RENEWAL_STATUS_DETAIL", row], view.LatestResult, false);
							dgv["LATEST_RENEWAL_DATE", row].Value = view.LatestExecDateTime;
							dgv["SERIAL_NUMBER", row].Value = view.SerialNo;
							dgv["MODEL_NAME", row].Value = view.ModelName;
							dgv["EDIT_GROUP_REGION", row].Value = view.PlaceGroupName;
							dgv["EDIT_GROUP_USAGE", row].Value = view.UseGroupName;
							dgv["DEVICE_COMMENT", row].Value = view.DeviceComment;
							Exchange_OnOff(dgv["SUPERVISION_FLG", row], view.ManagedFlag);

							// A TaskID of 0 is written as null, so the cell is empty instead of
							// showing 0.
							dgv["TASK_ID", row].Value = view.TaskID!=0?(int?)view.TaskID:null;
							dgv["TASK_NAME", row].Value = view.TaskName;
							Exchange_TaskStatus(dgv["IMAGE_TASK_RENEWAL_STATUS", row], view.Result, true);
							Exchange_TaskStatus(dgv["RENEWAL_STATUS_DETAIL", row], view.Result, false);
							dgv["RENEWAL_DATE", row].Value = view.ExecDateTime;
							Exchange_TaskSchedule(dgv["SCHEDULE", row], view.Timing, view.Schedule);
							dgv["SAVE_PATH", row].Value = view.Destination;
							Exchange_SavePattern(dgv["SAVE_PATTERN", row], view.Detail2);
							Exchange_History(dgv["HISTORY_COUNT", row], view.History);
							dgv["REGIST_DATE", row].Value = view.EntryDateTime;
							dgv["REGIST_USER", row].Value = view.EntryUserName;
							dgv["TASK_COMMENT", row].Value = view.TaskComment;
						}

						// ファイル出力
						encRet = CtmScDataExport.ExecExport(dgv, expPath, enc, false, false, true);
						if (encRet != 0) {
							blRet = false;
						}
					}
				}
			}
			catch (Exception ex) {	// DB接続失敗
				// A database failure is reported here. Chunks already written by ExecExport are
				// not undone.
				MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
				blRet = false;
				goto EXIT;
			}

			EXIT:

			return blRet;
		}

		/////////////////////////////////////////////////////////////////
		// 各ボタンクリック時の動作

		// メイン画面ツールバーボタン
		protected override void ToolMainButtonClick(object sender, EventArgs e)
		{
			// Column edits from this handler apply to the main screen's grid.
			_MainPanel.ScreenType screenType = _MainPanel.ScreenType.Main;

			string name = ((ButtonSc)sender).Name;
			switch(name)
			{
				// This case label must match the Name set in CreateToolbar, or the click does
				// nothing.
				case "COLUMNEDIT":	//「列編集」ボタン
					ShowColumnEditDialog(screenType);
					break;
			}
		}

		// サブ画面ツールバーボタン
		protected override void ToolSubButtonClick(object sender, EventArgs e)
		{
			// Every sub dialog opened below uses the same dialog type; only the _SubDlg_Config1
			// screen type differs.
			_MainPanel_Data.SubDlgTypeConf1 type = _MainPanel_Data.SubDlgTypeConf1.Task_RecvData;
			_MainPanel.ScreenType screenType = _MainPanel.ScreenType.Sub;

			string name = ((ButtonSc)sender).Name;
			switch(name)
			{
				case "COLUMNEDIT": //「列編集」ボタン
					ShowColumnEditDialog(screenType);
					break;

				case "RUN": //「実行」ボタン
					// RUN calls RetryTask with the OneDeviceEachTask push type and the CollectData
					// task division.
					RetryTask(_MainPanel_Data.TaskPushType.OneDeviceEachTask, TaskDivision.CollectData);
					break;

				case "DETAIL": //「詳細」ボタン
					// Detail, Add and Edit open the same dialog type and differ only in the
					// _SubDlg_Config1 screen type passed.
					ShowSubDialogConf1(type, screenType, _SubDlg_Config1.ScreenType.Detail);
					break;

				case "ADD": //「追加」ボタン
					ShowSubDialogConf1(type, screenType, _SubDlg_Config1.ScreenType.Add);
					break;

				case "EDIT_ONE": //「編集」ボタン
					ShowSubDialogConf1(type, screenType, _SubDlg_Config1.ScreenType.Edit);
					break;

				case "DELETE": //「削除」ボタン
					// DELETE calls ExclusionDeviceFromTask with the OneDeviceEachTask exclusion
					// type.
					ExclusionDeviceFromTask(_MainPanel_Data.ExclusionType.OneDeviceEachTask);
					break;
			}
		}
	}
}
