/*
 * Shows equipment records from the VIEWCTM2031 view in the main supervision grid and exports the
 * same records to a file. The constructor hands the base panel its titles, split settings, the XML
 * settings entry and the "DEVICE_ID"/"DEVICE_NAME" column pair. The base class then calls the
 * overrides here to build the toolbar and columns, and to fill rows. SetMainData is the one loader
 * that both the screen and the grid-based export call. ExecExportFromDgv uses its third option to
 * choose between that grid path and a batched path that reads the database straight into a
 * separate export-only grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Dordario.CTM.Server.Context;
using CtmScFileIO;
using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.ServerConsole.Settings;
using Dordario.CTM.Server;

namespace Dordario.CTM.ServerConsole
{
		/// <summary>
		/// Main-screen panel for equipment supervision data. Its grid column names, the cell keys
		/// used when filling rows, and the button names handled by the click handler must all stay
		/// in step, because each is matched by string.
		/// </summary>
		class MainPanel_Supervision_Equipment : _MainPanel_Data
		{
//-------------------------------------------------
#region MainPanel_Supervision_Equipment

			public MainPanel_Supervision_Equipment(
				ServerConsoleConfig sc, 
				string name,
				SplitType sType, int splitId)
				: base ( sc, 
					 ScreenCount.One,
					name,
					true,  // Main
					new string[]{		// TitleString
						Res_MainDlg.SUPERVISION,
						Res_MainDlg.SUPERVISION_EQUIPMENT,
						null
					},
					sType, splitId,
					Conf_XmlFile.Default.Supervision_Equipment,
					null,
					"DEVICE_ID",  "DEVICE_NAME",  // id, key
					null, null)  // id2, key2
			{
			}


#endregion

			//------------------------------------------------------
			#region データ１ <閲覧>


			/// <summary>
			///  [Tool1] ツールバーセット
			/// </summary>
			/// <param name="scType"></param>
			protected override void CreateToolbar(ScreenType scType)
			{
				// Reused for each of the three buttons. Once the Click handler is attached and the
				// control is handed to AddToolControl, the variable can point at the next button.
				ButtonSc  btn = null;

				// Only ScreenType.Main gets buttons. Any other screen type passes through with no
				// toolbar controls added.
				switch ( scType )
				{
					case ScreenType.Main:
						//------ Main画面用 Tool ボタン 各種 --------
						btn = new ButtonSc( 
										"COLUMNEDIT",
										ResImage.Sc_Toolbar_ColumnEdit );
						// Each button's Name ("COLUMNEDIT", "EDIT_ALL", "EDIT_ONE") is the key
						// ToolMainButtonClick switches on. Renaming a button here without changing
						// that switch leaves its click doing nothing.
						btn.Click += ToolMainButtonClick;
						AddToolControl( ScreenType.Main, (Control)btn,  
										false,  // Startup PROG.でのみ使用するのでDB権限不要
										Res_ToolTip.COLUMNEDIT );						
				
						// Unlike COLUMNEDIT, the two edit buttons pass true for the DB-permission
						// flag, because they open dialogs that register data.
						btn = new ButtonSc( 
										"EDIT_ALL",
										ResImage.Sc_Toolbar_EditList );
						btn.Click += ToolMainButtonClick;
						AddToolControl( ScreenType.Main, (Control)btn, 
										true,  // DB権限あり
										Res_ToolTip.SUPERVISION_EDIT_ALL );
						
						btn = new ButtonSc( "EDIT_ONE", 
										ResImage.Sc_Toolbar_EditIndividual );
						btn.Click += ToolMainButtonClick;
						AddToolControl( ScreenType.Main, (Control)btn,  
										true,  // DB権限あり
										Res_ToolTip.SUPERVISION_EDIT_ONE );
						break;
				}
			}


			/// <summary>
			/// [dgv1] 端末入力情報一覧表 DataGridView を作成
			/// </summary>
			/// <param name="scType"></param>
			/// <param name="dgv"></param>
			protected override void AddDataGridViewColumns(ScreenType scType, DataGridViewSc dgv)
			{
				// Only the Main screen type gets columns. Widths come from Conf_Column_Supervision
				// settings and header text from resources.
				switch ( scType )
				{
					case ScreenType.Main:
						// Every column name added here is used as a cell key in SetMainData's
						// dgv["name", row] assignments. Adding a key there without the matching
						// column, or renaming one side only, breaks the fill. "DEVICE_ID" and
						// "DEVICE_NAME" also match the id/key names passed in the constructor.
						dgv.AddColumnText( "DEVICE_ID",
							Res_ColName_Supervision.DEVICE_ID,
							Conf_Column_Supervision.Default.DEVICE_ID );
						dgv.AddColumnText( "DEVICE_NAME",
							Res_ColName_Supervision.DEVICE_NAME,
							Conf_Column_Supervision.Default.DEVICE_NAME );
						dgv.AddColumnText( "SERIAL_NUMBER",
							Res_ColName_Supervision.SERIAL_NUMBER,
							Conf_Column_Supervision.Default.SERIAL_NUMBER );
						dgv.AddColumnText( "MODEL_NAME",
							Res_ColName_Supervision.MODEL_NAME,
							Conf_Column_Supervision.Default.MODEL_NAME );
						// The grid column is named EDIT_GROUP_REGION, while its header and width
						// come from the GROUP_REGION entries. The column name and the settings
						// name differ on purpose, and SetMainData uses the EDIT_ name.
						dgv.AddColumnText( "EDIT_GROUP_REGION",
							Res_ColName_Supervision.GROUP_REGION,
							Conf_Column_Supervision.Default.GROUP_REGION );
						dgv.AddColumnText( "EDIT_GROUP_USAGE",
							Res_ColName_Supervision.GROUP_USAGE,
							Conf_Column_Supervision.Default.GROUP_USAGE);
						dgv.AddColumnText( "ASSET_NUMBER",
							Res_ColName_Supervision.ASSET_NUMBER,
							Conf_Column_Supervision.Default.ASSET_NUMBER);
						dgv.AddColumnText( "INTRODUCT_TYPE",
							Res_ColName_Supervision.INTRODUCT_TYPE,
							Conf_Column_Supervision.Default.INTRODUCT_TYPE);
						dgv.AddColumnText( "LIMIT_DATE",
							Res_ColName_Supervision.LIMIT_DATE,
							Conf_Column_Supervision.Default.LIMIT_DATE);
						dgv.AddColumnText( "PURCHASE_LOCATION",
							Res_ColName_Supervision.PURCHASE_LOCATION,
							Conf_Column_Supervision.Default.PURCHASE_LOCATION);
						dgv.AddColumnText( "INTRODUCT_LOCATION",
							Res_ColName_Supervision.INTRODUCT_LOCATION,
							Conf_Column_Supervision.Default.INTRODUCT_LOCATION);
						dgv.AddColumnText( "SUPERVISION_SELECTION1",
							Res_ColName_Supervision.SUPERVISION_SELECTION1,
							Conf_Column_Supervision.Default.SUPERVISION_SELECTION1);
						dgv.AddColumnText( "SUPERVISION_SELECTION2",
							Res_ColName_Supervision.SUPERVISION_SELECTION2,
							Conf_Column_Supervision.Default.SUPERVISION_SELECTION2);
						dgv.AddColumnText( "SUPERVISION_USER",
							Res_ColName_Supervision.SUPERVISION_USER,
							Conf_Column_Supervision.Default.SUPERVISION_USER);
						dgv.AddColumnText( "INTRODUCE_DATE",
							Res_ColName_Supervision.INTRODUCE_DATE,
							Conf_Column_Supervision.Default.INTRODUCE_DATE);
						dgv.AddColumnText( "RENEWAL_DATE",
							Res_ColName_Supervision.RENEWAL_DATE,
							Conf_Column_Supervision.Default.RENEWAL_DATE);
						dgv.AddColumnText( "SET_PLACE",
							Res_ColName_Supervision.SET_PLACE,
							Conf_Column_Supervision.Default.SET_PLACE);
						// The ten user-item columns follow the same pattern: grid name
						// EDIT_USER_ITEMn, settings and header USER_ITEMn. SetMainData fills them
						// from GenericItem01 to GenericItem10.
						dgv.AddColumnText( "EDIT_USER_ITEM1",
							Res_ColName_Supervision.USER_ITEM1,
							Conf_Column_Supervision.Default.USER_ITEM1);
						dgv.AddColumnText( "EDIT_USER_ITEM2",
							Res_ColName_Supervision.USER_ITEM2,
							Conf_Column_Supervision.Default.USER_ITEM2);
						dgv.AddColumnText( "EDIT_USER_ITEM3",
							Res_ColName_Supervision.USER_ITEM3,
							Conf_Column_Supervision.Default.USER_ITEM3);
						dgv.AddColumnText( "EDIT_USER_ITEM4",
							Res_ColName_Supervision.USER_ITEM4,
							Conf_Column_Supervision.Default.USER_ITEM4);
						dgv.AddColumnText( "EDIT_USER_ITEM5",
							Res_ColName_Supervision.USER_ITEM5,
							Conf_Column_Supervision.Default.USER_ITEM5);
						dgv.AddColumnText( "EDIT_USER_ITEM6",
							Res_ColName_Supervision.USER_ITEM6,
							Conf_Column_Supervision.Default.USER_ITEM6);
						dgv.AddColumnText( "EDIT_USER_ITEM7",
							Res_ColName_Supervision.USER_ITEM7,
							Conf_Column_Supervision.Default.USER_ITEM7);
						dgv.AddColumnText( "EDIT_USER_ITEM8",
							Res_ColName_Supervision.USER_ITEM8,
							Conf_Column_Supervision.Default.USER_ITEM8);
						dgv.AddColumnText( "EDIT_USER_ITEM9",
							Res_ColName_Supervision.USER_ITEM9,
							Conf_Column_Supervision.Default.USER_ITEM9);
						dgv.AddColumnText( "EDIT_USER_ITEM10",
							Res_ColName_Supervision.USER_ITEM10,
							Conf_Column_Supervision.Default.USER_ITEM10);
						dgv.AddColumnText( "DEVICE_COMMENT",
							Res_ColName_Supervision.DEVICE_COMMENT,
							Conf_Column_Supervision.Default.DEVICE_COMMENT);
						break;
				}	
			}



			/// <summary>
			/// 各テーブルからデータをセットする。
			/// </summary>
			/// <returns></returns>
			public override bool SetMainData(DataGridViewSc dgv, SplitType splitType, int splitId)
			{
				// Starts true and turns false only in the catch block. It decides both the sort
				// below and the value returned.
				bool	ret = true;
				int             rowNo=0;
				IEnumerable<VIEWCTM2031> query = null;

				// The grid is cleared before the read, so a reload never stacks rows on top of old
				// ones. If the read fails partway, the grid keeps whatever rows were added before
				// the exception.
				dgv.Rows.Clear();

				try
				{
					// The rows are read inside the using block, so the database context stays open
					// until every row has been enumerated.
					using (DatabaseContext ctmdb = new DatabaseContext())
					{
						//-----------------------------------
						// 分割種別ごとのデータ取得 
						//-----------------------------------
						//---------------------------
						switch(splitType){
							// SplitType.Nothing passes a null filter so the service returns every
							// row. Region and Usage filter on PlaceGroupID or UseGroupID equal to
							// splitId. For example, Region with splitId 3 loads only devices whose
							// PlaceGroupID is 3.
							case SplitType.Nothing:
								query = CTMDBService.ViewCTM2031(ctmdb, null);
							break;

							case SplitType.Region:
								query = CTMDBService.ViewCTM2031(ctmdb, 
														o => o.PlaceGroupID == splitId );
							break;

							case SplitType.Usage:
								query = CTMDBService.ViewCTM2031(ctmdb, 
														o => o.UseGroupID == splitId );
							break;

						}


						foreach(VIEWCTM2031 vDb in query)
						{
							// Rows.Add() returns the index of the new row. The cell assignments
							// below address the row by that index.
							rowNo = dgv.Rows.Add() ;

							dgv[ "DEVICE_ID", rowNo].Value			= vDb.DeviceID ;
							dgv[ "DEVICE_NAME", rowNo].Value			= vDb.DeviceName ;
							dgv[ "SERIAL_NUMBER", rowNo].Value			= vDb.SerialNo ;
							dgv[ "MODEL_NAME", rowNo].Value			= vDb.ModelName ;
							dgv[ "EDIT_GROUP_REGION", rowNo].Value	= vDb.PlaceGroupName;
							dgv[ "EDIT_GROUP_USAGE", rowNo].Value		= vDb.UseGroupName;
							dgv[ "ASSET_NUMBER", rowNo].Value			= vDb.AssetMgtNo;
							dgv[ "INTRODUCT_TYPE", rowNo].Value		= vDb.IntroForm;
							dgv[ "LIMIT_DATE", rowNo].Value			= vDb.Deadline;
							dgv[ "PURCHASE_LOCATION", rowNo].Value		= vDb.Purchase;
							dgv[ "INTRODUCT_LOCATION", rowNo].Value	= vDb.Destination;
							dgv[ "SUPERVISION_SELECTION1", rowNo].Value= vDb.MgtDept1;
							dgv[ "SUPERVISION_SELECTION2", rowNo].Value= vDb.MgtDept2;
							dgv[ "SUPERVISION_USER", rowNo].Value		= vDb.MgtUserName;
							dgv[ "INTRODUCE_DATE", rowNo].Value		= vDb.IntroDate;
							dgv[ "RENEWAL_DATE", rowNo].Value			= vDb.UpdateDate;
							dgv[ "SET_PLACE", rowNo].Value				= vDb.Location;
							dgv[ "EDIT_USER_ITEM1", rowNo].Value		= vDb.GenericItem01;
							dgv[ "EDIT_USER_ITEM2", rowNo].Value		= vDb.GenericItem02;
							dgv[ "EDIT_USER_ITEM3", rowNo].Value		= vDb.GenericItem03;
							dgv[ "EDIT_USER_ITEM4", rowNo].Value		= vDb.GenericItem04;
							dgv[ "EDIT_USER_ITEM5", rowNo].Value		= vDb.GenericItem05;
							dgv[ "EDIT_USER_ITEM6", rowNo].Value		= vDb.GenericItem06;
							dgv[ "EDIT_USER_ITEM7", rowNo].Value		= vDb.GenericItem07;
							dgv[ "EDIT_USER_ITEM8", rowNo].Value		= vDb.GenericItem08;
							dgv[ "EDIT_USER_ITEM9", rowNo].Value		= vDb.GenericItem09;
							dgv[ "EDIT_USER_ITEM10", rowNo].Value		= vDb.GenericItem10;
							dgv[ "DEVICE_COMMENT", rowNo].Value			= vDb.Comment;
						}
					}
				}
				catch (Exception ex)
				{
					// Any exception from opening the context, querying or filling cells ends up
					// here. The user gets the database-read error message and the method returns
					// false.
					MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
					ret = false;
				}

				// ソートする
				if ( ret == true )
				{
					// The sort by DEVICE_NAME, ascending, runs only after a successful load. The
					// grid-based export inherits this order because it also loads through this
					// method.
					dgv.Sort ( dgv.Columns[ "DEVICE_NAME" ] , System.ComponentModel.ListSortDirection.Ascending ) ;
				}

				return ret;
			}


			/// <summary>
			/// メイン画面のボタンクリック処理
			/// （ （DataGridView : メイン）更新 ）
			/// </summary>
			/// <param name="sender"></param>
			/// <param name="e"></param>
			protected override void ToolMainButtonClick(object sender, EventArgs e)
			{
				// Every toolbar button handled here belongs to the main screen, so the column
				// editor is always opened for ScreenType.Main.
				ScreenType st = ScreenType.Main ;

				// The sender is cast to ButtonSc, so this handler expects only the buttons made in
				// CreateToolbar. A name not listed below does nothing.
				switch (((ButtonSc)sender).Name)
				{
					case "COLUMNEDIT":
						//------ column表示調整 -----
						ShowColumnEditDialog(st);
						break;

					// EDIT_ALL and EDIT_ONE open the same equipment sub-dialog. They differ only
					// in the screen type passed: List for bulk registration, Detail for a single
					// record.
					case "EDIT_ALL":
						//------ 一括登録 -----
						ShowSubDialogConf2( SubDlgTypeConf2.Supervision_Equipment,
										_SubDlg_Config2.ScreenType.List );
						break;

					case "EDIT_ONE":
						//------ 個別登録 -----
						ShowSubDialogConf2( SubDlgTypeConf2.Supervision_Equipment,
										_SubDlg_Config2.ScreenType.Detail );
						break;

				}
			}


			#endregion
			//------------------------------------------------------
			#region データ２ （Export用）

			public override bool ExecExportFromDgv(
				string expPath, CtmScDataExport.ExportEncode enc, out int encRet, 
				object option1,  // SplitType
				object option2,  // splitId
				object option3)  // Export元(0:画面, 1:DB)
			{
				// Starts true, so an option3 other than 0 or 1 calls neither export. In that case
				// the method returns true with encRet left at 0.
				bool			ret = true;
				// option3 must box an int. Unboxing another type throws InvalidCastException, and
				// unboxing null throws NullReferenceException.
				int 			exportSetId = (int)option3;

				encRet = 0;

				switch ( exportSetId )
				{
					case 0:	// 画面
						// Source 0 goes to ExecExportFromDgv_Normal, which receives all three
						// options. Source 1 goes to ExecExportFromDB, which needs only the split
						// type and id.
						ret = ExecExportFromDgv_Normal(
										expPath, enc, out encRet,
										option1,  // SplitType
										option2,  // splitId
										option3); // Export元
						break;

					case 1:	// DB
						ret = ExecExportFromDB(
										expPath, enc, out encRet, 
										option1,  // SplitType
										option2); // splitId
						break;
				}
				return ret;
			}


			/// <summary>
			/// [DataGridView] → [Excel]
			/// </summary>
			/// <param name="expPath"></param>
			/// <param name="enc"></param>
			/// <param name="encRet"></param>
			/// <param name="option1"></param>		// SplitType
			/// <param name="option2"></param>		// splitId
			/// <param name="option3"></param>		// Export元
			/// <returns></returns>
			public bool  ExecExportFromDgv_Normal(
				string expPath, CtmScDataExport.ExportEncode enc, out int encRet,
				object  option1, 	 // SplitType
				object  option2,	// splitId
				object  option3)	// Export元
			{
				bool			ret = true;
				DataGridViewSc	dgv = null;
				// option1 must box a SplitType and option2 an int. Otherwise these unboxing casts
				// throw before any export starts.
				SplitType		splitType = (SplitType)option1;
				int				splitId = (int)option2;

				encRet = 0;

				// The export does not copy the visible grid. It builds a separate grid and reloads
				// it through SetMainData with the same split filter, so the file gets the current
				// rows sorted by device name.
				dgv = CreateExportDataGridView ();
				ret = SetMainData( dgv, splitType , splitId );
				if ( ret == true )
				{	
					// Header, no row header, no append: the file gets the grid's column headers
					// followed by every loaded row, in one call.
					encRet = CtmScDataExport.ExecExport( 
								dgv, expPath, 
								enc,
								true,  // CSVヘッダ出力
								false, // 行ヘッダ出力
								false ); // ファイルへの追記
					// A nonzero result from ExecExport means the write failed. encRet keeps that
					// code for the caller, and ret becomes false. If SetMainData fails instead, no
					// write is attempted, encRet stays 0 and the method returns false.
					if ( encRet != 0 ) ret = false;
				}

				return ret;
			}
			

			/// <summary>
			/// [DB] → [Excel, CSV]
			/// </summary>
			/// <param name="enc"></param>
			/// <returns></returns>
			public bool  ExecExportFromDB(
				string expPath, CtmScDataExport.ExportEncode enc, out int encRet,
				object option1, 	// SplitType
				object option2) 	// splitId
			{
				bool			ret = true ;
				DataGridViewSc	dgv = null;
				int				i = 0, max = 0;
				IEnumerable<VIEWCTM2031> query = null;
				List<VIEWCTM2031>           vDbList = null;
				SplitType		splitType = (SplitType)option1;
				int                     splitId = (int)option2;

				encRet = 0;

				// Uses the export column set from CreateDataGridView (the ExportCSVColName names),
				// not the main-screen columns. This path writes no device id and no "DEVICE_ID"
				// column.
				dgv = CreateDataGridView () ;

				//-------------------------------
				// headerのみ出力
				//-------------------------------
				encRet = CtmScDataExport.ExecExport( 
								dgv, expPath, 
								enc, 
								true,  // CSVヘッダ出力
								false, // 行ヘッダ出力
								false); // ファイルへの追記
				// When the header write fails, no database read happens at all. The method returns
				// false with encRet holding the error code.
				if ( encRet != 0 ) ret = false;
				else
				{
				//-------------------------------
				// Itemを出力
				//-------------------------------
					try
					{
						using (DatabaseContext ctmdb = new DatabaseContext())
						{
							//---------------------------
							// 分割種別ごとのデータ取得 
							//---------------------------
							switch(splitType){
								case SplitType.Nothing:
									query = CTMDBService.ViewCTM2031(ctmdb, null);
								break;

								case SplitType.Region:
									query = CTMDBService.ViewCTM2031(ctmdb,
															o => o.PlaceGroupID == splitId );
								break;

								case SplitType.Usage:
									query = CTMDBService.ViewCTM2031(ctmdb, 
															o => o.UseGroupID == splitId );
								break;

							}
	
							// The total row count is taken once up front and drives the batch
							// loop. Rows added to the view after this point are not covered.
							max = query.Count() ;
							// Batches step by SubDlg_Export.exportRecordUnit, which must be
							// positive or start never advances. For example, with max 2500 and a
							// unit of 1000, start takes 0, 1000 and 2000, and the last batch holds
							// 500 rows.
							for( int start = 0 ; start < max ; start += SubDlg_Export.exportRecordUnit )
							{
								// Skip/Take runs against the same query for each batch, so only
								// one batch of records is in vDbList at a time.
								vDbList = query.Skip(start).Take(SubDlg_Export.exportRecordUnit).ToList();

								i= 0;
								// The grid is emptied before each batch, so each append writes
								// only that batch's rows and never repeats earlier ones.
								dgv.Rows.Clear();
								foreach (VIEWCTM2031 vDb in vDbList)
								{
									i= dgv.Rows.Add();
									dgv[ ExportCSVColName.DEVICENAME,  i ].Value		= vDb.DeviceName;
									dgv[ ExportCSVColName.SERIALNO,  i ].Value		= vDb.SerialNo;
									dgv[ ExportCSVColName.MODELNAME,  i ].Value		= vDb.ModelName;
									dgv[ ExportCSVColName.COMMENT,  i ].Value		= vDb.Comment;
									dgv[ ExportCSVColName.PLACEGROUPNAME,  i ].Value		= vDb.PlaceGroupName;
									dgv[ ExportCSVColName.USEGROUPNAME,  i ].Value		= vDb.UseGroupName;
									dgv[ ExportCSVColName.ASSETMGTNO,  i ].Value		= vDb.AssetMgtNo;
									dgv[ ExportCSVColName.INTROFORM,  i ].Value		= vDb.IntroForm;
									dgv[ ExportCSVColName.DEADLINE,  i ].Value		= vDb.Deadline;
									dgv[ ExportCSVColName.PURCHASE,  i ].Value		= vDb.Purchase;
									dgv[ ExportCSVColName.DESTINATION,  i ].Value		= vDb.Destination;
									dgv[ ExportCSVColName.MGTDEPT1,  i ].Value			= vDb.MgtDept1;
									dgv[ ExportCSVColName.MGTDEPT2,  i ].Value			= vDb.MgtDept2;
									dgv[ ExportCSVColName.MGTUSERNAME,  i ].Value		= vDb.MgtUserName;
									dgv[ ExportCSVColName.INTRODATE,  i ].Value		= vDb.IntroDate;
									dgv[ ExportCSVColName.UPDATEDATE,  i ].Value		= vDb.UpdateDate;
									dgv[ ExportCSVColName.LOCATION,  i ].Value			= vDb.Location;
									dgv[ ExportCSVColName.GENERICITEM01,  i ].Value		= vDb.GenericItem01;
									dgv[ ExportCSVColName.GENERICITEM02,  i ].Value		= vDb.GenericItem02;
									dgv[ ExportCSVColName.GENERICITEM03,  i ].Value		= vDb.GenericItem03;
									dgv[ ExportCSVColName.GENERICITEM04,  i ].Value		= vDb.GenericItem04;
									dgv[ ExportCSVColName.GENERICITEM05,  i ].Value		= vDb.GenericItem05;
									dgv[ ExportCSVColName.GENERICITEM06,  i ].Value		= vDb.GenericItem06;
									dgv[ ExportCSVColName.GENERICITEM07,  i ].Value		= vDb.GenericItem07;
									dgv[ ExportCSVColName.GENERICITEM08,  i ].Value		= vDb.GenericItem08;
									dgv[ ExportCSVColName.GENERICITEM09,  i ].Value		= vDb.GenericItem09;
									dgv[ ExportCSVColName.GENERICITEM10,  i ].Value		= vDb.GenericItem10;
								}

								// Batch rows go out with the header flag false, because the
								// header-only call above already wrote it. The append flag is true
								// here, so each batch goes after the header and the batches before it.
								encRet = CtmScDataExport.ExecExport( 
										dgv, expPath, 
										enc,
										false, //  CSVヘッダ出力
										false, //  行ヘッダ出力
										true ); //  ファイルへの追記
								// A failed batch sets ret false, but the loop goes on with later
								// batches. A later success does not restore ret, and encRet keeps
								// only the last batch's code.
								if ( encRet != 0 ) ret = false;
							}
						}
					}
					catch (Exception ex)
					{
						// Database errors during the batched read are reported the same way as in
						// SetMainData. Batches already appended stay in the file.
						MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
						ret = false;
					}
				}

				return ret;
			}



			/// <summary>
			/// 「Export DataGridView 生成
			/// </summary>
			/// <returns></returns>
			public DataGridViewSc CreateDataGridView()
			{
				bool	ret = true ;
				// Builds a fresh grid with only the export column set. Rows are added later by
				// ExecExportFromDB.
				DataGridViewSc dgv = new DataGridViewSc( true );
				AddDataGridViewColumns(dgv) ;
  				if ( ret != true )
				{
					dgv = null;
				}

				return dgv ;
			}


			/// <summary>
			/// [DataGridView]列定義
			/// </summary>
			/// <param name="dgv"></param>
			protected void AddDataGridViewColumns(DataGridViewSc dgv)
			{
				// Each column's name is an ExportCSVColName constant. ExecExportFromDB uses the
				// same constants as cell keys, so adding a column here needs a matching cell
				// assignment there, and the reverse. Headers reuse the main screen's resource
				// captions, except the two group columns, which use PLACEGROUPNAME and
				// USEGROUPNAME.
				dgv.AddColumnText( 
							ExportCSVColName.DEVICENAME,
							Res_ColName_Supervision.DEVICE_NAME,  // 端末名称
							10 );
				dgv.AddColumnText( 
							ExportCSVColName.SERIALNO,
							Res_ColName_Supervision.SERIAL_NUMBER,    // シリアル番号
							10 );
				dgv.AddColumnText( 
							ExportCSVColName.MODELNAME,
							Res_ColName_Supervision.MODEL_NAME,    // 機種名
							10 );
				// COMMENT comes fourth in this export set, right after MODELNAME, while
				// DEVICE_COMMENT is the last column of the main-screen grid.
				dgv.AddColumnText( 
							ExportCSVColName.COMMENT,
							Res_ColName_Supervision.DEVICE_COMMENT,   // 端末コメント
							10 );
				dgv.AddColumnText( 
							ExportCSVColName.PLACEGROUPNAME,
							Res_ColName_Supervision.PLACEGROUPNAME,// 管理グループ：設置場所
							10 );
				dgv.AddColumnText( 
							ExportCSVColName.USEGROUPNAME,
							Res_ColName_Supervision.USEGROUPNAME,// 管理グループ：使用区分
							10 );
				dgv.AddColumnText( 
							ExportCSVColName.ASSETMGTNO,
							Res_ColName_Supervision.ASSET_NUMBER,// 資産管理番号
							10 );
				dgv.AddColumnText( 
							ExportCSVColName.INTROFORM,
							Res_ColName_Supervision.INTRODUCT_TYPE,// 導入形態
							10 );
				dgv.AddColumnText( 
							ExportCSVColName.DEADLINE,
							Res_ColName_Supervision.LIMIT_DATE,// リース期限
							10 );
				dgv.AddColumnText( 
							ExportCSVColName.PURCHASE,
							Res_ColName_Supervision.PURCHASE_LOCATION,// 購入元
							10 );
				dgv.AddColumnText( 
							ExportCSVColName.DESTINATION,
							Res_ColName_Supervision.INTRODUCT_LOCATION,// 導入先
							10 );
				dgv.AddColumnText( 
							ExportCSVColName.MGTDEPT1,
							Res_ColName_Supervision.SUPERVISION_SELECTION1,// 管理部門
							10 );
				dgv.AddColumnText( 
							ExportCSVColName.MGTDEPT2,
							Res_ColName_Supervision.SUPERVISION_SELECTION2,// 管理部門
							10 );
				dgv.AddColumnText( 
							ExportCSVColName.MGTUSERNAME,
							Res_ColName_Supervision.SUPERVISION_USER,// 管理責任者
							10 );
				dgv.AddColumnText( 
							ExportCSVColName.INTRODATE,
							Res_ColName_Supervision.INTRODUCE_DATE,// 登録日付
							10 );
				dgv.AddColumnText( 
							ExportCSVColName.UPDATEDATE,
							Res_ColName_Supervision.RENEWAL_DATE,// 修正日付
							10 );
				dgv.AddColumnText( 
							ExportCSVColName.LOCATION,
							Res_ColName_Supervision.SET_PLACE,// 設置場所
							10 );
				dgv.AddColumnText( 
							ExportCSVColName.GENERICITEM01,
							Res_ColName_Supervision.USER_ITEM1,// 端末情報：入力情報1
							10 );
				dgv.AddColumnText( 
							ExportCSVColName.GENERICITEM02,
							Res_ColName_Supervision.USER_ITEM2,// 端末情報：入力情報2
							10 );
				dgv.AddColumnText( 
							ExportCSVColName.GENERICITEM03,
							Res_ColName_Supervision.USER_ITEM3,// 端末情報：入力情報3
							10 );
				dgv.AddColumnText( 
							ExportCSVColName.GENERICITEM04,
							Res_ColName_Supervision.USER_ITEM4,// 端末情報：入力情報4
							10 );
				dgv.AddColumnText( 
							ExportCSVColName.GENERICITEM05,
							Res_ColName_Supervision.USER_ITEM5,// 端末情報：入力情報5
							10 );
				dgv.AddColumnText( 
							ExportCSVColName.GENERICITEM06,
							Res_ColName_Supervision.USER_ITEM6,// 端末情報：入力情報6
							10 );
				dgv.AddColumnText( 
							ExportCSVColName.GENERICITEM07,
							Res_ColName_Supervision.USER_ITEM7,// 端末情報：入力情報7
							10 );
				dgv.AddColumnText( 
							ExportCSVColName.GENERICITEM08,
							Res_ColName_Supervision.USER_ITEM8,// 端末情報：入力情報8
							10 );
				dgv.AddColumnText( 
							ExportCSVColName.GENERICITEM09,
							Res_ColName_Supervision.USER_ITEM9,// 端末情報：入力情報9
							10 );
				dgv.AddColumnText( 
							ExportCSVColName.GENERICITEM10,
							Res_ColName_Supervision.USER_ITEM10,// 端末情報：入力情報10
							10 );
			}

			/// <summary>
			/// 「DataGridView」カラム名
			/// </summary>
			protected static class ExportCSVColName
			{
				/// <summary>
				/// Each constant's value is the same as its name. It serves both as the export
				/// grid's column name and as the key used to fill its cells.
				/// </summary>
				public const string DEVICENAME				= "DEVICENAME" ; // 端末名称
				public const string SERIALNO					= "SERIALNO" ; // シリアル番号
				public const string MODELNAME					= "MODELNAME" ; // 機種
				public const string COMMENT					= "COMMENT" ; // 端末コメント
				public const string PLACEGROUPNAME			= "PLACEGROUPNAME" ; // 管理グループ：設置場所
				public const string USEGROUPNAME			= "USEGROUPNAME" ; // 管理グループ：使用区分
				public const string ASSETMGTNO				= "ASSETMGTNO" ; // 資産管理番号
				public const string INTROFORM				= "INTROFORM" ; // 導入形態
				public const string DEADLINE					= "DEADLINE" ; // リース期限
				public const string PURCHASE				= "PURCHASE" ; // 購入元
				public const string DESTINATION				= "DESTINATION" ; // 導入先
				/// <summary>
				/// MGTDEPT1 and MGTDEPT2 are two separate management-department columns. They take
				/// their data from MgtDept1 and MgtDept2 and their headers from
				/// SUPERVISION_SELECTION1 and SUPERVISION_SELECTION2.
				/// </summary>
				public const string MGTDEPT1				= "MGTDEPT1" ; // 管理部門
				public const string MGTDEPT2				= "MGTDEPT2" ; // 管理部門
				public const string MGTUSERNAME				= "MGTUSERNAME" ; // 管理責任者
				public const string INTRODATE				= "INTRODATE" ; // 登録日付
				public const string UPDATEDATE				= "UPDATEDATE" ; // 修正日付
				public const string LOCATION					= "LOCATION" ; // 設置場所

				/// <summary>
				/// The ten generic items map to GenericItem01–GenericItem10 on the view and to the
				/// USER_ITEM1–USER_ITEM10 header captions.
				/// </summary>
				public const string GENERICITEM01			= "GENERICITEM01" ; // 端末情報：ユーザ設定情報1
				public const string GENERICITEM02			= "GENERICITEM02" ; // 端末情報：ユーザ設定情報2
				public const string GENERICITEM03			= "GENERICITEM03" ; // 端末情報：ユーザ設定情報3
				public const string GENERICITEM04			= "GENERICITEM04" ; // 端末情報：ユーザ設定情報4
				public const string GENERICITEM05			= "GENERICITEM05" ; // 端末情報：ユーザ設定情報5
				public const string GENERICITEM06			= "GENERICITEM06" ; // 端末情報：ユーザ設定情報6
				public const string GENERICITEM07			= "GENERICITEM07" ; // 端末情報：ユーザ設定情報7
				public const string GENERICITEM08			= "GENERICITEM08" ; // 端末情報：ユーザ設定情報8
				public const string GENERICITEM09			= "GENERICITEM09" ; // 端末情報：ユーザ設定情報9
				public const string GENERICITEM10			= "GENERICITEM10" ; // 端末情報：ユーザ設定情報10
			}

#endregion

		}
}
