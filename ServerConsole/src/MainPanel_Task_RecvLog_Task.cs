/*
 * Drives a two-screen task view for received logs. The main grid lists tasks read from
 * ViewCTM5043. The sub grid lists the devices of one task, read from ViewCTM5044 filtered by task
 * id. Export writes joined task and device rows from ViewCTM5046 to CSV in fixed-size chunks,
 * filtered by region group, usage group or nothing. The column names added in
 * AddDataGridViewColumns are the keys every fill method indexes cells by, so they must stay in
 * step. Toolbar buttons are told apart only by the Name string given in CreateToolbar, which the
 * two click handlers switch on.
 */
using System;
using System.Linq;

namespace Dordario.CTM.ServerConsole
{
    //-----------------------------------------------------------------------------
    // タスク・受信ログ・タスク 
    //-----------------------------------------------------------------------------
    internal class MainPanel_Task_RecvLog_Task : _MainPanel_Data
    {
        //-------------------------------------------------------------------------
        /// <summary>
        /// メインパネル(タスク・受信ログ・タスク)処理クラスのコンストラクタ
        /// </summary>
        public MainPanel_Task_RecvLog_Task(ServerConsoleConfig sc, string name , _MainPanel.SplitType sType, int splitId)
            : base(
            sc, _MainPanel.ScreenCount.Two,
            name, true,
            new string[3] {	Dordario.CTM.ServerConsole.Properties.Res_MainDlg.TASK, 
             		Dordario.CTM.ServerConsole.Properties.Res_MainDlg.TASK_RECVLOG, 
                    Dordario.CTM.ServerConsole.Properties.Res_MainDlg.TASK_SIDE_TASK }, 
            sType, splitId,
            Dordario.CTM.ServerConsole.Settings.Conf_XmlFile.Default.Task_RecvLog_Task_Main,
            Dordario.CTM.ServerConsole.Settings.Conf_XmlFile.Default.Task_RecvLog_Task_Sub,
            "TASK_ID",
            "TASK_NAME",
            "DEVICE_ID",
            "DEVICE_NAME"
            )
        {
            // Set after the base constructor has run, so it overrides whatever the base left in
            // subTitleCol.
            subTitleCol = Dordario.CTM.ServerConsole.Properties.Res_MainDlg.SELECT_TASK;
        }
        /// <summary>
        /// ツールパネル構築
        /// </summary>
        /// <param name="scType">画面タイプ</param>
        protected override void CreateToolbar(ScreenType scType)
        {
            // The same variable is reused for every button. Each new ButtonSc is handed to
            // AddToolControl before the variable is reassigned, so no button is lost.
            ButtonSc bt = null;
            // Main and Sub get separate button sets wired to separate handlers. Any other
            // ScreenType adds no buttons.
            switch(scType)
            {
             case ScreenType.Main:
                {	// 表示内容カスタマイズ
                    bt = new ButtonSc("COLUMNEDIT", Dordario.CTM.ServerConsole.Properties.ResImage.Sc_Toolbar_ColumnEdit);
                    // The Name "COLUMNEDIT" is what ToolMainButtonClick switches on; renaming a
                    // button here needs the matching case label changed too.
                    bt.Click += new EventHandler(ToolMainButtonClick);
                    // The flag is false for the column-edit and detail buttons and true for the
                    // add, edit and delete buttons.
                    AddToolControl(ScreenType.Main, bt, false , Dordario.CTM.ServerConsole.Properties.Res_ToolTip.COLUMNEDIT);

 			        // タスク明細
			        bt = new ButtonSc("DETAIL", Dordario.CTM.ServerConsole.Properties.ResImage.Sc_Toolbar_DispDetail);
                    bt.Click += new EventHandler(ToolMainButtonClick);
                    AddToolControl(ScreenType.Main, bt, false , Dordario.CTM.ServerConsole.Properties.Res_ToolTip.TASK_DETAIL);

                    // タスク新規登録
			        bt = new ButtonSc("ADD", Dordario.CTM.ServerConsole.Properties.ResImage.Sc_Toolbar_Add);
                    bt.Click += new EventHandler(ToolMainButtonClick);
                    AddToolControl(ScreenType.Main, bt, true , Dordario.CTM.ServerConsole.Properties.Res_ToolTip.TASK_ADD);

			        // タスク修正
			        bt = new ButtonSc("EDIT_ONE", Dordario.CTM.ServerConsole.Properties.ResImage.Sc_Toolbar_EditIndividual);
                    bt.Click += new EventHandler(ToolMainButtonClick);
                    AddToolControl(ScreenType.Main, bt, true , Dordario.CTM.ServerConsole.Properties.Res_ToolTip.TASK_EDIT);

 			        // タスク削除
			        bt = new ButtonSc("DELETE", Dordario.CTM.ServerConsole.Properties.ResImage.Sc_Toolbar_Delete);
                    bt.Click += new EventHandler(ToolMainButtonClick);
                    AddToolControl(ScreenType.Main, bt, true , Dordario.CTM.ServerConsole.Properties.Res_ToolTip.TASK_DELETE);
                }
                 break;

             case ScreenType.Sub:
                {	// 表示内容カスタマイズ
                    bt = new ButtonSc("COLUMNEDIT", Dordario.CTM.ServerConsole.Properties.ResImage.Sc_Toolbar_ColumnEdit);
                    // Sub-screen buttons go to ToolSubButtonClick, so a "DELETE" here runs the
                    // exclusion, not the task delete on the main screen.
                    bt.Click += new EventHandler(ToolSubButtonClick);
                    AddToolControl(ScreenType.Sub, bt, false , Dordario.CTM.ServerConsole.Properties.Res_ToolTip.COLUMNEDIT);

                    // リトライ
                    bt = new ButtonSc("RUN", Dordario.CTM.ServerConsole.Properties.ResImage.Sc_Toolbar_Run);
                    bt.Click += new EventHandler(ToolSubButtonClick);
                    // The flag is false for column edit and true for the retry and exclude
                    // buttons.
                    AddToolControl(ScreenType.Sub, bt, true , Dordario.CTM.ServerConsole.Properties.Res_ToolTip.TASK_RUN);

 			        // 除外
			        bt = new ButtonSc("DELETE", Dordario.CTM.ServerConsole.Properties.ResImage.Sc_Toolbar_Delete);
                    bt.Click += new EventHandler(ToolSubButtonClick);
                    AddToolControl(ScreenType.Sub, bt, true , Dordario.CTM.ServerConsole.Properties.Res_ToolTip.TASK_EXCEPT);
                }
                 break;
            }
            return;
        }

