/*
 * Base for the console's data-list panels. It builds either one main grid or a main and a sub
 * grid; a subclass adds the columns through AddDataGridViewColumns and fills the rows through
 * SetMainData and SetSubData. Column widths and order are read from per-grid XML layout files
 * through ColumnsInfo and written back when the user changes them, and dgvColEventFlg stops those
 * saves while a whole layout is being applied. In two-screen panels the key ID of the main row
 * shown in the sub grid is kept in selectSubDataId, and the sub grid reloads only when that ID
 * changes, either from the CurrentCellChanged handler or from Reload. Task and rule actions run in
 * one database transaction each and then call Reload; device queries run on one worker thread per
 * target; and the static Exchange_ helpers turn stored codes into cell text or icons that carry a
 * sort rank in Tag.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Threading;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data;
using System.Linq;
using Dordario.CTM.ServerConsole.Settings;
using Dordario.CTM.ServerConsole.Properties;
using CtmScReport;
using CtmScFileIO;
using Dordario.CTM.Server.Context;
using ConnectStatus = Dordario.CTM.Server.Context.ConnectStatus;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// Subclasses give the constructor the names of the key ID and key name columns. GetKeyColId
    /// and GetKeyColName read those columns, so every action that works on selected rows depends on
    /// those columns being present in the grid, and on the ID column holding an int or numeric
    /// text.
    /// </summary>
    abstract class _MainPanel_Data : _MainPanel
    {
        /// <summary>
        /// 行テンプレートの高さ
        /// </summary>
        private static int rowTemplateHeight = 33;

        /// <summary>
        /// カーソル指定ID未指定の場合のID
        /// </summary>
        protected static int defaultCursorId = -1;

        /// <summary>
        /// DataGridViewのカラム情報
        /// </summary>
        protected ColumnsInfo colInfoMain;

        /// <summary>
        /// DataGridViewのカラム情報
        /// </summary>
        protected ColumnsInfo colInfoSub;

        /// <summary>
        /// DataGridViewのカラム情報
        /// </summary>
        protected ColumnsInfo defColInfoMain;

        /// <summary>
        /// DataGridViewのカラム情報
        /// </summary>
        protected ColumnsInfo defColInfoSub;

        /// <summary>
        /// メイン画面DataGridView
        /// </summary>
        private DataGridViewSc dgvMain;

        /// <summary>
        /// メイン画面DataGridView
        /// </summary>
        public DataGridViewSc DgvMain { get { return dgvMain; } }

        /// <summary>
        /// サブ画面DataGridView
        /// </summary>
        private DataGridViewSc dgvSub;

        /// <summary>
        /// サブ画面DataGridView
        /// </summary>
        public DataGridViewSc DgvSub { get { return dgvSub; } }


        /// <summary>
        /// 管理フラグoff行(DataGridView)の背景色。管理フラグonはNullを設定
        /// </summary>
        protected Color managedFlgOffColor = SystemColors.Control;

        /// <summary>
        /// 選択中データ
        /// </summary>
        protected int selectSubDataId = -1;
        /// <summary>
        /// Holds the name of the main row whose ID is in selectSubDataId. It is used in the sub
        /// title and in the confirmation texts of the exclusion actions, and it is refreshed
        /// together with the ID in SetSubDataFromMainCursor and in Reload, so the two always
        /// describe the same main row.
        /// </summary>
        protected string selectSubDataName = "";

        /// <summary>
        /// サブ画面タイトルの文字列
        /// </summary>
        protected string subTitleCol = "";

        /// <summary>
        /// XMLファイルのパス
        /// </summary>
        private string xmlFileMain;
        /// <summary>
        /// Full path of the sub grid's layout file, resolved in the constructor through the
        /// configuration. It stays null when the constructor gets no sub file name, as one-screen
        /// panels may.
        /// </summary>
        private string xmlFileSub;

        private enum GetTaskFromDeviceType
        {
            NetworkConfig,    //端末詳細照会
            RecvAppList       //アプリケーション取得設定
        }

        /// <summary>
        /// Names of the columns that hold each row's key ID and display name in the main grid. The
        /// sub pair below is set only for two-screen panels and stays null otherwise.
        /// </summary>
        private String mainColKeyDefId;
        private String mainColKeyDefName;
        private String subColKeyDefId;
        private String subColKeyDefName;

        /// <summary>
        /// Gates the width and order handlers: while it is false they return without saving.
        /// ShowColumnEditDialog clears it while it pushes a whole layout onto the grid, so that
        /// each intermediate width or index change is not written to the XML file as a half-applied
        /// layout.
        /// </summary>
        private bool dgvColEventFlg = true;


        /// <summary>
        /// データ固定のカラム名(画面データ変更主に使用する)
        /// </summary>
        protected static class EditColName
        {
            /// <summary>
            /// ChangeDataGridViewColName looks for exactly these column names. A grid that contains
            /// one of them gets that column's header text replaced by the matching system-setting
            /// value, so a subclass has to use these names for any column whose header should
            /// follow the settings.
            /// </summary>
            public const string EDIT_GROUP_REGION = "EDIT_GROUP_REGION";
            public const string EDIT_GROUP_USAGE = "EDIT_GROUP_USAGE";
            public const string EDIT_USER_ITEM1 = "EDIT_USER_ITEM1";
            public const string EDIT_USER_ITEM2 = "EDIT_USER_ITEM2";
            public const string EDIT_USER_ITEM3 = "EDIT_USER_ITEM3";
            public const string EDIT_USER_ITEM4 = "EDIT_USER_ITEM4";
            public const string EDIT_USER_ITEM5 = "EDIT_USER_ITEM5";
            public const string EDIT_USER_ITEM6 = "EDIT_USER_ITEM6";
            public const string EDIT_USER_ITEM7 = "EDIT_USER_ITEM7";
            public const string EDIT_USER_ITEM8 = "EDIT_USER_ITEM8";
            public const string EDIT_USER_ITEM9 = "EDIT_USER_ITEM9";
            public const string EDIT_USER_ITEM10 = "EDIT_USER_ITEM10";
        }

        /// <summary>
        /// データ固定のカラム名(リスト更新ボタン動作用)
        /// </summary>
        protected static class TaskColName
        {
            public const string DEVICE_ID = "DEVICE_ID";
            public const string DEVICE_NAME = "DEVICE_NAME";
            /// <summary>
            /// The value, not the constant name, is the grid column name. Status columns shown as
            /// icons use the IMAGE_ prefixed text, which is the same text as in ImageColName, so
            /// one column name serves both lists.
            /// </summary>
            public const string RENEWAL_STATUS = "IMAGE_TASK_RENEWAL_STATUS";
            public const string RENEWAL_STATUS_DETAIL = "RENEWAL_STATUS_DETAIL";
            public const string RENEWAL_DATE = "RENEWAL_DATE";
            public const string SERIAL_NUMBER = "SERIAL_NUMBER";
            public const string MODEL_NAME = "MODEL_NAME";
            /// <summary>
            /// The group entries hold the EditColName texts, so these columns are relabelled from
            /// the group settings just like the EDIT_ columns.
            /// </summary>
            public const string GROUP_REGION = "EDIT_GROUP_REGION";
            public const string GROUP_USAGE = "EDIT_GROUP_USAGE";
            public const string DEVICE_COMMENT = "DEVICE_COMMENT";
            public const string SUPERVISION_FLG = "SUPERVISION_FLG";
            public const string TASK_ID = "TASK_ID";
            public const string TASK_NAME = "TASK_NAME";
            public const string REGIST_DATE = "REGIST_DATE";
            public const string REGIST_USER = "REGIST_USER";
            public const string TASK_COMMENT = "TASK_COMMENT";
            public const string TASK_COUNT = "TASK_COUNT";
            public const string LATEST_RENEWAL_STATUS = "IMAGE_TASK_LATEST_RENEWAL_STATUS";
            public const string LATEST_RENEWAL_STATUS_DETAIL = "LATEST_RENEWAL_STATUS_DETAIL";
            public const string LATEST_RENEWAL_DATE = "LATEST_RENEWAL_DATE";
            public const string TARGET_COUNT = "TARGET_COUNT";
            public const string SUCCESS_COUNT = "SUCCESS_COUNT";
            public const string SCHEDULE = "SCHEDULE";
            public const string SAVE_PATH = "SAVE_PATH";
            public const string SEND_PATH = "SEND_PATH";
            public const string WLAN_IPMODE = "WLAN_IPMODE";
            public const string WLAN_IPADDRESS = "WLAN_IPADDRESS";
            public const string WLAN_MASK = "WLAN_MASK";
            public const string WLAN_GATEWAY = "WLAN_GATEWAY";
            public const string WLAN_DNS1 = "WLAN_DNS1";
            public const string WLAN_DNS2 = "WLAN_DNS2";
            public const string WLAN_WINS1 = "WLAN_WINS1";
            public const string WLAN_WINS2 = "WLAN_WINS2";
            public const string WLAN_POWER = "WLAN_POWER";
            public const string WLAN_POWER_SAVING = "WLAN_POWER_SAVING";
            public const string WLAN_STANDARD = "WLAN_STANDARD";
            public const string WLAN_RSSI_LEVEL = "WLAN_RSSI_LEVEL";
            public const string WLAN_SCANCHANNEL_BGN = "WLAN_SCANCHANNEL_BGN";
            public const string WLAN_SCANCHANNEL_A = "WLAN_SCANCHANNEL_A";
            public const string WLAN_SCAN_MAXTIME = "WLAN_SCAN_MAXTIME";
            public const string WLAN_AVAILABLE_TIME = "WLAN_AVAILABLE_TIME";
            public const string WLAN_RSSI_SPAN = "WLAN_RSSI_SPAN";
            public const string WLAN_SSID1_NAME = "WLAN_SSID1_NAME";
            public const string WLAN_SSID1_SECTYPE = "WLAN_SSID1_SECTYPE";
            public const string WLAN_SSID1_AUTHTYPE = "WLAN_SSID1_AUTHTYPE";
            public const string WLAN_SSID1_WEP_SEQKEYLEN = "WLAN_SSID1_WEP_SEQKEYLEN";
            public const string WLAN_SSID1_WEP_KEY = "WLAN_SSID1_WEP_KEY";
            public const string WLAN_SSID1_WEP_KEYINDEX = "WLAN_SSID1_WEP_KEYINDEX";
            public const string WLAN_SSID1_PSK_KEY = "WLAN_SSID1_PSK_KEY";
            public const string WLAN_SSID1_PEAP_USERNAME = "WLAN_SSID1_PEAP_USERNAME";
            public const string WLAN_SSID1_PEAP_PASSWORD = "WLAN_SSID1_PEAP_PASSWORD";
            public const string WLAN_SSID1_PEAP_DOMAIN = "WLAN_SSID1_PEAP_DOMAIN";
            public const string WLAN_SSID1_PEAP_SERVERCERTIFY = "WLAN_SSID1_PEAP_SERVERCERTIFY";
            public const string WLAN_SSID1_EAPTLS_USERNAME = "WLAN_SSID1_EAPTSL_USERNAME";
            public const string WLAN_SSID1_EAPTLS_CERTIFY = "WLAN_SSID1_EAPTSL_CERTIFY";
            public const string WLAN_SSID1_EAPTLS_DOMAIN = "WLAN_SSID1_EAPTSL_DOMAIN";
            public const string WLAN_SSID1_EAPTLS_SERVER_CERTIFY = "WLAN_SSID1_EAPTLS_SERVER_CERTIFY";
            public const string WLAN_SSID1_EAPANNAME = "WLAN_SSID1_EAPANNAME";
            public const string WLAN_SSID1_EAPTNLPAC = "WLAN_SSID1_EAPTNLPAC";
            public const string WLAN_SSID1_EAPMCHPAC = "WLAN_SSID1_EAPMCHPAC";
            public const string WLAN_SSID1_EAPPROV = "WLAN_SSID1_EAPPROV";
            public const string WLAN_SSID2_NAME = "WLAN_SSID2_NAME";
            public const string WLAN_SSID2_SECTYPE = "WLAN_SSID2_SECTYPE";
            public const string WLAN_SSID2_AUTHTYPE = "WLAN_SSID2_AUTHTYPE";
            public const string WLAN_SSID2_WEP_SEQKEYLEN = "WLAN_SSID2_WEP_SEQKEYLEN";
            public const string WLAN_SSID2_WEP_KEY = "WLAN_SSID2_WEP_KEY";
            public const string WLAN_SSID2_WEP_KEYINDEX = "WLAN_SSID2_WEP_KEYINDEX";
            public const string WLAN_SSID2_PSK_KEY = "WLAN_SSID2_PSK_KEY";
            public const string WLAN_SSID2_PEAP_USERNAME = "WLAN_SSID2_PEAP_USERNAME";
            public const string WLAN_SSID2_PEAP_PASSWORD = "WLAN_SSID2_PEAP_PASSWORD";
            public const string WLAN_SSID2_PEAP_DOMAIN = "WLAN_SSID2_PEAP_DOMAIN";
            public const string WLAN_SSID2_PEAP_SERVERCERTIFY = "WLAN_SSID2_PEAP_SERVERCERTIFY";
            public const string WLAN_SSID2_EAPTLS_USERNAME = "WLAN_SSID2_EAPTLS_USERNAME";
            public const string WLAN_SSID2_EAPTLS_CERTIFY = "WLAN_SSID2_EAPTLS_CERTIFY";
            public const string WLAN_SSID2_EAPTLS_DOMAIN = "WLAN_SSID2_EAPTLS_DOMAIN";
            public const string WLAN_SSID2_EAPTLS_SERVER_CERTIFY = "WLAN_SSID2_EAPTLS_SERVER_CERTIFY";
            public const string WLAN_SSID2_EAPANNAME = "WLAN_SSID2_EAPANNAME";
            public const string WLAN_SSID2_EAPTNLPAC = "WLAN_SSID2_EAPTNLPAC";
            public const string WLAN_SSID2_EAPMCHPAC = "WLAN_SSID2_EAPMCHPAC";
            public const string WLAN_SSID2_EAPPROV = "WLAN_SSID2_EAPPROV";
            public const string WLAN_SSID3_NAME = "WLAN_SSID3_NAME";
            public const string WLAN_SSID3_SECTYPE = "WLAN_SSID3_SECTYPE";
            public const string WLAN_SSID3_AUTHTYPE = "WLAN_SSID3_AUTHTYPE";
            public const string WLAN_SSID3_WEP_SEQKEYLEN = "WLAN_SSID3_WEP_SEQKEYLEN";
            public const string WLAN_SSID3_WEP_KEY = "WLAN_SSID3_WEP_KEY";
            public const string WLAN_SSID3_WEP_KEYINDEX = "WLAN_SSID3_WEP_KEYINDEX";
            public const string WLAN_SSID3_PSK_KEY = "WLAN_SSID3_PSK_KEY";
            public const string WLAN_SSID3_PEAP_USERNAME = "WLAN_SSID3_PEAP_USERNAME";
            public const string WLAN_SSID3_PEAP_PASSWORD = "WLAN_SSID3_PEAP_PASSWORD";
            public const string WLAN_SSID3_PEAP_DOMAIN = "WLAN_SSID3_PEAP_DOMAIN";
            public const string WLAN_SSID3_PEAP_SERVERCERTIFY = "WLAN_SSID3_PEAP_SERVERCERTIFY";
            public const string WLAN_SSID3_EAPTLS_USERNAME = "WLAN_SSID3_EAPTLS_USERNAME";
            public const string WLAN_SSID3_EAPTLS_CERTIFY = "WLAN_SSID3_EAPTLS_CERTIFY";
            public const string WLAN_SSID3_EAPTLS_DOMAIN = "WLAN_SSID3_EAPTLS_DOMAIN";
            public const string WLAN_SSID3_EAPTLS_SERVER_CERTIFY = "WLAN_SSID3_EAPTLS_SERVER_CERTIFY";
            public const string WLAN_SSID3_EAPANNAME = "WLAN_SSID3_EAPANNAME";
            public const string WLAN_SSID3_EAPTNLPAC = "WLAN_SSID3_EAPTNLPAC";
            public const string WLAN_SSID3_EAPMCHPAC = "WLAN_SSID3_EAPMCHPAC";
            public const string WLAN_SSID3_EAPPROV = "WLAN_SSID3_EAPPROV";
            public const string LANT_IPMODE = "LANT_IPMODE";
            public const string LANT_IPADDRESS = "LANT_IPADDRESS";
            public const string LANT_MASK = "LANT_MASK";
            public const string LANT_GATEWAY = "LANT_GATEWAY";
            public const string LANT_DNS1 = "LANT_DNS1";
            public const string LANT_DNS2 = "LANT_DNS2";
            public const string LANT_WINS1 = "LANT_WINS1";
            public const string LANT_WINS2 = "LANT_WINS2";
            public const string WAN_ENTRYNAME = "WAN_ENTRYNAME";
            public const string WAN_APN = "WAN_APN";
            public const string WAN_USERNAME = "WAN_USERNAME";
            public const string WAN_PASSWORD = "WAN_PASSWORD";
            public const string WAN_AUTHTYPE = "WAN_AUTHTYPE";
            public const string SAVE_PATTERN = "SAVE_PATTERN";
            public const string HISTORY_COUNT = "HISTORY_COUNT";
            public const string CAPACITY = "CAPACITY";
            public const string MESSAGE = "MESSAGE";
            public const string READ_FLG = "READ_FLG";
            public const string APPLICATION_NAME = "APPLICATION_NAME";
            public const string SCHEDULE_SEND = "SCHEDULE_SEND";
            public const string SCHEDULE_EXEC = "SCHEDULE_EXEC";
            public const string RESET_BEFORE = "RESET_BEFORE";
            public const string RESET_AFTER = "RESET_AFTER";
            public const string RECVAPPLIST_FLG = "RECVAPPLIST_FLG";
        }


        /// <summary>
        /// データ固定のカラム名(状態系リスト更新ボタン動作用)
        /// </summary>
        protected static class StateColName
        {
            /// <summary>
            /// Column names for the state lists. As in TaskColName, the group and icon entries
            /// reuse the EditColName and ImageColName texts, and the string values, not the
            /// constant names, are what the grid columns are called.
            /// </summary>
            public const string DEVICE_ID = "DEVICE_ID";
            public const string DEVICE_NAME = "DEVICE_NAME";
            public const string SERIAL_NUMBER = "SERIAL_NUMBER";
            public const string MODEL_NAME = "MODEL_NAME";
            public const string GROUP_REGION = "EDIT_GROUP_REGION";
            public const string GROUP_USAGE = "EDIT_GROUP_USAGE";
            public const string CONNECT_DATE = "CONNECT_DATE";
            public const string CONNECT_IPADDRESS = "CONNECT_IPADDRESS";
            public const string BATTERY_STATUS = "IMAGE_BATTERY_STATUS";
            public const string BATTERY_DEBASED = "BATTERY_DEBASED";
            public const string RAMDISK_CAPACITY = "RAMDISK_CAPACITY";
            public const string FLASHDISK_CAPACITY = "FLASHDISK_CAPACITY";
            public const string SDCARDDISK_CAPACITY = "SDCARDDISK_CAPACITY";
            public const string TERMINALAGENT_VERSION = "TERMINALAGENT_VERSION";
            public const string DEVICE_COMMENT = "DEVICE_COMMENT";
            public const string SUPERVISION_FLG = "SUPERVISION_FLG";
            /// <summary>
            /// The value is the same text as ImageColName.IMAGE_STATE_CONNECT_STATUS_TEMRINAL, so
            /// both constants name one grid column, which is filled with an icon by
            /// Exchange_ConnectStatus_Terminal.
            /// </summary>
            public const string CONNECT_STATUS_TERMINAL = "IMAGE_STATE_CONNECT_STATUS_TEMRINAL";
            public const string CONNECT_STATUS_WIFI = "IMAGE_STATE_CONNECT_STATUS_WIFI";
            public const string WLAN_IPMODE = "WLAN_IPMODE";
            public const string WLAN_IPADDRESS = "WLAN_IPADDRESS";
            public const string WLAN_MASK = "WLAN_MASK";
            public const string WLAN_GATEWAY = "WLAN_GATEWAY";
            public const string WLAN_DNS1 = "WLAN_DNS1";
            public const string WLAN_DNS2 = "WLAN_DNS2";
            public const string WLAN_WINS1 = "WLAN_WINS1";
            public const string WLAN_WINS2 = "WLAN_WINS2";
            public const string WLAN_SSID = "WLAN_SSID";
            public const string WLAN_MACADDR = "WLAN_MACADDR";
            public const string WLAN_RADIO_STRENGTH = "WLAN_RADIO_STRENGTH";
            public const string LANT_IPMODE = "LANT_IPMODE";
            public const string LANT_IPADDRESS = "LANT_IPADDRESS";
            public const string LANT_MASK = "LANT_MASK";
            public const string LANT_GATEWAY = "LANT_GATEWAY";
            public const string LANT_DNS1 = "LANT_DNS1";
            public const string LANT_DNS2 = "LANT_DNS2";
            public const string LANT_WINS1 = "LANT_WINS1";
            public const string LANT_WINS2 = "LANT_WINS2";
            public const string LANC_IPMODE = "LANC_IPMODE";
            public const string LANC_IPADDRESS = "LANC_IPADDRESS";
            public const string LANC_MASK = "LANC_MASK";
            public const string LANC_GATEWAY = "LANC_GATEWAY";
            public const string LANC_DNS1 = "LANC_DNS1";
            public const string LANC_DNS2 = "LANC_DNS2";
            public const string LANC_WINS1 = "LANC_WINS1";
            public const string LANC_WINS2 = "LANC_WINS2";
            public const string WAN_IPMODE = "WAN_IPMODE";
            public const string WAN_IPADDRESS = "WAN_IPADDRESS";
            public const string WAN_MASK = "WAN_MASK";
            public const string WAN_GATEWAY = "WAN_GATEWAY";
            public const string WAN_DNS1 = "WAN_DNS1";
            public const string WAN_DNS2 = "WAN_DNS2";
            public const string WAN_WINS1 = "WAN_WINS1";
            public const string WAN_WINS2 = "WAN_WINS2";
            public const string WAN_TELNUMBER = "WAN_TELNUMBER";
            public const string WAN_RADIO_STRENGTH = "WAN_RADIO_STRENGTH";
            public const string WAN_SIMID = "WAN_SIMID";
            public const string CONNECT_SSID = "CONNECT_SSID";
            public const string CONNECT_MACADDER = "CONNECT_MACADDER";
        }

        /// <summary>
        /// データ固定のカラム名(メール系リスト更新ボタン動作用)
        /// </summary>
        protected static class SendMailColName
        {
            /// <summary>
            /// Column names for the mail-rule lists. SEND_STATUS uses the image column text, so its
            /// cells are filled by Exchange_MailSendStatus with an icon, a tooltip and a sort rank.
            /// </summary>
            public const string RULE_ID = "RULE_ID";
            public const string RULE_NAME = "RULE_NAME";
            public const string TARGET_TYPE = "TARGET_TYPE";
            public const string RULE_SELECT = "RULE_SELECT";
            public const string RULE_DETAIL = "RULE_DETAIL";
            public const string TARGET_ID = "TARGET_ID";
            public const string TARGET_NAME = "TARGET_NAME";
            public const string GROUP_REGION = "EDIT_GROUP_REGION";
            public const string GROUP_USAGE = "EDIT_GROUP_USAGE";
            public const string TARGET_COUNT = "TARGET_COUNT";
            public const string SEND_LIMIT = "SEND_LIMIT";
            public const string NOW_SEND_COUNT = "NOW_SEND_COUNT";
            public const string MAX_SEND_COUNT = "MAX_SEND_COUNT";
            public const string REGIST_DATE = "REGIST_DATE";
            public const string REGIST_USER = "REGIST_USER";
            public const string RULE_COMMENT = "RULE_COMMENT";
            public const string LAST_SEND_DATE = "LAST_SEND_DATE";
            public const string SEND_COUNT = "SEND_COUNT";
            public const string SERIAL_NUMBER = "SERIAL_NUMBER";
            public const string MODEL_NAME = "MODEL_NAME";
            public const string TARGET_COMMENT = "TARGET_COMMENT";
            public const string SUPERVISION_FLG = "SUPERVISION_FLG";
            public const string SEND_DATE = "SEND_DATE";
            public const string SEND_STATUS = "IMAGE_SENDMAIL_SEND_STATUS";
            public const string TARGET_VALUE = "TARGET_VALUE";
        }

        /// <summary>
        /// データ固定のカラム名(機器管理系リスト更新ボタン動作用)
        /// </summary>
        protected static class SupervisionColName
        {
            /// <summary>
            /// Column names for the supervision lists, which cover the registered network settings
            /// of a device. The USER_ITEM entries carry the EDIT_USER_ITEM texts, so their headers
            /// are replaced with the generic-item names from the settings.
            /// </summary>
            public const string DEVICE_ID = "DEVICE_ID";
            public const string DEVICE_NAME = "DEVICE_NAME";
            public const string SERIAL_NUMBER = "SERIAL_NUMBER";
            public const string MODEL_NAME = "MODEL_NAME";
            public const string GROUP_REGION = "EDIT_GROUP_REGION";
            public const string GROUP_USAGE = "EDIT_GROUP_USAGE";
            public const string ASSET_NUMBER = "ASSET_NUMBER";
            public const string INTRODUCT_TYPE = "INTRODUCT_TYPE";
            public const string LIMIT_DATE = "LIMIT_DATE";
            public const string PURCHASE_LOCATION = "PURCHASE_LOCATION";
            public const string INTRODUCT_LOCATION = "INTRODUCT_LOCATION";
            public const string SUPERVISION_SELECTION1 = "SUPERVISION_SELECTION1";
            public const string SUPERVISION_SELECTION2 = "SUPERVISION_SELECTION2";
            public const string SUPERVISION_USER = "SUPERVISION_USER";
            public const string INTRODUCE_DATE = "INTRODUCE_DATE";
            public const string RENEWAL_DATE = "RENEWAL_DATE";
            public const string SET_PLACE = "SET_PLACE";
            public const string DEVICE_COMMENT = "DEVICE_COMMENT";
            public const string SUPERVISION_FLG = "SUPERVISION_FLG";
            public const string WLAN_IPMODE = "WLAN_IPMODE";
            public const string WLAN_IPADDRESS = "WLAN_IPADDRESS";
            public const string WLAN_MASK = "WLAN_MASK";
            public const string WLAN_GATEWAY = "WLAN_GATEWAY";
            public const string WLAN_DNS1 = "WLAN_DNS1";
            public const string WLAN_DNS2 = "WLAN_DNS2";
            public const string WLAN_WINS1 = "WLAN_WINS1";
            public const string WLAN_WINS2 = "WLAN_WINS2";
            public const string WLAN_POWER = "WLAN_POWER";
            public const string WLAN_POWER_SAVING = "WLAN_POWER_SAVING";
            public const string WLAN_STANDARD = "WLAN_STANDARD";
            public const string WLAN_RSSI_LEVEL = "WLAN_RSSI_LEVEL";
            public const string WLAN_SCANCHANNEL_BGN = "WLAN_SCANCHANNEL_BGN";
            public const string WLAN_SCANCHANNEL_A = "WLAN_SCANCHANNEL_A";
            public const string WLAN_SCAN_MAXTIME = "WLAN_SCAN_MAXTIME";
            public const string WLAN_AVAILABLE_TIME = "WLAN_AVAILABLE_TIME";
            public const string WLAN_RSSI_SPAN = "WLAN_RSSI_SPAN";
            public const string WLAN_SSID1_NAME = "WLAN_SSID1_NAME";
            public const string WLAN_SSID1_SECTYPE = "WLAN_SSID1_SECTYPE";
            public const string WLAN_SSID1_AUTHTYPE = "WLAN_SSID1_AUTHTYPE";
            public const string WLAN_SSID1_WEP_SEQKEYLEN = "WLAN_SSID1_WEP_SEQKEYLEN";
            public const string WLAN_SSID1_WEP_KEY = "WLAN_SSID1_WEP_KEY";
            public const string WLAN_SSID1_WEP_KEYINDEX = "WLAN_SSID1_WEP_KEYINDEX";
            public const string WLAN_SSID1_PSK_KEY = "WLAN_SSID1_PSK_KEY";
            public const string WLAN_SSID1_PEAP_USERNAME = "WLAN_SSID1_PEAP_USERNAME";
            public const string WLAN_SSID1_PEAP_PASSWORD = "WLAN_SSID1_PEAP_PASSWORD";
            public const string WLAN_SSID1_PEAP_DOMAIN = "WLAN_SSID1_PEAP_DOMAIN";
            public const string WLAN_SSID1_PEAP_SERVERCERTIFY = "WLAN_SSID1_PEAP_SERVERCERTIFY";
            public const string WLAN_SSID1_EAPTLS_USERNAME = "WLAN_SSID1_EAPTLS_USERNAME";
            public const string WLAN_SSID1_EAPTLS_CERTIFY = "WLAN_SSID1_EAPTLS_CERTIFY";
            public const string WLAN_SSID1_EAPTLS_DOMAIN = "WLAN_SSID1_EAPTLS_DOMAIN";
            public const string WLAN_SSID1_EAPTLS_SERVER_CERTIFY = "WLAN_SSID1_EAPTLS_SERVER_CERTIFY";
            public const string WLAN_SSID1_EAPANNAME = "WLAN_SSID1_EAPANNAME";
            public const string WLAN_SSID1_EAPTNLPAC = "WLAN_SSID1_EAPTNLPAC";
            public const string WLAN_SSID1_EAPMCHPAC = "WLAN_SSID1_EAPMCHPAC";
            public const string WLAN_SSID1_EAPPROV = "WLAN_SSID1_EAPPROV";
            public const string WLAN_SSID2_NAME = "WLAN_SSID2_NAME";
            public const string WLAN_SSID2_SECTYPE = "WLAN_SSID2_SECTYPE";
            public const string WLAN_SSID2_AUTHTYPE = "WLAN_SSID2_AUTHTYPE";
            public const string WLAN_SSID2_WEP_SEQKEYLEN = "WLAN_SSID2_WEP_SEQKEYLEN";
            public const string WLAN_SSID2_WEP_KEY = "WLAN_SSID2_WEP_KEY";
            public const string WLAN_SSID2_WEP_KEYINDEX = "WLAN_SSID2_WEP_KEYINDEX";
            public const string WLAN_SSID2_PSK_KEY = "WLAN_SSID2_PSK_KEY";
            public const string WLAN_SSID2_PEAP_USERNAME = "WLAN_SSID2_PEAP_USERNAME";
            public const string WLAN_SSID2_PEAP_PASSWORD = "WLAN_SSID2_PEAP_PASSWORD";
            public const string WLAN_SSID2_PEAP_DOMAIN = "WLAN_SSID2_PEAP_DOMAIN";
            public const string WLAN_SSID2_PEAP_SERVERCERTIFY = "WLAN_SSID2_PEAP_SERVERCERTIFY";
            public const string WLAN_SSID2_EAPTLS_USERNAME = "WLAN_SSID2_EAPTLS_USERNAME";
            public const string WLAN_SSID2_EAPTLS_CERTIFY = "WLAN_SSID2_EAPTLS_CERTIFY";
            public const string WLAN_SSID2_EAPTLS_DOMAIN = "WLAN_SSID2_EAPTLS_DOMAIN";
            public const string WLAN_SSID2_EAPTLS_SERVER_CERTIFY = "WLAN_SSID2_EAPTLS_SERVER_CERTIFY";
            public const string WLAN_SSID2_EAPANNAME = "WLAN_SSID2_EAPANNAME";
            public const string WLAN_SSID2_EAPTNLPAC = "WLAN_SSID2_EAPTNLPAC";
            public const string WLAN_SSID2_EAPMCHPAC = "WLAN_SSID2_EAPMCHPAC";
            public const string WLAN_SSID2_EAPPROV = "WLAN_SSID2_EAPPROV";
            public const string WLAN_SSID3_NAME = "WLAN_SSID3_NAME";
            public const string WLAN_SSID3_SECTYPE = "WLAN_SSID3_SECTYPE";
            public const string WLAN_SSID3_AUTHTYPE = "WLAN_SSID3_AUTHTYPE";
            public const string WLAN_SSID3_WEP_SEQKEYLEN = "WLAN_SSID3_WEP_SEQKEYLEN";
            public const string WLAN_SSID3_WEP_KEY = "WLAN_SSID3_WEP_KEY";
            public const string WLAN_SSID3_WEP_KEYINDEX = "WLAN_SSID3_WEP_KEYINDEX";
            public const string WLAN_SSID3_PSK_KEY = "WLAN_SSID3_PSK_KEY";
            public const string WLAN_SSID3_PEAP_USERNAME = "WLAN_SSID3_PEAP_USERNAME";
            public const string WLAN_SSID3_PEAP_PASSWORD = "WLAN_SSID3_PEAP_PASSWORD";
            public const string WLAN_SSID3_PEAP_DOMAIN = "WLAN_SSID3_PEAP_DOMAIN";
            public const string WLAN_SSID3_PEAP_SERVERCERTIFY = "WLAN_SSID3_PEAP_SERVERCERTIFY";
            public const string WLAN_SSID3_EAPTLS_USERNAME = "WLAN_SSID3_EAPTLS_USERNAME";
            public const string WLAN_SSID3_EAPTLS_CERTIFY = "WLAN_SSID3_EAPTLS_CERTIFY";
            public const string WLAN_SSID3_EAPTLS_DOMAIN = "WLAN_SSID3_EAPTLS_DOMAIN";
            public const string WLAN_SSID3_EAPTLS_SERVER_CERTIFY = "WLAN_SSID3_EAPTLS_SERVER_CERTIFY";
            public const string WLAN_SSID3_EAPANNAME = "WLAN_SSID3_EAPANNAME";
            public const string WLAN_SSID3_EAPTNLPAC = "WLAN_SSID3_EAPTNLPAC";
            public const string WLAN_SSID3_EAPMCHPAC = "WLAN_SSID3_EAPMCHPAC";
            public const string WLAN_SSID3_EAPPROV = "WLAN_SSID3_EAPPROV";
            public const string LANT_IPMODE = "LANT_IPMODE";
            public const string LANT_IPADDRESS = "LANT_IPADDRESS";
            public const string LANT_MASK = "LANT_MASK";
            public const string LANT_GATEWAY = "LANT_GATEWAY";
            public const string LANT_DNS1 = "LANT_DNS1";
            public const string LANT_DNS2 = "LANT_DNS2";
            public const string LANT_WINS1 = "LANT_WINS1";
            public const string LANT_WINS2 = "LANT_WINS2";
            public const string WAN_ENTRYNAME = "WAN_ENTRYNAME";
            public const string WAN_APN = "WAN_APN";
            public const string WAN_USERNAME = "WAN_USERNAME";
            public const string WAN_PASSWORD = "WAN_PASSWORD";
            public const string WAN_AUTHTYPE = "WAN_AUTHTYPE";
            public const string IPADDRESS = "IPADDRESS";
            public const string MACADDER = "MACADDER";
            public const string WIRELESS_STANDARD = "WIRELESS_STANDARD";
            public const string CHANNEL = "CHANNEL";
            public const string SSID = "SSID";
            public const string RADIO_OUTPUT = "RADIO_OUTPUT";
            public const string EXEC_CHECK = "EXEC_CHECK";
            public const string SPLIT_TARGET = "SPLIT_TARGET";
            public const string USER_ITEM1 = "EDIT_USER_ITEM1";
            public const string USER_ITEM2 = "EDIT_USER_ITEM2";
            public const string USER_ITEM3 = "EDIT_USER_ITEM3";
            public const string USER_ITEM4 = "EDIT_USER_ITEM4";
            public const string USER_ITEM5 = "EDIT_USER_ITEM5";
            public const string USER_ITEM6 = "EDIT_USER_ITEM6";
            public const string USER_ITEM7 = "EDIT_USER_ITEM7";
            public const string USER_ITEM8 = "EDIT_USER_ITEM8";
            public const string USER_ITEM9 = "EDIT_USER_ITEM9";
            public const string USER_ITEM10 = "EDIT_USER_ITEM10";
        }

        /// <summary>
        /// データ固定のカラム名(画像指定の列名)
        /// </summary>
        protected static class ImageColName
        {
            /// <summary>
            /// Names of the columns that hold icons. A cell in one of them gets its picture,
            /// tooltip and sort rank from SetImageDataToDataGridViewCell, but only when the column
            /// object really is an image column.
            /// </summary>
            public const string IMAGE_STATE_CONNECT_STATUS_TEMRINAL = "IMAGE_STATE_CONNECT_STATUS_TEMRINAL";
            public const string IMAGE_BATTERY_STATUS = "IMAGE_BATTERY_STATUS";
            public const string BATTERY_DEBASED = "BATTERY_DEBASED";
            public const string IMAGE_STATE_CONNECT_STATUS_WIFI = "IMAGE_STATE_CONNECT_STATUS_WIFI";
            public const string IMAGE_TASK_RENEWAL_STATUS = "IMAGE_TASK_RENEWAL_STATUS";
            public const string IMAGE_TASK_LATEST_RENEWAL_STATUS = "IMAGE_TASK_LATEST_RENEWAL_STATUS";
            public const string IMAGE_SENDMAIL_SEND_STATUS = "IMAGE_SENDMAIL_SEND_STATUS";
        }

        /// <summary>
        /// 標準バッテリー表示用データテーブル
        /// </summary>
        protected static class StanderdBatteryLifeTable
        {
            public const int Low = 7;
            public const int Middle = 20;
            public const int High = 32;
        }

        /// <summary>
        /// 大バッテリー表示用データテーブル
        /// </summary>
        protected static class LargeBatteryLifeTable
        {
            /// <summary>
            /// Only Low is read in this class: Exchange_BatteryLife uses 32 as both the width and
            /// the height of every battery-life icon it draws.
            /// </summary>
            public const int Low = 32;
            public const int Middle = 42;
            public const int High = 52;
        }

        /// <summary>
        /// バッテリー寿命表示の判定結果
        /// </summary>
        private static class BatteryLifeResult
        {
            /// <summary>
            /// Codes for the outcome that Exchange_BatteryLife works out from the level text. Only
            /// Availability and NotCompleted change what is drawn; every other code leaves a
            /// message as the whole picture.
            /// </summary>
            public const uint Availability = 0;
            public const uint NotCompleted = 1;
            public const uint Disable = 2;
            public const uint Unsupport = 3;
            public const uint Error = 4;
            public const uint Completed = 5;
            public const uint Init = 6;
            public const uint DateError = 7;
            public const uint UnsupportVersion = 8;
            public const uint Start = 9;
        }

        /// <summary>
        /// サブ画面ダイアログのタイプ(Select以外)
        /// </summary>
        protected enum SubDlgTypeConf1
        {
            /// <summary>
            /// This value picks the dialog class in ShowSubDialogConf1, the throwaway panel in
            /// GetDataGridViewForDetail and the count query in CheckTargetCount. A new member needs
            /// a case in all three switches, because an unmatched value leaves the dialog or panel
            /// variable null.
            /// </summary>
            Task_RecvData,
            Task_SendData,
            Task_RecvLog,
            Task_SendMessge,
            Task_SendPackage,
            Task_SendTerminalConfig,
            SendMail_Rule
        }

        /// <summary>
        /// サブ画面ダイアログのタイプ
        /// </summary>
        protected enum SubDlgTypeConf2
        {
            /// <summary>
            /// Picks which supervision dialog ShowSubDialogConf2 opens. Each dialog gets the first
            /// selected main row's ID, or -1 when no row is selected.
            /// </summary>
            Supervision_Terminal,
            Supervision_WifiAccessPoint,
            Supervision_Equipment
        }

        /// <summary>
        /// 最新化するタイミング(該当端末の情報を最新化する)
        /// </summary>
        protected enum GetLatestInfoType
        {
            /// <summary>
            /// RequestLatestInfo uses this to choose between the TCP request to terminals and the
            /// ping probe of access points.
            /// </summary>
            Terminal,
            WifiAccessPoint
        }

        /// <summary>
        /// タスクを手動発行する場合のタイミング
        /// </summary>
        protected enum TaskPushType
        {
            /// <summary>
            /// RetryTask reads this to decide where the selected rows come from. The first two take
            /// the varying side from the sub grid and the fixed side from selectSubDataId; the
            /// third takes devices from the main grid and looks up their tasks by task kind.
            /// </summary>
            OneDeviceEachTask,     // ×端末選択(1端末 × 複数タスク)：発行対象複数発行NG
            OneTaskEachDevice,     // ×タスク選択(1タスク × 複数端末)：発行対象複数発行NG
            EachTaskEachDevice     // ×組み合わせ選択(複数タスク × 複数端末)
        }

        /// <summary>
        /// タスク対象解除する場合のタイミングの動作
        /// </summary>
        protected enum ExclusionType
        {
            /// <summary>
            /// ExclusionDeviceFromTask uses this to decide whether the sub rows are the tasks of
            /// one device or the devices of one task. In both cases the fixed side is the ID of the
            /// main row shown in the sub grid.
            /// </summary>
            OneDeviceEachTask,     // ×端末選択(1端末 × 複数タスク)：発行対象を上書きし直す
            OneTaskEachDevice      // ×タスク選択(1タスク × 複数端末)：すでに発行済みの対象をキャンセルする
        }



        /// <summary>
        /// Stores the layout file paths and key column names that grid creation and row lookups use
        /// later. The base constructor first receives the configuration, screen count, title parts
        /// and split settings.
        /// </summary>
        protected _MainPanel_Data(ServerConsoleConfig scConfig, ScreenCount screenCnt, string name, Boolean toolPanelDispFlg, string[] titleParts, SplitType splitType, int splitId, string xmlFileMain, string xmlFileSub, string mainColKeyDefId, string mainColKeyDefName, string subColKeyDefId = null, string subColKeyDefName = null)
            : base(scConfig, screenCnt, name, toolPanelDispFlg, titleParts, splitType, splitId)
        {
            // XMLファイルパスを作成
            if (xmlFileMain != null)
                this.xmlFileMain = scConfig.GetXlmColumnsFullPath(xmlFileMain);
            // A null file name leaves the path null instead of resolving it. The sub name is
            // optional because one-screen panels have no sub layout.
            if (xmlFileSub != null)
                this.xmlFileSub = scConfig.GetXlmColumnsFullPath(xmlFileSub);

            // With ScreenCount.One only the main key names are stored and the sub pair stays null.
            // GetKeyColId and GetKeyColName must therefore only be asked about the main grid on
            // such panels.
            switch (screenCnt)
            {
                case ScreenCount.One:
                    this.mainColKeyDefId = mainColKeyDefId;
                    this.mainColKeyDefName = mainColKeyDefName;
                    break;
                case ScreenCount.Two:
                    this.mainColKeyDefId = mainColKeyDefId;
                    this.mainColKeyDefName = mainColKeyDefName;
                    this.subColKeyDefId = subColKeyDefId;
                    this.subColKeyDefName = subColKeyDefName;
                    break;
            }
        }

        /// <summary>
        /// パーツの作成(データ一覧)
        /// </summary>
        protected override bool CreatePanelParts()
        {
            // Returns false as soon as a grid cannot be created. CreatePageInfo is reached only
            // after every grid was built and added, so a failed panel also gets no page info.
            bool ret = true;

            switch (screenCnt)
            {
                case ScreenCount.One:
                    // The toolbar for each screen is created before any grid, and it stays created
                    // even when grid creation then fails and the method returns false.
                    CreateToolbar(ScreenType.Main);

                    // メイン画面DataGridView作成
                    dgvMain = CreateDataGridView(ScreenType.Main);
                    // A null grid means reading headers or layout failed. Creation stops here and
                    // returns false before the grid is added to the panel.
                    if (dgvMain == null)
                    {
                        ret = false;
                        return ret;
                    }

                    // メイン画面DataGridView追加
                    bspm.mainPanel.AddControl(dgvMain, PanelSc.PosType.fill);

                    // 列変更イベント追加
                    this.SetDataGridViewColumnChangeEvent(dgvMain);
                    break;
                case ScreenCount.Two:
                    CreateToolbar(ScreenType.Main);
                    CreateToolbar(ScreenType.Sub);

                    // メイン画面DataGridView作成
                    dgvMain = CreateDataGridView(ScreenType.Main);
                    if (dgvMain == null)
                    {
                        ret = false;
                        return ret;
                    }

                    // サブ画面DataGridView作成
                    dgvSub = CreateDataGridView(ScreenType.Sub);
                    // A failure of the sub grid returns false after the main grid was built but
                    // before either grid is added to a panel, so neither grid is shown.
                    if (dgvSub == null)
                    {
                        ret = false;
                        return ret;
                    }

                    // メイン画面DataGridView追加
                    bspm.mainPanel.AddControl(dgvMain, PanelSc.PosType.fill);

                    // サブ画面DataGridView追加
                    bsps.mainPanel.AddControl(dgvSub, PanelSc.PosType.fill);

                    // 列変更イベント追加
                    this.SetDataGridViewColumnChangeEvent(dgvMain);
                    // Handlers are attached only after CreateDataGridView has applied the saved
                    // layout, so restoring widths and order at start-up does not write the layout
                    // file back.
                    this.SetDataGridViewColumnChangeEvent(dgvSub);
                    break;
            }

            // Page info is built only after both grids exist, because subclasses may refer to
            // them.
            CreatePageInfo();

            return ret;
        }

        /// <summary>
        /// データグリッドビューの変更イベント登録
        /// </summary>
        /// <param name="dgv"></param>
        private void SetDataGridViewColumnChangeEvent(DataGridViewSc dgv)
        {
            // The width and order handlers save the layout of whichever grid raised them.
            // SortCompare gives icon columns an order by their rank.
            dgv.ColumnWidthChanged += DgvColumnWidthChanged;
            dgv.ColumnDisplayIndexChanged += DgvColumnDisplayIndexChanged;
            dgv.SortCompare += DgvSortCompare;
        }

        /// <summary>
        /// Copies a new column width into the matching layout entry of the grid that raised the
        /// event, then rewrites that grid's XML file.
        /// </summary>
        private void DgvColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            DataGridViewSc dgv = (DataGridViewSc)sender;
            ColumnsInfo ci = null;
            String xmlFile = null;

            // Saving is skipped while dgvColEventFlg is false, during bulk layout changes, so the
            // XML file only records changes the user makes.
            if (!dgvColEventFlg)
            {
                // DataGridView作成時は保存しない
                return;
            }

            // Widths above Column_Width_Max are clamped here. The clamped width is what gets saved
            // to the XML file.
            if (Conf_MainDialog.Default.Column_Width_Max < e.Column.Width)
            {
                // Setting Width inside this handler raises ColumnWidthChanged again with the
                // clamped width. That nested call is within the maximum, so it saves without
                // clamping, and this outer call then saves the same width once more.
                e.Column.Width = Conf_MainDialog.Default.Column_Width_Max;
            }

            // The sender decides which layout object and file are updated, compared by reference
            // to the two grids this panel created.
            if (dgv == dgvMain)
            {
                ci = colInfoMain;
                xmlFile = xmlFileMain;
            }
            else if (dgv == dgvSub)
            {
                ci = colInfoSub;
                xmlFile = xmlFileSub;
            }

            // Layout entries are matched by column name. Names are unique within a grid, so at
            // most one entry changes.
            foreach (ColumnsInfo.Column column in ci.colinfo)
            {
                if (column.name == e.Column.Name)
                {
                    column.width = e.Column.Width;
                }
            }

            // The XML file is rewritten on every width change, so the last drag is what persists.
            ci.CreateXmlFile(xmlFile);
        }

        /// <summary>
        /// Records a moved column in the layout slot equal to its new display index, then rewrites
        /// the XML file, so the saved list follows display order.
        /// </summary>
        private void DgvColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            DataGridViewSc dgv = (DataGridViewSc)sender;
            ColumnsInfo ci = null;
            String xmlFile = null;

            if (!dgvColEventFlg)
            {
                // DataGridView作成時は保存しない
                return;
            }

            if (dgv == dgvMain)
            {
                ci = colInfoMain;
                xmlFile = xmlFileMain;
            }
            else if (dgv == dgvSub)
            {
                ci = colInfoSub;
                xmlFile = xmlFileSub;
            }

            // Only the slot at this column's new display index is replaced, with the column's
            // name, header, visibility and width. Whatever that slot held before is overwritten.
            for (int i = 0; i < colInfoMain.colinfo.Count; i++)
            {
                if (i == e.Column.DisplayIndex)
                {
                    ci.colinfo[i].name = e.Column.Name;
                    ci.colinfo[i].headerText = e.Column.HeaderText;
                    ci.colinfo[i].visible = e.Column.Visible;
                    ci.colinfo[i].width = e.Column.Width;
                }
            }

            // The file is rewritten on every order change, in the same way as on width changes.
            ci.CreateXmlFile(xmlFile);
        }

        /// <summary>
        /// 並び替え処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void DgvSortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // The type check is exact, so a column class derived from DataGridViewImageColumnSc
            // would not match and would get the grid's default comparison.
            DataGridViewSc dgv = (DataGridViewSc)sender;

            int val1 = 0;
            int val2 = 0;

            // Only image columns get this custom sort. Their cells carry a rank in Tag set by
            // SetImageDataToDataGridViewCell, and cells without a Tag rank as 0, so they sort
            // first when ascending.
            if (e.Column.GetType().Equals(typeof(DataGridViewImageColumnSc)))
            {
                if (dgv[e.Column.Index, e.RowIndex1].Tag != null)
                {
                    // The Tag must hold a boxed int, as SetImageDataToDataGridViewCell stores it.
                    // Any other object in Tag makes this cast throw during sorting.
                    val1 = (int)dgv[e.Column.Index, e.RowIndex1].Tag;
                }
                else
                {
                    val1 = 0;
                }

                if (dgv[e.Column.Index, e.RowIndex2].Tag != null)
                {
                    val2 = (int)dgv[e.Column.Index, e.RowIndex2].Tag;
                }
                else
                {
                    val2 = 0;
                }

                // The sort ranks are small positive integers (1–5), so subtracting them cannot
                // overflow. The sign alone sets the order.
                e.SortResult = val1 - val2;

                // Other column types leave Handled false, so the grid falls back to its default
                // comparison.
                e.Handled = true;
            }
        }

        /// <summary>
        /// 選択行が変更されたときに呼び出し
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvMainCurrentCellChanged(object sender, EventArgs e)
        {
            // Only Reload attaches this handler, and only on two-screen panels. The sub grid
            // therefore follows the main row only after the first reload.
            DataGridViewSc dgv = (DataGridViewSc)sender;
            // CurrentCell is null while the main grid has no current cell, for example when it is
            // empty, and then the sub grid is left as it is.
            if (dgv.CurrentCell != null)
            {
                // Only the row index is passed on. The ID and name are read back from that row's
                // key columns.
                SetSubDataFromMainCursor(dgv.CurrentCell.RowIndex);
            }
        }

        /// <summary>
        /// DataGridViewを作成
        /// </summary>
        /// <param name="sType">物理画面の種類</param>
        public DataGridViewSc CreateDataGridView(ScreenType sType)
        {
            // Builds a detached grid for one screen. The subclass adds the columns, then the
            // headers are renamed and the saved layout is applied; the result is null when
            // renaming fails, and a screen type other than Main or Sub gives an empty grid.
            bool ret = true;

            DataGridViewSc dgv = new DataGridViewSc(true); ;
            switch (sType)
            {
                case ScreenType.Main:
                    // The columns must exist before the layout is read, because the layout is
                    // matched to columns by name.
                    AddDataGridViewColumns(sType, dgv);
                    // The out parameters replace colInfoMain and defColInfoMain on every call, so
                    // building the main grid again resets the stored layout objects.
                    // GetDataGridViewForDetail relies on this on a throwaway panel, not on this
                    // one.
                    ret = SetDataGridViewColInfo(dgv, xmlFileMain, out colInfoMain, out defColInfoMain);
                    break;
                case ScreenType.Sub:
                    AddDataGridViewColumns(sType, dgv);
                    ret = SetDataGridViewColInfo(dgv, xmlFileSub, out colInfoSub, out defColInfoSub);
                    break;
            }
            if (!ret)
            {
                dgv = null;
            }

            return dgv;
        }

        /// <summary>
        /// 名称変更、カラム情報作成、情報更新を実行
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="xmlPath"></param>
        /// <param name="colInfo"></param>
        /// <param name="defColInfo"></param>
        /// <returns></returns>
        private bool SetDataGridViewColInfo(DataGridViewSc dgv, string xmlPath, out ColumnsInfo colInfo, out ColumnsInfo defColInfo)
        {
            // Renames the headers from the settings, records the grid's built-in layout as the
            // default, and applies the saved layout. When renaming fails, both out values stay
            // null and no layout is applied.
            bool ret = true;

            colInfo = null;
            defColInfo = null;

            // 名称変更を実行
            ret = this.ChangeDataGridViewColName(dgv);

            // The default layout is captured after renaming but before the saved layout is
            // applied. It therefore holds the subclass's own column order and widths with the
            // setting-based headers, and ShowColumnEditDialog offers it as the default.
            if (ret)
            {
                // 行テンプレートの高さ変更
                dgv.RowTemplate.Height = rowTemplateHeight;

                // 初期情報作成
                defColInfo = ColumnsInfo.CreateClsFromDataGridView(dgv);

                // 現在情報作成
                colInfo = ColumnsInfo.CreateCls(dgv, xmlPath, defColInfo);

                // 現在情報を反映
                SetColInfoToDataGridView(dgv, colInfo);
            }

            return ret;
        }

        /// <summary>
        /// 指定列名の列ヘッダを変更
        /// </summary>
        /// <param name="dgv"></param>
        private bool ChangeDataGridViewColName(DataGridView dgv)
        {
            // Replaces the header texts of the region, usage and ten user-item columns with names
            // from the CTM_Group and CTM_GenericItem settings. Columns the grid does not contain
            // are skipped.
            bool ret = true;

            try
            {
                // A short-lived context is used for each call. Each settings group is read once
                // and reused for every column of that group.
                using (DatabaseContext context = new DatabaseContext())
                {
                    // ユーザーネーム取得(PlaceGroupName)
                    List<SystemSetting> users = CTMDBService.GetSystemSetting(context, "CTM_Group");

                    // First throws when the setting key is missing. That exception lands in the
                    // catch below, which shows a read error and makes grid creation fail.
                    if (dgv.Columns.Contains(EditColName.EDIT_GROUP_REGION))
                    {
                        dgv.Columns[EditColName.EDIT_GROUP_REGION].HeaderText = 
                            users.Where(o => o.Key == "PlaceGroupName").First().Value;
                    }

                    // ユーザーネーム取得(UseGroupName)
                    if (dgv.Columns.Contains(EditColName.EDIT_GROUP_USAGE))
                    {
                        dgv.Columns[EditColName.EDIT_GROUP_USAGE].HeaderText =
                            users.Where(o => o.Key == "UseGroupName").First().Value;
                    }

                    // ユーザーネーム取得(GenericItem)
                    List<SystemSetting> generics = CTMDBService.GetSystemSetting(context, "CTM_GenericItem");

                    if (dgv.Columns.Contains(EditColName.EDIT_USER_ITEM1))
                    {
                        dgv.Columns[EditColName.EDIT_USER_ITEM1].HeaderText =
                            generics.Where(o => o.Key == "GenericItem01").First().Value;
                    }
                    if (dgv.Columns.Contains(EditColName.EDIT_USER_ITEM2))
                    {
                        dgv.Columns[EditColName.EDIT_USER_ITEM2].HeaderText =
                            generics.Where(o => o.Key == "GenericItem02").First().Value;
                    }
                    if (dgv.Columns.Contains(EditColName.EDIT_USER_ITEM3))
                    {
                        dgv.Columns[EditColName.EDIT_USER_ITEM3].HeaderText =
                            generics.Where(o => o.Key == "GenericItem03").First().Value;
                    }
                    if (dgv.Columns.Contains(EditColName.EDIT_USER_ITEM4))
                    {
                        dgv.Columns[EditColName.EDIT_USER_ITEM4].HeaderText =
                            generics.Where(o => o.Key == "GenericItem04").First().Value;
                    }
                    if (dgv.Columns.Contains(EditColName.EDIT_USER_ITEM5))
                    {
                        dgv.Columns[EditColName.EDIT_USER_ITEM5].HeaderText =
                            generics.Where(o => o.Key == "GenericItem05").First().Value;
                    }
                    if (dgv.Columns.Contains(EditColName.EDIT_USER_ITEM6))
                    {
                        dgv.Columns[EditColName.EDIT_USER_ITEM6].HeaderText =
                            generics.Where(o => o.Key == "GenericItem06").First().Value;
                    }
                    if (dgv.Columns.Contains(EditColName.EDIT_USER_ITEM7))
                    {
                        dgv.Columns[EditColName.EDIT_USER_ITEM7].HeaderText =
                            generics.Where(o => o.Key == "GenericItem07").First().Value;
                    }
                    if (dgv.Columns.Contains(EditColName.EDIT_USER_ITEM8))
                    {
                        dgv.Columns[EditColName.EDIT_USER_ITEM8].HeaderText =
                            generics.Where(o => o.Key == "GenericItem08").First().Value;
                    }
                    if (dgv.Columns.Contains(EditColName.EDIT_USER_ITEM9))
                    {
                        dgv.Columns[EditColName.EDIT_USER_ITEM9].HeaderText =
                            generics.Where(o => o.Key == "GenericItem09").First().Value;
                    }
                    if (dgv.Columns.Contains(EditColName.EDIT_USER_ITEM10))
                    {
                        dgv.Columns[EditColName.EDIT_USER_ITEM10].HeaderText =
                            generics.Where(o => o.Key == "GenericItem10").First().Value;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether from the database or from a missing key, is reported with
                // its exception and returns false. Headers renamed before the failure keep their
                // new text.
                MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// サブ表示データの情報変更
        /// </summary>
        /// <param name="rowIndex">反映データのメイン画面DataGridView行番号</param>
        private bool SetSubDataFromMainCursor(int rowIndex)
        {
            // Loads the sub grid for the main row at rowIndex only when that row's key ID differs
            // from selectSubDataId. Repeated cell changes within one row therefore do not query
            // again.
            bool ret = true;
            int id = defaultCursorId;
            string name = null;

            // Id・Name取得
            id = GetKeyColId(ScreenType.Main, rowIndex);
            // Both lookups need the main key columns to exist; the ID cell must hold an int or
            // numeric text and the name cell a string.
            name = GetKeyColName(ScreenType.Main, rowIndex);

            // IDに差異がある場合のみ更新
            if (selectSubDataId != id)
            {
                // 更新データ設定
                selectSubDataId = id;
                // The stored ID changes before SetSubData runs. When loading fails, the same row
                // is not retried on later cell changes until another row is chosen or Reload
                // resets the ID.
                selectSubDataName = name;

                // 画面設定
                ret = SetSubData(dgvSub, selectSubDataId);

                // The title and cursor change only when the load succeeded; a failed load leaves
                // the previous sub title in place.
                if (ret)
                {
                    // サブ画面タイトル更新
                    this.SetTitle(ScreenType.Sub, subTitleCol + name);

                    // カーソル移動
                    if (dgvSub.Rows.Count != 0)
                    {
                        // The sub cursor is set only for a real selection, not when the ID is
                        // still the default of -1.
                        if (selectSubDataId != defaultCursorId)
                        {
                            // The sub cursor goes to the first row after every change of main
                            // selection, not to the previously selected sub row.
                            SetCursor(ScreenType.Sub, 0);
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// カーソル位置を設定
        /// </summary>
        /// <param name="sType">物理画面の種類</param>
        /// <param name="rowNo">選択カーソル行番号</param>
        private void SetCursor(ScreenType sType, int rowNo)
        {
            // Makes a cell in row rowNo the current one, in the first visible column by collection
            // order. Nothing happens when no column is visible.
            DataGridViewSc dgv = null;
            int colNo = -1;
            int rowIdx = -1;

            switch (sType)
            {
                case ScreenType.Main:
                    dgv = dgvMain;
                    break;
                case ScreenType.Sub:
                    dgv = dgvSub;
                    break;
            }

            // カレント行 
            if (dgv.Rows.Count >= rowNo)
            {
                // Callers in this class pass 0 or an index found among the existing rows, and only
                // when the grid has rows.
                rowIdx = rowNo;
            }
            // カレント列
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                // Collection order is used, not DisplayIndex, so after the user reorders columns
                // the chosen cell may not be the leftmost visible one.
                if (dgv.Columns[i].Visible == true)
                {
                    colNo = i;
                    break;
                }
            }

            // カレント設定
            if (colNo != -1 && rowIdx != -1)
            {
                // Setting CurrentCell raises CurrentCellChanged when the cell changes. On the main
                // grid, once Reload has attached the handler, that event loads the sub grid.
                dgv.CurrentCell = dgv[colNo, rowIdx];
            }
        }

        /// <summary>
        /// 指定した画面のDataGridViewの列編集ダイアログを立ち上げる
        /// </summary>
        /// <param name="scType">物理画面の種類</param>
        protected void ShowColumnEditDialog(ScreenType scType)
        {
            // Opens the column editor on the grid's current and default layouts. When the user
            // changed something, the result is saved to the XML file and then applied to the grid.
            SubDlg_ColumnEdit sdg = null;
            DataGridViewSc dgv = null;
            ColumnsInfo colInfo = null;
            ColumnsInfo defColInfo = null;
            String xmlColsPath = null;

            // targetInformation格納
            switch (scType)
            {
                case ScreenType.Main:
                    dgv = dgvMain;
                    colInfo = colInfoMain;
                    defColInfo = defColInfoMain;
                    xmlColsPath = xmlFileMain;
                    break;
                case ScreenType.Sub:
                    dgv = dgvSub;
                    colInfo = colInfoSub;
                    defColInfo = defColInfoSub;
                    xmlColsPath = xmlFileSub;
                    break;
            }

            // カラム情報編成ダイアログ立ち上げ
            sdg = new SubDlg_ColumnEdit(scConfig, colInfo, defColInfo);
            // The dialog edits its own copy through changeFlg and getColInfo. The stored layout is
            // replaced only when a change is reported.
            sdg.ShowDialog(this);

            // 列情報を変更を行っていた場合
            if (sdg.changeFlg)
            {
                // カラム種類情報を取得
                colInfo = sdg.getColInfo();

                // カラム情報ファイルを作成
                colInfo.CreateXmlFile(xmlColsPath);

                // 現在のカラム情報をデータグリッドビューに反映
                dgvColEventFlg = false;
                // Saving is switched off while the layout is applied, because each assigned width
                // and display index would otherwise fire a save of a half-applied layout.
                try
                {
                    SetColInfoToDataGridView(dgv, colInfo);
                }
                finally
                {
                    // The finally block turns saving back on even if applying the layout throws,
                    // for example on a layout name with no matching column.
                    dgvColEventFlg = true;
                }

                switch (scType)
                {
                    case ScreenType.Main:
                        // The field is replaced after applying, so later width and order events
                        // update the new layout object.
                        colInfoMain = colInfo;
                        break;
                    case ScreenType.Sub:
                        colInfoSub = colInfo;
                        break;
                }
            }
        }

        /// <summary>
        /// 端末・アクセスポイント・Task編集画面の表示
        /// </summary>
        /// <param name="tskType">編集画面でのタスク種別</param>
        /// <param name="scType">物理画面の種類</param>
        /// <param name="mode">編集モード</param>
        protected void ShowSubDialogConf1(SubDlgTypeConf1 tskType, ScreenType scType, _SubDlg_Config1.ScreenType mode)
        {
            // Opens one of the Config1 edit dialogs for a task or mail rule. It reopens the dialog
            // as long as the user picks Copy or Edit, and reloads the panel after OK.
            bool ret = true;

            List<int> rowIdexList = null;
            DataGridViewSc dgv = null;

            // In Add mode no row is read, so the dialog receives -1 as its ID and a null grid.
            int id = defaultCursorId;
            _SubDlg_Config1 dlg = null;

            // 反映対象ダイアログを繰り返し立ち上げることがあるのでフラグで処理
            bool modSubDlgBloop = true;

            // 表示モードの場合は選択行を取得
            if (mode != _SubDlg_Config1.ScreenType.Add)
            {
                // Modify and Detail modes work on exactly one row. Zero or several selected rows
                // show an error and the dialog is not opened.
                rowIdexList = GetSelectRows(scType);
                if (rowIdexList.Count == 1)
                {
                    id = GetKeyColId(scType, rowIdexList[0]);
                }
                else
                {
                    // 表示モードの時のみ選択行が複数の場合にバグ対策し表示
                    MessageBoxSc.Error(Res_Message.Error_OnlyOneRow);
                    return;
                }
            }

            // 詳細モードの場合は該当IdのDataGridViewを作成
            if (mode == _SubDlg_Config1.ScreenType.Detail)
            {
                // Detail mode gets a grid filled by a temporary panel of the matching type. It is
                // built once and reused by every dialog opened in the loop below.
                dgv = GetDataGridViewForDetail(tskType, id);
                if (dgv == null)
                {
                    // A null grid ends the action without opening any dialog.
                    return;
                }
            }

            while (modSubDlgBloop)
            {
                // 登録モードの場合は該当件数を超えないかチェックする
                if (mode == _SubDlg_Config1.ScreenType.Add)
                {
                    // The registration limit is checked on every pass through the loop, so a
                    // dialog reopened as Add after an earlier add is still capped.
                    ret = CheckTargetCount(tskType);
                    if (!ret)
                    {
                        return;
                    }
                }

                // ダイアログ表示
                switch (tskType)
                {
                    // Each case builds a new dialog with the same configuration, current mode,
                    // detail grid and ID, so a pass after Copy or Edit gets a fresh dialog in the
                    // changed mode.
                    case SubDlgTypeConf1.Task_RecvData:
                        dlg = new SubDlg_Config1_Task_RecvData(scConfig, mode, dgv, id);
                        break;
                    case SubDlgTypeConf1.Task_SendData:
                        dlg = new SubDlg_Config1_Task_SendData(scConfig, mode, dgv, id);
                        break;
                    case SubDlgTypeConf1.Task_RecvLog:
                        dlg = new SubDlg_Config1_Task_RecvLog(scConfig, mode, dgv, id);
                        break;
                    case SubDlgTypeConf1.Task_SendMessge:
                        dlg = new SubDlg_Config1_Task_SendMessage(scConfig, mode, dgv, id);
                        break;
                    case SubDlgTypeConf1.Task_SendPackage:
                        dlg = new SubDlg_Config1_Task_SendPackage(scConfig, mode, dgv, id);
                        break;
                    case SubDlgTypeConf1.Task_SendTerminalConfig:
                        dlg = new SubDlg_Config1_Task_SendTerminalConfig(scConfig, mode, dgv, id);
                        break;
                    case SubDlgTypeConf1.SendMail_Rule:
                        dlg = new SubDlg_Config1_SendMail_Rule(scConfig, mode, dgv, id);
                        break;
                }

                // ShowDialog blocks until the dialog closes. Its Config1Result then decides
                // whether the loop ends.
                dlg.ShowDialog(this);

                // 次にどのような処理をするかを判定
                switch (dlg.Config1Result)
                {
                    case Config1Result.OK:
                        // このダイアログを閉じてMainを更新
                        Reload();
                        // Only OK reloads the panel. Cancel and Close end the loop without a
                        // reload.
                        modSubDlgBloop = false;
                        break;
                    case Config1Result.Cancel:
                    case Config1Result.Close:
                        // このダイアログを閉じて終了
                        modSubDlgBloop = false;
                        break;
                    // Copy reopens in Add mode with the same grid and ID, so the next pass checks
                    // the registration limit before the new dialog is shown.
                    case Config1Result.Copy:
                        // このダイアログを念のため閉じて新規で立ち上げ
                        mode = _SubDlg_Config1.ScreenType.Add;
                        break;
                    // Edit reopens the same record in Modify mode. No limit check is made because
                    // the mode is no longer Add.
                    case Config1Result.Edit:
                        // このダイアログは残して再度立ち上げ
                        mode = _SubDlg_Config1.ScreenType.Modify;
                        // A result not handled above leaves the flag set and the mode unchanged,
                        // so the loop opens the same kind of dialog again.
                        break;
                }
                // Each pass disposes its dialog before the next is created, so at most one dialog
                // is alive at a time.
                dlg.Dispose();
            }
        }


        /// <summary>
        /// GDV作成(GetKeyColではない)
        /// -- サブ表示しているデータの全て作る必要がある
        /// </summary>
        /// <param name="tskType"></param>
        /// <returns></returns>
        private DataGridViewSc GetDataGridViewForDetail(SubDlgTypeConf1 tskType, int cursorId)
        {
            // Builds and fills a grid with the rows that the matching task panel's sub screen
            // would show for cursorId, or that the mail result panel's main screen would show for
            // a rule, for use in a detail dialog.
            bool ret = true;

            DataGridViewSc gdv = null;
            _MainPanel_Data createPanelData = null;
            // Sub is the default because the task panels show a task's rows in their sub grid.
            ScreenType sType = ScreenType.Sub;

            switch (tskType)
            {
                case SubDlgTypeConf1.Task_RecvData:
                    // A throwaway panel of the matching type is created only to reuse its grid
                    // columns and data loading for the detail view. It is never shown.
                    createPanelData = new MainPanel_Task_RecvData_Task(scConfig, "", SplitType.Nothing, 0);
                    break;
                case SubDlgTypeConf1.Task_SendData:
                    createPanelData = new MainPanel_Task_SendData_Task(scConfig, "", SplitType.Nothing, 0);
                    break;
                case SubDlgTypeConf1.Task_RecvLog:
                    createPanelData = new MainPanel_Task_RecvLog_Task(scConfig, "", SplitType.Nothing, 0);
                    break;
                case SubDlgTypeConf1.Task_SendMessge:
                    createPanelData = new MainPanel_Task_SendMessage_Task(scConfig, "", SplitType.Nothing, 0);
                    break;
                case SubDlgTypeConf1.Task_SendPackage:
                    createPanelData = new MainPanel_Task_SendPackage_Task(scConfig, "", SplitType.Nothing, 0);
                    break;
                case SubDlgTypeConf1.Task_SendTerminalConfig:
                    createPanelData = new MainPanel_Task_SendTerminalConfig_Task(scConfig, "", SplitType.Nothing, 0);
                    break;
                case SubDlgTypeConf1.SendMail_Rule:
                    createPanelData = new MainPanel_SendMail_Result(scConfig, "", SplitType.Nothing, 0);
                    // Mail rules load their detail through the main-grid path, so they use
                    // SetMainData with SplitType.MailRule. The task types use SetSubData.
                    sType = ScreenType.Main;
                    break;
            }
            // The throwaway panel's own layout file and key columns are used, so the detail grid
            // matches what that panel shows.
            gdv = createPanelData.CreateDataGridView(sType);

            if (gdv != null)
            {
                switch (sType)
                {
                    case ScreenType.Main:
                        ret = createPanelData.SetMainData(gdv, _MainPanel.SplitType.MailRule, cursorId);
                        break;
                    case ScreenType.Sub:
                        ret = createPanelData.SetSubData(gdv, cursorId);
                        break;
                }
                // A failed load returns null, which makes ShowSubDialogConf1 stop before opening a
                // dialog.
                if(!ret)
                {
                    gdv = null;
                }
            }
            return gdv;
        }

        /// <summary>
        /// 新規登録時に該当件数以内かチェック
        /// </summary>
        /// <param name="tskType"></param>
        /// <returns></returns>
        private bool CheckTargetCount(SubDlgTypeConf1 tskType)
        {
            // Counts the existing registrations of the given kind and refuses a new one once the
            // configured limit is reached, with the limit shown in the message.
            bool ret = true;

            // タスクなどの親単位の上限を超えていないか判定
            int limitCounts = 0;
            int nowCounts = 0;
            String mesUpper = null;

            try {
                using (DatabaseContext context = new DatabaseContext())
                {
                    switch (tskType)
                    {
                        case SubDlgTypeConf1.Task_RecvData:
                            // All six task kinds share one limit setting but are counted
                            // separately, so the limit applies to each task kind on its own.
                            limitCounts = Conf_MainDialog.Default.LimitCount_Task;
                            // Only tasks of the same type that are not flagged deleted count
                            // toward the limit. Mail rules count every CTM601 row.
                            nowCounts = CTMDBService.GetCTM501(context, o => o.Task == (byte)TaskDivision.CollectData
                                && o.DeletedFlag != true).Count();
                            break;
                        case SubDlgTypeConf1.Task_SendData:
                            limitCounts = Conf_MainDialog.Default.LimitCount_Task;
                            nowCounts = CTMDBService.GetCTM501(context, o => o.Task == (byte)TaskDivision.DeliveryData
                                && o.DeletedFlag != true).Count();
                            break;
                        case SubDlgTypeConf1.Task_RecvLog:
                            limitCounts = Conf_MainDialog.Default.LimitCount_Task;
                            nowCounts = CTMDBService.GetCTM501(context, o => o.Task == (byte)TaskDivision.CollectLog
                                && o.DeletedFlag != true).Count();
                            break;
                        case SubDlgTypeConf1.Task_SendMessge:
                            limitCounts = Conf_MainDialog.Default.LimitCount_Task;
                            nowCounts = CTMDBService.GetCTM501(context, o => o.Task == (byte)TaskDivision.DeliveryMessage
                                && o.DeletedFlag != true).Count();
                            break;
                        case SubDlgTypeConf1.Task_SendPackage:
                            limitCounts = Conf_MainDialog.Default.LimitCount_Task;
                            nowCounts = CTMDBService.GetCTM501(context, o => o.Task == (byte)TaskDivision.DeliveryPackage
                                && o.DeletedFlag != true).Count();
                            break;
                        case SubDlgTypeConf1.Task_SendTerminalConfig:
                            limitCounts = Conf_MainDialog.Default.LimitCount_Task;
                            nowCounts = CTMDBService.GetCTM501(context, o => o.Task == (byte)TaskDivision.DeliveryTerminalSetting
                                && o.DeletedFlag != true).Count();
                            break;
                        case SubDlgTypeConf1.SendMail_Rule:
                            limitCounts = Conf_MainDialog.Default.LimitCount_Rule;
                            nowCounts = CTMDBService.GetCTM601(context).Count();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // A read failure reports the error and refuses the registration, so no dialog is
                // opened.
                MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
                ret = false;
                return ret;
            }

            // Registration is refused once the count reaches the limit. For example, a limit of
            // 100 with 100 live tasks blocks the 101st.
            if (limitCounts <= nowCounts)
            {

                mesUpper = String.Format(Res_Message.Error_RegistMaxCount, limitCounts);
                MessageBoxSc.Error(mesUpper);
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// 設定画面・詳細画面表示
        /// </summary>
        /// <param name="tskType"></param>
        /// <param name="mode"></param>
        protected void ShowSubDialogConf2(SubDlgTypeConf2 tskType, _SubDlg_Config2.ScreenType mode)
        {
            // Opens the supervision dialog of the chosen kind for the first selected main row, or
            // with -1 when nothing is selected, and reloads after a modification.
            List<int> rowIdexList = null;
            int id = defaultCursorId;
            _SubDlg_Config2 dlg = null;

            rowIdexList = GetSelectRows(ScreenType.Main);

            // 編集の場合は該当Idを取得・除外する
            if (rowIdexList.Count >= 1)
            {
                // With several rows selected, only the first entry of the returned list is used.
                id = GetKeyColId(ScreenType.Main, rowIdexList[0]);
            }

            switch (tskType)
            {
                case SubDlgTypeConf2.Supervision_Terminal:
                    dlg = new SubDlg_Config2_Supervision_Terminal(scConfig, mode, id);
                    break;
                case SubDlgTypeConf2.Supervision_WifiAccessPoint:
                    dlg = new SubDlg_Config2_Supervision_WifiAccessPoint(scConfig, mode, id);
                    break;
                case SubDlgTypeConf2.Supervision_Equipment:
                    dlg = new SubDlg_Config2_Supervision_Equipment(scConfig, mode, id);
                    break;
            }

            dlg.ShowDialog(this);

            // 次にどのような処理をするかを判定
            switch (dlg.Config2Result)
            {
                case Config2Result.Modify:
                    // MainDialogを更新
                    Reload();
                    break;
                case Config2Result.Unmodified:
                default:
                    break;
            }
            // The result property is read before Dispose, and each dialog is disposed after its
            // single use.
            dlg.Dispose();
        }

        /// <summary>
        /// 最新の端末情報・アクセスポイント情報を要求
        /// </summary>
        /// <param name="getType">要求タイプ</param>
        protected bool RequestLatestInfo(GetLatestInfoType getType)
        {
            // Asks for confirmation, collects the key IDs of the selected main rows and hands them
            // to the terminal or access-point request. Returns false only when nothing is selected
            // or the request fails.
            bool ret = true;

            // 選択行取得 未選択なら処理を中止
            List<int> rowList = GetSelectRows(ScreenType.Main);

            if (rowList.Count == 0)
            {
                MessageBoxSc.Error(Res_Message.Error_NotSelectRow);
                ret = false;
                return ret;
            }

            // 要求指示ダイアログ立ち上げ
            DialogResult ans = MessageBoxSc.Question(Res_Message.Question_GetLatestInfo);

            // Only Cancel aborts. Any other answer goes on to send the requests.
            if (ans == DialogResult.Cancel)
            {
                // A cancel is not an error, so the method returns true.
                ret = true;
                return ret;
            }

            // 要求行のIdリストとNameリストを作る
            List<int> idList = new List<int>();
            // The names are gathered alongside the IDs, but only idList is passed on to the
            // request below.
            List<string> nameList = new List<string>();

            foreach (int no in rowList)
            {
                idList.Add(GetKeyColId(ScreenType.Main, no));
                nameList.Add(GetKeyColName(ScreenType.Main, no));
            }

            // 「はい」：端末・アクセスポイントからRequestConfigを取得
            switch (getType)
            {
                // Requests started by the user write a state-monitoring log entry per device, so
                // true is passed here.
                case GetLatestInfoType.Terminal:
                    ret = RequestLatestInfoToTerminal(idList, true);
                    break;
                case GetLatestInfoType.WifiAccessPoint:
                    ret = RequestLatestDataWifi(idList);
                    break;
            }

            return ret;
        }

        /// <summary>
        /// 端末への情報取得要求
        /// </summary>
        /// <param name="devIdList"></param>
        /// <param name="logAsMoniter"></param>
        /// <returns></returns>
        private bool RequestLatestInfoToTerminal(List<int> devIdList, bool logAsMoniter)
        {
            // Sends one request packet per managed device in devIdList, each on its own thread,
            // after reading the agent port from the settings. Returns false only when the settings
            // or the device list cannot be read.
            bool ret = true;

            // 要求端末の情報を取得
            IPAddress ipAddr = null;
            List<SystemSetting> setting = null;
            String devPort = null;
            List<VIEWCTM3011> targetDevList = null;
            int srvPort = 0;

            // The wait cursor is restored on both exit paths, the early return in the catch below
            // and the normal end.
            Cursor currentCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                using (DatabaseContext context = new DatabaseContext())
                {
                    setting = CTMDBService.GetSystemSetting(context, "CTM_Agent");
                    // First() throws if the CTM_Agent group has no TAPort key. The catch block
                    // then reports a read error and aborts the request.
                    devPort = setting.Where(o => o.Key == "TAPort").First().Value;

                    // Only devices with ManagedFlag set are requested. Selected IDs that are
                    // unmanaged or no longer in the view are skipped silently.
                    targetDevList = CTMDBService.ViewCTM3011(context, o => o.ManagedFlag == true)
                                       .Where(o => devIdList.Contains(o.DeviceID)).ToList();
                }
            }
            catch (Exception ex)
            {
                MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
                ret = false;
                Cursor.Current = currentCursor;
                return ret;
            }

            // If the TAPort setting is missing or not numeric, the port falls back to the
            // configured default instead of failing.
            if (!Int32.TryParse(devPort, out srvPort))
            {
                srvPort = Conf_MainDialog.Default.TAPort_Default;
            }


            // 1端末につき通信スレッドひとつ立ち上げる
            using (DatabaseContext context = new DatabaseContext())
            {
                // A second context is opened only for the log writes. The device list was already
                // loaded into memory by ToList, so the first context could be closed.
                foreach (VIEWCTM3011 dev in targetDevList)
                {
                    // 接続に利用するIPアドレスの判定
                    ipAddr = GetIpAddrFromConnectTarget(dev.ConnectIP, dev.WLANIPAddress, dev.LANIPAddress,
                        dev.LANCIPAddress, dev.WANIPAddress);

                    // IPアドレス記載がない場合次へ
                    if (ipAddr == null)
                    {
                        continue;
                    }

                    // 送信データの作成
                    clsSendTermData sTermData = new clsSendTermData((uint)dev.DeviceID, ipAddr, srvPort);

                    // スレッドの立上げ
                    Thread th = new Thread(new ParameterizedThreadStart(SendRequestToTerm));
                    // The thread is started and never joined, so this method returns before any
                    // packet is sent. A true result means the requests were started, not that any
                    // device answered.
                    th.Start(sTermData);

                    // The operation log is written only when the user triggered the request.
                    // RetryTask passes false so its follow-up request does not add start entries.
                    if (logAsMoniter)
                    {
                        // ユーザの操作がトリガとなっている場合は運用ログ出力
                        try
                        {
                            // A failed log write is ignored, so it cannot stop the requests to the
                            // remaining devices.
                            scConfig.WriteLog(context, LogAction.StateMonitoring, null,
                                LogTarget.Device, dev.DeviceID, dev.DeviceName, LogLevel.Information, null);
                        }
                        catch (Exception) { }
                    }
                }
            }

            Cursor.Current = currentCursor;


            return ret;
        }

        /// <summary>
        /// アクセスポイントへの情報取得要求
        /// </summary>
        /// <param name="devIdList"></param>
        /// <returns></returns>
        private bool RequestLatestDataWifi(List<int> devIdList)
        {
            // Probes each managed access point in devIdList by ping on its own thread, using the
            // configured interval and retry count. Each thread stores its own outcome.
            bool ret = true;

            // 要求端末の情報を取得
            IPAddress ipAddr = null;
            List<SystemSetting> setting = null;
            String interval = null;
            String reRunCounts = null;
            int intCnt = 0;
            int reCnt = 0;
            List<VIEWCTM3021> targetDevList = null;

            Cursor currentCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                using (DatabaseContext context = new DatabaseContext())
                {
                    setting = CTMDBService.GetSystemSetting(context, "CTM_AccessPoint");

                    // Both keys must exist. A missing key throws in First and ends the request as
                    // a read error before any thread starts.
                    interval = setting.Where(o => o.Key == "APReRunInterval").First().Value;
                    reRunCounts = setting.Where(o => o.Key == "APReRunCount").First().Value;

                    // Selected IDs of unmanaged or missing access points are skipped without a
                    // message.
                    targetDevList = CTMDBService.ViewCTM3021(context, o => o.ManagedFlag == true)
                                       .Where(o => devIdList.Contains(o.DeviceID)).ToList();

                }
            }
            catch (Exception ex)
            {
                MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
                ret = false;
                Cursor.Current = currentCursor;
                return ret;
            }


            // Unparsable interval or retry settings become 0, which clsPingWifiData turns into its
            // own defaults of 10000 ms and one try.
            if (!Int32.TryParse(interval, out intCnt))
            {
                intCnt = 0;
            }
            if (!Int32.TryParse(reRunCounts, out reCnt))
            {
                reCnt = 0;
            }

            // 1端末につき通信スレッドひとつ立ち上げる
            using (DatabaseContext context = new DatabaseContext())
            {
                foreach (VIEWCTM3021 dev in targetDevList)
                {
                    // 接続に利用するIPアドレスの判定
                    ipAddr = GetIpAddr(dev.IPAddress);

                    // IPアドレス記載がない場合次へ
                    if (ipAddr == null)
                    {
                        // An access point whose address does not parse gets no probe and no log
                        // entry.
                        continue;
                    }

                    // 送信データの作成
                    clsPingWifiData pData = new clsPingWifiData(dev.DeviceID, ipAddr, intCnt, reCnt);

                    // スレッドの立上げ
                    Thread th = new Thread(new ParameterizedThreadStart(SendRequestToWifi));
                    // The thread is not joined, so the stored states appear in the grid only after
                    // a later reload reads them.
                    th.Start(pData);

                    try
                    {
                        // Unlike the terminal path, this path always writes the log entry, because
                        // it takes no flag from its caller.
                        scConfig.WriteLog(context, LogAction.StateMonitoring, null,
                            LogTarget.AccessPoint, dev.DeviceID, dev.DeviceName, LogLevel.Information, null);
                    }
                    catch (Exception) { }
                }
            }
            Cursor.Current = currentCursor;

            return ret;
        }

        /// <summary>
        /// 転送タスク削除を要求
        /// </summary>
        protected bool DeleteTask()
        {
            // Marks the selected main-row tasks as deleted after the user confirms the sorted name
            // list, logs each deleted task and then reloads.
            bool ret = true;
            List<int> rowIdexList = null;
            List<int> taskIdList = null;
            List<string> nameList = null;
            List<string> nameSortedList = null;
            string mes = "";

            Cursor currentCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            // 選択行の取得(削除毎に処理開始時にその都度取得)
            rowIdexList = GetSelectRows(ScreenType.Main);
            if (rowIdexList.Count == 0)
            {
                MessageBoxSc.Error(Res_Message.Error_NotSelectRow);
                // An empty selection falls through to the cursor restore at the end instead of
                // returning early.
                ret = false;
            }
            else
            {
                // Idリスト・Nameリストを取得
                taskIdList = new List<int>();
                nameList = new List<string>();
                foreach (int no in rowIdexList)
                {
                    taskIdList.Add(GetKeyColId(ScreenType.Main, no));
                    nameList.Add(GetKeyColName(ScreenType.Main, no));
                }

                // リストを整列/「削除を開始しますか?」メッセージ生成
                nameSortedList = new List<string>(nameList);
                // Names are sorted only for the confirmation text. taskIdList keeps row order,
                // which the delete does not depend on.
                nameSortedList.Sort();
                // Example: rows named B and A give the question text followed by the lines " A"
                // and " B".
                mes = Res_Message.Question_DeleteTask + "\n";
                foreach (string name in nameSortedList)
                {
                    mes += " " + name + "\n";
                }


                // 確認ダイアログ表示
                DialogResult ans = MessageBoxSc.Question(mes);

                // 「いいえ」ならそのまま終了
                if (ans == DialogResult.No)
                {
                    // Only No cancels; any other answer from the question box goes on to delete.
                    ret = true;
                }
                else
                // はい
                {
                    // 削除を実行
                    DatabaseContext context = null;
                    System.Data.Common.DbTransaction tran = null;

                    try
                    {
                        context = new DatabaseContext();
                        // The log writes and the flag update both go through this one context
                        // inside the open transaction, and Commit runs only after both succeeded.
                        tran = context.BeginTransaction();

                        // 操作ログに出力
                        foreach (CTM501 target in CTMDBService.GetCTM501(context, o => taskIdList.Contains(o.TaskID)))
                        {
                            // Log entries come from the task rows found in the database, so a
                            // selected ID that is no longer stored gets no entry.
                            scConfig.WriteLog(context, LogAction.DeleteTask, null,
                                LogTarget.Task, target.TaskID, target.TaskName, LogLevel.Information, null);
                        }

                        // Tasks are marked deleted with a flag, not removed. This is why
                        // CheckTargetCount excludes flagged rows.
                        CTMDBService.SetTaskDeleteFlag(context, taskIdList, true);

                        tran.Commit();
                    }
                    catch (Exception ex)
                    {
                        MessageBoxSc.Error(Res_Message.Error_DbWrite, ex);
                        // Rollback runs only when a transaction was begun. A failure while
                        // creating the context shows the error with nothing to undo.
                        if (tran != null) { tran.Rollback(); }
                        ret = false;
                    }
                    finally
                    {
                        // EndTransaction runs before Dispose, and both are guarded on tran, so a
                        // failure in new DatabaseContext or BeginTransaction skips them.
                        if (tran != null) { context.EndTransaction(tran); }
                        if (tran != null) { tran.Dispose(); }
                        if (context != null) { context.Dispose(); }
                    }

                    // Reload runs only after a successful commit, so a failed delete leaves the
                    // grid as it was.
                    if (ret)
                    {
                        // MainDialogを更新
                        Reload();
                    }
                }
            }

            Cursor.Current = currentCursor;

            return ret;
        }

        /// <summary>
        /// 転送タスク対象解除を要求
        /// </summary>
        /// <param name="exclusionType">リストでの取得方法</param>
        protected bool ExclusionDeviceFromTask(ExclusionType exclusionType)
        {
            // Removes the pairing between the selected sub rows and the item of the main row shown
            // in the sub grid after confirmation, logs an edit on each affected task and then
            // reloads.
            bool ret = true;
            List<int> rowIdexList = null;
            int baseId = 0;
            String baseNm = null;
            List<int> deviceIdList = null;
            List<int> taskIdList = null;
            List<string> nameList = null;
            List<string> nameSortedList = null;
            string mes = "";

            Cursor currentCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            rowIdexList = GetSelectRows(ScreenType.Sub);
            if (rowIdexList.Count == 0)
            {
                MessageBoxSc.Error(Res_Message.Error_NotSelectRow);
                ret = false;
            }
            else
            {
                //基準データの取得
                baseId = selectSubDataId;
                baseNm = selectSubDataName;

                // Idリスト・Nameリストを取得
                deviceIdList = new List<int>();
                nameList = new List<string>();
                foreach (int no in rowIdexList)
                {
                    deviceIdList.Add(GetKeyColId(ScreenType.Sub, no));
                    nameList.Add(GetKeyColName(ScreenType.Sub, no));
                }

                // メッセージ作成に基準データで分岐/リスト整列/「削除を開始しますか?」
                switch (exclusionType)
                {
                    case ExclusionType.OneDeviceEachTask:
                        // For OneDeviceEachTask the sub rows are tasks and the fixed selection is
                        // the device, so the two lists are swapped before the delete.
                        taskIdList = deviceIdList;
                        deviceIdList = new List<int>();
                        deviceIdList.Add(baseId);
                        mes = String.Format(Res_Message.Question_ExclusionTask, baseNm) + "\n";
                        break;
                    case ExclusionType.OneTaskEachDevice:
                        // For OneTaskEachDevice the sub rows are devices, so deviceIdList stays as
                        // collected and the task list holds only the main row's ID.
                        taskIdList = new List<int>();
                        taskIdList.Add(baseId);
                        mes = String.Format(Res_Message.Question_ExclusionDevice, baseNm) + "\n";
                        break;
                }
                // Names are sorted only for the message; the ID lists keep the order of the
                // selected rows.
                nameSortedList = new List<string>(nameList);
                nameSortedList.Sort();
                foreach (string name in nameSortedList)
                {
                    mes += " " + name + "\n";
                }

                // 確認ダイアログ表示
                DialogResult ans = MessageBoxSc.Question(mes);

                // 「いいえ」ならそのまま終了
                if (ans == DialogResult.No)
                {
                    ret = true;
                }
                else
                // はい
                {
                    // 削除を実行
                    DatabaseContext context = null;
                    System.Data.Common.DbTransaction tran = null;

                    try
                    {
                        context = new DatabaseContext();
                        tran = context.BeginTransaction();

                        // 操作ログに出力
                        foreach (CTM501 target in CTMDBService.GetCTM501(context, o => taskIdList.Contains(o.TaskID)))
                        {
                            // Each affected task is logged as edited, not deleted, since only its
                            // device assignments change.
                            scConfig.WriteLog(context, LogAction.EditTask, null,
                                LogTarget.Task, target.TaskID, target.TaskName, LogLevel.Information, null);
                        }

                        // The pair lists act as a cross product: every listed task is unassigned
                        // from every listed device.
                        CTMDBService.SetTaskDeleteFlagFromDevice(context, taskIdList, deviceIdList, true);

                        tran.Commit();
                    }
                    catch (Exception ex)
                    {
                        MessageBoxSc.Error(Res_Message.Error_DbWrite, ex);
                        if (tran != null) { tran.Rollback(); }
                        ret = false;
                    }
                    finally
                    {
                        if (tran != null) { context.EndTransaction(tran); }
                        if (tran != null) { tran.Dispose(); }
                        if (context != null) { context.Dispose(); }
                    }

                    if (ret)
                    {
                        // MainDialogを更新
                        Reload();
                    }
                }
            }

            Cursor.Current = currentCursor;

            return ret;
        }

        /// <summary>
        /// 転送タスク再発行を要求
        /// </summary>
        /// <param name="taskPushType">発効タイミングで分岐する</param>
        /// <param name="targetTask">GetTask～のタイミングで使用</param>
        protected bool RetryTask(TaskPushType taskPushType, TaskDivision targetTask)
        {
            // Resets the results of the chosen task and device pairs to not executed in both
            // status tables, then asks the devices for fresh information and reloads. Returns
            // false when nothing is selected, the task lookup fails or the write fails.
            bool ret = true;
            List<int> rowIdexList = null;
            List<int> deviceIdList = null;
            List<int> taskIdList = null;
            List<string> nameList = null;

            _MainPanel.ScreenType sType = ScreenType.Main;

            // タスク・端末対象を選択
            switch (taskPushType)
            {
                case TaskPushType.OneDeviceEachTask:
                case TaskPushType.OneTaskEachDevice:
                    // The per-pair modes take the varying side from the sub grid, and the fixed
                    // side comes from the current main selection (selectSubDataId).
                    sType = ScreenType.Sub;
                    break;
                case TaskPushType.EachTaskEachDevice:
                    sType = ScreenType.Main;
                    break;
            }

            // 選択行の取得
            rowIdexList = GetSelectRows(sType);
            // Rows are read from the grid chosen above. In the per-pair modes the fixed ID comes
            // from selectSubDataId, so a main row must already be shown in the sub grid.
            if (rowIdexList.Count == 0)
            {
                MessageBoxSc.Error(Res_Message.Error_NotSelectRow);
                ret = false;
                return ret;
            }
            else
            {
                int baseId = 0;
                List<int> idList = null;
                List<string> nmList = null;

                switch (taskPushType)
                {
                    case TaskPushType.OneDeviceEachTask:
                    case TaskPushType.OneTaskEachDevice:
                        // 共通列取得
                        baseId = selectSubDataId;

                        // 変動列Idリスト・Nameリスト取得
                        idList = new List<int>();
                        nmList = new List<string>();
                        foreach (int no in rowIdexList)
                        {
                            idList.Add(GetKeyColId(sType, no));
                            nmList.Add(GetKeyColName(sType, no));
                        }

                        switch (taskPushType)
                        {
                            case TaskPushType.OneDeviceEachTask:
                                // In OneDeviceEachTask the main row is the device and the sub rows
                                // are its tasks; OneTaskEachDevice below is the reverse.
                                deviceIdList = new List<int>();
                                deviceIdList.Add(baseId);
                                taskIdList = idList;
                                break;
                            case TaskPushType.OneTaskEachDevice:
                                taskIdList = new List<int>();
                                taskIdList.Add(baseId);
                                deviceIdList = idList;
                                break;
                        }

                        break;
                    case TaskPushType.EachTaskEachDevice:
                        // Idリスト・Nameリスト取得
                        deviceIdList = new List<int>();
                        nameList = new List<string>();
                        foreach (int no in rowIdexList)
                        {
                            deviceIdList.Add(GetKeyColId(sType, no));
                            nameList.Add(GetKeyColName(sType, no));
                        }
                        // In combined mode the tasks are found from the selected devices and the
                        // task type. A null result means a read error already shown, and the retry
                        // stops.
                        taskIdList = GetTaskIdFromDeviceId(targetTask, deviceIdList);
                        break;
                }

                // nullの場合は終了
                if (taskIdList == null)
                {
                    ret = false;
                    return ret;
                }

                // 確認ダイアログ表示
                DialogResult ans = MessageBoxSc.Question(Res_Message.Question_PushTask);

                // 「いいえ」ならそのまま終了
                if (ans != DialogResult.Yes)
                {
                    // Only Yes goes on here. No, Cancel or closing the box all end with true and
                    // no change, unlike the delete actions, which stop only on No.
                    ret = true;
                    return ret;
                }
                else
                // はい
                {
                    // 再発行
                    DatabaseContext context = null;
                    System.Data.Common.DbTransaction tran = null;

                    int targetDeviceType = 0;

                    // Message-send retries are stored with status 1 and every other task type with
                    // 0. Both the CTM505 and CTM511 rows get the same value.
                    if (targetTask == TaskDivision.DeliveryMessage)
                    {
                        // メッセージ送信の場合はステータスを1で登録する
                        targetDeviceType = 1;
                    }

                    try
                    {
                        context = new DatabaseContext();
                        // Both tables are updated and the log is written inside one transaction,
                        // so a failure in any step rolls all of them back.
                        tran = context.BeginTransaction();

                        // Changes are made on the tracked entities first, then the same rows are
                        // queried again and passed to SetCTM505 as modified within one
                        // transaction.
                        foreach (CTM505 info in CTMDBService.GetCTM505(context).
                            Where(o => deviceIdList.Contains(o.DeviceID) && taskIdList.Contains(o.TaskID)))
                        {
                            // Each matching row is reset: result not executed, detail cleared,
                            // confirmation set, status from targetDeviceType and execution time
                            // set to now. DateTime.Now is read for each row, so the stored times
                            // may differ slightly between rows.
                            info.Result = (byte)TaskResult.Unexecuted;
                            info.DetailedResult = "";
                            info.Confirmation = true;
                            info.Status = (byte)targetDeviceType;
                            info.ExecDateTime = DateTime.Now;
                        }

                        // The query runs again, so SetCTM505 receives the rows just changed as a
                        // list from the same context.
                        CTMDBService.SetCTM505(context, UpdateMode.Update, (from o in CTMDBService.GetCTM505(context)
                                                                              where deviceIdList.Contains(o.DeviceID) && taskIdList.Contains(o.TaskID)
                                                                              select o).ToList(), true);

                        // CTM511 rows get the same reset without the confirmation flag, again with
                        // the time read for each row.
                        foreach (CTM511 info in CTMDBService.GetCTM511(context).
                                Where(o => deviceIdList.Contains(o.DeviceID) && taskIdList.Contains(o.TaskID)))
                        {
                            info.Result = (byte)TaskResult.Unexecuted;  // 0：処理未実行
                            info.DetailedResult = "";
                            info.Status = (byte)targetDeviceType;
                            info.ExecDateTime = DateTime.Now;
                        }

                        CTMDBService.SetCTM511(context, UpdateMode.Update, (from o in CTMDBService.GetCTM511(context)
                                                                              where deviceIdList.Contains(o.DeviceID) && taskIdList.Contains(o.TaskID)
                                                                              select o).ToList(), true);

                        // A retry entry is logged for every task ID in the list, whether or not
                        // any of its pairs matched a row.
                        foreach (CTM501 target in CTMDBService.GetCTM501(context).Where(o => taskIdList.Contains(o.TaskID)))
                        {
                            scConfig.WriteLog(context, LogAction.ReExecutionTask, null,
                                LogTarget.Task, target.TaskID, target.TaskName, LogLevel.Information, null);
                        }

                        tran.Commit();
                    }
                    catch (Exception ex)
                    {
                        MessageBoxSc.Error(Res_Message.Error_DbWrite, ex);
                        if (tran != null) { tran.Rollback(); }
                        ret = false;
                        // Returning from the catch still runs the finally block, so the context is
                        // released. The device request and reload are skipped.
                        return ret;
                    }
                    finally
                    {
                        if (tran != null) { context.EndTransaction(tran); }
                        if (tran != null) { tran.Dispose(); }
                        if (context != null) { context.Dispose(); }
                    }

                    //端末問い合わせ要求を出す
                    ret = RequestLatestInfoToTerminal(deviceIdList, false);

                    // MainDialogを更新
                    Reload();
                }
            }

            // After a committed retry, the value returned is that of the follow-up terminal
            // request, sent without operation-log entries, and Reload has run whatever that value
            // was.
            return ret;
        }

        /// <summary>
        /// 画面のタスク「再発行」用に、選択した端末に関連付けているタスクのIdを探索する
        /// </summary>
        /// <param name="taskDiv"></param>
        /// <param name="deviceList"></param>
        /// <returns></returns>
        private List<int> GetTaskIdFromDeviceId(TaskDivision taskDiv, List<int> deviceList)
        {
            // Finds the tasks of one task kind that are assigned to any of the given devices.
            // Returns an empty list when none are, and null only on a read error.
            List<int> taskIdList = null;

            try
            {
                using (DatabaseContext context = new DatabaseContext())
                {
                    // 指定したタスクを取得する
                    var selectedTasks = CTMDBService.GetCTM501(context).Where(o => o.Task == (byte)taskDiv);
                    // This first narrows to all tasks of the requested type, deleted ones
                    // included. The next query keeps those assigned to any selected device, with
                    // duplicates removed.
                    taskIdList = selectedTasks.Select(o => o.TaskID).ToList();
                    // 指定したタスク内で指定した機器がどのタスクか確認する
                    taskIdList = CTMDBService.GetCTM505(context).Where(o => taskIdList.Contains(o.TaskID) &&
                        deviceList.Contains(o.DeviceID)).Select(o => o.TaskID).Distinct().ToList();

                }
            }
            catch (Exception ex)
            {
                MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
                taskIdList = null;
            }

            // An empty list still lets RetryTask ask for confirmation. Its updates then match no
            // rows, but the device request and the reload still run.
            return taskIdList;
        }

        /// <summary>
        /// メール通知ルール削除を要求
        /// </summary>
        protected bool DeleteRule()
        {
            // Deletes the selected mail rules and their CTM603 rows in one transaction after
            // confirmation, logs each rule first and then reloads.
            bool ret = true;
            List<int> rowIdexList = null;
            List<int> ruleIdList = null;
            List<string> nameList = null;
            List<string> nameSortedList = null;
            string mes = "";

            // 選択行の取得
            rowIdexList = GetSelectRows(ScreenType.Main);
            if (rowIdexList.Count == 0)
            {
                MessageBoxSc.Error(Res_Message.Error_NotSelectRow);
                ret = false;
                return ret;
            }
            else
            {
                // Idリスト・Nameリストを取得
                ruleIdList = new List<int>();
                nameList = new List<string>();
                foreach (int no in rowIdexList)
                {
                    ruleIdList.Add(GetKeyColId(ScreenType.Main, no));
                    nameList.Add(GetKeyColName(ScreenType.Main, no));
                }
                // リストのソート/「削除を開始しますか?」メッセージ生成
                nameSortedList = new List<string>(nameList);
                nameSortedList.Sort();
                mes = Res_Message.Question_DeleteRule + "\n";
                foreach (string name in nameSortedList)
                {
                    mes += " " + name + "\n";
                }

                // 確認ダイアログ表示
                DialogResult ans = MessageBoxSc.Question(mes);

                // 「いいえ」ならそのまま終了
                if (ans == DialogResult.No)
                {
                    ret = true;
                    return ret;
                }
                else
                // はい
                {
                    // 削除を実行
                    DatabaseContext context = null;
                    System.Data.Common.DbTransaction tran = null;

                    try
                    {
                        context = new DatabaseContext();
                        tran = context.BeginTransaction();

                        // 操作ログに出力
                        foreach (CTM601 target in CTMDBService.GetCTM601(context, o => ruleIdList.Contains(o.RuleID)))
                        {
                            // Logging comes before the deletes, while the rule rows still exist to
                            // supply their names.
                            scConfig.WriteLog(context, LogAction.DeleteRule, null,
                                LogTarget.Rule, target.RuleID, target.RuleName, LogLevel.Information, null);
                        }

                        // ルールを削除
                        CTMDBService.SetRuleModel(context, UpdateMode.Delete, (from o in CTMDBService.GetRuleModel(context)
                                                                                where ruleIdList.Contains(o.Rule.RuleID)
                                                                                select o).ToList(), true);

                        // CTM603を変更
                        CTMDBService.SetCTM603(context, UpdateMode.Delete, (from o in CTMDBService.GetCTM603(context)
                                                                             where ruleIdList.Contains(o.RuleID)
                                                                             select o).ToList(), true);

                        // The rule model rows and the CTM603 rows are deleted in that order within
                        // the same transaction, and Commit follows only when both succeeded.
                        tran.Commit();
                    }
                    catch (Exception ex)
                    {
                        MessageBoxSc.Error(Res_Message.Error_DbWrite, ex);
                        if (tran != null) { tran.Rollback(); }
                        ret = false;
                        // Returning from the catch still runs the finally block, and it skips the
                        // reload.
                        return ret;
                    }
                    finally
                    {
                        if (tran != null) { context.EndTransaction(tran); }
                        if (tran != null) { tran.Dispose(); }
                        if (context != null) { context.Dispose(); }
                    }

                    // MainDialogを更新
                    Reload();
                }
            }

            return ret;
        }

        /// <summary>
        /// メール通知ルール対象解除を要求
        /// </summary>
        protected bool ExclusionTargetFromRule()
        {
            // Removes the selected sub rows as targets of the rule shown in the sub grid by
            // deleting the matching CTM602 and CTM603 rows in one transaction, then reloads.
            bool ret = true;
            List<int> rowIdexList = null;
            int baseId = 0;
            String baseNm = null;
            List<int> targetIdList = null;
            List<string> targetNameList = null;
            List<string> targetNameSortedList = null;
            string mes = "";

            // 選択行の取得
            rowIdexList = GetSelectRows(ScreenType.Sub);
            if (rowIdexList.Count == 0)
            {
                MessageBoxSc.Error(Res_Message.Error_NotSelectRow);
                ret = false;
                return ret;
            }
            else
            {
                // 選択行のRuleId・RuleNameを取得
                baseId = selectSubDataId;
                // The rule is the one whose targets are showing in the sub grid, which need not be
                // a selected main row.
                baseNm = selectSubDataName;

                // Idリスト・Nameリストを取得＆作成
                targetIdList = new List<int>();
                targetNameList = new List<string>();
                foreach (int no in rowIdexList)
                {
                    targetIdList.Add(GetKeyColId(ScreenType.Sub, no));
                    targetNameList.Add(GetKeyColName(ScreenType.Sub, no));
                }

                // リスト整列/「削除を開始しますか?」
                targetNameSortedList = new List<string>(targetNameList);
                targetNameSortedList.Sort();
                mes = String.Format(Res_Message.Question_ExclutionRule, baseNm) + "\n";
                foreach (string name in targetNameSortedList)
                {
                    mes += " " + name + "\n";
                }

                // 確認ダイアログ表示
                DialogResult ans = MessageBoxSc.Question(mes);

                // 「いいえ」ならそのまま終了
                if (ans == DialogResult.No)
                {
                    ret = true;
                    return ret;
                }
                else
                // はい
                {
                    // 削除を実行
                    DatabaseContext context = null;
                    System.Data.Common.DbTransaction tran = null;

                    try
                    {
                        context = new DatabaseContext();
                        tran = context.BeginTransaction();

                        // 操作ログに関連ルールを出力
                        foreach (CTM601 target in CTMDBService.GetCTM601(context, o => o.RuleID == baseId))
                        {
                            // Only the rule itself is logged, once, as edited; the removed targets
                            // get no entries of their own.
                            scConfig.WriteLog(context, LogAction.EditRule, null,
                                LogTarget.Rule, target.RuleID, target.RuleName, LogLevel.Information, null);
                        }


                        // CTM602を変更
                        CTMDBService.SetCTM602(context, UpdateMode.Delete, (from o in CTMDBService.GetCTM602(context, o => o.RuleID == baseId)
                                                                             where targetIdList.Contains(o.TargetID)
                                                                             select o).ToList(), true);

                        // CTM603を変更
                        CTMDBService.SetCTM603(context, UpdateMode.Delete, (from o in CTMDBService.GetCTM603(context, o => o.RuleID == baseId)
                                                                             where targetIdList.Contains(o.TargetID)
                                                                             select o).ToList(), true);
                        tran.Commit();
                    }
                    catch (Exception ex)
                    {
                        MessageBoxSc.Error(Res_Message.Error_DbWrite, ex);
                        if (tran != null) { tran.Rollback(); }
                        ret = false;
                        return ret;
                    }
                    finally
                    {
                        if (tran != null) { context.EndTransaction(tran); }
                        if (tran != null) { tran.Dispose(); }
                        if (context != null) { context.Dispose(); }
                    }

                    // MainDialogを更新
                    Reload();
                }
            }

            return ret;
        }

        /// <summary>
        /// 行の列リストを取ってきてIdリストとNameリストを取得
        /// </summary>
        /// <param name="scType">物理画面の種類</param>
        /// <param name="rowList">行リスト</param>
        /// <param name="idList">列Id取得済みリスト</param>
        /// <param name="nameList">列Name取得済みリスト</param>
        /// <returns></returns>
        private bool GetKeyInfoFromRowList(ScreenType scType,
                                           List<int> rowList,
                                           out List<int> idList,
                                           out List<string> nameList)
        {
            // Reads key IDs and names for the given rows. Unlike GetKeyColId it casts the cell
            // values directly, so an ID stored as text makes the int cast throw.
            bool ret = true;
            DataGridViewSc dgv = null;
            String colKeyDefIdWord = null;
            String colKeyDefNmWord = null;

            idList = new List<int>();
            nameList = new List<string>();

            // Any screen type other than Main reads the sub grid and the sub key names.
            if (scType == ScreenType.Main)
            {
                dgv = dgvMain;
                colKeyDefIdWord = mainColKeyDefId;
                colKeyDefNmWord = mainColKeyDefName;
            }
            else
            {
                dgv = dgvSub;
                colKeyDefIdWord = subColKeyDefId;
                colKeyDefNmWord = subColKeyDefName;
            }

            foreach (int rowNo in rowList)
            {
                idList.Add((int)dgv[colKeyDefIdWord, rowNo].Value);
                nameList.Add((string)dgv[colKeyDefNmWord, rowNo].Value);
            }

            // The result is always true; failures show up as exceptions from the casts above.
            return ret;
        }

        /// <summary>
        /// SplitTypeとSplitIdから名称(Nameの取得)をDatabaseから取得/作成
        /// </summary>
        /// <param name="splitType"></param>
        /// <param name="splitId"></param>
        /// <param name="splitName"></param>
        /// <returns></returns>
        private bool GetSplitName(SplitType splitType, int splitId, out string splitName)
        {
            // Looks up the display name for a group or access-point ID. The unassigned group ID
            // gives a fixed text, and an ID with no row leaves the name null without an error.
            bool ret = true;
            splitName = null;

            try {
                using (DatabaseContext context = new DatabaseContext())
                {
                    switch (splitType)
                    {
                        case SplitType.Region:
                            // Idが未所属(-1)以外の場合
                            if (splitId != _DetailSelectPanel.notGroupNumber)
                            {
                                IEnumerable<CTM104> data = null;

                                data = CTMDBService.GetCTM104(context, o => o.PlaceGroupID == splitId);
                                // An ID with no matching row leaves splitName null, and the title
                                // is built from that null. This is not reported as an error.
                                if (data.Count()!=0)
                                {
                                    splitName = data.First().PlaceGroupName;
                                }
                            }
                            else
                                {
                                    splitName = Res_MainDlg.NOGROUP;
                                }
                            break;
                        case SplitType.Usage:
                            // Idが未所属(-1)以外の場合
                            if (splitId != _DetailSelectPanel.notGroupNumber)
                            {
                                IEnumerable<CTM103> data = null;

                                data = CTMDBService.GetCTM103(context, o => o.UseGroupID == splitId);
                                if (data.Count() != 0)
                                {
                                    splitName = data.First().UseGroupName;
                                }
                            }
                            else
                                {
                                    splitName = Res_MainDlg.NOGROUP;
                                }
                            break;
                        // Access points have no unassigned case, so the group constant is not
                        // checked here.
                        case SplitType.Accesspoint:
                            IEnumerable<CTM202> ress = null;

                            ress = CTMDBService.GetCTM202(context, o => o.DeviceID == splitId);
                            if (ress.Count() != 0)
                            {
                                splitName = ress.First().DeviceName;
                            }
                            break;
                        // Nothing is looked up and the name stays null.
                        case SplitType.Nothing:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
                ret = false;
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// 再読み込み
        /// </summary>
        /// <returns></returns>
        public override bool Reload()
        {
            // Rebuilds the title, reloads the main grid with its sort restored, and on two-screen
            // panels reloads the sub grid for the previously shown main row. Returns false when a
            // name lookup or a data load fails.
            String[] splitName = null;
            String mainFieldTitle = null;
            DataGridViewColumn mainSelCol = null;
            SortOrder mainSortOrd = SortOrder.None;
            DataGridViewColumn subSelCol = null;
            SortOrder subSortOrd = SortOrder.None;

            bool ret = true;

            // Row 0 is the cursor target unless the previously shown row is found again below.
            int defaultCurRow = 0;
            int cursorId = defaultCursorId;

            Cursor currentCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // 区分名が必要なタイトルは取得する
                splitName = new String[titleParts.Length];
                // Parts are copied in order. Each null part is replaced by the split name, so a
                // title with two null parts looks the name up twice.
                for (int i = 0; i < titleParts.Length; i++)
                {
                    splitName[i] = titleParts[i];
                    // A null title part means the group or access point name must be looked up
                    // from splitType and splitId. Non-null parts are used as given.
                    if (splitName[i] == null)
                    {
                        ret = GetSplitName(splitType, splitId, out splitName[i]);
                        if (!ret)
                        {
                            // Returning inside the try still runs the finally block, so the wait
                            // cursor is always restored.
                            return ret;
                        }
                    }
                }

                // メイン画面の画面タイトル作成
                mainFieldTitle = GetMainFieldTitle(splitName);

                // メイン画面のタイトル更新
                this.SetTitle(ScreenType.Main, mainFieldTitle);

                switch (screenCnt)
                {
                    case ScreenCount.One:
                        // Sort情報保持
                        mainSelCol = dgvMain.SortedColumn;
                        // Sort column and direction are saved before clearing, because SetMainData
                        // refills the grid unsorted.
                        mainSortOrd = dgvMain.SortOrder;

                        // リロードを実行
                        if (dgvMain != null)
                        {
                            dgvMain.Rows.Clear();
                        }

                        // A failed load returns with the grid empty, since its rows were cleared
                        // first.
                        ret = SetMainData(dgvMain, splitType, splitId);
                        if (!ret)
                        {
                            return ret;
                        }

                        // Sortを復元
                        if (mainSelCol != null && mainSortOrd != SortOrder.None)
                        {
                            switch (mainSortOrd)
                            {
                                case SortOrder.Ascending:
                                    dgvMain.Sort(mainSelCol, ListSortDirection.Ascending);
                                    break;
                                case SortOrder.Descending:
                                    dgvMain.Sort(mainSelCol, ListSortDirection.Descending);
                                    break;
                            }
                        }


                        // カーソルをデフォルトに設定
                        if (dgvMain.Rows.Count != 0)
                        {
                            SetCursor(ScreenType.Main, 0);
                        }

                        break;
                    case ScreenCount.Two:
                        // Sort情報保持
                        mainSelCol = dgvMain.SortedColumn;
                        mainSortOrd = dgvMain.SortOrder;

                        subSelCol = dgvSub.SortedColumn;
                        // The sub sort is saved now and applied only after the sub grid has been
                        // reloaded further below.
                        subSortOrd = dgvSub.SortOrder;

                        // リロードを実行
                        if (dgvMain != null)
                        {
                            // The handler is detached before clearing and refilling the main grid.
                            // Otherwise each row change during the reload would re-query the sub
                            // grid.
                            dgvMain.CurrentCellChanged -= DgvMainCurrentCellChanged;
                            dgvMain.Rows.Clear();
                        }
                        if (dgvSub != null)
                        {
                            dgvSub.Rows.Clear();
                        }

                        ret = SetMainData(dgvMain, splitType, splitId);
                        if (!ret)
                        {
                            return ret;
                        }

                        // Sortを復元
                        if (mainSelCol != null && mainSortOrd != SortOrder.None)
                        {
                            switch (mainSortOrd)
                            {
                                case SortOrder.Ascending:
                                    dgvMain.Sort(mainSelCol, ListSortDirection.Ascending);
                                    break;
                                case SortOrder.Descending:
                                    dgvMain.Sort(mainSelCol, ListSortDirection.Descending);
                                    break;
                            }
                        }

                        if (dgvMain != null)
                        {
                            // The handler is re-attached only after the data is in and the sort is
                            // restored, so the sub grid is filled once below rather than for each
                            // intermediate row.
                            dgvMain.CurrentCellChanged += DgvMainCurrentCellChanged;
                        }

                        // サブ画面のタイトルをクリア
                        this.SetTitle(ScreenType.Sub, "");

                        break;
                }

                // The sub grid is restored only on two-screen panels with at least one main row.
                // An empty main grid leaves the sub grid cleared and untitled.
                if (dgvSub != null && dgvMain != null)
                {
                    if (dgvMain.Rows.Count != 0)
                    {
                        //サブ画面データのカーソル位置を復元
                        if (selectSubDataId != defaultCursorId)
                        {

                            // This finds the row that was shown before the reload by its key ID,
                            // so the selection survives a re-sort or refresh. If that row is gone,
                            // row 0 is used.
                            for (int rowNo = 0; rowNo < dgvMain.Rows.Count; rowNo++)
                            {
                                // Each main row's key ID is read and compared with the ID whose
                                // sub data was showing; the first match wins.
                                cursorId = GetKeyColId(ScreenType.Main, rowNo);
                                if (cursorId == selectSubDataId)
                                {
                                    defaultCurRow = rowNo;
                                    break;
                                }
                            }
                        }

                        // サブ画面データを再設定させるためIdを初期化
                        selectSubDataId = defaultCursorId;


                        // カーソル移動
                        SetCursor(ScreenType.Main, defaultCurRow);

                        // サブ画面のデータセット
                        selectSubDataName = GetKeyColName(ScreenType.Main, defaultCurRow);
                        // SetCursor may already have loaded the sub grid through the handler.
                        // Because the stored ID was reset above, the first of the two loads runs
                        // and the second finds the ID unchanged, so the sub grid is loaded once
                        // either way.
                        if (dgvMain.CurrentCell != null)
                        {
                            ret = SetSubDataFromMainCursor(dgvMain.CurrentCell.RowIndex);

                            // The sub sort is restored only when loading succeeded; a failed sub
                            // load leaves ret false for the caller.
                            if (ret)
                            {
                                // Sortを復元
                                if (subSelCol != null && subSortOrd != SortOrder.None)
                                {
                                    switch (subSortOrd)
                                    {
                                        case SortOrder.Ascending:
                                            dgvSub.Sort(subSelCol, ListSortDirection.Ascending);
                                            break;
                                        case SortOrder.Descending:
                                            dgvSub.Sort(subSelCol, ListSortDirection.Descending);
                                            break;
                                    }
                                }


                                // カーソルをデフォルトに設定
                                if (dgvSub.Rows.Count != 0)
                                {
                                    // The sub cursor goes back to row 0, not to the sub row that
                                    // was selected before the reload.
                                    SetCursor(ScreenType.Sub, 0);
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                Cursor.Current = currentCursor;
            }

            return ret;
        }

        /// <summary>
        /// データグリッドビューにカラム情報を反映させる
        /// </summary>
        /// <param name="dgv">データグリッドビュー</param>
        /// <param name="ci">カラム情報</param>
        private static void SetColInfoToDataGridView(DataGridViewSc dgv, ColumnsInfo ci)
        {
            // Applies a saved layout: it unfreezes all columns, sets each listed column's display
            // index, visibility and width, then freezes up to the configured column. Columns
            // absent from the layout keep their current settings.
            ColumnsInfo.Column colInfoO = null;
            int colCount = 0;

            colCount = ci.colinfo.Count;

            // frozenをすべて解除
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                // Every column is unfrozen before reordering, because the grid limits DisplayIndex
                // changes around frozen columns. Only one column is re-frozen afterwards.
                if (col.Frozen)
                {
                    col.Frozen = false;
                }
            }

            // 表示順を変更
            for (int i = 0; i < colCount; i++)
            {
                // Going through the list in order and giving each column index i places the listed
                // columns left to right in list order.
                colInfoO = ci.colinfo[i];
                // Column names are looked up from the saved layout. A name in the XML with no
                // matching grid column makes this indexer throw.
                // Mono puts a column given an index that another column holds behind that column,
                // so there each column in turn is sent past the last one (the same order at the end).
                dgv.Columns[colInfoO.name].DisplayIndex = (Type.GetType("Mono.Runtime") != null) ? colCount : i;
                dgv.Columns[colInfoO.name].Visible = colInfoO.visible;
                dgv.Columns[colInfoO.name].Width = colInfoO.width;
                dgv.Columns[colInfoO.name].Frozen = false;

            }

            // When fixFlg is false every column stays unfrozen.
            if (ci.fixFlg)
            {
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    // fixNo counts from 1. For example, fixNo 3 freezes the column at DisplayIndex
                    // 2, and the grid then freezes every column to its left as well.
                    if (col.DisplayIndex == ci.fixNo - 1)
                    {
                        col.Frozen = true;
                        break;
                    }
                }
            }

            return;
        }

        /// <summary>
        /// 物理画面から選択行からのIdを取得
        /// </summary>
        /// <param name="sType">物理画面の種類</param>
        /// <param name="rowNo">選択行</param>
        /// <returns></returns>
        public int GetKeyColId(ScreenType sType, int rowNo)
        {
            // Returns the key ID of a row in the main or sub grid, and accepts either an int or
            // numeric text in the key column.
            DataGridViewSc dgv = null;
            String colDefId = null;
            object data = 0;

            if (sType == ScreenType.Main)
            {
                dgv = dgvMain;
                colDefId = mainColKeyDefId;
            }
            else
            {
                dgv = dgvSub;
                colDefId = subColKeyDefId;
            }

            // A null cell value has no type, so GetType below throws NullReferenceException for an
            // empty key cell.
            data = dgv[colDefId, rowNo].Value;

            // 文字列で格納されている場合は数値に変換
            if (data.GetType().Equals(typeof(String)))
            {
                // Key columns may hold the ID as text, so strings are parsed first. A non-numeric
                // string throws FormatException here.
                data = Int32.Parse((String)data);
            }

            // The final unbox needs a boxed int; a long or decimal key value throws
            // InvalidCastException.
            return (int)data;
        }

        /// <summary>
        /// 物理画面から選択行からのNameを取得
        /// </summary>
        /// <param name="sType">物理画面の種類</param>
        /// <param name="rowNo">選択行</param>
        /// <returns></returns>
        private string GetKeyColName(ScreenType sType, int rowNo)
        {
            // Returns the key name of a row. A null cell gives null, and a non-string value throws
            // at the cast.
            DataGridViewSc dgv = null;
            String colDefName = null;
            String data = null;

            if (sType == ScreenType.Main)
            {
                dgv = dgvMain;
                colDefName = mainColKeyDefName;
            }
            else
            {
                dgv = dgvSub;
                colDefName = subColKeyDefName;
            }

            data = (string)dgv[colDefName, rowNo].Value;

            return data;
        }

        /// <summary>
        /// 選択リスト取得
        /// </summary>
        /// <param name="scType"></param>
        /// <returns></returns>
        protected List<int> GetSelectRows(ScreenType scType)
        {
            // The returned order is whatever DataGridViewSc.GetSelectRows gives, and every caller
            // uses it as it is.
            DataGridViewSc dgv = null;
            List<int> rlist = null;

            switch (scType)
            {
                case ScreenType.Main:
                    dgv = dgvMain;
                    break;
                case ScreenType.Sub:
                    dgv = dgvSub;
                    break;
            }

            // When the requested grid does not exist, for example Sub on a one-screen panel, this
            // returns null rather than an empty list.
            if (dgv != null)
            {
                rlist = dgv.GetSelectRows();
            }

            return rlist;
        }

        /// <summary>
        /// IP情報が一致しているか確認
        /// </summary>
        /// <param name="dgvr"></param>
        ///<param name="connDHCP"></param>
        ///<param name="connIpAddr"></param>
        ///<param name="connSubnet"></param>
        ///<param name="connGateway"></param>
        ///<param name="connDns1"></param>
        ///<param name="connDns2"></param>
        ///<param name="connWins1"></param>
        ///<param name="connWins2"></param>
        ///<param name="registDHCP"></param>
        ///<param name="registIpAddr"></param>
        ///<param name="registSubnet"></param>
        ///<param name="registGateway"></param>
        ///<param name="registDns1"></param>
        ///<param name="registDns2"></param>
        ///<param name="registWins1"></param>
        ///<param name="registWins2"></param>
        /// <returns></returns>
        protected bool CompIpInfo(DataGridViewRow dgvr,
                                        byte? connDHCP,
                                        string connIpAddr,
                                        string connSubnet,
                                        string connGateway,
                                        string connDns1,
                                        string connDns2,
                                        string connWins1,
                                        string connWins2,
                                        byte? registDHCP,
                                        string registIpAddr,
                                        string registSubnet,
                                        string registGateway,
                                        string registDns1,
                                        string registDns2,
                                        string registWins1,
                                        string registWins2)

        {
            // Checks that the IP settings a device reported when it connected agree with its
            // registered settings. Returns false and sets the row's error text on the first
            // mismatch, and skips every check when the reported mode is null.
            bool ret = true;

            // 接続直後の端末情報がNullの場合は確認しない
            if (connDHCP != null)
            {
                // DHCP設定の点検
                // 接続直後が固定IPで登録情報がDHCPならNG
                // 接続直後がDHCPで登録情報が固定IPならNG
                if ((int?)connDHCP == 2 && (int?)registDHCP == 1)
                {
                    // Codes 1 and 2 on opposite sides fail at once, in either order. Any other
                    // combination that is not 1 on both sides, such as 2 with 2 or a null
                    // registered mode, passes without comparing any field.
                    ret = false;
                }
                else if ((int?)connDHCP == 1 && (int?)registDHCP == 2)
                {
                    ret = false;
                }
                // 端末接続直後と登録情報が固定Ip同士ならIPのチェック
                else if ((int?)connDHCP == 1 &&
                    (int?)registDHCP == 1)
                {
                    // IPアドレスの点検
                    if (connIpAddr != null && registIpAddr != null && connIpAddr != "" && registIpAddr != "" &&
                        connIpAddr != registIpAddr)
                    {
                        // A field is compared only when both sides are non-empty, and then as
                        // exact text. A blank on either side passes, text that differs only in
                        // form, such as leading zeros, fails, and the first differing field ends
                        // the chain.
                        ret = false;
                    }
                    // サブネットの点検
                    else if (connSubnet != null && registSubnet != null && connSubnet != "" && registSubnet != "" &&
                        connSubnet != registSubnet)
                    {
                        ret = false;
                    }
                    // ゲートウェイの点検
                    else if (connGateway != null && registGateway != null && connGateway != "" && registGateway != "" &&
                        connGateway != registGateway)
                    {
                        ret = false;
                    }
                    // DNS1の点検
                    else if (connDns1 != null && registDns1 != null && connDns1 != "" && registDns1 != "" &&
                        connDns1 != registDns1)
                    {
                        ret = false;
                    }
                    // DNS2の点検
                    else if (connDns2 != null && registDns2 != null && connDns2 != "" && registDns2 != "" &&
                        connDns2 != registDns2)
                    {
                        ret = false;
                    }
                    // WINS1の点検
                    else if (connWins1 != null && registWins1 != null && connWins1 != "" && registWins1 != "" &&
                        connWins1 != registWins1)
                    {
                        ret = false;
                    }
                    // WINS2の点検
                    else if (connWins2 != null && registWins2 != null && connWins2 != "" && registWins2 != "" &&
                        connWins2 != registWins2)
                    {
                        ret = false;
                    }
                }
            }

            if (!ret)
            {
                // On a mismatch the row's error icon text is set. This method never clears
                // ErrorText when the fields match.
                dgvr.ErrorText = Res_MainDlg.STATE_NOTMATCH_IPINFO;
            }

            return ret;
        }

        /// <summary>
        /// リクエストを送るIPアドレスを取得
        /// </summary>
        /// <param name="connIp"></param>
        /// <param name="wlanIp"></param>
        /// <param name="lantIp"></param>
        /// <param name="lancIp"></param>
        /// <param name="wanIp"></param>
        /// <returns></returns>
        private IPAddress GetIpAddrFromConnectTarget(string connIp,
                                                    string wlanIp,
                                                    string lantIp,
                                                    string lancIp,
                                                    string wanIp)
        {
            // Tries the connect address, then the wireless, the two wired and the WAN addresses,
            // and returns the first that parses, or null when none does.
            IPAddress ipAddr = null;

            // 1：接続端末IP
            if (ipAddr == null)
            {
                ipAddr = GetIpAddr(connIp);
            }

            // 2：無線LANIPアドレス
            if (ipAddr == null)
            {
                ipAddr = GetIpAddr(wlanIp);
            }

            // 3：有線LANTIPアドレス
            if (ipAddr == null)
            {
                ipAddr = GetIpAddr(lantIp);
            }

            // 4：有線LANCIPアドレス
            if (ipAddr == null)
            {
                ipAddr = GetIpAddr(lancIp);
            }

            // 5：デジアナIPアドレス
            if (ipAddr == null)
            {
                ipAddr = GetIpAddr(wanIp);
            }

            return ipAddr;
        }

        /// <summary>
        /// IPアドレスに文字列を変換
        /// </summary>
        /// <param name="ipAddrStr"></param>
        /// <returns></returns>
        private IPAddress GetIpAddr(string ipAddrStr)
        {
            // Any text IPAddress.Parse accepts, IPv6 included, is returned; anything else gives
            // null.
            IPAddress ipAddr = null;

            try
            {
                // IPAddress.Parse throws on null, empty or malformed text. All of these end up as
                // null, which the callers treat as "try the next address" or "skip this device".
                ipAddr = IPAddress.Parse(ipAddrStr);
            }
            catch (Exception)
            {
                ipAddr = null;
            }

            return ipAddr;
        }

        /// <summary>
        /// 端末へ情報取得要求を発行(スレッド展開時のメソッド)
        /// </summary>
        /// <param name="o"></param>
        private void SendRequestToTerm(object o)
        {
            // Worker-thread body: connects to the device's agent port, writes the prepared request
            // packet and closes. Nothing is read back and no result is reported.
            clsSendTermData sTermData = null;

            TcpClient client = null;
            NetworkStream nsTmp = null;

            // The argument is the clsSendTermData that the caller built before Start, so this
            // thread needs no other state from the panel.
            sTermData = (clsSendTermData)o;

            // The packet is built once in the constructor, so each thread only writes the bytes it
            // was handed and touches no shared state.
            byte[] sendData = sTermData.sendData;

            try
            {
                // TCPプロトコルを使用して通信する
                client = new TcpClient();

                // Connect and Write block on this worker thread. A device that is unreachable only
                // ends this thread, and the exception is swallowed without reaching the UI.
                client.Connect(sTermData.ipAddr, sTermData.portNum);

                nsTmp = client.GetStream();

                // The whole packet is written in one call, and Flush pushes it out before the
                // stream is closed.
                nsTmp.Write(sendData, 0, sendData.Length);
                nsTmp.Flush();

                // 接続を閉じる
                nsTmp.Close();
                client.Close();

            }
            catch (Exception)
            {
                if (nsTmp != null) { nsTmp.Dispose(); }

                return;
            }
        }

        /// <summary>
        /// アクセスポイントへ情報取得要求を発行(スレッド展開時のメソッド)
        /// </summary>
        /// <param name="o"></param>
        private void SendRequestToWifi(object o)
        {
            // Worker-thread body: pings one access point retryCnt times, classes the number of
            // replies as connected, warning or unconnected, and stores that state with the current
            // time in its own transaction.
            clsPingWifiData wifiData = null;
            Ping ping = null;
            PingReply reply = null;
            DatabaseContext context = null;
            System.Data.Common.DbTransaction tran = null;

            int successCount = 0;
            ConnectStatus conStatus;

            try
            {
                wifiData = (clsPingWifiData)o;
                // One Ping object serves all attempts of this thread, and every attempt sends the
                // same payload and options.
                ping = new Ping();

                // Ping.Send blocks up to timeOut per attempt, so one thread can take retryCnt ×
                // timeOut milliseconds. For example, 3 tries at 10000 ms is up to 30 seconds.
                for (int i = 0; i < wifiData.retryCnt; i++)
                {
                    // Pingを実行
                    reply = ping.Send(wifiData.ipAddr, wifiData.timeOut,
                        wifiData.transData, wifiData.pingOption);

                    // Only Success counts; a timeout or any other status is a missed reply.
                    if (reply.Status == IPStatus.Success)
                    {
                        successCount++;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception during pinging, including a bad address, counts as zero replies,
                // so the device is stored as Fail rather than left unchanged.
                successCount = 0;
            }

            // All pings answered gives Success, none answered gives Fail, and a partial count
            // gives Warning. For example, 2 of 3 replies gives Warning.
            if (successCount == wifiData.retryCnt)
            {
                conStatus = ConnectStatus.Connected;

            }
            else if (successCount == 0)
            {
                conStatus = ConnectStatus.Unconnected;
            }
            else
            {
                conStatus = ConnectStatus.WarningConnected;
            }

            // 問い合わせ結果をDBに保存する
            try
            {
                context = new DatabaseContext();
                tran = context.BeginTransaction();

                // This runs on a worker thread with its own DatabaseContext, because each probe
                // thread saves its own result independently of the UI thread.
                CTMDBService.SetAccessPointStateDB(context, wifiData.deviceId, conStatus, DateTime.Now, true);

                tran.Commit();
            }
            catch (Exception)
            {
                // A failed write is rolled back and dropped, with no message shown.
                if (tran != null) { tran.Rollback(); }
                return;
            }
            finally
            {
                if (tran != null) { context.EndTransaction(tran); }
                if (tran != null) { tran.Dispose(); }
                if (context != null) { context.Dispose(); }
            }
        }

        /// <summary>
        /// 端末への情報取得要求データクラス(スレッド展開時に使用)
        /// </summary>
        class clsSendTermData
        {
            /// <summary>
            /// Request data for one terminal thread: the target address, the port and a packet
            /// built once from the device ID.
            /// </summary>
            public UInt32 deviceId;
            public IPAddress ipAddr;
            public int portNum;
            public byte[] sendData;

            public clsSendTermData(uint deviceId, IPAddress ipAddr, int portNum)
            {
                this.deviceId = deviceId;
                this.ipAddr = ipAddr;
                this.portNum = portNum;
                // The packet depends only on the device ID, so it is complete before the thread
                // starts.
                this.sendData = CreateSendData(deviceId);
            }

            /// <summary>
            /// 送信データの作成
            /// </summary>
            private byte[] CreateSendData(uint deviceId)
            {
                // Lays out the request as a 6-byte header, a 10-byte fixed part and a 34-byte
                // variable part, 50 bytes in all. Every field is written by BitConverter in the
                // host's byte order.
                byte[] allData = null;
                int headLen = 0;
                int dataLen = 0;

                int seqCounter = 0;

                int fixedLen = 0;
                int opeLen = 0;

                int dataPos = 0;

                // ヘッダー分のデータ作成=====================================================
                // 生成したデータをヘッダ固定部分に格納
                Byte[] headSize = BitConverter.GetBytes((UInt16)44);
                // The header and fixed-part values are written exactly as given; changing any of
                // them changes the bytes on the wire.
                Byte[] headVersion = BitConverter.GetBytes((UInt16)10u);
                Byte[] headTimeStamp = BitConverter.GetBytes((UInt16)0x9000);

                // Three UInt16 fields give headLen = 2 + 2 + 2 = 6.
                headLen = headSize.Length + headVersion.Length + headTimeStamp.Length;

                Byte[] fixHeader = BitConverter.GetBytes((UInt16)0xCA01);

                Byte[] fixDataEncodeType = BitConverter.GetBytes((UInt16)0);
                Byte[] fixDataCompType = BitConverter.GetBytes((UInt16)0);
                // This must equal the variable-part length worked out in opeLen: 4+4+4+2+2+12+2+4
                // = 34. If a variable field is added or resized, this value has to change with it.
                Byte[] fixDataLength = BitConverter.GetBytes((UInt32)34u);

                // Two bytes each for the marker, encode type and compression type plus four for
                // the length give fixedLen = 10.
                fixedLen = fixHeader.Length +
                    fixDataEncodeType.Length + fixDataCompType.Length + fixDataLength.Length;

                // 生成したデータを可変データ部分に格納
                // 端末ID・タスクID・リトライ回数
                Byte[] dOpeDeviceId = BitConverter.GetBytes((UInt32)deviceId);
                // Task ID and retry count are zero in this request; only the device ID differs
                // between packets.
                Byte[] dOpeTaskId = BitConverter.GetBytes((UInt32)0);
                Byte[] dOpeRetryCount = BitConverter.GetBytes((UInt32)0);
                // The source-type field is fixed to 0x0032, which the inline comment marks as the
                // center-to-monitor direction.
                Byte[] dOpeSrcType = BitConverter.GetBytes((UInt16)0x0032); // 0x0032：センター→モニタ
                Byte[] dOpeAvailFlag = BitConverter.GetBytes((UInt16)0);
                Byte[] dOpeAvailProc, dOpeResultCode;
                // Twelve zero bytes are sent in this slot. The array length feeds opeLen, so
                // changing it moves every later field.
                Byte[] tmpOpe = new Byte[12];
                dOpeAvailProc = tmpOpe;
                // Int16 gives two bytes, matching the 2 counted for this field in the total of 34.
                dOpeResultCode = BitConverter.GetBytes((Int16)0x00);
                Byte[] dOpeReserve = BitConverter.GetBytes((UInt32)0);

                // 4 + 4 + 4 + 2 + 2 + 12 + 2 + 4 = 34, the same value already written into
                // fixDataLength.
                opeLen = dOpeDeviceId.Length + dOpeTaskId.Length + dOpeRetryCount.Length +
                    dOpeSrcType.Length + dOpeAvailFlag.Length + dOpeAvailProc.Length + dOpeResultCode.Length +
                    dOpeReserve.Length;

                // データ全長の算出・配列生成
                dataLen = headLen + fixedLen + opeLen;
                // 6 + 10 + 34 = 50 bytes; the AddByteData calls fill it exactly and leave dataPos
                // at 50.
                allData = new byte[dataLen];

                // ヘッダー設定
                AddByteData(allData, headSize, ref dataPos);
                AddByteData(allData, headVersion, ref dataPos);
                AddByteData(allData, headTimeStamp, ref dataPos);

                // 設定部固定データ設定
                AddByteData(allData, fixHeader, ref dataPos);
                AddByteData(allData, fixDataEncodeType, ref dataPos);
                AddByteData(allData, fixDataCompType, ref dataPos);
                AddByteData(allData, fixDataLength, ref dataPos);

                // 設定部可変データ設定
                AddByteData(allData, dOpeDeviceId, ref dataPos);
                AddByteData(allData, dOpeTaskId, ref dataPos);
                AddByteData(allData, dOpeRetryCount, ref dataPos);
                AddByteData(allData, dOpeSrcType, ref dataPos);
                AddByteData(allData, dOpeAvailFlag, ref dataPos);
                AddByteData(allData, dOpeAvailProc, ref dataPos);
                AddByteData(allData, dOpeResultCode, ref dataPos);
                AddByteData(allData, dOpeReserve, ref dataPos);

                return allData;
            }

            /// <summary>
            /// Copies add into tgt at curLen and advances curLen by add's length, so consecutive
            /// calls lay the fields end to end.
            /// </summary>
            private static void AddByteData(byte[] tgt, byte[] add, ref int curLen)
            {
                // CopyTo throws when add does not fit from curLen, so the array size worked out
                // from the summed lengths must match the fields appended.
                add.CopyTo(tgt, curLen);
                curLen += add.Length;
            }
        }

        /// <summary>
        /// Pingを打つデータクラス(スレッド展開時に使用)
        /// </summary>
        class clsPingWifiData
        {
            /// <summary>
            /// Settings for one ping thread. timeOut and retryCnt start at 10000 ms and one try,
            /// and the constructor replaces them only with non-zero arguments.
            /// </summary>
            public int deviceId;
            public IPAddress ipAddr;
            public int timeOut = 10000;
            public int retryCnt = 1;

            public byte[] transData;
            public PingOptions pingOption;

            public clsPingWifiData(int deviceId, IPAddress ipAddr, int timeOut, int retryCnt)
            {
                this.deviceId = deviceId;
                this.ipAddr = ipAddr;
                // The 32-byte payload is built once per access point and sent on every attempt.
                this.transData = CreateSendData();

                // timeOut arrives in seconds from the APReRunInterval setting and is stored in
                // milliseconds: 3 becomes 3000. A value of 0 (also the result of an unparsable
                // setting) keeps the 10000 ms default.
                if (timeOut != 0)
                {
                    // A negative setting gives a negative timeout, which Ping.Send rejects by
                    // throwing; the thread then counts zero replies.
                    this.timeOut = timeOut * 1000;
                }

                // PingOptions(30, true) sends with a TTL of 30 and the don't-fragment flag set.
                this.pingOption = new PingOptions(30, true);

                // A count of 0 keeps the default of one ping, so every access point is probed at
                // least once.
                if (retryCnt != 0)
                {
                    // A negative count makes the ping loop run zero times; with no replies, the
                    // state stored is unconnected.
                    this.retryCnt = retryCnt;
                }
            }

            /// <summary>
            /// 送信データの作成
            /// </summary>
            private byte[] CreateSendData()
            {
                // 32バイトのASCII文字列を送信データとする
                return System.Text.Encoding.ASCII.GetBytes(new String('a', 32));
            }
        }



        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_TaskStatus(DataGridViewCell dgvc, object val, bool iconShowFlg)
        {
            // Shows a task result as an icon or as text. Each of the four known results gets its
            // picture and rank or its text, any other code clears the cell, and a null value
            // leaves the cell untouched.
            if (val == null)
            {
                return;
            }

            // The boxed value must be an Int32. Other boxed numeric types make the unbox throw
            // InvalidCastException.
            switch ((TaskResult)(Int32)val)
            {
                case TaskResult.Failed:
                    if (iconShowFlg)
                    {
                        // The last argument is the sort rank kept in Tag: Fail 1, not run 2,
                        // running 3, delivered 4, completed 5. Sorting an image column orders by
                        // these ranks.
                        SetImageDataToDataGridViewCell(dgvc, ResImage.Sc_Data_Task_Fail, Res_DgvCellValue.TASKRESULT_FAIL, 1);
                    }
                    else
                    {
                        dgvc.Value = Res_DgvCellValue.TASKRESULT_FAIL;
                    }
                    break;
                case TaskResult.Unexecuted:
                    if (iconShowFlg)
                    {
                        SetImageDataToDataGridViewCell(dgvc, ResImage.Sc_Data_Task_BefSend, Res_DgvCellValue.TASKRESULT_UNEXECUTE, 2);
                    }
                    else
                    {
                        dgvc.Value = Res_DgvCellValue.TASKRESULT_UNEXECUTE;
                    }
                    break;
                case TaskResult.Executed:
                    if (iconShowFlg)
                    {
                        SetImageDataToDataGridViewCell(dgvc, ResImage.Sc_Data_Task_BefExec, Res_DgvCellValue.TASKRESULT_EXECUTE, 3);
                    }
                    else
                    {
                        dgvc.Value = Res_DgvCellValue.TASKRESULT_EXECUTE;
                    }
                    break;
                case TaskResult.Succeeded:
                    if (iconShowFlg)
                    {
                        SetImageDataToDataGridViewCell(dgvc, ResImage.Sc_Data_Task_AtfExec, Res_DgvCellValue.TASKRESULT_SUCCESS, 5);
                    }
                    else
                    {
                        dgvc.Value = Res_DgvCellValue.TASKRESULT_SUCCESS;
                    }
                    break;
                // Unknown codes clear the cell in both modes. Rank 4 is never set here, only by
                // the package variant for the delivered state.
                default:
                    dgvc.Value = null;
                    break;
            }

            return;
        }

        /// <summary>
        /// パッケージ送信用のExchange_TaskStatus
        /// </summary>
        protected static void Exchange_TaskStatus_Package(DataGridViewCell dgvc, object val1, object val2, bool iconShowFlg)
        {
            // Shows the combined status of the transfer (val1) and expansion (val2) steps of a
            // package task. Either value may be null, but both null leaves the cell untouched.
            if (val1 == null && val2 == null)
            {
                return;
            }

            // 転送完了・展開未完了の場合は配信済みを表示
            if ((TaskResult?)(Int32?)val1 == TaskResult.Succeeded)
            {
                // Example: transfer Succeeded with expansion Unexecuted, Executed or null shows
                // the delivered state with rank 4. An expansion of Succeeded or Failed falls
                // through to the general rule below.
                if ((TaskResult?)(Int32?)val2 != TaskResult.Succeeded)
                {
                    if ((TaskResult?)(Int32?)val2 != TaskResult.Failed)
                    {
                        if (iconShowFlg)
                        {
                            SetImageDataToDataGridViewCell(dgvc, ResImage.Sc_Data_Task_AftSend, Res_DgvCellValue.TASKRESULT_DELIVERY, 4);
                        }
                        else
                        {
                            dgvc.Value = Res_DgvCellValue.TASKRESULT_DELIVERY;
                        }
                        return;
                    }
                }
            }

            // The same pair is passed as keys and values, so the status shown is whichever result
            // Exchange_PackageInfo picks.
            Exchange_TaskStatus(dgvc, Exchange_PackageInfo(val1, val2, val1, val2), iconShowFlg);

            return;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_ReadCheck(DataGridViewCell dgvc, object val)
        {
            // The value must be a boxed byte. The three read states get texts and other codes
            // clear the cell.
            if (val == null)
            {
                return;
            }

            switch ((MessageStatus)(byte)val)
            {
                case MessageStatus.Read:
                    dgvc.Value = Res_DgvCellValue.READCHECK_READ;
                    break;
                case MessageStatus.Unread:
                    dgvc.Value = Res_DgvCellValue.READCHECK_UNREAD;
                    break;
                case MessageStatus.DoNotJudge:
                    dgvc.Value = Res_DgvCellValue.READCHECK_DONOTJEDGET;
                    break;
                default:
                    dgvc.Value = null;
                    break;
            }
            return;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_TaskSchedule(DataGridViewCell dgvc, object timing, object schedule)
        {
            // Formats a task schedule by its timing kind. A null timing or a null schedule leaves
            // the cell untouched.
            String sch = null;
            String yea = null;
            String mon = null;
            String day = null;

            if (timing == null)
            {
                return;
            }

            if (schedule == null)
            {
                return;
            }
            else
            {
                sch = (String)schedule;
            }

            switch ((TaskTiming)(byte)timing)
            {
                case TaskTiming.Immediate:
                    // Immediate and weekly schedules are shown as stored, without formatting.
                    dgvc.Value = sch;
                    break;
                case TaskTiming.YYYYMMDDhhmm:
                    // One-time schedules are stored as "yyyyMMddHHmm". Any other text makes
                    // ParseExact throw.
                    DateTime oneDateTime = DateTime.ParseExact(sch, "yyyyMMddHHmm", null);
                    // The parsed time is shown with DateTime.ToString, so its format follows the
                    // current culture.
                    dgvc.Value = oneDateTime.ToString();
                    break;
                case TaskTiming.Day_hhmm:
                    // Daily schedules hold two 2-character fields at positions 0 and 2. A string
                    // shorter than 4 throws in Substring.
                    mon = sch.Substring(0, 2);
                    day = sch.Substring(2, 2);
                    dgvc.Value = String.Format(Res_DgvCellValue.TASKSCHEDULE_EVERYDAY, mon, day);
                    break;
                case TaskTiming.Week_99hhmm:
                    dgvc.Value = sch;
                    break;
                case TaskTiming.Month_DDhhmm:
                    // Monthly schedules hold three 2-character fields. A string shorter than 6
                    // throws in Substring.
                    yea = sch.Substring(0, 2);
                    mon = sch.Substring(2, 2);
                    day = sch.Substring(4, 2);
                    // The three two-character fields fill the monthly text's placeholders in
                    // order.
                    dgvc.Value = String.Format(Res_DgvCellValue.TASKSCHEDULE_EVERYMONTH, yea, mon, day);
                    break;
                default:
                    dgvc.Value = null;
                    break;
            }
        }

        /// <summary>
        /// 「パッケージ送信」用の共通値取得メソッド
        /// </summary>
        /// <param name="key1"></param>
        /// <param name="key2"></param>
        /// <returns></returns>
        protected static object Exchange_PackageInfo(object key1, object key2, object val1, object val2)
        {
            // key1がエラー終了ならvalue1を選択
            // key2がエラー終了ならvalue2を選択
            // key1が処理未実行・実行中ならvalue1を選択
            // それ以外はvalue2を選択
            TaskResult? key1int = null;
            TaskResult? key2int = null;
            if (key1 == null && key2 == null)
            {
                return null;
            }
            else
            {
                // Keys must be boxed ints or null. A null key compares unequal to every result, so
                // it never matches any of the rules below.
                key1int = (TaskResult?)(Int32?)key1;
                key2int = (TaskResult?)(Int32?)key2;
            }

            // Priority order: a failure on either step wins, then an unfinished first step, else
            // the second step. For example, (Complete, Progress) returns the second value,
            // Progress.
            if (key1int == TaskResult.Failed)
            {
                return val1;
            }

            // Example: keys Unexecuted and Failed return val2, because the second step's failure
            // is checked before the first step's unfinished state.
            if (key2int == TaskResult.Failed)
            {
                return val2;
            }

            if (key1int == TaskResult.Unexecuted)
            {
                return val1;
            }
            if (key1int == TaskResult.Executed)
            {
                return val1;
            }

            // Reached when neither step failed and the first is past executing; for example, both
            // Succeeded returns val2.
            return val2;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_MailTargetType(DataGridViewCell dgvc, object val)
        {
            // The value must be a boxed byte. The four target kinds get texts and other codes
            // clear the cell.
            if (val == null)
            {
                return;
            }

            switch ((RuleTarget)(byte)val)
            {
                case RuleTarget.Terminal:
                    dgvc.Value = Res_DgvCellValue.RULETARGET_TERM;
                    break;
                case RuleTarget.AccessPoint:
                    dgvc.Value = Res_DgvCellValue.RULETARGET_WIFI;
                    break;
                case RuleTarget.PackageTask:
                    dgvc.Value = Res_DgvCellValue.RULETARGET_PACKAGE;
                    break;
                case RuleTarget.Database:
                    dgvc.Value = Res_DgvCellValue.RULETARGET_DATABASE;
                    break;
                default:
                    dgvc.Value = null;
                    break;
            }
            return;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_MailRuleTargetName(DataGridViewCell dgvc, object id, object val)
        {
            if (id == null)
            {
                return;
            }

            if (val == null)
            {
                return;
            }

            // An ID of 0 leaves the cell untouched, so rows with ID 0 keep whatever value the cell
            // already had.
            if ((int)id != 0)
            {
                // The name must be a string; any other value throws at this cast.
                dgvc.Value = (String)val;
            }

            return;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_MailRuleSelect(DataGridViewCell dgvc, object val)
        {
            // Terminal and access-point no-response rules share one text, so the two kinds look
            // alike in this column.
            if (val == null)
            {
                return;
            }

            switch ((RuleDivision)(byte)val)
            {
                case RuleDivision.TerminalNoResponse:
                    dgvc.Value = Res_DgvCellValue.RULETYPE_NORESPONSE;
                    break;
                case RuleDivision.MemoryAvailSize:
                    dgvc.Value = Res_DgvCellValue.RULETYPE_RAMAVAILABLE;
                    break;
                case RuleDivision.DiskAvailSize:
                    dgvc.Value = Res_DgvCellValue.RULETYPE_FLASHAVAILABLE;
                    break;
                case RuleDivision.AccessPointNoResponse:
                    dgvc.Value = Res_DgvCellValue.RULETYPE_NORESPONSE;
                    break;
                case RuleDivision.TaskComplete:
                    dgvc.Value = Res_DgvCellValue.RULETYPE_COMPLETE;
                    break;
                case RuleDivision.DatabaseSize:
                    dgvc.Value = Res_DgvCellValue.RULETYPE_DISKAVAILABLE;
                    break;
                case RuleDivision.BatteryLife:
                    dgvc.Value = Res_DgvCellValue.RULETYPE_BATTERYLIFE;
                    break;
                default:
                    dgvc.Value = null;
                    break;
            }
            return;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_MailRuleDetail(DataGridViewCell dgvc, object type, object val)
        {
            // Appends a unit suffix to the rule's threshold according to the rule kind. val must
            // be a string for every kind except battery life, and unknown kinds clear the cell.
            if (type == null)
            {
                return;
            }

            if (val == null)
            {
                return;
            }

            switch ((RuleDivision)(byte)type)
            {
                case RuleDivision.TerminalNoResponse:
                    // Example: a no-response value of 24 shows as 24 followed by the hour suffix
                    // text.
                    dgvc.Value = (String)val + Res_DgvCellValue.RULEDETAIL_OVERHOUR;
                    break;
                case RuleDivision.MemoryAvailSize:
                    dgvc.Value = (String)val + Res_DgvCellValue.RULEDETAIL_OVERPERCENT;
                    break;
                case RuleDivision.DiskAvailSize:
                    dgvc.Value = (String)val + Res_DgvCellValue.RULEDETAIL_OVERPERCENT;
                    break;
                case RuleDivision.AccessPointNoResponse:
                    dgvc.Value = (String)val + Res_DgvCellValue.RULEDETAIL_OVERHOUR;
                    break;
                case RuleDivision.TaskComplete:
                    dgvc.Value = (String)val;
                    break;
                case RuleDivision.DatabaseSize:
                    dgvc.Value = (String)val + Res_DgvCellValue.RULEDETAIL_OVERMB;
                    break;
                case RuleDivision.BatteryLife:
                    // Detail codes "1" to "4" map to fixed texts. Any other value is shown as it
                    // is, and the over-suffix is appended in every case.
                    if ((string)val == "1") { dgvc.Value = Res_DgvCellValue.RULEDETAIL_BATTERYLIFE1; }
                    else if ((string)val == "2") { dgvc.Value = Res_DgvCellValue.RULEDETAIL_BATTERYLIFE2; }
                    else if ((string)val == "3") { dgvc.Value = Res_DgvCellValue.RULEDETAIL_BATTERYLIFE3; }
                    else if ((string)val == "4") { dgvc.Value = Res_DgvCellValue.RULEDETAIL_BATTERYLIFE4; }
                    else { dgvc.Value = val; }
                    // Value is an object, so += joins its text with the suffix and stores a
                    // string.
                    dgvc.Value += Res_DgvCellValue.RULEDETAIL_OVER;
                    break;
                default:
                    dgvc.Value = null;
                    break;
            }
            return;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_MailSendStatus(DataGridViewCell dgvc, object val)
        {
            // A boxed bool picks the fail icon with rank 1 or the success icon with rank 2, so an
            // ascending sort lists failed sends first.
            Boolean success = true;

            if (val == null)
            {
                return;
            }

            Boolean chkVal = (Boolean)val;

            if (chkVal == false)
            {
                SetImageDataToDataGridViewCell(dgvc, ResImage.Sc_Data_SendMail_Fail, Res_DgvCellValue.SENDMAIL_FAIL, 1);
            }
            else if (chkVal == success)
            {
                SetImageDataToDataGridViewCell(dgvc, ResImage.Sc_Data_SendMail_Success, Res_DgvCellValue.SENDMAIL_SUCCESS, 2);
            }
            else
            {
                dgvc.Value = null;
            }
            return;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_MailSendDate(DataGridViewCell dgvc, object val, int? count)
        {
            // The count is the number of sends so far. A null date or null count leaves the cell
            // untouched.
            if (val == null)
            {
                return;
            }

            if (count == null)
            {
                return;
            }

            // A send count of zero blanks the date even when one is stored, so the date only shows
            // after at least one send.
            if (count == 0)
            {
                dgvc.Value = null;
                return;
            }

            dgvc.Value = val;
            return;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_MailSendLimit(DataGridViewCell dgvc, object val)
        {
            // For a boxed bool, false shows the off text and true the on text.
            Boolean once = true;

            if (val == null)
            {
                return;
            }

            Boolean chkVal = (Boolean)val;

            if (chkVal == false)
            {
                dgvc.Value = Res_DgvCellValue.CONFIG_OFF;
            }
            else if (chkVal == once)
            {
                dgvc.Value = Res_DgvCellValue.CONFIG_ON;
            }
            else
            {
                dgvc.Value = null;
            }
            return;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_IpMode(DataGridViewCell dgvc, object val)
        {
            // The value must be a boxed byte; only the two IP modes get texts.
            if (val == null)
            {
                return;
            }

            switch ((IP_DHCP)(byte)val)
            {
                case IP_DHCP.IP:
                    dgvc.Value = Res_DgvCellValue.IPMODE_IPFIX;
                    break;
                case IP_DHCP.DHCP:
                    dgvc.Value = Res_DgvCellValue.IPMODE_DHCP;
                    break;
                default:
                    dgvc.Value = null;
                    break;
            }
            return;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_DiskCapacity(DataGridViewCell dgvc, object valCur, object valMax)
        {
            // Both values must be boxed decimals; other boxed numeric types throw at the casts.
            decimal per = 0;
            if (valCur == null)
            {
                return;
            }

            if (valMax == null)
            {
                return;
            }

            // A maximum of 0 skips the percentage but still sets the tooltip. The percentage is
            // truncated: 511 of 1024 gives 49%.
            if ((Decimal)valMax != 0)
            {
                per = (Decimal)valCur / (Decimal)valMax;
                dgvc.Value = (int)(per * 100) + "%";
            }
            // The tooltip shows both raw values, for example 511/1024, even when the maximum is 0
            // and no percentage was written.
            dgvc.ToolTipText = (Decimal)valCur + "/" + (Decimal)valMax;
            return;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_WlanPower(DataGridViewCell dgvc, object val)
        {
            // The value must be a boxed byte. Unspecified and unknown codes both clear the cell.
            if (val == null)
            {
                return;
            }

            switch ((WLANPower)(byte)val)
            {
                case WLANPower.Off:
                    dgvc.Value = Res_DgvCellValue.ONOFF_OFF;
                    break;
                case WLANPower.On:
                    dgvc.Value = Res_DgvCellValue.ONOFF_ON;
                    break;
                case WLANPower.Unspecified:
                    dgvc.Value = null;
                    break;
                default:
                    dgvc.Value = null;
                    break;
            }
            return;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_WlanPowerSave(DataGridViewCell dgvc, object val)
        {
            // Same shape as Exchange_WlanPower, with the valid and invalid texts.
            if (val == null)
            {
                return;
            }

            switch ((OpPowerSave)(byte)val)
            {
                case OpPowerSave.Valid:
                    dgvc.Value = Res_DgvCellValue.VALIDINVALID_VALID;
                    break;
                case OpPowerSave.Invalid:
                    dgvc.Value = Res_DgvCellValue.VALIDINVALID_INVALID;
                    break;
                case OpPowerSave.Unspecified:
                    dgvc.Value = null;
                    break;
                default:
                    dgvc.Value = null;
                    break;
            }
            return;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_WlanBand(DataGridViewCell dgvc, object val)
        {
            // Matching is exact and case-sensitive. Only the seven listed lowercase band strings
            // get texts, so 'BG' clears the cell.
            if (val == null)
            {
                return;
            }

            switch ((String)val)
            {
                case "b":
                    dgvc.Value = Res_DgvCellValue.WLANBAND_B;
                    break;
                case "bg":
                    dgvc.Value = Res_DgvCellValue.WLANBAND_BG;
                    break;
                case "a":
                    dgvc.Value = Res_DgvCellValue.WLANBAND_A;
                    break;
                case "abg":
                    dgvc.Value = Res_DgvCellValue.WLANBAND_ABG;
                    break;
                case "bgn":
                    dgvc.Value = Res_DgvCellValue.WLANBAND_BGN;
                    break;
                case "an":
                    dgvc.Value = Res_DgvCellValue.WLANBAND_AN;
                    break;
                case "abgn":
                    dgvc.Value = Res_DgvCellValue.WLANBAND_ABGN;
                    break;
                default:
                    dgvc.Value = null;
                    break;
            }
            return;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_WlanRSSILevel(DataGridViewCell dgvc, object val)
        {
            // The value must be a boxed short. Named levels get texts, and any other number from
            // -200 to -1 is shown as dBm.
            if (val == null)
            {
                return;
            }

            short rssiVal = (short)val;
            switch ((OpRSSILevel)rssiVal)
            {
                case OpRSSILevel.NotRoaming:
                    dgvc.Value = Res_DgvCellValue.WLANRSSILV_NOT;
                    break;
                case OpRSSILevel.Standard:
                    dgvc.Value = Res_DgvCellValue.WLANRSSILV_NORMAL;
                    break;
                case OpRSSILevel.EasyRoaming:
                    dgvc.Value = Res_DgvCellValue.WLANRSSILV_PRONE;
                    break;
                case OpRSSILevel.Unspecified:
                    dgvc.Value = null;
                    break;
                default:
                    // RSSIを表示
                    if (-200 <= rssiVal && rssiVal <= -1)
                    {
                        // Example: -65 shows as -65 followed by the dBm suffix, while 0 or -300
                        // clear the cell.
                        dgvc.Value = rssiVal + Res_DgvCellValue.WLANRSSILV_DBM;
                    }
                    else
                    {
                        dgvc.Value = null;
                    }
                    break;
            }
            return;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_WlanChannel11bgn(DataGridViewCell dgvc, object val)
        {
            // Turns a channel string into a comma-separated list. A string with no recognised
            // characters leaves the cell null.
            int expVal = 0;
            String expStr = null;
            if (val == null)
            {
                return;
            }

            char[] valArr = ((String)val).ToCharArray();

            foreach (char chVal in valArr)
            {
                switch (chVal)
                {
                    // 1～9：1～9に置き換え
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                        // Each character is one 2.4 GHz channel: '1'–'9' give 1–9 and 'a'–'e' give
                        // 10–14. For example, "19ae" becomes "1,9,10,14". Other characters are
                        // skipped.
                        expVal = chVal - '1' + 1;
                        break;
                    // a～e：10～14に置き換え
                    case 'a':
                    case 'b':
                    case 'c':
                    case 'd':
                    case 'e':
                        expVal = chVal - 'a' + 10;
                        break;
                    default:
                        // Skipped characters add nothing, not even a comma, so 'x1' and '1' both
                        // give '1'.
                        continue;
                }

                if (expStr == null)
                {
                    expStr = expVal.ToString();
                }
                else
                {
                    expStr += "," + expVal.ToString();
                }
            }
            dgvc.Value = expStr;
            return;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_WlanChannel11a(DataGridViewCell dgvc, object val)
        {
            // Same scheme for the 5 GHz list. The input order is kept and duplicate characters are
            // listed again.
            int expVal = 0;
            String expStr = null;
            if (val == null)
            {
                return;
            }

            char[] valArr = ((String)val).ToCharArray();

            foreach (char chVal in valArr)
            {
                switch (chVal)
                {
                    // 1～8：36～64に置き換え
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                        // Each character is one 5 GHz channel in steps of 4: '1'–'8' give 36–64,
                        // '9' gives 100, and 'a'–'j' give 104–140. For example, "12a" becomes
                        // "36,40,104".
                        expVal = (chVal - '1') * 4 + 36;
                        // Example: '8' gives (7 × 4) + 36 = 64.
                        break;
                    // 9：100に置き換え
                    case '9':
                        // '9' is handled apart because 100 does not follow the step from 64. It
                        // writes its text directly and skips the common append below.
                        if (expStr == null)
                        {
                            expStr = "100";
                        }
                        else
                        {
                            expStr += ",100";
                        }
                        continue;
                    // a～j：104～140に置き換え
                    case 'a':
                    case 'b':
                    case 'c':
                    case 'd':
                    case 'e':
                    case 'f':
                    case 'g':
                    case 'h':
                    case 'i':
                    case 'j':
                        // Example: 'j' gives (9 × 4) + 104 = 140.
                        expVal = (chVal - 'a') * 4 + 104;
                        break;
                    default:
                        continue;
                }

                if (expStr == null)
                {
                    expStr = expVal.ToString();
                }
                else
                {
                    expStr += "," + expVal.ToString();
                }
            }
            dgvc.Value = expStr;
            return;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_WanAuth(DataGridViewCell dgvc, object val)
        {
            // The value must be a boxed byte; the three authentication kinds get texts.
            if (val == null)
            {
                return;
            }

            switch ((WANRASAuth)(byte)val)
            {
                case WANRASAuth.PAP:
                    dgvc.Value = Res_DgvCellValue.WANAUTH_PAP;
                    break;
                case WANRASAuth.CHAP:
                    dgvc.Value = Res_DgvCellValue.WANAUTH_CHAP;
                    break;
                case WANRASAuth.Auto:
                    dgvc.Value = Res_DgvCellValue.WANAUTH_AUTO;
                    break;
                default:
                    dgvc.Value = null;
                    break;
            }
            return;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_SsidSeqType(DataGridViewCell dgvc, object val)
        {
            // The value must be a boxed byte. Codes 0 to 3 and 5 to 8 get texts, and 4 or any
            // other code clears the cell.
            if (val == null)
            {
                return;
            }

            switch ((byte)val)
            {
                case 0:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_INVALID;
                    break;
                case 1:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_WEP;
                    break;
                case 2:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_WPA;
                    break;
                case 3:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_WPA2;
                    break;
                case 4:
                    dgvc.Value = null;
                    break;
                case 5:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_INVALIDEX;
                    break;
                case 6:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_WEPEX;
                    break;
                case 7:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_WPAEX;
                    break;
                case 8:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_WPA2EX;
                    break;
                default:
                    dgvc.Value = null;
                    break;
            }
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_SsidAuthType(DataGridViewCell dgvc, object val)
        {
            // The value must be a boxed byte. Codes 1 to 4 and 6 to 49 each get their own text,
            // while 5, 0 and anything above 49 clear the cell; from 6 onward the texts come from
            // the SSIDSEQTYPE resource names.
            if (val == null)
            {
                return;
            }

            switch ((byte)val)
            {
                case 1:
                    dgvc.Value = Res_DgvCellValue.SSIDAUTHTYPE_OPEN;
                    break;
                case 2:
                    dgvc.Value = Res_DgvCellValue.SSIDAUTHTYPE_PSK;
                    break;
                case 3:
                    dgvc.Value = Res_DgvCellValue.SSIDAUTHTYPE_EAPPEAP;
                    break;
                case 4:
                    dgvc.Value = Res_DgvCellValue.SSIDAUTHTYPE_EAPTLS;
                    break;
                case 5:
                    dgvc.Value = null;
                    break;
                case 6:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_SHARE;
                    break;
                case 7:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_FAST_MSCHAPv2;
                    break;
                case 8:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_FAST_GTC;
                    break;
                case 9:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_LEAP;
                    break;
                case 10:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_PEAPv0_MSCHAPv2;
                    break;
                case 11:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_PEAPv1_MSCHAPv2;
                    break;
                case 12:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_PEAPv1_GTC;
                    break;
                case 13:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_TLS;
                    break;
                case 14:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_TTLS_MD5;
                    break;
                case 15:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_TTLS_MSCHAPv2;
                    break;
                case 16:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_TTLS_GTC;
                    break;
                case 17:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_AES_PSK;
                    break;
                case 18:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_TKIP_PSK;
                    break;
                case 19:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_TKIP_AES_PSK;
                    break;
                case 20:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_AES_FAST_MSCHAPv2;
                    break;
                case 21:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_AES_FAST_GTC;
                    break;
                case 22:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_AES_LEAP;
                    break;
                case 23:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_AES_PEAPv0_MSCHAPv2;
                    break;
                case 24:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_AES_PEAPv1_MSCHAPv2;
                    break;
                case 25:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_AES_PEAPv1_GTC;
                    break;
                case 26:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_AES_TLS;
                    break;
                case 27:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_AES_TTLS_MD5;
                    break;
                case 28:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_AES_TTLS_MSCHAPv2;
                    break;
                case 29:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_AES_TTLS_GTC;
                    break;
                case 30:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_TKIP_FAST_MSCHAPv2;
                    break;
                case 31:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_TKIP_FAST_GTC;
                    break;
                case 32:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_TKIP_LEAP;
                    break;
                case 33:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_TKIP_PEAPv0_MSCHAPv2;
                    break;
                case 34:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_TKIP_PEAPv1_MSCHAPv2;
                    break;
                case 35:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_TKIP_PEAPv1_GTC;
                    break;
                case 36:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_TKIP_TLS;
                    break;
                case 37:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_TKIP_TTLS_MD5;
                    break;
                case 38:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_TKIP_TTLS_MSCHAPv2;
                    break;
                case 39:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_TKIP_TTLS_GTC;
                    break;
                case 40:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_TKIP_AES_FAST_MSCHAPv2;
                    break;
                case 41:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_TKIP_AES_FAST_GTC;
                    break;
                case 42:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_TKIP_AES_LEAP;
                    break;
                case 43:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_TKIP_AES_PEAPv0_MSCHAPv2;
                    break;
                case 44:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_TKIP_AES_PEAPv1_MSCHAPv2;
                    break;
                case 45:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_TKIP_AES_PEAPv1_GTC;
                    break;
                case 46:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_TKIP_AES_TLS;
                    break;
                case 47:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_TKIP_AES_TTLS_MD5;
                    break;
                case 48:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_TKIP_AES_TTLS_MSCHAPv2;
                    break;
                case 49:
                    dgvc.Value = Res_DgvCellValue.SSIDSEQTYPE_TKIP_AES_TTLS_GTC;
                    break;
                default:
                    dgvc.Value = null;
                    break;
            }
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_SsidWepKeyLen(DataGridViewCell dgvc, object val)
        {
            // The value must be a boxed byte; only 64 and 128 are shown.
            if (val == null)
            {
                return;
            }

            switch ((byte)val)
            {
                case 64:
                    dgvc.Value = Res_DgvCellValue.SSIDWEPKEYLEN_64BIT;
                    break;
                case 128:
                    dgvc.Value = Res_DgvCellValue.SSIDWEPKEYLEN_128BIT;
                    break;
                case 0:
                    dgvc.Value = null;
                    break;
                default:
                    dgvc.Value = null;
                    break;
            }
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_SsidWepKeyIndex(DataGridViewCell dgvc, object val)
        {
            // The value must be a boxed byte. Indexes 1 to 4 are shown as digits and anything else
            // clears the cell.
            if (val == null)
            {
                return;
            }

            switch ((byte)val)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                    dgvc.Value = ((byte)val).ToString();
                    break;
                case 5:
                    dgvc.Value = null;
                    break;
                default:
                    dgvc.Value = null;
                    break;
            }
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_SsidServerCer(DataGridViewCell dgvc, object val)
        {
            // The value must be a boxed byte. 0 and 1 get texts, while 2 and unknown codes clear
            // the cell.
            if (val == null)
            {
                return;
            }

            switch ((byte)val)
            {
                case 0:
                    dgvc.Value = Res_DgvCellValue.SSIDSERVERCER_NOTNEED;
                    break;
                case 1:
                    dgvc.Value = Res_DgvCellValue.SSIDSERVERCER_NEED;
                    break;
                case 2:
                    dgvc.Value = null;
                    break;
                default:
                    dgvc.Value = null;
                    break;
            }
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_BatteryStatus(DataGridViewCell dgvc, object valChargeStatus, object valLebel)
        {
            // Shows the battery level as an icon with a percent tooltip. A null charge status or a
            // null level leaves the cell untouched.
            String strPer = null;
            decimal perBat = 0;

            if (valChargeStatus == null)
            {
                return;
            }

            if (valLebel == null)
            {
                return;
            }

            perBat = (decimal)valLebel;
            // Example: a level of 57.5 gives the tooltip 57.5%. The decimal is printed as stored,
            // so 80.00 gives 80.00%.
            strPer = perBat + "%";

            // A charge status of 1 shows the charging icon regardless of level. Otherwise the two
            // configured thresholds choose high, middle or low.
            if ((byte)valChargeStatus == 1)
            {
                // The charge status must be a boxed byte. Charging gets rank 4, above high, middle
                // and low at 3, 2 and 1.
                SetImageDataToDataGridViewCell(dgvc, ResImage.Sc_Data_Battery_Charge, strPer, 4);
            }
            else
            {
                // High is level ≥ HighMid, middle is MidLow ≤ level < HighMid, and anything lower
                // is low. The thresholds come from settings, so these bands move with the
                // configuration.
                if (perBat >= Conf_MainDialog.Default.BatteryLevel_HighMid)
                {
                    // 残量が高の閾値以上
                    SetImageDataToDataGridViewCell(dgvc, ResImage.Sc_Data_Battery_High, strPer, 3);
                }
                else if (Conf_MainDialog.Default.BatteryLevel_HighMid > perBat && perBat >= Conf_MainDialog.Default.BatteryLevel_MidLow)
                {
                    // 残量が中の範囲
                    SetImageDataToDataGridViewCell(dgvc, ResImage.Sc_Data_Battery_Middle, strPer, 2);
                }
                else
                {
                    // 残量が低の閾値未満
                    SetImageDataToDataGridViewCell(dgvc, ResImage.Sc_Data_Battery_Low, strPer, 1);
                }
            }
            return;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_BatteryLife(DataGridViewCell dgvc, object valLebel, object valAgentVersion, object valDBStatus, object valDisplayPeriod)
        {
            // Draws a 250×32 bitmap for the battery-life column from the level text, agent
            // version, collection status and display period. The picture shows two icons with the
            // measurement time, two unknown icons with a message, or only a message.
            String sData = null;
            String tData = "";
            String strTrans = "";
            String strDate = "";
            String strTime = "";
            String strValue = "";

            bool bCheckVersion = false;
            // The icon codes default to 3 and are replaced only in the Availability case.
            int result1 = 3;
            int result2 = 3;
            uint result = 0;
            //CTM502.APStatusがnullの場合DBNull.Valueになるので注意
            int nAPStatus = -1;


            if (valLebel == null)
            {
                return;
            }

            if (valDBStatus == null)
            {
                return;
            }

            if (valDisplayPeriod == null)
            {
                return;
            }


            tData = (string)valLebel;
            // Splitting on single spaces keeps empty entries, so two spaces in a row add an empty
            // token and change the token count checked below.
            string[] tSplit = tData.Split(' ');
            // valDBStatus must unbox as an int. A DBNull from the database is not null, so it
            // passes the check above and then throws at this cast.
            nAPStatus = (int)valDBStatus;
            // valDisplayPeriod must also be a boxed int. The cast result is boxed back into the
            // same variable and unboxed again where the period is used.
            valDisplayPeriod = (int)valDisplayPeriod;

            // A null agent version returns before drawing, so the cell keeps its previous content.
            if (valAgentVersion == null)
            {
                return;
            }

            strTrans = (string)valAgentVersion;

            // Only agent versions strictly greater than 1.0.6 get a battery-life figure. An equal
            // or older version shows the unsupported message, whatever the level text says.
            Version compVersion = new Version("1.0.6");

            // The agent version must parse as a System.Version. Text such as "abc" throws here.
            Version transVersion = new Version(strTrans);

            if (transVersion.CompareTo(compVersion) == 1)
            {
                bCheckVersion = true;
            }
            else
            {
                bCheckVersion = false;
            }

            int nSplitCnt = tSplit.Count();

            if (bCheckVersion == false)
            {
                // 非対応バージョンの場合
                result = BatteryLifeResult.UnsupportVersion;
                strValue = Res_Message.Battery_Disable;
            }
            else if (String.Compare(tSplit[0], "not_completed", true) == 0)
            {
                // バッテリー未完了
                result = BatteryLifeResult.NotCompleted;
                strValue = Res_Message.Battery_NotCompleted;
            }
            else if (String.Compare(tSplit[0], "disable", true) == 0)
            {
                // バッテリー値の統計計算不可
                result = BatteryLifeResult.Disable;

                // For a disable result the collection status picks the text: collecting gives the
                // waiting message, while off or any other status gives the invalid message.
                switch (nAPStatus)
                {
                    case (int)ApStatus.ApStatus_CollectOff:
                        strValue = Res_Message.Battery_Invalid;
                        break;
                    case (int)ApStatus.ApStatus_CollectOn:
                        strValue = Res_Message.Battery_Waiting;
                        break;
                    case (int)ApStatus.ApStatus_Other:
                    default:
                        strValue = Res_Message.Battery_Invalid;
                        break;
                }
            }
            else if (String.Compare(tSplit[0], "unsupport", true) == 0)
            {
                // OS非対応状態
                result = BatteryLifeResult.Unsupport;
                strValue = Res_Message.Battery_Disable;
            }
            else if (String.Compare(tSplit[0], "error", true) == 0)
            {
                // 処理失敗状態
                result = BatteryLifeResult.Error;
                strValue = Res_Message.Battery_Error;
            }
            else if (String.Compare(tSplit[0], "0", true) == 0 || String.Compare(tSplit[0], "99", true) == 0)
            {
                // 処理完了直後
                result = BatteryLifeResult.Completed;
                strValue = Res_Message.Battery_Waiting;
            }
            else if (String.Compare(tSplit[0], "", true) == 0)
            {
                // 初期値
                result = BatteryLifeResult.Init;
                // An empty first token happens when the level text is empty or starts with a
                // space.
                strValue = Res_Message.Battery_Waiting;
            }
            else if (nSplitCnt < 4)
            {
                // Tokens are counted only after the keyword checks above, so three tokens mean the
                // waiting state and one or two mean an error.
                if (nSplitCnt == 3)
                {
                    // 搬送直後
                    result = BatteryLifeResult.Start;
                    strValue = Res_Message.Battery_Waiting;
                }
                else
                {
                    // 上記以外の場合エラー
                    result = BatteryLifeResult.Error;
                    strValue = Res_Message.Battery_Error;
                }
            }
            else
            {
                // バッテリー値の統計計算済み
                strDate = tSplit[0];
                strTime = tSplit[1];

                // With four or more tokens, the first two are read as date and time and the next
                // two as whole numbers; later tokens are ignored. A date that the current culture
                // cannot read gives DateError.
                if (!IsDate(strDate))
                {
                    result = BatteryLifeResult.DateError;
                    strValue = Res_Message.Battery_Error;
                }
                else if (!IsTime(strTime))
                {
                    result = BatteryLifeResult.DateError;
                    strValue = Res_Message.Battery_Error;
                }
                else if (IsNumberic(tSplit[2]) == true && IsNumberic(tSplit[3]) == true)
                {
                    // 有効期間内か超過しているかを判定する
                    if (IsValidityPeriod(strDate, strTime, (int)valDisplayPeriod))
                    {
                        result = BatteryLifeResult.Availability;

                        // These two numbers pick the standard and large icons drawn below. They
                        // are used only while the measurement is within the display period.
                        result1 = int.Parse(tSplit[2]);
                        result2 = int.Parse(tSplit[3]);
                    }
                    else
                    {
                        // An expired measurement is drawn like an incomplete one, with unknown
                        // icons and the incomplete message.
                        result = BatteryLifeResult.NotCompleted;
                        strValue = Res_Message.Battery_NotCompleted;
                    }
                }
                else
                {
                    // 有効な値が格納されていない
                    result = BatteryLifeResult.Error;
                    strValue = Res_Message.Battery_Error;
                }
            }



            // 図形を作成して
            Bitmap bitm = new Bitmap(250, 32);
            // The drawing uses fixed pixel positions: icons of 32×32 at x 5 and x 42, text from x
            // 79, or from x 5 when no icons are drawn, always at y 8.
            Graphics grap = Graphics.FromImage(bitm);

            // フォントは11.7px
            Font frontFontDate = new Font("Meiryo UI", 11.7f, FontStyle.Regular, GraphicsUnit.Pixel);
            // フォントは12.2px
            Font frontFontString = new Font("Meiryo UI", 12.2f, FontStyle.Regular, GraphicsUnit.Pixel);

            grap.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            if (result == BatteryLifeResult.Availability)
            {
                // 図形作成に必要な画像などの決定
                switch (result1)
                {
                  // Codes 1 and 2 give the low and middle standard icons; 3, 4 and anything else
                  // give high.
                  case 1:
                    grap.DrawImage(ResImage.Sc_Data_Standerd_BatteryLife_Low, 5, 0, LargeBatteryLifeTable.Low, LargeBatteryLifeTable.Low);
                    break;
                  case 2:
                    grap.DrawImage(ResImage.Sc_Data_Standerd_BatteryLife_Middle, 5, 0, LargeBatteryLifeTable.Low, LargeBatteryLifeTable.Low);
                    break;
                  case 3:
                    grap.DrawImage(ResImage.Sc_Data_Standerd_BatteryLife_High, 5, 0, LargeBatteryLifeTable.Low, LargeBatteryLifeTable.Low);
                    break;
                  case 4:
                    grap.DrawImage(ResImage.Sc_Data_Standerd_BatteryLife_High, 5, 0, LargeBatteryLifeTable.Low, LargeBatteryLifeTable.Low);
                    break;
                  default:
                    grap.DrawImage(ResImage.Sc_Data_Standerd_BatteryLife_High, 5, 0, LargeBatteryLifeTable.Low, LargeBatteryLifeTable.Low);
                    break;
                }

                // The large icon uses the same code mapping with result2.
                switch (result2)
                {
                  case 1:
                    grap.DrawImage(ResImage.Sc_Data_Large_BatteryLife_Low, 42, 0, LargeBatteryLifeTable.Low, LargeBatteryLifeTable.Low);
                    break;
                  case 2:
                    grap.DrawImage(ResImage.Sc_Data_Large_BatteryLife_Middle, 42, 0, LargeBatteryLifeTable.Low, LargeBatteryLifeTable.Low);
                    break;
                  case 3:
                    grap.DrawImage(ResImage.Sc_Data_Large_BatteryLife_High, 42, 0, LargeBatteryLifeTable.Low, LargeBatteryLifeTable.Low);
                    break;
                  case 4:
                    grap.DrawImage(ResImage.Sc_Data_Large_BatteryLife_High, 42, 0, LargeBatteryLifeTable.Low, LargeBatteryLifeTable.Low);
                    break;
                  default:
                    grap.DrawImage(ResImage.Sc_Data_Large_BatteryLife_High, 42, 0, LargeBatteryLifeTable.Low, LargeBatteryLifeTable.Low);
                    break;
                }
                // The time shown is the date and time tokens joined as received, not a reformatted
                // value.
                grap.DrawString(strDate + " " + strTime, frontFontDate, Brushes.Black, 79, 8);
            }
            else if (result == BatteryLifeResult.NotCompleted)
            {
                grap.DrawImage(ResImage.Sc_Data_Standerd_BatteryLife_Unknown, 5, 0, LargeBatteryLifeTable.Low, LargeBatteryLifeTable.Low);
                grap.DrawImage(ResImage.Sc_Data_Large_BatteryLife_Unknown, 42, 0, LargeBatteryLifeTable.Low, LargeBatteryLifeTable.Low);
                grap.DrawString(strValue, frontFontString, Brushes.Black, 79, 8);
            }
            else
            {
                grap.DrawString(strValue, frontFontString, Brushes.Black, 5, 8);
            }

            // The cell gets the drawn bitmap with a null tooltip and sort rank 1 in every case.
            SetImageDataToDataGridViewCell(dgvc, bitm, sData, 1);

            // The fonts and the Graphics are disposed, while the bitmap stays alive as the cell's
            // value.
            frontFontDate.Dispose();
            frontFontString.Dispose();
            grap.Dispose();
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_ConnectStatus_Terminal(DataGridViewCell dgvc, object val)
        {
            // The value must be a boxed int. Connection types 0 to 4 get icons ranked 1 to 5, so
            // an ascending sort puts unconnected devices first.
            if (val == null)
            {
                return;
            }

            switch ((int)val)
            {
                case 0:
                    SetImageDataToDataGridViewCell(dgvc, ResImage.Sc_Data_ConnectType_Fail, Res_DgvCellValue.CONNECT_TERM_NOT, 1);
                    break;
                case 1:
                    SetImageDataToDataGridViewCell(dgvc, ResImage.Sc_Data_ConnectType_WLAN, Res_DgvCellValue.CONNECT_TERM_WLAN, 2);
                    break;
                case 2:
                    SetImageDataToDataGridViewCell(dgvc, ResImage.Sc_Data_ConnectType_LANT, Res_DgvCellValue.CONNET_TERM_LANT, 3);
                    break;
                case 3:
                    SetImageDataToDataGridViewCell(dgvc, ResImage.Sc_Data_ConnectType_LANC, Res_DgvCellValue.CONNET_TERM_LANC, 4);
                    break;
                case 4:
                    SetImageDataToDataGridViewCell(dgvc, ResImage.Sc_Data_ConnectType_WAN, Res_DgvCellValue.CONNECT_TERM_WAN, 5);
                    break;
                default:
                    dgvc.Value = null;
                    break;
            }
            return;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_ConnectStatus_WifiAccessPoint(DataGridViewCell dgvc, object val)
        {
            // The value must be a boxed byte, compared with the ConnectStatus values. Connected,
            // warning and unconnected get ranks 3, 2 and 1.
            if (val == null)
            {
                return;
            }

            switch ((byte)val)
            {
                case (int)ConnectStatus.Connected:
                    SetImageDataToDataGridViewCell(dgvc, ResImage.Sc_Data_ConnectStatus_Success, Res_DgvCellValue.CONNECT_WIFI_SUCCESS, 3);
                    break;
                case (int)ConnectStatus.WarningConnected:
                    SetImageDataToDataGridViewCell(dgvc, ResImage.Sc_Data_ConnectStatus_Warning, Res_DgvCellValue.CONNECT_WIFI_WARNING, 2);
                    break;
                case (int)ConnectStatus.Unconnected:
                    SetImageDataToDataGridViewCell(dgvc, ResImage.Sc_Data_ConnectStatus_Fail, Res_DgvCellValue.CONNECT_WIFI_NOT, 1);
                    break;
                default:
                    dgvc.Value = null;
                    break;
            }
            return;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_SavePattern(DataGridViewCell dgvc, object val)
        {
            // Exact, case-sensitive match on the three pattern names.
            if (val == null)
            {
                return;
            }

            switch ((String)val)
            {
                case "CollectDate":
                    dgvc.Value = Res_DgvCellValue.SAVEPATTERN_COLLECTDATE;
                    break;
                case "Device":
                    dgvc.Value = Res_DgvCellValue.SAVEPATTERN_DEVICE;
                    break;
                case "Folder":
                    dgvc.Value = Res_DgvCellValue.SAVEPATTERN_FOLDER;
                    break;
                default:
                    dgvc.Value = null;
                    break;
            }
            return;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_History(DataGridViewCell dgvc, object val)
        {
            // The value must be a boxed byte; the five history settings get texts.
            if (val == null)
            {
                return;
            }

            switch ((History)(byte)val)
            {
                case History.History1:
                    dgvc.Value = Res_DgvCellValue.HISTORY_1;
                    break;
                case History.History2:
                    dgvc.Value = Res_DgvCellValue.HISTORY_2;
                    break;
                case History.History3:
                    dgvc.Value = Res_DgvCellValue.HISTORY_3;
                    break;
                case History.History4:
                    dgvc.Value = Res_DgvCellValue.HISTORY_4;
                    break;
                case History.History5:
                    dgvc.Value = Res_DgvCellValue.HISTORY_5;
                    break;
                default:
                    dgvc.Value = null;
                    break;
            }
            return;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_DoUndo(DataGridViewCell dgvc, Boolean? val)
        {
            // Bool variant: false shows the undo text and true the do text.
            Boolean once = true;

            if (val == null)
            {
                return;
            }

            Boolean chkVal = (Boolean)val;

            if (chkVal == false)
            {
                dgvc.Value = Res_DgvCellValue.DOUNDO_UNDO;
            }
            else if (chkVal == once)
            {
                dgvc.Value = Res_DgvCellValue.DOUNDO_DO;
            }
            else
            {
                dgvc.Value = null;
            }
            return;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_DoUndo(DataGridViewCell dgvc, int? val)
        {
            // Int variant: 1 shows the do text, 0 the undo text, and any other number clears the
            // cell.
            if (val == null)
            {
                return;
            }

            switch (val)
            {
                case (int)1:
                    dgvc.Value = Res_DgvCellValue.DOUNDO_DO;
                    break;
                case (int)0:
                    dgvc.Value = Res_DgvCellValue.DOUNDO_UNDO;
                    break;
                default:
                    dgvc.Value = null;
                    break;
            }
            return;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_OnOff(DataGridViewCell dgvc, Boolean? val)
        {
            // Shows the on or off text for a non-null bool.
            bool valBool = true;

            if (val == null)
            {
                return;
            }

            Boolean chkVal = (Boolean)val;

            if (chkVal == false)
            {
                dgvc.Value = Res_DgvCellValue.ONOFF_OFF;
            }
            else if (chkVal == valBool)
            {
                dgvc.Value = Res_DgvCellValue.ONOFF_ON;
            }
            else
            {
                dgvc.Value = null;
            }
            return;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_WithoutZero(DataGridViewCell dgvc, object val)
        {
            if (val == null)
            {
                return;
            }

            // Comparing text means only a value whose string form is "0" is blanked. For example,
            // a decimal 0.0 gives "0.0" and is still shown.
            if (val.ToString() != 0.ToString())
            {
                dgvc.Value = val;
                return;
            }
            dgvc.Value = null;
            return;
        }

        /// <summary>
        /// エクスポート用のDataGridViewを作成
        /// </summary>
        protected DataGridViewSc CreateExportDataGridView()
        {
            // Builds a detached grid whose text columns mirror the panel's main columns and, on
            // two-screen panels, its sub columns, with the same names, headers and widths. Rows
            // are left for SetMainData.
            DataGridViewSc dgv = null;

            dgv = new DataGridViewSc(true);

            // The export grid copies every column of both grids, hidden ones included, as plain
            // text columns in their creation order, not the display order.
            foreach (DataGridViewColumn colMain in dgvMain.Columns)
            {
                dgv.AddColumnText(colMain.Name, colMain.HeaderText, colMain.Width, (DataGridViewSc.ColumnFlg)0);
            }

            // Sub columns are added after all the main columns.
            if (screenCnt == ScreenCount.Two)
            {
                foreach (DataGridViewColumn colSub in dgvSub.Columns)
                {
                    dgv.AddColumnText(colSub.Name, colSub.HeaderText, colSub.Width, (DataGridViewSc.ColumnFlg)0);
                }
            }

            return dgv;
        }

        /// <summary>
        /// データグリッドビューのイメージカラムに画像情報とツールチップを反映
        /// </summary>
        /// <param name="dgvc">コントロールセル</param>
        /// <param name="img">イメージ</param>
        /// <param name="tooltip">ツールチップ</param>
        private static void SetImageDataToDataGridViewCell(DataGridViewCell dgvc, Image img, String tooltip, int sortNum)
        {
            // Only image columns get the picture, tooltip and sort rank. Text columns, as in
            // exports, get the tooltip text as their value instead.
            if (dgvc.OwningColumn.GetType().Equals(typeof(DataGridViewImageColumnSc)))
            {
                // Value, tooltip and rank are set together, so icon sorting and hover text stay in
                // step.
                dgvc.Value = img;
                dgvc.ToolTipText = tooltip;
                dgvc.Tag = sortNum;
            }
            else
            {
                // In a text column the tooltip string becomes the visible value, which is how
                // icons turn into words in the export grid.
                dgvc.Value = tooltip;
            }
            return;
        }

        /// <summary>
        /// Excel出力用データ作成
        /// </summary>
        /// <returns></returns>
        public virtual bool ExecExportFromDgv(String expPath, CtmScDataExport.ExportEncode enc, out int encRet, object option1, object option2, object option3)
        {
            // Fills a detached export grid with SetMainData for the given split and writes it out
            // with CtmScDataExport. Returns false when loading fails or the export returns a
            // non-zero code.
            bool ret = true;
            DataGridViewSc dgv = null;
            // option1 and option2 are expected as the SplitType and int that GetExportConf
            // returns. Any other boxed type makes these casts throw.
            SplitType splitTypeExp = (SplitType)option1;
            int splitIdExp = (int)option2;
            encRet = 0;

            // DataGridViewを作る
            dgv = CreateExportDataGridView();

            // データを作る
            ret = this.SetMainData(dgv, splitTypeExp, splitIdExp);

            if (ret)
            {
                // DataGridViewをExcelに出力する
                encRet = CtmScDataExport.ExecExport(dgv, expPath, enc, true, false, false);
                // encRet passes the export's own code back to the caller. 0 means success, and it
                // also stays 0 when loading failed before the export ran.
                if (encRet != 0)
                {
                    ret = false;
                }
            }

            return ret;
        }

        /// <summary>
        /// エクスポートで付加出力するかなどの情報を渡す
        /// </summary>
        /// <param name="outputPageConf"></param>
        /// <param name="option1"></param>
        /// <param name="option2"></param>
        /// <returns></returns>
        public virtual void GetExportConf(out bool outputPageConf, out int option1, out int option2)
        {
            // No page settings are exported by default; subclasses can override this.
            outputPageConf = false;
            // The current split type and ID are passed out as ints so an export uses the same
            // grouping as the screen. ExecExportFromDgv casts them back.
            option1 = (int)this.splitType;
            option2 = this.splitId;
        }

        /// <summary>
        /// ページ情報作成
        /// </summary>
        protected virtual void CreatePageInfo()
        {
        }

        /// <summary>
        /// DataGridViewにカラム情報をセット
        /// </summary>
        /// <param name="scType"></param>
        /// <param name="dgv"></param>
        /// <returns></returns>
        protected virtual void AddDataGridViewColumns(ScreenType scType, DataGridViewSc dgv)
        {
        }

        /// <summary>
        /// DataGridViewにいろいろデータをセット
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="splitType"></param>
        /// <param name="splitId"></param>
        /// <returns></returns>
        public virtual bool SetMainData(DataGridViewSc dgv, SplitType splitType, int splitId)
        {
            // The default loads nothing and reports failure, so Reload, exports and detail grids
            // fail for a subclass that does not override it.
            return false;
        }

        /// <summary>
        /// DataGridViewにいろいろデータをセット
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="cursorId"></param>
        /// <returns></returns>
        public virtual bool SetSubData(DataGridViewSc dgv, int cursorId)
        {
            // The default reports failure, so two-screen panels must override it for the sub grid
            // to load.
            return false;
        }

        public virtual bool SetExportData(DataGridViewSc dgv, SplitType splitType, int splitId)
        {
            return false;
        }

        /// <summary>
        /// 文字列が日付として処理できるかどうかを判定します
        /// </summary>
        /// <param name="strDate">チェックする文字列</param>
        /// <returns>true:日付 false:日付ではない</returns>
        public static bool IsDate(string strDate)
        {
            // Any text that Convert.ToDateTime can read in the current culture counts. Null also
            // returns true, because it converts to DateTime.MinValue without throwing.
            DateTime tmp = new DateTime();
            try
            {
                // Parsing follows the current culture, so date strings are read in the format of
                // the machine's locale.
                tmp = System.Convert.ToDateTime(strDate);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 文字列が時刻として処理できるかどうかを判定します
        /// </summary>
        /// <param name="strTime">チェックする文字列</param>
        /// <returns>true:時刻 false:時刻ではない</returns>
        public static bool IsTime(string strTime)
        {
            // A null string also returns true, because Convert.ToDateTime turns null into
            // DateTime.MinValue.
            DateTime tmp = new DateTime();
            try
            {
                // Convert.ToDateTime accepts a bare time by putting today's date on it, so this
                // only rejects text that cannot be read as a time at all.
                tmp = System.Convert.ToDateTime(strTime);
                //年月日が入っていない場合、その日付の時刻に変換されるのでTRUEしか返さない
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// 文字列が数値処理できるかどうかを判定します
        /// </summary>
        /// <param name="strNumberic">チェックする文字列</param>
        /// <returns>true:数値 false:数値ではない</returns>
        private static bool IsNumberic(string strNumberic)
        {
            // Convert.ToInt32 returns 0 for a null string, so null counts as numeric. Text with
            // surrounding spaces or a sign also passes, while decimals and values outside the
            // Int32 range fail.
            Int32 tmp;
            try
            {
                tmp = System.Convert.ToInt32(strNumberic);
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// 入力された日時が有効期間内か超過しているかを判定する
        /// </summary>
        /// <param name="strDate">判定する日付</param>
        /// <param name="strTime">判定する時刻</param>
        /// <param name="nPeriod">有効期限（日）</param>
        /// <returns>true:期間内 false:期間以外</returns>
        public static bool IsValidityPeriod(string strDate, string strTime, int nPeriod)
        {
            // 有効期限（日）が0の時は判定をせず、常に有効期間内と見なす
            if (nPeriod == 0)
            {
                return true;
            }

            DateTime tmp = new DateTime();
            try
            {
                // Date and time are joined with one space and parsed in the current culture. A
                // text that cannot be parsed counts as outside the period.
                tmp = System.Convert.ToDateTime(strDate + " " + strTime);
                DateTime currentDate = DateTime.Now;
                // 取得した日時 と 現在の時刻 の差分を求める
                TimeSpan elapsed = currentDate - tmp;
                // 経過日数が有効期限（日）より多いときはfalseを返す
                if (elapsed.Days > nPeriod)
                {
                    // TimeSpan.Days truncates, so with a 30-day period, 30 days and 23 hours is
                    // still valid and 31 days is not. A time in the future gives negative days and
                    // counts as valid.
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// RSSIレベルを入力欄用の値に変換
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        protected static String ConvertOpRssiLevelToInput(short input)
        {
            // Turns a stored RSSI level into the text for an input field.
            string strVal = string.Empty;
            switch (input)
            {
                case ((short)OpRSSILevel.NotRoaming):
                    // The named RSSI levels map to fixed input values: 200, 78 and 72. Immobility
                    // maps to empty.
                    strVal = (200).ToString();
                    break;
                case ((short)OpRSSILevel.Standard):
                    strVal = (78).ToString();
                    break;
                case ((short)OpRSSILevel.EasyRoaming):
                    strVal = (72).ToString();
                    break;
                case ((short)OpRSSILevel.Unspecified):
                    strVal = string.Empty;
                    break;
                default:
                    // Raw dBm values -200 to -1 become positive input text: -65 becomes "65".
                    // Values outside that range give an empty string.
                    if (-200 <= input && input <= -1)
                    {
                        strVal = (-input).ToString();
                    }
                    else
                    {
                        strVal = string.Empty;
                    }
                    break;
            }

            return strVal;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_IpMode2(DataGridViewCell dgvc, object val)
        {
            // Same mapping as Exchange_IpMode, except the fixed-address text, which comes from a
            // second resource.
            if (val == null)
            {
                return;
            }

            switch ((IP_DHCP)(byte)val)
            {
                case IP_DHCP.IP:
                    dgvc.Value = Res_DgvCellValue.IPMODE_IPFIX2;
                    break;
                case IP_DHCP.DHCP:
                    dgvc.Value = Res_DgvCellValue.IPMODE_DHCP;
                    break;
                default:
                    dgvc.Value = null;
                    break;
            }
            return;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_WlanPowerSave2(DataGridViewCell dgvc, object val)
        {
            // Same codes as Exchange_WlanPowerSave, shown with the on and off texts instead of
            // valid and invalid.
            if (val == null)
            {
                return;
            }

            switch ((OpPowerSave)(byte)val)
            {
                case OpPowerSave.Valid:
                    dgvc.Value = Res_DgvCellValue.ONOFF_ON;
                    break;
                case OpPowerSave.Invalid:
                    dgvc.Value = Res_DgvCellValue.ONOFF_OFF;
                    break;
                case OpPowerSave.Unspecified:
                    dgvc.Value = null;
                    break;
                default:
                    dgvc.Value = null;
                    break;
            }
            return;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_WanAuth2(DataGridViewCell dgvc, object val)
        {
            // PAP and CHAP use alternate resource texts; automatic uses the same text as
            // Exchange_WanAuth.
            if (val == null)
            {
                return;
            }

            switch ((WANRASAuth)(byte)val)
            {
                case WANRASAuth.PAP:
                    dgvc.Value = Res_DgvCellValue.WANAUTH_PAP2;
                    break;
                case WANRASAuth.CHAP:
                    dgvc.Value = Res_DgvCellValue.WANAUTH_CHAP2;
                    break;
                case WANRASAuth.Auto:
                    dgvc.Value = Res_DgvCellValue.WANAUTH_AUTO;
                    break;
                default:
                    dgvc.Value = null;
                    break;
            }
            return;
        }

        /// <summary>
        /// データグリッドビュー反映用のカラム値をConvAMで直接書き換え
        /// </summary>
        protected static void Exchange_SsidEaPProv(DataGridViewCell dgvc, object val)
        {
            // The value must be a boxed byte. Codes 1 to 4 get provisioning texts, while 0 and
            // other codes clear the cell.
            if (val == null)
            {
                return;
            }

            switch ((byte)val)
            {
                case 0:
                    dgvc.Value = null;
                    break;
                case 1:
                    dgvc.Value = Res_DgvCellValue.NOPROVISIONING;
                    break;
                case 2:
                    dgvc.Value = Res_DgvCellValue.ANONYMOUS;
                    break;
                case 3:
                    dgvc.Value = Res_DgvCellValue.AUTHENTICATED;
                    break;
                case 4:
                    dgvc.Value = Res_DgvCellValue.ANONYMOUSAUTHENTICATED;
                    break;
                default:
                    dgvc.Value = null;
                    break;
            }
        }
    }
}
