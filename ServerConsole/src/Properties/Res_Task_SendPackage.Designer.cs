namespace Dordario.CTM.ServerConsole.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Res_Task_SendPackage {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Res_Task_SendPackage() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dordario.CTM.ServerConsole.Properties.Res_Task_SendPackage", typeof(Res_Task_SendPackage).Assembly);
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
        ///   Basic settings に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BASIC {
            get {
                return ResourceManager.GetString("BASIC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Kind に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CLASSIFICATION {
            get {
                return ResourceManager.GetString("CLASSIFICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Delete after run に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DELETE_EXECUTE {
            get {
                return ResourceManager.GetString("DELETE_EXECUTE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Source file に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DISTRIBUTION_LOCATION {
            get {
                return ResourceManager.GetString("DISTRIBUTION_LOCATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Run after delivery に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EXECUTE {
            get {
                return ResourceManager.GetString("EXECUTE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Parameters に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EXECUTE_PARAMETERS {
            get {
                return ResourceManager.GetString("EXECUTE_PARAMETERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Execution date に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EXEC_DATE {
            get {
                return ResourceManager.GetString("EXEC_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Browse... に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string FILESEARCH {
            get {
                return ResourceManager.GetString("FILESEARCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   All files (*.*)|*.* に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string FILESEARCH_FILTER {
            get {
                return ResourceManager.GetString("FILESEARCH_FILTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Select a package file に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string FILESEARCH_TITLE {
            get {
                return ResourceManager.GetString("FILESEARCH_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Options に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string OPTION {
            get {
                return ResourceManager.GetString("OPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Packages に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PACKAGE {
            get {
                return ResourceManager.GetString("PACKAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CAB package に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PACKAGE_CAB {
            get {
                return ResourceManager.GetString("PACKAGE_CAB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   File に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PACKAGE_NOT_CAB {
            get {
                return ResourceManager.GetString("PACKAGE_NOT_CAB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Registered に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REGIST_DATE {
            get {
                return ResourceManager.GetString("REGIST_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Registered by に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REGIST_USER {
            get {
                return ResourceManager.GetString("REGIST_USER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Reload after delivery に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RELOAD_AFTER {
            get {
                return ResourceManager.GetString("RELOAD_AFTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Reset after delivery に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RESET_AFTER {
            get {
                return ResourceManager.GetString("RESET_AFTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Destination on terminal に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SAVE_LOCATION {
            get {
                return ResourceManager.GetString("SAVE_LOCATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Schedule に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SCHEDULE {
            get {
                return ResourceManager.GetString("SCHEDULE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Delivery date に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SEND_DATE {
            get {
                return ResourceManager.GetString("SEND_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Comment に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TASK_COMMENT {
            get {
                return ResourceManager.GetString("TASK_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Task ID に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TASK_ID {
            get {
                return ResourceManager.GetString("TASK_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Task name に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TASK_NAME {
            get {
                return ResourceManager.GetString("TASK_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Package delivery task に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TITLE {
            get {
                return ResourceManager.GetString("TITLE", resourceCulture);
            }
        }
    }
}
