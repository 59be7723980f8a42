/*
 * Tests the report library directly, without the console. Settings come from the shipped XML
 * files. Reports are built from header-only data, column graphs from label/value rows, and status
 * colours come from the settings, matched by the console's own resource strings. Tables are
 * checked for their cells and spans. Another test checks that the console's report resource holds
 * every key its designer class reads. ConsoleProperties finds the console files relative to this
 * source file, so the tests do not depend on the working directory.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CtmScReport;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The report library (CtmScReport) with the settings it ships (env\*.xml, copied beside this
    /// assembly by the build). Needs a display (xvfb-run) and MONO_IOMAP=all, as run.sh gives.
    /// </summary>
    public class ReportLibraryTests
    {
        public ReportLibraryTests()
        {
            // xUnit makes a new instance for each test, so this static path is set again before
            // every test, and the library reads its settings from it.
            CtmScReportConfInit.CtmScReportConfPath =
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "env", "CtmScReportConf.xml");
        }

        private static Panel NewPanel()
        {
            // An 800×600 host; each report adds its chart or table to it as the first control, as
            // the tests at the end of two methods assert.
            return new Panel { Size = new Size(800, 600) };
        }

        /// <summary>A file of the console's Properties folder in this checkout.</summary>
        private static string ConsoleProperties(string file, [CallerFilePath] string here = "")
        {
            // CallerFilePath is filled in at compile time with this source file's path, so the
            // result is ../ServerConsole/src/Properties/file seen from the tests folder.
            return Path.Combine(Path.GetDirectoryName(here), "..", "ServerConsole", "src", "Properties", file);
        }

        /// <summary>The console's report strings, from its .resx.</summary>
        private static Dictionary<string, string> ConsoleReportStrings()
        {
            using (var reader = new ResXResourceReader(ConsoleProperties("Res_Report.resx")))
            {
                // Every entry is cast to string, and ToDictionary throws on a repeated key.
                return reader.Cast<DictionaryEntry>().ToDictionary(e => (string)e.Key, e => (string)e.Value);
            }
        }

        [Fact]
        public void ShippedSettingsLoadAndEveryReportBuildsFromThem()
        {
            var conf = (CtmScReportConf)CtmScReportConfIO.LoadConf(CtmScReportConfInit.CtmScReportConfPath, typeof(CtmScReportConf));
            // The ids are sorted before the comparison, so the settings may list reports 1 to 9 in
            // any order; the clipboard entries must come as 1 then 2.
            Assert.Equal(Enumerable.Range(1, 9), conf.ConfFileList.Select(f => f.ReportID).OrderBy(i => i));
            Assert.Equal(new[] { 1, 2 }, conf.ClipBoardList.Select(c => c.SelectID));

            // header rows only, as the console builds each report before its data arrives
            string[][] one = { new[] { "T" } };
            string[][] two = { new[] { "X", "Y" } };
            // Two header rows over six columns; table4 below is the same over four columns.
            string[][] table6 = { new[] { "a", "b", "", "", "", "" }, new[] { "", "", "c", "d", "e", "f" } };
            string[][] table4 = { new[] { "a", "b", "", "" }, new[] { "", "c", "d", "e" } };
            // One of each graph report; the second argument runs over the graph numbers 1, 2, 4,
            // 5, 7, 8, 9, and numbers 3 and 6 are the table reports built after it.
            var graphs = new ParentGraph[]
            {
                new ConnectStatus(0, 1, NewPanel(), one),
                new WifiAccessPointConnectStatus(0, 2, NewPanel(), one),
                new PackageTaskStatus(0, 4, NewPanel(), two),
                new TerminalAgentStatus(1, 5, NewPanel(), one),
                new TermConnectStatus(1, 7, NewPanel(), two),
                new LatestConnectStatus(0, 8, NewPanel(), two),
                new LicenseStatus(1, 9, NewPanel(), one),
            };
            Assert.All(graphs, g => Assert.NotNull(g.GetChart()));
            Assert.NotNull(new GroupConnectStatus(0, 3, NewPanel(), table6).GetTableAreaPanel());
            Assert.NotNull(new AlertStatus(1, 6, NewPanel(), table4).GetTableAreaPanel());
        }

        [Fact]
        public void ColumnGraphHoldsOnePointPerDataRowWithHeaderAsAxisTitles()
        {
            var panel = NewPanel();
            // The first row is the header and supplies the axis titles; each later row is an axis
            // label and a value parsed as a number.
            var report = new TermConnectStatus(0, 7, panel, new[]
            {
                new[] { "Day of week", "Connections" },
                new[] { "Sun", "3" }, new[] { "Mon", "17" }, new[] { "Tue", "25" },
            });

            var points = report.GetSeries().Points;
            Assert.Equal(new[] { 3.0, 17.0, 25.0 }, points.Select(p => p.YValues[0]));
            Assert.Equal(new[] { "Sun", "Mon", "Tue" }, points.Select(p => p.AxisLabel));
            Assert.Equal("Day of week", report.GetChartArea().AxisX.Title);
            Assert.Equal("Connections", report.GetChartArea().AxisY.Title);
            Assert.Equal(50, report.GetChartArea().AxisY.Maximum);   // 25 rounds up to the next 10, 50, 100... step
            Assert.Same(report.GetChart(), panel.Controls[0]);
        }

        [Fact]
        public void ConsoleStatusLabelsGetTheirSettingsColours()
        {
            var rr = ConsoleReportStrings();
            var conf = (CtmScReportGraphConf)CtmScReportConfIO.LoadConf(
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "env", "CtmScReport4.xml"), typeof(CtmScReportGraphConf));
            // Turns an entry of the settings' ColorList into an ARGB int, so it compares with the
            // colour of a point.
            Func<int, int> colour = i => Color.FromArgb(conf.ColorList[i].R, conf.ColorList[i].G, conf.ColorList[i].B).ToArgb();

            // listed out of order: the colour follows the label, not the row
            var task = new PackageTaskStatus(0, 4, NewPanel(), new[]
            {
                new[] { rr["REP4_TITLE1"], "task" },
                new[] { rr["REP4_VAL_NOEXEC"], "5" }, new[] { rr["REP4_VAL_SUCCESS"], "12" }, new[] { rr["REP4_VAL_FAIL"], "3" },
            });
            // Rows NOEXEC, SUCCESS, FAIL come out as ColorList entries 2, 0, 1, so the list order
            // is success, fail, not run, whatever the row order.
            Assert.Equal(new[] { colour(2), colour(0), colour(1) }, task.GetSeries().Points.Select(p => p.Color.ToArgb()));

            var connect = new ConnectStatus(0, 1, NewPanel(), new[]
            {
                new[] { rr["REP1_TITLE"] }, new[] { rr["REP1_VAL_WLAN"], "20" }, new[] { rr["REP1_VAL_NOCONNECT"], "4" },
            });
            // The WLAN point must keep a settings colour, while the not-connected point is drawn
            // gray.
            Assert.NotEqual(Color.Gray.ToArgb(), connect.GetSeries().Points[0].Color.ToArgb());
            Assert.Equal(Color.Gray.ToArgb(), connect.GetSeries().Points[1].Color.ToArgb());
        }

        [Fact]
        public void TableHoldsItsCellsAndSpansEmptyHeaderCells()
        {
            var panel = NewPanel();
            var report = new GroupConnectStatus(0, 3, panel, new[]
            {
                new[] { "Group", "Registered", "Connected", "", "", "" },
                new[] { "", "", "Now", "Today", "2-7", "8-30" },
                new[] { "Warehouse", "40", "12", "30", "35", "38" },
                new[] { "Office", "15", "4", "9", "12", "15" },
            });

            TableLayoutPanel t = report.GetTableLayoutPanel();
            Func<int, int, string> cell = (col, row) => t.GetControlFromPosition(col, row).Text;
            // Data rows start at row 2, after the two header rows.
            Assert.Equal(new[] { "Warehouse", "40", "12", "30", "35", "38" }, Enumerable.Range(0, 6).Select(c => cell(c, 2)));
            Assert.Equal(new[] { "Office", "15", "4", "9", "12", "15" }, Enumerable.Range(0, 6).Select(c => cell(c, 3)));
            Assert.Equal(4, t.GetColumnSpan(t.GetControlFromPosition(2, 0)));   // "Connected" over its four sub-columns
            Assert.Equal(2, t.GetRowSpan(t.GetControlFromPosition(0, 0)));      // "Group" down over the empty cell below
            Assert.Same(report.GetTableAreaPanel(), panel.Controls[0]);
        }

        [Fact]
        public void ConsoleReportResourceHasEveryKeyOfItsDesigner()
        {
            string designer = File.ReadAllText(ConsoleProperties("Res_Report.Designer.cs"));
            // Collects every key passed as a string literal to GetString in the designer file.
            var keys = System.Text.RegularExpressions.Regex.Matches(designer, "GetString\\(\"(\\w+)\"")
                .Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value).ToList();
            var strings = ConsoleReportStrings();
            // Guards against the regex matching nothing, which would let Assert.All pass with
            // nothing checked.
            Assert.NotEmpty(keys);
            // A missing key counts as null, so the failure message is the key itself.
            Assert.All(keys, k => Assert.False(string.IsNullOrEmpty(strings.ContainsKey(k) ? strings[k] : null), k));
        }
    }
}
