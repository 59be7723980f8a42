/*
 * Builds a report table inside an area panel from string[][] rows and handles its mouse, tooltip
 * and clipboard actions. The constructor loads the report config from
 * CtmScReportConfInit.CtmScReportConfPath, picks the table config whose ReportID matches, and
 * creates the area panel, title label and layout, which Init then styles and gives a right-click
 * menu. The derived constructors call SetTableSize and then SetTableData, and add
 * GetTableAreaPanel to their host. SetTableData treats the first two rows as header and the rest
 * as data, building a new layout that replaces the old one. Failing methods call HiddenTable to
 * dispose the controls, then rethrow.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CtmScReport
{
    public class ParentTable
    {
        /// <summary>
        /// Subtracted from the host panel's height when the area panel is sized from it.
        /// </summary>
        static int autoScrollHeightMargin = 5;
        /// <summary>
        /// Subtracted from the host panel's width for the area panel; the table is a further 10
        /// pixels narrower (see SetTableSize).
        /// </summary>
        static int autoScrollWidthMargin = 21;
        /// <summary>
        /// Added below the table's bottom edge to give minHeight.
        /// </summary>
        static int layoutHeightMargin = 20;
        /// <summary>
        /// Outer panel holding the title and the table; it is what GetTableAreaPanel hands out and
        /// what the image copy draws.
        /// </summary>
        Panel TableAreaPanelObj;
        /// <summary>
        /// Current table; SetTableData disposes and replaces it on each rebuild, so a reference
        /// taken earlier from GetTableLayoutPanel points to a disposed control afterwards.
        /// </summary>
        TableLayoutPanel TableLayoutObj;
        Label TableTitleObj;
        /// <summary>
        /// 8 in mode 1, otherwise 10; kept so SetFont can rebuild BaseFont at the same size.
        /// </summary>
        float FontSize;
        public CtmScReportConf ReportConf;
        public CtmScReportTableConf TableConf;
        /// <summary>
        /// Mode 0 uses the big widths and heights and an 18-point bold title; mode 1 uses the small
        /// sizes and allows rotated header text.
        /// </summary>
        int DisplayMode;     // 0:平常時、1:縮小時
        Font BaseFont;       // 表示用フォント
        /// <summary>
        /// Last rows given to SetTableData with at least two rows; read by the text copy and by
        /// SetFont to rebuild the table.
        /// </summary>
        string[][] ClipBoardText;
        /// <summary>
        /// Host panel; its current size bounds the area panel whenever the table is rebuilt.
        /// </summary>
        Panel BasePanel;
        /// <summary>
        /// Table bottom plus layoutHeightMargin, refreshed after each rebuild and by SetTableSize.
        /// </summary>
        public int minHeight;

        protected int ReportID;
        public delegate void DoubleClickDelegate(int ReportID);
        /// <summary>
        /// Raised with ReportID on a left double-click of the area panel, title, table or any
        /// header or data label.
        /// </summary>
        public event DoubleClickDelegate DoubleClickEvent;

        #region コンストラクタ
        /// <summary>
        /// テーブルクラスのコンストラクタ
        /// ・パネルを初期化
        /// ・コンフィグを取得
        /// </summary>
        /// <param name="displayMode"></param>
        /// <param name="reportID"></param>
        public ParentTable(int displayMode, Panel panel, int reportID)
        {
            try
            {
                DisplayMode = displayMode;
                ReportID = reportID;
                BasePanel = panel;

                // コンフィグ読み込み
                ReportConf = (CtmScReportConf)CtmScReportConfIO.LoadConf(CtmScReportConfInit.CtmScReportConfPath, typeof(CtmScReportConf));

                // The first entry whose ReportID matches is used; if none matches, TableConf stays
                // null, Init fails on its first access to it, and the controls are disposed before
                // the exception is rethrown.
                for (int i = 0; i < ReportConf.ConfFileList.Count; i++)
                {
                    if (ReportConf.ConfFileList[i].ReportID == ReportID)
                    {
                        string confFileName = ReportConf.ConfFileList[i].FileName;
                        // A relative FileName is resolved against the directory of the main
                        // config, so a main config in directory D with FileName t.xml loads
                        // D\t.xml; a rooted name is used as is.
                        if (!Path.IsPathRooted(confFileName))
                        {
                            confFileName = Path.GetDirectoryName(CtmScReportConfInit.CtmScReportConfPath);
                            confFileName = confFileName+"\\"+ ReportConf.ConfFileList[i].FileName;

                        }
                        TableConf = (CtmScReportTableConf)CtmScReportConfIO.LoadConf(confFileName, typeof(CtmScReportTableConf));
                        break;
                    }
                }


                // テーブル領域のパネルを初期化する
                TableAreaPanelObj = new Panel();

                // テーブルを初期化
                TableLayoutObj = new TableLayoutPanel();

                // テーブルタイトルを初期化
                TableTitleObj = new Label();
                // Stays hidden until Init applies TableTitle.Visible from the config.
                TableTitleObj.Visible = false;

                // One tooltip shared by all data labels of every rebuilt table.
                ToolTipObj = new ToolTip();

                FontSize = (DisplayMode == 1) ? 8f : 10f;
                this.BaseFont = new Font(ReportConf.ReportFont, FontSize);

                // Init reads TableConf, ReportConf and BaseFont, so it must run after they are set
                // above.
                Init();

                // These handlers cover the first layout only; every layout built by SetTableData
                // attaches its own.
                TableLayoutObj.MouseDoubleClick += new MouseEventHandler(tableLayoutPanel_MouseDoubleClick);
                TableAreaPanelObj.MouseDoubleClick += new MouseEventHandler(tableLayoutPanel_MouseDoubleClick);
                TableTitleObj.MouseDoubleClick += new MouseEventHandler(tableLayoutPanel_MouseDoubleClick);

            }
            catch (Exception)
            {
                // HiddenTable skips controls that are already null, so it can run here after
                // Init's own catch has disposed them.
                HiddenTable();
                throw;
            }
        }

        #region 「ダブルクリックイベント」

        /// <summary>
        /// ダブルクリックイベント
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e"></param>
        private void tableLayoutPanel_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only the left button raises DoubleClickEvent, and nothing is raised when no handler
            // is attached.
            if (e.Button == MouseButtons.Left)
            {
                if (DoubleClickEvent != null)
                {
                    DoubleClickEvent(this.ReportID);
                }
            }
        }
        #endregion 「ダブルクリックイベント」

        /// <summary>
        /// 初期化
        /// </summary>
        private void Init()
        {
            try
            {
                // テーブル領域のパネルを初期化する
                TableAreaPanelObj.BackColor = Color.FromArgb(TableConf.TableArea.BackColor.R, TableConf.TableArea.BackColor.G, TableConf.TableArea.BackColor.B);
                // The config integer is cast straight to the BorderStyle enum (None 0, FixedSingle
                // 1, Fixed3D 2).
                TableAreaPanelObj.BorderStyle = (BorderStyle)TableConf.TableArea.BorderStyle;
                TableAreaPanelObj.AutoSize = false;

                // テーブルタイトルを初期化
                TableTitleObj.AutoSize = true;
                TableTitleObj.BackColor = Color.FromArgb(TableConf.TableArea.BackColor.R, TableConf.TableArea.BackColor.G, TableConf.TableArea.BackColor.B);
                // A literal backslash-n in the config text becomes a line break, so the title can
                // span several lines.
                TableTitleObj.Text = TableConf.TableTitle.Text.Replace("\\n", "\n");
                TableTitleObj.Visible = TableConf.TableTitle.Visible;
                TableTitleObj.Location = new Point(5, 5);
                TableTitleObj.Font = BaseFont;

                // Mode 0 moves the title down to y 10 and replaces BaseFont with an 18-point bold
                // font of the report font.
                if (DisplayMode == 0)
                {
                    TableTitleObj.Location = new Point(5, 10);
                    TableTitleObj.Font = new Font(ReportConf.ReportFont, 18, FontStyle.Bold);
                }

                // Attached after text and font are set; from here on every resize of the
                // auto-sized title moves the table and grows SumMargin.
                TableTitleObj.SizeChanged += new EventHandler(TableTitleObj_SizeChanged);

                int cnt = CountChar(TableTitleObj.Text, '\n');
                cnt = cnt + 1;

                // SumMargin starts with the title's top offset, 5 or 10, as part of the space
                // above the table.
                SumMargin = SumMargin + TableTitleObj.Location.Y;

                // テーブルレイアウトを初期化
                TableLayoutObj.AutoSize = false;

                // Each configured clipboard entry becomes a menu item tagged with its SelectID,
                // which cms_ItemClicked and setContextMenu read back as an int.
                Cms = new ContextMenuStrip();
                for (int i = 0; i < ReportConf.ClipBoardList.Count; i++)
                {
                    Cms.Items.Add(ReportConf.ClipBoardList[i].Title);
                    Cms.Items[i].Tag = ReportConf.ClipBoardList[i].SelectID;
                }
                Cms.ItemClicked += new ToolStripItemClickedEventHandler(cms_ItemClicked);
                TableAreaPanelObj.ContextMenuStrip = Cms;

                // Title first, layout second; SetTableData later swaps only the layout.
                TableAreaPanelObj.Controls.Add(TableTitleObj);
                TableAreaPanelObj.Controls.Add(TableLayoutObj);
            }
            catch(Exception)
            {
                HiddenTable();
                throw;
            }
        }
        #endregion 「コンストラクタ」

        /// <summary>
        /// Keeps the table just below the title: the layout is placed at title height plus a margin
        /// of 20, or 40 in mode 0, the change in its Y is added to SumMargin, and the area panel
        /// grows by the whole SumMargin. Example: mode 0, title 30 high, layout at y 0, SumMargin
        /// 10: the layout moves to y 70, SumMargin becomes 80 and the panel grows by 80.
        /// </summary>
        void TableTitleObj_SizeChanged(object sender, EventArgs e)    
        {
            try
            {

                int margin = 20;

                if (DisplayMode == 0)
                {
                    margin = margin * 2;
                }


                // Only TableTitleObj is subscribed to this handler, so the sender is always that
                // label.
                Label tl = (Label)sender;

                int aloc = tl.Size.Height + margin - TableLayoutObj.Location.Y;

                TableLayoutObj.Location = new Point(5, tl.Size.Height + margin);

                SumMargin = SumMargin + aloc;

                TableAreaPanelObj.Size = new Size(TableAreaPanelObj.Size.Width, TableAreaPanelObj.Size.Height + SumMargin);
            }
            catch (Exception)
            {
                HiddenTable();
                throw;
            }
        }

        /// <summary>
        /// テーブルのパネルを返却外部で利用する
        /// </summary>
        /// <returns>パネル</returns>
        public Panel GetTableAreaPanel()
        {
            return TableAreaPanelObj;
        }

        /// <summary>
        /// テーブルを返却して外部で利用する
        /// </summary>
        /// <returns>テーブルパネル</returns>
        public TableLayoutPanel GetTableLayoutPanel()
        {
            return TableLayoutObj;
        }

        /// <summary>
        /// テーブルタイトルを返却して外部で利用する
        /// </summary>
        /// <returns>ラベル</returns>
        public Label GetTitleLabel()
        {
            return TableTitleObj;
        }

        /// <summary>
        /// テーブルタイトルを設定する
        /// </summary>
        /// <param name="tableTitle"></param>
        public void SetTableTitle(string tableTitle)
        {
            // The text is used as given; unlike Init, a literal backslash-n is not turned into a
            // line break. A resulting size change runs TableTitleObj_SizeChanged.
            TableTitleObj.Text = tableTitle;
        }

        /// <summary>
        /// 表示するフォントを設定する
        /// </summary>
        /// <param name="fontName"></param>
        public void SetFont(string fontName)
        {
            try
            {
                // Overwritten so fonts built later from it, such as the mode 0 title font, use the
                // new name.
                ReportConf.ReportFont = fontName;

                this.BaseFont = new Font(ReportConf.ReportFont, FontSize);

                // テーブルタイトルを初期化
                TableTitleObj.Location = new Point(5, 5);
                TableTitleObj.Font = BaseFont;

                // Same title layout as Init; if the title's size changes,
                // TableTitleObj_SizeChanged moves the table again and adds to SumMargin.
                if (DisplayMode == 0)
                {
                    TableTitleObj.Location = new Point(5, 10);
                    TableTitleObj.Font = new Font(ReportConf.ReportFont, 18, FontStyle.Bold);
                }

                // Rebuilds the table from the stored rows so header and data labels pick up the
                // new BaseFont; with no stored rows SetTableData only turns the borders off.
                SetTableData(ClipBoardText);
            }
            catch (Exception)
            {
                HiddenTable();
                throw;
            }
        }

        /// <summary>
        /// Vertical space above the table: the title's top offset plus every change applied by
        /// TableTitleObj_SizeChanged; added to the table height when the area panel is sized.
        /// </summary>
        int SumMargin = 0;

        /// <summary>
        /// Created in the constructor; its delays are set on each hover.
        /// </summary>
        ToolTip ToolTipObj;

        /// <summary>
        /// テーブルの作成
        /// </summary>
        /// <param name="dispData"></param>
        public void SetTableData(string[][] dispData)
        {
            try
            {
                // テーブルの線を表示する
                TableLayoutObj.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;

                // With no rows or only one, the current table stays, its borders are turned off,
                // and ClipBoardText is not updated.
                if (dispData == null || dispData.Length < 2)
                {
                    TableLayoutObj.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;
                    return;
                }

                // 新しいテーブルを作成する
                TableLayoutPanel tlp = new TableLayoutPanel();

                // テーブルの線を表示する
                tlp.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
                tlp.AutoSize = false;

                // Each new layout needs the double-click handler, since the one attached in the
                // constructor belongs to the layout being replaced.
                tlp.MouseDoubleClick += new MouseEventHandler(tableLayoutPanel_MouseDoubleClick);

                // サイズを設定する
                tlp.Size = TableLayoutObj.Size;
                // Size and location come from the current layout, so a width set by SetTableSize
                // and a Y set by the title handler carry over.
                tlp.Location = TableLayoutObj.Location;

                // 列番号を変数から取る
                tlp.ColumnCount = dispData[0].Length;

                // Stored before the build so the text copy and SetFont use these rows.
                ClipBoardText = dispData;

                if (dispData.Length >= 2)
                {
                    // Rows 0 and 1 are always the header, so the configured header height and
                    // rotate lists need at least two entries.
                    string[][] headerList = new string[2][];
                    headerList[0] = dispData[0];
                    headerList[1] = dispData[1];

                    // ヘッダ部作成
                    SetHeaderTitle(tlp, headerList);


                    // データ部作成
                    if (dispData.Length > 2)
                    {
                        // Rows from index 2 on are data; five rows give a three-row dataList
                        // holding rows 2, 3 and 4.
                        string[][] dataList = new string[dispData.Length - 2][];

                        for (int i = 0; i < dispData.Length; i++)
                        {
                            if (i > 1)
                            {
                                dataList[i - 2] = dispData[i];
                            }
                        }

                        setRowData(tlp, dataList);

                    }
                    else  // ヘッダのみ
                    {
                        // Header only: the table grows by 3 pixels, and the area panel gets the
                        // table height plus SumMargin, or the host height minus 5 when the host is
                        // taller, at the host width minus 21.
                        tlp.Size = new Size(tlp.Width, tlp.Height + 3);
                        int h = tlp.Height + SumMargin;
                        if (BasePanel.Height > h)
                        { 
                            h = BasePanel.Height - autoScrollHeightMargin;
                        }

                        TableAreaPanelObj.Size = new Size(BasePanel.Width - autoScrollWidthMargin, h);
                    }

                }

                // The old table is removed before the new one is added, so only one table is ever
                // a child of the area panel. The old table and its labels are disposed here.
                TableAreaPanelObj.Controls.Remove(TableLayoutObj);
                TableLayoutObj.Dispose();

                TableLayoutObj = tlp;

                TableAreaPanelObj.Controls.Add(TableLayoutObj);

                // Uses the new table's bottom edge, e.g. a table at y 70 that is 134 high gives
                // 224.
                this.minHeight = TableLayoutObj.Bottom + layoutHeightMargin;
            }
            catch (Exception)
            {
                HiddenTable();
                throw;
            }
        }

        /// <summary>
        /// ヘッダ部作成
        /// </summary>
        /// <param name="tlp"></param>
        private void SetHeaderTitle(TableLayoutPanel tlp, string[][] headerList)
        {
            try
            {
                // --- カラム定義作成 ---
                tlp.ColumnCount = headerList[0].Length;
                // Widths are percentages from the config, the small list only in mode 1 and the
                // big list otherwise, so each list needs at least as many entries as header row 0
                // has cells.
                for (int i = 0; i < tlp.ColumnCount; i++)
                {
                    if (DisplayMode == 1)
                    {
                        tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (float)TableConf.WidthParcentSmall[i]));
                    }
                    else
                    {
                        tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (float)TableConf.WidthParcentBig[i]));
                    }
                }

                // --- ロー定義作成 ---
                // NOTE:ヘッダのロー数等はConfのものを使う。表示データによらないよう。
                tlp.Height = 0;
                // Heights use the big list only in mode 0 and the small list otherwise; each
                // header row adds an absolute row and its height to a table height reset to 0,
                // e.g. big heights 40 and 30 give a 70-pixel header with RowCount 2.
                for (int i = 0; i < headerList.Length; i++)
                {
                    int height = TableConf.HeaderHeightSmall[i];
                    if (DisplayMode == 0) 
                    {
                        height = TableConf.HeaderHeightBig[i];
                    }

                    tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, (float)height));
                    tlp.Height = tlp.Height + height;
                    tlp.RowCount = tlp.RowCount + 1;
                }

                int cellCount = 0;
                // --- テーブル(ヘッダ)枠作成 ---
                for (int row = 0; row < tlp.RowCount; row++)
                {
                    // RowCount counts only the header rows here, since the layout is new and
                    // starts at 0 rows.
                    string[] cols = headerList[row];
                    int count = 1;
                    Control c = null;

                    for (int col = 0; col < cols.Length; col++)
                    {
                        string text = cols[col];
                        if (string.IsNullOrEmpty(text))
                        {
                            // セルの結合を行う
                            count = count + 1;
                            // Below row 0 an empty cell makes the label directly above it span two
                            // rows, e.g. "A" in row 0 over "" in row 1 fills both rows; count is
                            // reset so each such cell spans on its own.
                            if (row > 0)
                            {
                                c = tlp.GetControlFromPosition(col, row - 1);
                                tlp.SetRowSpan(c, count);
                                count = 1;
                            }
                            else
                            {
                                // In row 0 the span grows with each consecutive empty cell. For
                                // example, "A","","" gives A a column span of 3. A leading empty
                                // cell has no control to span, because c is still null, so it is skipped.
                                if (c != null)
                                {
                                    tlp.SetColumnSpan(c, count);
                                }
                            }
                            continue;
                        }

                        // The rotate config needs an entry for every header row and for each
                        // column that holds text, otherwise indexing throws.
                        bool isRotate = this.TableConf.TableHeader.Rotate[row].RowRotate[col];
                        
                        // ラベルの設定
                        tlp.Controls.Add(setHeaderLabel(text, isRotate), col, row);
                        // c holds the last placed label so following empty cells in row 0 widen
                        // it.
                        c = tlp.GetControlFromPosition(col, row);
                        count = 1;
                        cellCount++;
                    }
                }

            }
            catch (Exception)
            {
                HiddenTable();
                throw;
            }
        }

        /// <summary>
        /// ヘッダ部ラベルを返却する
        /// </summary>
        /// <param name="text">ラベルに表示するテキスト</param>
        /// <param name="isRotate">縦に表示するフラグ true:有効、false:無効</param>
        /// <returns></returns>
        private Label setHeaderLabel(string text, bool isRotate)
        {
            Label l = new Label();

            try
            {
                string tmptext = text;

                // Vertical text is built only in mode 1: every character is followed by a line
                // break, so "ABC" shows A, B and C on separate lines with a trailing break.
                if (DisplayMode == 1)
                {
                    // 見出し部を縦に文字を表示する
                    if (isRotate == true)
                    {
                        tmptext = "";

                        char onetext;
                        foreach (char mojitext in text)
                        {
                            onetext = mojitext;
                            tmptext = tmptext + onetext;
                            tmptext = tmptext + "\n";                   // 縦にするための改行仕掛け
                        }
                    }
                }

                if (string.IsNullOrEmpty(tmptext))
                {
                    tmptext = text;
                }

                // ・・・以下ヘッダ部のラベル定義
                l.Font = this.BaseFont;
                l.Dock = DockStyle.Fill;
                l.Text = tmptext;
                l.Margin = new Padding(0);
                // The name keeps the unrotated text.
                l.Name = text;
                l.AutoSize = false;

                // Rotated labels in mode 1 are anchored top and bottom only; all other labels on
                // all four sides.
                if (DisplayMode == 1 && isRotate != false)
                {
                    l.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
                }
                else
                {
                    l.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                }


                l.TextAlign = ContentAlignment.TopCenter;
                l.MouseDoubleClick += new MouseEventHandler(tableLayoutPanel_MouseDoubleClick);
                l.BackColor = Color.FromArgb(TableConf.TableHeader.BackColor.R, TableConf.TableHeader.BackColor.G, TableConf.TableHeader.BackColor.B);
            }
            catch (Exception)
            {
                HiddenTable();
                throw;
            }

            return l;
        }

        // データ部作成
        private void setRowData(TableLayoutPanel tlp, string[][] tableData)
        {
            try
            {
                if (tableData == null || tableData.Length == 0)
                {
                    return;
                }

                int tlpcCount = tlp.ColumnCount;

                if (tlpcCount == 0)
                {
                    // ・・・ヘッダがあるはず
                    return;
                }

                int counts = 0;
                // 行数分処理を行う

                for (int line = 0; line < tableData.Length; line++)
                {
                    // Each data row gets an absolute height of DataRowHeight and is placed at the
                    // current RowCount, which is 2 after the header; every row needs at least as
                    // many cells as header row 0, and extra cells are ignored.
                    tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, TableConf.DataRowHeight));

                    // 列数分処理を行う
                    for (int col = 0; col < tlpcCount; col++)
                    {
                        // 表示データ作成
                        string labelText = tableData[line][col];

                        // 表示するかつ空じゃない
                        if (DisplayMode == 0 && TableConf.DataLabelFormatVisible[col] && !string.IsNullOrEmpty(TableConf.DataLabelFormat)) 
                        {
                            // Mode 0 only: the configured suffix is appended in columns whose
                            // DataLabelFormatVisible flag is true, so that list needs an entry for
                            // each column.
                            labelText = labelText + TableConf.DataLabelFormat;
                        }
                        // データ部のラベル設定
                        tlp.Controls.Add(SetValueLabel(labelText, TableConf.DataAreaAlign[col],col,tlp.RowCount), col, tlp.RowCount);

                    }
                    // Raised only after the row's labels are added, so all of them share one row
                    // index.
                    tlp.RowCount = tlp.RowCount + 1;

                    tlp.Height = tlp.Height + TableConf.DataRowHeight;
                    counts = counts + 1;
                }



                // The final height adds 1 plus one pixel per data row, e.g. header 70 and three
                // rows of 20 give 70 + 60 + 1 + 3 = 134; the area panel is then sized as in the
                // header-only case.
                tlp.Size = new Size(tlp.Width, tlp.Height + 1 + counts);
                int h = tlp.Height + SumMargin;
                if (BasePanel.Height > h)
                {
                    h = BasePanel.Height - autoScrollHeightMargin;
                }

                TableAreaPanelObj.Size = new Size(BasePanel.Width - autoScrollWidthMargin, h);

            }
            catch (Exception)
            {
                HiddenTable();
                throw;
            }
        }

        // 値ラベル設定
        private Label SetValueLabel(string labelText, int align, int col, int row)
        {
            try
            {
                Label l = new Label();
                // Column and row are joined without a separator, e.g. column 1, row 12 gives
                // "Data112".
                l.Name = "Data" + col + row.ToString();
                l.Font = this.BaseFont;
                l.Dock = DockStyle.Fill;
                l.Text = labelText;
                l.Margin = new Padding(0);
                // The config integer is cast straight to ContentAlignment, so it must be one of
                // its values, e.g. 32 for MiddleCenter.
                l.TextAlign = (ContentAlignment)align;
                l.MouseDoubleClick += new MouseEventHandler(tableLayoutPanel_MouseDoubleClick);
                l.BackColor = Color.Transparent;                    // 背景色を透明に
                l.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

                // Hover shows the tooltip; leaving or clicking the label hides it.
                l.MouseLeave += new EventHandler(label_MouseLeave);
                l.MouseHover += new EventHandler(label_MouseHover);
                l.MouseClick += new MouseEventHandler(label_MouseClick);

                return l;
            }
            catch (Exception)
            {
                HiddenTable();
                throw;
            }
        }

        void label_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                TooltipHidden(sender);
            }
            catch (Exception)
            {
                throw;
            }
        }

        void label_MouseHover(object sender, EventArgs e)
        {
            try
            {
                // Without tooltip data no tooltip is shown.
                if (TooltipData == null || TooltipData.Length == 0)
                {
                    return;
                }

                Label l = sender as Label;
                if (l != null)
                {
                    // The cell is looked up in the current layout; row minus 2 skips the header,
                    // so TooltipData row 0 belongs to the first data row and must cover every
                    // hovered row and column.
                    TableLayoutPanelCellPosition p = TableLayoutObj.GetCellPosition(l);

                    if (p.Row - 2 >= 0)
                    {
                        // NOTE:コンストラクタでインスタンス化しても効かない。のでこの段階で設定を行う
                        ToolTipObj.InitialDelay = 1000;
                        ToolTipObj.ReshowDelay = 1000;
                        ToolTipObj.ShowAlways = false;

                        Point pos = l.PointToClient(Cursor.Position);
                        int tip_x = pos.X;
                        int tip_y = pos.Y + l.Cursor.Size.Height / 2 + 2;               // ポインタ少し下
                        // ToolTip.Show takes milliseconds; a positive TooltipDispTime replaces the
                        // default, while zero or negative keeps it.
                        int dispTime = 60000 * 60;                                      // 表示時間デフォルト1時間
                        if (TableConf.TooltipDispTime > 0)
                        {
                            dispTime = TableConf.TooltipDispTime;
                        }

                        ToolTipObj.Show(TooltipData[p.Row - 2][p.Column], l, tip_x, tip_y, dispTime);
                    }
                }
            }
            catch (Exception)
            {
                HiddenTable();
                throw;
            }
        }

        void label_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                TooltipHidden(sender);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// ツールチップ非表示
        /// </summary>
        /// <param name="sender">オプジェクト</param>
        private void TooltipHidden(object sender)
        {
            try
            {
                // Senders that are not labels are ignored.
                Label l = sender as Label;
                if (l != null)
                {
                    ToolTipObj.Hide(l);
                }
            }
            catch (Exception)
            {
                HiddenTable();
                throw;
            }
        }

        /// <summary>
        /// テーブルサイズセッタ
        /// ・スクロールバーの幅を加味して再設定
        /// </summary>
        /// <param name="iWidth">パネル(呼び出し元)幅</param>
        /// <param name="iHeight">パネル(呼び出し元)高</param>
        public void SetTableSize(int iWidth, int iHeight)
        {
            int height = 0;
            try
            {
                // Example: a 600 by 400 host gives an area panel of 579 by 395 and a table 569
                // wide; the table height is left unchanged.
                height = iHeight - autoScrollHeightMargin;
                TableAreaPanelObj.Size = new Size(iWidth - autoScrollWidthMargin, height);
                // If the table is not a child of the area panel only its width is set and
                // minHeight is left as is; otherwise it is detached, resized and re-added with
                // layout suspended.
                if (!TableAreaPanelObj.Controls.Contains(TableLayoutObj))
                {
                    TableLayoutObj.Size = new Size(iWidth - 10 - autoScrollWidthMargin, TableLayoutObj.Size.Height);
                    return;
                }
                else
                {

                    TableAreaPanelObj.SuspendLayout();
                    TableAreaPanelObj.Controls.Remove(TableLayoutObj);
                    TableLayoutObj.Size = new Size(iWidth - 10 - autoScrollWidthMargin, TableLayoutObj.Size.Height);
                    TableAreaPanelObj.Controls.Add(TableLayoutObj);
                    TableAreaPanelObj.ResumeLayout();
                }
                this.minHeight = TableLayoutObj.Bottom + layoutHeightMargin;
            }
            catch (Exception)
            {
                HiddenTable();
                throw;
            }
        }

        // 右メニュー
        private ContextMenuStrip Cms;
        private void cms_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Tag is the SelectID stored by Init; 1 copies an image, 2 copies text, and any other
            // ID does nothing.
            int selectID = (int)e.ClickedItem.Tag;

            switch (selectID)
            {
                case 1:
                    CopyClipboardImage();
                    break;
                case 2:
                    CopyClipboardText();
                    break;
            }
        }
        // クリップボードにコピー
        private void CopyClipboardImage()
        {
            try
            {
                MemoryStream stream = new MemoryStream();

                // Draws the whole area panel, title included, at its current size into a bitmap
                // that is placed on the clipboard.
                Bitmap bmp = new Bitmap(TableAreaPanelObj.Width, TableAreaPanelObj.Height);
                TableAreaPanelObj.DrawToBitmap(bmp, new Rectangle(0, 0, TableAreaPanelObj.Width, TableAreaPanelObj.Height));
                Clipboard.SetDataObject(bmp);
            }
            catch (Exception)
            {
                throw;
            }
        }
        // クリップボードにコピー
        private void CopyClipboardText()
        {
            try
            {
                // Copies the rows last given to SetTableData; nothing is copied before that.
                if (ClipBoardText == null || ClipBoardText.Length == 0)
                {
                    return;
                }

                StringBuilder sb = new StringBuilder();
                // Rows are joined by "\n" and cells by ","; rows 0 and 1 count as header.
                for (int i = 0; i < ClipBoardText.Length; i++)
                {
                    bool isHeader = false;
                    if (i != 0)
                    {
                        sb.Append("\n");            // 行終端
                        if (i == 1)
                        {
                            isHeader = true;
                        }
                    }
                    else
                    {
                        isHeader = true;
                    }

                    for (int j = 0; j < ClipBoardText[i].Length; j++)
                    {
                        if (j != 0)
                        {
                            sb.Append(",");     // 列終端
                        }
                        sb.Append(ClipBoardText[i][j]);

                        // In data rows every cell after the first gets "台" when DataLabelFormat is
                        // set, whatever the display mode or DataLabelFormatVisible; data row
                        // "X","3","4" becomes "X,3台,4台".
                        if (j != 0 && !isHeader && !string.IsNullOrEmpty(TableConf.DataLabelFormat))
                        {
                            sb.Append("台");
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
        /// Tooltip texts indexed by data row and column, set by SetTooltipData; null or empty turns
        /// tooltips off.
        /// </summary>
        string[][] TooltipData;

        /// <summary>
        /// ツールチップ用データを設定する
        /// </summary>
        /// <param name="tooltipData"></param>
        public void SetTooltipData(string[][] tooltipData)
        {
            // Stored as given and read on each hover, so it can be set before or after
            // SetTableData.
            TooltipData = tooltipData;
        }

        /// <summary>
        /// 文字列の指定どおり文字数をカウントする
        /// </summary>
        /// <param name="s"></param>
        /// <param name="c"></param>
        /// <returns></returns>
        private int CountChar(string s, char c)
        {
            // Counts "\n" as the length lost when they are removed, e.g. "a\nb\nc" gives 2; only
            // the newline character is counted.
            return s.Length - s.Replace("\n", "").Length;
        }

        /// <summary>
        /// 表示エリアを解放する
        /// </summary>
        private void HiddenTable()
        {
            // Disposes and nulls the area panel, layout and title; null checks let it run more
            // than once, as when Init's catch and the constructor's catch both call it, and later
            // calls that touch these controls throw.
            if (TableAreaPanelObj != null)
            {
                this.TableAreaPanelObj.Dispose();
                TableAreaPanelObj = null;
            }

            if (TableLayoutObj != null)
            {
                TableLayoutObj.Dispose();
                TableLayoutObj = null;
            }

            if (TableTitleObj != null)
            {
                TableTitleObj.Dispose();
                TableTitleObj = null;
            }

        }

        /// <summary>
        /// 指定バイト数に文字列を調整する。
        /// 下記詳細
        /// 引数で渡された文字列が指定バイト以上の場合、バイト数をオーバーしない
        /// 範囲で文字列を切り出して返却する
        /// </summary>
        /// <param name="strValue">処理対象文字列</param>
        /// <param name="iByte">最大表示バイト数</param>
        /// <returns>変換された文字列</returns>
        private string modStringValue(string strValue, int iByte)
        {
            // 戻り値で返却する文字列
            string strReturnValue = strValue;

            try
            {
                // Null, empty or a limit below 1 returns the input unchanged.
                if (string.IsNullOrEmpty(strReturnValue))
                {
                    return strReturnValue;
                }

                if (iByte < 1)
                {
                    return strReturnValue;
                }

                // 文字列を切り出す処理
                int totalBytes = 0;

                // A string within the limit is returned whole; a longer one keeps characters while
                // their Shift_JIS byte total fits, e.g. "abcあ" with limit 4 is 5 bytes, a, b and c
                // use 3, あ needs 2 more, so "abc" is returned.
                if (Encoding.GetEncoding("Shift_JIS").GetByteCount(strValue) > iByte)
                {
                    strReturnValue = "";

                    for (int i = 0, len = strValue.Length; i < len; i++)
                    {
                        // １文字ずつ処理する
                        string text = strValue.Substring(i, 1);
                        int width = Encoding.GetEncoding("Shift_JIS").GetByteCount(text);
                        if ((totalBytes + width) > iByte)
                        {
                            break;
                        }

                        // 戻り値に１文字足す
                        strReturnValue = strReturnValue + text;
                        totalBytes = totalBytes + width;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception returns the input unchanged.
                return strValue;
            }

            return strReturnValue;
        }

        /// <summary>
        /// 右メニューセッタ
        /// </summary>
        /// <param name="selectID">選択されたID</param>
        /// <param name="ctxValue">右メニュー文言</param>
        public void setContextMenu(int selectID, string ctxValue)
        {
            // Renames every item whose Tag equals selectID; with no match, or before the menu
            // exists, nothing changes.
            if (Cms != null)
            {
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
}
