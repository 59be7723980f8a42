/*
 * Builds, loads and saves the battery life panel: an enable/disable combo box and a day count held
 * in a NumericUpDownSc. Both values live in the system setting section "CTM_BatteryLife" under the
 * keys "Enable" and "DisplayPeriod". Loading runs after the panel is built, and change handlers
 * are attached only once loading ends, so the loaded values do not count as user edits. Saving
 * runs inside the caller's transaction and is followed by ExecMdmTask and a log entry.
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
        private PanelSc CreatePanelBatteryLife(PanelSc parentPnl)
        {
            PanelSc pnlOwn = null;
            GroupBoxSc grpOwn = null;
            List<combdata_intkey> list_item = null;
            combdata_intkey item = null;
            string maxMinTxt = null;

            pnlOwn = CreatePanelCommon(parentPnl, NodeName.BATTERYLIFE, false);

            grpOwn = new GroupBoxSc(Res_EnvConfig.BATTERYLIFE_GPR_BATTERYLIFE);
            grpOwn.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            pnlOwn.AddControl(grpOwn, PanelSc.PosType.top, null, true);

            // The combo's Name is the enable label text, and the same text becomes its value
            // column in MakeDataTable.
            cmbBatteryLife = new ComboBoxSc();
            cmbBatteryLife.Name = Res_EnvConfig.BATTERYLIFE_LBL_ENABLE;
            list_item = new List<combdata_intkey>();
            // Key 0 is the disabled entry and key 1 the enabled entry; the key is what is stored
            // as the "Enable" setting.
            item = new combdata_intkey(0, Res_SubDlg.STATUS_DISABLE);
            list_item.Add(item);
            item = new combdata_intkey(1, Res_SubDlg.STATUS_ENABLE);
            list_item.Add(item);
            cmbBatteryLife = MakeDataTable(cmbBatteryLife, "NAME",
                Res_EnvConfig.BATTERYLIFE_LBL_ENABLE, list_item);

            grpOwn.AddItems(new LabelSc(Res_EnvConfig.BATTERYLIFE_LBL_ENABLE), cmbBatteryLife, 2, Conf_EnvConfig.Default.BatteryLife_Label_Width); 
            SetControlEnableForUserAuth(cmbBatteryLife);

            // With a minimum of 1 and a maximum of 30, the hint reads label + " (1 - 30" + label +
            // ")".
            maxMinTxt = Res_EnvConfig.BATTERYLIFE_LBL_DAY + " (" + Conf_EnvConfig.Default.BatteryLife_DisplayPeriod_Min.ToString()
                + " - " + Conf_EnvConfig.Default.BatteryLife_DisplayPeriod_Max.ToString()
                + Res_EnvConfig.BATTERYLIFE_LBL_DAY + ")";
            this.numDisplayPeriodBatteryLife = new NumericUpDownSc();
            grpOwn.AddItems(new LabelSc(Res_EnvConfig.BATTERYLIFE_LBL_PERIOD), this.numDisplayPeriodBatteryLife, new LabelSc(maxMinTxt),
                3, Conf_EnvConfig.Default.BatteryLife_Label_Width, Conf_EnvConfig.Default.BatteryLife_NumericUpDown_Width); 
            SetControlEnableForUserAuth(this.numDisplayPeriodBatteryLife);
            // Minimum and Maximum are set before Value so that the configured default is checked
            // against the configured range.
            this.numDisplayPeriodBatteryLife.Minimum = (decimal)Conf_EnvConfig.Default.BatteryLife_DisplayPeriod_Min;
            this.numDisplayPeriodBatteryLife.Maximum = (decimal)Conf_EnvConfig.Default.BatteryLife_DisplayPeriod_Max;
            this.numDisplayPeriodBatteryLife.Value = (decimal)Conf_EnvConfig.Default.BatteryLife_DisplayPeriod_Default;

            return pnlOwn;
        }

        private bool SetDataToPanelBatteryLife()
        {
            bool sts = true;

            try
            {
                List<SystemSetting> values;

                using (DatabaseContext dbc = new DatabaseContext())
                {
                    values = CTMDBService.GetSystemSetting(dbc, "CTM_BatteryLife");
                    // "Enable" is optional: a missing or non-numeric value leaves the combo on its
                    // initial selection.
                    SystemSetting enable = values.Where(c => c.Key == "Enable").FirstOrDefault();
                    int val = 0;
                    if(enable != null && int.TryParse(enable.Value, out val))
                    {
                        cmbBatteryLife.SelectedValue = val;
                    }
                    // First throws when "DisplayPeriod" is missing, which lands in the catch block
                    // below.
                    string val_period = values.Where(o => o.Key == "DisplayPeriod").First().Value;
                    int wkInt = 0;
                    // A stored value that does not parse, or falls outside the configured range,
                    // is ignored and the default stays, because assigning an out-of-range Value
                    // would throw.
                    if (int.TryParse(val_period, out wkInt) &&
                        Conf_EnvConfig.Default.BatteryLife_DisplayPeriod_Min <= wkInt &&
                        wkInt <= Conf_EnvConfig.Default.BatteryLife_DisplayPeriod_Max)
                    {
                        this.numDisplayPeriodBatteryLife.Value = wkInt;
                    }
                }
            }
            catch (Exception exp)
            {
                // Only the combo is disabled here; the day count control stays as it was built.
                this.cmbBatteryLife.Enabled = false;
                MessageBoxSc.Error(Res_Message.Error_DbRead, exp);
                sts = false;
            }
            // Hooked after loading so that setting SelectedValue and Value above does not raise
            // changeFlgCurrentPnl.
            this.cmbBatteryLife.SelectedIndexChanged += CheckValueChanged;
            this.numDisplayPeriodBatteryLife.ValueChanged += CheckValueChanged;
            return sts;
        }

        private bool WriteDataPanelBatteryLife(DatabaseContext dbc)
        {
            bool sts = true;

            // Reads the stored section, overwrites the two keys in the returned list and writes
            // the whole list back; First throws if either key is absent, and WriteDataPanelCurrent
            // catches that and rolls back.
            List<SystemSetting> values = CTMDBService.GetSystemSetting(dbc, "CTM_BatteryLife");
            // SelectedValue holds the int key, so the stored text is "0" or "1".
            values.Where(o => o.Key == "Enable").First().Value = this.cmbBatteryLife.SelectedValue.ToString();
            values.Where(o => o.Key == "DisplayPeriod").First().Value = this.numDisplayPeriodBatteryLife.Value.ToString();
            CTMDBService.SetSystemSetting(dbc, "CTM_BatteryLife", values);

            // sts stays true in this method, so the task reset and the log entry always follow the
            // settings write.
            if (sts)
            {
                this.ExecMdmTask(dbc);
            }

            if (sts)
            {
                scConfig.WriteLog(dbc, LogAction.EditEnvironment, Res_EnvConfig.TRN_BATTERYLIFE);
            }

            return sts;
        }
    }
}
