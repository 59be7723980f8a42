/*
 * Shows package-delivery tasks grouped by device in a two-screen panel: the main grid lists
 * devices with their task count and latest delivery status, and the sub grid lists the tasks of
 * the device whose ID arrives as cursorId. SetMainData and SetSubData clear their grid, read a
 * database view inside a fresh DatabaseContext, fill one row per record through the inherited
 * Exchange_* converters, then sort; on an exception they show an error box and return false.
 * Toolbar buttons from CreateToolbar are told apart only by their Name, so the strings given to
 * ButtonSc must match the case labels in ToolMainButtonClick and ToolSubButtonClick. Export writes
 * a header first, then appends the joined device-and-task rows in blocks of
 * SubDlg_Export.exportRecordUnit.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

using Dordario.CTM.Server.Context;
using CtmScFileIO;

using Res_MainDlg = Dordario.CTM.ServerConsole.Properties.Res_MainDlg;
using Res_ToolTip = Dordario.CTM.ServerConsole.Properties.Res_ToolTip;
using Res_Message = Dordario.CTM.ServerConsole.Properties.Res_Message;
using Res_ColName_Task = Dordario.CTM.ServerConsole.Properties.Res_ColName_Task;
using Conf_Column_Task = Dordario.CTM.ServerConsole.Settings.Conf_Column_Task;

namespace Dordario.CTM.ServerConsole
{
	/// <summary>
	/// [メインパネル］クラス（パッケージ配信 端末別）
	/// </summary>
	internal class MainPanel_Task_SendPackage_Terminal : _MainPanel_Data
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MainPanel_Task_SendPackage_Terminal(ServerConsoleConfig sc, string name, SplitType sType, int splitId)
			: base(
				  sc,
				  ScreenCount.Two,
				  name,
				  true,
				  new String[]{Res_MainDlg.TASK, Res_MainDlg.TASK_SENDPACKAGE, Res_MainDlg.TASK_SIDE_TERMINAL, null}, 
				  sType,
				  splitId,
				  Settings.Conf_XmlFile.Default.Task_SendPackage_Terminal_Main,
				  Settings.Conf_XmlFile.Default.Task_SendPackage_Terminal_Sub,
				  "DEVICE_ID",
				  "DEVICE_NAME",
				  "TASK_ID",
				  "TASK_NAME"
			  )
		{
			// Set in the constructor body, which C# runs only after the base constructor has
			// finished.
			subTitleCol = Res_MainDlg.SELECT_DEVICE;			//サブレコードタイトル（必ず個別に指定）
		}

		/// <summary>
		/// トールバー作成
		/// </summary>
		override protected void CreateToolbar(ScreenType scType)
		{
			// One variable is reused for every button; each ButtonSc is handed to AddToolControl
			// before the reference is replaced by the next one.
			ButtonSc toolControl = null;

			// A ScreenType other than Main or Sub matches no case and adds no buttons.
			switch (scType)
			{
				case ScreenType.Main:
					//表示項目設定
					toolControl = new ButtonSc("COLUMNEDIT", Dordario.CTM.ServerConsole.Properties.ResImage.Sc_Toolbar_ColumnEdit);
					// The main screen's only button goes to ToolMainButtonClick, which matches it
					// by the Name "COLUMNEDIT".
					toolControl.Click += new System.EventHandler(ToolMainButtonClick);
					AddToolControl(ScreenType.Main, toolControl, false, Res_ToolTip.COLUMNEDIT);
					break;
				case ScreenType.Sub:
					//表示項目設定
					toolControl = new ButtonSc("COLUMNEDIT", Dordario.CTM.ServerConsole.Properties.ResImage.Sc_Toolbar_ColumnEdit);
					// All five sub buttons share ToolSubButtonClick, so the first ButtonSc
					// argument is the only thing that tells them apart there.
					toolControl.Click += new EventHandler(ToolSubButtonClick);
					AddToolControl(ScreenType.Sub, toolControl, false, Res_ToolTip.COLUMNEDIT);
					//実行
					toolControl = new ButtonSc("RUN", Dordario.CTM.ServerConsole.Properties.ResImage.Sc_Toolbar_Run);
					toolControl.Click += new EventHandler(ToolSubButtonClick);
					// The third argument is true for RUN, ADD and EDIT_ONE and false for
					// COLUMNEDIT and DETAIL; what it controls is decided inside AddToolControl.
					AddToolControl(ScreenType.Sub, toolControl, true, Res_ToolTip.TASK_RUN);
					//詳細
					toolControl = new ButtonSc("DETAIL", Dordario.CTM.ServerConsole.Properties.ResImage.Sc_Toolbar_DispDetail);
					toolControl.Click += new EventHandler(ToolSubButtonClick);
					AddToolControl(ScreenType.Sub, toolControl, false, Res_ToolTip.TASK_DETAIL);
					//追加
					toolControl = new ButtonSc("ADD", Dordario.CTM.ServerConsole.Properties.ResImage.Sc_Toolbar_Add);
					toolControl.Click += new EventHandler(ToolSubButtonClick);
					AddToolControl(ScreenType.Sub, toolControl, true, Res_ToolTip.TASK_ADD);
					//編集(1件)
					toolControl = new ButtonSc("EDIT_ONE", Dordario.CTM.ServerConsole.Properties.ResImage.Sc_Toolbar_EditIndividual);
					toolControl.Click += new EventHandler(ToolSubButtonClick);
					AddToolControl(ScreenType.Sub, toolControl, true, Res_ToolTip.TASK_EDIT);
					break;
			}
		}

		/// <summary>  
		/// DataGridView列項目追加
		/// </summary>
		protected override void AddDataGridViewColumns(ScreenType scType, DataGridViewSc dgv)
		{
			// The column names added here are the keys that SetMainData and SetSubData use in
			// dgv["NAME", row]; renaming a column on one side only breaks the lookup when the grid
			// is filled.
			switch (scType)
			{
				case ScreenType.Main:
					//機器ID
					dgv.AddColumnText(
						"DEVICE_ID",
						Res_ColName_Task.DEVICE_ID,
						Conf_Column_Task.Default.DEVICE_ID,
						DataGridViewSc.ColumnFlg.FIXED
					);

					//機器名
					dgv.AddColumnText(
						"DEVICE_NAME",
						Res_ColName_Task.DEVICE_NAME,
						Conf_Column_Task.Default.DEVICE_NAME
					);

					//タスク数
					dgv.AddColumnText(
						"TASK_COUNT",
						Res_ColName_Task.TASK_COUNT,
						Conf_Column_Task.Default.TASK_COUNT
					);

					//直近の配信状態
					dgv.AddColumnImage(
						"IMAGE_TASK_LATEST_RENEWAL_STATUS",
						Res_ColName_Task.LATEST_RENEWAL_STATUS,
						Conf_Column_Task.Default.LATEST_EXEC_STATUS
					);

					//直近の配信状態
					dgv.AddColumnText(
						"LATEST_RENEWAL_STATUS_DETAIL",
						Res_ColName_Task.LATEST_RENEWAL_STATUS_DETAIL,
						Conf_Column_Task.Default.LATEST_EXEC_STATUS_DETAIL
					);

					//直近の配信日時
					dgv.AddColumnText(
						"LATEST_RENEWAL_DATE",
						Res_ColName_Task.LATEST_RENEWAL_DATE,
						Conf_Column_Task.Default.LATEST_EXEC_DATE
					);

					//シリアル番号
					dgv.AddColumnText(
						"SERIAL_NUMBER",
						Res_ColName_Task.SERIAL_NUMBER,
						Conf_Column_Task.Default.SERIAL_NUMBER,
						DataGridViewSc.ColumnFlg.FIXED
					);

					//機種名
					dgv.AddColumnText(
						"MODEL_NAME",
						Res_ColName_Task.MODEL_NAME,
						Conf_Column_Task.Default.MODEL_NAME,
						DataGridViewSc.ColumnFlg.FIXED
					);

					//地域
					dgv.AddColumnText(
						"EDIT_GROUP_REGION",
						Res_ColName_Task.GROUP_REGION,
						Conf_Column_Task.Default.GROUP_REGION,
						DataGridViewSc.ColumnFlg.FIXED
					);

					//運用
					dgv.AddColumnText(
						"EDIT_GROUP_USAGE",
						Res_ColName_Task.GROUP_USAGE,
						Conf_Column_Task.Default.GROUP_USAGE,
						DataGridViewSc.ColumnFlg.FIXED
					);
					
					//機器コメント
					dgv.AddColumnText(
						"DEVICE_COMMENT",
						Res_ColName_Task.DEVICE_COMMENT,
						Conf_Column_Task.Default.DEVICE_COMMENT
					);

					//遠隔設定
					dgv.AddColumnText(
						"SUPERVISION_FLG",
						Res_ColName_Task.SUPERVISION_FLG,
						Conf_Column_Task.Default.SUPERVISION_FLG
					);
					// The main grid gets twelve columns, four of them flagged FIXED.
					break;

				// Task columns for the sub grid; ExecExportFromDgv writes both the device and the
				// task column names into one export grid.
				case ScreenType.Sub:
					//タスクID
					dgv.AddColumnText(
						"TASK_ID",
						Res_ColName_Task.TASK_ID,
						Conf_Column_Task.Default.TASK_ID,
						DataGridViewSc.ColumnFlg.FIXED
					);

					//タスク名
					dgv.AddColumnText(
						"TASK_NAME",
						Res_ColName_Task.TASK_NAME,
						Conf_Column_Task.Default.TASK_NAME
					);

					//配信状態
					dgv.AddColumnImage(
						"IMAGE_TASK_RENEWAL_STATUS",
						Res_ColName_Task.RENEWAL_STATUS,
						Conf_Column_Task.Default.RENEWAL_STATUS
					);

					//配信状態
					dgv.AddColumnText(
						"RENEWAL_STATUS_DETAIL",
						Res_ColName_Task.RENEWAL_STATUS_DETAIL,
						Conf_Column_Task.Default.RENEWAL_STATUS_DETAIL
					);

					//配信日時
					dgv.AddColumnText(
						"RENEWAL_DATE",
						Res_ColName_Task.RENEWAL_DATE,
						Conf_Column_Task.Default.RENEWAL_DATE
					);

					//配信許可
					dgv.AddColumnText(
						"SCHEDULE_SEND",
						Res_ColName_Task.SCHEDULE_SEND,
						Conf_Column_Task.Default.SCHEDULE_SEND
					);

					//実行許可
					dgv.AddColumnText(
						"SCHEDULE_EXEC",
						Res_ColName_Task.SCHEDULE_EXEC,
						Conf_Column_Task.Default.SCHEDULE_EXEC
					);

					//実行前リセット
					dgv.AddColumnText(
						"RESET_BEFORE",
						Res_ColName_Task.RESET_BEFORE,
						Conf_Column_Task.Default.RESET_BEFORE
					);

					//実行後ﾘｾｯﾄ
					dgv.AddColumnText(
						"RESET_AFTER",
						Res_ColName_Task.RESET_AFTER,
						Conf_Column_Task.Default.RESET_AFTER
					);

					//受信アプリ一覧
					dgv.AddColumnText(
						"RECVAPPLIST_FLG",
						Res_ColName_Task.RECVAPPLIST_FLG,
						Conf_Column_Task.Default.RECVAPPLIST_FLG
					);

					//登録日時
					dgv.AddColumnText(
						"REGIST_DATE",
						Res_ColName_Task.REGIST_DATE,
						Conf_Column_Task.Default.REGIST_DATE,
						DataGridViewSc.ColumnFlg.FIXED
					);

					//登録者
					dgv.AddColumnText(
						"REGIST_USER",
						Res_ColName_Task.REGIST_USER,
						Conf_Column_Task.Default.REGIST_USER,
						DataGridViewSc.ColumnFlg.FIXED
					);

					//コメント
					dgv.AddColumnText(
						"TASK_COMMENT",
						Res_ColName_Task.TASK_COMMENT,
						Conf_Column_Task.Default.TASK_COMMENT
					);
					break;
			}
		}

		/// <summary> 
		/// メイン画面DataGridView項目設定
		/// </summary>
		/// <remarks>
		///  この関数が true を返す場合でも、一度も更新がないとTRUEが返ります。
		///  そのため呼び出し元では更新の有無は確認できません。
		/// </remarks>
		public override bool SetMainData(DataGridViewSc dgv, SplitType splitType, int splitId)
		{
			// Stays true unless an exception is caught, so an empty view also yields true.
			bool ret = true;
			int cnt = 0;
			IEnumerable<VIEWCTM5071> ado = null;

			//データ削除 
			dgv.Rows.Clear();

			//DBから一覧情報を取得 
			try
			{
				// The rows are read inside the using block, before the context is disposed at its
				// end.
				using (var dc = new DatabaseContext())
				{
					switch (splitType)
					{
						// Nothing passes a null filter and lists every row of the view; Region and
						// Usage keep rows whose PlaceGroupID or UseGroupID equals splitId.
						case SplitType.Nothing:
							ado = CTMDBService.ViewCTM5071(dc, null);
							break;
						case SplitType.Region:
							ado = CTMDBService.ViewCTM5071(dc, o => (o.PlaceGroupID == splitId));
							break;
						case SplitType.Usage:
							ado = CTMDBService.ViewCTM5071(dc, o => (o.UseGroupID == splitId));
							break;
					}

					foreach (var r in ado)
					{
						// Rows.Add returns the index of the new row, which then addresses each of
						// its cells.
						cnt = dgv.Rows.Add();

						dgv["DEVICE_ID", cnt].Value = r.DeviceID;
						dgv["DEVICE_NAME", cnt].Value = r.DeviceName;
						dgv["TASK_COUNT", cnt].Value = r.TaskCount;
						// The same Result1/Result2 pair feeds the image column (last argument
						// true) and the text detail column (false).
						Exchange_TaskStatus_Package(dgv["IMAGE_TASK_LATEST_RENEWAL_STATUS", cnt], r.Result1, r.Result2, true);
						Exchange_TaskStatus_Package(dgv["LATEST_RENEWAL_STATUS_DETAIL", cnt], r.Result1, r.Result2, false);
						// The date shown is computed by Exchange_PackageInfo from both results and
						// both execution timestamps, not copied from one field.
						dgv["LATEST_RENEWAL_DATE", cnt].Value = Exchange_PackageInfo(r.Result1, r.Result2, r.ExecDateTime1, r.ExecDateTime2);
						dgv["SERIAL_NUMBER", cnt].Value = r.SerialNo;
						dgv["MODEL_NAME", cnt].Value = r.ModelName;
						dgv["EDIT_GROUP_REGION", cnt].Value = r.PlaceGroupName;
						dgv["EDIT_GROUP_USAGE", cnt].Value = r.UseGroupName;
						dgv["DEVICE_COMMENT", cnt].Value = r.Comment;
						// Exchange_OnOff writes into the cell it is given rather than returning a
						// value.
						Exchange_OnOff(dgv["SUPERVISION_FLG", cnt], r.ManagedFlag);
						//監視なしは色をグレー表示
						if (!r.ManagedFlag)
						{
							// Only unmanaged rows get a background colour; the grid was cleared at
							// the start, so every row begins with the default style.
							dgv.Rows[cnt].DefaultCellStyle.BackColor = managedFlgOffColor;
						}
					}
				}
			}
			catch (Exception err)
			{
				//エラーの場合処理を抜ける
				MessageBoxSc.Error(Res_Message.Error_DbRead, err);
				// Returns before the sort, leaving any rows added before the exception in the
				// grid.
				ret = false;
				return ret;
			}

			//DataGridView情報 表示内容で並べかえ
			dgv.Sort(dgv.Columns["DEVICE_NAME"], System.ComponentModel.ListSortDirection.Ascending);

			// Display order comes from the DEVICE_NAME sort above, not from the order the view
			// returned.
			return ret;
		}

		/// <summary>
		/// サブ画面DataGridView項目設定
		/// </summary>
		/// <remarks>
		/// <para>この関数が true を返す場合でも、一度も更新がないとTRUEが返ります。</para>
		/// <para>そのため呼び出し元では更新の有無は確認できません。</para>
		/// </remarks>
		public override bool SetSubData(DataGridViewSc dgv, int cursorId)
		{
			// Follows the same pattern as SetMainData: true unless the read throws, including when
			// the device has no tasks.
			bool ret = true;
			int cnt = 0;
			IEnumerable<VIEWCTM5072> ado = null;

			//データ削除 
			dgv.Rows.Clear();

			//DBから一覧情報を取得 
			try
			{
				using (var dc = new DatabaseContext())
				{
					//指定された機器ID に紐づくタスク一覧取得
					ado = CTMDBService.ViewCTM5072(dc, o => (o.DeviceID == cursorId));

					// Only tasks whose DeviceID equals cursorId are listed; an ID with no tasks
					// leaves the grid empty.
					foreach (var r in ado)
					{
						// As in SetMainData, the returned row index is used to address the cells.
						cnt = dgv.Rows.Add();

						dgv["TASK_ID", cnt].Value = r.TaskID;
						dgv["TASK_NAME", cnt].Value = r.TaskName;
						Exchange_TaskStatus_Package(dgv["IMAGE_TASK_RENEWAL_STATUS", cnt], r.Result1, r.Result2, true);
						Exchange_TaskStatus_Package(dgv["RENEWAL_STATUS_DETAIL", cnt], r.Result1, r.Result2, false);
						dgv["RENEWAL_DATE", cnt].Value = Exchange_PackageInfo(r.Result1, r.Result2, r.ExecDateTime1, r.ExecDateTime2);
						// Timing1/Schedule1 feed the send-permission column and Timing2/Schedule2
						// the execution-permission column.
						Exchange_TaskSchedule(dgv["SCHEDULE_SEND", cnt], r.Timing1, r.Schedule1);
						Exchange_TaskSchedule(dgv["SCHEDULE_EXEC", cnt], r.Timing2, r.Schedule2);
						// ExecFlag1, ExecFlag2 and ExecFlag3 map in that order to reset before,
						// reset after and the received-app-list flag.
						Exchange_DoUndo(dgv["RESET_BEFORE", cnt], r.ExecFlag1);
						Exchange_DoUndo(dgv["RESET_AFTER", cnt], r.ExecFlag2);
						Exchange_DoUndo(dgv["RECVAPPLIST_FLG", cnt], r.ExecFlag3);
						dgv["REGIST_DATE", cnt].Value = r.EntryDateTime;
						dgv["REGIST_USER", cnt].Value = r.EntryUserName;
						dgv["TASK_COMMENT", cnt].Value = r.Comment;
					}
				}
			}
			catch (Exception err)
			{
				//エラーの場合処理を抜ける
				MessageBoxSc.Error(Res_Message.Error_DbRead, err);
				// Returns before the sort, so a partly filled grid is left unsorted.
				ret = false;
				return ret;
			}

			//DataGridView情報 表示内容で並べかえ
			dgv.Sort(dgv.Columns["TASK_NAME"], System.ComponentModel.ListSortDirection.Ascending);

			// Sorts by task name so the order does not depend on the view.
			return ret;
		}

		/// <summary>
		/// データエクスポート用DataGridViewを作成
		/// </summary>
		public override bool ExecExportFromDgv(string expPath, CtmScDataExport.ExportEncode enc, out int encRet, object option1 = null, object option2 = null, object option3 = null)
		{
			// Becomes false on a header failure, on any failed block or on a database exception.
			bool ret = true;
			DataGridViewSc dgv = null;
			int cnt = 0, dataCount = 0;
			IEnumerable<VIEWCTM5075> ado = null;
			List<VIEWCTM5075> adl = null;
			// Unboxing means option1 must carry a SplitType and option2 an int; a null or
			// differently typed value throws here, outside the try block.
			SplitType splitType = (SplitType)option1;
			int splitId = (int)option2;

			// An out parameter must be assigned before any return, including the early one below.
			encRet = 0;

			// The export grid comes from CreateExportDataGridView and must contain both the device
			// and the task column names filled below.
			dgv = CreateExportDataGridView();

			//ヘッダのみ先に出力
			encRet = CtmScDataExport.ExecExport(dgv, expPath, enc, true, false, false);
			// A failed header write returns at once, before the database is opened, with encRet
			// holding the export code.
			if (encRet != 0)
			{
				ret = false;
				return ret;
			}

			//DBから一覧情報を取得
			try
			{
				using (var dc = new DatabaseContext())
				{
					// Each case applies the same filter as SetMainData and orders by device name,
					// then task name.
					switch (splitType)
					{
						case SplitType.Nothing:
							// The fixed ordering matters because the block loop below pages with
							// Skip and Take, which need a stable order to avoid repeating or
							// losing rows across blocks.
							ado = (
								from o in CTMDBService.ViewCTM5075(dc, null).OrderBy(o => o.DeviceName).ThenBy(o => o.TaskName)
								select o
							);
							break;
						case SplitType.Region:
							ado = (
								from o in CTMDBService.ViewCTM5075(dc, o => o.PlaceGroupID == splitId).OrderBy(o => o.DeviceName).ThenBy(o => o.TaskName)
								select o
							);
							break;
						case SplitType.Usage:
							ado = (
								from o in CTMDBService.ViewCTM5075(dc, o => o.UseGroupID == splitId).OrderBy(o => o.DeviceName).ThenBy(o => o.TaskName)
								select o
							);
							break;
					}

					//DBからの出力命令は、レコード件数が膨大になる場合を考慮して、指定数ごとに分けて出力
					dataCount = (from o in ado select o).Count();
					// Walks the result in steps of exportRecordUnit; if that unit were 1000 and
					// dataCount 2500, count would be 0, 1000 and 2000, giving blocks of 1000, 1000
					// and 500 rows.
					for (int count = 0; count < dataCount; count += SubDlg_Export.exportRecordUnit)
					{
						// Each block runs the ordered query again with Skip(count) and Take(unit)
						// and materialises only that slice.
						adl = (from o in ado select o).Skip(count).Take(SubDlg_Export.exportRecordUnit).ToList();

						//下記ヘッダ以下タイトル行は出力しない対応を入れるものの、
						//一応ヘッダ→出力時にアップデートさせる必要あり
						cnt = 0;
						// Clearing here makes each ExecExport call write only the current block's
						// rows.
						dgv.Rows.Clear();
						foreach (var r in adl)
						{
							cnt = dgv.Rows.Add();
							dgv["DEVICE_ID", cnt].Value = r.DeviceID;
							dgv["DEVICE_NAME", cnt].Value = r.DeviceName;
							dgv["TASK_COUNT", cnt].Value = r.TaskCount;
							// The device-level status columns use the Latest* fields, while the
							// task-level columns below use Result1/Result2.
							Exchange_TaskStatus_Package(dgv["IMAGE_TASK_LATEST_RENEWAL_STATUS", cnt], r.LatestResult1, r.LatestResult2, true);
							Exchange_TaskStatus_Package(dgv["LATEST_RENEWAL_STATUS_DETAIL", cnt], r.LatestResult1, r.LatestResult2, false);
							dgv["LATEST_RENEWAL_DATE", cnt].Value = Exchange_PackageInfo(r.LatestResult1, r.LatestResult2, r.LatestExecDateTime1, r.LatestExecDateTime2);
							dgv["SERIAL_NUMBER", cnt].Value = r.SerialNo;
							dgv["MODEL_NAME", cnt].Value = r.ModelName;
							dgv["EDIT_GROUP_REGION", cnt].Value = r.PlaceGroupName;
							dgv["EDIT_GROUP_USAGE", cnt].Value = r.UseGroupName;
							dgv["DEVICE_COMMENT", cnt].Value = r.DeviceComment;
							Exchange_OnOff(dgv["SUPERVISION_FLG", cnt], r.ManagedFlag);
							// A TaskID of 0 is written as null, leaving the cell empty instead of
							// showing zero.
							dgv["TASK_ID", cnt].Value = (r.TaskID != 0) ? (int?)r.TaskID : null;
							dgv["TASK_NAME", cnt].Value = r.TaskName;
							Exchange_TaskStatus_Package(dgv["IMAGE_TASK_RENEWAL_STATUS", cnt], r.Result1, r.Result2, true);
							Exchange_TaskStatus_Package(dgv["RENEWAL_STATUS_DETAIL", cnt], r.Result1, r.Result2, false);
							dgv["RENEWAL_DATE", cnt].Value = Exchange_PackageInfo(r.Result1, r.Result2, r.ExecDateTime1, r.ExecDateTime2);
							Exchange_TaskSchedule(dgv["SCHEDULE_SEND", cnt], r.Timing1, r.Schedule1);
							Exchange_TaskSchedule(dgv["SCHEDULE_EXEC", cnt], r.Timing2, r.Schedule2);
							Exchange_DoUndo(dgv["RESET_BEFORE", cnt], r.ExecFlag1);
							Exchange_DoUndo(dgv["RESET_AFTER", cnt], r.ExecFlag2);
							Exchange_DoUndo(dgv["RECVAPPLIST_FLG", cnt], r.ExecFlag3);
							dgv["REGIST_DATE", cnt].Value = r.EntryDateTime;
							dgv["REGIST_USER", cnt].Value = r.EntryUserName;
							dgv["TASK_COMMENT", cnt].Value = r.TaskComment;
						}

						//データ部分を出力 ※ヘッダは出力しない
						encRet = CtmScDataExport.ExecExport(dgv, expPath, enc, false, false, true);
						// A failed block only sets ret to false; the loop carries on writing later
						// blocks.
						if (encRet != 0)
						{
							ret = false;
						}
					}
				}
			}
			catch (Exception err)
			{
				//エラーの場合処理を抜ける
				MessageBoxSc.Error(Res_Message.Error_DbRead, err);
				// Rows written before the exception, including the header, stay in the file at
				// expPath.
				ret = false;
			}

			// The caller gets the overall success flag; the most recent export code is in encRet.
			return ret;
		}

		/// <summary>
		/// メイン画面ボタン クリックイベント
		/// </summary>
		override protected void ToolMainButtonClick(object sender, EventArgs e)
		{
			//スクリーン種別
			ScreenType scType = ScreenType.Main;
			//ボタンオブジェクト名
			string objName = ((ButtonSc)sender).Name;

			// Only COLUMNEDIT is handled; any other name does nothing.
			switch (objName)
			{
				case "COLUMNEDIT":
					//表示項目設定ダイアログ
					ShowColumnEditDialog(scType);
					break;
			}
		}

		/// <summary>
		/// サブ画面ボタン クリックイベント
		/// </summary>
		override protected void ToolSubButtonClick(object sender, EventArgs e)
		{
			//サブコンフィグ種別
			SubDlgTypeConf1 dlgType1 = SubDlgTypeConf1.Task_SendPackage;
			//スクリーン種別
			ScreenType scType = ScreenType.Sub;
			//ボタンオブジェクト名
			string objName = ((ButtonSc)sender).Name;

			// The cases match the names given to ButtonSc in CreateToolbar's Sub branch.
			switch (objName)
			{
				case "COLUMNEDIT":
					//表示項目設定ダイアログ
					ShowColumnEditDialog(scType);
					break;

				case "RUN":
					//強制再送信(1機器x複数タスク)	：TaskDivision.PushServer ※配信しかできない機種もいるので、強制再送信にしている
					RetryTask(TaskPushType.OneDeviceEachTask, TaskDivision.DeliveryPackage);
					break;

				case "DETAIL":
					//メイン画面にて選択行の、項目設定 ダイアログ表示
					ShowSubDialogConf1(dlgType1, scType, _SubDlg_Config1.ScreenType.Reference);
					break;

				case "ADD":
					//メイン画面にて選択行の、項目設定 ダイアログ表示
					ShowSubDialogConf1(dlgType1, scType, _SubDlg_Config1.ScreenType.New);
					break;

				case "EDIT_ONE":
					//メイン画面にて選択行の、項目設定 ダイアログ表示
					ShowSubDialogConf1(dlgType1, scType, _SubDlg_Config1.ScreenType.Edit);
					break;
			}
		}
	}
}
