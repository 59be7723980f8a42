/*
 * Builds a two-screen panel for delivery status by terminal. The main grid lists devices with
 * their latest delivery result, filtered by region group, usage group or neither. The sub grid
 * lists the tasks of one device, chosen by the cursor ID passed to SetSubData. Toolbar buttons are
 * told apart only by their Name strings, which the two click handlers switch on, so a button name
 * and its case label must match. Export writes a first file call on an empty grid, then
 * device-and-task rows in fixed-size chunks, clearing the same grid before each chunk.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Dordario.CTM.Server.Context;
using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.ServerConsole.Settings;
using Drawing = System.Drawing;


namespace Dordario.CTM.ServerConsole
{
    //======================================================================
    //  パネル動的生成(配信状況-配信データ-配信先)
    //======================================================================
    internal class MainPanel_Task_SendData_Terminal : _MainPanel_Data
    {
		//==============================================================
		//  標準メソッド
		//==============================================================
		public MainPanel_Task_SendData_Terminal(ServerConsoleConfig sc, string name, _MainPanel.SplitType sType, int splitId) :
			base(sc, _MainPanel.ScreenCount.Two, name, true,
			    new string[]{
				Res_MainDlg.TASK,
				Res_MainDlg.TASK_RECVSENDDATA,
				Res_MainDlg.TASK_SENDDATA,
				Res_MainDlg.TASK_SIDE_TERMINAL,
				null },
                sType, splitId,
				Conf_XmlFile.Default.Task_SendData_Terminal_Main,
				Conf_XmlFile.Default.Task_SendData_Terminal_Sub,
                "DEVICE_ID", "DEVICE_NAME", "TASK_ID", "TASK_NAME")
		{
			//--------------------------------------------------------------
			//  新規要素の設定(基底クラス以外)
			//--------------------------------------------------------------
			subTitleCol = Res_MainDlg.SELECT_DEVICE;
		}

		//--------------------------------------------------------------
		//  処理概要：ツールバー生成
		//  引数　　【scType】スクリーン種別
		//  戻り値　なし
		//--------------------------------------------------------------
		protected override void CreateToolbar(_MainPanel.ScreenType scType)
		{
			// One variable is reused for every button; each new ButtonSc has its click handler
			// attached before AddToolControl receives it.
			ButtonSc btn = null;

			switch (scType)
			{
				case _MainPanel.ScreenType.Main:
					//--------------------------------------------------------------
					//  メインリストツールバーボタン追加いろいろ
					//--------------------------------------------------------------
					btn = new ButtonSc("COLUMNEDIT", ResImage.Sc_Toolbar_ColumnEdit);
					// ToolMainButtonClick matches on the button Name, so "COLUMNEDIT" here must
					// stay identical to its case label there.
					btn.Click += new EventHandler(ToolMainButtonClick);
					this.AddToolControl(_MainPanel.ScreenType.Main, btn, false, Res_ToolTip.COLUMNEDIT);
					// Returning ends the switch; a screen type other than Main or Sub gets no
					// buttons.
					return;

				// All six sub buttons share ToolSubButtonClick and are told apart by Name; the
				// fourth AddToolControl argument is true for RUN, ADD, EDIT_ONE and DELETE and
				// false for COLUMNEDIT and DETAIL.
				case _MainPanel.ScreenType.Sub:
					//--------------------------------------------------------------
					//  サブリストツールバーボタン追加いろいろ
					//--------------------------------------------------------------
					btn = new ButtonSc("COLUMNEDIT", ResImage.Sc_Toolbar_ColumnEdit);
					btn.Click += new EventHandler(ToolSubButtonClick);
					this.AddToolControl(_MainPanel.ScreenType.Sub, btn, false, Res_ToolTip.COLUMNEDIT);
					//--------------
					btn = new ButtonSc("RUN", ResImage.Sc_Toolbar_Run);
					btn.Click += new EventHandler(ToolSubButtonClick);
					// RUN is handled in ToolSubButtonClick by RetryTask, not by a dialog.
					this.AddToolControl(_MainPanel.ScreenType.Sub, btn, true, Res_ToolTip.TASK_RUN);
					//--------------
					btn = new ButtonSc("DETAIL", ResImage.Sc_Toolbar_DispDetail);
					btn.Click += new EventHandler(ToolSubButtonClick);
					this.AddToolControl(_MainPanel.ScreenType.Sub, btn, false, Res_ToolTip.TASK_DETAIL);
					//--------------
					btn = new ButtonSc("ADD", ResImage.Sc_Toolbar_Add);
					btn.Click += new EventHandler(ToolSubButtonClick);
					this.AddToolControl(_MainPanel.ScreenType.Sub, btn, true, Res_ToolTip.TASK_ADD);
					//--------------
					btn = new ButtonSc("EDIT_ONE", ResImage.Sc_Toolbar_EditIndividual);
					btn.Click += new EventHandler(ToolSubButtonClick);
					this.AddToolControl(_MainPanel.ScreenType.Sub, btn, true, Res_ToolTip.TASK_EDIT);
					//--------------
					btn = new ButtonSc("DELETE", ResImage.Sc_Toolbar_Delete);
					btn.Click += new EventHandler(ToolSubButtonClick);
					// The DELETE button carries the TASK_EXCEPT tooltip and is handled by
					// ExclusionDeviceFromTask.
					this.AddToolControl(_MainPanel.ScreenType.Sub, btn, true, Res_ToolTip.TASK_EXCEPT);
                    return;
            }
        }

		//--------------------------------------------------------------
		//  処理概要：新規列追加(特殊なリスト作成が必要な場合は継承先で上書き)
		//  引数　　【scType】スクリーン種別
		//　　　　【dgv】  　DGV
		//  戻り値　なし
		//--------------------------------------------------------------
		protected override void AddDataGridViewColumns(_MainPanel.ScreenType scType, DataGridViewSc dgv)
		{
			// These column names are the keys used by dgv["NAME", rIdx] in SetMainData, SetSubData
			// and the export, so renaming one here means renaming it at each of those lookups.
			switch (scType)
			{
				case _MainPanel.ScreenType.Main:
					//--------------------------------------------------------
					//  メインリスト列追加いろいろ
					//--------------------------------------------------------
					dgv.AddColumnText("DEVICE_ID", Res_ColName_Task.DEVICE_ID, Conf_Column_Task.Default.DEVICE_ID, DataGridViewSc.ColumnFlg.R);	//switchで対応する為、このIDを使用
					dgv.AddColumnText("DEVICE_NAME", Res_ColName_Task.DEVICE_NAME, Conf_Column_Task.Default.DEVICE_NAME, DataGridViewSc.ColumnFlg.None);
					dgv.AddColumnText("TASK_COUNT", Res_ColName_Task.TASK_COUNT, Conf_Column_Task.Default.TASK_COUNT, DataGridViewSc.ColumnFlg.None);
					// The image column and the detail text column below are both filled from the
					// same Result value, through Exchange_TaskStatus with true and false.
					dgv.AddColumnImage("IMAGE_TASK_LATEST_RENEWAL_STATUS", Res_ColName_Task.LATEST_RENEWAL_STATUS, Conf_Column_Task.Default.LATEST_EXEC_STATUS, DataGridViewSc.ColumnFlg.None);
					dgv.AddColumnText("LATEST_RENEWAL_STATUS_DETAIL", Res_ColName_Task.LATEST_RENEWAL_STATUS_DETAIL, Conf_Column_Task.Default.LATEST_EXEC_STATUS_DETAIL, DataGridViewSc.ColumnFlg.None);
					dgv.AddColumnText("LATEST_RENEWAL_DATE", Res_ColName_Task.LATEST_RENEWAL_DATE, Conf_Column_Task.Default.LATEST_EXEC_DATE, DataGridViewSc.ColumnFlg.None);
					dgv.AddColumnText("SERIAL_NUMBER", Res_ColName_Task.SERIAL_NUMBER, Conf_Column_Task.Default.SERIAL_NUMBER, DataGridViewSc.ColumnFlg.R);
                    dgv.AddColumnText("MODEL_NAME", Res_ColName_Task.MODEL_NAME, Conf_Column_Task.Default.MODEL_NAME, DataGridViewSc.ColumnFlg.R);
					dgv.AddColumnText("EDIT_GROUP_REGION", Res_ColName_Task.GROUP_REGION, Conf_Column_Task.Default.GROUP_REGION, DataGridViewSc.ColumnFlg.R);
					dgv.AddColumnText("EDIT_GROUP_USAGE", Res_ColName_Task.GROUP_USAGE, Conf_Column_Task.Default.GROUP_USAGE, DataGridViewSc.ColumnFlg.R);
                    dgv.AddColumnText("DEVICE_COMMENT", Res_ColName_Task.DEVICE_COMMENT, Conf_Column_Task.Default.DEVICE_COMMENT, DataGridViewSc.ColumnFlg.None);
					// Filled through Exchange_OnOff from ManagedFlag rather than by direct
					// assignment.
					dgv.AddColumnText("SUPERVISION_FLG", Res_ColName_Task.SUPERVISION_FLG, Conf_Column_Task.Default.SUPERVISION_FLG, DataGridViewSc.ColumnFlg.None);
					return;

				// The sub grid's columns are, by name, also the per-task columns filled in the
				// export rows.
				case _MainPanel.ScreenType.Sub:
					//--------------------------------------------------------
					//  サブリスト列追加いろいろ
					//--------------------------------------------------------
					dgv.AddColumnText("TASK_ID", Res_ColName_Task.TASK_ID, Conf_Column_Task.Default.TASK_ID, DataGridViewSc.ColumnFlg.R);				//switchで対応する為、このIDを使用
					dgv.AddColumnText("TASK_NAME", Res_ColName_Task.TASK_NAME, Conf_Column_Task.Default.TASK_NAME, DataGridViewSc.ColumnFlg.None);
					dgv.AddColumnImage("IMAGE_TASK_RENEWAL_STATUS", Res_ColName_Task.RENEWAL_STATUS, Conf_Column_Task.Default.RENEWAL_STATUS, DataGridViewSc.ColumnFlg.None);
					dgv.AddColumnText("RENEWAL_STATUS_DETAIL", Res_ColName_Task.RENEWAL_STATUS_DETAIL, Conf_Column_Task.Default.RENEWAL_STATUS_DETAIL, DataGridViewSc.ColumnFlg.None);
					dgv.AddColumnText("RENEWAL_DATE", Res_ColName_Task.RENEWAL_DATE, Conf_Column_Task.Default.RENEWAL_DATE, DataGridViewSc.ColumnFlg.None);
					dgv.AddColumnText("SCHEDULE", Res_ColName_Task.SCHEDULE, Conf_Column_Task.Default.SCHEDULE, DataGridViewSc.ColumnFlg.None);
					dgv.AddColumnText("SAVE_PATH", Res_ColName_Task.SAVE_PATH, Conf_Column_Task.Default.SAVE_PATH, DataGridViewSc.ColumnFlg.None);
					dgv.AddColumnText("REGIST_DATE", Res_ColName_Task.REGIST_DATE, Conf_Column_Task.Default.REGIST_DATE, DataGridViewSc.ColumnFlg.R);
					dgv.AddColumnText("REGIST_USER", Res_ColName_Task.REGIST_USER, Conf_Column_Task.Default.REGIST_USER, DataGridViewSc.ColumnFlg.R);
					dgv.AddColumnText("TASK_COMMENT", Res_ColName_Task.TASK_COMMENT, Conf_Column_Task.Default.TASK_COMMENT, DataGridViewSc.ColumnFlg.None);
					return;
            }
        }

		//--------------------------------------------------------------
		//  処理概要：メイン設定
		//  引数　　【dgv】      DGV
		//　　　　【splitType】集計種別
		//　　　　【splitId】  集計ID
		//  戻り値　【true】   正常
		//          【false】  異常(エラー発生)
		//--------------------------------------------------------------
		public override bool SetMainData(DataGridViewSc dgv, _MainPanel.SplitType splitType, int splitId)
		{
			// Stays true unless the database read throws.
			bool ret = true;
			int rIdx = 0;
			IEnumerable<VIEWCTM5031> recs = null;

			// リスト初期化
			dgv.Rows.Clear();
			// The grid was cleared before this block, so if the read fails partway, rows added so
			// far remain and the sort below is skipped.
			try
			{
				using (var dbContext = new DatabaseContext())
				{
					// The split type picks the filter: Nothing passes a null predicate, Region
					// keeps PlaceGroupID equal to splitId and Usage keeps UseGroupID equal to
					// splitId. For example, Region with splitId 3 keeps only devices whose
					// PlaceGroupID is 3. Any other value leaves recs null, so the foreach throws
					// and the catch reports a read error.
					switch (splitType)
					{
						case _MainPanel.SplitType.Nothing:		recs = CTMDBService.ViewCTM5031(dbContext, null); break;
						case _MainPanel.SplitType.Region:		recs = CTMDBService.ViewCTM5031(dbContext, o => o.PlaceGroupID == splitId); break;
						case _MainPanel.SplitType.Usage:		recs = CTMDBService.ViewCTM5031(dbContext, o => o.UseGroupID == splitId); break;
					}
					// Rows are read and copied while the context from the using block is still
					// open.
					foreach (var rec in recs)
					{
						// リスト行追加
						rIdx = dgv.Rows.Add();
						// リスト項目設定(タスク共通)
						dgv["DEVICE_ID", rIdx].Value = rec.DeviceID;
						dgv["DEVICE_NAME", rIdx].Value = rec.DeviceName;
						dgv["TASK_COUNT", rIdx].Value = rec.TaskCount;
						// The same Result feeds both the status image (true) and its detail text
						// (false).
						Exchange_TaskStatus(dgv["IMAGE_TASK_LATEST_RENEWAL_STATUS", rIdx], rec.Result, true);
						Exchange_TaskStatus(dgv["LATEST_RENEWAL_STATUS_DETAIL", rIdx], rec.Result, false);
						dgv["LATEST_RENEWAL_DATE", rIdx].Value = rec.ExecDateTime;
						dgv["SERIAL_NUMBER", rIdx].Value = rec.SerialNo;
						dgv["MODEL_NAME", rIdx].Value = rec.ModelName;
						dgv["EDIT_GROUP_REGION", rIdx].Value = rec.PlaceGroupName;
						dgv["EDIT_GROUP_USAGE", rIdx].Value = rec.UseGroupName;
						dgv["DEVICE_COMMENT", rIdx].Value = rec.Comment;
						Exchange_OnOff(dgv["SUPERVISION_FLG", rIdx], rec.ManagedFlag);
						// Devices with ManagedFlag off get the whole row tinted with
						// managedFlgOffColor; managed rows keep the default style.
						if (!(rec.ManagedFlag))
						{
							dgv.Rows[rIdx].DefaultCellStyle.BackColor = managedFlgOffColor;
						}
					}
				}
			}
			catch (Exception ex)
			{
				//--------------------------------------------------------
				//  読込失敗
				//--------------------------------------------------------
				MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
				// Returns at once, so a failed read is never sorted; the caller sees false after
				// the error box.
				ret = false;
				return ret;
			}
			//--------------------------------------------------------
			//  端末名でソート
			//--------------------------------------------------------
			dgv.Sort(dgv.Columns["DEVICE_NAME"], ListSortDirection.Ascending);
			return ret;
		}

		//--------------------------------------------------------------
		//  処理概要：サブ設定
		//  引数　　【dgv】     DGV
		//　　　　【cursorId】カーソルID
		//  戻り値　【true】  正常
		//          【false】 異常(エラー発生)
		//--------------------------------------------------------------
		public override bool SetSubData(DataGridViewSc dgv, int cursorId)
		{
			// Same pattern as SetMainData: true unless the read throws.
			bool ret = true;
			int rIdx = 0;
			IEnumerable<VIEWCTM5032> recs = null;

			// リスト初期化
			dgv.Rows.Clear();
			// A cursorId that matches no device leaves the grid empty and still returns true.
			try
			{
				using (var dbContext = new DatabaseContext())
				{
					// cursorId is compared with DeviceID, so it must be the device ID of the
					// chosen main row.
					recs = CTMDBService.ViewCTM5032(dbContext, o => o.DeviceID == cursorId);
					foreach (var rec in recs)
					{
						// リスト行追加
						rIdx = dgv.Rows.Add();
						// リスト項目設定(タスク個別)
						dgv["TASK_ID", rIdx].Value = rec.TaskID;
						dgv["TASK_NAME", rIdx].Value = rec.TaskName;
						Exchange_TaskStatus(dgv["IMAGE_TASK_RENEWAL_STATUS", rIdx], rec.Result, true);
						Exchange_TaskStatus(dgv["RENEWAL_STATUS_DETAIL", rIdx], rec.Result, false);
						dgv["RENEWAL_DATE", rIdx].Value = rec.ExecDateTime;
						// The schedule cell is built from two fields, Timing and Schedule, not
						// from a single value.
						Exchange_TaskSchedule(dgv["SCHEDULE", rIdx], rec.Timing, rec.Schedule);
						dgv["SAVE_PATH", rIdx].Value = rec.Destination;
						dgv["REGIST_DATE", rIdx].Value = rec.EntryDateTime;
						dgv["REGIST_USER", rIdx].Value = rec.EntryUserName;
						dgv["TASK_COMMENT", rIdx].Value = rec.Comment;
					}
				}
			}
			catch (Exception ex)
			{
				//--------------------------------------------------------
				//  読込失敗
				//--------------------------------------------------------
				MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
				// On failure the rows added before the exception stay in the grid and the
				// task-name sort is skipped.
				ret = false;
				return ret;
			}
			//--------------------------------------------------------
			//  タスク名でソート
			//--------------------------------------------------------
			dgv.Sort(dgv.Columns["TASK_NAME"], ListSortDirection.Ascending);
			return ret;
		}

		//--------------------------------------------------------------
		//  処理概要：エクスポート出力
		//  引数　　【expPath】        出力パス(ファイル名迄必要)
        //　　　　【enc】           文字コード
        //　　　　【encRet】        文字コード変換結果
        //          【option1】        集計種別
        //          【option2】        集計ID
        //          【option3】        (未使用)
        //  戻り値　【true】         正常
		//		    【false】        異常(エラー発生)
		//--------------------------------------------------------------
		public override bool ExecExportFromDgv(
            string expPath, CtmScFileIO.CtmScDataExport.ExportEncode enc, out int encRet,
            object option1, object option2, object option3)
		{
			// Turns false if the first write fails, a chunk write fails or the read throws.
			bool ret = true;
			DataGridViewSc dgv = null;
			int rIdx = 0;
			int recSize = 0;
			IEnumerable<VIEWCTM5035> recs = null;
			List<VIEWCTM5035> recs2 = null;

            // These casts run before the try block, so an option1 that is not a SplitType or an
            // option2 that is not a boxed int throws to the caller instead of showing an error
            // box.
            _MainPanel.SplitType splitType = (_MainPanel.SplitType)option1;
            int splitId = (int)option2;
			// Assigned up front so the out parameter is set on every return path.
			encRet = 0;

			// エクスポートDGV生成
			dgv = CreateExportDataGridView();
			// ファイル出力
			encRet = CtmScFileIO.CtmScDataExport.ExecExport(dgv, expPath, enc, true, false, false);
			// A nonzero result returns before any database read, so no data rows are written.
			if (encRet != 0)
			{
				ret = false;
				return ret;
			}
			try
			{
				using (var dbContext = new DatabaseContext())
				{
					//--------------
					//  データ取得(タスク別配信状況マスタ)
					//--------------
					switch (splitType)
					{
						// Ordering by device name and then task name gives a stable order, which
						// the repeated Skip/Take below needs for chunks to neither overlap nor
						// miss rows. The same filter rules as SetMainData apply, and an unhandled
						// split type leaves recs null, so Count throws and the catch handles it.
						case _MainPanel.SplitType.Nothing:		recs = CTMDBService.ViewCTM5035(dbContext, null).OrderBy(o => o.DeviceName).ThenBy(o => o.TaskName); break;
						case _MainPanel.SplitType.Region:		recs = CTMDBService.ViewCTM5035(dbContext, o => o.PlaceGroupID == splitId).OrderBy(o => o.DeviceName).ThenBy(o => o.TaskName); break;
						case _MainPanel.SplitType.Usage:		recs = CTMDBService.ViewCTM5035(dbContext, o => o.UseGroupID == splitId).OrderBy(o => o.DeviceName).ThenBy(o => o.TaskName); break;
					}
					// Count runs the query once, and every chunk then runs Skip/Take on the same
					// ordered query again.
					recSize = recs.Count();
					// With a unit of 1000 and 2500 records, i takes 0, 1000 and 2000, and the
					// chunks hold 1000, 1000 and 500 rows; with zero records the loop body never
					// runs.
					for (int i = 0; i < recSize; i += SubDlg_Export.exportRecordUnit)
					{
						//--------------
						//  最小
						//--------------
						recs2 = recs.Skip(i).Take(SubDlg_Export.exportRecordUnit).ToList();
						//--------------
						//  データDGV表示
						//--------------
						rIdx = 0;
						// The one export grid is reused, so it is cleared before each chunk and
						// every write holds only that chunk's rows.
						dgv.Rows.Clear();
						foreach (var rec in recs2)
						{
							rIdx = dgv.Rows.Add();
							//--------------------------------------------------------
							//  リスト項目設定(タスク共通)
							//--------------------------------------------------------
							dgv["DEVICE_ID", rIdx].Value = rec.DeviceID;
							dgv["DEVICE_NAME", rIdx].Value = rec.DeviceName;
							dgv["TASK_COUNT", rIdx].Value = rec.TaskCount;
							Exchange_TaskStatus(dgv["IMAGE_TASK_LATEST_RENEWAL_STATUS", rIdx], rec.LatestResult, true);
							Exchange_TaskStatus(dgv["LATEST_RENEWAL_STATUS_DETAIL", rIdx], rec.LatestResult, false);
							dgv["LATEST_RENEWAL_DATE", rIdx].Value = rec.LatestExecDateTime;
							dgv["SERIAL_NUMBER", rIdx].Value = rec.SerialNo;
							dgv["MODEL_NAME", rIdx].Value = rec.ModelName;
							dgv["EDIT_GROUP_REGION", rIdx].Value = rec.PlaceGroupName;
							dgv["EDIT_GROUP_USAGE", rIdx].Value = rec.UseGroupName;
							dgv["DEVICE_COMMENT", rIdx].Value = rec.DeviceComment;
							Exchange_OnOff(dgv["SUPERVISION_FLG", rIdx], rec.ManagedFlag);
							//--------------------------------------------------------
							//  リスト項目設定(タスク個別)
							//--------------------------------------------------------
							dgv["TASK_ID", rIdx].Value = (rec.TaskID != 0 ? (int?)rec.TaskID : null);
							dgv["TASK_NAME", rIdx].Value = rec.TaskName;
							Exchange_TaskStatus(dgv["IMAGE_TASK_RENEWAL_STATUS", rIdx], rec.Result, true);
							Exchange_TaskStatus(dgv["RENEWAL_STATUS_DETAIL", rIdx], rec.Result, false);
							dgv["RENEWAL_DATE", rIdx].Value = rec.ExecDateTime;
							Exchange_TaskSchedule(dgv["SCHEDULE", rIdx], rec.Timing, rec.Schedule);
							dgv["SAVE_PATH", rIdx].Value = rec.Destination;
							dgv["REGIST_DATE", rIdx].Value = rec.EntryDateTime;
							dgv["REGIST_USER", rIdx].Value = rec.EntryUserName;
							dgv["TASK_COMMENT", rIdx].Value = rec.TaskComment;
						}
						//--------------
						//　ファイル出力
						//--------------
						encRet = CtmScFileIO.CtmScDataExport.ExecExport(
								dgv, expPath, enc, false, false, true);
						// A failed chunk write only sets ret to false; the loop goes on with the
						// remaining chunks.
						if (encRet != 0)
						{
							ret = false;
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Reported as a read error even when the throw comes from filling the grid; encRet
				// keeps whatever the last write returned.
				MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
				ret = false;
			}
			return ret;
		}

		//--------------------------------------------------------------
		//  処理概要：メイン側ツールバーのボタンクリック時の処理
		//  引数　　【sender】 イベント発生オブジェクト
		//　　　　【e】      イベントデータ(未使用)
		//  戻り値　なし
		//--------------------------------------------------------------
		protected override void ToolMainButtonClick(object sender, EventArgs e)
		{
			// Fixed to Main because this handler is attached only to main-toolbar buttons.
			_MainPanel.ScreenType scType = _MainPanel.ScreenType.Main;
			string name = ((ButtonSc)sender).Name;
			//--------------------------------------------------------------
			//  スクリーン別の内容実行
			//--------------------------------------------------------------
			switch (name)
			{
                // COLUMNEDIT is the only name handled; any other name does nothing.
                case "COLUMNEDIT":   this.ShowColumnEditDialog(scType); break;
            }
        }

		//--------------------------------------------------------------
		//  処理概要：サブ側ツールバーのボタンクリック時の処理
		//  引数　　【sender】 イベント発生オブジェクト
		//　　　　【e】      イベントデータ(未使用)
		//  戻り値　なし
		//--------------------------------------------------------------
		protected override void ToolSubButtonClick(object sender, EventArgs e)
		{
			// Every dialog button on the sub toolbar opens the same Task_SendData dialog kind;
			// only the _SubDlg_Config1 screen type (View, Add or Edit) differs.
			_MainPanel_Data.SubDlgTypeConf1 subType = _MainPanel_Data.SubDlgTypeConf1.Task_SendData;
			_MainPanel.ScreenType scType = _MainPanel.ScreenType.Sub;
			string name = ((ButtonSc)sender).Name;
			//--------------------------------------------------------------
			//  スクリーン別の内容実行
			//--------------------------------------------------------------
			switch (name)
			{
                case "COLUMNEDIT":   
					this.ShowColumnEditDialog(scType); break;

                case "RUN":          
					// RUN retries with the OneDeviceEachTask push type and the DeliveryData task
					// division.
					RetryTask( 
						_MainPanel_Data.TaskPushType.OneDeviceEachTask, 
						TaskDivision.DeliveryData); 
						break;
                case "DETAIL":       
					this.ShowSubDialogConf1(subType, scType, _SubDlg_Config1.ScreenType.View); break;

                case "ADD":          
					this.ShowSubDialogConf1(subType, scType, _SubDlg_Config1.ScreenType.Add); break;

                case "EDIT_ONE":     
					this.ShowSubDialogConf1(subType, scType, _SubDlg_Config1.ScreenType.Edit); break;

                case "DELETE":       
					// DELETE does not open a dialog; it calls ExclusionDeviceFromTask with the
					// OneDeviceEachTask exclusion type.
					ExclusionDeviceFromTask(ExclusionType.OneDeviceEachTask); break;
			}
        }
    }
}
