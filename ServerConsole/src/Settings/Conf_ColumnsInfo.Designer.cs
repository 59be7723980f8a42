namespace Dordario.CTM.ServerConsole.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    public sealed class Conf_ColumnsInfo : global::System.Configuration.ApplicationSettingsBase {
        
        private static Conf_ColumnsInfo defaultInstance = ((Conf_ColumnsInfo)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Conf_ColumnsInfo())));
        
        public static Conf_ColumnsInfo Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int ColWidth_Min {
            get {
                return ((int)(this["ColWidth_Min"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("999")]
        public int ColWidth_Max {
            get {
                return ((int)(this["ColWidth_Max"]));
            }
        }
    }
}