        /// <summary>
        /// ＤｇｖのＨｅａｄｅｒにセルを追加する
        /// </summary>
        /// <param name="scType">画面タイプ</param>
        /// <param name="dgv">ＤｇｖのＯｂｊｅｃｔ</param>
        protected override void AddDataGridViewColumns(ScreenType scType, DataGridViewSc dgv)
        {
            // Each column name added here is a key the fill and export methods use in dgv[name,
            // row], so adding, renaming or removing a column must be mirrored there.
            switch(scType)
            {
              // Task ID, registration date and registration user are marked ReadOnly; the other
              // main columns use ColumnFlg.Nothing.
              case ScreenType.Main:
                { dgv.AddColumnText("TASK_ID", Dordario.CTM.ServerConsole.Properties.Res_ColName_Task.TASK_ID, Dordario.CTM.ServerConsole.Settings.Conf_Column_Task.Default.TASK_ID, 
                         DataGridViewSc.ColumnFlg.ReadOnly);
			      dgv.AddColumnText("TASK_NAME", Dordario.CTM.ServerConsole.Properties.Res_ColName_Task.TASK_NAME, Dordario.CTM.ServerConsole.Settings.Conf_Column_Task.Default.TASK_NAME, 
                         DataGridViewSc.ColumnFlg.Nothing);

			      dgv.AddColumnText("TARGET_COUNT", Dordario.CTM.ServerConsole.Properties.Res_ColName_Task.TARGET_COUNT, Dordario.CTM.ServerConsole.Settings.Conf_Column_Task.Default.TARGET_COUNT, 
                         DataGridViewSc.ColumnFlg.Nothing);
			      dgv.AddColumnText("SUCCESS_COUNT", Dordario.CTM.ServerConsole.Properties.Res_ColName_Task.SUCCESS_COUNT, Dordario.CTM.ServerConsole.Settings.Conf_Column_Task.Default.SUCCESS_COUNT, 
                         DataGridViewSc.ColumnFlg.Nothing);
			      dgv.AddColumnText("SAVE_PATH", Dordario.CTM.ServerConsole.Properties.Res_ColName_Task.SAVE_PATH, Dordario.CTM.ServerConsole.Settings.Conf_Column_Task.Default.SAVE_PATH, 
                         DataGridViewSc.ColumnFlg.Nothing);
			      dgv.AddColumnText("REGIST_DATE", Dordario.CTM.ServerConsole.Properties.Res_ColName_Task.REGIST_DATE, Dordario.CTM.ServerConsole.Settings.Conf_Column_Task.Default.REGIST_DATE, 
                         DataGridViewSc.ColumnFlg.ReadOnly);
			      dgv.AddColumnText("REGIST_USER", Dordario.CTM.ServerConsole.Properties.Res_ColName_Task.REGIST_USER, Dordario.CTM.ServerConsole.Settings.Conf_Column_Task.Default.REGIST_USER, 
                         DataGridViewSc.ColumnFlg.ReadOnly);
			      dgv.AddColumnText("TASK_COMMENT", Dordario.CTM.ServerConsole.Properties.Res_ColName_Task.TASK_COMMENT, Dordario.CTM.ServerConsole.Settings.Conf_Column_Task.Default.TASK_COMMENT, 
                         DataGridViewSc.ColumnFlg.Nothing);
                }
                 break;

              case ScreenType.Sub:
                { dgv.AddColumnText("DEVICE_ID", Dordario.CTM.ServerConsole.Properties.Res_ColName_Task.DEVICE_ID, Dordario.CTM.ServerConsole.Settings.Conf_Column_Task.Default.DEVICE_ID, 
                        DataGridViewSc.ColumnFlg.ReadOnly);
			      dgv.AddColumnText("DEVICE_NAME", Dordario.CTM.ServerConsole.Properties.Res_ColName_Task.DEVICE_NAME, Dordario.CTM.ServerConsole.Settings.Conf_Column_Task.Default.DEVICE_NAME, 
                         DataGridViewSc.ColumnFlg.Nothing);
			      // The only image column. It is filled from the same Result value as
			      // RENEWAL_STATUS_DETAIL: Exchange_TaskStatus is called with true for this cell
			      // and with false for the detail cell.
			      dgv.AddColumnImage("IMAGE_TASK_RENEWAL_STATUS", Dordario.CTM.ServerConsole.Properties.Res_ColName_Task.RENEWAL_STATUS, Dordario.CTM.ServerConsole.Settings.Conf_Column_Task.Default.RENEWAL_STATUS, 
                         DataGridViewSc.ColumnFlg.Nothing);
			      dgv.AddColumnText("RENEWAL_STATUS_DETAIL", Dordario.CTM.ServerConsole.Properties.Res_ColName_Task.RENEWAL_STATUS_DETAIL, Dordario.CTM.ServerConsole.Settings.Conf_Column_Task.Default.RENEWAL_STATUS_DETAIL, 
                         DataGridViewSc.ColumnFlg.Nothing);

			      dgv.AddColumnText("RENEWAL_DATE", Dordario.CTM.ServerConsole.Properties.Res_ColName_Task.RENEWAL_DATE, Dordario.CTM.ServerConsole.Settings.Conf_Column_Task.Default.RENEWAL_DATE, 
                         DataGridViewSc.ColumnFlg.Nothing);
			      dgv.AddColumnText("SERIAL_NUMBER", Dordario.CTM.ServerConsole.Properties.Res_ColName_Task.SERIAL_NUMBER, Dordario.CTM.ServerConsole.Settings.Conf_Column_Task.Default.SERIAL_NUMBER, 
                         DataGridViewSc.ColumnFlg.ReadOnly);
			      dgv.AddColumnText("MODEL_NAME", Dordario.CTM.ServerConsole.Properties.Res_ColName_Task.MODEL_NAME, Dordario.CTM.ServerConsole.Settings.Conf_Column_Task.Default.MODEL_NAME, 
                         DataGridViewSc.ColumnFlg.ReadOnly);
			      dgv.AddColumnText("EDIT_GROUP_REGION", Dordario.CTM.ServerConsole.Properties.Res_ColName_Task.GROUP_REGION, Dordario.CTM.ServerConsole.Settings.Conf_Column_Task.Default.GROUP_REGION, 
                         DataGridViewSc.ColumnFlg.ReadOnly);
			      dgv.AddColumnText("EDIT_GROUP_USAGE", Dordario.CTM.ServerConsole.Properties.Res_ColName_Task.GROUP_USAGE, Dordario.CTM.ServerConsole.Settings.Conf_Column_Task.Default.GROUP_USAGE, 
                         DataGridViewSc.ColumnFlg.ReadOnly);

			      dgv.AddColumnText("DEVICE_COMMENT", Dordario.CTM.ServerConsole.Properties.Res_ColName_Task.DEVICE_COMMENT, Dordario.CTM.ServerConsole.Settings.Conf_Column_Task.Default.DEVICE_COMMENT, 
                         DataGridViewSc.ColumnFlg.Nothing);
			      dgv.AddColumnText("SUPERVISION_FLG", Dordario.CTM.ServerConsole.Properties.Res_ColName_Task.SUPERVISION_FLG, Dordario.CTM.ServerConsole.Settings.Conf_Column_Task.Default.SUPERVISION_FLG, 
                         DataGridViewSc.ColumnFlg.Nothing);
                }
                 break;
            }
            return;
        }

