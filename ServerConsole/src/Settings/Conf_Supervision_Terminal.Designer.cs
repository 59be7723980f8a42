namespace Dordario.CTM.ServerConsole.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Conf_Supervision_Terminal : global::System.Configuration.ApplicationSettingsBase {
        
        private static Conf_Supervision_Terminal defaultInstance = ((Conf_Supervision_Terminal)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Conf_Supervision_Terminal())));
        
        public static Conf_Supervision_Terminal Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("150")]
        public int Label_Width {
            get {
                return ((int)(this["Label_Width"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9")]
        public int Device_Id_Maxlength {
            get {
                return ((int)(this["Device_Id_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int Device_Name_Maxlength {
            get {
                return ((int)(this["Device_Name_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int Device_Serialnumber_Maxlength {
            get {
                return ((int)(this["Device_Serialnumber_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int Device_Modelname_Maxlength {
            get {
                return ((int)(this["Device_Modelname_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int Device_Comment_Maxlength {
            get {
                return ((int)(this["Device_Comment_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int Asset_Number_Maxlength {
            get {
                return ((int)(this["Asset_Number_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int IntroDate_Maxlength {
            get {
                return ((int)(this["IntroDate_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int RenewalDate_Maxlength {
            get {
                return ((int)(this["RenewalDate_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int Limit_Date_Maxlength {
            get {
                return ((int)(this["Limit_Date_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int Introduct_Type_Maxlength {
            get {
                return ((int)(this["Introduct_Type_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int Introduct_Location_Maxlength {
            get {
                return ((int)(this["Introduct_Location_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int Purchase_Location_Maxlength {
            get {
                return ((int)(this["Purchase_Location_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int Supervision_User_Maxlength {
            get {
                return ((int)(this["Supervision_User_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int Supervision_Selection1_Maxlength {
            get {
                return ((int)(this["Supervision_Selection1_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int Supervision_Selection2_Maxlength {
            get {
                return ((int)(this["Supervision_Selection2_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15")]
        public int Lan_Ipadress_Maxlength {
            get {
                return ((int)(this["Lan_Ipadress_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15")]
        public int Lan_Mask_Maxlength {
            get {
                return ((int)(this["Lan_Mask_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15")]
        public int Lan_Gateway_Maxlength {
            get {
                return ((int)(this["Lan_Gateway_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15")]
        public int Lan_Dns1_Maxlength {
            get {
                return ((int)(this["Lan_Dns1_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15")]
        public int Lan_Dns2_Maxlength {
            get {
                return ((int)(this["Lan_Dns2_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15")]
        public int Lan_Wins1_Maxlength {
            get {
                return ((int)(this["Lan_Wins1_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15")]
        public int Lan_Wins2_Maxlength {
            get {
                return ((int)(this["Lan_Wins2_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15")]
        public int Wlan_IpAdress_Maxlength {
            get {
                return ((int)(this["Wlan_IpAdress_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15")]
        public int Wlan_Mask_Maxlength {
            get {
                return ((int)(this["Wlan_Mask_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15")]
        public int Wlan_Gateway_Maxlength {
            get {
                return ((int)(this["Wlan_Gateway_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15")]
        public int Wlan_Dns1_Maxlength {
            get {
                return ((int)(this["Wlan_Dns1_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15")]
        public int Wlan_Dns2_Maxlength {
            get {
                return ((int)(this["Wlan_Dns2_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15")]
        public int Wlan_Wins1_Maxlength {
            get {
                return ((int)(this["Wlan_Wins1_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15")]
        public int Wlan_Wins2_Maxlength {
            get {
                return ((int)(this["Wlan_Wins2_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int Wan_Ras_Entryname_Maxlength {
            get {
                return ((int)(this["Wan_Ras_Entryname_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int Wan_Ras_Provider_Maxlength {
            get {
                return ((int)(this["Wan_Ras_Provider_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int Wan_Ras_Username_Maxlength {
            get {
                return ((int)(this["Wan_Ras_Username_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int Wan_Ras_Pass_Maxlength {
            get {
                return ((int)(this["Wan_Ras_Pass_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int Wlan_Available_time_Maxlength {
            get {
                return ((int)(this["Wlan_Available_time_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int Wlan_Channel_11a_Maxlength {
            get {
                return ((int)(this["Wlan_Channel_11a_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int Wlan_Channel_11bgn_Maxlength {
            get {
                return ((int)(this["Wlan_Channel_11bgn_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int Wlan_Rssi_level_Maxlength {
            get {
                return ((int)(this["Wlan_Rssi_level_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int Wlan_Rssi_span_Maxlength {
            get {
                return ((int)(this["Wlan_Rssi_span_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int Wlan_Scan_waittime_Maxlength {
            get {
                return ((int)(this["Wlan_Scan_waittime_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("32")]
        public int Wlan_Ssid_Name_Maxlength {
            get {
                return ((int)(this["Wlan_Ssid_Name_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("64")]
        public int Wlan_Ssid_Pskkey_Maxlength {
            get {
                return ((int)(this["Wlan_Ssid_Pskkey_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int Wlan_Ssid_Wepkey_64_Maxlength {
            get {
                return ((int)(this["Wlan_Ssid_Wepkey_64_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("26")]
        public int Wlan_Ssid_Wepkey_128_Maxlength {
            get {
                return ((int)(this["Wlan_Ssid_Wepkey_128_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int Wlan_Ssid_Peap_Username_Maxlength {
            get {
                return ((int)(this["Wlan_Ssid_Peap_Username_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int Wlan_Ssid_Peap_Pass_Maxlength {
            get {
                return ((int)(this["Wlan_Ssid_Peap_Pass_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int Wlan_Ssid_Peap_Peap_Domain_Maxlength {
            get {
                return ((int)(this["Wlan_Ssid_Peap_Peap_Domain_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int Wlan_Ssid_Eap_Usename_Maxlength {
            get {
                return ((int)(this["Wlan_Ssid_Eap_Usename_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int Wlan_Ssid_Eap_Domain_Maxlength {
            get {
                return ((int)(this["Wlan_Ssid_Eap_Domain_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int Wlan_Ssid_Eap_Cert_Maxlength {
            get {
                return ((int)(this["Wlan_Ssid_Eap_Cert_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int Wlan_Ssid_EaPanName_Maxlength {
            get {
                return ((int)(this["Wlan_Ssid_EaPanName_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int Wlan_Ssid_EaPMCHPac_Maxlength {
            get {
                return ((int)(this["Wlan_Ssid_EaPMCHPac_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int Wlan_Ssid_EaPTNLPac_Maxlength {
            get {
                return ((int)(this["Wlan_Ssid_EaPTNLPac_Maxlength"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Defalt_Op_Rssi_Level_Min {
            get {
                return ((int)(this["Defalt_Op_Rssi_Level_Min"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int Defalt_Op_Rssi_Level_Max {
            get {
                return ((int)(this["Defalt_Op_Rssi_Level_Max"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Defalt_Op_Scan_Waitetime_Min {
            get {
                return ((int)(this["Defalt_Op_Scan_Waitetime_Min"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("255")]
        public int Defalt_Op_Scan_Waitetime_Max {
            get {
                return ((int)(this["Defalt_Op_Scan_Waitetime_Max"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Defalt_Opr_Available_Time_Min {
            get {
                return ((int)(this["Defalt_Opr_Available_Time_Min"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("255")]
        public int Defalt_Opr_Available_Time_Max {
            get {
                return ((int)(this["Defalt_Opr_Available_Time_Max"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Defalt_Opr_Rssi_Span_Min {
            get {
                return ((int)(this["Defalt_Opr_Rssi_Span_Min"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("255")]
        public int Defalt_Opr_Rssi_Span_Max {
            get {
                return ((int)(this["Defalt_Opr_Rssi_Span_Max"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int Defalt_Opr_Channel_11bgn_Min {
            get {
                return ((int)(this["Defalt_Opr_Channel_11bgn_Min"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("13")]
        public int Defalt_Opr_Channel_11bgn_Max {
            get {
                return ((int)(this["Defalt_Opr_Channel_11bgn_Max"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int Defalt_Opr_Channel_11bgn_Unit {
            get {
                return ((int)(this["Defalt_Opr_Channel_11bgn_Unit"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("36")]
        public int Defalt_Opr_Channel_11a_Min {
            get {
                return ((int)(this["Defalt_Opr_Channel_11a_Min"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("165")]
        public int Defalt_Opr_Channel_11a_Max {
            get {
                return ((int)(this["Defalt_Opr_Channel_11a_Max"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public int Defalt_Opr_Channel_11a_Unit {
            get {
                return ((int)(this["Defalt_Opr_Channel_11a_Unit"]));
            }
        }
    }
}
