namespace Dordario.CTM.ServerConsole.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Conf_Task_SendTerminalConfig : global::System.Configuration.ApplicationSettingsBase {
        
        private static Conf_Task_SendTerminalConfig defaultInstance = ((Conf_Task_SendTerminalConfig)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Conf_Task_SendTerminalConfig())));
        
        public static Conf_Task_SendTerminalConfig Default {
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
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("110")]
        public int Section_Panel_Height {
            get {
                return ((int)(this["Section_Panel_Height"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int Section_Panel_MarginFrameRight {
            get {
                return ((int)(this["Section_Panel_MarginFrameRight"]));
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
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("65")]
        public int MALTISELECT_LISTBOX_HEIGHT {
            get {
                return ((int)(this["MALTISELECT_LISTBOX_HEIGHT"]));
            }
            set {
                this["MALTISELECT_LISTBOX_HEIGHT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("62")]
        public int MULTISELECT_LABEL_HEIGHT {
            get {
                return ((int)(this["MULTISELECT_LABEL_HEIGHT"]));
            }
            set {
                this["MULTISELECT_LABEL_HEIGHT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public int CHECKBOX_WIDTH {
            get {
                return ((int)(this["CHECKBOX_WIDTH"]));
            }
            set {
                this["CHECKBOX_WIDTH"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("240")]
        public int Config_Label_Width {
            get {
                return ((int)(this["Config_Label_Width"]));
            }
            set {
                this["Config_Label_Width"] = value;
            }
        }
    }
}
