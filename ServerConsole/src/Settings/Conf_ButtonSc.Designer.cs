namespace Dordario.CTM.ServerConsole.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Conf_ButtonSc : global::System.Configuration.ApplicationSettingsBase {
        
        private static Conf_ButtonSc defaultInstance = ((Conf_ButtonSc)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Conf_ButtonSc())));
        
        public static Conf_ButtonSc Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("25")]
        public int Height {
            get {
                return ((int)(this["Height"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public int Width_Icon {
            get {
                return ((int)(this["Width_Icon"]));
            }
        }
    }
}