        /// <summary>
        /// ＤｇｖにＤＢからメインの情報を設定する
        /// </summary>
        /// <param name="dgv">Ｄｇｖオブジェクト</param>
        /// <returns>結果(true:正常終了、false:異常終了  )</returns>
        public override bool SetMainData(DataGridViewSc dgv, _MainPanel.SplitType splitType, int splitId)
        {
            // Stays true unless the database read throws.
            bool	ret = true;
            int		iRow = 0;
            
            // Declared outside the try so it is in scope for the loop below.
            System.Collections.Generic.IEnumerable<Dordario.CTM.Server.Context.VIEWCTM5043> result = null;

            // データグリッドビュー初期化
            dgv.Rows.Clear();

            // マスタ情報全読み込み
            try
            {
                // The foreach runs inside the using block, so the rows are read while the context
                // is still open.
                using (Dordario.CTM.Server.Context.DatabaseContext context = new Dordario.CTM.Server.Context.DatabaseContext())
                {
                    // A null filter is passed, so every row the view returns is listed.
                    result = Dordario.CTM.Server.Context.CTMDBService.ViewCTM5043(context, null);

                // マスタ情報全読み込み
				    foreach (var item in result)
				    {
					    // 行に追加する
					    iRow = dgv.Rows.Add();
					    // Grid columns are filled from differently named view fields: TARGET_COUNT
					    // from MobileCount, SUCCESS_COUNT from TrueCount and SAVE_PATH from
					    // Detail1.
					    dgv["TASK_ID", iRow].Value	        = item.TaskID;
					    dgv["TASK_NAME", iRow].Value	    = item.TaskName;
					    dgv["TARGET_COUNT", iRow].Value	    = item.MobileCount;
					    dgv["SUCCESS_COUNT", iRow].Value	= item.TrueCount;
					    dgv["SAVE_PATH", iRow].Value		= item.Detail1;
					    dgv["REGIST_DATE", iRow].Value	    = item.EntryDateTime;
					    dgv["REGIST_USER", iRow].Value	    = item.EntryUserName;
					    dgv["TASK_COMMENT", iRow].Value	    = item.Comment;
				    }
				}
            }
            // 　ＤＢ例外エラー
            catch (System.Exception ex)
            {
                // Any exception shows the read-error message and returns false before the sort.
                // The grid was cleared before the try, so it keeps only the rows added before the
                // failure.
                MessageBoxSc.Error(Dordario.CTM.ServerConsole.Properties.Res_Message.Error_DbRead, ex);
                ret = false;
                return ret;
            }			
			    // 表示並び順
            dgv.Sort(dgv.Columns["TASK_NAME"], System.ComponentModel.ListSortDirection.Ascending);

			// Reached only after a full read, with the rows sorted by task name ascending.
			return ret;
        }

