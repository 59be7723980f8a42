/*
 * Graph report whose constructor hands the host panel's width and height to SetGraphSize, then
 * dispData to SetGraphData, and adds the control returned by GetChart to the panel; exceptions are
 * rethrown unchanged.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace CtmScReport
{
    public class PackageTaskStatus : ParentGraph
    {
        // コンストラクタ
        public PackageTaskStatus(int displayMode, int reportID, Panel panel, string[][] dispData)
            : base(displayMode, reportID)
        {
            try
            {
                SetGraphSize(panel.Width, panel.Height);
                SetGraphData(dispData);
                panel.Controls.Add(this.GetChart());
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
