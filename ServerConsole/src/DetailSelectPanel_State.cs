/*
 * Builds the "state" selection panel, whose tree has a terminal root and a Wi-Fi access point
 * root, each able to hold group child nodes. The constructor creates the title, tool and main
 * panels in turn, and the main panel fills the image list before building the tree view.
 * SetDataToTreeNode fetches the group list for the current group type and attaches it under each
 * root. When the group type is Accesspoint, groups go under the terminal root only.
 */
using CTMServerLibrary;
using System;
using System.Collections.Generic;
using Dordario.CTM.ServerConsole.Properties;
using System.Windows.Forms;

namespace Dordario.CTM.ServerConsole
{
    class DetailSelectPanel_State : _DetailSelectPanel
    {
        /// <summary>
        /// Each value is a position in imgList, so it only picks the right icon while the order of
        /// Images.Add calls in CreateImageList stays the same.
        /// </summary>
        private enum ImageListNo
        {
            Terminal = 0,
            WifiAccesspoint = 1,
            Devide_GroupTerminal = 2,
            Devide_NoGroupTerminal = 3,
            Devide_GroupWifiAccessPoint = 4,
            Devide_NoGroupWifiAccessPoint = 5
        }
        public DetailSelectPanel_State(ServerConsoleConfig scConfig, string name, TreeViewSelect tvSelect):base(scConfig, name, tvSelect, ToolPanelDispType.All)
        {
            CreateTitlePanel(Res_MainDlg.STATE);
            CreateToolPanel();
            CreateMainPanel();
        }

        /// <summary>
        /// メインパネル
        /// </summary>
        protected override void CreateMainPanel()
        {
            CreateImageList();
            CreateTreeView();
        }
        /// <summary>
        /// ツリービュー構成データ設定
        /// </summary>
        /// <returns></returns>
        protected override bool SetDataToTreeNode()
        {
            bool ret = true;
            List<KeyValuePair<Int32, string>> groupList = GetGroupList(currentGroupType);
            // A null group list makes the method return false without adding any node, not even
            // the two roots.
            if (groupList == null)
            {
                ret = false;
            }
            else
            {
                TreeNodeSc treeNodeTerminal = new TreeNodeSc("STATE_TERMINAL", Res_MainDlg.STATE_TERMINAL, true, (int)ImageListNo.Terminal);
                treeNodeTerminal.Tag = notSplitNumber;
                tv.Nodes.Add(treeNodeTerminal);
                // The grouped and ungrouped icon indices are passed separately, so group nodes and
                // the no-group node can show different icons.
                AddTreeNodeGroup(treeNodeTerminal, (int)ImageListNo.Devide_GroupTerminal, (int)ImageListNo.Devide_NoGroupTerminal, groupList);

                TreeNodeSc treeNodeWifiAccesspoint = new TreeNodeSc("STATE_WIFIACCESSPOINT", Res_MainDlg.STATE_WIFIACCESSPOINT, true, (int)ImageListNo.WifiAccesspoint);
                treeNodeWifiAccesspoint.Tag = notSplitNumber;
                tv.Nodes.Add(treeNodeWifiAccesspoint);
                // For example, under GroupType.Accesspoint the access point root stays a bare node
                // with no children.
                if (currentGroupType != GroupType.Accesspoint)
                {
                    AddTreeNodeGroup(treeNodeWifiAccesspoint, (int)ImageListNo.Devide_GroupWifiAccessPoint, (int)ImageListNo.Devide_NoGroupWifiAccessPoint, groupList);
                }
            }
            return ret;
        }
        /// <summary>
        /// イメージリストクリエート
        /// </summary>
        protected override void CreateImageList()
        {
            // The add order sets indices 0 to 5 and must match ImageListNo; inserting or
            // reordering a line here shifts every node's icon.
            imgList.Images.Add(ResImage.Sc_DetailSelect_Status_Terminal);
            imgList.Images.Add(ResImage.Sc_DetailSelect_Status_WiFiAccesspoint);
            imgList.Images.Add(ResImage.Sc_DetailSelect_Devide_Terminal_G);
            imgList.Images.Add(ResImage.Sc_DetailSelect_Devide_Terminal_NG);
            imgList.Images.Add(ResImage.Sc_DetailSelect_Devide_WiFiAccesspoint_G);
            imgList.Images.Add(ResImage.Sc_DetailSelect_Devide_WiFiAccesspoint_NG);
       }
    }
}
