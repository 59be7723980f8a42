namespace Dordario.CTM.ServerConsole.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator" +
        "", "9.0.0.0")]
    internal sealed partial class Conf_Task_SendNetworkConfig : global::System.Configuration.ApplicationSettingsBase {
        
        private static Conf_Task_SendNetworkConfig defaultInstance = ((Conf_Task_SendNetworkConfig)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Conf_Task_SendNetworkConfig())));
        
        public static Conf_Task_SendNetworkConfig Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("120")]
        public int Label_Width {
            get {
                return ((int)(this["Label_Width"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int Title_Label_Width {
            get {
                return ((int)(this["Title_Label_Width"]));
            }
            set {
                this["Title_Label_Width"] = value;
            }
        }
    }
}
