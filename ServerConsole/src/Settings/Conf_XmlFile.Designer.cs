namespace Dordario.CTM.ServerConsole.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Conf_XmlFile : global::System.Configuration.ApplicationSettingsBase {
        
        private static Conf_XmlFile defaultInstance = ((Conf_XmlFile)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Conf_XmlFile())));
        
        public static Conf_XmlFile Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SendMail_Result.xml")]
        public string SendMail_Result {
            get {
                return ((string)(this["SendMail_Result"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SendMail_Rule_Main.xml")]
        public string SendMail_Rule_Main {
            get {
                return ((string)(this["SendMail_Rule_Main"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SendMail_Rule_Sub.xml")]
        public string SendMail_Rule_Sub {
            get {
                return ((string)(this["SendMail_Rule_Sub"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("State_Terminal.xml")]
        public string State_Terminal {
            get {
                return ((string)(this["State_Terminal"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("State_WifiAccessPoint.xml")]
        public string State_WifiAccessPoint {
            get {
                return ((string)(this["State_WifiAccessPoint"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Supervision_Equipment.xml")]
        public string Supervision_Equipment {
            get {
                return ((string)(this["Supervision_Equipment"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Supervision_Terminal.xml")]
        public string Supervision_Terminal {
            get {
                return ((string)(this["Supervision_Terminal"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Supervision_WifiAccessPoint.xml")]
        public string Supervision_WifiAccessPoint {
            get {
                return ((string)(this["Supervision_WifiAccessPoint"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Task_RecvAppList_Main.xml")]
        public string Task_RecvAppList_Main {
            get {
                return ((string)(this["Task_RecvAppList_Main"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Task_RecvAppList_Sub.xml")]
        public string Task_RecvAppList_Sub {
            get {
                return ((string)(this["Task_RecvAppList_Sub"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Task_RecvData_Task_Main.xml")]
        public string Task_RecvData_Task_Main {
            get {
                return ((string)(this["Task_RecvData_Task_Main"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Task_RecvData_Task_Sub.xml")]
        public string Task_RecvData_Task_Sub {
            get {
                return ((string)(this["Task_RecvData_Task_Sub"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Task_RecvData_Terminal_Main.xml")]
        public string Task_RecvData_Terminal_Main {
            get {
                return ((string)(this["Task_RecvData_Terminal_Main"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Task_RecvData_Terminal_Sub.xml")]
        public string Task_RecvData_Terminal_Sub {
            get {
                return ((string)(this["Task_RecvData_Terminal_Sub"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Task_RecvLog_Task_Main.xml")]
        public string Task_RecvLog_Task_Main {
            get {
                return ((string)(this["Task_RecvLog_Task_Main"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Task_RecvLog_Task_Sub.xml")]
        public string Task_RecvLog_Task_Sub {
            get {
                return ((string)(this["Task_RecvLog_Task_Sub"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Task_RecvLog_Terminal_Main.xml")]
        public string Task_RecvLog_Terminal_Main {
            get {
                return ((string)(this["Task_RecvLog_Terminal_Main"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Task_RecvLog_Terminal_Sub.xml")]
        public string Task_RecvLog_Terminal_Sub {
            get {
                return ((string)(this["Task_RecvLog_Terminal_Sub"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Task_SendData_Task_Main.xml")]
        public string Task_SendData_Task_Main {
            get {
                return ((string)(this["Task_SendData_Task_Main"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Task_SendData_Task_Sub.xml")]
        public string Task_SendData_Task_Sub {
            get {
                return ((string)(this["Task_SendData_Task_Sub"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Task_SendData_Terminal_Main.xml")]
        public string Task_SendData_Terminal_Main {
            get {
                return ((string)(this["Task_SendData_Terminal_Main"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Task_SendData_Terminal_Sub.xml")]
        public string Task_SendData_Terminal_Sub {
            get {
                return ((string)(this["Task_SendData_Terminal_Sub"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Task_SendMessage_Task_Main.xml")]
        public string Task_SendMessage_Task_Main {
            get {
                return ((string)(this["Task_SendMessage_Task_Main"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Task_SendMessage_Task_Sub.xml")]
        public string Task_SendMessage_Task_Sub {
            get {
                return ((string)(this["Task_SendMessage_Task_Sub"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Task_SendMessage_Terminal_Main.xml")]
        public string Task_SendMessage_Terminal_Main {
            get {
                return ((string)(this["Task_SendMessage_Terminal_Main"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Task_SendMessage_Terminal_Sub.xml")]
        public string Task_SendMessage_Terminal_Sub {
            get {
                return ((string)(this["Task_SendMessage_Terminal_Sub"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Task_SendNetworkConfig.xml")]
        public string Task_SendNetworkConfig {
            get {
                return ((string)(this["Task_SendNetworkConfig"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Task_SendPackage_Task_Main.xml")]
        public string Task_SendPackage_Task_Main {
            get {
                return ((string)(this["Task_SendPackage_Task_Main"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Task_SendPackage_Task_Sub.xml")]
        public string Task_SendPackage_Task_Sub {
            get {
                return ((string)(this["Task_SendPackage_Task_Sub"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Task_SendPackage_Terminal_Main.xml")]
        public string Task_SendPackage_Terminal_Main {
            get {
                return ((string)(this["Task_SendPackage_Terminal_Main"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Task_SendPackage_Terminal_Sub.xml")]
        public string Task_SendPackage_Terminal_Sub {
            get {
                return ((string)(this["Task_SendPackage_Terminal_Sub"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Task_SendTerminalConfig_Task_Main.xml")]
        public string Task_SendTerminalConfig_Task_Main {
            get {
                return ((string)(this["Task_SendTerminalConfig_Task_Main"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Task_SendTerminalConfig_Task_Sub.xml")]
        public string Task_SendTerminalConfig_Task_Sub {
            get {
                return ((string)(this["Task_SendTerminalConfig_Task_Sub"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Task_SendTerminalConfig_Terminal_Main.xml")]
        public string Task_SendTerminalConfig_Terminal_Main {
            get {
                return ((string)(this["Task_SendTerminalConfig_Terminal_Main"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Task_SendTerminalConfig_Terminal_Sub.xml")]
        public string Task_SendTerminalConfig_Terminal_Sub {
            get {
                return ((string)(this["Task_SendTerminalConfig_Terminal_Sub"]));
            }
        }
    }
}
