/*
 * Builds the detail-select panel for delivery reports: a tree with two fixed top-level nodes, one
 * for mail forwarding settings and one for mail forwarding results, each with its own icon. The
 * constructor builds the title, tool and main panels in that order. CreateMainPanel fills the
 * image list before building the tree, so the indexes in ImageListNo point at images that already
 * exist. SetDataToTreeNode adds the two nodes.
 */
namespace Dordario.CTM.ServerConsole
{
    //-----------------------------------------------------------------------------
    // 詳細選択フィールド（配信レポート）
    //-----------------------------------------------------------------------------
    internal class DetailSelectField_Sendmail : _DetailSelectPanel
    {
        // 画面イメージリストのEnum
        private enum ImageListNo
        { 	Rule = 0,		// メール転送設定
			/// <summary>
			/// These values are image list indexes and must follow the order CreateImageList adds
			/// images: Rule is the first image added (0) and Result the second (1).
			/// </summary>
			Result = 1		// メール転送結果
        }

        //-------------------------------------------------------------------------
        /// <summary>
        /// 詳細選択パネル(配信レポート)のコンストラクタ
        /// </summary>
        /// <param name="name"> パネル名称 </param>
        /// <param name="tvSelect">ターゲット選択ツリーの何れか</param>
         public DetailSelectField_Sendmail(ServerConsoleConfig scConfig, string name, TreeViewSelect tvSelect)
 			: base(scConfig, name, tvSelect, ToolPanelDispType.Nothing)
 		{
 			// タイトルパネル作成
 			CreateTitlePanel(Dordario.CTM.ServerConsole.Properties.Res_MainDlg.SENDMAIL);

 			// ツールパネル作成
 			CreateToolPanel();

 			// メインパネル作成
 			CreateMainPanel();
 		}

        //-------------------------------------------------------------------------
        /// <summary>
        /// メインパネル構築処理
        /// </summary>
        protected override void CreateMainPanel()
        {
 			// イメージリスト構築
 			CreateImageList();

 			// ツリーの構築
 			CreateTreeView();
 		}

        //-------------------------------------------------------------------------
        /// <summary>
        /// ツリーにデータを設定する
        /// </summary>
        /// <returns>true:正常終了、false:異常終了</returns>
        protected override bool SetDataToTreeNode()
        {
            TreeNodeSc tn;
            // メール転送設定
            tn = new TreeNodeSc("SENDMAIL_RULE", Dordario.CTM.ServerConsole.Properties.Res_MainDlg.SENDMAIL_RULE, true, (int)ImageListNo.Rule);
            // Both nodes get the same Tag, the base-class value notSplitNumber.
            tn.Tag = notSplitNumber;
            tv.Nodes.Add(tn);

            // メール転送結果
            tn = new TreeNodeSc("SENDMAIL_RESULT", Dordario.CTM.ServerConsole.Properties.Res_MainDlg.SENDMAIL_RESULT, true, (int)ImageListNo.Result);
            tn.Tag = notSplitNumber;
            tv.Nodes.Add(tn);
            // Always returns true; nothing in this override reports failure.
            return true;
        }

        //-------------------------------------------------------------------------
        /// <summary>
        /// イメージリスト構築
        /// </summary>
        protected override void CreateImageList()
        {
            // Add order fixes the indexes: this image becomes index 0 (ImageListNo.Rule) and the
            // next one index 1 (ImageListNo.Result). Swapping these two lines would swap the node
            // icons.
            imgList.Images.Add(Dordario.CTM.ServerConsole.Properties.ResImage.Sc_DetailSelect_SendMail_Rule);
            imgList.Images.Add(Dordario.CTM.ServerConsole.Properties.ResImage.Sc_DetailSelect_SendMail_Result);
            return;
        }
    }
}
