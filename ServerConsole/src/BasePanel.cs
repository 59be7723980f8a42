/*
 * Lays out a bordered panel as three stacked child panels: a title strip at the top, a toolbar
 * strip directly under it, and a scrollable main area under the toolbar. The parameterless
 * constructor takes both strip heights from the Conf_BasePanel settings and passes them to the
 * two-argument constructor, which does all the layout.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// 画面コントロール基底クラスです。
    /// </summary>
    public class BasePanel : PanelSc
    {
        /// <summary>
        /// タイトル領域のコントロールです。（サイズの初期値は、Setting/Conf_BasePanel.TitlePanel_Height）
        /// </summary>
        public PanelSc titlePanel;

        /// <summary>
        /// ツールバー領域のコントロールです。（サイズの初期値は、Setting/Conf_BasePanel.ToolPanel_Height）
        /// </summary>
        public PanelSc toolPanel;

        /// <summary>
        /// メイン領域のコントロールです。
        /// </summary>
        public PanelSc mainPanel;

        /// <summary>
        /// タイトル領域、ツールバー領域、メイン領域を初期化します。<para />
        /// タイトル領域、ツールバー領域のサイズの初期値は、<para />
        /// Setting/Conf_BasePanel.TitlePanel_Height、Setting/Conf_BasePanel.ToolPanel_Heightになります。<para />
        /// </summary>
        public BasePanel()
            : this(Settings.Conf_BasePanel.Default.TitlePanel_Height, Settings.Conf_BasePanel.Default.ToolPanel_Height)
        {
        }

        /// <summary>
        /// タイトル領域、ツールバー領域、メイン領域を初期化します。
        /// </summary>
        /// <param name="titleHeight">タイトル領域の高さ</param>
        /// <param name="toolHeight">ツールバー領域の高さ</param>
        public BasePanel(int titleHeight, int toolHeight)
        {
            // Fill docking sizes the panel to its parent container, so its final size comes from
            // wherever it is added, not from this constructor.
            this.Dock = DockStyle.Fill;
            this.BorderStyle = BorderStyle.Fixed3D;
            // All PanelSc frame and inner margins are set to zero so the three child panels sit
            // flush against the edges and against each other.
            this.marginFrameBottom = 0;
            this.marginFrameLeft = 0;
            this.marginFrameRight = 0;
            this.marginFrameTop = 0;
            this.marginInsideX = 0;  
            this.marginInsideY = 0;

            // タイトル領域を設定
            this.titlePanel = new PanelSc();
            // Only the height is set here; the left and right anchors keep the strip stretched
            // horizontally when the panel is resized.
            this.titlePanel.Height = titleHeight;
            this.titlePanel.BackColor = SystemColors.InactiveCaption;
            this.titlePanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            base.AddControl(this.titlePanel, PanelSc.PosType.FrameTop, null, true);

            // ツールバー領域を設定
            this.toolPanel = new PanelSc();
            this.toolPanel.Height = toolHeight;
            this.toolPanel.BackColor = SystemColors.Info;
            this.toolPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // Lowerward with titlePanel as the reference places the toolbar relative to the title
            // strip, so the title strip has to be added before this call.
            base.AddControl(this.toolPanel, PanelSc.PosType.Lowerward, this.titlePanel, true);

            // メイン領域を設定
            this.mainPanel = new PanelSc();
            // The main area gets whatever height is left, for example 400 - 30 - 40 = 330. This
            // height is read during construction, before docking resizes the panel, so the
            // four-way anchor is what keeps the area filling the rest afterwards.
            this.mainPanel.Height = this.Height - this.titlePanel.Size.Height - this.toolPanel.Size.Height;
            this.mainPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // AutoScroll lets content taller or wider than the remaining area scroll instead of
            // being cut off.
            this.mainPanel.AutoScroll = true;
            base.AddControl(this.mainPanel, PanelSc.PosType.Lowerward, this.toolPanel, true);
        }
    }
}
