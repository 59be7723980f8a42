/*
 * Builds, loads and saves the generic item panel: ten labelled text boxes, txt1Item to txt10Item,
 * bound to the keys "GenericItem01" to "GenericItem10" of the "CTM_GenericItem" section. It is the
 * only panel created with auto-scroll, so the ten rows can be reached in a small dialog. Each box
 * is checked by TextValidating, which rejects blank text on this panel. Loading fills all ten
 * boxes before hooking change tracking, and saving writes the whole section and a log entry in the
 * caller's transaction.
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
        private PanelSc CreatePanelUserItem(PanelSc parentPnl)
        {
            PanelSc pnlOwn = null;
            GroupBoxSc grpOwn = null;
            int lblWidth = Conf_EnvConfig.Default.UserItem_Label_Width; 

            // Passing true turns on AutoScroll and a wider right frame margin in
            // CreatePanelCommon.
            pnlOwn = CreatePanelCommon(parentPnl, NodeName.USERITEM, true);

            grpOwn = new GroupBoxSc(Res_EnvConfig.USERITEM_GRP_EQU);
            grpOwn.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            pnlOwn.AddControl(grpOwn, PanelSc.PosType.top, null, true);

            // Every item box follows the same steps: length limit, validation hook, a label and
            // box row added to the group, then the authority-based enable state.
            this.txt1Item = new TextBoxSc();
            this.txt1Item.MaxLength = Conf_EnvConfig.Default.TextInputLenMax_Default; 
            // On this panel TextValidating refuses empty text, so focus cannot leave a blank box.
            this.txt1Item.Validating += new System.ComponentModel.CancelEventHandler(TextValidating);
            // The 2 tells the group box to lay out two controls, the label and the box, with the
            // shared label width.
            grpOwn.AddItems(new LabelSc(Res_EnvConfig.USERITEM_LBL_EQU1), this.txt1Item, 2, lblWidth); 
            SetControlEnableForUserAuth(this.txt1Item);

            this.txt2Item = new TextBoxSc();
            this.txt2Item.MaxLength = Conf_EnvConfig.Default.TextInputLenMax_Default;
            this.txt2Item.Validating += new System.ComponentModel.CancelEventHandler(TextValidating);
            grpOwn.AddItems(new LabelSc(Res_EnvConfig.USERITEM_LBL_EQU2), this.txt2Item, 2, lblWidth); 
            SetControlEnableForUserAuth(this.txt2Item);

            this.txt3Item = new TextBoxSc();
            this.txt3Item.MaxLength = Conf_EnvConfig.Default.TextInputLenMax_Default;
            this.txt3Item.Validating += new System.ComponentModel.CancelEventHandler(TextValidating);
            grpOwn.AddItems(new LabelSc(Res_EnvConfig.USERITEM_LBL_EQU3), this.txt3Item, 2, lblWidth); 
            SetControlEnableForUserAuth(this.txt3Item);

            this.txt4Item = new TextBoxSc();
            this.txt4Item.MaxLength = Conf_EnvConfig.Default.TextInputLenMax_Default;
            this.txt4Item.Validating += new System.ComponentModel.CancelEventHandler(TextValidating);
            grpOwn.AddItems(new LabelSc(Res_EnvConfig.USERITEM_LBL_EQU4), this.txt4Item, 2, lblWidth);
            SetControlEnableForUserAuth(this.txt4Item);

            this.txt5Item = new TextBoxSc();
            this.txt5Item.MaxLength = Conf_EnvConfig.Default.TextInputLenMax_Default;
            this.txt5Item.Validating += new System.ComponentModel.CancelEventHandler(TextValidating);
            grpOwn.AddItems(new LabelSc(Res_EnvConfig.USERITEM_LBL_EQU5), this.txt5Item, 2, lblWidth);
            SetControlEnableForUserAuth(this.txt5Item);

            this.txt6Item = new TextBoxSc();
            this.txt6Item.MaxLength = Conf_EnvConfig.Default.TextInputLenMax_Default;
            this.txt6Item.Validating += new System.ComponentModel.CancelEventHandler(TextValidating);
            grpOwn.AddItems(new LabelSc(Res_EnvConfig.USERITEM_LBL_EQU6), this.txt6Item, 2, lblWidth);
            SetControlEnableForUserAuth(this.txt6Item);

            this.txt7Item = new TextBoxSc();
            this.txt7Item.MaxLength = Conf_EnvConfig.Default.TextInputLenMax_Default;
            this.txt7Item.Validating += new System.ComponentModel.CancelEventHandler(TextValidating);
            grpOwn.AddItems(new LabelSc(Res_EnvConfig.USERITEM_LBL_EQU7), this.txt7Item, 2, lblWidth);
            SetControlEnableForUserAuth(this.txt7Item);

            this.txt8Item = new TextBoxSc();
            this.txt8Item.MaxLength = Conf_EnvConfig.Default.TextInputLenMax_Default;
            this.txt8Item.Validating += new System.ComponentModel.CancelEventHandler(TextValidating);
            grpOwn.AddItems(new LabelSc(Res_EnvConfig.USERITEM_LBL_EQU8), this.txt8Item, 2, lblWidth);
            SetControlEnableForUserAuth(this.txt8Item);

            this.txt9Item = new TextBoxSc();
            this.txt9Item.MaxLength = Conf_EnvConfig.Default.TextInputLenMax_Default;
            this.txt9Item.Validating += new System.ComponentModel.CancelEventHandler(TextValidating);
            grpOwn.AddItems(new LabelSc(Res_EnvConfig.USERITEM_LBL_EQU9), this.txt9Item, 2, lblWidth);
            SetControlEnableForUserAuth(this.txt9Item);

            this.txt10Item = new TextBoxSc();
            this.txt10Item.MaxLength = Conf_EnvConfig.Default.TextInputLenMax_Default;
            this.txt10Item.Validating += new System.ComponentModel.CancelEventHandler(TextValidating);
            grpOwn.AddItems(new LabelSc(Res_EnvConfig.USERITEM_LBL_EQU10), this.txt10Item, 2, lblWidth);
            SetControlEnableForUserAuth(this.txt10Item);

            return pnlOwn;
        }

        private bool SetDataToPanelUserItem()
        {
            bool sts = true;

            try
            {
                List<SystemSetting> values;

                using (DatabaseContext dbc = new DatabaseContext())
                {
                    values = CTMDBService.GetSystemSetting(dbc, "CTM_GenericItem");
                    // Keys are two-digit and zero-padded, so box n reads "GenericItem" followed by
                    // n as two digits, for example "GenericItem03" for txt3Item.
                    this.txt1Item.Text = values.Where(o => o.Key == "GenericItem01").First().Value;
                    this.txt2Item.Text = values.Where(o => o.Key == "GenericItem02").First().Value;
                    this.txt3Item.Text = values.Where(o => o.Key == "GenericItem03").First().Value;
                    this.txt4Item.Text = values.Where(o => o.Key == "GenericItem04").First().Value;
                    this.txt5Item.Text = values.Where(o => o.Key == "GenericItem05").First().Value;
                    this.txt6Item.Text = values.Where(o => o.Key == "GenericItem06").First().Value;
                    this.txt7Item.Text = values.Where(o => o.Key == "GenericItem07").First().Value;
                    this.txt8Item.Text = values.Where(o => o.Key == "GenericItem08").First().Value;
                    this.txt9Item.Text = values.Where(o => o.Key == "GenericItem09").First().Value;
                    this.txt10Item.Text = values.Where(o => o.Key == "GenericItem10").First().Value;
                }
            }
            catch (Exception exp)
            {
                // Any missing key throws at First, and then all ten boxes are disabled, including
                // those already filled.
                this.txt1Item.Enabled = false;
                this.txt2Item.Enabled = false;
                this.txt3Item.Enabled = false;
                this.txt4Item.Enabled = false;
                this.txt5Item.Enabled = false;
                this.txt6Item.Enabled = false;
                this.txt7Item.Enabled = false;
                this.txt8Item.Enabled = false;
                this.txt9Item.Enabled = false;
                this.txt10Item.Enabled = false;
                MessageBoxSc.Error(Res_Message.Error_DbRead, exp);
                sts = false;
            }

            //Add EventHandler in anonymous function etc. because writing-through preverted before DB reading. 
            this.txt1Item.TextChanged += CheckValueChanged; 
            // Like the first box, every box is hooked after loading so the assignments above do
            // not mark the panel as changed.
            this.txt2Item.TextChanged += CheckValueChanged;
            this.txt3Item.TextChanged += CheckValueChanged;
            this.txt4Item.TextChanged += CheckValueChanged;
            this.txt5Item.TextChanged += CheckValueChanged;
            this.txt6Item.TextChanged += CheckValueChanged;
            this.txt7Item.TextChanged += CheckValueChanged;
            this.txt8Item.TextChanged += CheckValueChanged;
            this.txt9Item.TextChanged += CheckValueChanged;
            this.txt10Item.TextChanged += CheckValueChanged;

            return sts;
        }

        private bool WriteDataPanelUserItem(DatabaseContext dbc)
        {
            bool sts = true;

            // The section is read inside the transaction and its ten entries are overwritten from
            // the boxes; First throws if any key is missing, which rolls back the save.
            List<SystemSetting> values = CTMDBService.GetSystemSetting(dbc, "CTM_GenericItem");
            values.Where(o => o.Key == "GenericItem01").First().Value = this.txt1Item.Text;
            values.Where(o => o.Key == "GenericItem02").First().Value = this.txt2Item.Text;
            values.Where(o => o.Key == "GenericItem03").First().Value = this.txt3Item.Text;
            values.Where(o => o.Key == "GenericItem04").First().Value = this.txt4Item.Text;
            values.Where(o => o.Key == "GenericItem05").First().Value = this.txt5Item.Text;
            values.Where(o => o.Key == "GenericItem06").First().Value = this.txt6Item.Text;
            values.Where(o => o.Key == "GenericItem07").First().Value = this.txt7Item.Text;
            values.Where(o => o.Key == "GenericItem08").First().Value = this.txt8Item.Text;
            values.Where(o => o.Key == "GenericItem09").First().Value = this.txt9Item.Text;
            values.Where(o => o.Key == "GenericItem10").First().Value = this.txt10Item.Text;
            // All ten values are written in one call, so a partial set is never stored.
            CTMDBService.SetSystemSetting(dbc, "CTM_GenericItem", values);

            // sts stays true, so the log entry always follows the write.
            if (sts)
            {
                scConfig.WriteLog(dbc, LogAction.EditEnvironment, Res_EnvConfig.TRN_USERITEM);
            }

            return sts;
        }
    }
}
