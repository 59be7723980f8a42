/*
 * Builds, loads and saves the network panel. It has three device settings, a connect interval, a
 * retry count and a retry interval stored in the "CTM_Agent" section, and one access point
 * interval stored in "CTM_AccessPoint". Each value sits in a NumericUpDownSc whose range and
 * default come from Conf_EnvConfig. A value from the database replaces the default only if it
 * parses as an int and falls within that range. Saving writes both sections in the caller's
 * transaction, then runs ExecMdmTask and writes a log entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Dordario.CTM.Server.Context;
using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.ServerConsole.Settings;


namespace Dordario.CTM.ServerConsole
{
    public partial class SubDlg_EnvConfig
    {
        private PanelSc CreatePanelNetwork(PanelSc parentPnl)
        {
            string maxMinTxt = null; 
            PanelSc pnlOwn = null;
            GroupBoxSc grpTerm = null;
            GroupBoxSc grpWifi = null;
            // One label width and one control width are shared by all four rows, so the controls
            // line up across both group boxes.
            int labelWidth = Conf_EnvConfig.Default.Network_Label_Width;
            int numUdWidth = Conf_EnvConfig.Default.Network_NumericUpDown_Width; 

            pnlOwn = CreatePanelCommon(parentPnl, NodeName.NETWORK, false);

            grpTerm = new GroupBoxSc(Res_EnvConfig.NETWORK_GRP_TERM);
            grpTerm.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            pnlOwn.AddControl(grpTerm, PanelSc.PosType.top, null, true);

            // The hint shows the allowed range: with a minimum of 1 and a maximum of 60 it reads
            // unit + " (1 - 60" + unit + ")".
            maxMinTxt = Res_EnvConfig.NETWORK_LBL_MINUTES + " (" + Conf_EnvConfig.Default.Nerwork_TermInterval_Min + " - " + Conf_EnvConfig.Default.Nerwork_TermInterval_Max + Res_EnvConfig.NETWORK_LBL_MINUTES + ")";
            this.numTermIntervalNetwork = new NumericUpDownSc();
            grpTerm.AddItems(new LabelSc(Res_EnvConfig.NETWORK_LBL_CONNECTINTERVAL), this.numTermIntervalNetwork, new LabelSc(maxMinTxt), 3, labelWidth, numUdWidth);
            SetControlEnableForUserAuth(this.numTermIntervalNetwork);
            // Here Value is assigned before Minimum and Maximum, the reverse of the battery life
            // panel, so the default is checked against the control's starting range.
            this.numTermIntervalNetwork.Value = Conf_EnvConfig.Default.Nerwork_TermInterval_Default;
            this.numTermIntervalNetwork.Minimum = (decimal)Conf_EnvConfig.Default.Nerwork_TermInterval_Min;
            this.numTermIntervalNetwork.Maximum = (decimal)Conf_EnvConfig.Default.Nerwork_TermInterval_Max;
            
            maxMinTxt = Res_EnvConfig.NETWORK_LBL_COUNTS + " (" + Conf_EnvConfig.Default.Network_TermiRetryCnt_Min + " - " + Conf_EnvConfig.Default.Network_TermiRetryCnt_Max + Res_EnvConfig.NETWORK_LBL_COUNTS + ")";
            this.numTermRetryCountNetwork = new NumericUpDownSc();
            grpTerm.AddItems(new LabelSc(Res_EnvConfig.NETWORK_LBL_RETRYCOUNT), this.numTermRetryCountNetwork, new LabelSc(maxMinTxt), 3, labelWidth, numUdWidth);
            SetControlEnableForUserAuth(this.numTermRetryCountNetwork);
            this.numTermRetryCountNetwork.Value = Conf_EnvConfig.Default.Network_TermiRetryCnt_Default;
            this.numTermRetryCountNetwork.Minimum = (decimal)Conf_EnvConfig.Default.Network_TermiRetryCnt_Min;
            this.numTermRetryCountNetwork.Maximum = (decimal)Conf_EnvConfig.Default.Network_TermiRetryCnt_Max;
            
            maxMinTxt = Res_EnvConfig.NETWORK_LBL_SECONDS + " (" + Conf_EnvConfig.Default.Network_TermRetryInterval_Min + " - " + Conf_EnvConfig.Default.Network_TermRetryInterval_Max + Res_EnvConfig.NETWORK_LBL_SECONDS + ")";
            this.numTermRetryInteravalNetwork = new NumericUpDownSc();
            grpTerm.AddItems(new LabelSc(Res_EnvConfig.NETWORK_LBL_RETRYINTERVAL), this.numTermRetryInteravalNetwork,new LabelSc(maxMinTxt), 3, labelWidth, numUdWidth);
            SetControlEnableForUserAuth(this.numTermRetryInteravalNetwork);
            this.numTermRetryInteravalNetwork.Value = Conf_EnvConfig.Default.Network_TermRetryInterval_Default;
            this.numTermRetryInteravalNetwork.Minimum = (decimal)Conf_EnvConfig.Default.Network_TermRetryInterval_Min;
            this.numTermRetryInteravalNetwork.Maximum = (decimal)Conf_EnvConfig.Default.Network_TermRetryInterval_Max;

            grpWifi = new GroupBoxSc(Res_EnvConfig.NETWORK_GRP_WIFI);
            grpWifi.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            // The Wi-Fi group is placed below the device group.
            pnlOwn.AddControl(grpWifi, PanelSc.PosType.bottom, grpTerm, true);

            maxMinTxt = Res_EnvConfig.NETWORK_LBL_MINUTES + " (" + Conf_EnvConfig.Default.Network_AccessPointInterval_Min + " - " + Conf_EnvConfig.Default.Network_AccessPointInterval_Max + Res_EnvConfig.NETWORK_LBL_MINUTES + ")";
            this.numWifiIntervalNetwork = new NumericUpDownSc();
            grpWifi.AddItems(new LabelSc(Res_EnvConfig.NETWORK_LBL_CONNECTINTERVAL), this.numWifiIntervalNetwork, new LabelSc(maxMinTxt), 3, labelWidth, numUdWidth);
            SetControlEnableForUserAuth(this.numWifiIntervalNetwork);
            this.numWifiIntervalNetwork.Value = Conf_EnvConfig.Default.Network_AccessPointInterval_Default;
            this.numWifiIntervalNetwork.Minimum = (decimal)Conf_EnvConfig.Default.Network_AccessPointInterval_Min;
            this.numWifiIntervalNetwork.Maximum = (decimal)Conf_EnvConfig.Default.Network_AccessPointInterval_Max;

            return pnlOwn;
        }

        private bool SetDataToPanelNetwork()
        {
            bool sts = true;

            try
            {
                List<SystemSetting> values;
                int wkInt = 0; 

                using (DatabaseContext dbc = new DatabaseContext())
                {
                    // Reads "HTCommInterval", "HTReRunCount" and "HTReRunInterval"; First throws
                    // if a key is missing, and the catch disables all four controls.
                    values = CTMDBService.GetSystemSetting(dbc, "CTM_Agent");
                    string val = null; 
                    val = values.Where(o => o.Key == "HTCommInterval").First().Value;
                    // The range is checked before assigning, because a Value outside Minimum and
                    // Maximum would throw; with a range of 1 to 60, a stored 0 or "abc" leaves the
                    // default in place.
                    if (int.TryParse(val, out wkInt) && Conf_EnvConfig.Default.Nerwork_TermInterval_Min <= wkInt && wkInt <= Conf_EnvConfig.Default.Nerwork_TermInterval_Max)
                    {
                        this.numTermIntervalNetwork.Value = wkInt;
                    }
                    val = values.Where(o => o.Key == "HTReRunCount").First().Value;
                    if (int.TryParse(val, out wkInt) && Conf_EnvConfig.Default.Network_TermiRetryCnt_Min <= wkInt && wkInt <= Conf_EnvConfig.Default.Network_TermiRetryCnt_Max)
                    {
                        this.numTermRetryCountNetwork.Value = wkInt;
                    }
                    val = values.Where(o => o.Key == "HTReRunInterval").First().Value;
                    if (int.TryParse(val, out wkInt) && Conf_EnvConfig.Default.Network_TermRetryInterval_Min <= wkInt && wkInt <= Conf_EnvConfig.Default.Network_TermRetryInterval_Max)
                    {
                        this.numTermRetryInteravalNetwork.Value = wkInt;
                    }
                    
                    // The access point interval lives in its own section, so a second read is
                    // needed.
                    values = CTMDBService.GetSystemSetting(dbc, "CTM_AccessPoint");
                    val = values.Where(o => o.Key == "APCommInterval").First().Value;
                    if (int.TryParse(val, out wkInt) && Conf_EnvConfig.Default.Network_AccessPointInterval_Min <= wkInt && wkInt <= Conf_EnvConfig.Default.Network_AccessPointInterval_Max)
                    {
                        this.numWifiIntervalNetwork.Value = wkInt;
                    }
                }
            }
            catch (Exception exp)
            {
                // A failed read disables every control on the panel, including those that had
                // already loaded.
                this.numTermIntervalNetwork.Enabled = false;
                this.numTermRetryCountNetwork.Enabled = false;
                this.numTermRetryInteravalNetwork.Enabled = false;
                this.numWifiIntervalNetwork.Enabled = false;
                MessageBoxSc.Error(Res_Message.Error_DbRead, exp);
                sts = false;
            }

            //Add EventHandler in anonymous function etc. because writing-through preverted before DB reading. 
            this.numTermIntervalNetwork.ValueChanged += CheckValueChanged;
            // All four controls share CheckValueChanged, hooked after loading so the values set
            // above do not count as edits.
            this.numTermRetryCountNetwork.ValueChanged += CheckValueChanged;
            this.numTermRetryInteravalNetwork.ValueChanged += CheckValueChanged;
            this.numWifiIntervalNetwork.ValueChanged += CheckValueChanged;
            return sts;
        }

        private bool WriteDataPanelNetwork(DatabaseContext dbc)
        {
            bool sts = true;

            List<SystemSetting> values;

            // Decimal values turn into plain integer text because the controls hold whole numbers,
            // so 15 is written as "15".
            values = CTMDBService.GetSystemSetting(dbc, "CTM_Agent");
            values.Where(o => o.Key == "HTCommInterval").First().Value = this.numTermIntervalNetwork.Value.ToString();
            values.Where(o => o.Key == "HTReRunCount").First().Value = this.numTermRetryCountNetwork.Value.ToString();
            values.Where(o => o.Key == "HTReRunInterval").First().Value = this.numTermRetryInteravalNetwork.Value.ToString();
            CTMDBService.SetSystemSetting(dbc, "CTM_Agent", values);

            // The second section is read and written separately; if it fails,
            // WriteDataPanelCurrent rolls back the first section too.
            values = CTMDBService.GetSystemSetting(dbc, "CTM_AccessPoint");
            values.Where(o => o.Key == "APCommInterval").First().Value = this.numWifiIntervalNetwork.Value.ToString();
            CTMDBService.SetSystemSetting(dbc, "CTM_AccessPoint", values);

            // sts stays true here, so the task reset and the log entry always follow the two
            // writes.
            if (sts)
            {
                ExecMdmTask(dbc);
            }

            if (sts)
            {
                scConfig.WriteLog(dbc, LogAction.EditEnvironment, Res_EnvConfig.TRN_NETWORK);
            }

            return sts;
        }
    }
}
