using System.Drawing;
using System.Windows.Forms;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// Panelの共通実装クラス（子コントロールを位置指定で配置する）
    /// </summary>
    public class PanelSc : Panel
    {
        #region [ 配置位置区分 ]

        /// <summary>
        /// 配置位置区分。基準コントロールを指定した場合はそのコントロールからの相対位置、
        /// 指定しない場合は枠からの位置になります。同じ意味の別名は同じ値です。
        /// </summary>
        public enum PosType
        {
            /// <summary>枠の左上</summary>
            Top = 0,
            top = Top,
            TOP_LEFT = Top,
            Upper = Top,
            Free = Top,
            vAuto = Top,
            FrameTop = Top,
            LEFT = Top,

            /// <summary>基準コントロールの下（基準なし：枠の右下）</summary>
            Bottom = 1,
            bottom = Bottom,
            Lowerward = Bottom,
            down = Bottom,
            Next = Bottom,
            Under = Bottom,
            BtmVer = Bottom,
            CenterVer = Bottom,
            ToBottom = Bottom,
            BOTTOM_LEFT = Bottom,

            /// <summary>基準コントロールの右（右寄せのコントロールは基準の左）（基準なし：枠の右下）</summary>
            Right = 2,
            right = Right,
            RightOf = Right,
            ToRight = Right,
            RIGHT_NEXT = Right,

            /// <summary>基準コントロールの左（基準なし：枠の左上）</summary>
            Left = 3,
            left = Left,
            ToLeft = Left,
            Bl = Left,
            BOTTOM_RIGHT_PRE = Left,
            LowerLeft2 = Left,

            /// <summary>枠の右下</summary>
            BottomRight = 4,
            BtmRight = BottomRight,
            bottomRight = BottomRight,
            Br = BottomRight,
            BOTTOM_RIGHT = BottomRight,
            LowerLeft = BottomRight,
            FreeBottom = BottomRight,

            /// <summary>枠の左下</summary>
            BtmLeft = 5,

            /// <summary>残りの領域全体（基準コントロールの下、または枠の左上から）</summary>
            Fill = 6,
            fill = Fill,
            ExpandBottom = Fill,

            /// <summary>枠の右上</summary>
            RightTop = 7,

            /// <summary>続けて配置（幅を広げるコントロールは基準の下、それ以外は基準の右）</summary>
            Below = 8,

            /// <summary>枠の左上端（サイズは呼び出し側の設定のまま。はみ出した分はスクロール）</summary>
            FillToTop = 9,
        }

        #endregion

        #region [ 余白 ]

        /// <summary>枠の上余白</summary>
        public int marginFrameTop = 5;
        /// <summary>枠の下余白</summary>
        public int marginFrameBottom = 5;
        /// <summary>枠の左余白</summary>
        public int marginFrameLeft = 5;
        /// <summary>枠の右余白</summary>
        public int marginFrameRight = 5;
        /// <summary>コントロール間の横余白</summary>
        public int marginInsideX = 5;
        /// <summary>コントロール間の縦余白</summary>
        public int marginInsideY = 5;

        #endregion

        /// <summary>
        /// フォーカス取得時に、そのコントロールが見える位置へ自動スクロールするか
        /// </summary>
        public bool EnableScrollToControl { get; set; }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public PanelSc()
            : base()
        {
            this.EnableScrollToControl = true;
        }

        /// <summary>
        /// 自動スクロール先の位置
        /// </summary>
        protected override Point ScrollToControl(Control activeControl)
        {
            // Keeping the current position stops the panel from jumping when a control gets the
            // focus.
            if (!this.EnableScrollToControl)
            {
                return this.DisplayRectangle.Location;
            }
            return base.ScrollToControl(activeControl);
        }

        /// <summary>
        /// コントロールを配置します。
        /// </summary>
        /// <param name="ctrl">配置するコントロール</param>
        /// <param name="pos">配置位置</param>
        /// <param name="baseCtrl">基準コントロール（null:枠基準）</param>
        /// <param name="stretch">true:右端（右隣のコントロール）まで幅を広げる</param>
        public void AddControl(Control ctrl, PosType pos = PosType.Top, Control baseCtrl = null, bool stretch = false)
        {
            if (baseCtrl == ctrl)
            {
                baseCtrl = null;
            }
            // Group boxes always span the panel width; their rows are laid out in that width.
            if (ctrl is GroupBoxSc)
            {
                stretch = true;
            }
            // A control the caller anchored to both sides, placed at the left frame, spans the panel
            // width (the schedule panels of the data-collection dialog).
            if (pos == PosType.Left && baseCtrl == null
                && (ctrl.Anchor & (AnchorStyles.Left | AnchorStyles.Right)) == (AnchorStyles.Left | AnchorStyles.Right))
            {
                stretch = true;
            }

            if (pos == PosType.Below)
            {
                // Stretched controls start a new line; others continue the line of their base.
                pos = (stretch || baseCtrl == null) ? PosType.Bottom : PosType.Right;
            }

            AnchorStyles anchor = ctrl.Anchor;
            bool anchorDefault = (anchor == (AnchorStyles.Top | AnchorStyles.Left));
            int right = this.ClientSize.Width - this.marginFrameRight;
            int bottom = this.ClientSize.Height - this.marginFrameBottom;
            int x = this.marginFrameLeft;
            int y = this.marginFrameTop;
            bool fill = false;

            switch (pos)
            {
                case PosType.Bottom:
                    if (baseCtrl != null)
                    {
                        x = baseCtrl.Left;
                        y = baseCtrl.Bottom + this.marginInsideY;
                    }
                    else
                    {
                        x = right - ctrl.Width;
                        y = bottom - ctrl.Height;
                        anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                    }
                    break;
                case PosType.Right:
                    if (baseCtrl != null)
                    {
                        // A control anchored to the right only is part of a row built from the
                        // right edge, so it goes to the left of its base.
                        if ((ctrl.Anchor & (AnchorStyles.Left | AnchorStyles.Right)) == AnchorStyles.Right)
                        {
                            x = baseCtrl.Left - this.marginInsideX - ctrl.Width;
                        }
                        else
                        {
                            x = baseCtrl.Right + this.marginInsideX;
                        }
                        y = baseCtrl.Top;
                        // Beside a control of the bottom row, the two share the bottom line.
                        if ((baseCtrl.Anchor & (AnchorStyles.Top | AnchorStyles.Bottom)) == AnchorStyles.Bottom)
                        {
                            y = baseCtrl.Bottom - ctrl.Height;
                        }
                    }
                    else
                    {
                        x = right - ctrl.Width;
                        y = bottom - ctrl.Height;
                        anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                    }
                    break;
                case PosType.Left:
                    if (baseCtrl != null)
                    {
                        x = baseCtrl.Left - this.marginInsideX - ctrl.Width;
                        y = baseCtrl.Top;
                    }
                    break;
                case PosType.BottomRight:
                    x = right - ctrl.Width;
                    y = bottom - ctrl.Height;
                    anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                    break;
                case PosType.BtmLeft:
                    y = bottom - ctrl.Height;
                    anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                    break;
                case PosType.RightTop:
                    x = right - ctrl.Width;
                    anchor = AnchorStyles.Top | AnchorStyles.Right;
                    break;
                case PosType.Fill:
                    if (baseCtrl != null)
                    {
                        y = baseCtrl.Bottom + this.marginInsideY;
                    }
                    fill = true;
                    stretch = true;
                    anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    break;
                case PosType.FillToTop:
                    x = 0;
                    y = 0;
                    break;
                default:
                    break;
            }

            // A control placed next to a base follows the base's anchoring unless the caller
            // chose its own.
            if (baseCtrl != null && !fill && (pos == PosType.Bottom || pos == PosType.Right || pos == PosType.Left))
            {
                AnchorStyles v = baseCtrl.Anchor & (AnchorStyles.Top | AnchorStyles.Bottom);
                if (v != AnchorStyles.Bottom)
                {
                    v = AnchorStyles.Top;
                }
                AnchorStyles h = ((baseCtrl.Anchor & (AnchorStyles.Left | AnchorStyles.Right)) == AnchorStyles.Right) ? AnchorStyles.Right : AnchorStyles.Left;
                anchor = v | h;
            }

            if (stretch)
            {
                // Stretches to the right frame edge, or up to the nearest control already on the
                // same row.
                int limit = right;
                foreach (Control c in this.Controls)
                {
                    if (c.Left >= x + 1 && c.Left < limit && c.Top < y + ctrl.Height && c.Bottom > y)
                    {
                        limit = c.Left - this.marginInsideX;
                    }
                }
                if (limit - x > 0)
                {
                    ctrl.Width = limit - x;
                }
                anchor = (anchor & (AnchorStyles.Top | AnchorStyles.Bottom)) | AnchorStyles.Left | AnchorStyles.Right;
                if ((anchor & (AnchorStyles.Top | AnchorStyles.Bottom)) == 0)
                {
                    anchor |= AnchorStyles.Top;
                }
            }

            if (fill)
            {
                // Fills down to the bottom frame, or to the row of controls already placed at the
                // bottom.
                int limit = bottom;
                foreach (Control c in this.Controls)
                {
                    if (c.Top > y && c.Top - this.marginInsideY < limit && (c.Anchor & AnchorStyles.Bottom) != 0 && (c.Anchor & AnchorStyles.Top) == 0)
                    {
                        limit = c.Top - this.marginInsideY;
                    }
                }
                if (limit - y > 0)
                {
                    ctrl.Height = limit - y;
                }
            }
            else if ((anchor & (AnchorStyles.Top | AnchorStyles.Bottom)) == AnchorStyles.Bottom)
            {
                // A control placed later in the bottom row shortens a fill control above it.
                foreach (Control c in this.Controls)
                {
                    if ((c.Anchor & (AnchorStyles.Top | AnchorStyles.Bottom)) == (AnchorStyles.Top | AnchorStyles.Bottom)
                        && c.Dock == DockStyle.None
                        && c.Top < y && c.Bottom > y - this.marginInsideY
                        && c.Left < x + ctrl.Width && c.Right > x)
                    {
                        c.Height = y - this.marginInsideY - c.Top;
                    }
                }
            }

            ctrl.Location = new Point(x, y);
            if (anchorDefault && ctrl.Dock == DockStyle.None)
            {
                ctrl.Anchor = anchor;
            }
            this.Controls.Add(ctrl);

            // A group box grows as its rows are added, so the control placed below it moves down
            // with it.
            if (baseCtrl is GroupBoxSc && (pos == PosType.Bottom || pos == PosType.Fill))
            {
                baseCtrl.SizeChanged += (s, e) =>
                {
                    ctrl.Top = baseCtrl.Bottom + this.marginInsideY;
                };
            }
        }
    }
}