        /// <summary>
        /// ＤｇｖにＤＢから配信先端末の情報を設定する
        /// </summary>
        /// <param name="dgv">Ｄｇｖオブジェクト</param>
        /// <param name="cursorId">メインデータのキー配列</param>
        /// <returns>結果(true:正常終了、false:異常終了  )</returns>
        public override bool SetSubData(DataGridViewSc dgv, int cursorId)
        {
            // Follows the same pattern as SetMainData: clear, read inside a context, fill rows,
            // sort by name. On error it returns false without sorting.
            bool ret = true;
            int iRow = 0;
            
            System.Collections.Generic.IEnumerable<Dordario.CTM.Server.Context.VIEWCTM5044> result = null;

            // データグリッドビュー初期化
            dgv.Rows.Clear();

            // マスタ情報全読み込み
            try
            {
			    using (var context = new Dordario.CTM.Server.Context.DatabaseContext())
			    {
				    // Only devices whose TaskID equals cursorId are listed. An id that matches no
				    // task leaves the grid empty and still returns true.
				    result = Dordario.CTM.Server.Context.CTMDBService.ViewCTM5044(context, o => o.TaskID == cursorId);

                    foreach (var item in result)
				    {
					    // 行に追加する
					    iRow = dgv.Rows.Add();
					    dgv["DEVICE_ID", iRow].Value				        = item.DeviceID;
					    dgv["DEVICE_NAME", iRow].Value				        = item.DeviceName;
					    // One Result value fills two cells: with true it sets the status image,
					    // with false the detail cell.
					    Exchange_TaskStatus(dgv["IMAGE_TASK_RENEWAL_STATUS", iRow] , item.Result , true);
					    Exchange_TaskStatus(dgv["RENEWAL_STATUS_DETAIL", iRow]     , item.Result , false);

					    dgv["RENEWAL_DATE", iRow].Value				        = item.ExecDateTime;
					    dgv["SERIAL_NUMBER", iRow].Value				    = item.SerialNo;
					    dgv["MODEL_NAME", iRow].Value				        = item.ModelName;
					    dgv["EDIT_GROUP_REGION", iRow].Value			    = item.PlaceGroupName;
					    dgv["EDIT_GROUP_USAGE", iRow].Value			        = item.UseGroupName;
					    dgv["DEVICE_COMMENT", iRow].Value				    = item.Comment;

					    // 監視対象・非対象チェック
					    Exchange_OnOff(dgv["SUPERVISION_FLG", iRow] ,item.ManagedFlag );

					    // 端末管理対象外の行の背景色を薄くグレーにする
					    if (item.ManagedFlag == false)
					    {
						    // Only unmanaged rows get managedFlgOffColor; managed rows keep the
						    // default style. The colour is set on the row, so it stays with the
						    // row through the later sort.
						    dgv.Rows[iRow].DefaultCellStyle.BackColor= managedFlgOffColor;
					    }
				    }
                }
            }
            // ＤＢ例外エラー
            catch (System.Exception ex)
            {
                MessageBoxSc.Error(Dordario.CTM.ServerConsole.Properties.Res_Message.Error_DbRead, ex);
                ret = false;
                return ret;
            }

            // 表示並び順
            dgv.Sort(dgv.Columns["DEVICE_NAME"], System.ComponentModel.ListSortDirection.Ascending);

			// Sorting by DEVICE_NAME is done once, after all rows are added.
			return ret;
        }

