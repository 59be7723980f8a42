using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dordario.CTM.ServerConsole.Properties;

namespace Dordario.CTM.ServerConsole
{
	#region --- Class ---

	/// <summary>
	/// サブ画面生成パネル（サブ画面選択 ： タスク）
	/// </summary>
	class DetailSelectPanel_Task : _DetailSelectPanel
	{
		#region --- Enum ---

		/// <summary>
		/// ツリービューの画像リストインデックス
		/// </summary>
		/// <remarks>
		/// Each value is the position of an image in imgList, so the order here must match the
		/// order of the Add calls in CreateImageList.
		/// </remarks>
		private enum ImageListNo
		{
			/// <summary>
			/// 設定送信
			/// </summary>
			SendNetworkConfig = 0,
			/// <summary>
			/// 端末構成送受信
			/// </summary>
			RecvSendData,
			/// <summary>
			/// データ受信
			/// </summary>
			RecvData,
			/// <summary>
			/// データ送信
			/// </summary>
			SendData,
			/// <summary>
			/// ログ収集
			/// </summary>
			RecvLog,
			/// <summary>
			/// メッセージ通知
			/// </summary>
			SendMessage,
			/// <summary>
			/// アプリケーション管理情報収集
			/// </summary>
			RecvAppList,
			/// <summary>
			/// パッケージ配信
			/// </summary>
			SendPackage,
			/// <summary>
			/// 端末設定情報送信
			/// </summary>
			SendTerminalConfig,
			/// <summary>
			/// タスク単位の表示
			/// </summary>
			View_Task,
			/// <summary>
			/// 端末単位の表示
			/// </summary>
			View_Terminal,
			/// <summary>
			/// グループ - 端末
			/// </summary>
			Devide_GroupTerminal,
			/// <summary>
			/// 非グループ - 端末
			/// </summary>
			Devide_NoGroupTerminal,
		}

		#endregion


		#region --- Constructor ---

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="scConfig">サーバコンソールコンフィグ</param>
		/// <param name="name">名前</param>
		/// <param name="tvSelect">ツリービュー選択時アクション</param>
		public DetailSelectPanel_Task(ServerConsoleConfig scConfig, string name, TreeViewSelect tvSelect)
			: base(scConfig, name, tvSelect, ToolPanelDispType.ExceptAccessPoint)
		{
			//画面タイトル設定
			CreateTitlePanel(Res_MainDlg.TASK);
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
			bool ret = true;
			//グループ一括取得
			List<KeyValuePair<int, string>> grpBox = GetGroupList(this.currentGroupType);
			//グループが取れていないときは処理を抜ける
			if (grpBox == null)
			{
				return false;
			}

			// Leaves whose screen lists terminals (the screens whose title ends in a group name)
			// get the group children; task-side leaves and the group nodes do not.

			//設定送信
			TreeNodeSc sendNetworkConfig = AddTreeNode(tv.Nodes, MainDialog.MainName.TASK_SENDNETWORKCONFIG,
				Res_MainDlg.TASK_SENDNETWORKCONFIG, true, ImageListNo.SendNetworkConfig);
			AddTreeNodeGroupTerminal(sendNetworkConfig, grpBox);

			//端末構成送受信（グループ）
			TreeNodeSc recvSendData = AddTreeNode(tv.Nodes, MainDialog.MainName.TASK_RecvSENDDATA,
				Res_MainDlg.TASK_RECVSENDDATA, false, ImageListNo.RecvSendData);

			//データ受信
			AddTreeNodeTaskTerminal(recvSendData.Nodes, MainDialog.MainName.TASK_RECVDATA, Res_MainDlg.TASK_RECVDATA, ImageListNo.RecvData,
				MainDialog.MainName.TASK_RECVDATA_TASK, MainDialog.MainName.TASK_RECVDATA_TERM, grpBox);

			//データ送信
			AddTreeNodeTaskTerminal(recvSendData.Nodes, MainDialog.MainName.TASK_SENDDATA, Res_MainDlg.TASK_SENDDATA, ImageListNo.SendData,
				MainDialog.MainName.TASK_SENDDATA_TASK, MainDialog.MainName.TASK_SENDDATA_TERM, grpBox);

			//ログ収集
			AddTreeNodeTaskTerminal(tv.Nodes, MainDialog.MainName.TASK_RECVLOG, Res_MainDlg.TASK_RECVLOG, ImageListNo.RecvLog,
				MainDialog.MainName.TASK_RECVLOG_TASK, MainDialog.MainName.TASK_RECVLOG_TERM, grpBox);

			//メッセージ通知
			AddTreeNodeTaskTerminal(tv.Nodes, MainDialog.MainName.TASK_SENDMSG, Res_MainDlg.TASK_SENDMESSAGE, ImageListNo.SendMessage,
				MainDialog.MainName.TASK_SENDMSG_TASK, MainDialog.MainName.TASK_SENDMSG_TERM, grpBox);

			//アプリケーション管理情報収集
			TreeNodeSc recvAppList = AddTreeNode(tv.Nodes, MainDialog.MainName.TASK_RECVAPPLIST,
				Res_MainDlg.TASK_RECVAPPLIST, true, ImageListNo.RecvAppList);
			AddTreeNodeGroupTerminal(recvAppList, grpBox);

			//パッケージ配信
			AddTreeNodeTaskTerminal(tv.Nodes, MainDialog.MainName.TASK_SENDPACKAGE, Res_MainDlg.TASK_SENDPACKAGE, ImageListNo.SendPackage,
				MainDialog.MainName.TASK_SENDPACKAGE_TASK, MainDialog.MainName.TASK_SENDPACKAGE_TERM, grpBox);

			//端末設定情報送信
			AddTreeNodeTaskTerminal(tv.Nodes, MainDialog.MainName.TASK_SENDTERMINALCONFIG, Res_MainDlg.TASK_SENDTERMINALCONFIG, ImageListNo.SendTerminalConfig,
				MainDialog.MainName.TASK_SENDTERMINALCONFIG_TASK, MainDialog.MainName.TASK_SENDTERMINALCONFIG_TERM, grpBox);

			return ret;
		}


