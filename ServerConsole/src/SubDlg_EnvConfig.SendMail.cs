/*
 * Builds, loads and saves the mail panel. The server fields are host, port, an authentication
 * choice, user name, password, sender and display name, stored under the "CTM_MailServer" section.
 * Below them a grid lists the "CTM_MailAddress" entries of CTM101. The two radio buttons turn the
 * user name and password boxes on and off, and the choice is stored in the "Option01" key as "1"
 * or "0". Saving writes the server section first, then the address grid, in one transaction, so a
 * duplicate address rolls both back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using Dordario.CTM.Server.Context;
using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.ServerConsole.Settings;


namespace Dordario.CTM.ServerConsole
{
    public partial class SubDlg_EnvConfig
    {
        private PanelSc CreatePanelSendMail(PanelSc parentPnl)
        {
            PanelSc pnlOwn = null;
            LabelSc lblHost = null;
            LabelSc lblPort = null;
            LabelSc lblUserName = null;
            LabelSc lblPassword = null;
            LabelSc lblFrom = null;
            LabelSc lblDisplayName = null;
            LabelSc lblAuth = null;

            PanelSc pnlSub = null;
            int hei = 0; 

            pnlOwn = CreatePanelCommon(parentPnl, NodeName.SENDMAIL, false);

            lblHost = new LabelSc(Res_EnvConfig.SENDMAIL_LBL_HOST);
            lblHost.Width = Conf_EnvConfig.Default.SendMail_Label_Width;
            pnlOwn.AddControl(lblHost, PanelSc.PosType.top);

            // Host, user name, password and display name share TextInputLenMax_Default as their
            // length limit, while the sender uses SendMail_Address_Max.
            this.txtMailHost = new TextBoxSc("");
            this.txtMailHost.MaxLength = Conf_EnvConfig.Default.TextInputLenMax_Default;
            this.txtMailHost.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            pnlOwn.AddControl(this.txtMailHost, PanelSc.PosType.right, lblHost, true);
            SetControlEnableForUserAuth(this.txtMailHost);
            
            lblPort = new LabelSc(Res_EnvConfig.SENDMAIL_LBL_PORT); 
            lblPort.Width = Conf_EnvConfig.Default.SendMail_Label_Width;
            pnlOwn.AddControl(lblPort, PanelSc.PosType.bottom, lblHost);

            this.numMailPort = new NumericUpDownSc();
            // The port range is set before Value, so a default outside Port_Min to Port_Max would
            // throw here.
            this.numMailPort.Minimum = (decimal)Conf_EnvConfig.Default.Port_Min;
            this.numMailPort.Maximum = (decimal)Conf_EnvConfig.Default.Port_Max;
            this.numMailPort.Value = (decimal)Conf_EnvConfig.Default.SendMail_Port_Default;
            this.numMailPort.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            pnlOwn.AddControl(this.numMailPort, PanelSc.PosType.right, lblPort, true);
            SetControlEnableForUserAuth(this.numMailPort);

            lblAuth = new LabelSc(Res_EnvConfig.SENDMAIL_LBL_AUTH);
            lblAuth.Width = Conf_EnvConfig.Default.SendMail_Label_Width;
            pnlOwn.AddControl(lblAuth, PanelSc.PosType.bottom, lblPort);
            // The two radio buttons share pnlOwn as their parent, so Windows Forms treats them as
            // one exclusive group.
            this.rbAuth_Ari = new RadioButton();
            this.rbAuth_Ari.Text = Res_EnvConfig.SENDMAIL_AUTH_ARI; 
            pnlOwn.AddControl(this.rbAuth_Ari, PanelSc.PosType.right, lblAuth);
            SetControlEnableForUserAuth(this.rbAuth_Ari);

            this.rbAuth_Nasi = new RadioButton();
            this.rbAuth_Nasi.Text = Res_EnvConfig.SENDMAIL_AUTH_NASI;
            pnlOwn.AddControl(this.rbAuth_Nasi, PanelSc.PosType.right, this.rbAuth_Ari, true);
            SetControlEnableForUserAuth(this.rbAuth_Nasi);

            lblUserName = new LabelSc(Res_EnvConfig.SENDMAIL_LBL_USERNAME);
            lblUserName.Width = Conf_EnvConfig.Default.SendMail_Label_Width;
            pnlOwn.AddControl(lblUserName, PanelSc.PosType.bottom, lblAuth);

            this.txtMailUserName = new TextBoxSc("");
            this.txtMailUserName.MaxLength = Conf_EnvConfig.Default.TextInputLenMax_Default;
            this.txtMailUserName.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            pnlOwn.AddControl(this.txtMailUserName, PanelSc.PosType.right, lblUserName, true);
            SetControlEnableForUserAuth(this.txtMailUserName);

            lblPassword = new LabelSc(Res_EnvConfig.SENDMAIL_LBL_PASSWORD);
            lblPassword.Width = Conf_EnvConfig.Default.SendMail_Label_Width;
            pnlOwn.AddControl(lblPassword, PanelSc.PosType.bottom, lblUserName);

            this.txtMailPassword = new TextBoxSc("");
            this.txtMailPassword.MaxLength = Conf_EnvConfig.Default.TextInputLenMax_Default;
            this.txtMailPassword.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);            
            pnlOwn.AddControl(this.txtMailPassword, PanelSc.PosType.right, lblPassword, true);
            SetControlEnableForUserAuth(this.txtMailPassword);

            lblFrom = new LabelSc(Res_EnvConfig.SENDMAIL_LBL_FROM);
            lblFrom.Width = Conf_EnvConfig.Default.SendMail_Label_Width;
            pnlOwn.AddControl(lblFrom, PanelSc.PosType.bottom, lblPassword);

            this.txtMailFrom = new TextBoxSc("");
            this.txtMailFrom.MaxLength = Conf_EnvConfig.Default.SendMail_Address_Max;
            this.txtMailFrom.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            // Only the sender box is checked against the mail address pattern when it loses focus;
            // an empty value is accepted.
            this.txtMailFrom.Validating +=  new System.ComponentModel.CancelEventHandler(TextValidating);
            pnlOwn.AddControl(this.txtMailFrom, PanelSc.PosType.right, lblFrom, true);
            SetControlEnableForUserAuth(this.txtMailFrom);
            
            lblDisplayName = new LabelSc(Res_EnvConfig.SENDMAIL_LBL_DISPLAYNAME);
            lblDisplayName.Width = Conf_EnvConfig.Default.SendMail_Label_Width;
            pnlOwn.AddControl(lblDisplayName, PanelSc.PosType.bottom, lblFrom);

            this.txtMailDisplayName = new TextBoxSc("");
            this.txtMailDisplayName.MaxLength = Conf_EnvConfig.Default.TextInputLenMax_Default;
            this.txtMailDisplayName.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);            
            pnlOwn.AddControl(this.txtMailDisplayName, PanelSc.PosType.right, lblDisplayName, true);
            SetControlEnableForUserAuth(this.txtMailDisplayName);

            // The grid takes the height left under the display name row, minus the frame and inner
            // margins.
            hei = pnlOwn.Height - lblDisplayName.Bottom - pnlOwn.marginFrameBottom - pnlOwn.marginInsideY; 
            pnlSub = CreateDataGridViewPanelWithData(pnlOwn, hei, 
                Res_EnvConfig.SENDMAIL_COL_KEY, 
                Conf_EnvConfig.Default.Column_SendMail_Key_Width,
                Res_EnvConfig.SENDMAIL_COL_TO,
                Conf_EnvConfig.Default.Column_SendMail_Value_Width,
                Conf_EnvConfig.Default.DgvColInputLenMax_MailAddress);
            pnlOwn.AddControl(pnlSub, PanelSc.PosType.bottom, lblDisplayName, true);

            // The ID column holds the CTM101 Key of each address; it is hidden because
            // WriteDataDataGridViewForSendMail renumbers the keys from row order.
            this.dgv.Columns[ColName.ID].Visible = false; 

            return pnlOwn;
        }

        private bool SetDataToPanelSendMail()
        {
            bool sts = true;

            try
            {
                List<SystemSetting> values;
                IEnumerable<CTM101> vals = null;
                string val = null; 
                int wkInt = 0; 

                using (DatabaseContext dbc = new DatabaseContext())
                {
                    values = CTMDBService.GetSystemSetting(dbc, "CTM_MailServer");
                    this.txtMailHost.Text = values.Where(o => o.Key == "Host").First().Value;
                    // The port is used only if it parses and falls between Port_Min and Port_Max;
                    // otherwise the default stays.
                    val = values.Where(o => o.Key == "Port").First().Value;
                    if ( int.TryParse(val, out wkInt) && Conf_EnvConfig.Default.Port_Min <= wkInt && wkInt <= Conf_EnvConfig.Default.Port_Max)
                    {
                        this.numMailPort.Value = wkInt;
                    }
                    this.txtMailUserName.Text = values.Where(o => o.Key == "UserName").First().Value;
                    this.txtMailPassword.Text = values.Where(o => o.Key == "Password").First().Value;
                    this.txtMailFrom.Text = values.Where(o => o.Key == "From").First().Value;
                    this.txtMailDisplayName.Text = values.Where(o => o.Key == "DisplayName").First().Value;
                    
                    // Addresses are shown sorted by address text, so after a save the keys follow
                    // this order.
                    vals = CTMDBService.GetCTM101(dbc, o => o.Section == "CTM_MailAddress").OrderBy(o => o.Value);
                    foreach (CTM101 wkRec in vals)
                    {
                        dtb.Rows.Add(new object[] { wkRec.Key, wkRec.Value });
                    }

                    // Any value other than "1", including an empty one, selects the second radio
                    // button and disables the credential boxes.
                    val = values.Where(o => o.Key == "Option01").First().Value;
                    if (val == "1")
                    {
                        // The credential boxes are turned back on only for admin users, so others
                        // keep them disabled even when authentication is on.
                        if (this.scConfig.adminAuthority)
                        {
                            this.txtMailUserName.Enabled = true;
                            this.txtMailPassword.Enabled = true;
                        }
                        this.rbAuth_Ari.Checked = true;
                    }
                    else
                    {
                        this.txtMailUserName.Enabled = false;
                        this.txtMailPassword.Enabled = false;
                        this.rbAuth_Nasi.Checked = true;
                    }
                }
            }
            catch (Exception exp)
            {
                dtb.Rows.Clear();
                // Only the sender box and the grid buttons are disabled on a read failure; the
                // other fields keep whatever they held.
                this.txtMailFrom.Enabled = false;
                this.btnAdd.Enabled = false;
                this.btnDel.Enabled = false;

                MessageBoxSc.Error(Res_Message.Error_DbRead, exp);
                sts = false;
            }
            // Change tracking is hooked after all fields are filled, so loading does not mark the
            // panel as changed.
            this.txtMailFrom.TextChanged += CheckValueChanged;
            this.txtMailHost.TextChanged += CheckValueChanged;
            this.numMailPort.ValueChanged += CheckValueChanged;
            this.txtMailUserName.TextChanged += CheckValueChanged;
            this.txtMailPassword.TextChanged += CheckValueChanged;
            this.txtMailDisplayName.TextChanged += CheckValueChanged;
            this.rbAuth_Ari.CheckedChanged += CheckValueChanged;
            this.rbAuth_Nasi.CheckedChanged += CheckValueChanged;
            this.dgv.CellValueChanged += new DataGridViewCellEventHandler(DataGridViewCellValueChanged);
            // Hooked after the Checked values are set above, so loading does not run these toggles
            // a second time.
            this.rbAuth_Ari.CheckedChanged += new EventHandler(rbAuth_Ari_CheckedChanged); 
            this.rbAuth_Nasi.CheckedChanged += new EventHandler(rbAuth_Nasi_CheckedChanged);
            dtb.AcceptChanges();
            return sts;
        }

        private bool WriteDataPanelSendMail(DatabaseContext dbc)
        {
            bool sts = true;

            // Every key is overwritten from the current controls, including disabled credential
            // boxes, which keep their loaded text.
            List<SystemSetting> values = CTMDBService.GetSystemSetting(dbc, "CTM_MailServer");
            values.Where(o => o.Key == "Host").First().Value = this.txtMailHost.Text;
            values.Where(o => o.Key == "Port").First().Value = this.numMailPort.Value.ToString();
            values.Where(o => o.Key == "UserName").First().Value = this.txtMailUserName.Text;
            values.Where(o => o.Key == "Password").First().Value = this.txtMailPassword.Text;
            values.Where(o => o.Key == "From").First().Value = this.txtMailFrom.Text;            
            values.Where(o => o.Key == "DisplayName").First().Value = this.txtMailDisplayName.Text;
            // If neither radio button is checked, "Option01" keeps its stored value.
            if (this.rbAuth_Ari.Checked)
            {
                values.Where(o => o.Key == "Option01").First().Value = "1";
            }
            else if (this.rbAuth_Nasi.Checked)
            {
                values.Where(o => o.Key == "Option01").First().Value = "0";
            }
            CTMDBService.SetSystemSetting(dbc, "CTM_MailServer", values);

            // A false result from the grid writer, caused by duplicate addresses, makes
            // WriteDataPanelCurrent roll back the server settings as well.
            sts = WriteDataDataGridViewForSendMail(dbc);

            if (sts)
            {
                scConfig.WriteLog(dbc, LogAction.EditEnvironment, Res_EnvConfig.TRN_SENDMAIL);
            }

            return sts;
        }

        /// <summary>
        /// Enables the credential boxes when this radio button becomes checked; the event for being
        /// unchecked is ignored.
        /// </summary>
        private void rbAuth_Ari_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
            {
                this.txtMailUserName.Enabled = true;
                this.txtMailPassword.Enabled = true;
            }
        }

        /// <summary>
        /// Disables the credential boxes when this radio button becomes checked; the text they hold
        /// is kept and is still saved.
        /// </summary>
        private void rbAuth_Nasi_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
            {
                this.txtMailUserName.Enabled = false;
                this.txtMailPassword.Enabled = false;
            }
        }
    }
}