        /// <summary>
        /// ＤｇｖをＣＳＶにエクスポートする
        /// </summary>
        /// <param name="expPath">出力対象パス</param>
        /// <param name="enc">文字コード</param>
        /// <param name="encRet">文字コードエラー時の文字コード情報</param>
        /// <param name="option1">可変項目1</param>
        /// <param name="option2">可変項目2</param>
        /// <param name="option3">可変項目3</param>
        /// <returns>結果(true:正常終了、false:異常終了)</returns>
        /// <remarks>ＤＧＶの各行のセルの型毎に別々処理で出力する。</remarks>
        public override bool ExecExportFromDgv(string expPath, CtmScFileIO.CtmScDataExport.ExportEncode enc , out  int encRet , object option1  , object option2 , object option3)
        {
            // Stays true only if the first write, the read and every chunk write succeed.
            bool ret = true;
            DataGridViewSc dgvExp	= null;
            int rows = 0;
            int iCount = 0;
            int setRows = 0;

            System.Collections.Generic.IEnumerable<Dordario.CTM.Server.Context.VIEWCTM5046> result = null;
            System.Collections.Generic.List<Dordario.CTM.Server.Context.VIEWCTM5046> setData = null;

            // option1 and option2 are cast directly, so callers must pass a _MainPanel.SplitType
            // and a boxed int. A different type throws InvalidCastException, and a null option2
            // throws on unboxing, before the try.
            _MainPanel.SplitType splitType = (_MainPanel.SplitType)option1;
            int splitId = (int)option2;

            // encRet is an out parameter, so it is given a value before any return path.
            encRet = 0;       
            
            // 出力用ＤＧＶ作成
            dgvExp = CreateExportDataGridView();

            // ＣＳＶ出力共通処理
            encRet = CtmScFileIO.CtmScDataExport.ExecExport(dgvExp, expPath, enc, true, false, false);
            // The first ExecExport call passes the still-empty export grid with flags (true,
            // false, false), unlike the per-chunk calls below. A non-zero result returns false
            // before the database is touched, and encRet keeps that value for the caller.
            if (encRet != 0)
            {
                ret = false;
                return ret;
            }

            // 分割指定別テーブルから出力情報を取得
            try
            {
                using (var context = new Dordario.CTM.Server.Context.DatabaseContext())
                {
                    // Each branch applies its own filter and orders by task name, then device
                    // name, so chunks are cut from one fixed order. With any other SplitType,
                    // result stays null and result.Count() throws; the catch below turns that into
                    // the read-error message.
                    switch (splitType)
                    {
                        case _MainPanel.SplitType.Region:
                            // 指定地域グループが適用範囲のタスクを対象
                            result = Dordario.CTM.Server.Context.CTMDBService.ViewCTM5046(context, o => o.PlaceGroupID == splitId).OrderBy(o => o.TaskName).ThenBy(o => o.DeviceName);
                            break;
                        
                        case _MainPanel.SplitType.Usage:
                            // 指定使途グループが適用範囲のタスクを対象
                            result = Dordario.CTM.Server.Context.CTMDBService.ViewCTM5046(context, o => o.UseGroupID == splitId).OrderBy(o => o.TaskName).ThenBy(o => o.DeviceName);
                            break;
                        
                        case _MainPanel.SplitType.Nothing:
                            // 全件対象
                            result = Dordario.CTM.Server.Context.CTMDBService.ViewCTM5046(context, null).OrderBy(o => o.TaskName).ThenBy(o => o.DeviceName);
                            break;
                    }
                    // The total is counted once and the loop walks it in steps of
                    // exportRecordUnit. For example, with 2500 rows and a unit of 1000, iCount
                    // takes 0, 1000 and 2000, and the last chunk holds 500 rows.
                    rows = result.Count();
                    for (iCount = 0; iCount < rows; iCount += SubDlg_Export.exportRecordUnit)
                    {
                        // Skip and Take cut the next chunk from the ordered result; ToList
                        // materialises only that chunk.
                        setData = result.Skip(iCount).Take(SubDlg_Export.exportRecordUnit).ToList();
                        // 表示行の最大行数設定
                        setRows = 0;
                        // The export grid is cleared for each chunk, so each append call writes
                        // only that chunk's rows.
                        dgvExp.Rows.Clear();

                        // 出力用ＤＧＶ情報設定
                        foreach (var item in setData)
                        {
                            // setRows is the index of the row just added, which the indexer lines
                            // below use.
                            setRows = dgvExp.Rows.Add();
                            dgvExp["TASK_ID", setRows].Value = item.TaskID;
                            dgvExp["TASK_NAME", setRows].Value = item.TaskName;
                            dgvExp["TARGET_COUNT", setRows].Value = item.MobileCount;
                            dgvExp["SUCCESS_COUNT", setRows].Value = item.TrueCount;
                            dgvExp["SAVE_PATH", setRows].Value = item.Detail1;
                            dgvExp["REGIST_DATE", setRows].Value = item.EntryDateTime;
                            dgvExp["REGIST_USER", setRows].Value = item.EntryUserName;
                            // Export reads TaskComment and DeviceComment as separate fields, where
                            // the screen methods read a single Comment.
                            dgvExp["TASK_COMMENT", setRows].Value = item.TaskComment;
                            // A DeviceID of 0 is written as null, so that cell is left empty
                            // instead of showing 0.
                            dgvExp["DEVICE_ID", setRows].Value = (item.DeviceID != 0) ? (int?)item.DeviceID : null;
                            dgvExp["DEVICE_NAME", setRows].Value = item.DeviceName;
                            Exchange_TaskStatus(dgvExp["IMAGE_TASK_RENEWAL_STATUS", setRows], item.Result, true);
                            Exchange_TaskStatus(dgvExp["RENEWAL_STATUS_DETAIL", setRows], item.Result, false);
                            dgvExp["RENEWAL_DATE", setRows].Value = item.ExecDateTime;
                            dgvExp["SERIAL_NUMBER", setRows].Value = item.SerialNo;
                            dgvExp["MODEL_NAME", setRows].Value = item.ModelName;
                            dgvExp["EDIT_GROUP_REGION", setRows].Value = item.PlaceGroupName;
                            dgvExp["EDIT_GROUP_USAGE", setRows].Value = item.UseGroupName;
                            dgvExp["DEVICE_COMMENT", setRows].Value = item.DeviceComment;
                            Exchange_OnOff(dgvExp["SUPERVISION_FLG", setRows], item.ManagedFlag);
                        }

                        // Each chunk is appended with flags (false, false, true). A non-zero
                        // result sets ret to false but does not stop the loop, so later chunks are
                        // still written and encRet ends with the last chunk's code.
                        encRet = CtmScFileIO.CtmScDataExport.ExecExport(dgvExp, expPath, enc, false, false, true);
                        if (encRet != 0)
                        {
                            ret = false;
                        }
                    }
                }
            }
            // ＤＢ例外エラー
            catch (System.Exception ex)
            {
                // Any exception during the read or the chunk loop shows the read-error message.
                // Chunks already appended stay in the file.
                MessageBoxSc.Error(Dordario.CTM.ServerConsole.Properties.Res_Message.Error_DbRead, ex);
                ret = false;
            }

            // Returns false if any step above failed.
            return ret;
        }


