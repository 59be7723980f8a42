namespace Dordario.CTM.ServerConsole.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Conf_Task_SendMessage : global::System.Configuration.ApplicationSettingsBase {
        
        private static Conf_Task_SendMessage defaultInstance = ((Conf_Task_SendMessage)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Conf_Task_SendMessage())));
        
        public static Conf_Task_SendMessage Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int TASK_NAME_MAXLENGTH {
            get {
                return ((int)(this["TASK_NAME_MAXLENGTH"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        public int MESSAGE_MAXLENGTH {
            get {
                return ((int)(this["MESSAGE_MAXLENGTH"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int MESSAGE_TEXT_HEIGHT {
            get {
                return ((int)(this["MESSAGE_TEXT_HEIGHT"]));
            }
        }
    }
}
