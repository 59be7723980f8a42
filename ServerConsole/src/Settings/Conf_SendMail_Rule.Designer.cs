namespace Dordario.CTM.ServerConsole.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Conf_SendMail_Rule : global::System.Configuration.ApplicationSettingsBase {
        
        private static Conf_SendMail_Rule defaultInstance = ((Conf_SendMail_Rule)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Conf_SendMail_Rule())));
        
        public static Conf_SendMail_Rule Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("120")]
        public int Labe_Width {
            get {
                return ((int)(this["Labe_Width"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("yyyy/MM/dd HH:mm:ss")]
        public string RegistDate_Format {
            get {
                return ((string)(this["RegistDate_Format"]));
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int RuleId_Maxlength {
            get {
                return ((int)(this["RuleId_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int RuleComment_Maxlength {
            get {
                return ((int)(this["RuleComment_Maxlength"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public int RuleName_MaxLength {
            get {
                return ((int)(this["RuleName_MaxLength"]));
            }
        }
    }
}