		/// <summary>
		/// 画像リストを生成します（アイテム順番変更禁止）
		/// </summary>
		protected override void CreateImageList()
		{
			//設定送信
			imgList.Images.Add(ResImage.Sc_DetailSelect_Task_SendConnectConfig);
			//端末構成送受信
			imgList.Images.Add(ResImage.Sc_DetailSelect_Task_SendGetSendData);
			//データ受信
			imgList.Images.Add(ResImage.Sc_DetailSelect_Task_GetData);
			//データ送信
			imgList.Images.Add(ResImage.Sc_DetailSelect_Task_SendData);
			//ログ収集
			imgList.Images.Add(ResImage.Sc_DetailSelect_Task_GetLog);
			//メッセージ通知
			imgList.Images.Add(ResImage.Sc_DetailSelect_Task_SendMessage);
			//アプリケーション管理情報収集
			imgList.Images.Add(ResImage.Sc_DetailSelect_Task_GetApplicationList);
			//パッケージ配信
			imgList.Images.Add(ResImage.Sc_DetailSelect_Task_SendPackage);
			//端末設定情報送信
			imgList.Images.Add(ResImage.Sc_DetailSelect_Task_SendTerminalConfig);
			//タスク単位
			imgList.Images.Add(ResImage.Sc_DetailSelect_View_Task);
			//端末単位
			imgList.Images.Add(ResImage.Sc_DetailSelect_View_Terminal);

			//--以下分割グループアイコン--==
			//グループ - 端末
			imgList.Images.Add(ResImage.Sc_DetailSelect_Devide_Terminal_G);
			//非グループ - 端末
			imgList.Images.Add(ResImage.Sc_DetailSelect_Devide_Terminal_NG);
		}

		#endregion


		#region --- Private Method ---

		/// <summary>
		/// ツリーノードを生成して追加する
		/// </summary>
		/// <param name="parent">追加先のノードリスト</param>
		/// <param name="name">ノード名（画面名）</param>
		/// <param name="text">表示名</param>
		/// <param name="action">選択可能フラグ（グループのノードはfalse）</param>
		/// <param name="img">画像</param>
		/// <returns>追加したノード</returns>
		private TreeNodeSc AddTreeNode(TreeNodeCollection parent, string name, string text, bool action, ImageListNo img)
		{
			TreeNodeSc tn = new TreeNodeSc(name, text, action, (int)img);
			// Every node carries an int Tag, because node lookups cast Tag to int.
			tn.Tag = notSplitNumber;
			parent.Add(tn);
			return tn;
		}

		/// <summary>
		/// 端末単位の画面のノードにグループを追加する
		/// </summary>
		/// <param name="tnParent">親ノード</param>
		/// <param name="grpBox">グループリスト</param>
		private void AddTreeNodeGroupTerminal(TreeNodeSc tnParent, List<KeyValuePair<int, string>> grpBox)
		{
			AddTreeNodeGroup(tnParent,				//親ツリー
				(int)ImageListNo.Devide_GroupTerminal,	//グループの画像
				(int)ImageListNo.Devide_NoGroupTerminal,	//非グループの画像
				grpBox);
		}

		/// <summary>
		/// 機能のノード（グループ）と、その下のタスク単位・端末単位のノードを追加する
		/// </summary>
		/// <param name="parent">追加先のノードリスト</param>
		/// <param name="name">機能のノード名</param>
		/// <param name="text">機能の表示名</param>
		/// <param name="img">機能の画像</param>
		/// <param name="nameTask">タスク単位の画面名</param>
		/// <param name="nameTerminal">端末単位の画面名</param>
		/// <param name="grpBox">グループリスト</param>
		private void AddTreeNodeTaskTerminal(TreeNodeCollection parent, string name, string text, ImageListNo img,
			string nameTask, string nameTerminal, List<KeyValuePair<int, string>> grpBox)
		{
			//機能（グループ）
			TreeNodeSc function = AddTreeNode(parent, name, text, false, img);

			//タスク単位
			AddTreeNode(function.Nodes, nameTask, Res_MainDlg.TASK_SIDE_TASK, true, ImageListNo.View_Task);

			//端末単位
			TreeNodeSc terminal = AddTreeNode(function.Nodes, nameTerminal, Res_MainDlg.TASK_SIDE_TERMINAL, true, ImageListNo.View_Terminal);
			AddTreeNodeGroupTerminal(terminal, grpBox);
		}

		#endregion
	}

	#endregion

}
