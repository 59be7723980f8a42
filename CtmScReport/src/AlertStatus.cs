/*
 * Table report whose constructor sizes the inherited table to the host panel, fills it from
 * dispData and adds its area panel to the host; exceptions are rethrown unchanged.
 */
using System;
using System.Windows.Forms;

namespace CtmScReport
{
    public class AlertStatus : ParentTable
    {
        public AlertStatus(int displayMode, int reportID, Panel panel, string[][] dispData)
            : base(displayMode, panel, reportID)
        {
            try
            {
                SetTableSize(panel.Width, panel.Height);
                SetTableData(dispData);
                panel.Controls.Add(this.GetTableAreaPanel());
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
