namespace Dordario.CTM.ServerConsole.Properties {
    /// <summary>
    ///   指定された言語に対してローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Res_Task_SendNetworkConfig {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Res_Task_SendNetworkConfig() {
        }
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dordario.CTM.ServerConsole.Properties.Res_Task_SendNetworkConfig", typeof(Res_Task_SendNetworkConfig).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   ResourceManager ルックアップを使用して、すべてのリソースに対し、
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
        ///   ローカライズされた文字列 {0}: を検索します。
        /// </summary>
        internal static string DEVICE {
            get {
                return ResourceManager.GetString("DEVICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 端末ID を検索します。
        /// </summary>
        internal static string DEVICE_ID {
            get {
                return ResourceManager.GetString("DEVICE_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 端末名 を検索します。
        /// </summary>
        internal static string DEVICE_NAME {
            get {
                return ResourceManager.GetString("DEVICE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 DNS1 を検索します。
        /// </summary>
        internal static string DNS1 {
            get {
                return ResourceManager.GetString("DNS1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 DNS2 を検索します。
        /// </summary>
        internal static string DNS2 {
            get {
                return ResourceManager.GetString("DNS2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 ゲートウェイアドレス を検索します。
        /// </summary>
        internal static string GATEWAY {
            get {
                return ResourceManager.GetString("GATEWAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 グループ地域 を検索します。
        /// </summary>
        internal static string GROUP_REGION {
            get {
                return ResourceManager.GetString("GROUP_REGION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 グループ用途 を検索します。
        /// </summary>
        internal static string GROUP_USAGE {
            get {
                return ResourceManager.GetString("GROUP_USAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 IPアドレス を検索します。
        /// </summary>
        internal static string IP_ADDRESS {
            get {
                return ResourceManager.GetString("IP_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 IP取得 を検索します。
        /// </summary>
        internal static string IP_MODE {
            get {
                return ResourceManager.GetString("IP_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 表示切替&lt;br&gt;（チェック端末を切り替えます） を検索します。
        /// </summary>
        internal static string LABEL_DISPLAY {
            get {
                return ResourceManager.GetString("LABEL_DISPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 ターゲット&lt;br&gt;（送信する端末を絞り込みます） を検索します。
        /// </summary>
        internal static string LABEL_TARGET {
            get {
                return ResourceManager.GetString("LABEL_TARGET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 有線LAN を検索します。
        /// </summary>
        internal static string LAN {
            get {
                return ResourceManager.GetString("LAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 DNS1(LAN) を検索します。
        /// </summary>
        internal static string LAN_DNS1 {
            get {
                return ResourceManager.GetString("LAN_DNS1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 DNS2(LAN) を検索します。
        /// </summary>
        internal static string LAN_DNS2 {
            get {
                return ResourceManager.GetString("LAN_DNS2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 ゲートウェイ(LAN) を検索します。
        /// </summary>
        internal static string LAN_GATEWAY {
            get {
                return ResourceManager.GetString("LAN_GATEWAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 IPアドレス(LAN) を検索します。
        /// </summary>
        internal static string LAN_IP_ADDRESS {
            get {
                return ResourceManager.GetString("LAN_IP_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 IP取得(LAN) を検索します。
        /// </summary>
        internal static string LAN_IP_MODE {
            get {
                return ResourceManager.GetString("LAN_IP_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 サブネットマスク(LAN) を検索します。
        /// </summary>
        internal static string LAN_MASK {
            get {
                return ResourceManager.GetString("LAN_MASK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 WINS1(LAN) を検索します。
        /// </summary>
        internal static string LAN_WINS1 {
            get {
                return ResourceManager.GetString("LAN_WINS1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 WINS2(LAN) を検索します。
        /// </summary>
        internal static string LAN_WINS2 {
            get {
                return ResourceManager.GetString("LAN_WINS2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 サブネットマスク を検索します。
        /// </summary>
        internal static string MASK {
            get {
                return ResourceManager.GetString("MASK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 自動 を検索します。
        /// </summary>
        internal static string MODE_DHCP {
            get {
                return ResourceManager.GetString("MODE_DHCP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 手動 を検索します。
        /// </summary>
        internal static string MODE_FIX {
            get {
                return ResourceManager.GetString("MODE_FIX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 ネットワーク設定送信 を検索します。
        /// </summary>
        internal static string TITLE {
            get {
                return ResourceManager.GetString("TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 最新の端末情報に更新します。 を検索します。
        /// </summary>
        internal static string TOOLTIP_RELOAD {
            get {
                return ResourceManager.GetString("TOOLTIP_RELOAD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 ターゲットの項目をオンにすると下部に一覧が表示されます。 を検索します。
        /// </summary>
        internal static string TOOLTIP_SELECT {
            get {
                return ResourceManager.GetString("TOOLTIP_SELECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 WINS1 を検索します。
        /// </summary>
        internal static string WINS1 {
            get {
                return ResourceManager.GetString("WINS1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 WINS2 を検索します。
        /// </summary>
        internal static string WINS2 {
            get {
                return ResourceManager.GetString("WINS2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 無線LAN を検索します。
        /// </summary>
        internal static string WLAN {
            get {
                return ResourceManager.GetString("WLAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 DNS1(WLAN) を検索します。
        /// </summary>
        internal static string WLAN_DNS1 {
            get {
                return ResourceManager.GetString("WLAN_DNS1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 DNS2(WLAN) を検索します。
        /// </summary>
        internal static string WLAN_DNS2 {
            get {
                return ResourceManager.GetString("WLAN_DNS2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 ゲートウェイ(WLAN) を検索します。
        /// </summary>
        internal static string WLAN_GATEWAY {
            get {
                return ResourceManager.GetString("WLAN_GATEWAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 IPアドレス(WLAN) を検索します。
        /// </summary>
        internal static string WLAN_IP_ADDRESS {
            get {
                return ResourceManager.GetString("WLAN_IP_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 IP取得(WLAN) を検索します。
        /// </summary>
        internal static string WLAN_IP_MODE {
            get {
                return ResourceManager.GetString("WLAN_IP_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 サブネットマスク(WLAN) を検索します。
        /// </summary>
        internal static string WLAN_MASK {
            get {
                return ResourceManager.GetString("WLAN_MASK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 WINS1(WLAN) を検索します。
        /// </summary>
        internal static string WLAN_WINS1 {
            get {
                return ResourceManager.GetString("WLAN_WINS1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列 WINS2(WLAN) を検索します。
        /// </summary>
        internal static string WLAN_WINS2 {
            get {
                return ResourceManager.GetString("WLAN_WINS2", resourceCulture);
            }
        }
    }
}
