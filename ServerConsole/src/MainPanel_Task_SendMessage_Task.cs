/*
 * Shows message-delivery tasks on a two-screen panel: the main grid lists every task, and the sub
 * grid lists the devices of the task whose ID the base class passes in as cursorId. CreateToolbar
 * gives each button a Name, and the two click handlers switch on that Name, so the strings in both
 * places must match. SetMainData and SetSubData each open their own DatabaseContext, refill the
 * grid from a view and sort it. ExecExportFromDgv writes a header first and then writes
 * task-and-device rows in chunks through a temporary grid. All three report database errors in a
 * message box and return false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;

using Dordario.CTM.Server;
using Dordario.CTM.Server.Context;

using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.ServerConsole.Settings;

namespace Dordario.CTM.ServerConsole
{
	//***************************************************************************
	// 配信タスク-メッセージ-タブ
	//***************************************************************************
	class MainPanel_Task_SendMessage_Task : _MainPanel_Data
	{
		// コンストラクタ
		public MainPanel_Task_SendMessage_Task(ServerConsoleConfig sc,
			string name, _MainPanel.SplitType sType, int splitId) :
			base(sc, _MainPanel.ScreenCount.Two, name, true,
			new string []{
				Res_MainDlg.TASK,
				Res_MainDlg.TASK_SENDMESSAGE,
				Res_MainDlg.TASK_SIDE_TASK},
			sType, splitId,
			Conf_XmlFile.Default.Task_SendMessage_Task_Main,
			Conf_XmlFile.Default.Task_SendMessage_Task_Sub,
			"TASK_ID", "TASK_NAME",
			"DEVICE_ID", "DEVICE_NAME")
		{
			// subTitleCol is set after the base constructor has received the resource strings, the
			// two layout settings and the ID/name column pairs for the main and sub grids.
			subTitleCol = Res_MainDlg.SELECT_TASK;
		}

		//---------------------------------------------------------------------------
		// オブジェクト生成：生成制御（ツールバー）
		//---------------------------------------------------------------------------
		protected override void CreateToolbar(_MainPanel.ScreenType scType)
		{
			// One variable is reused for every button: each new ButtonSc gets its Click handler
			// and is passed to AddToolControl before the variable is reassigned.
			ButtonSc toolButton = null;

			// The Main buttons are wired to ToolMainButtonClick and the Sub buttons to
			// ToolSubButtonClick. Both screens have a button named "DELETE", and because each
			// screen has its own handler the same name leads to different actions.
			switch (scType)
			{
				case _MainPanel.ScreenType.Main:
					// 列幅の編集
					toolButton = new ButtonSc("COLUMNEDIT", ResImage.Sc_Toolbar_ColumnEdit);
					toolButton.Click += new EventHandler(this.ToolMainButtonClick);
					// The third argument is false for COLUMNEDIT and DETAIL and true for ADD,
					// EDIT_ONE, DELETE and RUN, so the buttons fall into these two groups.
					AddToolControl(_MainPanel.ScreenType.Main, toolButton, false, Res_ToolTip.COLUMNEDIT);
					// タスクの詳細を表示
					toolButton = new ButtonSc("DETAIL", ResImage.Sc_Toolbar_DispDetail);
					toolButton.Click += new EventHandler(this.ToolMainButtonClick);
					AddToolControl(_MainPanel.ScreenType.Main, toolButton, false, Res_ToolTip.TASK_DETAIL);
					// タスクの追加
					toolButton = new ButtonSc("ADD", ResImage.Sc_Toolbar_Add);
					toolButton.Click += new EventHandler(this.ToolMainButtonClick);
					AddToolControl(_MainPanel.ScreenType.Main, toolButton, true, Res_ToolTip.TASK_ADD);
					// タスクの編集
					toolButton = new ButtonSc("EDIT_ONE", ResImage.Sc_Toolbar_EditIndividual);
					toolButton.Click += new EventHandler(this.ToolMainButtonClick);
					AddToolControl(_MainPanel.ScreenType.Main, toolButton, true, Res_ToolTip.TASK_EDIT);
					// タスクの削除
					toolButton = new ButtonSc("DELETE", ResImage.Sc_Toolbar_Delete);
					toolButton.Click += new EventHandler(this.ToolMainButtonClick);
					AddToolControl(_MainPanel.ScreenType.Main, toolButton, true, Res_ToolTip.TASK_DELETE);
					break;

				case _MainPanel.ScreenType.Sub:
					// 列幅の編集
					toolButton = new ButtonSc("COLUMNEDIT", ResImage.Sc_Toolbar_ColumnEdit);
					toolButton.Click += new EventHandler(this.ToolSubButtonClick);
					AddToolControl(_MainPanel.ScreenType.Sub, toolButton, false, Res_ToolTip.COLUMNEDIT);
					// 再配信
					toolButton = new ButtonSc("RUN", ResImage.Sc_Toolbar_Run);
					toolButton.Click += new EventHandler(this.ToolSubButtonClick);
					AddToolControl(_MainPanel.ScreenType.Sub, toolButton, true, Res_ToolTip.TASK_RUN);
					// 除外リストに追加
					toolButton = new ButtonSc("DELETE", ResImage.Sc_Toolbar_Delete);
					toolButton.Click += new EventHandler(this.ToolSubButtonClick);
					AddToolControl(_MainPanel.ScreenType.Sub, toolButton, true, Res_ToolTip.TASK_EXCEPT);
					break;

				default:
					break;
			}
		}

		//---------------------------------------------------------------------------
		// オブジェクト生成：データグリッドビュー（カラム追加）
		//---------------------------------------------------------------------------
		protected override void AddDataGridViewColumns(_MainPanel.ScreenType scType, DataGridViewSc dgv)
		{
			// The column keys added here are the ones SetMainData, SetSubData and the export loop
			// index cells by. A key that is renamed in one place and not the other breaks the cell
			// lookup.
			switch (scType)
			{
				case _MainPanel.ScreenType.Main:

					// データグリッドビュー
					dgv.AddColumnText("TASK_ID"
							, Res_ColName_Task.TASK_ID, Conf_Column_Task.Default.TASK_ID
							, DataGridViewSc.ColumnFlg.DisplayForce);
					dgv.AddColumnText("TASK_NAME"
							, Res_ColName_Task.TASK_NAME, Conf_Column_Task.Default.TASK_NAME
							, DataGridViewSc.ColumnFlg.Selector);
					dgv.AddColumnText("TARGET_COUNT"
							, Res_ColName_Task.TARGET_COUNT, Conf_Column_Task.Default.TARGET_COUNT
							, DataGridViewSc.ColumnFlg.Selector);
					dgv.AddColumnText("SUCCESS_COUNT"
							, Res_ColName_Task.SUCCESS_COUNT, Conf_Column_Task.Default.SUCCESS_COUNT
							, DataGridViewSc.ColumnFlg.Selector);
					dgv.AddColumnText("SCHEDULE"
							, Res_ColName_Task.SCHEDULE, Conf_Column_Task.Default.SCHEDULE
							, DataGridViewSc.ColumnFlg.Selector);
					dgv.AddColumnText("MESSAGE"
							, Res_ColName_Task.MESSAGE, Conf_Column_Task.Default.MESSAGE
							, DataGridViewSc.ColumnFlg.Selector);
					dgv.AddColumnText("REGIST_DATE"
							, Res_ColName_Task.REGIST_DATE, Conf_Column_Task.Default.REGIST_DATE
							, DataGridViewSc.ColumnFlg.DisplayForce);
					dgv.AddColumnText("REGIST_USER"
							, Res_ColName_Task.REGIST_USER, Conf_Column_Task.Default.REGIST_USER
							, DataGridViewSc.ColumnFlg.DisplayForce);
					dgv.AddColumnText("TASK_COMMENT"
							, Res_ColName_Task.TASK_COMMENT, Conf_Column_Task.Default.TASK_COMMENT
							, DataGridViewSc.ColumnFlg.Selector);

					break;

				case _MainPanel.ScreenType.Sub:

					// データグリッドビュー
					dgv.AddColumnText("DEVICE_ID"
							, Res_ColName_Task.DEVICE_ID, Conf_Column_Task.Default.DEVICE_ID
							, DataGridViewSc.ColumnFlg.DisplayForce);
					dgv.AddColumnText("DEVICE_NAME"
							, Res_ColName_Task.DEVICE_NAME, Conf_Column_Task.Default.DEVICE_NAME
							, DataGridViewSc.ColumnFlg.Selector);
					// Renewal status takes up two columns: an image column here and a text column
					// next to it. SetSubData fills both from the same Result value.
					dgv.AddColumnImage("IMAGE_TASK_RENEWAL_STATUS"
							, Res_ColName_Task.RENEWAL_STATUS, Conf_Column_Task.Default.RENEWAL_STATUS
							, DataGridViewSc.ColumnFlg.Selector);
					dgv.AddColumnText("RENEWAL_STATUS_DETAIL"
							, Res_ColName_Task.RENEWAL_STATUS_DETAIL, Conf_Column_Task.Default.RENEWAL_STATUS_DETAIL
							, DataGridViewSc.ColumnFlg.Selector);
					dgv.AddColumnText("RENEWAL_DATE"
							, Res_ColName_Task.RENEWAL_DATE, Conf_Column_Task.Default.RENEWAL_DATE
							, DataGridViewSc.ColumnFlg.Selector);
					dgv.AddColumnText("READ_FLG"
							, Res_ColName_Task.READ_FLG, Conf_Column_Task.Default.READ_FLG
							, DataGridViewSc.ColumnFlg.Selector);
					dgv.AddColumnText("SERIAL_NUMBER"
							, Res_ColName_Task.SERIAL_NUMBER, Conf_Column_Task.Default.SERIAL_NUMBER
							, DataGridViewSc.ColumnFlg.DisplayForce);
					dgv.AddColumnText("MODEL_NAME"
							, Res_ColName_Task.MODEL_NAME, Conf_Column_Task.Default.MODEL_NAME
							, DataGridViewSc.ColumnFlg.DisplayForce);
					dgv.AddColumnText("EDIT_GROUP_REGION"
							, Res_ColName_Task.GROUP_REGION, Conf_Column_Task.Default.GROUP_REGION
							, DataGridViewSc.ColumnFlg.DisplayForce);
					dgv.AddColumnText("EDIT_GROUP_USAGE"
							, Res_ColName_Task.GROUP_USAGE, Conf_Column_Task.Default.GROUP_USAGE
							, DataGridViewSc.ColumnFlg.DisplayForce);
					dgv.AddColumnText("DEVICE_COMMENT"
							, Res_ColName_Task.DEVICE_COMMENT, Conf_Column_Task.Default.DEVICE_COMMENT
							, DataGridViewSc.ColumnFlg.Selector);
					dgv.AddColumnText("SUPERVISION_FLG"
							, Res_ColName_Task.SUPERVISION_FLG, Conf_Column_Task.Default.SUPERVISION_FLG
							, DataGridViewSc.ColumnFlg.Selector);
					break;

				default:
					break;
			}
		}

		//---------------------------------------------------------------------------
		// データセット：データグリッドビューに表示データを設定する（一覧データ）
		//---------------------------------------------------------------------------
		public override bool SetMainData(DataGridViewSc dgv,
			_MainPanel.SplitType splitType, int splitId)
		{
			// ret is only set to false in the catch, so a run with no exception returns true, even
			// when the view returns no rows.
			bool ret = true;
			int rowIdx = 0;

			IEnumerable<VIEWCTM5053> result = null;

			// 行クリア
			dgv.Rows.Clear();

			// データベースのオープン／クローズを本スコープに限定
			try
			{
				using (DatabaseContext context = new DatabaseContext())
				{
					// VIEWCTM5053：配信タスク-一覧
					result = CTMDBService.ViewCTM5053(context, null);

					// データベースから返した配列分ループして一覧にセット
					foreach (VIEWCTM5053 data in result)
					{
						// Rows.Add() returns the index of the new row, and every cell assignment
						// below uses that index.
						rowIdx = dgv.Rows.Add();

						// タスクID
						dgv["TASK_ID", rowIdx].Value = data.TaskID;

						// タスク名
						dgv["TASK_NAME", rowIdx].Value = data.TaskName;

						// 配信対象数
						dgv["TARGET_COUNT", rowIdx].Value = data.MobileCount;

						// 配信完了数
						dgv["SUCCESS_COUNT", rowIdx].Value = data.TrueCount;

						// スケジュール
						Exchange_TaskSchedule(dgv["SCHEDULE", rowIdx], data.Timing, data.Schedule);

						// メッセージ
						dgv["MESSAGE", rowIdx].Value = data.Detail1;

						// 登録日
						dgv["REGIST_DATE", rowIdx].Value = data.EntryDateTime;

						// 登録者
						dgv["REGIST_USER", rowIdx].Value = data.EntryUserName;

						// 備考
						dgv["TASK_COMMENT", rowIdx].Value = data.Comment;
					}
				}
			}
			catch (Exception e)
			{
				// If the read fails partway through, the rows added so far stay in the grid, and
				// the method returns before the sort.
				MessageBoxSc.Error(Properties.Res_Message.Error_DbRead, e);
				ret = false;
				return (ret);
			}
			// タスク名順にソート
			dgv.Sort(dgv.Columns["TASK_NAME"], ListSortDirection.Ascending);
			// The sort runs after the using block has disposed the context, so it works only on
			// values already copied into the cells.
			return (ret);
		}

		//---------------------------------------------------------------------------
		// データセット：データグリッドビューに表示データを設定する（一覧データ）
		//---------------------------------------------------------------------------
		public override bool SetSubData(DataGridViewSc dgv, int cursorId)
		{
			// Same shape as SetMainData, except that only devices of one task are read: the filter
			// keeps rows whose TaskID equals cursorId.
			bool ret = true;
			int rowIdx = 0;

			IEnumerable<VIEWCTM5054> result = null;

			// 行クリア
			dgv.Rows.Clear();

			// データベースのオープン／クローズを本スコープに限定
			try
			{
				using (DatabaseContext context = new DatabaseContext())
				{
					// VIEWCTM5054：配信タスク
					result = CTMDBService.ViewCTM5054(context, o => o.TaskID == cursorId);

					// データベースから返した配列分ループして一覧にセット
					foreach (VIEWCTM5054 data in result)
					{
						rowIdx = dgv.Rows.Add();

						// 端末ID
						dgv["DEVICE_ID", rowIdx].Value = data.DeviceID;

						// 端末名
						dgv["DEVICE_NAME", rowIdx].Value = data.DeviceName;

						// 更新状態
						Exchange_TaskStatus(dgv["IMAGE_TASK_RENEWAL_STATUS", rowIdx], data.Result, true);
						// The last argument picks the form of the Result value: true for the image
						// cell, false for the detail text cell.
						Exchange_TaskStatus(dgv["RENEWAL_STATUS_DETAIL", rowIdx], data.Result, false);

						// 更新日
						dgv["RENEWAL_DATE", rowIdx].Value = data.ExecDateTime;

						// 確認
						Exchange_ReadCheck(dgv["READ_FLG", rowIdx], data.Status);

						// 端末シリアル番号
						dgv["SERIAL_NUMBER", rowIdx].Value = data.SerialNo;

						// 端末型番
						dgv["MODEL_NAME", rowIdx].Value = data.ModelName;

						// 地区グループ
						dgv["EDIT_GROUP_REGION", rowIdx].Value = data.PlaceGroupName;

						// 用途グループ
						dgv["EDIT_GROUP_USAGE", rowIdx].Value = data.UseGroupName;

						// 端末備考
						dgv["DEVICE_COMMENT", rowIdx].Value = data.Comment;

						// 監視対象
						Exchange_OnOff(dgv["SUPERVISION_FLG", rowIdx], data.ManagedFlag);
						// A device whose ManagedFlag is false gets a whole-row background of
						// managedFlgOffColor, in addition to the On/Off text in the
						// SUPERVISION_FLG cell.
						if (!data.ManagedFlag)
						{
							dgv.Rows[rowIdx].DefaultCellStyle.BackColor = managedFlgOffColor;
						}
					}
				}
			}
			catch (Exception e)
			{
				// As in SetMainData, a failure leaves any rows already added, skips the sort and
				// returns false.
				MessageBoxSc.Error(Properties.Res_Message.Error_DbRead, e);
				ret = false;
				return (ret);
			}
			// 端末名順にソート
			dgv.Sort(dgv.Columns["DEVICE_NAME"], ListSortDirection.Ascending);
			// Rows are sorted by DEVICE_NAME once the context is closed.
			return (ret);
		}

		//---------------------------------------------------------------------------
		// エクスポート実行
		//---------------------------------------------------------------------------
		public override bool ExecExportFromDgv(string expPath, CtmScFileIO.CtmScDataExport.ExportEncode enc, out int encRet,
			object option1, object option2, object option3)
		{
			// Once the header has been written, ret is set to false by a failed chunk write or by
			// an exception. The header failure is the only case that returns early.
			bool ret = true;
			DataGridViewSc TmpDgv = null;
			int rowIdx = 0;
			int cnt;
			IEnumerable<VIEWCTM5056> result = null;
			List<VIEWCTM5056> unitResult = null;

			// The casts come before the try block, so if option1 or option2 holds a different
			// type, the exception reaches the caller and no message box is shown.
			_MainPanel.SplitType splitType = (_MainPanel.SplitType)option1;
			int splitId = (int)option2;

			// encRet is assigned at the start because it is an out parameter. It then holds the
			// code from the most recent ExecExport call.
			encRet = 0;
			// エクスポート用のデータグリッドビューを作成
			TmpDgv = CreateExportDataGridView();

			// ヘッダのみ作成
			encRet = CtmScFileIO.CtmScDataExport.ExecExport(TmpDgv, expPath, enc, true, false, false);
			// A header failure returns before the database is opened, and encRet gives the caller
			// the code.
			if (encRet != 0)
			{
				ret = false;
				return (ret);
			}

			try
			{
				// A single context covers the count and every chunk query, so all enumeration of
				// result has to stay inside this using block.
				using (DatabaseContext context = new DatabaseContext())
				{
					// 全件取得
					switch (splitType)
					{
						// Each split type applies its own filter: none, PlaceGroupID or UseGroupID
						// equal to splitId. The result is ordered by task name and then device
						// name, so the chunk boundaries come from one fixed order.
						case _MainPanel.SplitType.Nothing:
							result = CTMDBService.ViewCTM5056(context, null).OrderBy(o => o.TaskName).ThenBy(o => o.DeviceName);
							break;

						case _MainPanel.SplitType.Region:
							result = CTMDBService.ViewCTM5056(context, o => o.PlaceGroupID == splitId).OrderBy(o => o.TaskName).ThenBy(o => o.DeviceName);
							break;

						case _MainPanel.SplitType.Usage:
							result = CTMDBService.ViewCTM5056(context, o => o.UseGroupID == splitId).OrderBy(o => o.TaskName).ThenBy(o => o.DeviceName);
							break;
					}

					// Count() enumerates result once, and each Skip/Take below enumerates it
					// again. For example, with 2,500 rows and an exportRecordUnit of 1,000, idx
					// takes the values 0, 1000 and 2000, and the chunks hold 1,000, 1,000 and 500
					// rows.
					cnt = result.Count();

					// 分割単位にループ
					for (int idx = 0; idx < cnt; idx += SubDlg_Export.exportRecordUnit)
					{
						// n件分のデータ取り出す
						unitResult = result.Skip(idx).Take(SubDlg_Export.exportRecordUnit).ToList();

						// TmpDgv is cleared for each chunk, so every ExecExport call writes only
						// the rows of the current chunk and not the rows already written.
						rowIdx = 0;

						// 行クリア
						TmpDgv.Rows.Clear();

						// Each row joins task columns and device columns. The export view keeps
						// the two comments apart as TaskComment and DeviceComment, while each
						// on-screen grid uses a single Comment.
						foreach (VIEWCTM5056 data in unitResult)
						{
							// 行追加
							rowIdx = TmpDgv.Rows.Add();

							// タスクID
							TmpDgv["TASK_ID", rowIdx].Value = data.TaskID;
							// タスク名
							TmpDgv["TASK_NAME", rowIdx].Value = data.TaskName;
							// 配信対象数
							TmpDgv["TARGET_COUNT", rowIdx].Value = data.MobileCount;
							// 配信完了数
							TmpDgv["SUCCESS_COUNT", rowIdx].Value = data.TrueCount;
							// スケジュール
							Exchange_TaskSchedule(TmpDgv["SCHEDULE", rowIdx], data.Timing, data.Schedule);
							// メッセージ
							TmpDgv["MESSAGE", rowIdx].Value = data.Detail1;
							// 登録日
							TmpDgv["REGIST_DATE", rowIdx].Value = data.EntryDateTime;
							// 登録者
							TmpDgv["REGIST_USER", rowIdx].Value = data.EntryUserName;
							// 備考
							TmpDgv["TASK_COMMENT", rowIdx].Value = data.TaskComment;
							// 端末ID
							TmpDgv["DEVICE_ID", rowIdx].Value = (data.DeviceID == 0) ? null : (int?)data.DeviceID;
							// 端末名
							TmpDgv["DEVICE_NAME", rowIdx].Value = data.DeviceName;
							// 更新状態
							Exchange_TaskStatus(TmpDgv["IMAGE_TASK_RENEWAL_STATUS", rowIdx], data.Result, true);
							// As on the sub screen, a single Result value fills both the image
							// cell and the detail cell.
							Exchange_TaskStatus(TmpDgv["RENEWAL_STATUS_DETAIL", rowIdx], data.Result, false);
							// 更新日
							TmpDgv["RENEWAL_DATE", rowIdx].Value = data.ExecDateTime;
							// 確認
							Exchange_ReadCheck(TmpDgv["READ_FLG", rowIdx], data.Status);
							// 端末シリアル番号
							TmpDgv["SERIAL_NUMBER", rowIdx].Value = data.SerialNo;
							// 端末型番
							TmpDgv["MODEL_NAME", rowIdx].Value = data.ModelName;
							// 地区グループ
							TmpDgv["EDIT_GROUP_REGION", rowIdx].Value = data.PlaceGroupName;
							// 用途グループ
							TmpDgv["EDIT_GROUP_USAGE", rowIdx].Value = data.UseGroupName;
							// 端末備考
							TmpDgv["DEVICE_COMMENT", rowIdx].Value = data.DeviceComment;
							// 監視対象
							Exchange_OnOff(TmpDgv["SUPERVISION_FLG", rowIdx], data.ManagedFlag);
						}
						// 1Loop分のデータ出力
						// エクスポート実行
						encRet = CtmScFileIO.CtmScDataExport.ExecExport(TmpDgv, expPath, enc, false, false, true);
						// A failed chunk marks the export as failed, but the loop goes on and
						// still tries to write the remaining chunks.
						if (encRet != 0)
						{
							ret = false;
						}
					}
				}
			}
			catch (Exception e)
			{
				// Exceptions from the count, the chunk queries and the cell assignments all come
				// here and are reported as a database read error.
				MessageBoxSc.Error(Properties.Res_Message.Error_DbRead, e);
				ret = false;
			}

			// The temporary grid is not sorted; the order of the rows in the file comes from the
			// OrderBy/ThenBy in the query.
			return (ret);
		}

		//---------------------------------------------------------------------------
		// メインパネル：メインスクリーンのクリックメソッド（ツールバー）
		//---------------------------------------------------------------------------
		// ※メインパネルの機能に依存するため生成側メソッドのオーバーライトが前提
		protected override void ToolMainButtonClick(object sender, EventArgs e)
		{
			// Every main-screen dialog is opened with the Task_SendMessge kind and the Main screen
			// type. Only the _SubDlg_Config1 mode differs between DETAIL, ADD and EDIT_ONE.
			_MainPanel_Data.SubDlgTypeConf1 subType = _MainPanel_Data.SubDlgTypeConf1.Task_SendMessge;
			_MainPanel.ScreenType scType = _MainPanel.ScreenType.Main;

			// The cast assumes the sender is the ButtonSc created in CreateToolbar. A Name with no
			// matching case does nothing.
			switch (((ButtonSc)sender).Name)
			{
				case "COLUMNEDIT":
					ShowColumnEditDialog(scType);
					break;

				case "DETAIL":
					ShowSubDialogConf1(subType, scType, _SubDlg_Config1.ScreenType.ReferenceOnly);
					break;

				case "ADD":
					ShowSubDialogConf1(subType, scType, _SubDlg_Config1.ScreenType.New);
					break;

				case "EDIT_ONE":
					ShowSubDialogConf1(subType, scType, _SubDlg_Config1.ScreenType.Edit);
					break;

				case "DELETE":
					// On the main screen DELETE calls DeleteTask, whereas the sub-screen button of
					// the same name excludes a device from the task.
					DeleteTask();
					break;
			}
		}

		//---------------------------------------------------------------------------
		// メインパネル：サブスクリーンのクリックメソッド（ツールバー）
		//---------------------------------------------------------------------------
		// ※メインパネルの機能に依存するため生成側メソッドのオーバーライトが前提
		protected override void ToolSubButtonClick(object sender, EventArgs e)
		{
			// Sub-screen actions act on devices of the task selected on the main screen.
			_MainPanel.ScreenType scType = _MainPanel.ScreenType.Sub;

			switch (((ButtonSc)sender).Name)
			{
				case "COLUMNEDIT":
					ShowColumnEditDialog(scType);
					break;

				case "RUN":
					// RUN is the redelivery button. It retries with the one-task-each-device push
					// type and the message delivery division.
					RetryTask(TaskPushType.OneTaskEachDevice, TaskDivision.DeliveryMessage);
					break;

				case "DELETE":
					// The sub-screen DELETE button excludes the device from the task rather than
					// deleting a record, using the one-task-each-device exclusion type.
					ExclusionDeviceFromTask(ExclusionType.OneTaskEachDevice);
					break;
			}
		}
	}
}
