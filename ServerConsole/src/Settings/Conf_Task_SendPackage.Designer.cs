namespace Dordario.CTM.ServerConsole.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Conf_Task_SendPackage : global::System.Configuration.ApplicationSettingsBase {
        
        private static Conf_Task_SendPackage defaultInstance = ((Conf_Task_SendPackage)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Conf_Task_SendPackage())));
        
        public static Conf_Task_SendPackage Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("120")]
        public int Label_Width {
            get {
                return ((int)(this["Label_Width"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("260")]
        public int Label_Width_Reload {
            get {
                return ((int)(this["Label_Width_Reload"]));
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
        public int TASK_COMMENT_MAXLENGTH {
            get {
                return ((int)(this["TASK_COMMENT_MAXLENGTH"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("128")]
        public int PACKAGE_NAME_MAXLENGTH {
            get {
                return ((int)(this["PACKAGE_NAME_MAXLENGTH"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public int PACKAGE_VERSION_MAXLENGTH {
            get {
                return ((int)(this["PACKAGE_VERSION_MAXLENGTH"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int COLUMN_WIDTH_DISTRIBUTION_LOCATION {
            get {
                return ((int)(this["COLUMN_WIDTH_DISTRIBUTION_LOCATION"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int COLUMN_WIDTH_CLASSIFICATION {
            get {
                return ((int)(this["COLUMN_WIDTH_CLASSIFICATION"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int COLUMN_WIDTH_SAVE_LOCATION {
            get {
                return ((int)(this["COLUMN_WIDTH_SAVE_LOCATION"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int COLUMN_WIDTH_EXECUTE {
            get {
                return ((int)(this["COLUMN_WIDTH_EXECUTE"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int COLUMN_WIDTH_EXECUTE_PARAMETERS {
            get {
                return ((int)(this["COLUMN_WIDTH_EXECUTE_PARAMETERS"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int COLUMN_WIDTH_DELETE_EXECUTE {
            get {
                return ((int)(this["COLUMN_WIDTH_DELETE_EXECUTE"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("256")]
        public int FOLDER_MAXLENGTH {
            get {
                return ((int)(this["FOLDER_MAXLENGTH"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1024")]
        public int PARAMETER_MAXLENGTH {
            get {
                return ((int)(this["PARAMETER_MAXLENGTH"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("256")]
        public int DEVICE_FOLDER_MAXLENGTH {
            get {
                return ((int)(this["DEVICE_FOLDER_MAXLENGTH"]));
            }
        }
    }
}
