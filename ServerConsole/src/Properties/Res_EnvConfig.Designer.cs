namespace Dordario.CTM.ServerConsole.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Res_EnvConfig {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Res_EnvConfig() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dordario.CTM.ServerConsole.Properties.Res_EnvConfig", typeof(Res_EnvConfig).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースに対する
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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
        ///   ID に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string AUTH_COL_USERID {
            get {
                return ResourceManager.GetString("AUTH_COL_USERID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   User name に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string AUTH_COL_USERNAME {
            get {
                return ResourceManager.GetString("AUTH_COL_USERNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   User に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string AUTH_DEFAULT_VALUE {
            get {
                return ResourceManager.GetString("AUTH_DEFAULT_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Battery life に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BATTERYLIFE_GPR_BATTERYLIFE {
            get {
                return ResourceManager.GetString("BATTERYLIFE_GPR_BATTERYLIFE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   days に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BATTERYLIFE_LBL_DAY {
            get {
                return ResourceManager.GetString("BATTERYLIFE_LBL_DAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Show battery life に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BATTERYLIFE_LBL_ENABLE {
            get {
                return ResourceManager.GetString("BATTERYLIFE_LBL_ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Display period に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BATTERYLIFE_LBL_PERIOD {
            get {
                return ResourceManager.GetString("BATTERYLIFE_LBL_PERIOD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Settings に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DLG {
            get {
                return ResourceManager.GetString("DLG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ID に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string GROUP_REGION_COL_ID {
            get {
                return ResourceManager.GetString("GROUP_REGION_COL_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Region group name に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string GROUP_REGION_COL_NAME {
            get {
                return ResourceManager.GetString("GROUP_REGION_COL_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Region group に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string GROUP_REGION_DEFAULT_VALUE {
            get {
                return ResourceManager.GetString("GROUP_REGION_DEFAULT_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Region groups of the terminals に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string GROUP_REGION_LBL_INFO {
            get {
                return ResourceManager.GetString("GROUP_REGION_LBL_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ID に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string GROUP_USAGE_COL_ID {
            get {
                return ResourceManager.GetString("GROUP_USAGE_COL_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Usage group name に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string GROUP_USAGE_COL_NAME {
            get {
                return ResourceManager.GetString("GROUP_USAGE_COL_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Usage group に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string GROUP_USAGE_DEFAULT_VALUE {
            get {
                return ResourceManager.GetString("GROUP_USAGE_DEFAULT_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Usage groups of the terminals に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string GROUP_USAGE_LBL_INFO {
            get {
                return ResourceManager.GetString("GROUP_USAGE_LBL_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Terminals に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string NETWORK_GRP_TERM {
            get {
                return ResourceManager.GetString("NETWORK_GRP_TERM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wi-Fi access points に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string NETWORK_GRP_WIFI {
            get {
                return ResourceManager.GetString("NETWORK_GRP_WIFI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Connection check interval に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string NETWORK_LBL_CONNECTINTERVAL {
            get {
                return ResourceManager.GetString("NETWORK_LBL_CONNECTINTERVAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   times に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string NETWORK_LBL_COUNTS {
            get {
                return ResourceManager.GetString("NETWORK_LBL_COUNTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   minutes に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string NETWORK_LBL_MINUTES {
            get {
                return ResourceManager.GetString("NETWORK_LBL_MINUTES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Retry count に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string NETWORK_LBL_RETRYCOUNT {
            get {
                return ResourceManager.GetString("NETWORK_LBL_RETRYCOUNT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Retry interval に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string NETWORK_LBL_RETRYINTERVAL {
            get {
                return ResourceManager.GetString("NETWORK_LBL_RETRYINTERVAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   seconds に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string NETWORK_LBL_SECONDS {
            get {
                return ResourceManager.GetString("NETWORK_LBL_SECONDS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Export に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PATH_GRP_EXPORT {
            get {
                return ResourceManager.GetString("PATH_GRP_EXPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Import に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PATH_GRP_IMPORT {
            get {
                return ResourceManager.GetString("PATH_GRP_IMPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Received data に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PATH_GRP_RECVDATA {
            get {
                return ResourceManager.GetString("PATH_GRP_RECVDATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Received logs に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PATH_GRP_RECVLOG {
            get {
                return ResourceManager.GetString("PATH_GRP_RECVLOG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Default folder に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PATH_LBL_DEFAULT {
            get {
                return ResourceManager.GetString("PATH_LBL_DEFAULT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Yes に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SENDMAIL_AUTH_ARI {
            get {
                return ResourceManager.GetString("SENDMAIL_AUTH_ARI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   No に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SENDMAIL_AUTH_NASI {
            get {
                return ResourceManager.GetString("SENDMAIL_AUTH_NASI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   No. に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SENDMAIL_COL_KEY {
            get {
                return ResourceManager.GetString("SENDMAIL_COL_KEY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   To に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SENDMAIL_COL_TO {
            get {
                return ResourceManager.GetString("SENDMAIL_COL_TO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Address に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SENDMAIL_DEFAULT_VALUE1 {
            get {
                return ResourceManager.GetString("SENDMAIL_DEFAULT_VALUE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   user@example.com に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SENDMAIL_DEFAULT_VALUE2 {
            get {
                return ResourceManager.GetString("SENDMAIL_DEFAULT_VALUE2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Authentication に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SENDMAIL_LBL_AUTH {
            get {
                return ResourceManager.GetString("SENDMAIL_LBL_AUTH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Display name に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SENDMAIL_LBL_DISPLAYNAME {
            get {
                return ResourceManager.GetString("SENDMAIL_LBL_DISPLAYNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   From に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SENDMAIL_LBL_FROM {
            get {
                return ResourceManager.GetString("SENDMAIL_LBL_FROM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SMTP server に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SENDMAIL_LBL_HOST {
            get {
                return ResourceManager.GetString("SENDMAIL_LBL_HOST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Password に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SENDMAIL_LBL_PASSWORD {
            get {
                return ResourceManager.GetString("SENDMAIL_LBL_PASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Port に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SENDMAIL_LBL_PORT {
            get {
                return ResourceManager.GetString("SENDMAIL_LBL_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   User name に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SENDMAIL_LBL_USERNAME {
            get {
                return ResourceManager.GetString("SENDMAIL_LBL_USERNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Server network に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SERVER_GRP_NETWORK {
            get {
                return ResourceManager.GetString("SERVER_GRP_NETWORK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IP address に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SERVER_LBL_IPADDRESS {
            get {
                return ResourceManager.GetString("SERVER_LBL_IPADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Port number に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SERVER_LBL_PORTNUMBER {
            get {
                return ResourceManager.GetString("SERVER_LBL_PORTNUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Administrators に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TRN_AUTH {
            get {
                return ResourceManager.GetString("TRN_AUTH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Battery life に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TRN_BATTERYLIFE {
            get {
                return ResourceManager.GetString("TRN_BATTERYLIFE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Groups に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TRN_GROUP {
            get {
                return ResourceManager.GetString("TRN_GROUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Region groups に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TRN_GROUP_REGION {
            get {
                return ResourceManager.GetString("TRN_GROUP_REGION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Usage groups に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TRN_GROUP_USAGE {
            get {
                return ResourceManager.GetString("TRN_GROUP_USAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Network に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TRN_NETWORK {
            get {
                return ResourceManager.GetString("TRN_NETWORK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Folders に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TRN_PATH {
            get {
                return ResourceManager.GetString("TRN_PATH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Mail に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TRN_SENDMAIL {
            get {
                return ResourceManager.GetString("TRN_SENDMAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Server に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TRN_SERVER {
            get {
                return ResourceManager.GetString("TRN_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   User items に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TRN_USERITEM {
            get {
                return ResourceManager.GetString("TRN_USERITEM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Equipment user items に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string USERITEM_GRP_EQU {
            get {
                return ResourceManager.GetString("USERITEM_GRP_EQU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   User item 1 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string USERITEM_LBL_EQU1 {
            get {
                return ResourceManager.GetString("USERITEM_LBL_EQU1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   User item 10 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string USERITEM_LBL_EQU10 {
            get {
                return ResourceManager.GetString("USERITEM_LBL_EQU10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   User item 2 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string USERITEM_LBL_EQU2 {
            get {
                return ResourceManager.GetString("USERITEM_LBL_EQU2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   User item 3 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string USERITEM_LBL_EQU3 {
            get {
                return ResourceManager.GetString("USERITEM_LBL_EQU3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   User item 4 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string USERITEM_LBL_EQU4 {
            get {
                return ResourceManager.GetString("USERITEM_LBL_EQU4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   User item 5 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string USERITEM_LBL_EQU5 {
            get {
                return ResourceManager.GetString("USERITEM_LBL_EQU5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   User item 6 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string USERITEM_LBL_EQU6 {
            get {
                return ResourceManager.GetString("USERITEM_LBL_EQU6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   User item 7 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string USERITEM_LBL_EQU7 {
            get {
                return ResourceManager.GetString("USERITEM_LBL_EQU7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   User item 8 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string USERITEM_LBL_EQU8 {
            get {
                return ResourceManager.GetString("USERITEM_LBL_EQU8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   User item 9 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string USERITEM_LBL_EQU9 {
            get {
                return ResourceManager.GetString("USERITEM_LBL_EQU9", resourceCulture);
            }
        }
    }
}
