/*
 * Builds and runs the equipment-record dialog for CTM203 data in two forms: a one-record form of
 * grouped text boxes, two group combo boxes and two date pickers, and a grid that lists every
 * record. The protected overrides of _SubDlg_Config2 each do one step. The Create methods build
 * the controls or columns from the region and usage group tables. The SetData methods fill them
 * with defaults or with rows read through CTMDBService. The Data*Parts and DataAll methods write
 * edits back as inserts, updates and deletes on a DatabaseContext passed in by the caller. Both
 * forms share the CntName strings, which name the controls, the grid columns, the DataRow columns
 * and the matching CTM203 properties. Inserts and single updates end with UniqueCheck, which fails
 * the save when any two records share a device name.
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
    /// 管理端末情報-機器情報の拡張ダイアログです。クラスの詳細は _SubDlg_Config をご確認ください。
    /// </summary>
    public class SubDlg_Config2_Supervision_Equipment : _SubDlg_Config2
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

            /// <summary>ユーザ1のコントロール名。</summary>
            public const string USER_ITEM1 = "GenericItem01";

            /// <summary>ユーザ2のコントロール名。</summary>
            public const string USER_ITEM2 = "GenericItem02";

            /// <summary>ユーザ3のコントロール名。</summary>
            public const string USER_ITEM3 = "GenericItem03";

            /// <summary>ユーザ4のコントロール名。</summary>
            public const string USER_ITEM4 = "GenericItem04";

            /// <summary>ユーザ5のコントロール名。</summary>
            public const string USER_ITEM5 = "GenericItem05";

            /// <summary>ユーザ6のコントロール名。</summary>
            public const string USER_ITEM6 = "GenericItem06";

            /// <summary>ユーザ7のコントロール名。</summary>
            public const string USER_ITEM7 = "GenericItem07";

            /// <summary>ユーザ8のコントロール名。</summary>
            public const string USER_ITEM8 = "GenericItem08";

            /// <summary>ユーザ9のコントロール名。</summary>
            public const string USER_ITEM9 = "GenericItem09";

            /// <summary>ユーザ10のコントロール名。</summary>
            public const string USER_ITEM10 = "GenericItem10";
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

        /// <summary>ユーザ1。</summary>
        private TextBoxSc userItem1;

        /// <summary>ユーザ2。</summary>
        private TextBoxSc userItem2;

        /// <summary>ユーザ3。</summary>
        private TextBoxSc userItem3;

        /// <summary>ユーザ4。</summary>
        private TextBoxSc userItem4;

        /// <summary>ユーザ5。</summary>
        private TextBoxSc userItem5;

        /// <summary>ユーザ6。</summary>
        private TextBoxSc userItem6;

        /// <summary>ユーザ7。</summary>
        private TextBoxSc userItem7;

        /// <summary>ユーザ8。</summary>
        private TextBoxSc userItem8;

        /// <summary>ユーザ9。</summary>
        private TextBoxSc userItem9;

        /// <summary>ユーザ10。</summary>
        private TextBoxSc userItem10;

        #endregion

        /// <summary>
        /// 新規作成データダイアルログ用のコンストラクタです。(1件或いは複数）
        /// </summary>
        /// <param name="sc">コンソール環境。</param>
        /// <param name="scType">画面タイプ画面の種類（新規登録・編集・閲覧）。</param>
        /// <param name="key">編集の場合はキー、新規登録の場合は-1が入ってくる。</param>
        public SubDlg_Config2_Supervision_Equipment(ServerConsoleConfig sc, ScreenType scType, int key)
            : base(sc, Properties.Res_Supervision_Equipment.TITLE, scType, ManagementType.Enqi, key)
        {
        }

        /// <summary>
        /// 新規データ1件のみ作成用のコンストラクタです。
        /// </summary>
        /// <param name="sc">コンソール環境。</param>
        /// <param name="scType">画面タイプ画面の種類（新規登録・編集・閲覧）。</param>
        public SubDlg_Config2_Supervision_Equipment(ServerConsoleConfig sc, ScreenType scType)
            : this(sc, scType, -1)
        {
        }

        /// <summary>
        /// 、それぞれのダイアログごとのコントロールを生成し１件表示用のレイアウトに適用します。
        /// </summary>
        /// <returns>作成が成功したらTrueを返します。</returns>
        protected override bool CreateDialogConfigAddOne()
        {
            // ret stays true unless one of the two group tables can't be built; in that case no
            // group box or control is created and the method returns false with the panel left as
            // it was.
            bool ret = true;

            // The group boxes are only locals, while the input controls go into fields, because
            // the SetData and SetDbMode methods must read and write those controls after this
            // method returns.
            GroupBoxSc groupBydeviceBasic = null;    //機器情報の基本設定
            GroupBoxSc groupByGroup = null;          //グループ
            GroupBoxSc groupByAssetManagement = null;    //資産管理
            GroupBoxSc groupByUser = null;           //ユーザ
            DataTable dtbGroupRegion = null;          //設置場所グループ
            DataTable dtbGroupUsage = null;           //使用部門グループ

            // The region table is built first, and the usage table is built only when the region
            // table is not null. Both tables are later bound to combo boxes through their KEY and
            // VALUE columns, so the form can't be built without them.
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
                    // The basic box is placed with PosType.Top. Each later box is added with
                    // PosType.Bottom and names the box before it as its reference, so the order of
                    // these AddControl calls sets the stacking order: basic, group, asset
                    // management, user.
                    this.bspc.mainPanel.AddControl(groupBydeviceBasic, PanelSc.PosType.Top, null, true);

                    //機器ID
                    this.deviceId = new TextBoxSc();
                    // deviceId and deviceName are inherited fields. They are named by CntNameDevId
                    // and CntNameDevName rather than by CntName members, and the same two
                    // constants name the grid columns, the DataRow columns and the switch cases in
                    // the validators, so every path finds these two values under one name.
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
                    // Each field below is built the same way: create the control, set Name from
                    // CntName, then add it to the current box with its label, the argument 2 and
                    // the shared Label_Width setting. The Name is what the validating handlers
                    // switch on.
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

                    //グループ
                    groupByGroup = new GroupBoxSc(Res_Supervision_Equipment.GROUP);
                    this.bspc.mainPanel.AddControl(groupByGroup, PanelSc.PosType.Bottom, groupBydeviceBasic, true);

                    //設置場所グループ
                    this.groupRegion = new ComboBoxSc();
                    this.groupRegion.Name = CntName.GROUP_REGION;
                    // The combo shows the VALUE column but SelectedValue returns the KEY of the
                    // chosen row. SetDataOneExist writes the stored PlaceGroupID into
                    // SelectedValue and SetDbModeAddOne casts it back to int, so the KEY column
                    // has to hold int values.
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
                    // The picker shows its value in the configured Date_Format. Its MinDate of
                    // 2000-01-01 means the standard DateTimePicker raises
                    // ArgumentOutOfRangeException if a value earlier than that is assigned through
                    // Value or Text, which covers the Defalt_Date setting and stored dates written
                    // in by the SetData methods.
                    this.introDate.Format = DateTimePickerFormat.Custom;
                    this.introDate.CustomFormat = Settings.Conf_SubDlg_Config2.Default.Date_Format;
                    this.introDate.MinDate = new DateTime(2000, 1, 1);
                    groupByAssetManagement.AddItems(
                        new LabelSc(Res_Supervision_Terminal.INTRODUCE_DATE), this.introDate
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //更新日
                    this.renewDate = new DateTimePickerSc();
                    this.renewDate.Name = CntName.RENEWAL_DATE;
                    // Same setup as the introduction-date picker: custom Date_Format display and a
                    // MinDate of 2000-01-01. Assigned dates must therefore be on or after that
                    // day.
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

                    //ユーザ
                    groupByUser = new GroupBoxSc(Res_Supervision_Equipment.USER);
                    this.bspc.mainPanel.AddControl(groupByUser, PanelSc.PosType.Bottom, groupByAssetManagement, true);

                    //ユーザ項目1
                    this.userItem1 = new TextBoxSc();
                    this.userItem1.Name = CntName.USER_ITEM1;
                    groupByUser.AddItems(
                        new LabelSc(mUserInfo.Useritem1), this.userItem1
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //ユーザ項目2
                    this.userItem2 = new TextBoxSc();
                    this.userItem2.Name = CntName.USER_ITEM2;
                    groupByUser.AddItems(
                        new LabelSc(mUserInfo.Useritem2), this.userItem2
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //ユーザ項目3
                    this.userItem3 = new TextBoxSc();
                    this.userItem3.Name = CntName.USER_ITEM3;
                    groupByUser.AddItems(
                        new LabelSc(mUserInfo.Useritem3), this.userItem3
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //ユーザ項目4
                    this.userItem4 = new TextBoxSc();
                    this.userItem4.Name = CntName.USER_ITEM4;
                    groupByUser.AddItems(
                       new LabelSc(mUserInfo.Useritem4), this.userItem4
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //ユーザ項目5
                    this.userItem5 = new TextBoxSc();
                    this.userItem5.Name = CntName.USER_ITEM5;
                    groupByUser.AddItems(
                        new LabelSc(mUserInfo.Useritem5), this.userItem5
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //ユーザ項目6
                    this.userItem6 = new TextBoxSc();
                    this.userItem6.Name = CntName.USER_ITEM6;
                    groupByUser.AddItems(
                        new LabelSc(mUserInfo.Useritem6), this.userItem6
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //ユーザ項目7
                    this.userItem7 = new TextBoxSc();
                    this.userItem7.Name = CntName.USER_ITEM7;
                    groupByUser.AddItems(
                        new LabelSc(mUserInfo.Useritem7), this.userItem7
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //ユーザ項目8
                    this.userItem8 = new TextBoxSc();
                    this.userItem8.Name = CntName.USER_ITEM8;
                    groupByUser.AddItems(
                        new LabelSc(mUserInfo.Useritem8), this.userItem8
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //ユーザ項目9
                    this.userItem9 = new TextBoxSc();
                    this.userItem9.Name = CntName.USER_ITEM9;
                    groupByUser.AddItems(
                        new LabelSc(mUserInfo.Useritem9), this.userItem9
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    //ユーザ項目10
                    this.userItem10 = new TextBoxSc();
                    this.userItem10.Name = CntName.USER_ITEM10;
                    groupByUser.AddItems(
                        new LabelSc(mUserInfo.Useritem10), this.userItem10
                        , 2, Settings.Conf_Supervision_Equipment.Default.Label_Width);

                    // Anchoring top, left and right makes each box keep its vertical position and
                    // stretch with the panel's width when the dialog is resized.
                    groupBydeviceBasic.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
                    groupByGroup.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
                    groupByAssetManagement.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
                    groupByUser.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);

                    // Each MaxLength comes from a per-field setting. CreateDataGridViewColumns
                    // passes the same settings to the matching grid columns, so one setting limits
                    // both the form and the list. deviceId gets no limit here because it is
                    // disabled.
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

                    this.userItem1.MaxLength = Settings.Conf_Supervision_Equipment.Default.Useritem1_Maxlength;
                    this.userItem2.MaxLength = Settings.Conf_Supervision_Equipment.Default.Useritem2_Maxlength;
                    this.userItem3.MaxLength = Settings.Conf_Supervision_Equipment.Default.Useritem3_Maxlength;
                    this.userItem4.MaxLength = Settings.Conf_Supervision_Equipment.Default.Useritem4_Maxlength;
                    this.userItem5.MaxLength = Settings.Conf_Supervision_Equipment.Default.Useritem5_Maxlength;
                    this.userItem6.MaxLength = Settings.Conf_Supervision_Equipment.Default.Useritem6_Maxlength;
                    this.userItem7.MaxLength = Settings.Conf_Supervision_Equipment.Default.Useritem7_Maxlength;
                    this.userItem8.MaxLength = Settings.Conf_Supervision_Equipment.Default.Useritem8_Maxlength;
                    this.userItem9.MaxLength = Settings.Conf_Supervision_Equipment.Default.Useritem9_Maxlength;
                    this.userItem10.MaxLength = Settings.Conf_Supervision_Equipment.Default.Useritem10_Maxlength;

                    //機器IDを入力不可能にする。
                    this.deviceId.Enabled = false;

                    //入力系コントロール
                    this.deviceName.Validating += new CancelEventHandler(TextBoxValidating);
                    // Only deviceName gets a Validating handler. Every editable control reports
                    // edits through ControlChanged: text boxes through TextChanged, combos through
                    // SelectedIndexChanged and pickers through ValueChanged. The SetData methods
                    // write to these controls after they are created, so their writes raise
                    // ControlChanged as well.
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
                    // The date pickers use ValueChanged rather than TextChanged, so a change
                    // counts only when the parsed date actually changes.
                    this.introDate.ValueChanged += new EventHandler(ControlChanged);
                    this.renewDate.ValueChanged += new EventHandler(ControlChanged);
                    this.setPlace.TextChanged += new EventHandler(ControlChanged);

                    // The user items are wired like the other boxes. Adding a new field means
                    // touching every place: CntName, field, creation, MaxLength, handler, grid
                    // column, new-row default, both load paths and both SetDbMode methods.
                    this.userItem1.TextChanged += new EventHandler(ControlChanged);
                    this.userItem2.TextChanged += new EventHandler(ControlChanged);
                    this.userItem3.TextChanged += new EventHandler(ControlChanged);
                    this.userItem4.TextChanged += new EventHandler(ControlChanged);
                    this.userItem5.TextChanged += new EventHandler(ControlChanged);
                    this.userItem6.TextChanged += new EventHandler(ControlChanged);
                    this.userItem7.TextChanged += new EventHandler(ControlChanged);
                    this.userItem8.TextChanged += new EventHandler(ControlChanged);
                    this.userItem9.TextChanged += new EventHandler(ControlChanged);
                    this.userItem10.TextChanged += new EventHandler(ControlChanged);

                }
            }
            // true is returned only when both group tables loaded and every control was created
            // and wired.
            return ret;
        }


        /// <summary>
        /// ダイアログそれぞれの表示コラムを指定したDataGridViewに適用します。
        /// </summary>
        /// <param name="dgv">編集対象のDataGridView。</param>
        /// <returns>作成が成功したらTrueを返します。</returns>
        protected override bool CreateDataGridViewColumns(DataGridViewSc dgv)
        {
            // This uses the same guard as the one-record form. If either group table is null, no
            // column is added to dgv and false is returned.
            bool ret = true;
            DataGridViewTextBoxColumn textCol = null;
            DataGridViewComboBoxColumn comboCol = null;
            DataTable dtbGroupRegion = null;
            DataTable dtbGroupUsage = null;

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
                    // Columns are added in display order. Each text column takes its CntName
                    // string as the column name, a header text and a max input length from the
                    // same setting the form's text box uses.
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
                    // The two group columns are combo columns built from the same group tables.
                    // Each cell holds a group key and shows that group's name, and SetDbModeAddAll
                    // later casts these cells straight to int.
                    dgv.Columns.Add(comboCol);

                    //使用部門グループ
                    comboCol = CreateDataGridViewComboBoxColumnGroup(CntName.GROUP_USAGE, dtbGroupUsage, GroupType.Usage);
                    // The usage column is built the same way as the region column, with its own
                    // table and GroupType.Usage.
                    dgv.Columns.Add(comboCol);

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
                    // The two date columns are plain text columns sized by IntroDate_Maxlength and
                    // RenewalDate_Maxlength. No picker guards them, so dates typed into the grid
                    // are checked only by CheckDate in DataGridView_CellValidating.
                    dgv.Columns.Add(textCol);

                    //更新日
                    textCol = CreateDataGridViewTextBoxColumn(CntName.RENEWAL_DATE, Res_Supervision_Equipment.RENEWAL_DATE
                        , Settings.Conf_Supervision_Equipment.Default.RenewalDate_Maxlength);
                    dgv.Columns.Add(textCol);

                    //設置場所
                    textCol = CreateDataGridViewTextBoxColumn(CntName.LOCATION, Res_Supervision_Equipment.LOCATION
                        , Settings.Conf_Supervision_Equipment.Default.Set_Place_Maxlength);
                    dgv.Columns.Add(textCol);

                    //ユーザ項目1
                    textCol = CreateDataGridViewTextBoxColumn(CntName.USER_ITEM1, mUserInfo.Useritem1
                        , Settings.Conf_Supervision_Equipment.Default.Useritem1_Maxlength);
                    // The user-item headers come from mUserInfo, like the form labels, and each
                    // user-item column uses its own Useritem*_Maxlength.
                    dgv.Columns.Add(textCol);

                    //ユーザ項目2
                    textCol = CreateDataGridViewTextBoxColumn(CntName.USER_ITEM2, mUserInfo.Useritem2
                        , Settings.Conf_Supervision_Equipment.Default.Useritem2_Maxlength);
                    dgv.Columns.Add(textCol);

                    //ユーザ項目3
                    textCol = CreateDataGridViewTextBoxColumn(CntName.USER_ITEM3, mUserInfo.Useritem3
                        , Settings.Conf_Supervision_Equipment.Default.Useritem3_Maxlength);
                    dgv.Columns.Add(textCol);

                    //ユーザ項目4
                    textCol = CreateDataGridViewTextBoxColumn(CntName.USER_ITEM4, mUserInfo.Useritem4
                        , Settings.Conf_Supervision_Equipment.Default.Useritem4_Maxlength);
                    dgv.Columns.Add(textCol);

                    //ユーザ項目5
                    textCol = CreateDataGridViewTextBoxColumn(CntName.USER_ITEM5, mUserInfo.Useritem5
                        , Settings.Conf_Supervision_Equipment.Default.Useritem5_Maxlength);
                    dgv.Columns.Add(textCol);

                    //ユーザ項目6
                    textCol = CreateDataGridViewTextBoxColumn(CntName.USER_ITEM6, mUserInfo.Useritem6
                        , Settings.Conf_Supervision_Equipment.Default.Useritem6_Maxlength);
                    dgv.Columns.Add(textCol);
                    //ユーザ項目7
                    textCol = CreateDataGridViewTextBoxColumn(CntName.USER_ITEM7, mUserInfo.Useritem7
                        , Settings.Conf_Supervision_Equipment.Default.Useritem7_Maxlength);
                    dgv.Columns.Add(textCol);

                    //ユーザ項目8
                    textCol = CreateDataGridViewTextBoxColumn(CntName.USER_ITEM8, mUserInfo.Useritem8
                        , Settings.Conf_Supervision_Equipment.Default.Useritem8_Maxlength);
                    dgv.Columns.Add(textCol);

                    //ユーザ項目9
                    textCol = CreateDataGridViewTextBoxColumn(CntName.USER_ITEM9, mUserInfo.Useritem9
                        , Settings.Conf_Supervision_Equipment.Default.Useritem9_Maxlength);
                    dgv.Columns.Add(textCol);

                    //ユーザ項目10
                    textCol = CreateDataGridViewTextBoxColumn(CntName.USER_ITEM10, mUserInfo.Useritem10
                        , Settings.Conf_Supervision_Equipment.Default.Useritem10_Maxlength);
                    dgv.Columns.Add(textCol);

                    // The handler is added to the grid that was passed in. It checks the
                    // device-name column and both date columns and leaves every other column
                    // unchecked.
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
            // The ID is left empty because a new record gets its ID from CreateEquipment when it
            // is inserted.
            this.deviceId.Text = string.Empty;
            // registCount is the record count that SetDataAllExist stores. Example: with 5 records
            // loaded, the default name is NEW_DEVICE_NAME followed by 6.
            this.deviceName.Text = Res_Supervision_Equipment.NEW_DEVICE_NAME + (registCount + 1);
            this.serialNumber.Text = string.Empty;
            this.modelName.Text = string.Empty;
            this.deviceComment.Text = string.Empty;
            // Both combos are set through Text to the unregistered label, not through
            // SelectedValue. SetDbModeAddOne later reads SelectedValue, so what gets saved is
            // whichever item the combo holds once this text has been applied.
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
            // Both dates start from the Defalt_Date setting string, which the picker parses into
            // its Value.
            this.introDate.Text = Settings.Conf_SubDlg_Config2.Default.Defalt_Date;
            this.renewDate.Text = Settings.Conf_SubDlg_Config2.Default.Defalt_Date;
            this.setPlace.Text = string.Empty;
            this.userItem1.Text = string.Empty;
            this.userItem2.Text = string.Empty;
            this.userItem3.Text = string.Empty;
            this.userItem4.Text = string.Empty;
            this.userItem5.Text = string.Empty;
            this.userItem6.Text = string.Empty;
            this.userItem7.Text = string.Empty;
            this.userItem8.Text = string.Empty;
            this.userItem9.Text = string.Empty;
            this.userItem10.Text = string.Empty;

            //一覧(編集可能)で直接新規行を追加していく場合クリアする
            if (!this.bspc.mainPanel.Enabled)
            {
                // With mainPanel disabled, the generated name is thrown away, so the title set
                // next is built from an empty name.
                this.deviceName.Text = "";
            }

            // changeFlg is set after all the writes above. The new record counts as changed
            // whatever ControlChanged did while those writes ran.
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
            // ret becomes false only when the read throws. In that case the title and changeFlg
            // are left as they were.
            bool ret = true;
            DatabaseContext cn = null;

            try
            {
                // A fresh context is opened for this read and disposed in the finally block.
                cn = new DatabaseContext();

                //該当機器を取得
                IEnumerable<CTM203> ctm203s = CTMDBService.GetCTM203(cn, o => o.DeviceID == key);
                // The loop runs once for each row whose DeviceID equals key. With no match, the
                // controls keep their earlier content and ret stays true. With more than one
                // match, the last row's values stay in the controls.
                foreach (CTM203 ctm203 in ctm203s)
                {
                    //各コンポーネントへ代入
                    this.deviceId.Text = ctm203.DeviceID.ToString();
                    this.deviceName.Text = ctm203.DeviceName;
                    this.serialNumber.Text = ctm203.SerialNo;
                    this.modelName.Text = ctm203.ModelName;
                    this.deviceComment.Text = ctm203.Comment;
                    // The stored group IDs go into SelectedValue. If no KEY in the bound table
                    // equals the ID, SelectedValue reads back as null, and the checks below handle
                    // that case.
                    this.groupRegion.SelectedValue = ctm203.PlaceGroupID;
                    this.groupUsage.SelectedValue = ctm203.UseGroupID;
                    this.assetNumber.Text = ctm203.AssetMgtNo;
                    this.introductType.Text = ctm203.IntroForm;
                    this.limitDate.Text = ctm203.Deadline;
                    this.purchaseLocation.Text = ctm203.Purchase;
                    this.intoroductLocation.Text = ctm203.Destination;
                    this.supSelection1.Text = ctm203.MgtDept1;
                    this.supSelection2.Text = ctm203.MgtDept2;
                    this.supUser.Text = ctm203.MgtUserName;
                    // Stored dates are turned into display text with GetDateFormat before being
                    // assigned to the pickers' Text.
                    this.introDate.Text = GetDateFormat(ctm203.IntroDate);
                    this.renewDate.Text = GetDateFormat(ctm203.UpdateDate);
                    this.setPlace.Text = ctm203.Location;
                    this.userItem1.Text = ctm203.GenericItem01;
                    this.userItem2.Text = ctm203.GenericItem02;
                    this.userItem3.Text = ctm203.GenericItem03;
                    this.userItem4.Text = ctm203.GenericItem04;
                    this.userItem5.Text = ctm203.GenericItem05;
                    this.userItem6.Text = ctm203.GenericItem06;
                    this.userItem7.Text = ctm203.GenericItem07;
                    this.userItem8.Text = ctm203.GenericItem08;
                    this.userItem9.Text = ctm203.GenericItem09;
                    this.userItem10.Text = ctm203.GenericItem10;

                    // ComboBoxのSelectedValueを変更した時に、SelectedValueとは関係なくComboBoxのText側に
                    // 落とし込まれた表示テキスト（例：⇒未登録）をセットし直す。
                    if (this.groupRegion.SelectedValue == null)
                    {
                        // A group ID with no matching table row leaves SelectedValue null. The
                        // combo's Text is then set back to the unregistered label, so a stale name
                        // does not stay on screen.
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
                // A read failure is shown to the user and becomes a false return. The error is not
                // rethrown.
                MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
                ret = false;
            }
            finally
            {
                cn.Dispose();
            }

            if (ret)
            {
                // The title follows the loaded device name. changeFlg is cleared afterwards, so a
                // record that was just read counts as unchanged even though the writes above
                // raised ControlChanged.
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
            // addNum is the index of the grid's last row, and the name suffix is that index plus
            // one. Example: Rows.Count 4 gives addNum 3 and a name ending in 4. The number follows
            // the row's position, not registCount as in SetDataOneNew.
            int addNum = ldgv.Rows.Count - 1;
            //未登録行に初期値を設定する。
            ldgv[CntNameDevName, addNum].Value = Res_Supervision_Equipment.NEW_DEVICE_NAME + (addNum + 1);
            ldgv[CntName.SERIAL_NUMBER, addNum].Value = string.Empty;
            ldgv[CntName.MODEL_NAME, addNum].Value = string.Empty;
            ldgv[CntName.DEVICE_COMMENT, addNum].Value = string.Empty;
            // Both group cells get 0 as their key. SetDbModeAddAll casts these cells to int, so
            // they must hold a number rather than an empty string.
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
            // Date cells get the same Defalt_Date string the form uses. Because these are text
            // columns, the value stays as that string until it is saved.
            ldgv[CntName.INTRODUCE_DATE, addNum].Value = Settings.Conf_SubDlg_Config2.Default.Defalt_Date;
            ldgv[CntName.RENEWAL_DATE, addNum].Value = Settings.Conf_SubDlg_Config2.Default.Defalt_Date;
            ldgv[CntName.LOCATION, addNum].Value = string.Empty;
            ldgv[CntName.USER_ITEM1, addNum].Value = string.Empty;
            ldgv[CntName.USER_ITEM2, addNum].Value = string.Empty;
            ldgv[CntName.USER_ITEM3, addNum].Value = string.Empty;
            ldgv[CntName.USER_ITEM4, addNum].Value = string.Empty;
            ldgv[CntName.USER_ITEM5, addNum].Value = string.Empty;
            ldgv[CntName.USER_ITEM6, addNum].Value = string.Empty;
            ldgv[CntName.USER_ITEM7, addNum].Value = string.Empty;
            ldgv[CntName.USER_ITEM8, addNum].Value = string.Empty;
            ldgv[CntName.USER_ITEM9, addNum].Value = string.Empty;
            ldgv[CntName.USER_ITEM10, addNum].Value = string.Empty;
        }

        /// <summary>
        /// グリッドビューのデータ一覧に情報をセットします。
        /// </summary>
        /// <param name="dgv">データをセットする対象のグリッドビュー。</param>
        /// <returns>失敗した場合はfalseを返します。</returns>
        protected override bool SetDataAllExist(DataGridViewSc dgv)
        {
            // ret is true unless reading or binding throws. The AcceptChanges call below depends
            // on it.
            bool ret = true;

            try
            {

                // The using block disposes the context whether the query succeeds or throws.
                using (DatabaseContext cn = new DatabaseContext())
                {
                    #region 管理端末情報

                    // ビュー取得
                    var query = from rec in CTMDBService.ViewCTM2031(cn, null)
                                select new
                                {
                                    // The projection keeps the view's field names, which are the
                                    // same strings as the CntName constants. The two dates become
                                    // text through GetDateFormat, so the grid's date columns hold
                                    // strings that CheckDate and SetDbModeAddAll can read.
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
                                    GenericItem01 = rec.GenericItem01,
                                    GenericItem02 = rec.GenericItem02,
                                    GenericItem03 = rec.GenericItem03,
                                    GenericItem04 = rec.GenericItem04,
                                    GenericItem05 = rec.GenericItem05,
                                    GenericItem06 = rec.GenericItem06,
                                    GenericItem07 = rec.GenericItem07,
                                    GenericItem08 = rec.GenericItem08,
                                    GenericItem09 = rec.GenericItem09,
                                    GenericItem10 = rec.GenericItem10
                                };
                    //並び変え
                    var query2 = query.OrderBy(o => o.DeviceName).ToList();

                    //登録件数の保存
                    registCount = query2.Count;

                    //検索結果をDataTableに変換
                    mdt = new DataTable();
                    // Records are sorted by DeviceName before conversion. Their count goes into
                    // registCount for SetDataOneNew's default name, and the converted table
                    // becomes mdt, whose columns SetDbModeAddAll indexes by the same names.
                    mdt = ListToDataTable(query2);

                    //読み取り専用を設定する列をここで設定
                    for (int col = 0; col < dgv.Columns.Count; col++)
                    {
                        // Only the device-ID column is made read-only and given the read-only back
                        // color. Every other column is set back to editable, so a read-only flag
                        // from an earlier run does not carry over.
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

                    // Binding happens after the column flags are set, so the table's columns fill
                    // the grid columns that CreateDataGridViewColumns already prepared.
                    dgv.DataSource = mdt;
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // As in SetDataOneExist, a read error is shown and turned into false rather than
                // thrown.
                MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
                ret = false;
            }

            // SubDlgConfigの実装は分かり易さの為に敢えてOR演算子を使わず上下2行で処理を書きます
            if (ret)
            {
                // AcceptChanges marks every loaded row as Unchanged. After that, the table's own
                // row states report only edits made later as Added, Modified or Deleted. The call
                // is skipped when loading failed.
                mdt.AcceptChanges();
            }

            return ret;
        }

        /// <summary>
        /// 管理端末情報を更新する場合の DB Update 処理を行います。
        /// これはダイアログごとに固有の処理です。
        /// 例えば、管理端末情報は ctm203 のみを扱うが、メモリモジュールならば ctm203, mem002 の両方を同じトランザクションで処理する等。
        /// 注意：基底クラスの DataOneUpdate を継承し、引数を増やす形で実装しています。
        /// </summary>
        /// <param name="dbc">CTM_DBの同一軸コネクション（複数日本語の処理を直列で行う場合に使用）。</param>
        /// <param name="devId">更新対象のキー。</param>
        /// <returns>処理が成功したら True を返します。</returns>
        protected override bool DataOneUpdateParts(DatabaseContext dbc, int devId)
        {
            // The method returns false when no record has devId, or when the uniqueness check
            // finds a repeated name after the write.
            bool ret = true;

            CTM203 ctm203 = null;

            // 該当キーのオブジェクト取得
            IEnumerable<CTM203> resCtm203 = CTMDBService.GetCTM203(dbc, o => o.DeviceID == devId);

            //　該当オブジェクトがあったら対象行のみ更新処理
            if (resCtm203 != null && resCtm203.Count() != 0)
            {
                // 該当オブジェクトを準備
                ctm203 = resCtm203.First();

                // サブダイアログの内容からオブジェクトセット
                SetDbModeAddOne(ctm203);

                // 更新
                CTMDBService.SetCTM203(dbc, UpdateMode.Update, ctm203, true);

                // UniqueCheck runs after SetCTM203, through the same dbc, and its result becomes
                // the method's result. A repeated device name shows an error and returns false.
                ret = UniqueCheck(dbc);
            }
            else
            {
                // A missing record is a plain false. No message is shown here and nothing is
                // written.
                ret = false;
            }

            return ret;
        }
                /// <summary>
        /// 管理端末情報を新規登録する場合の DB Insert 処理を行います。
        /// これはダイアログごとに固有の処理です。
        /// 例えば、管理端末情報は ctm203 のみを扱うが、メモリモジュールならば ctm203, mem002 の両方を同じトランザクションで処理する等。
        /// 注意：基底クラスの DataOneUpdate を継承し、引数を増やす形で実装しています。
        /// </summary>
        /// <param name="dbc">CTM_DBの同一軸コネクション（複数日本語の処理を直列で行う場合に使用）。</param>
        /// <param name="deviceId">処理が成功したらDBより１件登録で登録されたモバイル端末機器Idを格納。</param>
        /// <returns>処理が成功したらTrueを返す。</returns>
        protected override bool DataOneAddParts(DatabaseContext dbc, out int deviceId)
        {
            // ret starts true, so UniqueCheck always runs. CheckManagementFlgCount runs only when
            // UniqueCheck passes.
            bool ret = true;		//戻り値
            CTM203 ctm203 = null;	//CTM203
            // The out parameter is set to 0 first so it has a value on every path. It is then
            // replaced by the ID that CreateEquipment returns.
            deviceId = 0;		//モバイル端末機器ID
            // A new CTM203 is filled from the form's controls. Its DeviceID is not set here,
            // because the ID is the value CreateEquipment returns.
            ctm203 = new CTM203();
            //入力内容を基にデータベースへ登録するオブジェクトに値を格納し
            SetDbModeAddOne(ctm203);
            //データベースへ登録を行う
            deviceId = CTMDBService.CreateEquipment(dbc, ctm203, true);
            //管理端末情報ユニークーチェック
            if (ret)
            {
                // Uniqueness is checked after the insert on the same dbc. deviceId keeps the
                // created ID even if a check fails; only the returned bool reports the failure.
                ret = UniqueCheck(dbc);
            }
            //管理端末はデータベースにただ1件だけ存在するかのチェック
            if (ret)
            {
                // This second check runs only when names are unique, and its result is the
                // method's final result.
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
            bool ret = true;

            CTM203 ctm203 = null;

            // 削除オブジェクト作成
            ctm203 = new CTM203();
            // The delete object carries only DeviceID; every other property keeps its CTM203
            // default.
            ctm203.DeviceID = deviceId;

            // 削除
            CTMDBService.SetCTM203(dbc, UpdateMode.Delete, ctm203, true);

            // The method always returns true; a failure inside SetCTM203 can only come out as an
            // exception.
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
            // All new rows are collected first, so the insert is a single CreateEquipment call for
            // the whole list.
            List<CTM203> ctm203s = new List<CTM203>();
            Dictionary<int, string> nameList = null;

            try
            {
                //登録データ設定
                foreach (DataRow dataR in dt)
                {
                    //オブジェクト設定
                    CTM203 ctm203 = new CTM203();
                    // Each row is turned into a new CTM203 by SetDbModeAddAll; DeviceID is left
                    // for the insert to fill in.
                    SetDbModeAddAll(ctm203, dataR);
                    ctm203s.Add(ctm203);
                }

                // 複数行データ更新
                List<int> deviceIdList = CTMDBService.CreateEquipment(cn, ctm203s, true);

                // 処理したデバイスIDに該当するオブジェクト取得
                IEnumerable<CTM203> resCtm203s = from a in CTMDBService.GetCTM203(cn, null)
                                                 where deviceIdList.Contains(a.DeviceID)
                                                 select a;

                // The dictionary is built from records read back through cn whose IDs are in the
                // returned list. Example: created IDs 12 and 13 give a two-entry map from ID to
                // device name, plus one add log per record.
                nameList = new Dictionary<int, string>();

                // Each record read back gets an AddManagement log entry on the same cn, under
                // LogTarget.Equipment, with its ID and name.
                foreach (CTM203 row in resCtm203s) //追加処理
                {
                    // 端末名格納
                    nameList.Add(row.DeviceID, row.DeviceName);

                    // 端末登録のログ             
                    scConfig.WriteLog(cn, LogAction.AddManagement, null, LogTarget.Equipment
                        , row.DeviceID, row.DeviceName, LogLevel.Normal);
                }
            }
            catch (Exception ex)
            {
                // Exceptions go back to the caller instead of being shown here, unlike the SetData
                // methods, which catch and show read errors.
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
            // Each row is looked up by its device ID, overwritten from the row's values, logged
            // and then written, all through cn.
            int devId = 0;
            CTM203 ctm203 = null;
            IEnumerable<CTM203> ctm203s = null;

            try
            {
                //更新データ設定
                foreach (DataRow dataR in dt)
                {
                    // The ID cell is cast straight to int, so every row passed in must hold a
                    // device ID.
                    devId = (int)dataR[CntNameDevId];
                    //該当オブジェクト検索
                    ctm203s = CTMDBService.GetCTM203(cn, o => o.DeviceID == devId);
                    // Rows whose ID no longer matches a record are skipped without an error or a
                    // log entry.
                    if (ctm203s.Count() != 0)
                    {
                        ctm203 = ctm203s.First();
                        //オブジェクト設定
                        SetDbModeAddAll(ctm203, dataR);

                        // 端末更新のログ
                        scConfig.WriteLog(cn, LogAction.EditManagement, null, LogTarget.Equipment,
                            ctm203.DeviceID, ctm203.DeviceName, LogLevel.Normal);

                        // The EditManagement log entry is written before the update call, using
                        // the new device name from the row.
                        CTMDBService.SetCTM203(cn, UpdateMode.Update, ctm203, true);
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
            // Delete objects are collected for every row and removed with one SetCTM203 call after
            // all log entries are written.
            List<CTM203> ctm203s = new List<CTM203>();
            try
            {
                //削除対象列挙
                foreach (DataRow dataR in dt)
                {
                    CTM203 ctm203 = new CTM203();
                    // Only ID and name are copied from each row; the name is used only for the
                    // DeleteManagement log entry.
                    ctm203.DeviceID = (int)dataR[CntNameDevId];
                    ctm203.DeviceName = (string)dataR[CntNameDevName];
                    //端末削除のログ
                    scConfig.WriteLog(cn, LogAction.DeleteManagement, null, LogTarget.Equipment, ctm203.DeviceID, ctm203.DeviceName
                                            , LogLevel.Normal);
                    ctm203s.Add(ctm203);
                }
                // The whole list is deleted in one call on cn, after the loop has logged every
                // row.
                CTMDBService.SetCTM203(cn, UpdateMode.Delete, ctm203s, true);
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
        /// <param name="ctm203">DBのctm203のインサート文に格納するオブジェクト</param>
        private void SetDbModeAddOne(CTM203 ctm203)
        {
            // The form's values are copied into ctm203. DeviceID is not touched, so an update
            // keeps the fetched record's key and an insert leaves the key to CreateEquipment.
            ctm203.DeviceName = this.deviceName.Text;
            ctm203.SerialNo = this.serialNumber.Text;
            ctm203.ModelName = modelName.Text;
            ctm203.Comment = this.deviceComment.Text;
            // Both group values are cast from SelectedValue to int. Each combo must therefore have
            // a selected item whose KEY is an int when this runs.
            ctm203.UseGroupID = (int)this.groupUsage.SelectedValue;
            ctm203.PlaceGroupID = (int)this.groupRegion.SelectedValue;
            ctm203.AssetMgtNo = this.assetNumber.Text;
            ctm203.IntroForm = this.introductType.Text;
            ctm203.Deadline = this.limitDate.Text;
            ctm203.Purchase = this.purchaseLocation.Text;
            ctm203.Destination = this.intoroductLocation.Text;
            ctm203.MgtDept1 = this.supSelection1.Text;
            ctm203.MgtDept2 = this.supSelection2.Text;
            ctm203.MgtUserName = this.supUser.Text;
            // The picker text is converted with GetDateFormat before it is stored, the reverse of
            // the step that SetDataOneExist runs on load.
            ctm203.IntroDate = GetDateFormat(this.introDate.Text);
            ctm203.UpdateDate = GetDateFormat(this.renewDate.Text);
            ctm203.Location = this.setPlace.Text;
            ctm203.GenericItem01 = this.userItem1.Text;
            ctm203.GenericItem02 = this.userItem2.Text;
            ctm203.GenericItem03 = this.userItem3.Text;
            ctm203.GenericItem04 = this.userItem4.Text;
            ctm203.GenericItem05 = this.userItem5.Text;
            ctm203.GenericItem06 = this.userItem6.Text;
            ctm203.GenericItem07 = this.userItem7.Text;
            ctm203.GenericItem08 = this.userItem8.Text;
            ctm203.GenericItem09 = this.userItem9.Text;
            ctm203.GenericItem10 = this.userItem10.Text;
        }

        /// <summary>
        /// インサート文対象の管理端末情報に対象の値をセットします。
        /// </summary>
        /// <param name="ctm203">拡張ダイアログのオブジェクトを作成して渡してあげる。引数１つ目。</param>
        /// <param name="dataR">コントロールがDataGridViewの時にテーブル情報を渡す。引数２つ目。</param>
        private void SetDbModeAddAll(CTM203 ctm203, DataRow dataR)
        {

            // Text cells pass through ConvertDataByDbNull before being stored, so DBNull cells in
            // rows built from the grid can be handled.
            ctm203.DeviceName = ConvertDataByDbNull(dataR[CntNameDevName]);
            ctm203.SerialNo = ConvertDataByDbNull(dataR[CntName.SERIAL_NUMBER]);
            ctm203.ModelName = ConvertDataByDbNull(dataR[CntName.MODEL_NAME]);
            ctm203.Comment = ConvertDataByDbNull(dataR[CntName.DEVICE_COMMENT]);
            // Group cells are cast straight to int with no DBNull conversion; SetDataAllNewRow
            // writes 0 into them so new rows have a number there.
            ctm203.PlaceGroupID = (int)dataR[CntName.GROUP_REGION];
            ctm203.UseGroupID = (int)dataR[CntName.GROUP_USAGE];
            ctm203.AssetMgtNo = ConvertDataByDbNull(dataR[CntName.ASSET_NUMBER]);
            ctm203.IntroForm = ConvertDataByDbNull(dataR[CntName.INTRODUCT_TYPE]);
            ctm203.Deadline = ConvertDataByDbNull(dataR[CntName.LIMIT_DATE]);
            ctm203.Purchase = ConvertDataByDbNull(dataR[CntName.PURCHASE_LOCATION]);
            ctm203.Destination = ConvertDataByDbNull(dataR[CntName.INTRODUCT_LOCATION]);
            ctm203.MgtDept1 = ConvertDataByDbNull(dataR[CntName.SUPERVISION_SELECTION1]);
            ctm203.MgtDept2 = ConvertDataByDbNull(dataR[CntName.SUPERVISION_SELECTION2]);
            ctm203.MgtUserName = ConvertDataByDbNull(dataR[CntName.SUPERVISION_USER]);
            // Date cells are first run through ConvertDataByDbNull and then through GetDateFormat.
            // ExecAfterImport fills empty imported dates with Defalt_Date before this conversion
            // runs.
            ctm203.IntroDate = GetDateFormat(ConvertDataByDbNull(dataR[CntName.INTRODUCE_DATE]));
            ctm203.UpdateDate = GetDateFormat(ConvertDataByDbNull(dataR[CntName.RENEWAL_DATE]));
            ctm203.Location = ConvertDataByDbNull(dataR[CntName.LOCATION]);
            ctm203.GenericItem01 = ConvertDataByDbNull(dataR[CntName.USER_ITEM1]);
            ctm203.GenericItem02 = ConvertDataByDbNull(dataR[CntName.USER_ITEM2]);
            ctm203.GenericItem03 = ConvertDataByDbNull(dataR[CntName.USER_ITEM3]);
            ctm203.GenericItem04 = ConvertDataByDbNull(dataR[CntName.USER_ITEM4]);
            ctm203.GenericItem05 = ConvertDataByDbNull(dataR[CntName.USER_ITEM5]);
            ctm203.GenericItem06 = ConvertDataByDbNull(dataR[CntName.USER_ITEM6]);
            ctm203.GenericItem07 = ConvertDataByDbNull(dataR[CntName.USER_ITEM7]);
            ctm203.GenericItem08 = ConvertDataByDbNull(dataR[CntName.USER_ITEM8]);
            ctm203.GenericItem09 = ConvertDataByDbNull(dataR[CntName.USER_ITEM9]);
            ctm203.GenericItem10 = ConvertDataByDbNull(dataR[CntName.USER_ITEM10]);
        }

        /// <summary>
        /// 一意であることを、テーブルから取得して確認する。
        /// </summary>
        /// <param name="dbc">コネクションを生成している個所の時に渡す引数一覧処理完了まで解放されない。</param>
        /// <returns>重複がなければTrueを返します。</returns>
        protected override bool UniqueCheck(DatabaseContext dbc)
        {
            // The check reads every CTM203 record through dbc, so it sees the whole table rather
            // than only the records just saved.
            bool ret = true;
            string returnDuplicationList = "";
            IEnumerable<string> onset = null;

            // Records are grouped by DeviceName, and a name is kept when its group has more than
            // one member.
            onset = from a in CTMDBService.GetCTM203(dbc, null)
                        group a by a.DeviceName into b
                        where b.Count() > 1 select b.Key;
            // Example: the names PC-A, PC-A and PC-B give one repeated name, PC-A. The message
            // then ends with a newline, a space and PC-A.
            if (onset.Count() > 0)
            {
                foreach (string val in onset)
                {
                    // A string, a char and a string are joined, so each repeated name goes on its
                    // own line after a single leading space.
                    returnDuplicationList = returnDuplicationList + "\n" + ' ' + val;
                }
                // The repeated names are appended to the text returned by
                // _SubDlg.GetErrMessages(30), and ret turns false.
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
            // ret starts false, so the check passes only when a case in the switch sets it to
            // true. Only deviceName is wired to this handler, which makes the device-name case the
            // one that runs.
            bool ret = false;
            Control cnt = (Control)sender;
            string retDataFormatErrorMsg = null;

            // If another handler has already cancelled validation, this one does nothing and
            // leaves the error display as it is.
            if (!e.Cancel)
            {
                switch (cnt.Name)
                {
                    //機器名 --------------
                    case CntNameDevName:
                        ret = CheckSymbol(cnt.Text, out retDataFormatErrorMsg);
                        break;

                    default:
                        break;
                }
                // Any earlier error on the control is cleared first, so the icon disappears once
                // the text passes CheckSymbol.
                this.errorProvider.SetError(cnt, "");
                if (!ret)
                {
                    //表示位置を変える
                    this.errorProvider.SetIconAlignment(cnt, ErrorIconAlignment.MiddleLeft);
                    this.errorProvider.SetError(cnt, retDataFormatErrorMsg);
                    // Cancelling the event keeps focus on the control until the name passes
                    // CheckSymbol.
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
            // ret starts true, so columns other than the device name and the two dates always
            // pass.
            DataGridViewSc dgv = (DataGridViewSc)sender;
            bool ret = true;

            // FormattedValue holds the text as the user entered it, before it is stored in the
            // cell, so the check runs on the pending input.
            string checkData = e.FormattedValue.ToString();
            string colName = dgv.Columns[e.ColumnIndex].Name;
            string headerText = dgv.Columns[e.ColumnIndex].HeaderText;
            string retDataFormatErrorMsg = null;

            switch (colName)
            {
                //機器名 ------------------------------------
                case CntNameDevName:
                    // The device-name cell is checked with CheckSymbol, the same check the form
                    // uses.
                    ret = CheckSymbol(checkData, out retDataFormatErrorMsg);
                    break;

                //納品日 ------------------------------------
                case CntName.INTRODUCE_DATE:
                // Both date columns share CheckDate. Unlike CheckTextFormat, an empty cell is
                // passed to CheckDate here rather than skipped.
                case CntName.RENEWAL_DATE:
                    ret = CheckDate(checkData, out retDataFormatErrorMsg);
                    break;
            }

            //バリデート
            if (!ret)
            {
                // The error text goes on the whole row, not on the cell, and the edit is cancelled
                // so the bad value can't be committed.
                dgv.Rows[e.RowIndex].ErrorText = retDataFormatErrorMsg;
                e.Cancel = true;
            }
            if (!e.Cancel)
            {
                // The row's error text is cleared only when nothing has cancelled the event,
                // including a cancel set by another handler.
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
            // ret starts true, so columns other than the device name and the two dates are
            // accepted as they are.
            bool ret = true;	//戻り値
            string errMes = null;	//エラーメッセージ
            switch (colName)
            {
                //機器名 ------------------------------------
                case CntNameDevName:
                    ret = CheckSymbol(inputData, out errMes);
                    break;

                //納品日 ------------------------------------
                case CntName.INTRODUCE_DATE:
                case CntName.RENEWAL_DATE:
                    // An empty date is accepted here without calling CheckDate, and
                    // ExecAfterImport later fills it with Defalt_Date. A non-empty date must pass
                    // CheckDate.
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
            // ret takes the base ExecAfterImport's result, which is returned once the date cells
            // have been filled.
            bool ret = true;

            DataGridViewTextBoxCell cell = null;

            foreach (DataGridViewColumn col in dgvData.Columns)
            {
                switch (col.Name)
                {
                    case CntName.INTRODUCE_DATE:
                    case CntName.RENEWAL_DATE:
                        // Every row of the two date columns is visited. Cells that are DBNull,
                        // null or an empty string are given Defalt_Date.
                        for (int i = 0; i < dgvData.Rows.Count; i++)
                        {
                            //ColumnのCell情報を取得する
                            cell = (DataGridViewTextBoxCell)dgvData[col.Name, i];
                            //格納された納品日または更新日がnullまたはスペースのとき
                            if (cell.Value == DBNull.Value || string.IsNullOrEmpty((string)cell.Value))
                            {
                                cell.Value = Settings.Conf_SubDlg_Config2.Default.Defalt_Date;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }

            // The base step runs only after the empty dates have been filled, so it sees a date
            // string in every row of both date columns.
            ret = base.ExecAfterImport(dgvData);
            return ret;
        }

    }
}
