/*
 * Builds and runs the default folder panel, which holds four path boxes for received data,
 * received logs, export and import. CreatePanelPath must run before SetDataToPanelPath, because it
 * creates the text box fields that the load fills from the CTM_DefaultPath section. The load
 * attaches the change handlers only after that fill, so loading does not count as an edit.
 * WriteDataPanelPath puts the boxes back into the same section through the caller's context and
 * writes a log entry. Path_Click is shared by all four browse buttons and uses the clicked
 * button's Name to pick the box it fills.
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
        /// <summary>
        /// Default folder panel: four group boxes (received data, received logs, export, import),
        /// each with a path box and a browse button.
        /// </summary>
        private PanelSc CreatePanelPath(PanelSc parentPnl)
        {
            // The buttons are kept only as locals, because Path_Click later identifies each one by
            // its Name, not by a field reference.
            PanelSc pnlOwn = null;
            GroupBoxSc grpRecvData = null;
            GroupBoxSc grpRecvLog = null;
            GroupBoxSc grpExp = null;
            GroupBoxSc grpImp = null;
            ButtonSc btnRef1 = null;
            ButtonSc btnRef2 = null;
            ButtonSc btnRef3 = null;
            ButtonSc btnRef4 = null;

            pnlOwn = CreatePanelCommon(parentPnl, NodeName.PATH, false);

            grpRecvData = new GroupBoxSc(Res_EnvConfig.PATH_GRP_RECVDATA);
            grpRecvData.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            // The first group is docked at the top with no reference control. Each later group
            // uses the previous one as its reference.
            pnlOwn.AddControl(grpRecvData, PanelSc.PosType.top, null, true);

            this.txtDataRecvPath = new TextBoxSc();
            // MaxLength limits only what the user types; it does not cut text that the code
            // assigns.
            this.txtDataRecvPath.MaxLength = Conf_EnvConfig.Default.TextInputLenMax_Default;
            // On this panel TextValidating requires an absolute path, so an empty box is rejected
            // too.
            this.txtDataRecvPath.Validating += new System.ComponentModel.CancelEventHandler(TextValidating);
            // The button's Name tells Path_Click which box to fill.
            btnRef1 = new ButtonSc(ButtonName.SERVER_PATH_DATARECV, Res_SubDlg.BTN_FILE);
            // All four buttons use this one handler. The ButtonName passed to the constructor is
            // what routes the click.
            btnRef1.Click += new EventHandler(Path_Click);
            // Args: 2 columns, label width, 0 for the box so it fills the row, and icon width for
            // the button.
            grpRecvData.AddItems(new LabelSc(Res_EnvConfig.PATH_LBL_DEFAULT), this.txtDataRecvPath, btnRef1, 2, Conf_EnvConfig.Default.Path_Label_Width, 0, Conf_ButtonSc.Default.Width_Icon);
            SetControlEnableForUserAuth(this.txtDataRecvPath);
            // The browse button follows the same authority rule as its text box.
            SetControlEnableForUserAuth(btnRef1); 

            grpRecvLog = new GroupBoxSc(Res_EnvConfig.PATH_GRP_RECVLOG);
            grpRecvLog.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            // Each group goes below the one before it, so the order of these AddControl calls sets
            // the vertical order: data, logs, export, import.
            pnlOwn.AddControl(grpRecvLog, PanelSc.PosType.bottom, grpRecvData, true);

            this.txtLogRecvPath = new TextBoxSc();
            this.txtLogRecvPath.MaxLength = Conf_EnvConfig.Default.TextInputLenMax_Default;
            this.txtLogRecvPath.Validating += new System.ComponentModel.CancelEventHandler(TextValidating);
            btnRef2 = new ButtonSc(ButtonName.SERVER_PATH_LOGRECV, Res_SubDlg.BTN_FILE);
            btnRef2.Click += new EventHandler(Path_Click);
            grpRecvLog.AddItems(new LabelSc(Res_EnvConfig.PATH_LBL_DEFAULT), this.txtLogRecvPath, btnRef2, 2, Conf_EnvConfig.Default.Path_Label_Width, 0, Conf_ButtonSc.Default.Width_Icon);
            SetControlEnableForUserAuth(this.txtLogRecvPath);
            SetControlEnableForUserAuth(btnRef2); 
            
            grpExp = new GroupBoxSc(Res_EnvConfig.PATH_GRP_EXPORT);
            grpExp.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            pnlOwn.AddControl(grpExp, PanelSc.PosType.bottom, grpRecvLog, true);

            this.txtExpPath = new TextBoxSc();
            this.txtExpPath.MaxLength = Conf_EnvConfig.Default.TextInputLenMax_Default;
            this.txtExpPath.Validating += new System.ComponentModel.CancelEventHandler(TextValidating);
            btnRef3 = new ButtonSc(ButtonName.SERVER_PATH_EXPORT, Res_SubDlg.BTN_FILE);
            btnRef3.Click += new EventHandler(Path_Click);
            grpExp.AddItems(new LabelSc(Res_EnvConfig.PATH_LBL_DEFAULT), this.txtExpPath, btnRef3, 2, Conf_EnvConfig.Default.Path_Label_Width, 0, Conf_ButtonSc.Default.Width_Icon);
            SetControlEnableForUserAuth(this.txtExpPath);
            SetControlEnableForUserAuth(btnRef3); 

            grpImp = new GroupBoxSc(Res_EnvConfig.PATH_GRP_IMPORT);
            grpImp.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            pnlOwn.AddControl(grpImp, PanelSc.PosType.bottom, grpExp, true);

            this.txtImpPath = new TextBoxSc();
            this.txtImpPath.MaxLength = Conf_EnvConfig.Default.TextInputLenMax_Default;
            this.txtImpPath.Validating += new System.ComponentModel.CancelEventHandler(TextValidating);
            btnRef4 = new ButtonSc(ButtonName.SERVER_PATH_IMPORT, Res_SubDlg.BTN_FILE);
            btnRef4.Click += new EventHandler(Path_Click);
            grpImp.AddItems(new LabelSc(Res_EnvConfig.PATH_LBL_DEFAULT), this.txtImpPath, btnRef4, 2, Conf_EnvConfig.Default.Path_Label_Width, 0, Conf_ButtonSc.Default.Width_Icon);
            SetControlEnableForUserAuth(this.txtImpPath);
            SetControlEnableForUserAuth(btnRef4); 

            return pnlOwn;
        }

        /// <summary>
        /// Loads the four folders from CTM_DefaultPath using the keys Data, Log, Export and Import.
        /// </summary>
        private bool SetDataToPanelPath()
        {
            // Stays true unless the catch runs, and the caller reads false as a failed load.
            bool sts = true;

            try
            {
                List<SystemSetting> values;

                // The load opens and disposes its own context. It is separate from the one that
                // WriteDataPanelPath receives from its caller.
                using (DatabaseContext dbc = new DatabaseContext())
                {
                    values = CTMDBService.GetSystemSetting(dbc, "CTM_DefaultPath");
                    // First() throws if a key is missing, and control jumps to the catch. Boxes
                    // filled before that point keep their text. For example, if the "Export" key
                    // is missing, Data and Log are shown but Export and Import are not.
                    this.txtDataRecvPath.Text = values.Where(o => o.Key == "Data").First().Value;
                    this.txtLogRecvPath.Text = values.Where(o => o.Key == "Log").First().Value;
                    this.txtExpPath.Text = values.Where(o => o.Key == "Export").First().Value;
                    this.txtImpPath.Text = values.Where(o => o.Key == "Import").First().Value;
                }
            }
            catch (Exception exp)
            {
                // A read error locks all four boxes.
                this.txtDataRecvPath.Enabled = false;
                // Only the text boxes are disabled here. The browse buttons keep the state that
                // SetControlEnableForUserAuth gave them.
                this.txtLogRecvPath.Enabled = false;
                this.txtExpPath.Enabled = false;
                this.txtImpPath.Enabled = false;
                MessageBoxSc.Error(Res_Message.Error_DbRead, exp);
                sts = false;
            }

            //Add EventHandler in anonymous function etc. because writing-through preverted before DB reading. 
            this.txtDataRecvPath.TextChanged += CheckValueChanged;
            // These lines run after the catch too, so the handlers are attached even when the load
            // failed.
            this.txtLogRecvPath.TextChanged += CheckValueChanged;
            this.txtExpPath.TextChanged += CheckValueChanged;
            this.txtImpPath.TextChanged += CheckValueChanged;
            return sts;
        }

        /// <summary>
        /// Writes the four folders back as they are shown.
        /// </summary>
        private bool WriteDataPanelPath(DatabaseContext dbc)
        {
            bool sts = true;

            // There is no try here, so a missing key or a failed SetSystemSetting throws straight
            // to the caller and its transaction.
            List<SystemSetting> values = CTMDBService.GetSystemSetting(dbc, "CTM_DefaultPath");
            // Text is stored exactly as shown, empty strings included. Any checking happens
            // earlier, in the Validating handlers.
            values.Where(o => o.Key == "Data").First().Value = this.txtDataRecvPath.Text;
            values.Where(o => o.Key == "Log").First().Value = this.txtLogRecvPath.Text;
            values.Where(o => o.Key == "Export").First().Value = this.txtExpPath.Text;
            values.Where(o => o.Key == "Import").First().Value = this.txtImpPath.Text;
            CTMDBService.SetSystemSetting(dbc, "CTM_DefaultPath", values);

            // sts is not changed in this method, so the log entry is written whenever the save
            // above did not throw.
            if (sts)
            {
                scConfig.WriteLog(dbc, LogAction.EditEnvironment, Res_EnvConfig.TRN_PATH);
            }

            // Always true when it returns normally. Failures reach the caller as exceptions
            // instead.
            return sts;
        }

        /// <summary>
        /// Opens a folder picker that starts at the current path and writes the choice back into
        /// the matching box. Cancelling leaves the box unchanged.
        /// </summary>
        private void Path_Click(object sender, EventArgs e)
        {
            // A new dialog is made on each click, and its starting folder is the box's current
            // text.
            FolderBrowserDialog dlg = new FolderBrowserDialog();

            // The cast expects sender to be one of the ButtonSc instances that CreatePanelPath
            // wired to this handler.
            switch (((ButtonSc)sender).Name)
            {
                case ButtonName.SERVER_PATH_DATARECV:
                    // Setting the box's Text raises TextChanged, which marks the panel as changed.
                    dlg.SelectedPath = this.txtDataRecvPath.Text;
                    // The dialog is modal over this form. Only OK writes back; Cancel or closing
                    // leaves the box as it was.
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        this.txtDataRecvPath.Text = dlg.SelectedPath;
                    }
                    break;
                case ButtonName.SERVER_PATH_LOGRECV:
                    dlg.SelectedPath = this.txtLogRecvPath.Text;
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        this.txtLogRecvPath.Text = dlg.SelectedPath;
                    }
                    break;
                case ButtonName.SERVER_PATH_EXPORT:
                    dlg.SelectedPath = this.txtExpPath.Text;
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        this.txtExpPath.Text = dlg.SelectedPath;
                    }
                    break;
                case ButtonName.SERVER_PATH_IMPORT:
                    dlg.SelectedPath = this.txtImpPath.Text;
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        this.txtImpPath.Text = dlg.SelectedPath;
                    }
                    break;
                // A Name that matches none of the four constants does nothing, and the dialog is
                // never shown.
                default:
                    break;
            }
        }
    }
}
