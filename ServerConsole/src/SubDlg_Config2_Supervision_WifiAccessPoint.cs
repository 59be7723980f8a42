/*
 * Edits wireless access point records stored as CTM202 rows, either one record at a time through a
 * form of text boxes, combo boxes and date pickers, or many at once through an editable grid.
 * Loading goes through CTMDBService into the controls or into the DataTable mdt bound to the grid.
 * Saving copies controls or grid rows back into CTM202 objects via SetDbModeAddOne and
 * SetDbModeAddAll. The CntName strings are at once control names, grid column names and the CTM202
 * property names projected on load, so all three must stay equal. Single-record adds and updates
 * end by scanning the table for duplicate device names.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using Dordario.CTM.Server.Context;
using Dordario.CTM.ServerConsole.Properties;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// 管理端末情報-無線LANアクセスポイント情報の拡張ダイアログです。クラスの詳細は _SubDlg_Config をご確認ください。
    /// </summary>
    public class SubDlg_Config2_Supervision_WifiAccessPoint : _SubDlg_Config2
    {
        /// <summary>コントロール名。</summary>
        public static class CntName
        {
            /// <summary>機器IDのコントロール名。</summary>
            public const string DEVICE_ID = "DeviceID";

            /// <summary>機器名のコントロール名。</summary>
            public const string DEVICE_NAME = "DeviceName";

            /// <summary>シリアル番号のコントロール名。</summary>
            public const string SERIAL_NUMBER = "SerialNo";

            /// <summary>機種名のコントロール名。</summary>
            public const string MODEL_NAME = "ModelName";

            /// <summary>機器コメントのコントロール名。</summary>
            public const string DEVICE_COMMENT = "Comment";

            /// <summary>設置場所グループ名のコントロール名。</summary>
            public const string GROUP_REGION = "PlaceGroupID";

            /// <summary>使用部門グループ名のコントロール名。</summary>
            public const string GROUP_USAGE = "UseGroupID";
            
            /// <summary>資産管理番号のコントロール名。</summary>
            public const string ASSET_NUMBER = "AssetMgtNo";

            /// <summary>納入形態のコントロール名。</summary>
            public const string INTRODUCT_TYPE = "IntroForm";

            /// <summary>リース期限のコントロール名。</summary>
            public const string LIMIT_DATE = "Deadline";

            /// <summary>購入先のコントロール名。</summary>
            public const string PURCHASE_LOCATION = "Purchase";

            /// <summary>納入先のコントロール名。</summary>
            public const string INTRODUCT_LOCATION = "Destination";

            /// <summary>管理部門１のコントロール名。</summary>
            public const string SUPERVISION_SELECTION1 = "MgtDept1";

            /// <summary>管理部門２のコントロール名。</summary>
            public const string SUPERVISION_SELECTION2 = "MgtDept2";

            /// <summary>管理者のコントロール名。</summary>
            public const string SUPERVISION_USER = "MgtUserName";

            /// <summary>納品日のコントロール名。</summary>
            public const string INTRODUCE_DATE = "IntroDate";

            /// <summary>更新日のコントロール名。</summary>
            public const string RENEWAL_DATE = "UpdateDate";

            /// <summary>設置場所のコントロール名。</summary>
            public const string LOCATION = "Location";

            /// <summary>IPアドレスのコントロール名。</summary>
            public const string IPADDRESS = "IPAddress";

            /// <summary>MACアドレスのコントロール名。</summary>
            public const string MACADDRESS = "MACAddress";

            /// <summary>無線規格のコントロール名。</summary>
            public const string WIRELESS_STANDARD = "WirelessStandard";

            /// <summary>チャンネルのコントロール名。</summary>
            public const string CHANNEL = "Channel";

            /// <summary>SSIDのコントロール名。</summary>
            public const string SSID = "SSID";

            /// <summary>電波出力のコントロール名。</summary>
            public const string RADIO_OUTPUT = "RadioWaveOutput";

            /// <summary>監視対象のコントロール名。</summary>
            public const string SUPERVISION_FLG = "ManagedFlag";

        }

        #region コントロール定義
        /// <summary>シリアル番号。</summary>
        private TextBoxSc serialNumber;

        /// <summary>機種名。</summary>
        private TextBoxSc modelName;

        /// <summary>機器コメント。</summary>
        private TextBoxSc deviceComment;

        /// <summary>設置場所グループ名。</summary>
        private ComboBoxSc groupRegion;

        /// <summary>使用部門グループ名。</summary>
        private ComboBoxSc groupUsage;

        /// <summary>資産管理番号。</summary>
        private TextBoxSc assetNumber;

        /// <summary>納入形態。</summary>
        private TextBoxSc introductType;

        /// <summary>リース期限。</summary>
        private TextBoxSc limitDate;

        /// <summary>購入先。</summary>
        private TextBoxSc purchaseLocation;
        
        /// <summary>納入先。</summary>
        private TextBoxSc intoroductLocation;

        /// <summary>管理部門１。</summary>
        private TextBoxSc supSelection1;

        /// <summary>管理部門２。</summary>
        private TextBoxSc supSelection2;
        
        /// <summary>管理者。</summary>
        private TextBoxSc supUser;

        /// <summary>納入日。</summary>
        private DateTimePickerSc introDate;

        /// <summary>更新日。</summary>
        private DateTimePickerSc renewDate;

        /// <summary>設置場所。</summary>
        private TextBoxSc setPlace;

        /// <summary>IPアドレス。</summary>
        private TextBoxSc ipAddress;

        /// <summary>MACアドレス。</summary>
        private TextBoxSc macAddress;

        /// <summary>無線規格。</summary>
        private TextBoxSc wirelessStandard;

        /// <summary>チャンネル。</summary>
        private TextBoxSc channel;

        /// <summary>SSID。</summary>
        private TextBoxSc ssid;

        /// <summary>電波出力。</summary>
        private TextBoxSc radioOutput;

        /// <summary>監視対象。</summary>
        private ComboBoxSc supFlg;

        #endregion

        /// <summary>
        /// 新規作成データダイアルログ用のコンストラクタです。(1件或いは複数）
        /// </summary>
        /// <param name="sc">コンソール環境。</param>
        /// <param name="scType">画面タイプ画面の種類（新規登録・編集・閲覧）。</param>
        /// <param name="key">編集の場合はキー、新規登録の場合は-1が入ってくる。</param>
        public SubDlg_Config2_Supervision_WifiAccessPoint(ServerConsoleConfig sc, ScreenType scType, int key)
            : base(sc, Properties.Res_MainDlg.SUPERVISION_WIFIACCESSPOINT, scType, ManagementType.Wifi, key)
        {
        }

        /// <summary>
        /// 新規データ1件のみ作成用のコンストラクタです。
        /// </summary>
        /// <param name="sc">コンソール環境。</param>
        /// <param name="scType">画面タイプ画面の種類（新規登録・編集・閲覧）。</param>
        public SubDlg_Config2_Supervision_WifiAccessPoint(ServerConsoleConfig sc, ScreenType scType)
            : this(sc, scType, -1)
        {
        }

        /// <summary>
        /// 、それぞれのダイアログごとのコントロールを生成し１件表示用のレイアウトに適用します。
        /// </summary>
        /// <returns>作成が成功したらTrueを返します。</returns>
        protected override bool CreateDialogConfigAddOne()
        {
            // ret stays true unless a group table can't be built. On that failure no control is
            // created, so every control field stays null when this returns false.
            bool ret = true;

            GroupBoxSc groupBydeviceBasic = null;    //機器情報の基本設定
            GroupBoxSc groupByGroup = null;          //グループ
            GroupBoxSc groupByAssetManagement = null;    //資産管理
            DataTable dtbGroupRegion = null;          //設置場所グループ
            DataTable dtbGroupUsage = null;           //使用部門グループ
            List<combdata_bolkey> list = null;        //監視対象

            // Both tables are built first because the two group combo boxes bind to them. A null
            // table makes the method give up before any group box is added to the panel.
            dtbGroupRegion = CreateDataTableGroup(GroupType.Region);
            if (dtbGroupRegion == null)
            {
                ret = false;
            }
            else
            {
                dtbGroupUsage = CreateDataTableGroup(GroupType.Usage);
                if (dtbGroupUsage == null)
                {
                    ret = false;
                }
                else
                {

                    //機器情報の基本設定
                    groupBydeviceBasic = new GroupBoxSc(Res_Supervision_Equipment.BASIC);
                    // The basic box is docked at the top. Each later box is placed below the box
                    // passed as its reference control, so the order of these AddControl calls
                    // fixes the vertical layout.
                    this.bspc.mainPanel.AddControl(groupBydeviceBasic, PanelSc.PosType.Top, null, true);

                    //機器ID
                    this.deviceId = new TextBoxSc();
                    // deviceId and deviceName are inherited fields. They are named with the base
                    // constants CntNameDevId and CntNameDevName rather than with CntName, and
                    // TextBoxValidating and the grid code match them under those names.
                    this.deviceId.Name = CntNameDevId;
                    groupBydeviceBasic.AddItems(
                        new LabelSc(Res_Supervision_Equipment.DEVICE_ID), this.deviceId
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //機器名
                    this.deviceName = new TextBoxSc();
                    this.deviceName.Name = CntNameDevName;
                    groupBydeviceBasic.AddItems(
                        new LabelSc(Res_Supervision_Equipment.DEVICE_NAME), this.deviceName
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //シリアル番号
                    this.serialNumber = new TextBoxSc();
                    // Each control's Name is set from CntName before it is added, because
                    // TextBoxValidating switches on Name and the grid uses the same strings as
                    // column names.
                    this.serialNumber.Name = CntName.SERIAL_NUMBER;
                    groupBydeviceBasic.AddItems(
                        new LabelSc(Res_Supervision_Equipment.SERIAL_NUMBER), this.serialNumber
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //機種名
                    this.modelName = new TextBoxSc();
                    this.modelName.Name = CntName.MODEL_NAME;
                    groupBydeviceBasic.AddItems(
                        new LabelSc(Res_Supervision_Equipment.MODEL_NAME), this.modelName
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //機器コメント
                    this.deviceComment = new TextBoxSc();
                    this.deviceComment.Name = CntName.DEVICE_COMMENT;
                    groupBydeviceBasic.AddItems(
                        new LabelSc(Res_Supervision_Equipment.DEVICE_COMMENT), this.deviceComment
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //IPアドレス
                    this.ipAddress = new TextBoxSc();
                    // From here to the radio output, label texts come from
                    // Res_ColName_Supervision, the resource the grid also uses for these column
                    // headers, rather than from the equipment resources used above.
                    this.ipAddress.Name = CntName.IPADDRESS;
                    groupBydeviceBasic.AddItems(
                        new LabelSc(Res_ColName_Supervision.IPADDRESS), this.ipAddress
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //MACアドレス
                    this.macAddress = new TextBoxSc();
                    this.macAddress.Name = CntName.MACADDRESS;
                    groupBydeviceBasic.AddItems(
                        new LabelSc(Res_ColName_Supervision.MACADDER), this.macAddress
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //無線規格
                    this.wirelessStandard = new TextBoxSc();
                    this.wirelessStandard.Name = CntName.WIRELESS_STANDARD;
                    groupBydeviceBasic.AddItems(
                        new LabelSc(Res_ColName_Supervision.WIRELESS_STANDARD), this.wirelessStandard
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //チャンネル
                    this.channel = new TextBoxSc();
                    this.channel.Name = CntName.CHANNEL;
                    groupBydeviceBasic.AddItems(
                        new LabelSc(Res_ColName_Supervision.CHANNEL), this.channel
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //SSID
                    this.ssid = new TextBoxSc();
                    this.ssid.Name = CntName.SSID;
                    groupBydeviceBasic.AddItems(
                        new LabelSc(Res_ColName_Supervision.SSID), this.ssid
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //電波出力
                    this.radioOutput = new TextBoxSc();
                    this.radioOutput.Name = CntName.RADIO_OUTPUT;
                    groupBydeviceBasic.AddItems(
                        new LabelSc(Res_ColName_Supervision.RADIO_OUTPUT), this.radioOutput
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //監視対象
                    this.supFlg = new ComboBoxSc();
                    // The monitored flag offers two entries, keyed by true and false. supFlg is
                    // replaced by the combo box MakeDataTable returns, and SetDbModeAddOne later
                    // casts that box's SelectedValue to bool.
                    this.supFlg.Name = CntName.SUPERVISION_FLG;
                    list = new List<combdata_bolkey>();
                    list.Add(new combdata_bolkey(true, Res_Supervision_Terminal.ON));
                    list.Add(new combdata_bolkey(false, Res_Supervision_Terminal.OFF));
                    this.supFlg = MakeDataTable(this.supFlg, "NAME", CntName.SUPERVISION_FLG, list);
                    groupBydeviceBasic.AddItems(
                        new LabelSc(Res_ColName_Supervision.SUPERVISION_FLG), this.supFlg
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //グループ
                    groupByGroup = new GroupBoxSc(Res_Supervision_Equipment.GROUP);
                    this.bspc.mainPanel.AddControl(groupByGroup, PanelSc.PosType.Bottom, groupBydeviceBasic, true);

                    //設置場所グループ
                    this.groupRegion = new ComboBoxSc();
                    this.groupRegion.Name = CntName.GROUP_REGION;
                    // The tables from CreateDataTableGroup must have KEY and VALUE columns. KEY
                    // becomes SelectedValue, which SetDbModeAddOne casts to int as the group ID,
                    // and VALUE is the text shown.
                    this.groupRegion.ValueMember = "KEY";
                    this.groupRegion.DisplayMember = "VALUE";
                    this.groupRegion.DataSource = dtbGroupRegion;
                    groupByGroup.AddItems(
                        new LabelSc(mUserInfo.PlaceGroupName), this.groupRegion
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //使用部門グループ
                    this.groupUsage = new ComboBoxSc();
                    this.groupUsage.Name = CntName.GROUP_USAGE;
                    this.groupUsage.ValueMember = "KEY";
                    this.groupUsage.DisplayMember = "VALUE";
                    this.groupUsage.DataSource = dtbGroupUsage;
                    groupByGroup.AddItems(
                        new LabelSc(mUserInfo.UseGroupName), this.groupUsage
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //資産管理
                    groupByAssetManagement = new GroupBoxSc(Res_Supervision_Equipment.ASSET_MANAGE);
                    this.bspc.mainPanel.AddControl(groupByAssetManagement, PanelSc.PosType.Bottom, groupByGroup, true);

                    //資産管理番号
                    this.assetNumber = new TextBoxSc();
                    this.assetNumber.Name = CntName.ASSET_NUMBER;
                    groupByAssetManagement.AddItems(
                        new LabelSc(Res_Supervision_Equipment.ASSET_NUMBER), this.assetNumber
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //納入形態
                    this.introductType = new TextBoxSc();
                    this.introductType.Name = CntName.INTRODUCT_TYPE;
                    groupByAssetManagement.AddItems(
                        new LabelSc(Res_Supervision_Equipment.INTRODUCT_TYPE), this.introductType
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //リース期限
                    this.limitDate = new TextBoxSc();
                    this.limitDate.Name = CntName.LIMIT_DATE;
                    groupByAssetManagement.AddItems(
                        new LabelSc(Res_Supervision_Equipment.LIMIT_DATE), this.limitDate
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //購入先
                    this.purchaseLocation = new TextBoxSc();
                    this.purchaseLocation.Name = CntName.PURCHASE_LOCATION;
                    groupByAssetManagement.AddItems(
                        new LabelSc(Res_Supervision_Equipment.PURCHASE_LOCATION), this.purchaseLocation
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //納入先
                    this.intoroductLocation = new TextBoxSc();
                    this.intoroductLocation.Name = CntName.INTRODUCT_LOCATION;
                    groupByAssetManagement.AddItems(
                        new LabelSc(Res_Supervision_Equipment.INTRODUCT_LOCATION), this.intoroductLocation
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //管理部門１
                    this.supSelection1 = new TextBoxSc();
                    this.supSelection1.Name = CntName.SUPERVISION_SELECTION1;
                    groupByAssetManagement.AddItems(
                        new LabelSc(Res_Supervision_Equipment.SUPERVISION_SELECTION1), this.supSelection1
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //管理部門２
                    this.supSelection2 = new TextBoxSc();
                    this.supSelection2.Name = CntName.SUPERVISION_SELECTION2;
                    groupByAssetManagement.AddItems(
                        new LabelSc(Res_Supervision_Equipment.SUPERVISION_SELECTION2), this.supSelection2
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //管理者
                    this.supUser = new TextBoxSc();
                    this.supUser.Name = CntName.SUPERVISION_USER;
                    groupByAssetManagement.AddItems(
                        new LabelSc(Res_Supervision_Equipment.SUPERVISION_USER), this.supUser
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //納入日
                    this.introDate = new DateTimePickerSc();
                    this.introDate.Name = CntName.INTRODUCE_DATE;
                    // Both pickers display dates in the configured Date_Format. Through MinDate
                    // they refuse any date before 1 January 2000.
                    this.introDate.Format = DateTimePickerFormat.Custom;
                    this.introDate.CustomFormat = Settings.Conf_SubDlg_Config2.Default.Date_Format;
                    this.introDate.MinDate = new DateTime(2000, 1, 1);
                    groupByAssetManagement.AddItems(
                        new LabelSc(Res_Supervision_Terminal.INTRODUCE_DATE), this.introDate
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //更新日
                    this.renewDate = new DateTimePickerSc();
                    this.renewDate.Name = CntName.RENEWAL_DATE;
                    this.renewDate.Format = DateTimePickerFormat.Custom;
                    this.renewDate.CustomFormat = Settings.Conf_SubDlg_Config2.Default.Date_Format;
                    this.renewDate.MinDate = new DateTime(2000, 1, 1);
                    groupByAssetManagement.AddItems(
                        new LabelSc(Res_Supervision_Terminal.RENEWAL_DATE), this.renewDate
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //設置場所
                    this.setPlace = new TextBoxSc();
                    this.setPlace.Name = CntName.LOCATION;
                    groupByAssetManagement.AddItems(
                        new LabelSc(Res_Supervision_Equipment.LOCATION), this.setPlace
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    // Anchoring top, left and right lets the three group boxes widen with the
                    // dialog while keeping their top positions.
                    groupBydeviceBasic.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
                    groupByGroup.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
                    groupByAssetManagement.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);

                    // Limits come from the same settings that CreateDataGridViewColumns uses, so
                    // form and grid accept the same length per field. MAC address, wireless
                    // standard, channel and radio output get no limit here and keep the control
                    // default, matching noMaxLength in the grid.
                    deviceName.MaxLength = Settings.Conf_Supervision_Equipment.Default.Device_Name_Maxlength;
                    this.serialNumber.MaxLength = Settings.Conf_Supervision_Equipment.Default.Device_Serialnumber_Maxlength;
                    this.modelName.MaxLength = Settings.Conf_Supervision_Equipment.Default.Model_Name_Maxlength;
                    this.deviceComment.MaxLength = Settings.Conf_Supervision_Equipment.Default.Device_Comment_Maxlength;
                    this.assetNumber.MaxLength = Settings.Conf_Supervision_Equipment.Default.Asset_Number_Maxlength;
                    this.introductType.MaxLength = Settings.Conf_Supervision_Equipment.Default.Introduct_Type_Maxlength;
                    this.limitDate.MaxLength = Settings.Conf_Supervision_Equipment.Default.Limit_Date_Maxlength;
                    this.purchaseLocation.MaxLength = Settings.Conf_Supervision_Equipment.Default.Purchase_Location_Maxlength;
                    this.intoroductLocation.MaxLength = Settings.Conf_Supervision_Equipment.Default.Introduct_Location_Maxlength;
                    this.supSelection1.MaxLength = Settings.Conf_Supervision_Equipment.Default.Supervision_Selection1_Maxlength;
                    this.supSelection2.MaxLength = Settings.Conf_Supervision_Equipment.Default.Supervision_Selection2_Maxlength;
                    this.supUser.MaxLength = Settings.Conf_Supervision_Equipment.Default.Supervision_User_Maxlength;
                    this.setPlace.MaxLength = Settings.Conf_Supervision_Equipment.Default.Set_Place_Maxlength;
                    this.ipAddress.MaxLength = Settings.Conf_Supervision_Terminal.Default.Wlan_IpAdress_Maxlength;
                    this.ssid.MaxLength = Settings.Conf_Supervision_Terminal.Default.Wlan_Ssid_Name_Maxlength;

                    //機器IDを入力不可能にする。
                    this.deviceId.Enabled = false;

                    //入力系コントロール
                    this.deviceName.Validating += new CancelEventHandler(TextBoxValidating);
                    // Besides the Validating checks, each editable control reports edits to the
                    // shared ControlChanged handler through the event that fits its type:
                    // TextChanged for text boxes, SelectedIndexChanged for combo boxes and
                    // ValueChanged for date pickers.
                    this.deviceName.TextChanged += new EventHandler(ControlChanged);
                    this.serialNumber.TextChanged += new EventHandler(ControlChanged);
                    this.modelName.TextChanged += new EventHandler(ControlChanged);
                    this.deviceComment.TextChanged += new EventHandler(ControlChanged);
                    this.groupRegion.SelectedIndexChanged += new EventHandler(ControlChanged);
                    this.groupUsage.SelectedIndexChanged += new EventHandler(ControlChanged);
                    this.assetNumber.TextChanged += new EventHandler(ControlChanged);
                    this.introductType.TextChanged += new EventHandler(ControlChanged);
                    this.limitDate.TextChanged += new EventHandler(ControlChanged);
                    this.purchaseLocation.TextChanged += new EventHandler(ControlChanged);
                    this.intoroductLocation.TextChanged += new EventHandler(ControlChanged);
                    this.supSelection1.TextChanged += new EventHandler(ControlChanged);
                    this.supSelection2.TextChanged += new EventHandler(ControlChanged);
                    this.supUser.TextChanged += new EventHandler(ControlChanged);
                    this.introDate.ValueChanged += new EventHandler(ControlChanged);
                    this.renewDate.ValueChanged += new EventHandler(ControlChanged);
                    this.setPlace.TextChanged += new EventHandler(ControlChanged);
                    // ipAddress is the second control checked on Validating. Any control given
                    // this handler needs its own case in TextBoxValidating, because an unmatched
                    // name leaves ret false there and cancels the focus change.
                    this.ipAddress.Validating += new CancelEventHandler(TextBoxValidating);
                    this.ipAddress.TextChanged += new EventHandler(ControlChanged);
                    this.macAddress.TextChanged += new EventHandler(ControlChanged);
                    this.wirelessStandard.TextChanged += new EventHandler(ControlChanged);
                    this.channel.TextChanged += new EventHandler(ControlChanged);
                    this.ssid.TextChanged += new EventHandler(ControlChanged);
                    this.radioOutput.TextChanged += new EventHandler(ControlChanged);
                    this.supFlg.SelectedIndexChanged += new EventHandler(ControlChanged);

                }
            }
            // False here means only that one of the two group tables was null.
            return ret;
        }

        /// <summary>
        /// ダイアログそれぞれの表示コラムを指定したDataGridViewに適用します。
        /// </summary>
        /// <param name="dgv">編集対象のDataGridView。</param>
        /// <returns>作成が成功したらTrueを返します。</returns>
        protected override bool CreateDataGridViewColumns(DataGridViewSc dgv)
        {
            // Like the form builder, this adds no columns and returns false when either group
            // table is null, because both group combo columns need their tables.
            bool ret = true;
            DataGridViewTextBoxColumn textCol = null;
            DataGridViewComboBoxColumn comboCol = null;
            DataTable dtbGroupRegion = null;
            DataTable dtbGroupUsage = null;
            DataTable dtbSupFlg = null;
            // 入力文字数の上限を設定しない項目（DataGridViewTextBoxColumnの既定値）
            int noMaxLength = new DataGridViewTextBoxColumn().MaxInputLength;

            dtbGroupRegion = CreateDataTableGroup(_SubDlg_Config2.GroupType.Region);
            if (dtbGroupRegion == null)
            {
                ret = false;
            }
            else
            {
                dtbGroupUsage = CreateDataTableGroup(_SubDlg_Config2.GroupType.Usage);
                if (dtbGroupUsage == null)
                {
                    ret = false;
                }
                else
                {

                    //機器ID
                    textCol = CreateDataGridViewTextBoxColumn(CntNameDevId, Res_Supervision_Equipment.DEVICE_ID
                        , Settings.Conf_Supervision_Equipment.Default.Device_Id_Maxlength);
                    // Columns are added in display order. This order differs from the form, where
                    // IP, MAC, radio and flag fields come before the group boxes, so a new field
                    // must be placed in each layout separately.
                    dgv.Columns.Add(textCol);

                    //機器名
                    textCol = CreateDataGridViewTextBoxColumn(CntNameDevName, Res_Supervision_Equipment.DEVICE_NAME
                        , Settings.Conf_Supervision_Equipment.Default.Device_Name_Maxlength);
                    dgv.Columns.Add(textCol);

                    //シリアル番号
                    textCol = CreateDataGridViewTextBoxColumn(CntName.SERIAL_NUMBER, Res_Supervision_Equipment.SERIAL_NUMBER
                        , Settings.Conf_Supervision_Equipment.Default.Device_Serialnumber_Maxlength);
                    dgv.Columns.Add(textCol);

                    //機種名
                    textCol = CreateDataGridViewTextBoxColumn(CntName.MODEL_NAME, Res_Supervision_Equipment.MODEL_NAME
                        , Settings.Conf_Supervision_Equipment.Default.Model_Name_Maxlength);
                    dgv.Columns.Add(textCol);

                    //機器コメント
                    textCol = CreateDataGridViewTextBoxColumn(CntName.DEVICE_COMMENT, Res_Supervision_Equipment.DEVICE_COMMENT
                        , Settings.Conf_Supervision_Equipment.Default.Device_Comment_Maxlength);
                    dgv.Columns.Add(textCol);

                    //設置場所グループ
                    comboCol = CreateDataGridViewComboBoxColumnGroup(CntName.GROUP_REGION, dtbGroupRegion, GroupType.Region);
                    // The group columns take their lists from the same tables the form uses.
                    // SetDataAllNewRow writes 0 into both of these cells for a new row.
                    dgv.Columns.Add(comboCol);

                    //使用部門グループ
                    comboCol = CreateDataGridViewComboBoxColumnGroup(CntName.GROUP_USAGE, dtbGroupUsage, GroupType.Usage);
                    dgv.Columns.Add(comboCol);

                    //IPアドレス
                    textCol = CreateDataGridViewTextBoxColumn(CntName.IPADDRESS, Res_ColName_Supervision.IPADDRESS
                        , Settings.Conf_Supervision_Terminal.Default.Wlan_IpAdress_Maxlength);
                    dgv.Columns.Add(textCol);

                    //MACアドレス
                    textCol = CreateDataGridViewTextBoxColumn(CntName.MACADDRESS, Res_ColName_Supervision.MACADDER
                        , noMaxLength);
                    // noMaxLength is the default MaxInputLength of a fresh
                    // DataGridViewTextBoxColumn, 32767. MAC address, wireless standard, channel
                    // and radio output therefore accept as many characters as a grid text column
                    // allows by default.
                    dgv.Columns.Add(textCol);

                    //無線規格
                    textCol = CreateDataGridViewTextBoxColumn(CntName.WIRELESS_STANDARD, Res_ColName_Supervision.WIRELESS_STANDARD
                        , noMaxLength);
                    dgv.Columns.Add(textCol);

                    //チャンネル
                    textCol = CreateDataGridViewTextBoxColumn(CntName.CHANNEL, Res_ColName_Supervision.CHANNEL
                        , noMaxLength);
                    dgv.Columns.Add(textCol);

                    //SSID
                    textCol = CreateDataGridViewTextBoxColumn(CntName.SSID, Res_ColName_Supervision.SSID
                        , Settings.Conf_Supervision_Terminal.Default.Wlan_Ssid_Name_Maxlength);
                    dgv.Columns.Add(textCol);

                    //電波出力
                    textCol = CreateDataGridViewTextBoxColumn(CntName.RADIO_OUTPUT, Res_ColName_Supervision.RADIO_OUTPUT
                        , noMaxLength);
                    dgv.Columns.Add(textCol);


                    //資産管理番号
                    textCol = CreateDataGridViewTextBoxColumn(CntName.ASSET_NUMBER, Res_Supervision_Equipment.ASSET_NUMBER
                        , Settings.Conf_Supervision_Equipment.Default.Asset_Number_Maxlength);
                    dgv.Columns.Add(textCol);

                    //納入形態
                    textCol = CreateDataGridViewTextBoxColumn(CntName.INTRODUCT_TYPE, Res_Supervision_Equipment.INTRODUCT_TYPE
                        , Settings.Conf_Supervision_Equipment.Default.Introduct_Type_Maxlength);
                    dgv.Columns.Add(textCol);

                    //リース期限
                    textCol = CreateDataGridViewTextBoxColumn(CntName.LIMIT_DATE, Res_Supervision_Equipment.LIMIT_DATE
                        , Settings.Conf_Supervision_Equipment.Default.Limit_Date_Maxlength);
                    dgv.Columns.Add(textCol);

                    //購入先
                    textCol = CreateDataGridViewTextBoxColumn(CntName.PURCHASE_LOCATION, Res_Supervision_Equipment.PURCHASE_LOCATION
                        , Settings.Conf_Supervision_Equipment.Default.Purchase_Location_Maxlength);
                    dgv.Columns.Add(textCol);

                    //納入先
                    textCol = CreateDataGridViewTextBoxColumn(CntName.INTRODUCT_LOCATION, Res_Supervision_Equipment.INTRODUCT_LOCATION
                        , Settings.Conf_Supervision_Equipment.Default.Introduct_Location_Maxlength);
                    dgv.Columns.Add(textCol);

                    //管理部門1
                    textCol = CreateDataGridViewTextBoxColumn(CntName.SUPERVISION_SELECTION1, Res_Supervision_Equipment.SUPERVISION_SELECTION1
                        , Settings.Conf_Supervision_Equipment.Default.Supervision_Selection1_Maxlength);
                    dgv.Columns.Add(textCol);

                    //管理部門2
                    textCol = CreateDataGridViewTextBoxColumn(CntName.SUPERVISION_SELECTION2, Res_Supervision_Equipment.SUPERVISION_SELECTION2
                        , Settings.Conf_Supervision_Equipment.Default.Supervision_Selection2_Maxlength);
                    dgv.Columns.Add(textCol);

                    //管理者
                    textCol = CreateDataGridViewTextBoxColumn(CntName.SUPERVISION_USER, Res_Supervision_Equipment.SUPERVISION_USER
                        , Settings.Conf_Supervision_Equipment.Default.Supervision_User_Maxlength);
                    dgv.Columns.Add(textCol);

                    //納品日
                    textCol = CreateDataGridViewTextBoxColumn(CntName.INTRODUCE_DATE, Res_Supervision_Equipment.INTRODUCE_DATE
                        , Settings.Conf_Supervision_Equipment.Default.IntroDate_Maxlength);
                    // Dates are plain text columns in the grid, not pickers, so their format is
                    // enforced only by the CheckDate calls in DataGridView_CellValidating and
                    // CheckTextFormat.
                    dgv.Columns.Add(textCol);

                    //更新日
                    textCol = CreateDataGridViewTextBoxColumn(CntName.RENEWAL_DATE, Res_Supervision_Equipment.RENEWAL_DATE
                        , Settings.Conf_Supervision_Equipment.Default.RenewalDate_Maxlength);
                    dgv.Columns.Add(textCol);

                    //設置場所
                    textCol = CreateDataGridViewTextBoxColumn(CntName.LOCATION, Res_Supervision_Equipment.LOCATION
                        , Settings.Conf_Supervision_Equipment.Default.Set_Place_Maxlength);
                    dgv.Columns.Add(textCol);

                    //監視対象
                    comboCol = new DataGridViewComboBoxColumn();
                    comboCol.Name = CntName.SUPERVISION_FLG;
                    dtbSupFlg = new DataTable(CntName.SUPERVISION_FLG);
                    dtbSupFlg.Columns.Add("Display", typeof(String));
                    dtbSupFlg.Columns.Add("Value", typeof(bool));
                    dtbSupFlg.Rows.Add(Res_Supervision_Terminal.ON, true);
                    dtbSupFlg.Rows.Add(Res_Supervision_Terminal.OFF, false);
                    comboCol.DataPropertyName = CntName.SUPERVISION_FLG;
                    comboCol.DataSource = dtbSupFlg;
                    comboCol.ValueMember = "Value";
                    comboCol.DisplayMember = "Display";
                    comboCol.HeaderText = Res_ColName_Supervision.SUPERVISION_FLG;
                    dgv.Columns.Add(comboCol);

                    // Cell validation is attached to the grid passed in, alongside its columns.
                    dgv.CellValidating += new DataGridViewCellValidatingEventHandler(DataGridView_CellValidating);

                }
            }
            return ret;
        }

        /// <summary>
        /// ダイアログごとの１件登録用のコントロールに初期値をセットします。
        /// </summary>
        protected override void SetDataOneNew()
        {
            // Resets every control for a fresh entry: text fields emptied, both groups shown as
            // unregistered, both dates set to the configured default, and the flag set to
            // monitored.
            this.deviceId.Text = string.Empty;
            // The default name numbers the entry after the stored records. registCount is set to
            // the loaded row count in SetDataAllExist, so with 5 stored access points the int 6 is
            // appended by string concatenation.
            this.deviceName.Text = Res_Supervision_WifiAccessPoint.NEW_DEVICE_NAME + (registCount + 1);
            this.serialNumber.Text = string.Empty;
            this.modelName.Text = string.Empty;
            this.deviceComment.Text = string.Empty;
            // The groups get the unregistered label through Text rather than a key, so no group ID
            // is selected for them.
            this.groupRegion.Text = Res_SubDlg.GROUP_UNREGIST;
            this.groupUsage.Text = Res_SubDlg.GROUP_UNREGIST;
            this.assetNumber.Text = string.Empty;
            this.introductType.Text = string.Empty;
            this.limitDate.Text = string.Empty;
            this.purchaseLocation.Text = string.Empty;
            this.intoroductLocation.Text = string.Empty;
            this.supSelection1.Text = string.Empty;
            this.supSelection2.Text = string.Empty;
            this.supUser.Text = string.Empty;
            this.introDate.Text = Settings.Conf_SubDlg_Config2.Default.Defalt_Date;
            this.renewDate.Text = Settings.Conf_SubDlg_Config2.Default.Defalt_Date;
            this.setPlace.Text = string.Empty;
            this.ipAddress.Text = string.Empty;
            this.macAddress.Text = string.Empty;
            this.wirelessStandard.Text = string.Empty;
            this.channel.Text = string.Empty;
            this.ssid.Text = string.Empty;
            this.radioOutput.Text = string.Empty;
            // True selects the ON entry built in CreateDialogConfigAddOne, so new access points
            // start as monitored.
            this.supFlg.SelectedValue = true;

            //一覧(編集可能)で直接新規行を追加していく場合クリアする
            if (!this.bspc.mainPanel.Enabled)
            {
                this.deviceName.Text = "";
            }

            // The dialog title follows the device name, so in the grid case it becomes empty as
            // well. changeFlg is true here and false after SetDataOneExist, so a fresh entry
            // counts as changed before anything is typed.
            ChangeConfitTitle(this.deviceName.Text);
            changeFlg = true;
            return;
        }

        /// <summary>
        /// ダイアログごとのキーで指定したデータの１件登録用コントロールに情報をセットします。
        /// </summary>
        /// <param name="key">キー情報。</param>
        /// <returns>情報の取得に失敗した場合はfalseを返します。</returns>
        protected override bool SetDataOneExist(int key)
        {
            // ret turns false only when the read throws. If no row has the key, the loop never
            // runs, the controls keep their earlier contents, and the method still returns true.
            bool ret = true;
            DatabaseContext cn = null;

            try
            {
                cn = new DatabaseContext();

                //該当機器を取得
                IEnumerable<CTM202> ctm202s = CTMDBService.GetCTM202(cn, o => o.DeviceID == key);
                // Every matching row is copied in turn, so with several matches the last row's
                // values are the ones left in the controls.
                foreach (CTM202 ctm202 in ctm202s)
                {
                    //各コンポーネントへ代入
                    this.deviceId.Text = ctm202.DeviceID.ToString();
                    this.deviceName.Text = ctm202.DeviceName;
                    this.serialNumber.Text = ctm202.SerialNo;
                    this.modelName.Text = ctm202.ModelName;
                    this.deviceComment.Text = ctm202.Comment;
                    // Group IDs and the flag are set through SelectedValue so the combo boxes look
                    // up the matching KEY or bool entry. An ID absent from the group table leaves
                    // SelectedValue null, which the checks below handle.
                    this.groupRegion.SelectedValue = ctm202.PlaceGroupID;
                    this.groupUsage.SelectedValue = ctm202.UseGroupID;
                    this.assetNumber.Text = ctm202.AssetMgtNo;
                    this.introductType.Text = ctm202.IntroForm;
                    this.limitDate.Text = ctm202.Deadline;
                    this.purchaseLocation.Text = ctm202.Purchase;
                    this.intoroductLocation.Text = ctm202.Destination;
                    this.supSelection1.Text = ctm202.MgtDept1;
                    this.supSelection2.Text = ctm202.MgtDept2;
                    this.supUser.Text = ctm202.MgtUserName;
                    // GetDateFormat turns each stored date into picker text. SetDbModeAddOne calls
                    // GetDateFormat on the picker text when saving.
                    this.introDate.Text = GetDateFormat(ctm202.IntroDate);
                    this.renewDate.Text = GetDateFormat(ctm202.UpdateDate);
                    this.setPlace.Text = ctm202.Location;
                    this.ipAddress.Text = ctm202.IPAddress;
                    this.macAddress.Text = ctm202.MACAddress;
                    this.wirelessStandard.Text = ctm202.WirelessStandard;
                    this.channel.Text = ctm202.Channel;
                    this.ssid.Text = ctm202.SSID;
                    this.radioOutput.Text = ctm202.RadioWaveOutput;
                    this.supFlg.SelectedValue = ctm202.ManagedFlag;

                    // ComboBoxのSelectedValueを変更した時に、SelectedValueとは関係なくComboBoxのText側に
                    // 落とし込まれた表示テキスト（例：⇒未登録）をセットし直す。
                    if (this.groupRegion.SelectedValue == null)
                    {
                        this.groupRegion.Text = Res_SubDlg.GROUP_UNREGIST;
                    }
                    if (this.groupUsage.SelectedValue == null)
                    {
                        this.groupUsage.Text = Res_SubDlg.GROUP_UNREGIST;
                    }
                }
            }
            catch (Exception ex)
            {
                // A read failure is shown to the user together with the exception, and the false
                // return tells the caller the load failed.
                MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
                ret = false;
            }
            finally
            {
                // The context is disposed whether or not the read threw.
                cn.Dispose();
            }

            // Title and changeFlg change only after a successful read, so a failed load leaves the
            // previous title in place. changeFlg false marks the freshly loaded record as
            // unchanged.
            if (ret)
            {
                ChangeConfitTitle(this.deviceName.Text);
                changeFlg = false;
            }

            return ret;
        }

        /// <summary>
        /// 新規行に初期値を設定します。
        /// </summary>
        /// <param name="ldgv">対象のデータグリッドビュー。</param>
        protected override void SetDataAllNewRow(DataGridViewSc ldgv)
        {
            // addNum is the index of the last grid row. With 3 rows it is 2, and the default name
            // ends in 3, so numbering here follows the grid's row count rather than registCount.
            int addNum = ldgv.Rows.Count - 1;
            //未登録行に初期値を設定する。
            ldgv[CntNameDevName, addNum].Value = Res_Supervision_WifiAccessPoint.NEW_DEVICE_NAME + (addNum + 1);
            ldgv[CntName.SERIAL_NUMBER, addNum].Value = string.Empty;
            ldgv[CntName.MODEL_NAME, addNum].Value = string.Empty;
            ldgv[CntName.DEVICE_COMMENT, addNum].Value = string.Empty;
            // The group cells get 0 and the flag gets true because SetDbModeAddAll casts these
            // three cells directly to int and bool. A DBNull in any of them would make that cast
            // throw.
            ldgv[CntName.GROUP_REGION, addNum].Value = 0;
            ldgv[CntName.GROUP_USAGE, addNum].Value = 0;
            ldgv[CntName.ASSET_NUMBER, addNum].Value = string.Empty;
            ldgv[CntName.INTRODUCT_TYPE, addNum].Value = string.Empty;
            ldgv[CntName.LIMIT_DATE, addNum].Value = string.Empty;
            ldgv[CntName.PURCHASE_LOCATION, addNum].Value = string.Empty;
            ldgv[CntName.INTRODUCT_LOCATION, addNum].Value = string.Empty;
            ldgv[CntName.SUPERVISION_SELECTION1, addNum].Value = string.Empty;
            ldgv[CntName.SUPERVISION_SELECTION2, addNum].Value = string.Empty;
            ldgv[CntName.SUPERVISION_USER, addNum].Value = string.Empty;
            // New rows get the configured default date as text, the same value ExecAfterImport
            // puts into empty imported date cells.
            ldgv[CntName.INTRODUCE_DATE, addNum].Value = Settings.Conf_SubDlg_Config2.Default.Defalt_Date;
            ldgv[CntName.RENEWAL_DATE, addNum].Value = Settings.Conf_SubDlg_Config2.Default.Defalt_Date;
            ldgv[CntName.LOCATION, addNum].Value = string.Empty;
            ldgv[CntName.IPADDRESS, addNum].Value = string.Empty;
            ldgv[CntName.MACADDRESS, addNum].Value = string.Empty;
            ldgv[CntName.WIRELESS_STANDARD, addNum].Value = string.Empty;
            ldgv[CntName.CHANNEL, addNum].Value = string.Empty;
            ldgv[CntName.SSID, addNum].Value = string.Empty;
            ldgv[CntName.RADIO_OUTPUT, addNum].Value = string.Empty;
            ldgv[CntName.SUPERVISION_FLG, addNum].Value = true;
        }

        /// <summary>
        /// グリッドビューのデータ一覧に情報をセットします。
        /// </summary>
        /// <param name="dgv">データをセットする対象のグリッドビュー。</param>
        /// <returns>失敗した場合はfalseを返します。</returns>
        protected override bool SetDataAllExist(DataGridViewSc dgv)
        {
            // ret false means the view could not be read. mdt is then not accepted, and the error
            // is shown here instead of being passed on.
            bool ret = true;

            try
            {

                // The using block disposes the context even when the read throws, and the catch
                // below sits outside it.
                using (DatabaseContext cn = new DatabaseContext())
                {
                    #region 管理端末情報

                    // ビュー取得
                    var query = from rec in CTMDBService.ViewCTM2021(cn, null)
                                select new
                                {
                                    // Each property name equals the matching CntName string or
                                    // base column name, such as SerialNo or ManagedFlag.
                                    // SetDataAllNewRow and SetDbModeAddAll use those names to
                                    // index cells and rows, and the flag column's DataPropertyName
                                    // uses them too. Dates go through GetDateFormat so the grid
                                    // receives them as text.
                                    DeviceID = rec.DeviceID,
                                    DeviceName = rec.DeviceName,
                                    SerialNo = rec.SerialNo,
                                    ModelName = rec.ModelName,
                                    Comment = rec.Comment,
                                    PlaceGroupID = rec.PlaceGroupID,
                                    UseGroupID = rec.UseGroupID,
                                    AssetMgtNo = rec.AssetMgtNo,
                                    IntroForm = rec.IntroForm,
                                    Deadline = rec.Deadline,
                                    Purchase = rec.Purchase,
                                    Destination = rec.Destination,
                                    MgtDept1 = rec.MgtDept1,
                                    MgtDept2 = rec.MgtDept2,
                                    MgtUserName = rec.MgtUserName,
                                    IntroDate = GetDateFormat(rec.IntroDate),
                                    UpdateDate = GetDateFormat(rec.UpdateDate),
                                    Location = rec.Location,
                                    IPAddress = rec.IPAddress,
                                    MACAddress = rec.MACAddress,
                                    WirelessStandard = rec.WirelessStandard,
                                    Channel = rec.Channel,
                                    SSID = rec.SSID,
                                    RadioWaveOutput = rec.RadioWaveOutput,
                                    ManagedFlag = rec.ManagedFlag
                                };
                    //並び変え
                    var query2 = query.OrderBy(o => o.DeviceName).ToList();

                    //登録件数の保存
                    registCount = query2.Count;

                    //検索結果をDataTableに変換
                    mdt = new DataTable();
                    // The list was sorted by DeviceName, so grid rows appear in name order, and
                    // registCount equals the number of stored access points used for the next
                    // default name.
                    mdt = ListToDataTable(query2);

                    //読み取り専用を設定する列をここで設定
                    for (int col = 0; col < dgv.Columns.Count; col++)
                    {
                        // Only the device ID column is made read-only and tinted. Every other
                        // column is set editable explicitly, which also undoes any read-only flag
                        // left by an earlier call on the same grid.
                        switch (dgv.Columns[col].Name)
                        {
                            case CntNameDevId:
                                dgv.Columns[col].ReadOnly = true;
                                dgv.Columns[col].DefaultCellStyle.BackColor = DataGridViewSc.GetReadOnlyCellBackColor();
                                break;
                            default:
                                dgv.Columns[col].ReadOnly = false;
                                break;
                        }
                    }

                    // The grid is bound to mdt only after the read-only settings are in place.
                    dgv.DataSource = mdt;
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Unlike the DataAll methods, which rethrow, this reports the error to the user
                // and returns false.
                MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
                ret = false;
            }

            // SubDlgConfigの実装は分かり易さの為に敢えてOR演算子を使わず上下2行で処理を書きます
            if (ret)
            {
                // AcceptChanges marks every loaded row as unchanged, so the row states later found
                // in mdt reflect only the user's additions, edits and deletions.
                mdt.AcceptChanges();
            }

            return ret;
        }

        /// <summary>
        /// 管理端末情報を更新する場合の DB Update 処理を行います。
        /// これはダイアログごとに固有の処理です。
        /// 例えば、管理端末情報は ctm202 のみを扱うが、メモリモジュールならば ctm202, mem002 の両方を同じトランザクションで処理する等。
        /// 注意：基底クラスの DataOneUpdate を継承し、引数を増やす形で実装しています。
        /// </summary>
        /// <param name="dbc">CTM_DBの同一軸コネクション（複数日本語の処理を直列で行う場合に使用）。</param>
        /// <param name="devId">更新対象のキー。</param>
        /// <returns>処理が成功したら True を返します。</returns>
        protected override bool DataOneUpdateParts(DatabaseContext dbc, int devId)
        {
            // Returns false when no CTM202 row has devId. Otherwise it copies the form into the
            // stored object, updates it through dbc, and lets the duplicate-name check decide the
            // result.
            bool ret = true;

            CTM202 ctm202 = null;

            // 該当キーのオブジェクト取得
            IEnumerable<CTM202> resCtm202 = CTMDBService.GetCTM202(dbc, o => o.DeviceID == devId);

            //　該当オブジェクトがあったら対象行のみ更新処理
            if (resCtm202 != null && resCtm202.Count() != 0)
            {
                // 該当オブジェクトを準備
                ctm202 = resCtm202.First();

                // サブダイアログの内容からオブジェクトセット
                SetDbModeAddOne(ctm202);

                // 更新
                CTMDBService.SetCTM202(dbc, UpdateMode.Update, ctm202, true);

                // The uniqueness check runs after SetCTM202, so the edited name is part of the
                // data being checked, and a duplicate makes the method return false.
                ret = UniqueCheck(dbc);
            }
            else
            {
                // A missing record counts as failure; no insert is attempted in its place.
                ret = false;
            }

            return ret;
        }
                /// <summary>
        /// 管理端末情報を新規登録する場合の DB Insert 処理を行います。
        /// これはダイアログごとに固有の処理です。
        /// 例えば、管理端末情報は ctm202 のみを扱うが、メモリモジュールならば ctm202, mem002 の両方を同じトランザクションで処理する等。
        /// 注意：基底クラスの DataOneUpdate を継承し、引数を増やす形で実装しています。
        /// </summary>
        /// <param name="dbc">CTM_DBの同一軸コネクション（複数日本語の処理を直列で行う場合に使用）。</param>
        /// <param name="deviceId">処理が成功したらDBより１件登録で登録されたモバイル端末機器Idを格納。</param>
        /// <returns>処理が成功したらTrueを返す。</returns>
        protected override bool DataOneAddParts(DatabaseContext dbc, out int deviceId)
        {
            // Builds the record from the form and takes the new ID from CreateAccessPoint. It then
            // runs the duplicate-name check and CheckManagementFlgCount in turn, the second only
            // if the first passed. deviceId keeps the new ID even when a check fails.
            bool ret = true;		//戻り値
            CTM202 ctm202 = null;	//CTM202
            deviceId = 0;		//モバイル端末機器ID
            ctm202 = new CTM202();
            //入力内容を基にデータベースへ登録するオブジェクトに値を格納し
            SetDbModeAddOne(ctm202);
            //データベースへ登録を行う
            deviceId = CTMDBService.CreateAccessPoint(dbc, ctm202, true);
            //管理端末情報ユニークーチェック
            if (ret)
            {
                ret = UniqueCheck(dbc);
            }
            //管理端末はデータベースにただ1件だけ存在するかのチェック
            if (ret)
            {
                ret = CheckManagementFlgCount(dbc);
            }

            return ret;
        }

        /// <summary>
        /// 管理端末情報を削除する場合の DB Delete 処理を行います。
        /// これはダイアログごとに固有の処理です。
        /// 注意：基底クラスの DataOneUpdate を継承し、引数を増やす形で実装しています。
        /// </summary>
        /// <param name="dbc">CTM_DBの同一軸コネクション（複数日本語の処理を直列で行う場合に使用）。</param>
        /// <param name="deviceId">削除対象のキー。</param>
        /// <returns>処理が成功したら True を返します。</returns>
        protected override bool DataOneDeleteParts(DatabaseContext dbc, int deviceId)
        {
            // Deletion needs only the key, so a fresh CTM202 carrying just DeviceID goes to
            // SetCTM202 in Delete mode. ret is never set false, so any failure can reach the
            // caller only as an exception.
            bool ret = true;

            CTM202 ctm202 = null;

            // 削除オブジェクト作成
            ctm202 = new CTM202();
            ctm202.DeviceID = deviceId;

            // 削除
            CTMDBService.SetCTM202(dbc, UpdateMode.Delete, ctm202, true);

            return ret;
        }

        /// <summary>
        /// 管理端末情報を一覧形式で新規追加をする場合の DB Insert 処理を行います。
        /// これはダイアログごとに固有の処理です。
        /// </summary>
        /// <param name="dt">変更箇所が確定されたデータ行。</param>
        /// <param name="cn">CTM_DBの同一軸コネクション（複数日本語の処理を直列で行う場合に使用）。</param>
        /// <returns>登録した機器IDと機器名の辞書を返します。</returns>
        protected override Dictionary<int, string> DataAllAdd(IEnumerable<DataRow> dt, DatabaseContext cn)
        {
            // Builds one CTM202 per grid row and inserts them all in one CreateAccessPoint call.
            // It then reads back the rows with the returned IDs to collect their names and write
            // one add log per record. Exceptions propagate to the caller.
            List<CTM202> ctm202s = new List<CTM202>();
            Dictionary<int, string> nameList = null;

            try
            {
                //登録データ設定
                foreach (DataRow dataR in dt)
                {
                    //オブジェクト設定
                    CTM202 ctm202 = new CTM202();
                    SetDbModeAddAll(ctm202, dataR);
                    ctm202s.Add(ctm202);
                }

                // 複数行データ更新
                List<int> deviceIdList = CTMDBService.CreateAccessPoint(cn, ctm202s, true);

                // 処理したデバイスIDに該当するオブジェクト取得
                IEnumerable<CTM202> resCtm202s = from a in CTMDBService.GetCTM202(cn, null)
                                                 where deviceIdList.Contains(a.DeviceID)
                                                 select a;

                nameList = new Dictionary<int, string>();

                // The returned dictionary maps each new device ID to the name read back from the
                // table, and each of those records gets its own log entry.
                foreach (CTM202 row in resCtm202s) //追加処理
                {
                    // 端末名格納
                    nameList.Add(row.DeviceID, row.DeviceName);

                    // 端末登録のログ             
                    scConfig.WriteLog(cn, LogAction.AddManagement, null, LogTarget.AccessPoint
                        , row.DeviceID, row.DeviceName, LogLevel.Normal);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return nameList;
        }

        /// <summary>
        /// 管理端末情報を一覧形式で更新をする場合の DB Update 処理を行います。
        /// これはダイアログごとに固有の処理です。
        /// </summary>
        /// <param name="dt">変更箇所が確定されたデータ行。</param>
        /// <param name="cn">CTM_DBの同一軸コネクション（複数日本語の処理を直列で行う場合に使用）。</param>
        protected override void DataAllUpdate(IEnumerable<DataRow> dt, DatabaseContext cn)
        {
            // Each changed row is matched to its stored record through the device ID cell. A row
            // whose ID has no stored record is skipped without error or log.
            int devId = 0;
            CTM202 ctm202 = null;
            IEnumerable<CTM202> ctm202s = null;

            try
            {
                //更新データ設定
                foreach (DataRow dataR in dt)
                {
                    // The ID cell must hold an int. The unboxing cast throws on DBNull or on any
                    // other type, and the exception leaves the loop.
                    devId = (int)dataR[CntNameDevId];
                    //該当オブジェクト検索
                    ctm202s = CTMDBService.GetCTM202(cn, o => o.DeviceID == devId);
                    if (ctm202s.Count() != 0)
                    {
                        ctm202 = ctm202s.First();
                        //オブジェクト設定
                        SetDbModeAddAll(ctm202, dataR);

                        // 端末更新のログ
                        scConfig.WriteLog(cn, LogAction.EditManagement, null, LogTarget.AccessPoint,
                            ctm202.DeviceID, ctm202.DeviceName, LogLevel.Normal);

                        // The edit log is written before SetCTM202, using the values just copied
                        // from the row, so the logged name is the new one.
                        CTMDBService.SetCTM202(cn, UpdateMode.Update, ctm202, true);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 管理端末情報を一覧形式で削除をする場合の DB Delete 処理を行います。
        /// これはダイアログごとに固有の処理です。
        /// </summary>
        /// <param name="dt">変更箇所が確定されたデータ行</param>
        /// <param name="cn">CTM_DBの同一軸コネクション（複数日本語の処理を直列で行う場合に使用）。</param>
        protected override void DataAllDelete(IEnumerable<DataRow> dt, DatabaseContext cn)
        {
            // Each row becomes a stub CTM202 carrying only its ID and name, which is then logged.
            // The name cell must hold a string, because a DBNull there makes the cast throw.
            List<CTM202> ctm202s = new List<CTM202>();
            try
            {
                //削除対象列挙
                foreach (DataRow dataR in dt)
                {
                    CTM202 ctm202 = new CTM202();
                    ctm202.DeviceID = (int)dataR[CntNameDevId];
                    ctm202.DeviceName = (string)dataR[CntNameDevName];
                    //端末削除のログ
                    scConfig.WriteLog(cn, LogAction.DeleteManagement, null, LogTarget.AccessPoint, ctm202.DeviceID, ctm202.DeviceName
                                            , LogLevel.Normal);
                    ctm202s.Add(ctm202);
                }
                // All stubs are deleted in one call after the loop, so the log for every row is
                // written before any record is removed.
                CTMDBService.SetCTM202(cn, UpdateMode.Delete, ctm202s, true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return;
        }

        /// <summary>
        /// インサート文対象の管理端末情報に対象の値をセットします。
        /// </summary>
        /// <param name="ctm202">DBのctm202のインサート文に格納するオブジェクト</param>
        private void SetDbModeAddOne(CTM202 ctm202)
        {
            // DeviceID is not touched, so the same copy serves both a new CTM202 for insert and a
            // loaded one for update.
            ctm202.DeviceName = this.deviceName.Text;
            ctm202.SerialNo = this.serialNumber.Text;
            ctm202.ModelName = modelName.Text;
            ctm202.Comment = this.deviceComment.Text;
            // These casts unbox SelectedValue directly, so both group combo boxes and supFlg must
            // have an item selected. A null SelectedValue throws here.
            ctm202.UseGroupID = (int)this.groupUsage.SelectedValue;
            ctm202.PlaceGroupID = (int)this.groupRegion.SelectedValue;
            ctm202.AssetMgtNo = this.assetNumber.Text;
            ctm202.IntroForm = this.introductType.Text;
            ctm202.Deadline = this.limitDate.Text;
            ctm202.Purchase = this.purchaseLocation.Text;
            ctm202.Destination = this.intoroductLocation.Text;
            ctm202.MgtDept1 = this.supSelection1.Text;
            ctm202.MgtDept2 = this.supSelection2.Text;
            ctm202.MgtUserName = this.supUser.Text;
            // Picker text is passed through GetDateFormat before it is stored, matching the
            // GetDateFormat call that SetDataOneExist makes on load.
            ctm202.IntroDate = GetDateFormat(this.introDate.Text);
            ctm202.UpdateDate = GetDateFormat(this.renewDate.Text);
            ctm202.Location = this.setPlace.Text;
            ctm202.IPAddress = this.ipAddress.Text;
            ctm202.MACAddress = this.macAddress.Text;
            ctm202.WirelessStandard = this.wirelessStandard.Text;
            ctm202.Channel = this.channel.Text;
            ctm202.SSID = this.ssid.Text;
            ctm202.RadioWaveOutput = this.radioOutput.Text;
            ctm202.ManagedFlag = (bool)this.supFlg.SelectedValue;
        }

        /// <summary>
        /// インサート文対象の管理端末情報に対象の値をセットします。
        /// </summary>
        /// <param name="ctm202">拡張ダイアログのオブジェクトを作成して渡してあげる。引数１つ目。</param>
        /// <param name="dataR">コントロールがDataGridViewの時にテーブル情報を渡す。引数２つ目。</param>
        private void SetDbModeAddAll(CTM202 ctm202, DataRow dataR)
        {

            // String cells pass through ConvertDataByDbNull instead of a direct cast. The group
            // IDs and the flag are cast directly and need real int and bool values, which
            // SetDataAllNewRow supplies for new rows.
            ctm202.DeviceName = ConvertDataByDbNull(dataR[CntNameDevName]);
            ctm202.SerialNo = ConvertDataByDbNull(dataR[CntName.SERIAL_NUMBER]);
            ctm202.ModelName = ConvertDataByDbNull(dataR[CntName.MODEL_NAME]);
            ctm202.Comment = ConvertDataByDbNull(dataR[CntName.DEVICE_COMMENT]);
            ctm202.PlaceGroupID = (int)dataR[CntName.GROUP_REGION];
            ctm202.UseGroupID = (int)dataR[CntName.GROUP_USAGE];
            ctm202.AssetMgtNo = ConvertDataByDbNull(dataR[CntName.ASSET_NUMBER]);
            ctm202.IntroForm = ConvertDataByDbNull(dataR[CntName.INTRODUCT_TYPE]);
            ctm202.Deadline = ConvertDataByDbNull(dataR[CntName.LIMIT_DATE]);
            ctm202.Purchase = ConvertDataByDbNull(dataR[CntName.PURCHASE_LOCATION]);
            ctm202.Destination = ConvertDataByDbNull(dataR[CntName.INTRODUCT_LOCATION]);
            ctm202.MgtDept1 = ConvertDataByDbNull(dataR[CntName.SUPERVISION_SELECTION1]);
            ctm202.MgtDept2 = ConvertDataByDbNull(dataR[CntName.SUPERVISION_SELECTION2]);
            ctm202.MgtUserName = ConvertDataByDbNull(dataR[CntName.SUPERVISION_USER]);
            // Dates arrive as grid text, the form SetDataAllExist produced with GetDateFormat, and
            // are converted back through GetDateFormat.
            ctm202.IntroDate = GetDateFormat(ConvertDataByDbNull(dataR[CntName.INTRODUCE_DATE]));
            ctm202.UpdateDate = GetDateFormat(ConvertDataByDbNull(dataR[CntName.RENEWAL_DATE]));
            ctm202.Location = ConvertDataByDbNull(dataR[CntName.LOCATION]);
            ctm202.IPAddress = ConvertDataByDbNull(dataR[CntName.IPADDRESS]);
            ctm202.MACAddress = ConvertDataByDbNull(dataR[CntName.MACADDRESS]);
            ctm202.WirelessStandard = ConvertDataByDbNull(dataR[CntName.WIRELESS_STANDARD]);
            ctm202.Channel = ConvertDataByDbNull(dataR[CntName.CHANNEL]);
            ctm202.SSID = ConvertDataByDbNull(dataR[CntName.SSID]);
            ctm202.RadioWaveOutput = ConvertDataByDbNull(dataR[CntName.RADIO_OUTPUT]);
            ctm202.ManagedFlag = (bool)dataR[CntName.SUPERVISION_FLG];
        }

        /// <summary>
        /// 一意であることを、テーブルから取得して確認する。
        /// </summary>
        /// <param name="dbc">コネクションを生成している個所の時に渡す引数一覧処理完了まで解放されない。</param>
        /// <returns>重複がなければTrueを返します。</returns>
        protected override bool UniqueCheck(DatabaseContext dbc)
        {
            // Checks every row GetCTM202 returns with no filter, not only the rows edited here,
            // and lists each DeviceName that occurs more than once. Example: names AP-1, AP-1 and
            // AP-2 give the single key AP-1.
            bool ret = true;
            string returnDuplicationList = "";
            IEnumerable<string> onset = null;

            onset = from a in CTMDBService.GetCTM202(dbc, null)
                        group a by a.DeviceName into b
                        where b.Count() > 1 select b.Key;
            if (onset.Count() > 0)
            {
                foreach (string val in onset)
                {
                    // A new line and a space precede each name, so with AP-1 the message ends with
                    // a line reading " AP-1" below the base text.
                    returnDuplicationList = returnDuplicationList + "\n" + ' ' + val;
                }
                // The error text is the message from GetErrMessages followed by the duplicate
                // list, and the false return makes the surrounding save report failure.
                MessageBoxSc.Error(_SubDlg.GetErrMessages(30)
                    + returnDuplicationList);
                ret = false;
            }

            return ret;
        }

        #region 入力チェック
        /// <summary>
        /// コントロールのバリデーション時にテキストボックスの入力チェックを行います。
        /// </summary>
        /// <param name="sender">コントロール。</param>
        /// <param name="e">イベント。</param>
        private void TextBoxValidating(Object sender, CancelEventArgs e)
        {
            // ret starts false, so a control routed here whose Name matches no case is treated as
            // invalid with a null message. Only deviceName and ipAddress are subscribed, and both
            // have cases.
            bool ret = false;
            Control cnt = (Control)sender;
            string retDataFormatErrorMsg = null;

            // Nothing is checked when an earlier handler has already cancelled the event.
            if (!e.Cancel)
            {
                switch (cnt.Name)
                {
                    //機器名 --------------
                    case CntNameDevName:
                        ret = CheckSymbol(cnt.Text, out retDataFormatErrorMsg);
                        break;

                    //IPアドレス --------------
                    case CntName.IPADDRESS:
                        ret = CheckIpAddress(cnt.Text, out retDataFormatErrorMsg, true);
                        break;

                    default:
                        break;
                }
                // The old error is cleared first so a corrected value drops its icon. On failure
                // the icon moves to the control's left, the message is set, and e.Cancel keeps
                // focus in the control until the text passes.
                this.errorProvider.SetError(cnt, "");
                if (!ret)
                {
                    //表示位置を変える
                    this.errorProvider.SetIconAlignment(cnt, ErrorIconAlignment.MiddleLeft);
                    this.errorProvider.SetError(cnt, retDataFormatErrorMsg);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// グリッドビューのセル情報が変更されたときに検証します。
        /// </summary>
        /// <param name="sender">グリッドビュー本体を取得するためのオブジェクト。</param>
        /// <param name="e">イベント（取得対象の値が含まれている）。</param>
        private void DataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Unlike TextBoxValidating, ret starts true, so columns with no case are accepted. The
            // check uses FormattedValue, the text being committed, not the cell's current Value.
            DataGridViewSc dgv = (DataGridViewSc)sender;
            bool ret = true;

            string checkData = e.FormattedValue.ToString();
            string colName = dgv.Columns[e.ColumnIndex].Name;
            string headerText = dgv.Columns[e.ColumnIndex].HeaderText;
            string retDataFormatErrorMsg = null;

            switch (colName)
            {
                //機器名 ------------------------------------
                case CntNameDevName:
                    ret = CheckSymbol(checkData, out retDataFormatErrorMsg);
                    break;

                //IPアドレス ------------------------------------
                case CntName.IPADDRESS:
                    ret = CheckIpAddress(checkData, out retDataFormatErrorMsg, true);
                    break;

                //納品日 ------------------------------------
                case CntName.INTRODUCE_DATE:
                // Both date columns go through CheckDate here even when empty, whereas
                // CheckTextFormat lets empty dates through.
                case CntName.RENEWAL_DATE:
                    ret = CheckDate(checkData, out retDataFormatErrorMsg);
                    break;
            }

            //バリデート
            if (!ret)
            {
                // A failed check puts the message on the row and cancels, keeping the cell in edit
                // mode. The row error is cleared only when the event ends uncancelled, so the
                // message stays until a value passes.
                dgv.Rows[e.RowIndex].ErrorText = retDataFormatErrorMsg;
                e.Cancel = true;
            }
            if (!e.Cancel)
            {
                dgv.Rows[e.RowIndex].ErrorText = string.Empty;
            }

            return;
        }

        /// <summary>
        /// 入力データの形式が正しいかチェックする。入力データを引数にもらう。
        /// 一括処理の際のチェック。
        /// </summary>
        /// <param name="colName">入力データを埋めるコントロールの名前。</param>
        /// <param name="inputData">コントロールに入力されるデータ。</param>
        /// <returns>データ形式が正しいか（True）正しくない（false）。</returns>
        protected override bool CheckTextFormat(string colName, string inputData)
        {
            // Applies the same per-column rules as the grid for bulk input but returns only the
            // result; the error message is dropped.
            bool ret = true;	//戻り値
            string errMes = null;	//エラーメッセージ
            switch (colName)
            {
                //機器名 ------------------------------------
                case CntNameDevName:
                    ret = CheckSymbol(inputData, out errMes);
                    break;

                //IPアドレス ------------------------------------
                case CntName.IPADDRESS:
                    ret = CheckIpAddress(inputData, out errMes, true);
                    break;

                //納品日 ------------------------------------
                case CntName.INTRODUCE_DATE:
                case CntName.RENEWAL_DATE:
                    // Empty dates pass without CheckDate. ExecAfterImport separately fills empty
                    // date cells with the configured default.
                    if (!string.IsNullOrEmpty(inputData))//登録の場合は数値のチェックだけ
                    {
                        ret = CheckDate(inputData, out errMes);
                    }
                    break;
            }

            return ret;
        }
        #endregion 入力チェック

        /// <summary>
        /// 一括登録をするための読み込みが終わった後の処理
        /// </summary>
        /// <param name="dgvData">読み込んだデータのグリッドビュー</param>
        /// <returns>戻り値 True：成功　False：失敗</returns>
        protected override bool ExecAfterImport(DataGridView dgvData)
        {
            // Before the base import step runs, every empty or DBNull cell in the two date columns
            // is set to the configured default date, so the base step finds a date string in each
            // of them.
            bool ret = true;

            DataGridViewTextBoxCell cell = null;

            foreach (DataGridViewColumn col in dgvData.Columns)
            {
                switch (col.Name)
                {
                    case CntName.INTRODUCE_DATE:
                    case CntName.RENEWAL_DATE:
                        for (int i = 0; i < dgvData.Rows.Count; i++)
                        {
                            //ColumnのCell情報を取得する
                            cell = (DataGridViewTextBoxCell)dgvData[col.Name, i];
                            //格納された納品日または更新日がnullまたはスペースのとき
                            if (cell.Value == DBNull.Value || string.IsNullOrEmpty((string)cell.Value))
                            {
                                // A null value also reaches this line, since string.IsNullOrEmpty
                                // accepts a null cast to string. A cell holding a non-string value
                                // would make that cast throw instead.
                                cell.Value = Settings.Conf_SubDlg_Config2.Default.Defalt_Date;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }

            // The result comes entirely from the base method; the loop above can only fail by
            // throwing.
            ret = base.ExecAfterImport(dgvData);
            return ret;
        }

    }
}