        //----------------------------------------------------------
        // メインウインドウ用Toolbarボタン押下処理
        protected override void ToolMainButtonClick(object sender, EventArgs e)
        {
            // Every dialog opened from the main toolbar uses the Task_RecvLog dialog type on the
            // main screen.
            SubDlgTypeConf1 subDlgType = SubDlgTypeConf1.Task_RecvLog;
            ScreenType scType = ScreenType.Main;

            // Dispatch is by button Name as set in CreateToolbar. Unknown names do nothing, and a
            // sender that is not a ButtonSc makes the cast throw.
            switch(((ButtonSc)sender).Name)
            {
                // 表示内容カスタマイズ
              case "COLUMNEDIT":
                ShowColumnEditDialog(scType);
                break;

                // タスク明細
              case "DETAIL":
                // DETAIL, ADD and EDIT_ONE open the same dialog, only in Read, Add and Edit mode
                // respectively.
                ShowSubDialogConf1(subDlgType, scType, _SubDlg_Config1.ScreenType.Read);
                break;

                // タスク新規登録
              case "ADD":
                ShowSubDialogConf1(subDlgType, scType, _SubDlg_Config1.ScreenType.Add);
                break;
 
                // タスク修正
              case "EDIT_ONE":
                ShowSubDialogConf1(subDlgType, scType, _SubDlg_Config1.ScreenType.Edit);
                break;

                // タスク削除
              case "DELETE":
                // Task deletion is handled by DeleteTask, not by a dialog.
                DeleteTask();
                break;
                
             default:
                // 動作無し
                break;
             }
            return;
        }

        // サブウインドウ用Toolbarボタン押下処理
        protected override void ToolSubButtonClick(object sender, EventArgs e)
        {
            // All sub-toolbar actions work on the sub (device) screen.
            ScreenType scType = ScreenType.Sub;

            switch(((ButtonSc)sender).Name)
            {
                // 表示内容カスタマイズ
              case "COLUMNEDIT":
                ShowColumnEditDialog(scType);
                break;


                // リトライ
              case "RUN":
                // Retry is sent one task per device, with the CollectLog task division.
                RetryTask(TaskPushType.OneTaskEachDevice, Dordario.CTM.Server.Context.TaskDivision.CollectLog);
                break;

                // 除外
              case "DELETE":
                // Exclusion uses the same one-task-per-device mode as the retry.
                ExclusionDeviceFromTask(ExclusionType.OneTaskEachDevice);
                break;
 
             default:
                // 動作無し
                break;
             }
            // Unmatched button names fall through to default and return without action.
            return;
        }
    }
}
