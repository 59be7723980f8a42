namespace Dordario.CTM.ServerConsole.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Res_MainDlg {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Res_MainDlg() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dordario.CTM.ServerConsole.Properties.Res_MainDlg", typeof(Res_MainDlg).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースに対し、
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
        
        internal static string ADD_ADMIN {
            get {
                return ResourceManager.GetString("ADD_ADMIN", resourceCulture);
            }
        }
        
        internal static string AUTHORITY_ADMIN {
            get {
                return ResourceManager.GetString("AUTHORITY_ADMIN", resourceCulture);
            }
        }
        
        internal static string AUTHORITY_USER {
            get {
                return ResourceManager.GetString("AUTHORITY_USER", resourceCulture);
            }
        }
        
        internal static string FUNC_SEPARATE {
            get {
                return ResourceManager.GetString("FUNC_SEPARATE", resourceCulture);
            }
        }
        
        internal static string GROUP_WIFIACCESSPOINT {
            get {
                return ResourceManager.GetString("GROUP_WIFIACCESSPOINT", resourceCulture);
            }
        }
        
        internal static string NOGROUP {
            get {
                return ResourceManager.GetString("NOGROUP", resourceCulture);
            }
        }
        
        internal static string PAGE_BAR {
            get {
                return ResourceManager.GetString("PAGE_BAR", resourceCulture);
            }
        }
        
        internal static string REPORT {
            get {
                return ResourceManager.GetString("REPORT", resourceCulture);
            }
        }
        
        internal static string REPORT_INDIVIDUAL {
            get {
                return ResourceManager.GetString("REPORT_INDIVIDUAL", resourceCulture);
            }
        }
        
        internal static string REPORT_INDIVIDUAL_REPORT1 {
            get {
                return ResourceManager.GetString("REPORT_INDIVIDUAL_REPORT1", resourceCulture);
            }
        }
        
        internal static string REPORT_INDIVIDUAL_REPORT2 {
            get {
                return ResourceManager.GetString("REPORT_INDIVIDUAL_REPORT2", resourceCulture);
            }
        }
        
        internal static string REPORT_INDIVIDUAL_REPORT3 {
            get {
                return ResourceManager.GetString("REPORT_INDIVIDUAL_REPORT3", resourceCulture);
            }
        }
        
        internal static string REPORT_INDIVIDUAL_REPORT4 {
            get {
                return ResourceManager.GetString("REPORT_INDIVIDUAL_REPORT4", resourceCulture);
            }
        }
        
        internal static string REPORT_INDIVIDUAL_REPORT5 {
            get {
                return ResourceManager.GetString("REPORT_INDIVIDUAL_REPORT5", resourceCulture);
            }
        }
        
        internal static string REPORT_INDIVIDUAL_REPORT6 {
            get {
                return ResourceManager.GetString("REPORT_INDIVIDUAL_REPORT6", resourceCulture);
            }
        }
        
        internal static string REPORT_INDIVIDUAL_REPORT7 {
            get {
                return ResourceManager.GetString("REPORT_INDIVIDUAL_REPORT7", resourceCulture);
            }
        }
        
        internal static string REPORT_INDIVIDUAL_REPORT8 {
            get {
                return ResourceManager.GetString("REPORT_INDIVIDUAL_REPORT8", resourceCulture);
            }
        }
        
        internal static string REPORT_INDIVIDUAL_REPORT9 {
            get {
                return ResourceManager.GetString("REPORT_INDIVIDUAL_REPORT9", resourceCulture);
            }
        }
        
        internal static string REPORT_LIST {
            get {
                return ResourceManager.GetString("REPORT_LIST", resourceCulture);
            }
        }
        
        internal static string SELECT_DEVICE {
            get {
                return ResourceManager.GetString("SELECT_DEVICE", resourceCulture);
            }
        }
        
        internal static string SELECT_RULE {
            get {
                return ResourceManager.GetString("SELECT_RULE", resourceCulture);
            }
        }
        
        internal static string SELECT_TASK {
            get {
                return ResourceManager.GetString("SELECT_TASK", resourceCulture);
            }
        }
        
        internal static string SENDMAIL {
            get {
                return ResourceManager.GetString("SENDMAIL", resourceCulture);
            }
        }
        
        internal static string SENDMAIL_RESULT {
            get {
                return ResourceManager.GetString("SENDMAIL_RESULT", resourceCulture);
            }
        }
        
        internal static string SENDMAIL_RULE {
            get {
                return ResourceManager.GetString("SENDMAIL_RULE", resourceCulture);
            }
        }
        
        internal static string STATE {
            get {
                return ResourceManager.GetString("STATE", resourceCulture);
            }
        }
        
        internal static string STATE_NOTMATCH_IPINFO {
            get {
                return ResourceManager.GetString("STATE_NOTMATCH_IPINFO", resourceCulture);
            }
        }
        
        internal static string STATE_TERMINAL {
            get {
                return ResourceManager.GetString("STATE_TERMINAL", resourceCulture);
            }
        }
        
        internal static string STATE_WIFIACCESSPOINT {
            get {
                return ResourceManager.GetString("STATE_WIFIACCESSPOINT", resourceCulture);
            }
        }
        
        internal static string SUPERVISION {
            get {
                return ResourceManager.GetString("SUPERVISION", resourceCulture);
            }
        }
        
        internal static string SUPERVISION_EQUIPMENT {
            get {
                return ResourceManager.GetString("SUPERVISION_EQUIPMENT", resourceCulture);
            }
        }
        
        internal static string SUPERVISION_TERMINAL {
            get {
                return ResourceManager.GetString("SUPERVISION_TERMINAL", resourceCulture);
            }
        }
        
        internal static string SUPERVISION_WIFIACCESSPOINT {
            get {
                return ResourceManager.GetString("SUPERVISION_WIFIACCESSPOINT", resourceCulture);
            }
        }
        
        internal static string TASK {
            get {
                return ResourceManager.GetString("TASK", resourceCulture);
            }
        }
        
        internal static string TASK_RECVAPPLIST {
            get {
                return ResourceManager.GetString("TASK_RECVAPPLIST", resourceCulture);
            }
        }
        
        internal static string TASK_RECVDATA {
            get {
                return ResourceManager.GetString("TASK_RECVDATA", resourceCulture);
            }
        }
        
        internal static string TASK_RECVLOG {
            get {
                return ResourceManager.GetString("TASK_RECVLOG", resourceCulture);
            }
        }
        
        internal static string TASK_RECVSENDDATA {
            get {
                return ResourceManager.GetString("TASK_RECVSENDDATA", resourceCulture);
            }
        }
        
        internal static string TASK_SENDDATA {
            get {
                return ResourceManager.GetString("TASK_SENDDATA", resourceCulture);
            }
        }
        
        internal static string TASK_SENDMESSAGE {
            get {
                return ResourceManager.GetString("TASK_SENDMESSAGE", resourceCulture);
            }
        }
        
        internal static string TASK_SENDNETWORKCONFIG {
            get {
                return ResourceManager.GetString("TASK_SENDNETWORKCONFIG", resourceCulture);
            }
        }
        
        internal static string TASK_SENDPACKAGE {
            get {
                return ResourceManager.GetString("TASK_SENDPACKAGE", resourceCulture);
            }
        }
        
        internal static string TASK_SENDTERMINALCONFIG {
            get {
                return ResourceManager.GetString("TASK_SENDTERMINALCONFIG", resourceCulture);
            }
        }
        
        internal static string TASK_SIDE_TASK {
            get {
                return ResourceManager.GetString("TASK_SIDE_TASK", resourceCulture);
            }
        }
        
        internal static string TASK_SIDE_TERMINAL {
            get {
                return ResourceManager.GetString("TASK_SIDE_TERMINAL", resourceCulture);
            }
        }
        
        internal static string TITLE {
            get {
                return ResourceManager.GetString("TITLE", resourceCulture);
            }
        }
        
        internal static string TITLE_DEMO {
            get {
                return ResourceManager.GetString("TITLE_DEMO", resourceCulture);
            }
        }
        
        internal static string TITLE_EXPIREDEMO {
            get {
                return ResourceManager.GetString("TITLE_EXPIREDEMO", resourceCulture);
            }
        }
        /// <summary>
        ///   Region group に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string GROUP_REGION {
            get {
                return ResourceManager.GetString("GROUP_REGION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Usage group に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string GROUP_USE {
            get {
                return ResourceManager.GetString("GROUP_USE", resourceCulture);
            }
        }
    }
}
