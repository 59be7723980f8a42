namespace Dordario.CTM.ServerConsole.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Conf_Task_RecvLog : global::System.Configuration.ApplicationSettingsBase {
        
        private static Conf_Task_RecvLog defaultInstance = ((Conf_Task_RecvLog)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Conf_Task_RecvLog())));
        
        public static Conf_Task_RecvLog Default {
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
        public int FOLDER_MAXLENGTH {
            get {
                return ((int)(this["FOLDER_MAXLENGTH"]));
            }
        }
    }
}
