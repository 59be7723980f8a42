namespace Dordario.CTM.ServerConsole.Properties {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Res_ColName_SendMail {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Res_ColName_SendMail() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dordario.CTM.ServerConsole.Properties.Res_ColName_SendMail", typeof(Res_ColName_SendMail).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string GROUP_REGION {
            get {
                return ResourceManager.GetString("GROUP_REGION", resourceCulture);
            }
        }
        
        internal static string GROUP_USAGE {
            get {
                return ResourceManager.GetString("GROUP_USAGE", resourceCulture);
            }
        }
        
        internal static string LAST_SEND_DATE {
            get {
                return ResourceManager.GetString("LAST_SEND_DATE", resourceCulture);
            }
        }
        
        internal static string MAX_SEND_COUNT {
            get {
                return ResourceManager.GetString("MAX_SEND_COUNT", resourceCulture);
            }
        }
        
        internal static string MODEL_NAME {
            get {
                return ResourceManager.GetString("MODEL_NAME", resourceCulture);
            }
        }
        
        internal static string NOW_SEND_COUNT {
            get {
                return ResourceManager.GetString("NOW_SEND_COUNT", resourceCulture);
            }
        }
        
        internal static string REGIST_DATE {
            get {
                return ResourceManager.GetString("REGIST_DATE", resourceCulture);
            }
        }
        
        internal static string REGIST_USER {
            get {
                return ResourceManager.GetString("REGIST_USER", resourceCulture);
            }
        }
        
        internal static string RULE_COMMENT {
            get {
                return ResourceManager.GetString("RULE_COMMENT", resourceCulture);
            }
        }
        
        internal static string RULE_DETAIL {
            get {
                return ResourceManager.GetString("RULE_DETAIL", resourceCulture);
            }
        }
        
        internal static string RULE_ID {
            get {
                return ResourceManager.GetString("RULE_ID", resourceCulture);
            }
        }
        
        internal static string RULE_NAME {
            get {
                return ResourceManager.GetString("RULE_NAME", resourceCulture);
            }
        }
        
        internal static string RULE_SELECT {
            get {
                return ResourceManager.GetString("RULE_SELECT", resourceCulture);
            }
        }
        
        internal static string SEND_COUNT {
            get {
                return ResourceManager.GetString("SEND_COUNT", resourceCulture);
            }
        }
        
        internal static string SEND_DATE {
            get {
                return ResourceManager.GetString("SEND_DATE", resourceCulture);
            }
        }
        
        internal static string SEND_LIMIT {
            get {
                return ResourceManager.GetString("SEND_LIMIT", resourceCulture);
            }
        }
        
        internal static string SEND_STATUS {
            get {
                return ResourceManager.GetString("SEND_STATUS", resourceCulture);
            }
        }
        
        internal static string SERIAL_NUMBER {
            get {
                return ResourceManager.GetString("SERIAL_NUMBER", resourceCulture);
            }
        }
        
        internal static string SUPERVISION_FLG {
            get {
                return ResourceManager.GetString("SUPERVISION_FLG", resourceCulture);
            }
        }
        
        internal static string TARGET_COMMENT {
            get {
                return ResourceManager.GetString("TARGET_COMMENT", resourceCulture);
            }
        }
        
        internal static string TARGET_COUNT {
            get {
                return ResourceManager.GetString("TARGET_COUNT", resourceCulture);
            }
        }
        
        internal static string TARGET_ID {
            get {
                return ResourceManager.GetString("TARGET_ID", resourceCulture);
            }
        }
        
        internal static string TARGET_NAME {
            get {
                return ResourceManager.GetString("TARGET_NAME", resourceCulture);
            }
        }
        
        internal static string TARGET_TYPE {
            get {
                return ResourceManager.GetString("TARGET_TYPE", resourceCulture);
            }
        }
        
        internal static string TARGET_VALUE {
            get {
                return ResourceManager.GetString("TARGET_VALUE", resourceCulture);
            }
        }
    }
}
