namespace Dordario.CTM.ServerConsole.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    public sealed partial class Conf_BasePanel : global::System.Configuration.ApplicationSettingsBase {
        
        private static Conf_BasePanel defaultInstance = ((Conf_BasePanel)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Conf_BasePanel())));
        
        public static Conf_BasePanel Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("35")]
        public int TitlePanel_Height {
            get {
                return ((int)(this["TitlePanel_Height"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("35")]
        public int ToolPanel_Height {
            get {
                return ((int)(this["ToolPanel_Height"]));
            }
        }
    }
}
