/*
 * Stacks rows of controls from the top down inside a titled group box. Each AddItems overload
 * wraps its controls in an array for AddRow, which sizes, places, anchors and adds them, then
 * moves the shared nextTop down and grows the box to fit. Rows are added in call order and never
 * repositioned. The fill width is taken from the box's current client width, so the box should
 * have its final width before rows are added.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// GroupBoxの共通実装クラス（項目を1行ずつ上から配置する）
    /// </summary>
    public class GroupBoxSc : GroupBox
    {
        /// <summary>
        /// AddItemsの行指定値
        /// </summary>
        public static class LineType
        {
            /// <summary>ラベル＋入力コントロールの1行</summary>
            public const int Single = 2;
        }

        /// <summary>1行目の上端（タイトルの下）</summary>
        private const int FirstRowTop = 20;
        /// <summary>左右の余白</summary>
        private const int PaddingX = 10;
        /// <summary>下の余白</summary>
        private const int PaddingBottom = 10;
        /// <summary>コントロール間の横余白</summary>
        private const int GapX = 5;
        /// <summary>行間の余白</summary>
        private const int GapY = 5;

        /// <summary>次の行の上端</summary>
        private int nextTop = FirstRowTop;

        /// <summary>
        /// タイトル指定コンストラクタ
        /// </summary>
        /// <param name="title">タイトル</param>
        public GroupBoxSc(string title)
            : base()
        {
            this.Text = title;
            // Height before any row is added: title area plus bottom padding, 30 pixels.
            this.Height = FirstRowTop + PaddingBottom;
        }

        /// <summary>
        /// 1つのコントロールを1行に配置します（行の幅いっぱい）。
        /// </summary>
        /// <param name="c">コントロール</param>
        public void AddItems(Control c)
        {
            // An empty widths array makes this control the filler, so it spans the whole row.
            this.AddRow(new Control[] { c }, new int[0]);
        }

        /// <summary>
        /// 2つのコントロールを1行に配置します。
        /// </summary>
        /// <param name="c1">コントロール1（通常はラベル）</param>
        /// <param name="c2">コントロール2</param>
        /// <param name="columns">行の種類（ラベル＋コントロール等）</param>
        /// <param name="widths">各コントロールの幅（0:残りの幅いっぱい、省略:最後のコントロールが残りの幅）</param>
        public void AddItems(Control c1, Control c2, int columns, params int[] widths)
        {
            this.AddRow(new Control[] { c1, c2 }, widths);
        }

        /// <summary>
        /// 3つのコントロールを1行に配置します。
        /// </summary>
        /// <param name="c1">コントロール1（通常はラベル）</param>
        /// <param name="c2">コントロール2</param>
        /// <param name="c3">コントロール3</param>
        /// <param name="columns">行の種類（ラベル＋コントロール等）</param>
        /// <param name="widths">各コントロールの幅（0:残りの幅いっぱい、省略:最後のコントロールが残りの幅）</param>
        public void AddItems(Control c1, Control c2, Control c3, int columns, params int[] widths)
        {
            this.AddRow(new Control[] { c1, c2, c3 }, widths);
        }

        /// <summary>
        /// 1行分のコントロールを左から配置し、グループの高さを広げます。
        /// </summary>
        private void AddRow(Control[] ctrls, int[] widths)
        {
            int count = ctrls.Length;
            int fillIdx = -1;
            int rowHeight = 0;
            int fixedWidth = 0;

            // The control given width 0 takes the rest of the row; without one, the last control
            // with no width given does.
            for (int i = 0; i < count; i++)
            {
                if (i < widths.Length && widths[i] == 0)
                {
                    fillIdx = i;
                    break;
                }
            }
            // Only reached when no width is 0; the last control beyond the widths array fills. If
            // every control has a nonzero width, fillIdx stays -1 and nothing stretches.
            if (fillIdx < 0)
            {
                for (int i = count - 1; i >= 0; i--)
                {
                    if (i >= widths.Length)
                    {
                        fillIdx = i;
                        break;
                    }
                }
            }

            for (int i = 0; i < count; i++)
            {
                if (i < widths.Length && widths[i] > 0)
                {
                    // A label's AutoSize is turned off so that the given width is kept.
                    if (ctrls[i] is Label)
                    {
                        ((Label)ctrls[i]).AutoSize = false;
                    }
                    ctrls[i].Width = widths[i];
                }
                // Non-filler controls with no positive width count at their current width.
                if (i != fillIdx)
                {
                    fixedWidth += ctrls[i].Width;
                }
                rowHeight = System.Math.Max(rowHeight, ctrls[i].Height);
            }

            if (fillIdx >= 0)
            {
                // Example: client width 300, one 80-pixel label plus a filler gives 300 - 20 - 80
                // - 5 = 195.
                int w = this.ClientSize.Width - PaddingX * 2 - fixedWidth - GapX * (count - 1);
                if (ctrls[fillIdx] is Label)
                {
                    ((Label)ctrls[fillIdx]).AutoSize = false;
                }
                // If nothing is left, the filler keeps its own width rather than getting zero or
                // less.
                if (w > 0)
                {
                    ctrls[fillIdx].Width = w;
                }
            }

            int x = PaddingX;
            for (int i = 0; i < count; i++)
            {
                Control c = ctrls[i];
                // Shorter controls such as labels are centred on the row.
                c.Location = new Point(x, this.nextTop + (rowHeight - c.Height) / 2);
                // Only the default anchor is replaced, so an anchor the caller set is kept. The
                // filler stretches with the box, and controls right of it stay pinned to the right
                // edge.
                if (c.Anchor == (AnchorStyles.Top | AnchorStyles.Left))
                {
                    if (i == fillIdx)
                    {
                        c.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    }
                    else if (fillIdx >= 0 && i > fillIdx)
                    {
                        c.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                    }
                }
                this.Controls.Add(c);
                x += c.Width + GapX;
            }

            // Example: the first row, 23 pixels high, moves nextTop from 20 to 48 and sets Height
            // to 48 - 5 + 10 = 53, so the last row gap is not added below the final row.
            this.nextTop += rowHeight + GapY;
            this.Height = this.nextTop - GapY + PaddingBottom;
        }
    }
}
