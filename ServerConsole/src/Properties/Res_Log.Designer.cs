namespace Dordario.CTM.ServerConsole.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Res_Log {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Res_Log() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dordario.CTM.ServerConsole.Properties.Res_Log", typeof(Res_Log).Assembly);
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
        ///   Action に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string COL_ACTION {
            get {
                return ResourceManager.GetString("COL_ACTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Action detail に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string COL_ACTION_DETAIL {
            get {
                return ResourceManager.GetString("COL_ACTION_DETAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Date に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string COL_DATE {
            get {
                return ResourceManager.GetString("COL_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   User に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string COL_EXEC_USER {
            get {
                return ResourceManager.GetString("COL_EXEC_USER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Result に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string COL_RESULT {
            get {
                return ResourceManager.GetString("COL_RESULT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Result detail に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string COL_RESULT_DETAIL {
            get {
                return ResourceManager.GetString("COL_RESULT_DETAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string COL_SYSTEM {
            get {
                return ResourceManager.GetString("COL_SYSTEM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Target に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string COL_TARGET {
            get {
                return ResourceManager.GetString("COL_TARGET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Operation log に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DLG {
            get {
                return ResourceManager.GetString("DLG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Add terminal に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string VAL_ACTION_ADD_DEVICE {
            get {
                return ResourceManager.GetString("VAL_ACTION_ADD_DEVICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Add license に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string VAL_ACTION_ADD_LICENCE {
            get {
                return ResourceManager.GetString("VAL_ACTION_ADD_LICENCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Add rule に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string VAL_ACTION_ADD_RULE {
            get {
                return ResourceManager.GetString("VAL_ACTION_ADD_RULE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Add task に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string VAL_ACTION_ADD_TASK {
            get {
                return ResourceManager.GetString("VAL_ACTION_ADD_TASK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Server received に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string VAL_ACTION_CS_RECEIVE {
            get {
                return ResourceManager.GetString("VAL_ACTION_CS_RECEIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Server request に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string VAL_ACTION_CS_REQUEST {
            get {
                return ResourceManager.GetString("VAL_ACTION_CS_REQUEST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Delete terminal に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string VAL_ACTION_DEL_DEVICE {
            get {
                return ResourceManager.GetString("VAL_ACTION_DEL_DEVICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Delete old data に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string VAL_ACTION_DEL_OLDDATE {
            get {
                return ResourceManager.GetString("VAL_ACTION_DEL_OLDDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Delete rule に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string VAL_ACTION_DEL_RULE {
            get {
                return ResourceManager.GetString("VAL_ACTION_DEL_RULE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Delete task に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string VAL_ACTION_DEL_TASK {
            get {
                return ResourceManager.GetString("VAL_ACTION_DEL_TASK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Edit terminal に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string VAL_ACTION_EDIT_DEVICE {
            get {
                return ResourceManager.GetString("VAL_ACTION_EDIT_DEVICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Edit settings に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string VAL_ACTION_EDIT_ENV {
            get {
                return ResourceManager.GetString("VAL_ACTION_EDIT_ENV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Edit rule に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string VAL_ACTION_EDIT_RULE {
            get {
                return ResourceManager.GetString("VAL_ACTION_EDIT_RULE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Edit task に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string VAL_ACTION_EDIT_TASK {
            get {
                return ResourceManager.GetString("VAL_ACTION_EDIT_TASK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Retry task に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string VAL_ACTION_EXEC_RETRY {
            get {
                return ResourceManager.GetString("VAL_ACTION_EXEC_RETRY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Run task に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string VAL_ACTION_EXEC_TASK {
            get {
                return ResourceManager.GetString("VAL_ACTION_EXEC_TASK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Request latest information に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string VAL_ACTION_REQ_LATESTINFO {
            get {
                return ResourceManager.GetString("VAL_ACTION_REQ_LATESTINFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Request remote display に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string VAL_ACTION_REQ_REMOTE {
            get {
                return ResourceManager.GetString("VAL_ACTION_REQ_REMOTE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Server に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string VAL_MODULE_CS {
            get {
                return ResourceManager.GetString("VAL_MODULE_CS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Remote display client に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string VAL_MODULE_RC {
            get {
                return ResourceManager.GetString("VAL_MODULE_RC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Server console に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string VAL_MODULE_SC {
            get {
                return ResourceManager.GetString("VAL_MODULE_SC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string VAL_RETURN_ERROR {
            get {
                return ResourceManager.GetString("VAL_RETURN_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Information に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string VAL_RETURN_INFO {
            get {
                return ResourceManager.GetString("VAL_RETURN_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Success に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string VAL_RETURN_SUCCESS {
            get {
                return ResourceManager.GetString("VAL_RETURN_SUCCESS", resourceCulture);
            }
        }
    }
}
