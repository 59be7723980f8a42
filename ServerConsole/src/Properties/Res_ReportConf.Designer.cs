#pragma warning disable 1591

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
    internal class Res_ReportConf {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Res_ReportConf() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dordario.CTM.ServerConsole.Properties.Res_ReportConf", typeof(Res_ReportConf).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの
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
        
        internal static string CMB_DATE {
            get {
                return ResourceManager.GetString("CMB_DATE", resourceCulture);
            }
        }
        
        internal static string CMB_WEEK {
            get {
                return ResourceManager.GetString("CMB_WEEK", resourceCulture);
            }
        }
        
        internal static string DGVCOL_CHECK {
            get {
                return ResourceManager.GetString("DGVCOL_CHECK", resourceCulture);
            }
        }
        
        internal static string DGVCOL_DEVICEID {
            get {
                return ResourceManager.GetString("DGVCOL_DEVICEID", resourceCulture);
            }
        }
        
        internal static string DGVCOL_DEVICENAME {
            get {
                return ResourceManager.GetString("DGVCOL_DEVICENAME", resourceCulture);
            }
        }
        
        internal static string DGVCOL_GROUPID {
            get {
                return ResourceManager.GetString("DGVCOL_GROUPID", resourceCulture);
            }
        }
        
        internal static string DGVCOL_GROUPNAME {
            get {
                return ResourceManager.GetString("DGVCOL_GROUPNAME", resourceCulture);
            }
        }
        
        internal static string DGVCOL_RULEID {
            get {
                return ResourceManager.GetString("DGVCOL_RULEID", resourceCulture);
            }
        }
        
        internal static string DGVCOL_RULENAME {
            get {
                return ResourceManager.GetString("DGVCOL_RULENAME", resourceCulture);
            }
        }
        
        internal static string DGVCOL_TASKID {
            get {
                return ResourceManager.GetString("DGVCOL_TASKID", resourceCulture);
            }
        }
        
        internal static string DGVCOL_TASKNAME {
            get {
                return ResourceManager.GetString("DGVCOL_TASKNAME", resourceCulture);
            }
        }
        
        internal static string DLG {
            get {
                return ResourceManager.GetString("DLG", resourceCulture);
            }
        }
        
        internal static string INFO_DISPTYPE {
            get {
                return ResourceManager.GetString("INFO_DISPTYPE", resourceCulture);
            }
        }
        
        internal static string INFO_GROUP_COUNT {
            get {
                return ResourceManager.GetString("INFO_GROUP_COUNT", resourceCulture);
            }
        }
        
        internal static string INFO_PACKAGE_COUNT {
            get {
                return ResourceManager.GetString("INFO_PACKAGE_COUNT", resourceCulture);
            }
        }
        
        internal static string INFO_RULE_COUNT {
            get {
                return ResourceManager.GetString("INFO_RULE_COUNT", resourceCulture);
            }
        }
        
        internal static string INFO_WIFIACCESSPOINT_COUNT {
            get {
                return ResourceManager.GetString("INFO_WIFIACCESSPOINT_COUNT", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
