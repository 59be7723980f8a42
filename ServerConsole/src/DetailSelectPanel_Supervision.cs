using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dordario.CTM.ServerConsole.Properties;

namespace Dordario.CTM.ServerConsole
{
	#region --- Class ---

	/// <summary>
	/// サブ画面生成パネル（サブ画面選択 ： 走行管理）
	/// </summary>
	class DetailSelectPanel_Supervision : _DetailSelectPanel
	{
		#region --- Enum ---

		
		/// <summary>
		/// ツリービューの画像リストインデックス
		/// </summary>
		private enum ImageListNo
		{
			/// <summary>
			/// F_端末
			/// </summary>
			Terminal =0,		
			/// <summary>
			/// F_無線LANアクセスポイント
			/// </summary>
			WifiAccesspoint ,	
			/// <summary>
			/// F_装置
			/// </summary>
			Equipment ,			
			/// <summary>
			/// グループ - F_端末
			/// </summary>
			Devide_GroupTerminal ,
			/// <summary>
			/// 非グループ - F_端末
			/// </summary>
			Devide_NoGroupTerminal ,
			/// <summary>
			/// グループ - F_無線LANアクセスポイント
			/// </summary>
			Devide_GroupWifiAccessPoint ,
			/// <summary>
			/// 非グループ - F_無線LANアクセスポイント
			/// </summary>
			Devide_NoGroupWifiAccessPoint ,
			/// <summary>
			/// グループ - F_装置
			/// </summary>
			Devide_GroupEquipment ,
			/// <summary>
			/// 非グループ - F_装置
			/// </summary>
			Devide_NoGroupEquipment ,
		}


		#endregion


		#region --- Constructor ---

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="scConfig">サーバコンソールコンフィグ</param>
		/// <param name="name">名前</param>
		/// <param name="tvSelect">ツリービュー選択時アクション</param>
		public DetailSelectPanel_Supervision ( ServerConsoleConfig scConfig , string name , TreeViewSelect tvSelect )
			: base( scConfig , name , tvSelect , ToolPanelDispType.ExceptAccessPoint )
		{
			//画面タイトル設定
			CreateTitlePanel( Res_MainDlg.SUPERVISION );
			//ツールパネル生成
			this.CreateToolPanel();
			//メインパネル生成
			this.CreateMainPanel();
		}


		#endregion


		#region --- Override Method ---

		/// <summary>
		/// メインパネル生成
		/// </summary>
		protected override void CreateMainPanel()
		{
			// イメージリスト作成
			CreateImageList();

			// ツリー生成
			CreateTreeView();
		}


		/// <summary>
		/// TreeViewへデータセット
		/// </summary>
		/// <returns>成否</returns>
		protected override bool SetDataToTreeNode()
		{
			// The method returns false only when the group list cannot be fetched. In every other
			// case it returns true, even if the list is empty.
			bool ret = true;
			//グループ一括取得
			List<KeyValuePair<int,string>> grpBox = GetGroupList( this.currentGroupType );
			//グループが取れていないときは処理を抜ける
			if( grpBox == null )
			{
				// Leaving here before any node is added keeps the tree free of partly built
				// content.
				return false;
			}

			//F_端末生成
			TreeNodeSc terminal = new TreeNodeSc( "SUPERVISION_TERMINAL" ,
				Res_MainDlg.SUPERVISION_TERMINAL , true, (int)ImageListNo.Terminal );
			// The top-level category node is tagged as not split by group, while its children come
			// from grpBox.
			terminal.Tag = notSplitNumber;
			// The parent node goes into the tree before AddTreeNodeGroup fills in its group
			// children.
			tv.Nodes.Add( terminal );
			//グループ
			AddTreeNodeGroup( terminal ,			//親ツリー
				(int)ImageListNo.Devide_GroupTerminal ,	//グループの画像
				(int)ImageListNo.Devide_NoGroupTerminal ,//非グループの画像
				grpBox );

			//F_無線LANアクセスポイント
			TreeNodeSc accesspoint = new TreeNodeSc( "SUPERVISION_WIFIACCESSPOINT" ,
				Res_MainDlg.SUPERVISION_WIFIACCESSPOINT , true, (int)ImageListNo.WifiAccesspoint );
			// The same grpBox is reused for all three categories, so each one gets an identical
			// set of group children.
			accesspoint.Tag = notSplitNumber;
			tv.Nodes.Add( accesspoint );
			//グループ
			AddTreeNodeGroup( accesspoint , //親ツリー
				(int)ImageListNo.Devide_GroupWifiAccessPoint ,	//グループの画像
				(int)ImageListNo.Devide_NoGroupWifiAccessPoint ,//非グループの画像
				grpBox );

			//F_装置生成
			TreeNodeSc equipment = new TreeNodeSc( "SUPERVISION_EQUIPMENT" ,
				Res_MainDlg.SUPERVISION_EQUIPMENT , true, (int)ImageListNo.Equipment);
			equipment.Tag = notSplitNumber;
			tv.Nodes.Add( equipment );
			//グループ
			AddTreeNodeGroup( equipment , //親ツリー
				(int)ImageListNo.Devide_GroupEquipment ,	//グループの画像
				(int)ImageListNo.Devide_NoGroupEquipment ,//非グループの画像
				grpBox );

			// ret is never changed after it is set, so reaching this point always means success.
			return ret;
		}


		/// <summary>
		/// 画像リストを生成します（アイテム順番変更禁止）
		/// </summary>
		protected override void CreateImageList()
		{
			//F_端末生成
			imgList.Images.Add( ResImage.Sc_DetailSelect_Supervision_Terminal );
			
			//F_無線LANアクセスポイント
			imgList.Images.Add( ResImage.Sc_DetailSelect_Supervision_WiFiAccesspoint );
			
			//F_装置
			imgList.Images.Add( ResImage.Sc_DetailSelect_Supervision_Equipment );
			
			//--以下分割グループアイコン--==
			//グループ - F_端末
			imgList.Images.Add( ResImage.Sc_DetailSelect_Devide_Terminal_G );
			//非グループ - F_端末
			imgList.Images.Add( ResImage.Sc_DetailSelect_Devide_Terminal_NG );
			// Each Add must stay in the same position as its ImageListNo member, because the tree
			// nodes pick icons by that enum's integer value. Moving one image shifts every later
			// icon onto the wrong node.
			imgList.Images.Add( ResImage.Sc_DetailSelect_Devide_WiFiAccesspoint_G );
			imgList.Images.Add( ResImage.Sc_DetailSelect_Devide_WiFiAccesspoint_NG );
			imgList.Images.Add( ResImage.Sc_DetailSelect_Devide_Equipment_G );
			imgList.Images.Add( ResImage.Sc_DetailSelect_Devide_Equipment_NG );
		}
		#endregion
	}

	#endregion

}
