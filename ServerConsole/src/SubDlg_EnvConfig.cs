/*
 * Main part of the settings dialog. On load it builds a split view with a tree of settings nodes
 * on the left and pnlConfig on the right, plus Apply and Close buttons. Choosing a tree node
 * rebuilds pnlConfig with the matching panel through SelectPanel, which creates the controls and
 * loads them from the database, one panel at a time. The fields below hold the controls of
 * whichever panel was last built, and the shared grid fields are replaced each time a grid panel
 * is built.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Dordario.CTM.Server.Context;
using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.ServerConsole.Settings;


namespace Dordario.CTM.ServerConsole
{
    public partial class SubDlg_EnvConfig : _SubDlg
    {
        /// <summary>
        /// Set to true after any successful Apply and never reset within the dialog, so it records
        /// whether anything was written.
        /// </summary>
        public  bool writeDbFlg = false;
        /// <summary>
        /// Raised by change handlers and cleared on a successful Apply or when the user agrees to
        /// discard; checked before changing tree node and before closing.
        /// </summary>
        private bool changeFlgCurrentPnl = false;

        private TreeViewSc tvList;
        /// <summary>
        /// dtb and dgv belong to whichever grid panel was built last.
        /// </summary>
        private DataTable dtb;
        private DataGridViewSc dgv;
        private ButtonSc btnAdd;
        private ButtonSc btnDel;
        private TextBoxSc txtInfoGroupR;
        private TextBoxSc txtInfoGroupU;
        private TextBoxSc txt1Item;
        private TextBoxSc txt2Item;
        private TextBoxSc txt3Item;
        private TextBoxSc txt4Item;
        private TextBoxSc txt5Item;
        private TextBoxSc txt6Item;
        private TextBoxSc txt7Item;
        private TextBoxSc txt8Item;
        private TextBoxSc txt9Item;
        private TextBoxSc txt10Item;
        private TextBoxSc txtMailHost;
        private NumericUpDownSc numMailPort;
        private TextBoxSc txtMailUserName;
        private TextBoxSc txtMailPassword;
        private TextBoxSc txtMailFrom;
        private TextBoxSc txtMailDisplayName;
        private RadioButton rbAuth_Ari;
        private RadioButton rbAuth_Nasi;
        private NumericUpDownSc numTermIntervalNetwork;
        private NumericUpDownSc numTermRetryCountNetwork;
        private NumericUpDownSc numTermRetryInteravalNetwork;
        private NumericUpDownSc numWifiIntervalNetwork;
        private TextBoxSc txtDataRecvPath;
        private TextBoxSc txtLogRecvPath;
        private TextBoxSc txtExpPath;
        private TextBoxSc txtImpPath;
        private TextBoxSc txtIpServer;
        private NumericUpDownSc numPortServer;
        //new control on panelconfig is ComboBox and NumericUpDown.
        private ComboBoxSc cmbBatteryLife;
        private NumericUpDownSc numDisplayPeriodBatteryLife;
        private ButtonSc btnApply;
        private ButtonSc btnClose;
        private PanelSc pnlConfig;
        private ErrorProviderSc errorProvider;
        private ToolTipSc tip;

        /// <summary>
        /// Accepts a local part of word characters, hyphens or dots, then "@", then either dotted
        /// labels or a bracketed dotted numeric prefix, ending in 2 to 4 letters or 1 to 3 digits
        /// with an optional "]".
        /// </summary>
        private const string regexMailAddress = @"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";

        /// <summary>
        /// The dialog size comes from Conf_EnvConfig; the controls are only built when Load fires.
        /// </summary>
        public SubDlg_EnvConfig(ServerConsoleConfig sc) : base(sc, Res_EnvConfig.DLG, new System.Drawing.Size(Conf_EnvConfig.Default.Dialog_Width, Conf_EnvConfig.Default.Dialog_Height), false)
        {
            this.Load += new System.EventHandler(EnvConfig_SubDlg_Load); 
        }

        private void EnvConfig_SubDlg_Load(object sender, System.EventArgs e)
        {
            // The error provider must exist before any panel is built, because the validation
            // handlers use it.
            this.errorProvider = new ErrorProviderSc();
            CreateDialog(); 
            // Selecting the first child of the first root fires TreeViewAfterSelect, which builds
            // and loads the first panel.
            this.tvList.SelectedNode = this.tvList.Nodes[0].Nodes[0];
            this.tvList.Focus(); 
            // Hooked after the first panel is loaded, so the close prompt only applies once the
            // dialog is fully set up.
            this.FormClosing += new FormClosingEventHandler(EnvDialogClosing);
        }

        private void CreateDialog()
        {
            PanelSc pnlSub = null; 

            CreateSplitContainer(out pnlSub, out this.pnlConfig, Conf_EnvConfig.Default.Dialog_Splitter_Distance, Conf_SubDlg.Default.SplitPanel_MinSize, Conf_SubDlg.Default.SplitPanel_MinSize);
            
            this.tvList = CreateTreeView(pnlSub);

            this.btnClose = new ButtonSc(ButtonName.CLOSE, Res_SubDlg.BTN_CLOSE);
            this.btnClose.Click += new EventHandler(BtnClick);
            this.pnlMain.AddControl(this.btnClose, PanelSc.PosType.bottomRight);
            // Close skips validation, so the dialog can be closed while a field holds invalid
            // text; EnvDialogClosing still asks about unsaved changes.
            this.btnClose.CausesValidation = false; 
            
            this.btnApply = new ButtonSc(ButtonName.APPLY, Res_SubDlg.BTN_APPLY);
            this.btnApply.Click += new EventHandler(BtnClick);
            this.pnlMain.AddControl(this.btnApply, PanelSc.PosType.left, this.btnClose);
            // Apply is enabled according to the user's authority, while Close stays available to
            // everyone.
            SetControlEnableForUserAuth(this.btnApply);
            
            // Close is added before Apply for layout, so the tab order is swapped.
            CtmCommon.ExchangeTabOrder(this.btnClose, this.btnApply); 
        }

        /// <summary>
        /// Adds a bordered panel that fills paretnPnl and takes name as its Name; that Name is what
        /// GetCurrentConfigName later reads to tell which panel is shown.
        /// </summary>
        private PanelSc CreatePanelCommon(PanelSc paretnPnl,
                                    string name,
                                    bool autoFlg)
        {
            PanelSc pnlOwn = null; 

            pnlOwn = new PanelSc(); 
            paretnPnl.AddControl(pnlOwn, PanelSc.PosType.fill);
            pnlOwn.Name = name; 
            pnlOwn.BorderStyle = BorderStyle.Fixed3D;
            if (autoFlg)
            {
                pnlOwn.AutoScroll = true;
                pnlOwn.marginFrameRight = Conf_EnvConfig.Default.Dialog_Panel_AutoScroll_Frame_Right;
            }
            return pnlOwn; 
        }

        private void SelectPanel(PanelSc parentPnl, string selectName)
        {
            PanelSc pnl = null; 

            // Clearing leaves at most one panel in pnlConfig, which GetCurrentConfigName relies
            // on.
            parentPnl.Controls.Clear();
            // A fresh tooltip is made for each panel, because the grid buttons register their tips
            // on this.tip when they are built.
            this.tip = new ToolTipSc();
            switch (selectName)
            {
                case NodeName.GROUPREGION:
                    // Each panel must be built before its loader runs, because the loader fills
                    // the controls the builder stored in fields.
                    if (null != (pnl = CreatePanelGroupRegion(parentPnl)))
                    {
                        SetDataToPanelGroupRegion();
                    }
                    break;
                case NodeName.GROUPUSAGE:
                    if (null != (pnl = CreatePanelGroupUsage(parentPnl)))
                    {
                        SetDataToPanelGroupUsage();
                    }
                    break;
                case NodeName.AUTH:
                    if (null != (pnl = CreatePanelAuth(parentPnl)))
                    {
                        SetDataToPanelAuth();
                    }
                    break;
                case NodeName.USERITEM:
                    if (null != (pnl = CreatePanelUserItem(parentPnl)))
                    {
                        SetDataToPanelUserItem();
                    }
                    break;
                case NodeName.SENDMAIL:
                    if (null != (pnl = CreatePanelSendMail(parentPnl)))
                    {
                        SetDataToPanelSendMail();
                    }
                    break;
                case NodeName.NETWORK:
                    if (null != (pnl = CreatePanelNetwork(parentPnl)))
                    {
                        SetDataToPanelNetwork();
                    }
                    break;
                case NodeName.PATH:
                    if (null != (pnl = CreatePanelPath(parentPnl)))
                    {
                        SetDataToPanelPath();
                    }
                    break;
                case NodeName.SERVER:
                    if (null != (pnl = CreatePanelServer(parentPnl)))
                    {
                        SetDataToPanelServer();
                    }
                    break;
                //case for load data panel of battery life.
                case NodeName.BATTERYLIFE:
                    if (null != (pnl = CreatePanelBatteryLife(parentPnl)))
                    {
                        SetDataToPanelBatteryLife();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds the settings tree: a GROUP root holding the region and usage nodes, then the
        /// authority, generic item, mail, network, path, server and battery life nodes at top
        /// level. Node keys are NodeName values, so a selected node's Name maps straight to a
        /// panel.
        /// </summary>
        private TreeViewSc CreateTreeView(PanelSc parentPnl)
        {
            TreeViewSc tv= null;
            tv = new TreeViewSc(); 
            tv.AfterSelect += new TreeViewEventHandler(TreeViewAfterSelect);
            tv.BeforeSelect += new TreeViewCancelEventHandler(TreeViewBeforeSelect); 
            parentPnl.AddControl(tv, PanelSc.PosType.top);
            tv.Dock = DockStyle.Fill; 
            
            // The GROUP node is made with false as its third argument, unlike every other node.
            TreeNodeSc nd0 = new TreeNodeSc(NodeName.GROUP, Res_EnvConfig.TRN_GROUP, false);
            tv.Nodes.Add(nd0); 

            TreeNodeSc nd1 = new TreeNodeSc(NodeName.GROUPREGION, Res_EnvConfig.TRN_GROUP_REGION);
            nd0.Nodes.Add(nd1); 

            TreeNodeSc nd2 = new TreeNodeSc(NodeName.GROUPUSAGE, Res_EnvConfig.TRN_GROUP_USAGE);
            nd0.Nodes.Add(nd2);

            TreeNodeSc nd3 = new TreeNodeSc(NodeName.AUTH, Res_EnvConfig.TRN_AUTH);
            tv.Nodes.Add(nd3); 

            TreeNodeSc nd4 = new TreeNodeSc(NodeName.USERITEM, Res_EnvConfig.TRN_USERITEM);
            tv.Nodes.Add(nd4);

            TreeNodeSc nd5 = new TreeNodeSc(NodeName.SENDMAIL, Res_EnvConfig.TRN_SENDMAIL);
            tv.Nodes.Add(nd5); 

            TreeNodeSc nd6 = new TreeNodeSc(NodeName.NETWORK, Res_EnvConfig.TRN_NETWORK);
            tv.Nodes.Add(nd6);

            TreeNodeSc nd7 = new TreeNodeSc(NodeName.PATH, Res_EnvConfig.TRN_PATH);
            tv.Nodes.Add(nd7);

            TreeNodeSc nd8 = new TreeNodeSc(NodeName.SERVER, Res_EnvConfig.TRN_SERVER);
            tv.Nodes.Add(nd8);

            //add battery life TreeNode
            TreeNodeSc nd9 = new TreeNodeSc(NodeName.BATTERYLIFE, Res_EnvConfig.TRN_BATTERYLIFE);
            // Added last, so battery life is the final top-level entry.
            tv.Nodes.Add(nd9);


            return tv; 
        }
    }
}
