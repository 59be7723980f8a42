/*
 * Binds a ComboBoxSc to a two-column DataTable built from a list of int key and display name pairs
 * held in combdata_intkey.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace Dordario.CTM.ServerConsole
{
    public partial class SubDlg_EnvConfig
    {
        /// <summary>
        /// Creates a DataTable with a string display column and an int value column, both named by
        /// the arguments, adds one row per pair in list order, and sets it as the combo's data
        /// source. With pairs (0, A) and (1, B), selecting B makes SelectedValue return the boxed
        /// int 1.
        /// </summary>
        protected static ComboBoxSc MakeDataTable(ComboBoxSc cmb, string displaymember, string valuemember, List<SubDlg_EnvConfig.combdata_intkey> values)
        {
            DataTable dtb = null;
            DataRow row = null;

            dtb = new DataTable();
            cmb.DisplayMember = displaymember;
            cmb.ValueMember = valuemember;
            dtb.Columns.Add(displaymember, typeof(string));
            // The value column is typed int, so assigning an int to SelectedValue, as
            // SetDataToPanelBatteryLife does, matches a row.
            dtb.Columns.Add(valuemember, typeof(int));

            foreach (SubDlg_EnvConfig.combdata_intkey val in values)
            {
                row = dtb.NewRow();
                row[displaymember] = val.NAME;
                row[valuemember] = val.KEY;
                dtb.Rows.Add(row);
            }
            cmb.DataSource = dtb;
            return cmb;
        }

        /// <summary>
        /// Plain key/name pair read by MakeDataTable; KEY goes to the value column and NAME to the
        /// display column.
        /// </summary>
        protected class combdata_intkey
        {
            public int KEY;
            public string NAME;
            public combdata_intkey() { }
            public combdata_intkey(int key, string name)
            {
                KEY = key;
                NAME = name;
            }
        }
    }
}
