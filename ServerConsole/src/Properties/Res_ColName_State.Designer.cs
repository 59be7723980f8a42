namespace Dordario.CTM.ServerConsole.Properties {
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Res_ColName_State {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Res_ColName_State() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dordario.CTM.ServerConsole.Properties.Res_ColName_State", typeof(Res_ColName_State).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to バッテリー劣化.
        /// </summary>
        internal static string BATTERY_DEBASED {
            get {
                return ResourceManager.GetString("BATTERY_DEBASED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to バッテリー容量.
        /// </summary>
        internal static string BATTERY_STATUS {
            get {
                return ResourceManager.GetString("BATTERY_STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 最終接続日時.
        /// </summary>
        internal static string CONNECT_DATE {
            get {
                return ResourceManager.GetString("CONNECT_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IPアドレス(無線LAN).
        /// </summary>
        internal static string CONNECT_IPADDRESS {
            get {
                return ResourceManager.GetString("CONNECT_IPADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MACアドレス.
        /// </summary>
        internal static string CONNECT_MACADDER {
            get {
                return ResourceManager.GetString("CONNECT_MACADDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SSID(無線LAN).
        /// </summary>
        internal static string CONNECT_SSID {
            get {
                return ResourceManager.GetString("CONNECT_SSID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 状態.
        /// </summary>
        internal static string CONNECT_STATUS {
            get {
                return ResourceManager.GetString("CONNECT_STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to コメント.
        /// </summary>
        internal static string DEVICE_COMMENT {
            get {
                return ResourceManager.GetString("DEVICE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ID.
        /// </summary>
        internal static string DEVICE_ID {
            get {
                return ResourceManager.GetString("DEVICE_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 端末名称.
        /// </summary>
        internal static string DEVICE_NAME {
            get {
                return ResourceManager.GetString("DEVICE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to フラッシュメモりドライブ 使用量.
        /// </summary>
        internal static string FLASHDISK_CAPACITY {
            get {
                return ResourceManager.GetString("FLASHDISK_CAPACITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 地域グループ.
        /// </summary>
        internal static string GROUP_REGION {
            get {
                return ResourceManager.GetString("GROUP_REGION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 用途グループ.
        /// </summary>
        internal static string GROUP_USAGE {
            get {
                return ResourceManager.GetString("GROUP_USAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to デフォルトゲートウェイ (有線LAN).
        /// </summary>
        internal static string LANC_GATEWAY {
            get {
                return ResourceManager.GetString("LANC_GATEWAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IPアドレス (有線LAN).
        /// </summary>
        internal static string LANC_IPADDRESS {
            get {
                return ResourceManager.GetString("LANC_IPADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP取得モード (有線LAN).
        /// </summary>
        internal static string LANC_IPMODE {
            get {
                return ResourceManager.GetString("LANC_IPMODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to サブネットマスク (有線LAN).
        /// </summary>
        internal static string LANC_MASK {
            get {
                return ResourceManager.GetString("LANC_MASK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DNSサーバアドレス1 (タブレットLAN).
        /// </summary>
        internal static string LANT_DNS1 {
            get {
                return ResourceManager.GetString("LANT_DNS1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DNSサーバアドレス2 (タブレットLAN).
        /// </summary>
        internal static string LANT_DNS2 {
            get {
                return ResourceManager.GetString("LANT_DNS2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to デフォルトゲートウェイ (タブレットLAN).
        /// </summary>
        internal static string LANT_GATEWAY {
            get {
                return ResourceManager.GetString("LANT_GATEWAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IPアドレス (タブレットLAN).
        /// </summary>
        internal static string LANT_IPADDRESS {
            get {
                return ResourceManager.GetString("LANT_IPADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP取得モード (タブレットLAN).
        /// </summary>
        internal static string LANT_IPMODE {
            get {
                return ResourceManager.GetString("LANT_IPMODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to サブネットマスク (タブレットLAN).
        /// </summary>
        internal static string LANT_MASK {
            get {
                return ResourceManager.GetString("LANT_MASK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WINSサーバアドレス1 (タブレットLAN).
        /// </summary>
        internal static string LANT_WINS1 {
            get {
                return ResourceManager.GetString("LANT_WINS1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WINSサーバアドレス2 (タブレットLAN).
        /// </summary>
        internal static string LANT_WINS2 {
            get {
                return ResourceManager.GetString("LANT_WINS2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 機種名.
        /// </summary>
        internal static string MODEL_NAME {
            get {
                return ResourceManager.GetString("MODEL_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ラムディスク 使用率.
        /// </summary>
        internal static string RAMDISK_CAPACITY {
            get {
                return ResourceManager.GetString("RAMDISK_CAPACITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ＳＤカードドライブ 使用率.
        /// </summary>
        internal static string SDCARDDISK_CAPACITY {
            get {
                return ResourceManager.GetString("SDCARDDISK_CAPACITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 製造番号.
        /// </summary>
        internal static string SERIAL_NUMBER {
            get {
                return ResourceManager.GetString("SERIAL_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 監視対象端末.
        /// </summary>
        internal static string SUPERVISION_FLG {
            get {
                return ResourceManager.GetString("SUPERVISION_FLG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to マネージャーバージョン.
        /// </summary>
        internal static string TERMINALAGENT_VERSION {
            get {
                return ResourceManager.GetString("TERMINALAGENT_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DNSサーバアドレス1 (通信モジールLAN).
        /// </summary>
        internal static string WAN_DNS1 {
            get {
                return ResourceManager.GetString("WAN_DNS1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DNSサーバアドレス2 (通信モジールLAN).
        /// </summary>
        internal static string WAN_DNS2 {
            get {
                return ResourceManager.GetString("WAN_DNS2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to デフォルトゲートウェイ (通信モジールLAN).
        /// </summary>
        internal static string WAN_GATEWAY {
            get {
                return ResourceManager.GetString("WAN_GATEWAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IPアドレス (通信モジールLAN).
        /// </summary>
        internal static string WAN_IPADDRESS {
            get {
                return ResourceManager.GetString("WAN_IPADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP取得モード (通信モジールLAN).
        /// </summary>
        internal static string WAN_IPMODE {
            get {
                return ResourceManager.GetString("WAN_IPMODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to サブネットマスク (通信モジールLAN).
        /// </summary>
        internal static string WAN_MASK {
            get {
                return ResourceManager.GetString("WAN_MASK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 電波強度 (通信モジール).
        /// </summary>
        internal static string WAN_RADIO_STRENGTH {
            get {
                return ResourceManager.GetString("WAN_RADIO_STRENGTH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SIMID(通信モジール).
        /// </summary>
        internal static string WAN_SIMID {
            get {
                return ResourceManager.GetString("WAN_SIMID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 電話番号(通信モジール).
        /// </summary>
        internal static string WAN_TELNUMBER {
            get {
                return ResourceManager.GetString("WAN_TELNUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WINSサーバアドレス1 (通信モジールLAN).
        /// </summary>
        internal static string WAN_WINS1 {
            get {
                return ResourceManager.GetString("WAN_WINS1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WINSサーバアドレス2 (通信モジールLAN).
        /// </summary>
        internal static string WAN_WINS2 {
            get {
                return ResourceManager.GetString("WAN_WINS2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DNSサーバアドレス1 (無線LAN).
        /// </summary>
        internal static string WLAN_DNS1 {
            get {
                return ResourceManager.GetString("WLAN_DNS1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DNSサーバアドレス2 (無線LAN).
        /// </summary>
        internal static string WLAN_DNS2 {
            get {
                return ResourceManager.GetString("WLAN_DNS2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to デフォルトゲートウェイ (無線LAN).
        /// </summary>
        internal static string WLAN_GATEWAY {
            get {
                return ResourceManager.GetString("WLAN_GATEWAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IPアドレス (無線LAN).
        /// </summary>
        internal static string WLAN_IPADDRESS {
            get {
                return ResourceManager.GetString("WLAN_IPADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP取得モード (無線LAN).
        /// </summary>
        internal static string WLAN_IPMODE {
            get {
                return ResourceManager.GetString("WLAN_IPMODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MACアドレス (無線LAN).
        /// </summary>
        internal static string WLAN_MACADDR {
            get {
                return ResourceManager.GetString("WLAN_MACADDR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to サブネットマスク (無線LAN).
        /// </summary>
        internal static string WLAN_MASK {
            get {
                return ResourceManager.GetString("WLAN_MASK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 電波強度 (無線LAN).
        /// </summary>
        internal static string WLAN_RADIO_STRENGTH {
            get {
                return ResourceManager.GetString("WLAN_RADIO_STRENGTH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SSID (無線LAN).
        /// </summary>
        internal static string WLAN_SSID {
            get {
                return ResourceManager.GetString("WLAN_SSID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WINSサーバアドレス1 (無線LAN).
        /// </summary>
        internal static string WLAN_WINS1 {
            get {
                return ResourceManager.GetString("WLAN_WINS1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WINSサーバアドレス2 (無線LAN).
        /// </summary>
        internal static string WLAN_WINS2 {
            get {
                return ResourceManager.GetString("WLAN_WINS2", resourceCulture);
            }
        }
    }
}
