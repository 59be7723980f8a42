/*
 * Shows the terminal status pane of the server console as a grid with one row per device, filled
 * from the CTM3011 view, and adds a toolbar to drive it. Reload first reads the CTM_BatteryLife
 * Enable setting to show or hide the BATTERY_DEBASED column, and only then hands over to the base
 * reload. AddDataGridViewColumns creates the named columns. SetMainData fills those columns by
 * name, and RemoteExec reads them back, so the names in all three must stay in step. The REMOTE
 * button takes the one selected row and picks a single IP address. It then reads the agent port
 * from the settings and runs the remote client with quoted arguments, keeping the console disabled
 * until that process exits.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Text;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

namespace Dordario.CTM.ServerConsole
{
    //------------------------
    //端末[状態]ペイン
    //------------------------
    internal class MainPanel_State_Terminal : _MainPanel_Data
    {
        //========================================
        //コンストラクタ
        //========================================
        public MainPanel_State_Terminal(ServerConsoleConfig sc, String name, _MainPanel.SplitType sType, Int32 splitId)
            : base
            (
                sc,
                _MainPanel.ScreenCount.One,
                name,
                true,
                new String[] 
                { 
                    Dordario.CTM.ServerConsole.Properties.Res_MainDlg.STATE, 
                    Dordario.CTM.ServerConsole.Properties.Res_MainDlg.STATE_TERMINAL, 
                    null 
                },
                sType,
                splitId,

                Dordario.CTM.ServerConsole.Settings.Conf_XmlFile.Default.State_Terminal,

                null,
                "DEVICE_ID",
                "DEVICE_NAME",
                null, 
                null 
            )
        { }

        //========================================
        //データ更新
        //========================================
        public override Boolean Reload()
        {

            //------------------------
            //FBバテリ寿命の表示設定
            //------------------------
            Boolean bln = true;

            // Any exception raised while reading the setting or changing the columns lands in the
            // catch below. The base reload is then skipped as well.
            try
            {

                // lst holds every row of the CTM_BatteryLife settings group, and st holds the one
                // row picked from it by key.
                List<Dordario.CTM.Server.Context.SystemSetting> lst = null;
                Dordario.CTM.Server.Context.SystemSetting st = null;
                // comVal receives the parsed Enable value. When TryParse fails, it is left at 0
                // and is not used.
                Int32 comVal = 0;
                Dordario.CTM.Server.Context.DatabaseContext cn = null;
                // The context is opened only for this settings read. The using block disposes it
                // when the block ends, even if an exception is thrown inside.
                using (cn = new Dordario.CTM.Server.Context.DatabaseContext())
                {

                    // The whole CTM_BatteryLife group is fetched in one call, and the Enable key
                    // is then picked out of it in memory.
                    lst = Dordario.CTM.Server.Context.CTMDBService.GetSystemSetting(cn, "CTM_BatteryLife");
                    // FirstOrDefault gives null when no Enable row exists. A missing key therefore
                    // reaches the null check below instead of throwing.
                    st = lst.Where(c => c.Key == "Enable").FirstOrDefault();
                    // If the key is missing or its value is not an integer, nothing is changed
                    // here. The column keeps the visibility it already had, and the base reload
                    // still runs.
                    if ((st != null) && (Int32.TryParse(st.Value, out comVal)))
                    {
                        // Only the first BATTERY_DEBASED entry is changed. The break below stops
                        // the search there.
                        for (Int32 i = 0; i< colInfoMain.colinfo.Count(); i++)
                        {
                            // The colinfo entry is matched by the same name that
                            // AddDataGridViewColumns gives the grid column, so that name must be
                            // spelled the same in both places.
                            if (colInfoMain.colinfo[i].name.CompareTo("BATTERY_DEBASED") == 0)
                            {
                                // Only the value 1 turns the column on. For example, 0, 2 or -1
                                // all parse and all take the hiding branch.
                                if (comVal == 1)
                                {
                                    //有効
                                    colInfoMain.colinfo[i].visible = true;
                                    // The colinfo entry and the live grid column are both set, so
                                    // the grid shows the change at once as well as keeping it in
                                    // the column info.
                                    for (Int32 j = 0; j < colInfoMain.colinfo.Count(); j++)
                                    {
                                        // The grid column is searched for by its own Name,
                                        // separately from the colinfo index i.
                                        if (DgvMain.Columns[j].Name.CompareTo("BATTERY_DEBASED") == 0)
                                        {
                                            // Setting Visible on the grid column changes only
                                            // whether it is shown. The column and its cells stay
                                            // in the grid.
                                            DgvMain.Columns[j].Visible = true;
                                            // The search ends at the first grid column that has
                                            // this name.
                                            break;
                                        }                                        
                                    }
                                }
                                else
                                {
                                    //無効
                                    colInfoMain.colinfo[i].visible = false;
                                    // This is the same search as in the enabled branch, but here
                                    // it hides the column.
                                    for (Int32 j = 0; j < colInfoMain.colinfo.Count(); j++)
                                    {
                                        // As in the enabled branch, the column is matched by its
                                        // Name and not by its position.
                                        if (DgvMain.Columns[j].Name.CompareTo("BATTERY_DEBASED") == 0)
                                        {
                                            // A hidden column can still be filled by SetMainData,
                                            // because cells are addressed by name and not by
                                            // whether they are shown.
                                            DgvMain.Columns[j].Visible = false;
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The read error is shown together with the exception, so the user sees why the
                // pane was not refreshed.
                MessageBoxSc.Error(Dordario.CTM.ServerConsole.Properties.Res_Message.Error_DbRead, e);
                // false tells the caller that the reload failed and stops the guarded base.Reload
                // below from running.
                bln = false;
            }
            // The base reload runs only after the column visibility is settled. This keeps the
            // refill from using the old setting.
            if(bln)
            {
                // Once the setting step has succeeded, the method returns whatever the base reload
                // returns.
                bln = base.Reload();
            }
            // The result is false either when the settings read threw or when the base reload
            // itself reported failure.
            return bln;
        }


        //========================================
        //ツールバー作成
        //========================================
        protected override void CreateToolbar(_MainPanel.ScreenType scType)
        {
            // The same variable is reused for each new button. Each button keeps its own Click
            // handler, which is routed to ToolMainButtonClick by button Name.
            ButtonSc ctl = null;


            //------------------------
            //[基本情報]ペイン
            //------------------------
            switch (scType)
            {
                // Buttons are added only for the Main screen. Any other screen type matches no
                // case, so this method adds nothing for it.
                case _MainPanel.ScreenType.Main:
                    // The names COLUMNEDIT, PUSH and REMOTE must match the case labels in
                    // ToolMainButtonClick. A button without a matching label does nothing.
                    ctl = new ButtonSc("COLUMNEDIT", Dordario.CTM.ServerConsole.Properties.ResImage.Sc_Toolbar_ColumnEdit);
                    // Every button's Click goes to the overridden ToolMainButtonClick, which tells
                    // the buttons apart by the Name given to the ButtonSc constructor.
                    ctl.Click += new EventHandler(this.ToolMainButtonClick);
                    // The button goes onto the Main toolbar with its tooltip. The Boolean argument
                    // is false for COLUMNEDIT and true for PUSH and REMOTE.
                    AddToolControl(_MainPanel.ScreenType.Main, ctl, false, Dordario.CTM.ServerConsole.Properties.Res_ToolTip.COLUMNEDIT);

                    // PUSH uses the request image. Its tooltip text comes from the STATE_RUN
                    // resource.
                    ctl = new ButtonSc("PUSH", Dordario.CTM.ServerConsole.Properties.ResImage.Sc_Toolbar_Request);
                    ctl.Click += new EventHandler(this.ToolMainButtonClick);
                    // This tooltip resource is named STATE_RUN, not PUSH, so the button name and
                    // the tooltip name do not match.
                    AddToolControl(_MainPanel.ScreenType.Main, ctl, true, Dordario.CTM.ServerConsole.Properties.Res_ToolTip.STATE_RUN);

                    // REMOTE uses the remote desktop image, and its click starts the remote viewer
                    // for the one selected terminal.
                    ctl = new ButtonSc("REMOTE", Dordario.CTM.ServerConsole.Properties.ResImage.Sc_Toolbar_RemoteDesktop);
                    ctl.Click += new EventHandler(this.ToolMainButtonClick);
                    // REMOTE is added last, so it follows COLUMNEDIT and PUSH on the toolbar.
                    AddToolControl(_MainPanel.ScreenType.Main, ctl, true, Dordario.CTM.ServerConsole.Properties.Res_ToolTip.STATE_REMOTEDISPLAY);
                    break;
            }
        }

        //========================================
        //メイングリッドビューの列追加設定
        //========================================
        protected override void AddDataGridViewColumns(_MainPanel.ScreenType scType, DataGridViewSc dgv)
        {
            //------------------------
            //[基本情報]ペイン
            //------------------------
            switch (scType)
            {
                // Each column name here is the key that SetMainData and RemoteExec use to find
                // cells. Renaming a column means changing every lookup of it, including the
                // misspelled connect-status name.
                case _MainPanel.ScreenType.Main:

                    //端末ID
                    dgv.AddColumnText(
                        "DEVICE_ID",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.DEVICE_ID,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.DEVICE_ID,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //端末名
                    dgv.AddColumnText(
                        "DEVICE_NAME",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.DEVICE_NAME,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.DEVICE_NAME,
                        DataGridViewSc.ColumnFlg.None
                    );

                    //シリアル
                    dgv.AddColumnText(
                        "SERIAL_NUMBER",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.SERIAL_NUMBER,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.SERIAL_NUMBER,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //機種
                    dgv.AddColumnText(
                        "MODEL_NAME",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.MODEL_NAME,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.MODEL_NAME,
                        DataGridViewSc.ColumnFlg.None
                    );

                    //地区
                    dgv.AddColumnText(
                        "EDIT_GROUP_REGION",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.GROUP_REGION,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.GROUP_REGION,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //用途
                    dgv.AddColumnText(
                        "EDIT_GROUP_USAGE",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.GROUP_USAGE,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.GROUP_USAGE,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //接続先
                    dgv.AddColumnImage(
                        "IMAGE_STATE_CONNECT_STATUS_TEMRINAL",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.CONNECT_STATUS,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.CONNECT_STATUS,
                        DataGridViewSc.ColumnFlg.None
                    );

                    //接続日時
                    dgv.AddColumnText(
                        "CONNECT_DATE",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.CONNECT_DATE,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.CONNECT_DATE,
                        DataGridViewSc.ColumnFlg.None
                    );

                    //IPアドレス
                    dgv.AddColumnText(
                        "CONNECT_IPADDRESS",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.CONNECT_IPADDRESS,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.CONNECT_IPADDRESS,
                        DataGridViewSc.ColumnFlg.None
                    );

                    //バッテリー状態
                    dgv.AddColumnImage(
                        "IMAGE_BATTERY_STATUS",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.BATTERY_STATUS,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.BATTERY_STATUS,
                        DataGridViewSc.ColumnFlg.None
                    );

                    //FBバッテリ寿命
                    dgv.AddColumnImage(
                        "BATTERY_DEBASED",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.BATTERY_DEBASED,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.BATTERY_DEBASED,
                        DataGridViewSc.ColumnFlg.None
                    );

                    //RAMDISK容量
                    dgv.AddColumnText(
                        "RAMDISK_CAPACITY",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.RAMDISK_CAPACITY,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.RAMDISK_CAPACITY,
                        DataGridViewSc.ColumnFlg.None
                    );

                    //FLASHDISK容量
                    dgv.AddColumnText(
                        "FLASHDISK_CAPACITY",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.FLASHDISK_CAPACITY,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.FLASHDISK_CAPACITY,
                        DataGridViewSc.ColumnFlg.None
                    );

                    //SDCARD容量
                    dgv.AddColumnText(
                        "SDCARDDISK_CAPACITY",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.SDCARDDISK_CAPACITY,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.SDCARDDISK_CAPACITY,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //端末エージェント
                    dgv.AddColumnText(
                        "TERMINALAGENT_VERSION",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.TERMINALAGENT_VERSION,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.TERMINALAGENT_VERSION,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //--------------
                    //無線【IP設定】
                    //--------------
                    //IPモード
                    dgv.AddColumnText(
                        "WLAN_IPMODE",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.WLAN_IPMODE,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.WLAN_IPMODE,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //IPアドレス
                    dgv.AddColumnText(
                        "WLAN_IPADDRESS",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.WLAN_IPADDRESS,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.WLAN_IPADDRESS,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //サブネットマスク
                    dgv.AddColumnText(
                        "WLAN_MASK",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.WLAN_MASK,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.WLAN_MASK,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //ゲートウェイ
                    dgv.AddColumnText(
                        "WLAN_GATEWAY",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.WLAN_GATEWAY,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.WLAN_GATEWAY,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //DNSサーバ1
                    dgv.AddColumnText(
                        "WLAN_DNS1", 
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.WLAN_DNS1,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.WLAN_DNS1,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //DNSサーバ2
                    dgv.AddColumnText(
                        "WLAN_DNS2",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.WLAN_DNS2,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.WLAN_DNS2,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //WINSサーバ1
                    dgv.AddColumnText(
                        "WLAN_WINS1",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.WLAN_WINS1,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.WLAN_WINS1,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //WINSサーバ2
                    dgv.AddColumnText(
                        "WLAN_WINS2",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.WLAN_WINS2,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.WLAN_WINS2,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //接続先AP
                    dgv.AddColumnText(
                        "WLAN_SSID",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.WLAN_SSID,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.WLAN_SSID,
                        DataGridViewSc.ColumnFlg.None
                    );

                    //接続MAC-ADDR
                    dgv.AddColumnText(
                        "WLAN_MACADDR",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.WLAN_MACADDR,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.WLAN_MACADDR,
                        DataGridViewSc.ColumnFlg.None
                    );

                    //電波強度
                    dgv.AddColumnText(
                        "WLAN_RADIO_STRENGTH",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.WLAN_RADIO_STRENGTH,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.WLAN_RADIO_STRENGTH,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //------------------
                    //LANL(Tタイプ)設定
                    //------------------
                    //IPモード
                    dgv.AddColumnText(
                        "LANT_IPMODE",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.LANT_IPMODE,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.LANT_IPMODE,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //IPアドレス
                    dgv.AddColumnText(
                        "LANT_IPADDRESS",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.LANT_IPADDRESS,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.LANT_IPADDRESS,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //サブネットマスク
                    dgv.AddColumnText(
                        "LANT_MASK",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.LANT_MASK,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.LANT_MASK,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //ゲートウェイ
                    dgv.AddColumnText(
                        "LANT_GATEWAY",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.LANT_GATEWAY,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.LANT_GATEWAY,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //DNSサーバ1
                    dgv.AddColumnText(
                        "LANT_DNS1",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.LANT_DNS1,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.LANT_DNS1,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //DNSサーバ2
                    dgv.AddColumnText(
                        "LANT_DNS2",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.LANT_DNS2,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.LANT_DNS2,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //WINSサーバ1
                    dgv.AddColumnText(
                        "LANT_WINS1",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.LANT_WINS1,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.LANT_WINS1,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //WINSサーバ2
                    dgv.AddColumnText(
                        "LANT_WINS2",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.LANT_WINS2,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.LANT_WINS2,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //---------------
                    //LANC(Cタイプ)設定
                    //---------------
                    //IPモード
                    dgv.AddColumnText(
                        "LANC_IPMODE",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.LANC_IPMODE,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.LANC_IPMODE,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //IPアドレス
                    dgv.AddColumnText(
                        "LANC_IPADDRESS",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.LANC_IPADDRESS,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.LANC_IPADDRESS,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //サブネットマスク
                    dgv.AddColumnText(
                        "LANC_MASK",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.LANC_MASK,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.LANC_MASK,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //ゲートウェイ
                    dgv.AddColumnText(
                        "LANC_GATEWAY",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.LANC_GATEWAY,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.LANC_GATEWAY,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //---------
                    //WAN設定
                    //---------
                    //IPモード
                    dgv.AddColumnText(
                        "WAN_IPMODE",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.WAN_IPMODE,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.WAN_IPMODE,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //IPアドレス
                    dgv.AddColumnText(
                        "WAN_IPADDRESS",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.WAN_IPADDRESS,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.WAN_IPADDRESS,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //サブネットマスク
                    dgv.AddColumnText(
                        "WAN_MASK",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.WAN_MASK,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.WAN_MASK,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //ゲートウェイ
                    dgv.AddColumnText(
                        "WAN_GATEWAY",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.WAN_GATEWAY,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.WAN_GATEWAY,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //DNSサーバ1
                    dgv.AddColumnText(
                        "WAN_DNS1",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.WAN_DNS1,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.WAN_DNS1,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //DNSサーバ2
                    dgv.AddColumnText(
                        "WAN_DNS2",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.WAN_DNS2,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.WAN_DNS2,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //WINSサーバ1
                    dgv.AddColumnText(
                        "WAN_WINS1",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.WAN_WINS1,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.WAN_WINS1,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //WINSサーバ2
                    dgv.AddColumnText(
                        "WAN_WINS2",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.WAN_WINS2,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.WAN_WINS2,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //電話番号
                    dgv.AddColumnText(
                        "WAN_TELNUMBER",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.WAN_TELNUMBER,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.WAN_TELNUMBER,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //電波強度
                    dgv.AddColumnText(
                        "WAN_RADIO_STRENGTH",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.WAN_RADIO_STRENGTH,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.WAN_RADIO_STRENGTH,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //Sim
                    dgv.AddColumnText(
                        "WAN_SIMID",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.WAN_SIMID,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.WAN_SIMID,
                        DataGridViewSc.ColumnFlg.ReadOnly
                    );

                    //コメント
                    dgv.AddColumnText(
                        "DEVICE_COMMENT",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.DEVICE_COMMENT,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.DEVICE_COMMENT,
                        DataGridViewSc.ColumnFlg.None
                    );

                    //管理対象フラグ
                    dgv.AddColumnText(
                        "SUPERVISION_FLG",
                        Dordario.CTM.ServerConsole.Properties.Res_ColName_State.SUPERVISION_FLG,
                        Dordario.CTM.ServerConsole.Settings.Conf_Column_State.Default.SUPERVISION_FLG,
                        DataGridViewSc.ColumnFlg.None
                    );

                    // The columns are added in the order shown above, which sets their starting
                    // order in the grid. Any screen type other than Main matches no case and gets
                    // no columns here.
                    break;
            }
        }

        //========================================
        //データグリッドビューにデータをセット
        //========================================
        public override Boolean SetMainData(DataGridViewSc dgv, _MainPanel.SplitType splitType, Int32 splitId)
        {
            // bln stays true unless the database read throws, and it becomes the method's result.
            Boolean bln = true;
            // idx is the index of the row just added, and it is reused to address every cell of
            // that row.
            Int32 idx = 0;
            // This is set only in the Accesspoint split, where the query lambda below captures it.
            String wifiMacAdder = null;
            // This stays null if splitType matches none of the four cases. The foreach below would
            // then throw, and the catch reports that as a read error.
            IEnumerable<Dordario.CTM.Server.Context.VIEWCTM3011> lstViewCTM3011 = null;

            // -1 means the Enable setting is missing or not a number. 1 means enabled and 0 means
            // any other number. All three values are passed through to Exchange_BatteryLife for
            // each row.
            Int32 field_batteryLife = -1;       // 作業 : バッテリ寿命表示可能厨
            // com_number receives each TryParse result. A failed parse sets it to 0, but that
            // value is never read after a failure.
            Int32 com_number        =  0;       // 作業 : Int型表現用
            // This default of 3 is used only when the DisplayPeriod setting is missing or not an
            // integer.
            Int32 period_batteryData = 3;       // 3ヶ月に1度更新

            //------------------------
            //初期化
            //------------------------
            idx    = 0;
            // The old rows are removed before the read. A read that fails before any row is added
            // therefore leaves the grid empty, not stale.
            dgv.Rows.Clear();

            //------------------------
            //サーバから取得
            //------------------------
            try
            {
                // One context serves the device query and both settings lookups. The using block
                // disposes it before the sort runs.
                Dordario.CTM.Server.Context.DatabaseContext cn = null;
                using (cn = new Dordario.CTM.Server.Context.DatabaseContext())
                {
                    //DBデータ取得
                    switch (splitType)
                    {
                        // With no split, null is passed as the filter. The other three cases each
                        // pass a predicate built from splitId.
                        case _MainPanel.SplitType.Nothing:
                            //端末
                            lstViewCTM3011 = Dordario.CTM.Server.Context.CTMDBService.ViewCTM3011(cn, null);
                            break;
                        // In the Region split, splitId is compared with each row's PlaceGroupID.
                        case _MainPanel.SplitType.Region:
                            //端末
                            lstViewCTM3011 = Dordario.CTM.Server.Context.CTMDBService.ViewCTM3011(cn, o => o.PlaceGroupID == splitId);
                            break;
                        // In the Usage split, splitId is compared with each row's UseGroupID.
                        case _MainPanel.SplitType.Usage:
                            //端末
                            lstViewCTM3011 = Dordario.CTM.Server.Context.CTMDBService.ViewCTM3011(cn, o => o.UseGroupID == splitId);
                            break;
                        // In this split, splitId is a device ID. The rows shown are those whose
                        // WLAN BSSID equals that device's MAC address. If the ID has no match,
                        // First throws, and the catch reports it as a read error.
                        case _MainPanel.SplitType.Accesspoint:
                            //接続AP選択分割の場合に該当するmac-addrを求める
                            wifiMacAdder  = Dordario.CTM.Server.Context.CTMDBService.GetCTM202(cn, o => o.DeviceID == splitId).First().MACAddress;
                            // This is a plain string equality test, so the stored BSSID and the
                            // device's MAC address must be written in exactly the same form to
                            // match.
                            lstViewCTM3011 = Dordario.CTM.Server.Context.CTMDBService.ViewCTM3011(cn, o => o.WLANAPBSSID == wifiMacAdder);
                            break;
                    }

                    //------------------------
                    //FBバテリの寿命表示設定
                    //------------------------
                    List<Dordario.CTM.Server.Context.SystemSetting> lst = null;
                    // st is reused for two lookups in the same settings group: first Enable, then
                    // DisplayPeriod.
                    Dordario.CTM.Server.Context.SystemSetting st = null;
                    // The group is read again here, separately from Reload, so this fill uses the
                    // value as it stands at this call.
                    lst = Dordario.CTM.Server.Context.CTMDBService.GetSystemSetting(cn, "CTM_BatteryLife");
                    // A missing Enable row leaves field_batteryLife at its starting -1.
                    st = lst.Where(c => c.Key == "Enable").FirstOrDefault();
                    if ((st != null) && (Int32.TryParse(st.Value, out com_number)))
                    {
                        // For example, a stored value of 2 parses and gives 0, just like an
                        // explicit 0.
                        if (com_number == 1)
                        {
                            field_batteryLife = 1;
                        }
                        else
                        {
                            // Every parsed value other than 1 ends up here as 0.
                            field_batteryLife = 0;
                        }
                    }

                    // The second TryParse reuses com_number. The enable flag was already copied
                    // into field_batteryLife, so overwriting it here does no harm.
                    st = lst.Where(c => c.Key == "DisplayPeriod").FirstOrDefault();
                    // A missing or non-numeric DisplayPeriod keeps the default of 3. A parsed 0 or
                    // a negative number is passed on unchanged.
                    if ((st != null) && (Int32.TryParse(st.Value, out com_number)))
                    {
                        // The same period value is passed to Exchange_BatteryLife for every row in
                        // this fill.
                        period_batteryData = com_number;
                    }


                    //------------------------
                    //リストにデータ表示
                    //------------------------
                    //端末
                    foreach (Dordario.CTM.Server.Context.VIEWCTM3011 viewCTM3011Row in lstViewCTM3011)
                    {
                        //コピー
                        idx = dgv.Rows.Add();

                        //端末ID
                        dgv["DEVICE_ID", idx].Value = viewCTM3011Row.DeviceID;

                        //端末名
                        dgv["DEVICE_NAME", idx].Value = viewCTM3011Row.DeviceName;

                        //シリアル
                        dgv["SERIAL_NUMBER", idx].Value = viewCTM3011Row.SerialNo;

                        //機種
                        dgv["MODEL_NAME", idx].Value = viewCTM3011Row.ModelName;

                        //地区
                        dgv["EDIT_GROUP_REGION", idx].Value = viewCTM3011Row.PlaceGroupName;

                        //用途
                        dgv["EDIT_GROUP_USAGE", idx].Value = viewCTM3011Row.UseGroupName;

                        //接続先
                        Exchange_ConnectStatus_Terminal(
                            dgv["IMAGE_STATE_CONNECT_STATUS_TEMRINAL", idx],
                            viewCTM3011Row.ConnectTarget
                        );
                        //接続日時
                        dgv["CONNECT_DATE", idx].Value = viewCTM3011Row.ConnectDateTime;

                        //接続IPアドレス
                        dgv["CONNECT_IPADDRESS", idx].Value = viewCTM3011Row.ConnectIP;

                        //バッテリー状態
                        Exchange_BatteryStatus(
                            dgv["IMAGE_BATTERY_STATUS", idx],
                            viewCTM3011Row.BatteryCharging,
                            viewCTM3011Row.BatteryLevel
                        );

                        //FBバッテリ寿命表示
                        Exchange_BatteryLife(
                            dgv["BATTERY_DEBASED", idx],
                            viewCTM3011Row.BatteryLife,
                            viewCTM3011Row.ModuleVersion,
                            field_batteryLife,
                            period_batteryData
                        );

                        //RAMDISK容量
                        Exchange_DiskCapacity(
                            dgv["RAMDISK_CAPACITY", idx],
                            viewCTM3011Row.MemoryAvailSize,
                            viewCTM3011Row.MemoryTotalSize
                        );
                        
                        //FLASHDISK容量
                        Exchange_DiskCapacity(
                            dgv["FLASHDISK_CAPACITY", idx],
                            viewCTM3011Row.DiskAvailSize, 
                            viewCTM3011Row.DiskTotalSize
                        );

                        //SDCARD容量
                        Exchange_DiskCapacity(
                            dgv["SDCARDDISK_CAPACITY", idx], 
                            viewCTM3011Row.SDCardAvailSize, 
                            viewCTM3011Row.SDCardTotalSize
                        );

                        //端末エージェント
                        dgv["TERMINALAGENT_VERSION", idx].Value = viewCTM3011Row.ModuleVersion;

                        //無線【IP設定】
                        Exchange_IpMode(dgv["WLAN_IPMODE", idx], viewCTM3011Row.WLANDHCP);
                        // The wireless address fields are copied as they come from the view. Only
                        // the mode column goes through Exchange_IpMode, which is given the DHCP
                        // flag.
                        dgv["WLAN_IPADDRESS"    , idx].Value = viewCTM3011Row.WLANIPAddress;
                        dgv["WLAN_MASK"         , idx].Value = viewCTM3011Row.WLANSubnetMask;
                        dgv["WLAN_GATEWAY"      , idx].Value = viewCTM3011Row.WLANGateway;
                        // The DNS and WINS cells are filled with the view's values, with no
                        // checking or reformatting.
                        dgv["WLAN_DNS1"    , idx].Value = viewCTM3011Row.WLANDNS1;
                        dgv["WLAN_DNS2"    , idx].Value = viewCTM3011Row.WLANDNS2;
                        dgv["WLAN_WINS1"   , idx].Value = viewCTM3011Row.WLANWINS1;
                        dgv["WLAN_WINS2"   , idx].Value = viewCTM3011Row.WLANWINS2;
                        // The access point's SSID and BSSID are shown here. The BSSID is also the
                        // value that the Accesspoint split filters on.
                        dgv["WLAN_SSID"         , idx].Value = viewCTM3011Row.WLANAPSSID;
                        dgv["WLAN_MACADDR"      , idx].Value = viewCTM3011Row.WLANAPBSSID;
                        // The wireless signal strength is written as it comes from the view, with
                        // no conversion.
                        dgv["WLAN_RADIO_STRENGTH"    , idx].Value = viewCTM3011Row.WLANAPIntensity;          

                        //LANT設定
                        Exchange_IpMode(dgv["LANT_IPMODE", idx], viewCTM3011Row.LANDHCP);
                        // The LAN-T cells are filled from the view's LAN fields, in the same
                        // pattern as the wireless block.
                        dgv["LANT_IPADDRESS"    , idx].Value = viewCTM3011Row.LANIPAddress;
                        dgv["LANT_MASK"         , idx].Value = viewCTM3011Row.LANSubnetMask;
                        dgv["LANT_GATEWAY"      , idx].Value = viewCTM3011Row.LANGateway;
                        // As with the wireless block, the LAN DNS and WINS values are copied
                        // without change.
                        dgv["LANT_DNS1"    , idx].Value = viewCTM3011Row.LANDNS1;
                        dgv["LANT_DNS2"    , idx].Value = viewCTM3011Row.LANDNS2;
                        dgv["LANT_WINS1"   , idx].Value = viewCTM3011Row.LANWINS1;
                        dgv["LANT_WINS2"   , idx].Value = viewCTM3011Row.LANWINS2;

                        //LANC設定
                        Exchange_IpMode(dgv["LANC_IPMODE", idx], viewCTM3011Row.LANCDHCP);
                        // The LAN-C block fills only the address, mask and gateway, because no DNS
                        // or WINS columns were created for it.
                        dgv["LANC_IPADDRESS"    , idx].Value = viewCTM3011Row.LANCIPAddress;
                        dgv["LANC_MASK"         , idx].Value = viewCTM3011Row.LANCSubnetMask;
                        dgv["LANC_GATEWAY"      , idx].Value = viewCTM3011Row.LANCGateway;

                        //WAN設定
                        Exchange_IpMode(dgv["WAN_IPMODE", idx]    , viewCTM3011Row.WANDHCP);
                        // The WAN block fills the same address fields as the LAN blocks, plus the
                        // three GPRS values below.
                        dgv["WAN_IPADDRESS"        , idx].Value   = viewCTM3011Row.WANIPAddress;
                        dgv["WAN_MASK"             , idx].Value   = viewCTM3011Row.WANSubnetMask;
                        dgv["WAN_GATEWAY"          , idx].Value   = viewCTM3011Row.WANGateway;
                        dgv["WAN_DNS1"        , idx].Value = viewCTM3011Row.WANDNS1;
                        dgv["WAN_DNS2"        , idx].Value = viewCTM3011Row.WANDNS2;
                        dgv["WAN_WINS1"       , idx].Value = viewCTM3011Row.WANWINS1;
                        dgv["WAN_WINS2"       , idx].Value = viewCTM3011Row.WANWINS2;
                        // The phone number column is filled from GPRSTelNum.
                        dgv["WAN_TELNUMBER"        , idx].Value = viewCTM3011Row.GPRSTelNum;
                        // The WAN signal strength comes from GPRSSignal and is shown without
                        // conversion.
                        dgv["WAN_RADIO_STRENGTH"        , idx].Value = viewCTM3011Row.GPRSSignal;
                        // The SIM column shows the view's GPRSIMSI value.
                        dgv["WAN_SIMID"            , idx].Value   = viewCTM3011Row.GPRSIMSI;

                        //コメント
                        dgv["DEVICE_COMMENT", idx].Value = viewCTM3011Row.Comment;

                        //管理対象フラグ
                        Exchange_OnOff(dgv["SUPERVISION_FLG", idx], viewCTM3011Row.ManagedFlag);
                        // The raw ManagedFlag is kept in the Tag because RemoteExec reads it from
                        // there.
                        dgv["SUPERVISION_FLG", idx].Tag = viewCTM3011Row.ManagedFlag;

                        //無線のIPアドレス設定比較（色つけ）
                        CompIpInfo(dgv.Rows[idx],
                            viewCTM3011Row.WLANDHCP,              //無線DHCP設定
                            viewCTM3011Row.WLANIPAddress,      //無線IPアドレス設定
                            viewCTM3011Row.WLANSubnetMask,     //無線サブネット設定
                            viewCTM3011Row.WLANGateway,         //無線ゲートウェイ設定
                            viewCTM3011Row.WLANDNS1,       //無線プライマリDNSサーバアドレス設定
                            viewCTM3011Row.WLANDNS2,       //無線セカンダリDNSサーバアドレス設定
                            viewCTM3011Row.WLANWINS1,      //無線プライマリWINSサーバアドレス設定
                            viewCTM3011Row.WLANWINS2,      //無線セカンダリWINSサーバアドレス設定
                            viewCTM3011Row.RegistedWLANDHCP,     //無線DHCPステータス
                            viewCTM3011Row.RegistedWLANIPAddress,   //無線IPアドレスステータス
                            viewCTM3011Row.RegistedWLANSubnetMask,  //無線サブネットステータス
                            viewCTM3011Row.RegistedWLANGateway,      //無線ゲートウェイステータス
                            viewCTM3011Row.RegistedWLANDNS1,    //無線プライマリDNSサーバアドレスステータス
                            viewCTM3011Row.RegistedWLANDNS2,    //無線セカンダリDNSサーバアドレスステータス
                            viewCTM3011Row.RegistedWLANWINS1,   //無線プライマリWINSサーバアドレスステータス
                            viewCTM3011Row.RegistedWLANWINS2);  //無線セカンダリWINSサーバアドレスステータス


                        //LANのIPアドレス設定比較（色つけ）
                        CompIpInfo(dgv.Rows[idx],
                            viewCTM3011Row.LANDHCP,             //LANDHCP設定
                            viewCTM3011Row.LANIPAddress,     //LANIPアドレス設定
                            viewCTM3011Row.LANSubnetMask,    //LANサブネット設定
                            viewCTM3011Row.LANGateway,        //LANゲートウェイ設定
                            viewCTM3011Row.LANDNS1,      //LANプライマリDNSサーバアドレス設定
                            viewCTM3011Row.LANDNS2,      //LANセカンダリDNSサーバアドレス設定
                            viewCTM3011Row.LANWINS1,     //LANプライマリWINSサーバアドレス設定
                            viewCTM3011Row.LANWINS2,     //LANセカンダリWINSサーバアドレス設定
                            viewCTM3011Row.RegistedLANDHCP,    //LANDHCPステータス
                            viewCTM3011Row.RegistedLANIPAddress,  //LANIPアドレスステータス
                            viewCTM3011Row.RegistedLANSubnetMask, //LANサブネットステータス
                            viewCTM3011Row.RegistedLANGateway,     //LANゲートウェイステータス
                            viewCTM3011Row.RegistedLANDNS1,   //LANプライマリDNSサーバアドレスステータス
                            viewCTM3011Row.RegistedLANDNS2,   //LANセカンダリDNSサーバアドレスステータス
                            viewCTM3011Row.RegistedLANWINS1,  //LANプライマリWINSサーバアドレスステータス
                            viewCTM3011Row.RegistedLANWINS2); //LANセカンダリWINSサーバアドレスステータス

                        //管理対象フラグがOFFの場合
                        if (viewCTM3011Row.ManagedFlag == false)
                        {
                            // The whole row gets the off color through its default style. In
                            // WinForms a cell's own Style overrides the row's DefaultCellStyle, so
                            // a color set on a single cell stays visible.
                            dgv.Rows[idx].DefaultCellStyle.BackColor = this.managedFlgOffColor;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The error message includes the exception. Rows added before the failure stay in
                // the grid.
                MessageBoxSc.Error(Dordario.CTM.ServerConsole.Properties.Res_Message.Error_DbRead, e);
                // false reports the failed read to the caller.
                bln = false;
                // The jump skips the sort, so a partly filled grid keeps the order in which rows
                // were added.
                goto END_FUNCTION;
            }
            
            //------------------------
            //ソート
            //------------------------
            dgv.Sort(dgv.Columns["DEVICE_NAME"], ListSortDirection.Ascending);

        // The success path and the failure jump both return from here.
        END_FUNCTION:

            return bln;

        }

        //========================================
        //ツールバーボタンクリック
        //========================================
        protected override void ToolMainButtonClick(object sender, EventArgs e)
        {
            // The sender is cast to ButtonSc, so this handler must be attached only to toolbar
            // buttons.
            String strName = ((ButtonSc)sender).Name;

            //------------------------
            //DataGridView取得
            //------------------------
            DataGridViewSc dgv = this.DgvMain;

            //------------------------
            //ボタン毎に処理
            //------------------------
            switch (strName)
            {
                //------------------------
                //表示項目変更
                //------------------------
                case "COLUMNEDIT":

                     // Opens the column edit dialog for the Main grid.
                     ShowColumnEditDialog(_MainPanel.ScreenType.Main);

                    break;

                //------------------------
                //端末再読込
                //------------------------
                case "PUSH":

                    // This asks the terminals for fresh status. The grid itself is not refilled
                    // here.
                    RequestLatestInfo(_MainPanel_Data.GetLatestInfoType.Terminal);
                    // No Reload call follows, so new values appear only when the grid is next
                    // refilled.
                    break;

                //------------------------
                //リモート
                //------------------------
                case "REMOTE":

                    // リモート接続用クライアント起動
                    RemoteExec(dgv);
                    // The Boolean that RemoteExec returns is not used here. RemoteExec shows its
                    // own errors in message boxes.
                    break;
            }
        }

        //========================================
        //リモート
        //========================================
        private Boolean RemoteExec(DataGridViewSc dgv)
        {
            //------------------------
            //その他
            //------------------------
            Boolean bln = true;
            // deviceId and deviceName come from the selected row. The name is used in the dialog,
            // the log entry and the -d argument, and the ID is used only in the log entry.
            Int32 deviceId = 0;
            // deviceName may be null. QuoteArgument then writes it as an empty quoted argument.
            String deviceName = null;
            // This stays Unconnect when the row's tooltip matches none of the four connect
            // strings. The value is passed to the dialog that lets the user choose an address.
            SubDlg_RemoteDisplay.ConnectType connectTarget = SubDlg_RemoteDisplay.ConnectType.Unconnect;
            String wlanIP = null;
            String lantIP = null;
            String lancIP = null;
            String wanIP  = null;
            // idx is the grid row index of the one selected row.
            Int32 idx = 0;
            // ipCnt counts how many of the four interfaces have a non-empty address. A count of 0
            // fails, 1 launches at once, and 2 or more asks the user.
            Int32 ipCnt = 0;
            String strConnectTarget = null;
            // strIP holds the chosen address. strIp below holds the finished -i switch built from
            // it.
            String strIP = null;
            // strPort first holds the TAPort setting value. It is later replaced by the quoted -t
            // switch.
            String strPort = null;
            // strExe holds the full path to the remote client, taken from the console config.
            String strExe = null;
            String strIp = null;
            String strDev = null;
            // strParam is the three switches joined by single spaces.
            String strParam = null;
            Dordario.CTM.ServerConsole.SubDlg_RemoteDisplay dlg = null;
            // proc is the started client process, which is waited on and then disposed.
            System.Diagnostics.Process proc = null;
            // These are the row indices returned by GetSelectRows for the Main screen.
            System.Collections.Generic.List<Int32> rowCol = null;

            // This holds the CTM_Agent settings group, from which only TAPort is used.
            List<Dordario.CTM.Server.Context.SystemSetting> lstSystemSetting = null;

            //------------------------
            //IPアドレス取得
            //------------------------
            rowCol = this.GetSelectRows(_MainPanel.ScreenType.Main);

            //1行しか選択されていない場合のみはOK
            if (rowCol.Count != 1)
            {
                //1端末しか選択できません。
                MessageBoxSc.Error(
                    Dordario.CTM.ServerConsole.Properties.Res_Message.Error_OnlyOneRow
                );
                // No selection and a selection of several rows are both refused.
                bln = false;
                // Each failure path jumps to the single return at END_FUNCTION.
                goto END_FUNCTION;
            }

            //端末情報が取得できます
            idx = rowCol[0];

            //データセットIDを取得
            deviceId = (Int32)dgv["DEVICE_ID", idx].Value;
            // These casts unbox the values SetMainData wrote. DEVICE_ID must hold a boxed Int32,
            // and a null name casts to null without error.
            deviceName = (String)dgv["DEVICE_NAME", idx].Value;

            //管理対象
            if ((Boolean)dgv["SUPERVISION_FLG", idx].Tag == false)
            {
                //管理対象外の端末はリモートビューアを起動できません。
                MessageBoxSc.Error(
                    Dordario.CTM.ServerConsole.Properties.Res_Message.Error_OnlyManagedFlgOn
                );
                // The check reads the raw Boolean stored in the Tag, not the displayed on/off
                // text. An unmanaged device is therefore refused before any address or setting is
                // read.
                bln = false;
                goto END_FUNCTION;
            }

            //接続先取得
            strConnectTarget = (String)dgv["IMAGE_STATE_CONNECT_STATUS_TEMRINAL", idx].ToolTipText;

            // The connect type is recovered by comparing the image cell's tooltip text with these
            // resource strings, so it depends on that tooltip holding one of exactly these
            // strings.
            if (strConnectTarget == Dordario.CTM.ServerConsole.Properties.Res_DgvCellValue.CONNECT_TERM_WLAN)
            {
                connectTarget = SubDlg_RemoteDisplay.ConnectType.WLan;
            }
            else if (strConnectTarget == Dordario.CTM.ServerConsole.Properties.Res_DgvCellValue.CONNET_TERM_LANT)
            {
                // The LAN-T and LAN-C resource names are spelled CONNET, and they are used here as
                // they stand.
                connectTarget = SubDlg_RemoteDisplay.ConnectType.LanT;
            }
            else if (strConnectTarget == Dordario.CTM.ServerConsole.Properties.Res_DgvCellValue.CONNET_TERM_LANC)
            {
                connectTarget = SubDlg_RemoteDisplay.ConnectType.LanC;
            }
            else if (strConnectTarget == Dordario.CTM.ServerConsole.Properties.Res_DgvCellValue.CONNECT_TERM_WAN)
            {
                // A tooltip that matches none of the four strings leaves connectTarget at
                // Unconnect. No error is shown for that.
                connectTarget = SubDlg_RemoteDisplay.ConnectType.Wan;
            }

            //無線IP取得
            wlanIP = (String)dgv["WLAN_IPADDRESS", idx].Value;
            // A null or empty address does not count. An address made only of spaces is not empty,
            // so it would count.
            if (wlanIP != null && wlanIP != "")
            {
                ipCnt++;
                // Each later non-empty address overwrites strIP. With exactly one address, strIP
                // is that one; with more, the dialog's choice replaces it.
                strIP = wlanIP;
            }
            //LAN-t IP取得
            lantIP = (String)dgv["LANT_IPADDRESS", idx].Value;
            if (lantIP != null && lantIP != "")
            {
                ipCnt++;
                strIP = lantIP;
            }
            //LAN-C IP取得
            lancIP = (String)dgv["LANC_IPADDRESS", idx].Value;
            if (lancIP != null && lancIP != "")
            {
                ipCnt++;
                strIP = lancIP;
            }
            //WAN IP取得
            wanIP = (String)dgv["WAN_IPADDRESS", idx].Value;
            if (wanIP != null && wanIP != "")
            {
                ipCnt++;
                // WAN is checked last, so when only WAN has an address, strIP is the WAN address.
                strIP = wanIP;
            }

            //IP確認
            if (ipCnt == 0)
            {
                //IP情報がありません。
                MessageBoxSc.Error(
                    Dordario.CTM.ServerConsole.Properties.Res_Message.Error_NotFoundIpInfo
                );
                // No interface has an address, so the error is shown and nothing is launched.
                bln = false;
                goto END_FUNCTION;
            }
            else if (2 <= ipCnt)
            {

                // With two or more addresses, the dialog is given all four values, including empty
                // ones, together with the current connect type.
                dlg = new SubDlg_RemoteDisplay(this.scConfig, deviceName, connectTarget, wlanIP, lantIP, lancIP, wanIP);
                // ShowDialog blocks until the dialog closes, and its result code is not checked.
                // If selectIp is null, the port read and launch are skipped and the method returns
                // true without a message.
                dlg.ShowDialog(this);

                //IPアドレス取得
                strIP = dlg.selectIp;

            }

            //ポート取得
            if (strIP != null)
            {
                //コネクションオープン
                try
                {

                    // A context is opened only after an address has been chosen. Refused requests,
                    // and requests with no chosen address, never touch the database.
                    Dordario.CTM.Server.Context.DatabaseContext cn = null;
                    using (cn = new Dordario.CTM.Server.Context.DatabaseContext())
                    {
                        // First throws when no TAPort key exists in CTM_Agent, and the catch
                        // reports that as a read error.
                        lstSystemSetting = Dordario.CTM.Server.Context.CTMDBService.GetSystemSetting(cn, "CTM_Agent");
                        //ポート
                        strPort = lstSystemSetting.Where(o => o.Key == "TAPort").First().Value;
                    }
                }
                catch (Exception e)
                {
                    // The port lookup failure is shown with the database read message and its
                    // exception.
                    MessageBoxSc.Error(
                        Dordario.CTM.ServerConsole.Properties.Res_Message.Error_DbRead,
                        e
                    );
                    bln = false;
                    // Nothing has been logged or launched when this jump is taken.
                    goto END_FUNCTION;
                }

                //---------------------------------
                //リモートビューワ起動
                //---------------------------------
                //パス
                strExe = this.scConfig.GetRemoteClientExeFullPath();
                // The full path comes from the config. If no file is there, the user sees that
                // path in the error below.
                if (File.Exists(strExe))
                {
                    //IP
                    strIp = "-i " + QuoteArgument(strIP);

                    //端末名
                    strDev = "-d " + QuoteArgument(deviceName);

                    //ポート
                    strPort = "-t " + QuoteArgument(strPort);

                    //パラメータ生成
                    strParam = strIp + " " + strDev + " " + strPort;

                    //ログ出力
                    this.scConfig.WriteLog(
                        Dordario.CTM.Server.Context.LogAction.RequestRemoteDesktop,
                        null,
                        Dordario.CTM.Server.Context.LogTarget.Device,
                        deviceId,
                        deviceName,
                        Dordario.CTM.Server.Context.LogLevel.Normal,
                        null
                    );

                    //コンソールウィンドウ操作不可
                    this.scConfig.mainDlg.Enabled = false;

                    // Process.Start and WaitForExit run on the UI thread, so this method does not
                    // return until the viewer closes. The log entry above is written before the
                    // start, so it is recorded even if the start fails.
                    try
                    {
                        //起動
                        proc = System.Diagnostics.Process.Start(strExe, strParam);
                        //終了を待つ
                        proc.WaitForExit();
                        //リソースを開放
                        proc.Dispose();
                    }
                    catch (Exception ex)
                    {
                        //リモートクライアントプロセスの起動に失敗しました。
                        MessageBoxSc.Error(
                            Dordario.CTM.ServerConsole.Properties.Res_Message.Error_ExecRemoteClient,
                            ex
                        );
                        // A failure to start or wait shows the error. The finally block still
                        // re-enables the console.
                        bln = false;
                    }
                    finally
                    {
                        //コンソールを呼戻し
                        System.Windows.Forms.Application.DoEvents();
                        // DoEvents lets pending window messages run first. The console is then
                        // enabled again, shown and brought to the front.
                        this.scConfig.mainDlg.Enabled = true;
                        this.scConfig.mainDlg.Show();
                        this.scConfig.mainDlg.Activate();
                    }
                }
                else
                {
                    //リモートクライアントプロセスが見つかりませんでした。
                    MessageBoxSc.Error(
                        Dordario.CTM.ServerConsole.Properties.Res_Message.Error_NotFoundRemoteClient,
                        strExe
                    );
                    // No log entry is written when the client executable is missing.
                    bln = false;
                }
            }

        // Every path, including the early refusals, returns bln from here.
        END_FUNCTION:

            return bln;
        }

        //========================================
        //コマンドライン引数のクォート
        //========================================
        private static String QuoteArgument(String value)
        {
            // The opening quote is always written, even when value is null or empty, so each
            // switch always has an argument after it.
            StringBuilder sb = new StringBuilder("\"");
            // slashes counts the backslashes seen since the last other character. They are held
            // back until it is known whether a quote follows them.
            Int32 slashes = 0;

            if (value != null)
            {
                // The characters are read in order, and each run of backslashes is settled by the
                // first character after it.
                foreach (Char ch in value)
                {
                    // A backslash is only counted at this point, not written.
                    if (ch == '\\')
                    {
                        slashes++;
                        continue;
                    }
                    if (ch == '"')
                    {
                        // When backslashes come right before a quote, the parser halves them. So
                        // the n held backslashes are doubled, and one more is added to escape the
                        // quote itself. For example, \" (n = 1) is written as \\\".
                        sb.Append('\\', slashes * 2 + 1);
                    }
                    else
                    {
                        // Backslashes that are not followed by a quote are read literally, so they
                        // are written back unchanged.
                        sb.Append('\\', slashes);
                    }
                    // The run has now been written out, so the count starts again for the next
                    // run.
                    slashes = 0;
                    // The character itself is written after any backslashes that went before it. A
                    // quote is written once, and it is now escaped.
                    sb.Append(ch);
                }
            }
            // Backslashes at the end would sit right before the closing quote, so they are
            // doubled. Otherwise the parser would read the closing quote as an escaped one.
            sb.Append('\\', slashes * 2);
            // Examples: a value ending in dir\ becomes "...dir\\", the value say "hi" becomes "say
            // \"hi\"", and a value of null or empty becomes "".
            sb.Append('"');
            // The result can be placed straight after a switch such as -i in the argument string.
            return sb.ToString();
        }
    }
}
