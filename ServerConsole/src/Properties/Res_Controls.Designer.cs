namespace Dordario.CTM.ServerConsole.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Res_Controls {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Res_Controls() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dordario.CTM.ServerConsole.Properties.Res_Controls", typeof(Res_Controls).Assembly);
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
        ///   Level 1 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RuleDetail_BatteryLife1 {
            get {
                return ResourceManager.GetString("RuleDetail_BatteryLife1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Level 2 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RuleDetail_BatteryLife2 {
            get {
                return ResourceManager.GetString("RuleDetail_BatteryLife2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Level 3 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RuleDetail_BatteryLife3 {
            get {
                return ResourceManager.GetString("RuleDetail_BatteryLife3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Level 4 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RuleDetail_BatteryLife4 {
            get {
                return ResourceManager.GetString("RuleDetail_BatteryLife4", resourceCulture);
            }
        }
    }
}
