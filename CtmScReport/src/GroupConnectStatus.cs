/*
 * Table report built in its constructor: the inherited table is sized from the host panel, filled
 * from dispData, and its area panel is added to the host; any exception is rethrown as is.
 */
using System;
using System.Windows.Forms;

namespace CtmScReport
{
    public class GroupConnectStatus : ParentTable
    {
        #region コンストラクタ
        public GroupConnectStatus(int displayMode, int reportID, Panel panel, string[][] dispData)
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
        #endregion 「コンストラクタ」
    }
}
