/*
 * Builds, loads and saves the server panel: an IP address text box and a port NumericUpDownSc
 * stored under "IPAddress" and "Port" in the "CTM_Server" section. The IP box is checked with
 * CheckIpAddress when it loses focus, and the port is limited to Port_Min to Port_Max. Saving runs
 * in the caller's transaction and is followed by ExecMdmTask and a log entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Dordario.CTM.ServerConsole.Properties; 
using Dordario.CTM.ServerConsole.Settings;
using Dordario.CTM.Server.Context; 


namespace Dordario.CTM.ServerConsole
{
    public partial class SubDlg_EnvConfig
    {
        private PanelSc CreatePanelServer(PanelSc parentPnl)
        {
            PanelSc pnlOwn = null;
            GroupBoxSc grpOwn = null;

            pnlOwn = CreatePanelCommon(parentPnl, NodeName.SERVER, false);

            grpOwn = new GroupBoxSc(Res_EnvConfig.SERVER_GRP_NETWORK);
            grpOwn.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            pnlOwn.AddControl(grpOwn, PanelSc.PosType.top, null, true);

            this.txtIpServer = new TextBoxSc("");
            // An empty IP address passes validation; any other text must satisfy CheckIpAddress.
            this.txtIpServer.Validating += new System.ComponentModel.CancelEventHandler(TextValidating);
            this.txtIpServer.MaxLength = Conf_EnvConfig.Default.TextInputLenMax_Default;
            grpOwn.AddItems(new LabelSc(Res_EnvConfig.SERVER_LBL_IPADDRESS), this.txtIpServer, 2, Conf_EnvConfig.Default.Server_Label_Width); 
            SetControlEnableForUserAuth(this.txtIpServer);

            this.numPortServer = new NumericUpDownSc();
            grpOwn.AddItems(new LabelSc(Res_EnvConfig.SERVER_LBL_PORTNUMBER), this.numPortServer, 2, Conf_EnvConfig.Default.Server_Label_Width);
            SetControlEnableForUserAuth(this.numPortServer);
            // The range is set before Value, so Server_Port_Default must fall within Port_Min to
            // Port_Max.
            this.numPortServer.Minimum = (decimal)Conf_EnvConfig.Default.Port_Min;
            this.numPortServer.Maximum = (decimal)Conf_EnvConfig.Default.Port_Max;
            this.numPortServer.Value = (decimal)Conf_EnvConfig.Default.Server_Port_Default;

            return pnlOwn;
        }

        private bool SetDataToPanelServer()
        {
            bool sts = true;

            try
            {
                List<SystemSetting> values;

                using (DatabaseContext dbc = new DatabaseContext())
                {
                    values = CTMDBService.GetSystemSetting(dbc, "CTM_Server");
                    // First throws if "IPAddress" or "Port" is missing, and the catch then
                    // disables both controls.
                    this.txtIpServer.Text = values.Where(o => o.Key == "IPAddress").First().Value;
                    string val = values.Where(o => o.Key == "Port").First().Value;
                    int wkInt = 0; 
                    // A stored port that does not parse or is out of range leaves
                    // Server_Port_Default in place.
                    if (int.TryParse(val, out wkInt) && Conf_EnvConfig.Default.Port_Min <= wkInt && wkInt <= Conf_EnvConfig.Default.Port_Max)
                    {
                        this.numPortServer.Value = wkInt;
                    }
                }
            }
            catch (Exception exp)
            {
                this.txtIpServer.Enabled = false;
                this.numPortServer.Enabled = false;
                MessageBoxSc.Error(Res_Message.Error_DbRead, exp);
                sts = false;
            }

            //Add EventHandler in anonymous function etc. because writing-through preverted before DB reading. 
            this.txtIpServer.TextChanged += CheckValueChanged;
            this.numPortServer.ValueChanged += CheckValueChanged; 
            return sts;
        }
        
        private bool WriteDataPanelServer(DatabaseContext dbc)
        {
            bool sts = true; 

            // The section is read again inside the transaction, changed in place and written back
            // whole.
            List<SystemSetting> values = CTMDBService.GetSystemSetting(dbc, "CTM_Server");
            values.Where(o => o.Key == "IPAddress").First().Value = this.txtIpServer.Text;
            values.Where(o => o.Key == "Port").First().Value = this.numPortServer.Value.ToString();
            CTMDBService.SetSystemSetting(dbc, "CTM_Server", values);

            // sts stays true here, so ExecMdmTask and the log entry always run after the settings
            // write.
            if (sts)
            {
                this.ExecMdmTask(dbc); 
            }

            if (sts)
            {
                scConfig.WriteLog(dbc, LogAction.EditEnvironment, Res_EnvConfig.TRN_SERVER);
            }

            return sts; 
        }
    }
}
