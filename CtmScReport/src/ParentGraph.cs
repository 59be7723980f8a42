/*
 * Builds a Windows Forms chart for one report from two XML configurations: the shared report
 * settings, and a per-report graph file chosen by report ID. ParentGraph's constructor loads both,
 * creates the chart, area, series and legend, and styles them through Init. Callers then size the
 * chart, feed it rows with SetGraphData, can attach tooltips, and place it in a panel, as the four
 * subclasses do. Row 0 of the data carries axis titles, and each later row carries a label and an
 * integer value. A context menu copies the chart as an image or its data as comma-separated text,
 * and a left double-click raises an event with the report ID.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using CtmScReport.Properties;
using Microsoft.Win32;
using System.IO;
using System.Drawing.Imaging;


namespace CtmScReport
{
    /// <summary>
    /// Holds the chart objects and both configurations for a single report. After any caught
    /// failure, the chart, area and legend fields are disposed and set to null, so the instance
    /// should be discarded rather than reused.
    /// </summary>
    public class ParentGraph
    {

        /// <summary>
        /// グラフ　円グラフ指定用グラフタイプ定数値
        /// </summary>
        private const int GraphPie = 17;
        /// <summary>
        /// グラフ　棒グラフ指定用グラフタイプ定数値
        /// </summary>
        private const int GraphColumn = 10;


        /// <summary>
        /// グラフのダブルクリックデリゲート
        /// </summary>
        /// <param name="ReportID">レポート番号</param>
        public delegate void DoubleClickDelegate(int ReportID);

        /// <summary>
        /// グラフのダブルクリックイベント
        /// </summary>
        public event DoubleClickDelegate DoubleClickEvent; 

        /// <summary>
        /// 画面表示モード
        /// </summary>
        private int DisplayMode;

        /// <summary>
        /// グラフタイプ
        /// </summary>
        private int GraphType;

        /// <summary>
        /// 凡例表示状態
        /// </summary>
        private bool DispHanrei;

        /// <summary>
        /// グラフ
        /// </summary>
        private Chart ChartObj;

        /// <summary>
        /// グラフ領域
        /// </summary>
        private ChartArea ChartAreaObj;

        /// <summary>
        /// 凡例
        /// </summary>
        private Legend LegendObj;

        /// <summary>
        /// 系列
        /// </summary>
        private Series SeriesObj;

        ///<summary>
        ///フォントサイズ
        ///</summary>
        private float FontSize;

        /// <summary>
        /// 帳票全体設定オブジェクト
        /// </summary>
        protected CtmScReportConf ReportConf;

        /// <summary>
        /// グラフ設定オブジェクト
        /// </summary>
        protected CtmScReportGraphConf GraphConf;

        /// <summary>
        /// レポート番号
        /// </summary>
        private int ReportID;

        /// <summary>
        /// ツールチップデータ
        /// </summary>
        private string[] TooltipData;

        /// <summary>
        /// コンテキストメニュー
        /// </summary>
        private ContextMenuStrip Cms;

        /// <summary>
        /// グラフデータ定義
        /// </summary>
        private string[][] GraphDataTitle;

        #region イベント

        /// <summary>
        /// 各レポートイニシャライザ
        /// </summary>
        /// <param name="displayMode">表示モード</param>
        /// <param name="reportID">レポート番号</param>
        public ParentGraph(int displayMode, int reportID)
        {
            // Order matters here. ReportConf must load first because the graph file's name and
            // folder come from it. GraphType, DispHanrei and FontSize must also be set before
            // Init, which reads all three.
            try
            {
                //変数初期化
                DisplayMode = displayMode;
                ReportID = reportID;

                //帳票設定取得
                ReportConf = (CtmScReportConf)CtmScReportConfIO.LoadConf(CtmScReportConfInit.CtmScReportConfPath, typeof(CtmScReportConf));
                //グラフ設定取得

                for (int i = 0; i < ReportConf.ConfFileList.Count; i++)
                {
                    // Only the first entry whose ReportID matches is loaded, and the loop stops
                    // there. The list is expected to contain this report, because GraphConf is
                    // read right after the loop.
                    if (ReportConf.ConfFileList[i].ReportID == ReportID)
                    {
                        string strPath = ReportConf.ConfFileList[i].FileName;

                        // A relative file name is resolved against the folder of the main
                        // configuration file, not the working directory. For example, graph1.xml
                        // is loaded from the same folder as the main file. A rooted path is used
                        // as given.
                        if (!Path.IsPathRooted(strPath))
                        {
                            strPath = Path.GetDirectoryName(CtmScReportConfInit.CtmScReportConfPath);
                            strPath = strPath + "\\" + ReportConf.ConfFileList[i].FileName;
                        }

                        GraphConf = (CtmScReportGraphConf)CtmScReportConfIO.LoadConf(strPath, typeof(CtmScReportGraphConf));
                        break;
                    }
                }


                //グラフタイプ
                GraphType = GraphConf.Series.ChartType;

                //凡例表示状態
                DispHanrei = GraphConf.Legend.Enabled;

                //グラフオブジェクト初期化
                ChartObj = new Chart();
                ChartObj.Location = new Point(0, 0);
                // Double-clicks are routed to _chart_MouseDoubleClick, which passes this
                // instance's report ID to DoubleClickEvent subscribers.
                ChartObj.MouseDoubleClick += new MouseEventHandler(_chart_MouseDoubleClick); ;

                //グラフ領域オブジェクト初期化
                ChartAreaObj = new ChartArea();

                //系列オブジェクト初期化                   
                SeriesObj = new Series();

                //凡例オブジェクト初期化
                LegendObj = new Legend();

                //フォントサイズ
                FontSize = DisplayMode == (int)DisplayModeID.Preview ? 8f : 10f;

                //グラフ描画準備
                Init();
            }
            catch (Exception)
            {
                // HiddenChart null-checks each field, so it is harmless when Init or a helper has
                // already called it before this outer catch runs. The exception is then rethrown
                // unchanged.
                HiddenChart();
                throw;
            }

        }

        /// <summary>
        /// チャートオブジェクトの取得
        /// </summary>
        /// <returns></returns>
        public Chart GetChart()
        {
            // Returns null once any failure has run HiddenChart.
            return ChartObj;
        }

        /// <summary>
        /// チャート領域オブジェクトの取得
        /// </summary>
        /// <returns></returns>
        public ChartArea GetChartArea()
        {
            return ChartAreaObj;
        }

        public Series GetSeries()
        {
            // SeriesObj is attached to ChartObj only at the end of a successful SetGraphData call,
            // so before that it is styled but not shown.
            return SeriesObj;
        }

        /// <summary>
        /// 凡例オブジェクト取得
        /// </summary>
        /// <returns></returns>
        public Legend GetLegend()
        {
            // InitHanrei replaces LegendObj with a new instance each time it runs, so a reference
            // taken before SetFont is not the current object afterwards.
            return LegendObj;
        }

        /// <summary>
        /// フォントの設定
        /// </summary>
        /// <param name="fontName"></param>
        public void SetFont(string fontName)
        {
            // The new font name is stored only in the in-memory ReportConf. The defaults, the
            // title and the legend are then rebuilt so each one picks it up. The title is
            // reapplied from GraphConf, which SetGraphTitle keeps current.
            try
            {
                ReportConf.ReportFont = fontName;
                setDeafultGraphSetting();
                SetGraphTitle(GraphConf.ChartTitle.Text);
                InitHanrei();
            }
            catch (Exception)
            {
                HiddenChart();
                throw;
            }

        }

        #endregion

        #region 私用メソッド

        /// <summary>
        /// グラフ基本設定
        /// </summary>
        private void Init()
        {
            // All styling runs before the area and legend are added to the chart. The legend is
            // added only when the configuration enables it, so a disabled legend is never placed
            // in the chart.
            try
            {
                //グラフデフォルト設定
                setDeafultGraphSetting();

                //グラフタイトル設定
                SetGraphTitle(GraphConf.ChartTitle.Text);


                //凡例設定
                InitHanrei();

                //グラフに領域を追加
                ChartObj.ChartAreas.Add(ChartAreaObj);

                //グラフに凡例を追加
                if (LegendObj != null && LegendObj.Enabled)
                {
                    ChartObj.Legends.Add(LegendObj);
                }

                //コンテキストメニュー設定
                Cms = new ContextMenuStrip();
                // Adds one menu item per ClipBoardList entry, in list order. Item i's Tag holds
                // entry i's SelectID as an int; cms_ItemClicked and setContextMenu both cast it
                // back to match clicks and renames.
                for (int i = 0; i < ReportConf.ClipBoardList.Count; i++)
                {
                    Cms.Items.Add(ReportConf.ClipBoardList[i].Title, null, null);
                    Cms.Items[i].Tag = ReportConf.ClipBoardList[i].SelectID;
                }
                Cms.ItemClicked += cms_ItemClicked;
                ChartObj.ContextMenuStrip = Cms;
            }
            catch (Exception)
            {
                HiddenChart();
                throw;
            }
        }

        /// <summary>
        /// 凡例初期化
        /// </summary>
        private void InitHanrei()
        {
            // Builds a new Legend on every call, discarding the previous object. It defines two
            // cell columns: a series symbol, and left-aligned text in the report font at the
            // mode's size.
            try
            {
                LegendObj = new Legend();
                LegendConf conf = GraphConf.Legend;

                LegendObj.IsTextAutoFit = false;
                LegendObj.MaximumAutoSize = 40;
                LegendObj.BorderDashStyle = (ChartDashStyle)conf.BorderDashStyle; ;
                // Colors are built from R, G and B only, so they are fully opaque. Every
                // configured color in this class is built the same way.
                LegendObj.BorderColor = Color.FromArgb(conf.BorderColor.R, conf.BorderColor.G, conf.BorderColor.B);
                LegendObj.Alignment = (StringAlignment)conf.Alignment; //文字の配置設定
                LegendObj.Docking = (Docking)conf.Docking; //位置の配置設定
                // The legend's effective text alignment is Center whatever conf.Alignment holds,
                // because this assignment comes after it.
                LegendObj.Alignment = StringAlignment.Center;
                LegendObj.BackColor = Color.FromArgb(conf.BackColor.R, conf.BackColor.G, conf.BackColor.B);
                // DispHanrei is fixed at construction from the configuration, so a rebuilt legend
                // keeps the same visibility.
                LegendObj.Enabled = DispHanrei; //凡例表示有無

                //セル
                LegendCellColumn cell1 = new LegendCellColumn();
                cell1.ColumnType = LegendCellColumnType.SeriesSymbol;
                cell1.SeriesSymbolSize = new Size(90, 70);

                LegendCellColumn cell2 = new LegendCellColumn();
                cell2.Alignment = ContentAlignment.MiddleLeft;
                cell2.Font = new Font(ReportConf.ReportFont, FontSize);
                LegendObj.CellColumns.Add(cell1);
                LegendObj.CellColumns.Add(cell2);
            }
            catch (Exception)
            {
                HiddenChart();
                throw;
            }
        }

        /// <summary>
        /// グラフサイズ設定
        /// </summary>
        /// <param name="width">グラフの幅</param>
        /// <param name="height">グラフの高さ</param>
        public void SetGraphSize(int width, int height)
        {
            try
            {
                // Callers pass the host panel's size. Since the constructor places the chart at
                // (0, 0), the chart covers the panel.
                ChartObj.Size = new Size(width, height);
            }
            catch (Exception)
            {
                HiddenChart();
                throw;
            }
        }

        /// <summary>
        /// グラフのタイトル設定
        /// </summary>
        /// <param name="graphTitle">グラフのタイトル</param>
        public void SetGraphTitle(string graphTitle)
        {
            try
            {
                // The title is written back into GraphConf so that later rebuilds, such as
                // SetFont, reuse the latest title.
                GraphConf.ChartTitle.Text = graphTitle;

                // Existing titles are removed so the chart holds exactly one title, at index 0,
                // which the lines below address.
                if (ChartObj.Titles.Count > 0)
                {
                    ChartObj.Titles.Clear();
                }

                ChartObj.Titles.Add("ChartTitle");
                ChartObj.Titles[0].Text = graphTitle;
                // The configured integer is cast straight to ContentAlignment, so it must be a
                // value of that enum.
                ChartObj.Titles[0].Alignment = (ContentAlignment)GraphConf.ChartTitle.Alignment;
                ChartObj.Titles[0].Font = new Font(ReportConf.ReportFont, FontSize);

                //詳細表示モードの場合はタイトル文字のフォント変更
                if (DisplayMode == (int)DisplayModeID.Detail)
                {
                    // Detail mode replaces the size-based font with an 18-point bold one. Other
                    // modes keep FontSize, which is 8 in preview and 10 otherwise.
                    ChartObj.Titles[0].Font = new Font(ReportConf.ReportFont, 18f, FontStyle.Bold);
                }

                ChartObj.Titles[0].Visible = GraphConf.ChartTitle.Visible;
            }
            catch (Exception)
            {
                HiddenChart();
                throw;
            }
        }

        /// <summary>
        /// グラフデフォルト設定
        /// </summary>
        private void setDeafultGraphSetting()
        {
            //系列
            try
            {
                // GraphType comes from the series configuration and is cast directly to
                // SeriesChartType. The same integer is compared with GraphColumn elsewhere to
                // choose between column and non-column behavior.
                SeriesObj.ChartType = (SeriesChartType)GraphType; //グラフ種類
                ChartAreaObj.BackColor = Color.FromArgb(GraphConf.ChartArea.BackColor.R, GraphConf.ChartArea.BackColor.G, GraphConf.ChartArea.BackColor.B);
                ChartAreaObj.BorderColor = Color.FromArgb(GraphConf.ChartArea.BorderColor.R, GraphConf.ChartArea.BorderColor.G, GraphConf.ChartArea.BorderColor.B);
                SeriesObj.Color = Color.FromArgb(GraphConf.Series.Color.R, GraphConf.Series.Color.G, GraphConf.Series.Color.B);
                SeriesObj.BorderColor = Color.FromArgb(GraphConf.Series.BorderColor.R, GraphConf.Series.BorderColor.G, GraphConf.Series.BorderColor.B);
                SeriesObj.BorderDashStyle = (ChartDashStyle)GraphConf.Series.BorderDashStyle;
                ChartAreaObj.BorderDashStyle = (ChartDashStyle)GraphConf.ChartArea.BorderDashStyle;
                ChartAreaObj.Area3DStyle.Enable3D = GraphConf.ChartArea.ChartArea3DStyle;

                //X軸
                ChartAreaObj.AxisX.IsLabelAutoFit = false;
                ChartAreaObj.AxisX.LabelStyle.IsEndLabelVisible = false;
                ChartAreaObj.AxisX.LabelStyle.Font = new Font(ReportConf.ReportFont, FontSize);
                ChartAreaObj.AxisX.MajorGrid.Enabled = GraphConf.AxisX.MajorGridEnabled;
                ChartAreaObj.AxisX.MajorGrid.LineDashStyle = (ChartDashStyle)GraphConf.AxisX.MajorGridLineDashStyle;
                ChartAreaObj.AxisX.MajorTickMark.TickMarkStyle = (TickMarkStyle)GraphConf.AxisX.MajorTickMarkStyle;
                ChartAreaObj.AxisX.MinorGrid.Enabled = GraphConf.AxisX.MinorGridEnabled;
                ChartAreaObj.AxisX.MinorGrid.LineDashStyle = (ChartDashStyle)GraphConf.AxisX.MinorGridLineDashStyle;
                ChartAreaObj.AxisX.MinorTickMark.TickMarkStyle = (TickMarkStyle)GraphConf.AxisX.MinorTickMarkStyle;
                ChartAreaObj.AxisX.TitleFont = new Font(ReportConf.ReportFont, FontSize, FontStyle.Regular, GraphicsUnit.Point);

                
                //Y軸
                ChartAreaObj.AxisY.IsLabelAutoFit = false;
                ChartAreaObj.AxisY.LabelStyle.Font = new Font(ReportConf.ReportFont, FontSize);
                ChartAreaObj.AxisY.MajorGrid.Enabled = GraphConf.AxisY.MajorGridEnabled;
                ChartAreaObj.AxisY.MajorGrid.LineDashStyle = (ChartDashStyle)GraphConf.AxisY.MajorGridLineDashStyle;
                ChartAreaObj.AxisY.MajorTickMark.TickMarkStyle = (TickMarkStyle)GraphConf.AxisY.MajorTickMarkStyle;
                ChartAreaObj.AxisY.MinorGrid.Enabled = GraphConf.AxisY.MinorGridEnabled;
                ChartAreaObj.AxisY.MinorGrid.LineDashStyle = (ChartDashStyle)GraphConf.AxisY.MinorGridLineDashStyle;
                ChartAreaObj.AxisY.MinorTickMark.TickMarkStyle = (TickMarkStyle)GraphConf.AxisY.MinorTickMarkStyle;
                ChartAreaObj.AxisY.TitleFont = new Font(ReportConf.ReportFont, FontSize, FontStyle.Regular, GraphicsUnit.Point);
                
                
                // Preview turns X labels vertical and other modes keep them horizontal. Because
                // this reruns on SetFont, it resets any angle set earlier through
                // SetChartAreaAxisXLabelAngle or SeparateTimeData.
                if (DisplayMode == (int)DisplayModeID.Preview)
                {
                    ChartAreaObj.AxisX.LabelStyle.Angle = 90;
                }
                else
                {
                    ChartAreaObj.AxisX.LabelStyle.Angle = 0;
                }

                ChartAreaObj.AxisY.LabelStyle.Format = GraphConf.AxisY.LabelStyleFormat;

                //レンダリング
                SeriesObj.IsValueShownAsLabel = GraphConf.Series.IsValueShownAsLabel;
                SeriesObj.Font = new Font(ReportConf.ReportFont, FontSize);
                if (DisplayMode == (int)DisplayModeID.Detail)
                {
                    // The configured label format applies only in detail mode. Other modes leave
                    // the series' label format untouched.
                    SeriesObj.LabelFormat = GraphConf.Series.LabelFormat;
                }

                //カスタム属性
                StringBuilder sbCustomProperties = new StringBuilder();
                // CustomProperties is one comma-separated list of Name=value pairs. PointWidth is
                // always written first, defaulting to 0.5 when the configuration leaves it empty,
                // so every later pair is prefixed with a comma.
                var work = GraphConf.CustomAttr.PointWidth;
                if (!string.IsNullOrEmpty(work))
                {
                    sbCustomProperties.Append("PointWidth=" + work);
                }
                else
                {
                    sbCustomProperties.Append("PointWidth=" + "0.5");
                }

                work = GraphConf.CustomAttr.PieLabelStyle;
                if (!string.IsNullOrEmpty(work))
                {
                    sbCustomProperties.Append(",");
                    sbCustomProperties.Append("PieLabelStyle=" + work);
                }
                work = GraphConf.CustomAttr.LabelsRadialLineSize;
                if (!string.IsNullOrEmpty(work))
                {
                    sbCustomProperties.Append(",");
                    sbCustomProperties.Append("LabelsRadialLineSize=" + work);
                }

                work = GraphConf.CustomAttr.LabelsHorizontalLineSize;
                if (!string.IsNullOrEmpty(work))
                {
                    sbCustomProperties.Append(",");
                    sbCustomProperties.Append("LabelsHorizontalLineSize=" + work);
                }

                work = GraphConf.CustomAttr.DrawingStyle;
                if (!string.IsNullOrEmpty(work))
                {
                    sbCustomProperties.Append(",");
                    sbCustomProperties.Append("DrawingStyle=" + work);
                }

                work = GraphConf.CustomAttr.PieDrawingStyle;
                if (!string.IsNullOrEmpty(work))
                {
                    sbCustomProperties.Append(",");
                    sbCustomProperties.Append("PieDrawingStyle=" + work);
                }

                // PieStartAngle is an int where a negative value means it is not set, so only 0
                // and above are emitted; a value of 90 yields PieStartAngle=90.
                int work2 = GraphConf.CustomAttr.PieStartAngle;
                if (work2 > -1)
                {
                    sbCustomProperties.Append(",");
                    sbCustomProperties.Append("PieStartAngle=" + work2);
                }

                work = GraphConf.CustomAttr.LabelLineSize3D;
                if (!string.IsNullOrEmpty(work))
                {
                    sbCustomProperties.Append(",");
                    // The configuration property LabelLineSize3D is written under the chart key
                    // 3DLabelLineSize.
                    sbCustomProperties.Append("3DLabelLineSize=" + work);
                }

                // When DispOutLine is off, pie slice borders are drawn transparent.
                if (!GraphConf.CustomAttr.DispOutLine)
                {
                    sbCustomProperties.Append(",");
                    sbCustomProperties.Append("PieLineColor=Transparent");
                }

                work = GraphConf.CustomAttr.LabelStyle;
                // LabelStyle is emitted only when the graph type equals GraphColumn, even if it is
                // configured for other types.
                if (!string.IsNullOrEmpty(work) && GraphType == GraphColumn)
                {
                    sbCustomProperties.Append(",");
                    sbCustomProperties.Append("LabelStyle=" + work);
                }

                // Example: with PointWidth empty, PieStartAngle 90, DispOutLine false and nothing
                // else set, the result is
                // PointWidth=0.5,PieStartAngle=90,PieLineColor=Transparent.
                SeriesObj.CustomProperties = sbCustomProperties.ToString();
            }
            catch (Exception)
            {
                HiddenChart();
                throw;
            }

        }

        /// <summary>
        /// グラフ領域のX軸の表示角度の設定
        /// </summary>
        /// <param name="angle">表示角度</param>
        public void SetChartAreaAxisXLabelAngle(int angle)
        {
            // Applied directly to the axis, but a later SetFont call resets the X label angle to
            // the mode's default.
            ChartAreaObj.AxisX.LabelStyle.Angle = angle;
        }
        /// <summary>
        /// グラフ領域のX軸のタイトル
        /// </summary>
        /// <param name="title"></param>
        public void SetChartAreaAxisXTitle(string title)
        {
            // For column graphs, SetGraphData overwrites both axis titles from its header row.
            ChartAreaObj.AxisX.Title = title;
        }
        /// <summary>
        /// グラフ領域のY軸の表示角度の設定
        /// </summary>
        /// <param name="angle">表示角度</param>
        public void SetChartAreaAxisYLabelAngle(int angle)
        {
            ChartAreaObj.AxisY.LabelStyle.Angle = angle;
        }
        /// <summary>
        /// グラフ領域のY軸のタイトル
        /// </summary>
        /// <param name="title"></param>
        public void SetChartAreaAxisYTitle(string title)
        {
            ChartAreaObj.AxisY.Title = title;
        }


        /// <summary>
        /// グラフ領域のY軸の最大値設定
        /// </summary>
        /// <param name="ivalue">最大値</param>
        private void SetChartAreaAxisYMaximum(int ivalue)
        {
            // Picks the smallest value in the sequence 10, 50, 100, 500, 1000, 5000 and so on that
            // is at least ivalue. It starts from GraphColumn and multiplies alternately by 5 and
            // by 2. Example: 73 is over 10 and over 50, so the loop stops at 100.
            try
            {
                int iMaxColumn = GraphColumn;//変数初期化
                int iBase = 5;//変数初期化 

                int iGraphValue = ivalue;//変数初期化 

                for (int i = 0; ; i++)
                {
                    if (i == 0)
                    {
                        if (ivalue <= iMaxColumn)
                        {
                            iGraphValue = iMaxColumn;
                            break;
                        }
                    }
                    else
                    {
                        if (ivalue <= iMaxColumn)
                        {
                            iGraphValue = iMaxColumn;
                            break;
                        }
                    }

                    // The first multiplier stays 5, taking 10 to 50. After that, odd passes use 2
                    // and even passes use 5.
                    if (i > 0)
                    {
                        if (i % 2 == 1)
                        {
                            iBase = 2;
                        }
                        else
                        {
                            iBase = 5;
                        }
                    }

                    iMaxColumn *= iBase;
                }

                //スケールの最大値と最小値を設定 
                ChartAreaObj.AxisY.Maximum = iGraphValue;
                // The axis always starts at 0. Any value of 10 or less, negatives included, gives
                // a maximum of 10.
                ChartAreaObj.AxisY.Minimum = 0;

                if (DisplayMode == (int)DisplayModeID.Preview)
                {
                    // Preview uses five steps and other modes use ten. For a maximum of 100, the
                    // interval is 20 in preview and 10 otherwise. Every maximum in the sequence
                    // divides evenly by both 5 and 10.
                    SetChartAreaAxisYInterval(iGraphValue / 5);
                }
                else
                {
                    SetChartAreaAxisYInterval(iGraphValue / GraphColumn);
                }

            }
            catch (Exception)
            {
                HiddenChart();
                throw;
            }
        }

        /// <summary>
        /// グラフ領域のY軸間隔の設定
        /// </summary>
        /// <param name="ivalue"></param>
        private void SetChartAreaAxisYInterval(int ivalue)
        {
            ChartAreaObj.AxisY.Interval = ivalue;
        }


        /// <summary>
        /// グラフデータの設定
        /// </summary>
        /// <param name="dataValues"></param>
        public void SetGraphData(string[][] dataValues)
        {
            // Clears the chart's series and the series' points first, so each call replaces the
            // previous data rather than adding to it.
            try
            {
                //クリア
                if (ChartObj.Series.Count > 0)
                {
                    ChartObj.Series.Clear();
                }

                //クリア
                if (SeriesObj.Points.Count > 0)
                {
                    SeriesObj.Points.Clear();
                }

                // The raw rows, header included, are kept for the CSV copy even when there are too
                // few to plot.
                GraphDataTitle = dataValues;

                // Row 0 is the header, so at least one data row is needed. With fewer, the chart
                // ends up with no series and no area border.
                if (dataValues == null || dataValues.Length < 2)
                {
                    ChartAreaObj.BorderDashStyle = ChartDashStyle.NotSet;
                    return;
                }

                // The border is restored here because an earlier call with empty data may have
                // cleared it.
                ChartAreaObj.BorderDashStyle = (ChartDashStyle)GraphConf.ChartArea.BorderDashStyle;

                int cou = dataValues.Length;

                List<int> workValue = new List<int>();

                for (int i = 0; i < cou; i++)
                {
                    if (i == 0)
                    {
                        //X軸、Y軸のタイトルはここで代入
                        //棒グラフ以外は追加しない
                        if (GraphType == GraphColumn)
                        {
                            // Header columns 0 and 1 become the X and Y axis titles, for column
                            // graphs only.
                            ChartAreaObj.AxisX.Title = dataValues[i][0];
                            ChartAreaObj.AxisY.Title = dataValues[i][1];
                        }

                    }
                    else
                    {
                        // Column 1 must parse as an int. A non-numeric value throws, and the catch
                        // below then disposes the chart.
                        int iAgentCpunt = int.Parse(dataValues[i][1]);

                        DataPoint barGraphObject = new DataPoint();
                        barGraphObject = SeriesObj.Points.Add(iAgentCpunt);
                        //X軸、Y軸のタイトル以外のデータを代入
                        //棒グラフの場合
                        if (GraphType == GraphColumn)
                        {
                            // Report 7's labels pass through SeparateTimeData, which shortens time
                            // ranges. Other reports use column 0 as it is.
                            if (ReportID == 7)
                            {
                                barGraphObject.AxisLabel = SeparateTimeData(dataValues[i][0]);
                            }
                            else
                            {
                                barGraphObject.AxisLabel = dataValues[i][0];
                            }

                        }
                        else
                        {
                            // Non-column graphs name their points through the legend. Outside
                            // detail mode, that text is cut to 9 Shift_JIS bytes.
                            barGraphObject.LegendText = modStringValue(dataValues[i][0], 9); //表示する文字列を整形
                            // When the legend is hidden and DispOutLineLegend is set, the point is
                            // labeled on the chart itself: the legend text on one line, then the
                            // value and unit in parentheses on the next.
                            if (!LegendObj.Enabled && GraphConf.CustomAttr.DispOutLineLegend)
                            {
                                barGraphObject.Label = barGraphObject.LegendText + "\n(" + iAgentCpunt + Res_Value.UNIT + ")";
                            }

                        }

                        //色の設定
                        if ((GraphConf.ColorList != null) && (GraphConf.ColorList.Count > 0))
                        {
                            //帳票1専用
                            if (ReportID == (int)ReportPartnumID.ReportPartnum1
                            && dataValues[i][0].Equals(Res_Value.REP1_NOCONNECT))
                            {
                                // Report 1's no-connection row is gray. Its other rows fail this
                                // combined test and fall through to the position-based coloring at
                                // the end of this chain.
                                barGraphObject.Color = Color.Gray;
                            }
                            else if (ReportID == (int)ReportPartnumID.ReportPartnum4)
                            {
                                // Report 4 colors rows by label text and needs at least three
                                // ColorList entries. A label matching none of the three keeps the
                                // series color.
                                if (dataValues[i][0] == Res_Value.REP4_SUCCESS)
                                {
                                    barGraphObject.Color = Color.FromArgb(GraphConf.ColorList[0].R, GraphConf.ColorList[0].G, GraphConf.ColorList[0].B);
                                }
                                else if (dataValues[i][0] == Res_Value.REP4_FAIL)
                                {
                                    barGraphObject.Color = Color.FromArgb(GraphConf.ColorList[1].R, GraphConf.ColorList[1].G, GraphConf.ColorList[1].B);
                                }
                                else if (dataValues[i][0] == Res_Value.REP4_NOEXEC)
                                {
                                    barGraphObject.Color = Color.FromArgb(GraphConf.ColorList[2].R, GraphConf.ColorList[2].G, GraphConf.ColorList[2].B);
                                }

                            }
                            else if (ReportID == (int)ReportPartnumID.ReportPartnum9)
                            {
                                // Report 9 maps its two labels to the first two ColorList entries
                                // in the same way.
                                if (dataValues[i][0] == Res_Value.REP9_USE)
                                {
                                    barGraphObject.Color = Color.FromArgb(GraphConf.ColorList[0].R, GraphConf.ColorList[0].G, GraphConf.ColorList[0].B);
                                }
                                else if (dataValues[i][0] == Res_Value.REP9_NOUSE)
                                {
                                    barGraphObject.Color = Color.FromArgb(GraphConf.ColorList[1].R, GraphConf.ColorList[1].G, GraphConf.ColorList[1].B);
                                }
                            }
                            else if (GraphConf.ColorList.Count > (i - 1))
                            {
                                // Other reports color by row position. Data row i uses ColorList[i
                                // - 1] because row 0 is the header, and rows beyond the end of the
                                // list keep the series color.
                                barGraphObject.Color = Color.FromArgb(GraphConf.ColorList[i - 1].R, GraphConf.ColorList[i - 1].G, GraphConf.ColorList[i - 1].B);
                            }

                        }

                        workValue.Add(iAgentCpunt);//最大値取得用の値を追加
                    }
                }

                //棒グラフの場合
                if (GraphType == GraphColumn)
                {
                    // workValue is never empty here because at least one data row exists. Only
                    // column graphs rescale the Y axis from the largest value.
                    int max = workValue.Max();
                    SetChartAreaAxisYMaximum(max);//最大値を設定 
                }

                // The series is attached last, so a failure part-way through leaves it off the
                // chart.
                ChartObj.Series.Add(SeriesObj);//グラフに系列を追加
            }
            catch (Exception)
            {
                HiddenChart();
                throw;
            }
        }
        /// <summary>
        /// グラフ等のオブジェクトを開放します
        /// </summary>
        private void HiddenChart()
        {
            // Disposes the chart, area and legend and sets each to null. SeriesObj is not touched
            // here.
            if (ChartObj != null)
            {
                ChartObj.Dispose();
                ChartObj = null;
            }

            if (ChartAreaObj != null)
            {
                ChartAreaObj.Dispose();
                ChartAreaObj = null;
            }

            if (LegendObj != null)
            {
                LegendObj.Dispose();
                LegendObj = null;
            }
        }

        ///<summary>
        ///グラフデータ　ツールチップ設定
        ///</summary>
        ///<param name="tooltipData"></param>
        public void SetTooltipData(string[] tooltipData)
        {
            try
            {
                // Tooltip i goes on point i, which is data row i + 1, so the array needs at least
                // one entry per point. Call this after SetGraphData, because points added later
                // get no tooltip.
                TooltipData = tooltipData;

                if (SeriesObj != null && SeriesObj.Points.Count > 0)
                {
                    for (int i = 0; i < SeriesObj.Points.Count; i++)
                    {
                        DataPoint barGraphObject = SeriesObj.Points[i];

                        barGraphObject.ToolTip = TooltipData[i];
                        barGraphObject.LabelToolTip = TooltipData[i];
                    }
                }
            }
            catch (Exception)
            {
                HiddenChart();
                throw;
            }
        }

        /// <summary>
        /// バイト数を指定し、文字列を切り出して返す
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="iByte"></param>
        /// <returns></returns>
        private string modStringValue(string strValue, int iByte)
        {
            string strRet = strValue;//変数初期化
            try
            {
                // Detail mode and empty input return the text unchanged. Otherwise, text longer
                // than iByte Shift_JIS bytes is cut at a character boundary to at most iByte
                // bytes.
                if (DisplayMode == (int)DisplayModeID.Detail || string.IsNullOrEmpty(strRet))
                {
                    return strRet;
                }

                int iByteCount = 0;//変数初期化

                if (System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(strValue) > iByte)
                {
                    strRet = "";

                    int iCount = strValue.Length;
                    for (int i = 0; i < iCount; i++)
                    {
                        string strWork = strValue.Substring(i, 1);

                        int iGetByteCount = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(strWork);

                        // The loop stops at the first character that would go over the limit.
                        // Example with iByte 9: five double-byte characters total 10 bytes, so
                        // four are kept (8 bytes); ten ASCII letters keep nine.
                        if ((iByteCount + iGetByteCount) > iByte)
                        {
                            break;
                        }
                        strRet += strWork;
                        iByteCount += iGetByteCount;
                    }
                }
            }
            catch (Exception)
            {
                // If the encoding step fails, the original text is returned instead of a partial
                // cut.
                return strValue;
            }

            return strRet;
        }
        #endregion

        /// <summary>
        /// ダブルクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _chart_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only the left button raises the event, and only when a handler is attached.
            if (e.Button == MouseButtons.Left && DoubleClickEvent != null)
            {
                DoubleClickEvent(ReportID);
            }
        }


        /// <summary>
        /// コンテキストメニュークリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cms_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Tag was set to an int SelectID in Init. IDs other than the two copy actions do
            // nothing.
            switch ((int)e.ClickedItem.Tag)
            {
                case ((int)CtmScReportConf.SelectID.CopyImage):
                    //画像としてコピー
                    CopyClipboardImage();
                    break;
                case ((int)CtmScReportConf.SelectID.CopyEXCEL):
                    //EXCEL用としてコピー
                    CopyClipboardText();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// グラフ画像のコピー
        /// </summary>
        private void CopyClipboardImage()
        {
            try
            {
                // Renders the chart as a BMP into memory, reloads it as a Bitmap, and puts that
                // Bitmap on the clipboard.
                MemoryStream ms = new MemoryStream();
                ChartObj.SaveImage(ms, ImageFormat.Bmp);
                Bitmap bitmap = new Bitmap(ms);
                //コピー
                Clipboard.SetDataObject(bitmap);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// グラフのデータをCSVにコピー
        /// </summary>
        private void CopyClipboardText()
        {
            try
            {
                // Uses the rows last passed to SetGraphData, so a data set with only a header row
                // is still copied.
                if (GraphDataTitle == null || GraphDataTitle.Length == 0)
                {
                    return;
                }

                StringBuilder sb = new StringBuilder();

                // Rows are joined with \n and columns with commas. Header cells are copied as they
                // are. In later rows, every column after the first gets the unit text appended, so
                // a row A,3 becomes A,3 followed by the unit.
                for (int i = 0; i < GraphDataTitle.Length; i++)
                {
                    bool TitleFlag = false;
                    if (i != 0)
                    {
                        sb.Append("\n");
                    }
                    else
                    {
                        TitleFlag = true;
                    }

                    for (int j = 0; j < GraphDataTitle[i].Length; j++)
                    {
                        if (j != 0)
                        {
                            sb.Append(",");
                        }
                        sb.Append(GraphDataTitle[i][j]);
                        if (j != 0 && !TitleFlag)
                        {
                            sb.Append(Res_Value.UNIT);
                        }
                    }
                }

                if (!string.IsNullOrEmpty(sb.ToString()))
                {
                    Clipboard.SetText(sb.ToString());
                }

            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 時刻のデータを分ける
        /// </summary>
        /// <returns></returns>
        private string SeparateTimeData(string timeValue)
        {
            // Text without a hyphen after its first character is returned unchanged. Otherwise,
            // outside detail mode, each side of the hyphen is cut at its first colon, so
            // 09:00-10:00 becomes 09-10.
            string strRetChartMin = timeValue;
            try
            {
                if (timeValue.IndexOf("-") > 0)
                {
                    // Detail mode keeps the full range text and turns the X labels vertical
                    // instead. This side effect runs once for every such label.
                    if (DisplayMode == (int)DisplayModeID.Detail)
                    {
                        ChartAreaObj.AxisX.LabelStyle.Angle = 90;
                        return timeValue;
                    }
                    string[] workTimeValue = timeValue.Split('-');
                    // Only the first two hyphen-separated parts are used.
                    strRetChartMin = workTimeValue[0].Split(':')[0] + "-" + workTimeValue[1].Split(':')[0];
                }
            }
            catch (Exception)
            {
                HiddenChart();
                throw;
            }
            return strRetChartMin;

        }

        /// <summary>
        /// コンテクストメニュー設定
        /// </summary>
        /// <param name="selectID"></param>
        /// <param name="ctxValue"></param>
        public void setContextMenu(int selectID, string ctxValue)
        {
            // Renames every item whose Tag equals selectID. It does nothing before Init has built
            // the menu.
            if(Cms != null) {
                for (int i = 0; i < Cms.Items.Count; i++)
                {
                    if ((int)Cms.Items[i].Tag == selectID)
                    {
                        Cms.Items[i].Text = ctxValue;
                    }
                }
            }
        }

    }


    /// <summary>
    /// Wi-Fiアクセスポイント接続状況グラフクラス
    /// </summary>
    public class WifiAccessPointConnectStatus : ParentGraph
    {

        /// <summary>
        /// グラフ描画処理
        /// </summary>
        /// <param name="displayMode">画面表示モード</param>
        /// <param name="reportID">帳票ID</param>
        /// <param name="panel">グラフを配置するパネル</param>
        /// <param name="dispData">グラフに表示するデータ</param>
        public WifiAccessPointConnectStatus(int displayMode, int reportID, Panel panel, string[][] dispData)
            : base(displayMode, reportID)
        {
            // The chart is added to the panel only after SetGraphData succeeds. On a failure, the
            // chart is already disposed, the exception propagates, and nothing is added to the
            // panel.
            try
            {
                //グラフ画像サイズ設定
                SetGraphSize(panel.Width, panel.Height);

                SetGraphData(dispData);

                panel.Controls.Add(GetChart());
            }
            catch (Exception)
            {
                throw;
            }

        }
    }

    /// <summary>
    /// Terminal Agent
    /// ステータス
    /// </summary>
    public class TerminalAgentStatus : ParentGraph
    {
        /// <summary>
        /// Follows the same steps as WifiAccessPointConnectStatus: size the chart to the panel,
        /// load the rows, then add the chart to the panel.
        /// </summary>
        public TerminalAgentStatus(int displayMode, int reportID, Panel panel, string[][] dispData)
            : base(displayMode, reportID)
        {
            try
            {
                //グラフ画像サイズ設定
                SetGraphSize(panel.Width, panel.Height);

                SetGraphData(dispData);

                panel.Controls.Add(GetChart());
            }
            catch (Exception)
            {
                throw;
            }

        }
    }

    /// <summary>
    /// 中継サーバ
    /// 最終接続状況
    /// </summary>
    public class LatestConnectStatus : ParentGraph
    {
        /// <summary>
        /// Sizes the chart to the panel, sets the rows, then adds the chart. A failing step
        /// propagates before the chart is added.
        /// </summary>
        public LatestConnectStatus(int displayMode, int reportID, Panel panel, string[][] dispData)
            : base(displayMode, reportID)
        {
            try
            {
                //グラフ画像サイズ設定
                SetGraphSize(panel.Width, panel.Height);

                SetGraphData(dispData);

                panel.Controls.Add(GetChart());
            }
            catch (Exception)
            {
                throw;
            }

        }
    }


    /// <summary>
    /// ライセンス状況
    /// </summary>
    public class LicenseStatus : ParentGraph
    {


        /// <summary>
        /// Uses the same size, data, then add-to-panel order as the other report graphs. The chart
        /// is added to the panel only if the data loads.
        /// </summary>
        public LicenseStatus(int displayMode, int reportID, Panel panel, string[][] dispData)
            : base(displayMode, reportID)
        {
            try
            {
                //グラフ画像サイズ設定
                SetGraphSize(panel.Width, panel.Height);

                SetGraphData(dispData);

                panel.Controls.Add(GetChart());
            }
            catch (Exception)
            {
                throw;
            }

        }
    }

}
