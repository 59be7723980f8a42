// Stand-in for the Chart control of System.Windows.Forms.DataVisualization (the .NET Framework
// chart control), which Mono ships only as a stub that throws. It draws, with GDI+, the first chart
// area of the chart, its series as a pie, column or bar chart (the type the series names), the
// titles and the first enabled legend, and shows a point's ToolTip text while the pointer is over
// its slice or column. No 3D, no other hit-testing, no other chart types.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Chart control: holds chart areas, series, legends and titles and paints them.
    /// </summary>
    public class Chart : Control
    {
        internal static readonly Font DefaultChartFont = new Font(FontFamily.GenericSansSerif, 8f);

        /// <summary>Colours for points and series that have none of their own.</summary>
        private static readonly Color[] Palette =
        {
            Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65), Color.FromArgb(224, 64, 10),
            Color.FromArgb(5, 100, 146), Color.FromArgb(191, 191, 191), Color.FromArgb(26, 59, 105),
            Color.FromArgb(255, 227, 130), Color.FromArgb(18, 156, 221), Color.FromArgb(202, 107, 75),
            Color.FromArgb(0, 92, 219), Color.FromArgb(243, 210, 136), Color.FromArgb(80, 99, 129),
        };

        public Chart()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            ChartAreas = new ChartAreaCollection(this);
            Legends = new LegendCollection(this);
            Series = new SeriesCollection(this);
            Titles = new TitleCollection(this);
        }

        /// <summary>Where each drawn point lies, from the last paint (for its tooltip).</summary>
        private readonly List<KeyValuePair<GraphicsPath, DataPoint>> pointAreas = new List<KeyValuePair<GraphicsPath, DataPoint>>();
        private readonly ToolTip pointToolTip = new ToolTip();
        private DataPoint toolTipPoint;

        public ChartAreaCollection ChartAreas { get; private set; }
        public LegendCollection Legends { get; private set; }
        public SeriesCollection Series { get; private set; }
        public TitleCollection Titles { get; private set; }

        /// <summary>Draws the chart at its current size into the stream.</summary>
        public void SaveImage(Stream imageStream, ImageFormat format)
        {
            using (Bitmap bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    Draw(g, new Rectangle(0, 0, bmp.Width, bmp.Height));
                }
                bmp.Save(imageStream, format);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        /// <summary>Shows the ToolTip text of the point under the pointer, as the framework chart does.</summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            DataPoint point = PointAt(e.Location);
            if (point == toolTipPoint)
            {
                return;
            }
            toolTipPoint = point;
            if (point == null || string.IsNullOrEmpty(point.ToolTip))
            {
                pointToolTip.Hide(this);
            }
            else
            {
                pointToolTip.Show(point.ToolTip, this, e.X + 2, e.Y + 18);
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            toolTipPoint = null;
            pointToolTip.Hide(this);
        }

        /// <summary>The point drawn at the location (client coordinates), or null.</summary>
        private DataPoint PointAt(Point location)
        {
            DataPoint point = null;
            foreach (KeyValuePair<GraphicsPath, DataPoint> area in pointAreas)
            {
                if (area.Key.IsVisible(location))
                {
                    point = area.Value;
                }
            }
            return point;
        }

        private void Draw(Graphics g, Rectangle bounds)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (KeyValuePair<GraphicsPath, DataPoint> drawn in pointAreas)
            {
                drawn.Key.Dispose();
            }
            pointAreas.Clear();
            using (SolidBrush back = new SolidBrush(BackColor))
            {
                g.FillRectangle(back, bounds);
            }
            Rectangle rest = Rectangle.Inflate(bounds, -4, -4);

            // The framework chart docks each title on the side its Docking names. Here every
            // visible title is stacked downward from the top, whatever its Docking, and it is
            // drawn in black rather than its ForeColor.
            foreach (Title title in Titles)
            {
                if (!title.Visible || string.IsNullOrEmpty(title.Text) || rest.Width <= 0)
                {
                    continue;
                }
                int h = (int)Math.Ceiling(g.MeasureString(title.Text, title.Font, rest.Width).Height);
                DrawText(g, title.Text, title.Font, new RectangleF(rest.X, rest.Y, rest.Width, h),
                    HorizontalOf(title.Alignment), StringAlignment.Center);
                rest = new Rectangle(rest.X, rest.Y + h + 2, rest.Width, rest.Height - h - 2);
            }

            if (ChartAreas.Count == 0 || rest.Width <= 0 || rest.Height <= 0)
            {
                return;
            }
            // The framework chart draws every series in the chart area it names. Here only the
            // first chart area is laid out, and only the first series is plotted inside it; all
            // other areas and series are ignored.
            ChartArea area = ChartAreas[0];

            // The framework chart draws every enabled legend. Here the loop stops at the first
            // enabled one, so any later legends are never drawn and take no space.
            foreach (Legend legend in Legends)
            {
                if (legend.Enabled)
                {
                    rest = DrawLegend(g, legend, rest);
                    break;
                }
            }

            Rectangle areaRect = Rectangle.Inflate(rest, -4, -4);
            if (areaRect.Width <= 0 || areaRect.Height <= 0)
            {
                return;
            }
            if (!area.BackColor.IsEmpty)
            {
                using (SolidBrush b = new SolidBrush(area.BackColor))
                {
                    g.FillRectangle(b, areaRect);
                }
            }
            // Pie and Bar series get their own drawing here. Every other chart type, such as Line,
            // Area or Point, is drawn as a column chart, where the framework chart would draw it
            // in its own style.
            if (Series.Count > 0 && Series[0].Points.Count > 0)
            {
                if (Series[0].ChartType == SeriesChartType.Pie)
                {
                    DrawPie(g, Series[0], areaRect);
                }
                else
                {
                    DrawBars(g, area, Series[0], areaRect, Series[0].ChartType == SeriesChartType.Bar);
                }
            }
            using (Pen pen = MakePen(area.BorderColor, area.BorderDashStyle))
            {
                if (pen != null)
                {
                    g.DrawRectangle(pen, areaRect);
                }
            }
        }

        #region legend

        /// <summary>Draws the legend on its docking side and returns what is left of rest.</summary>
        private Rectangle DrawLegend(Graphics g, Legend legend, Rectangle rest)
        {
            List<string> texts = new List<string>();
            List<Color> colors = new List<Color>();
            for (int si = 0; si < Series.Count; si++)
            {
                Series s = Series[si];
                if (s.ChartType == SeriesChartType.Pie)
                {
                    for (int i = 0; i < s.Points.Count; i++)
                    {
                        DataPoint p = s.Points[i];
                        texts.Add(!string.IsNullOrEmpty(p.LegendText) ? p.LegendText
                            : !string.IsNullOrEmpty(p.AxisLabel) ? p.AxisLabel : FormatValue(Value(p), null));
                        colors.Add(PointColor(s, p, i));
                    }
                }
                else
                {
                    texts.Add(string.IsNullOrEmpty(s.Name) ? "Series" + (si + 1) : s.Name);
                    colors.Add(s.Color.IsEmpty ? Palette[si % Palette.Length] : s.Color);
                }
            }
            if (texts.Count == 0)
            {
                return rest;
            }

            Font font = legend.Font;
            Size symbolPercent = new Size(200, 70);
            // In the framework chart, a legend cell column shows its own Text, which can be a
            // keyword such as a percentage or a value. Here cell columns only change two things:
            // the series symbol size and the font of every item. Each item still shows the symbol
            // followed by the one text chosen above.
            foreach (LegendCellColumn cell in legend.CellColumns)
            {
                if (cell.ColumnType == LegendCellColumnType.SeriesSymbol)
                {
                    symbolPercent = cell.SeriesSymbolSize;
                }
                else if (cell.Font != null)
                {
                    font = cell.Font;
                }
            }
            float lineH = font.GetHeight(g) + 4;
            float symW = Math.Max(4f, font.GetHeight(g) * symbolPercent.Width / 100f);
            float symH = Math.Max(4f, font.GetHeight(g) * symbolPercent.Height / 100f);
            float[] itemW = new float[texts.Count];
            float widest = 0;
            for (int i = 0; i < texts.Count; i++)
            {
                itemW[i] = symW + 6 + g.MeasureString(texts[i], font).Width + 8;
                widest = Math.Max(widest, itemW[i]);
            }

            bool side = legend.Docking == Docking.Right || legend.Docking == Docking.Left;
            float maxShare = legend.MaximumAutoSize > 0 ? legend.MaximumAutoSize / 100f : 0.5f;
            float w, h;
            List<PointF> at = new List<PointF>();
            if (side)
            {
                w = Math.Min(widest + 8, rest.Width * maxShare);
                h = Math.Min(texts.Count * lineH + 8, rest.Height);
                for (int i = 0; i < texts.Count; i++)
                {
                    at.Add(new PointF(4, 4 + i * lineH));
                }
            }
            else
            {
                w = rest.Width;
                float x = 4, y = 4;
                for (int i = 0; i < texts.Count; i++)
                {
                    if (x > 4 && x + itemW[i] > w - 4)
                    {
                        x = 4;
                        y += lineH;
                    }
                    at.Add(new PointF(x, y));
                    x += itemW[i];
                }
                h = Math.Min(y + lineH + 4, rest.Height * maxShare);
                // In the framework chart, a legend docked at the top or bottom is aligned by its
                // Alignment, including Far. Here only Center has an effect, and only when every
                // item fits on one row. Far, and Center with several rows, both leave the items
                // starting at the left edge.
                if (texts.Count > 0 && legend.Alignment == StringAlignment.Center && y == 4)
                {
                    // one row: centre it
                    float shift = (w - x - 4) / 2;
                    for (int i = 0; i < at.Count; i++)
                    {
                        at[i] = new PointF(at[i].X + shift, at[i].Y);
                    }
                }
            }

            RectangleF box;
            Rectangle left;
            switch (legend.Docking)
            {
                case Docking.Left:
                    box = new RectangleF(rest.X, rest.Y, w, h);
                    left = new Rectangle(rest.X + (int)w, rest.Y, rest.Width - (int)w, rest.Height);
                    break;
                case Docking.Top:
                    box = new RectangleF(rest.X, rest.Y, w, h);
                    left = new Rectangle(rest.X, rest.Y + (int)h, rest.Width, rest.Height - (int)h);
                    break;
                case Docking.Bottom:
                    box = new RectangleF(rest.X, rest.Bottom - h, w, h);
                    left = new Rectangle(rest.X, rest.Y, rest.Width, rest.Height - (int)h);
                    break;
                default:
                    box = new RectangleF(rest.Right - w, rest.Y, w, h);
                    left = new Rectangle(rest.X, rest.Y, rest.Width - (int)w, rest.Height);
                    break;
            }
            if (side)
            {
                // Alignment places the box along its side.
                if (legend.Alignment == StringAlignment.Center)
                {
                    box.Y = rest.Y + (rest.Height - h) / 2;
                }
                else if (legend.Alignment == StringAlignment.Far)
                {
                    box.Y = rest.Bottom - h;
                }
            }

            if (!legend.BackColor.IsEmpty)
            {
                using (SolidBrush b = new SolidBrush(legend.BackColor))
                {
                    g.FillRectangle(b, box);
                }
            }
            using (Pen pen = MakePen(legend.BorderColor, legend.BorderDashStyle))
            {
                if (pen != null)
                {
                    g.DrawRectangle(pen, box.X, box.Y, box.Width, box.Height);
                }
            }
            Region clip = g.Clip;
            g.SetClip(box);
            for (int i = 0; i < texts.Count; i++)
            {
                float x = box.X + at[i].X, y = box.Y + at[i].Y;
                using (SolidBrush b = new SolidBrush(colors[i]))
                {
                    g.FillRectangle(b, x, y + (lineH - symH) / 2, symW, symH);
                }
                g.DrawRectangle(Pens.Gray, x, y + (lineH - symH) / 2, symW, symH);
                DrawText(g, texts[i], font, new RectangleF(x + symW + 6, y, box.Right - x - symW - 8, lineH),
                    StringAlignment.Near, StringAlignment.Center);
            }
            g.Clip = clip;
            return left;
        }

        #endregion

        #region pie

        private void DrawPie(Graphics g, Series s, Rectangle rect)
        {
            double total = 0;
            foreach (DataPoint p in s.Points)
            {
                total += Math.Max(0, Value(p));
            }
            if (total <= 0)
            {
                return;
            }
            float d = Math.Min(rect.Width, rect.Height) * 0.9f;
            RectangleF pie = new RectangleF(rect.X + (rect.Width - d) / 2, rect.Y + (rect.Height - d) / 2, d, d);
            float start = 0;
            float.TryParse(s.GetCustomProperty("PieStartAngle") ?? "0", NumberStyles.Float, CultureInfo.InvariantCulture, out start);
            // In the framework chart, PieLineColor colours the lines that join outside labels to
            // their slices. Here it is only compared with "Transparent": any other value, or none,
            // outlines each slice with the series border pen, and the colour it names is never
            // used.
            bool outline = s.GetCustomProperty("PieLineColor") != "Transparent";
            // The framework chart's PieLabelStyle can be Inside, Outside or Disabled. Here only
            // Disabled is tested, so an Outside label is still drawn inside its slice, at 0.62 of
            // the radius, with no connector line.
            bool labels = s.GetCustomProperty("PieLabelStyle") != "Disabled";

            float angle = start;
            for (int i = 0; i < s.Points.Count; i++)
            {
                DataPoint p = s.Points[i];
                double v = Math.Max(0, Value(p));
                float sweep = (float)(v / total * 360.0);
                if (sweep <= 0)
                {
                    continue;
                }
                using (SolidBrush b = new SolidBrush(PointColor(s, p, i)))
                {
                    g.FillPie(b, pie.X, pie.Y, pie.Width, pie.Height, angle, sweep);
                }
                GraphicsPath slice = new GraphicsPath();
                slice.AddPie(pie.X, pie.Y, pie.Width, pie.Height, angle, sweep);
                pointAreas.Add(new KeyValuePair<GraphicsPath, DataPoint>(slice, p));
                if (outline)
                {
                    using (Pen pen = MakePen(s.BorderColor, s.BorderDashStyle))
                    {
                        if (pen != null)
                        {
                            g.DrawPie(pen, pie.X, pie.Y, pie.Width, pie.Height, angle, sweep);
                        }
                    }
                }
                string text = LabelOf(s, p);
                if (labels && text != null)
                {
                    double mid = (angle + sweep / 2) * Math.PI / 180.0;
                    float r = d / 2 * (sweep >= 359.9f ? 0f : 0.62f);
                    float cx = pie.X + d / 2 + (float)(Math.Cos(mid) * r);
                    float cy = pie.Y + d / 2 + (float)(Math.Sin(mid) * r);
                    SizeF sz = g.MeasureString(text, s.Font);
                    DrawText(g, text, s.Font, new RectangleF(cx - sz.Width / 2, cy - sz.Height / 2, sz.Width + 1, sz.Height + 1),
                        StringAlignment.Center, StringAlignment.Center);
                }
                angle += sweep;
            }
        }

        #endregion

        #region column and bar

        /// <summary>Column chart (vertical) or bar chart (horizontal) of one series.</summary>
        private void DrawBars(Graphics g, ChartArea area, Series s, Rectangle rect, bool horizontal)
        {
            Axis cat = area.AxisX;
            Axis val = area.AxisY;
            int n = s.Points.Count;

            // value scale
            double dataMax = 0, dataMin = 0;
            foreach (DataPoint p in s.Points)
            {
                dataMax = Math.Max(dataMax, Value(p));
                dataMin = Math.Min(dataMin, Value(p));
            }
            double min = double.IsNaN(val.Minimum) ? dataMin : val.Minimum;
            double max = val.Maximum;
            if (double.IsNaN(max))
            {
                double step = NiceStep((dataMax - min) / 5);
                max = min + Math.Max(1, Math.Ceiling((dataMax - min) / step)) * step;
            }
            if (max <= min)
            {
                max = min + 1;
            }
            double interval = val.Interval > 0 ? val.Interval : NiceStep((max - min) / 5);

            List<double> ticks = new List<double>();
            for (int k = 0; k <= 1000; k++)
            {
                double t = min + k * interval;
                if (t > max + interval * 1e-9)
                {
                    break;
                }
                ticks.Add(t);
            }
            List<string> tickText = new List<string>();
            SizeF tickSize = SizeF.Empty;
            foreach (double t in ticks)
            {
                string text = FormatValue(t, val.LabelStyle.Format);
                tickText.Add(text);
                SizeF sz = g.MeasureString(text, val.LabelStyle.Font);
                tickSize = new SizeF(Math.Max(tickSize.Width, sz.Width), Math.Max(tickSize.Height, sz.Height));
            }

            List<string> catText = new List<string>();
            SizeF catSize = SizeF.Empty;
            for (int i = 0; i < n; i++)
            {
                string text = string.IsNullOrEmpty(s.Points[i].AxisLabel) ? (i + 1).ToString() : s.Points[i].AxisLabel;
                catText.Add(text);
                SizeF sz = g.MeasureString(text, cat.LabelStyle.Font);
                catSize = new SizeF(Math.Max(catSize.Width, sz.Width), Math.Max(catSize.Height, sz.Height));
            }
            // The framework chart rotates category labels by the exact LabelStyle.Angle. Here any
            // non-zero angle on a column chart turns the labels a fixed 90 degrees clockwise. On a
            // bar chart the angle is ignored altogether.
            bool catVertical = !horizontal && cat.LabelStyle.Angle != 0;
            float catTitleH = string.IsNullOrEmpty(cat.Title) ? 0 : g.MeasureString(cat.Title, cat.TitleFont).Height + 4;
            float valTitleH = string.IsNullOrEmpty(val.Title) ? 0 : g.MeasureString(val.Title, val.TitleFont).Height + 4;
            float labelH = s.IsValueShownAsLabel ? g.MeasureString("0", s.Font).Height + 2 : 4;
            float labelW = 0;
            if (s.IsValueShownAsLabel && horizontal)
            {
                foreach (DataPoint p in s.Points)
                {
                    labelW = Math.Max(labelW, g.MeasureString(LabelOf(s, p) ?? "", s.Font).Width + 4);
                }
            }

            // plot rectangle inside the axis labels and titles
            RectangleF plot;
            if (!horizontal)
            {
                float left = valTitleH + tickSize.Width + 6;
                float bottom = catTitleH + (catVertical ? catSize.Width : catSize.Height) + 6;
                plot = new RectangleF(rect.X + left, rect.Y + labelH, rect.Width - left - 8, rect.Height - labelH - bottom);
            }
            else
            {
                float left = catTitleH + catSize.Width + 6;
                float bottom = valTitleH + tickSize.Height + 6;
                plot = new RectangleF(rect.X + left, rect.Y + 6, rect.Width - left - Math.Max(8, labelW), rect.Height - 6 - bottom);
            }
            if (plot.Width <= 4 || plot.Height <= 4)
            {
                return;
            }

            // value to pixel: distance from the axis along the value direction
            Func<double, float> scale = v => (float)((Math.Min(Math.Max(v, min), max) - min) / (max - min) * (horizontal ? plot.Width : plot.Height));

            // grid and value axis labels
            using (Pen grid = val.MajorGrid.Enabled ? MakePen(Color.Gray, val.MajorGrid.LineDashStyle) : null)
            {
                // The framework chart draws grid lines in the grid's own LineColor and width. Here
                // major grid lines are always gray, one pixel wide, in the grid's dash style. Tick
                // marks and axis lines are always black.
                for (int k = 0; k < ticks.Count; k++)
                {
                    float off = scale(ticks[k]);
                    if (!horizontal)
                    {
                        float y = plot.Bottom - off;
                        if (grid != null) g.DrawLine(grid, plot.Left, y, plot.Right, y);
                        if (val.MajorTickMark.TickMarkStyle != TickMarkStyle.None) g.DrawLine(Pens.Black, plot.Left - 4, y, plot.Left, y);
                        DrawText(g, tickText[k], val.LabelStyle.Font, new RectangleF(plot.Left - 6 - tickSize.Width, y - tickSize.Height / 2, tickSize.Width, tickSize.Height),
                            StringAlignment.Far, StringAlignment.Center);
                    }
                    else
                    {
                        float x = plot.Left + off;
                        if (grid != null) g.DrawLine(grid, x, plot.Top, x, plot.Bottom);
                        if (val.MajorTickMark.TickMarkStyle != TickMarkStyle.None) g.DrawLine(Pens.Black, x, plot.Bottom, x, plot.Bottom + 4);
                        SizeF sz = g.MeasureString(tickText[k], val.LabelStyle.Font);
                        DrawText(g, tickText[k], val.LabelStyle.Font, new RectangleF(x - sz.Width / 2, plot.Bottom + 5, sz.Width + 1, sz.Height),
                            StringAlignment.Center, StringAlignment.Near);
                    }
                }
            }

            // bars, category labels and value labels
            float slot = (horizontal ? plot.Height : plot.Width) / n;
            float width = PointWidth(s) * slot;
            for (int i = 0; i < n; i++)
            {
                DataPoint p = s.Points[i];
                float len = scale(Value(p));
                RectangleF bar;
                float centre;
                if (!horizontal)
                {
                    centre = plot.Left + slot * i + slot / 2;
                    // In the framework chart, columns grow from zero by default. Here a column
                    // grows from the bottom of the plot, which is the axis minimum. For example,
                    // with values -2 and 3 the minimum is -2, so the bar for 3 is five units tall
                    // and the bar for -2 has no height.
                    bar = new RectangleF(centre - width / 2, plot.Bottom - len, width, len);
                }
                else
                {
                    // the first point sits at the bottom, as in the framework chart
                    centre = plot.Bottom - slot * i - slot / 2;
                    bar = new RectangleF(plot.Left, centre - width / 2, len, width);
                }
                using (SolidBrush b = new SolidBrush(PointColor(s, p, 0)))
                {
                    g.FillRectangle(b, bar);
                }
                GraphicsPath column = new GraphicsPath();
                column.AddRectangle(bar);
                pointAreas.Add(new KeyValuePair<GraphicsPath, DataPoint>(column, p));
                using (Pen pen = MakePen(s.BorderColor, s.BorderDashStyle))
                {
                    if (pen != null && bar.Width > 0 && bar.Height > 0)
                    {
                        g.DrawRectangle(pen, bar.X, bar.Y, bar.Width, bar.Height);
                    }
                }

                if (cat.MajorGrid.Enabled)
                {
                    using (Pen grid = MakePen(Color.Gray, cat.MajorGrid.LineDashStyle))
                    {
                        if (grid != null)
                        {
                            if (!horizontal) g.DrawLine(grid, centre, plot.Top, centre, plot.Bottom);
                            else g.DrawLine(grid, plot.Left, centre, plot.Right, centre);
                        }
                    }
                }

                if (!horizontal)
                {
                    if (cat.MajorTickMark.TickMarkStyle != TickMarkStyle.None) g.DrawLine(Pens.Black, centre, plot.Bottom, centre, plot.Bottom + 4);
                    if (catVertical)
                    {
                        GraphicsState st = g.Save();
                        g.TranslateTransform(centre, plot.Bottom + 5);
                        g.RotateTransform(90);
                        DrawText(g, catText[i], cat.LabelStyle.Font, new RectangleF(0, -catSize.Height / 2, catSize.Width + 1, catSize.Height),
                            StringAlignment.Near, StringAlignment.Center);
                        g.Restore(st);
                    }
                    else
                    {
                        DrawText(g, catText[i], cat.LabelStyle.Font, new RectangleF(centre - slot / 2, plot.Bottom + 5, slot, catSize.Height),
                            StringAlignment.Center, StringAlignment.Near);
                    }
                }
                else
                {
                    if (cat.MajorTickMark.TickMarkStyle != TickMarkStyle.None) g.DrawLine(Pens.Black, plot.Left - 4, centre, plot.Left, centre);
                    DrawText(g, catText[i], cat.LabelStyle.Font, new RectangleF(plot.Left - 6 - catSize.Width, centre - catSize.Height / 2, catSize.Width, catSize.Height),
                        StringAlignment.Far, StringAlignment.Center);
                }

                string label = LabelOf(s, p);
                if (label != null)
                {
                    SizeF sz = g.MeasureString(label, s.Font);
                    RectangleF where = !horizontal
                        ? new RectangleF(centre - sz.Width / 2, bar.Top - sz.Height - 1, sz.Width + 1, sz.Height)
                        : new RectangleF(bar.Right + 2, centre - sz.Height / 2, sz.Width + 1, sz.Height);
                    DrawText(g, label, s.Font, where, StringAlignment.Center, StringAlignment.Center);
                }
            }

            // axis lines
            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);

            // axis titles: the category axis title sits beside the category labels
            Axis bottomAxis = horizontal ? val : cat;
            Axis leftAxis = horizontal ? cat : val;
            if (!string.IsNullOrEmpty(bottomAxis.Title))
            {
                float h = g.MeasureString(bottomAxis.Title, bottomAxis.TitleFont).Height;
                DrawText(g, bottomAxis.Title, bottomAxis.TitleFont, new RectangleF(plot.Left, rect.Bottom - h, plot.Width, h),
                    StringAlignment.Center, StringAlignment.Center);
            }
            if (!string.IsNullOrEmpty(leftAxis.Title))
            {
                float h = g.MeasureString(leftAxis.Title, leftAxis.TitleFont).Height;
                GraphicsState st = g.Save();
                g.TranslateTransform(rect.Left, plot.Bottom);
                g.RotateTransform(-90);
                DrawText(g, leftAxis.Title, leftAxis.TitleFont, new RectangleF(0, 0, plot.Height, h),
                    StringAlignment.Center, StringAlignment.Center);
                g.Restore(st);
            }
        }

        private static float PointWidth(Series s)
        {
            float w;
            string text = s.GetCustomProperty("PointWidth");
            if (text != null && float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out w) && w > 0 && w <= 2)
            {
                // The framework chart accepts a PointWidth up to 2, so neighbouring columns can
                // overlap. Here values between 1 and 2 are cut to 1, so a column never fills more
                // than its slot. Anything outside that range, or text that cannot be parsed, gives
                // the default of 0.8.
                return Math.Min(w, 1f);
            }
            return 0.8f;
        }

        /// <summary>1, 2 or 5 times a power of ten, at least raw.</summary>
        private static double NiceStep(double raw)
        {
            if (raw <= 0 || double.IsNaN(raw))
            {
                return 1;
            }
            double pow = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            foreach (double f in new double[] { 1, 2, 5, 10 })
            {
                if (f * pow >= raw)
                {
                    // The framework chart picks fractional intervals for small ranges, such as
                    // 0.2. Here the step never goes below 1. For example, data up to 0.6 gives a
                    // raw step of 0.12, but the step returned is 1, so the axis runs from 0 to 1
                    // with only two ticks.
                    return Math.Max(1, f * pow);
                }
            }
            return Math.Max(1, 10 * pow);
        }

        #endregion

        #region helpers

        private static double Value(DataPoint p)
        {
            return p.YValues != null && p.YValues.Length > 0 ? p.YValues[0] : 0;
        }

        /// <summary>Text drawn on a point: its Label, else its value when the series shows values.</summary>
        private static string LabelOf(Series s, DataPoint p)
        {
            if (!string.IsNullOrEmpty(p.Label))
            {
                return p.Label;
            }
            return s.IsValueShownAsLabel ? FormatValue(Value(p), s.LabelFormat) : null;
        }

        private static Color PointColor(Series s, DataPoint p, int index)
        {
            if (!p.Color.IsEmpty)
            {
                return p.Color;
            }
            if (!s.Color.IsEmpty)
            {
                return s.Color;
            }
            return Palette[index % Palette.Length];
        }

        private static string FormatValue(double v, string format)
        {
            try
            {
                if (string.IsNullOrEmpty(format))
                {
                    return v.ToString(CultureInfo.CurrentCulture);
                }
                if (format.IndexOf('{') >= 0)
                {
                    return string.Format(CultureInfo.CurrentCulture, format, v);
                }
                return v.ToString(format, CultureInfo.CurrentCulture);
            }
            catch (FormatException)
            {
                return v.ToString(CultureInfo.CurrentCulture);
            }
        }

        /// <summary>A pen for the style, or null for NotSet or an empty colour.</summary>
        private static Pen MakePen(Color color, ChartDashStyle style)
        {
            if (style == ChartDashStyle.NotSet || color.IsEmpty)
            {
                return null;
            }
            Pen pen = new Pen(color);
            switch (style)
            {
                case ChartDashStyle.Dash: pen.DashStyle = DashStyle.Dash; break;
                case ChartDashStyle.DashDot: pen.DashStyle = DashStyle.DashDot; break;
                case ChartDashStyle.DashDotDot: pen.DashStyle = DashStyle.DashDotDot; break;
                case ChartDashStyle.Dot: pen.DashStyle = DashStyle.Dot; break;
                default: pen.DashStyle = DashStyle.Solid; break;
            }
            return pen;
        }

        private static StringAlignment HorizontalOf(ContentAlignment a)
        {
            switch (a)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft:
                    return StringAlignment.Near;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    return StringAlignment.Far;
                default:
                    return StringAlignment.Center;
            }
        }

        private static void DrawText(Graphics g, string text, Font font, RectangleF rect, StringAlignment h, StringAlignment v)
        {
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = h;
                sf.LineAlignment = v;
                sf.Trimming = StringTrimming.EllipsisCharacter;
                // Every piece of text is drawn with a black brush. Titles, axis labels, legend
                // items and point labels therefore ignore the ForeColor that the framework chart
                // would use for them.
                g.DrawString(text, font, Brushes.Black, rect, sf);
            }
        }

        #endregion
    }
}
