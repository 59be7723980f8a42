/*
 * Tests the console's report features end to end against the shared database: the report list,
 * reports 1 to 9, the report 3 filter saved in the user's file, copying to the clipboard, and then
 * the bucket queries behind the reports. The constructor clears this class's rows and adds two
 * place groups and a use group. Dispose clears the rows again and puts back the user file if a
 * test wrote it. Tests add terminals, connections, task results and mails through helpers that
 * each open their own context. They then build the console's internal panels by reflection and
 * read the drawn points or table cells. Reports over all terminals are compared as before/after
 * deltas, and the last three tests call the CTMDBService report queries directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using CtmScReport;
using Dordario.CTM.Server.Context;
using Dordario.CTM.ServerConsole;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Report jobs of the console: the report list, reports 1-9 drawn from the report
    /// routines, the report filters saved in the user's file, and copying a report to the
    /// clipboard; then the bucket rules of the routines. The panels are the console's own
    /// (internal) classes, reached by reflection. Every row written has its own ids (1x9008xxx);
    /// the reports over all terminals (1, 5, 7, 8) are checked by their change or through the
    /// terminals behind a bucket, so rows of other tests do not matter.
    /// </summary>
    [Collection("Database")]
    public class ReportTests : IDisposable
    {
        private const int PlaceA = 519008001, PlaceB = 519008002, Use = 529008001;
        /// <summary>
        /// T6 and T7 come after TNone in value, yet TNone stands for the terminal that never
        /// reports; the ids are only keys.
        /// </summary>
        private const int T1 = 119008001, T2 = 119008002, T3 = 119008003, T4 = 119008004, T5 = 119008005, TNone = 119008006, T6 = 119008007, T7 = 119008008;
        private const int ApA = 129008001, ApB = 129008002, Task = 559008001, RuleA = 569008001, RuleB = 569008002;
        /// <summary>
        /// Every terminal id, used by RemoveRows to find state, connection and terminal rows.
        /// </summary>
        private static readonly int[] Terminals = { T1, T2, T3, T4, T5, TNone, T6, T7 };

        /// <summary>
        /// The console assembly, reached through a public type; the name hides System.Console in
        /// this class, so Console.GetType here is Assembly.GetType.
        /// </summary>
        private static readonly Assembly Console = typeof(ServerConsoleConfig).Assembly;

        /// <summary>
        /// Set only by the report 3 dialog test; userFileBefore holds the file's earlier bytes, or
        /// null when there was no file, so Dispose can restore or delete it.
        /// </summary>
        private string userFile;
        private byte[] userFileBefore;

        public ReportTests()
        {
            using (var dbc = new DatabaseContext())
            {
                // Clearing first removes rows an interrupted run left behind, so the inserts below
                // do not collide with them.
                RemoveRows(dbc);
                CTMDBService.SetCTM104(dbc, UpdateMode.Insert, new List<CTM104> {
                    new CTM104 { PlaceGroupID = PlaceA, PlaceGroupName = "ReportTests place A" },
                    new CTM104 { PlaceGroupID = PlaceB, PlaceGroupName = "ReportTests place B" } }, true);
                CTMDBService.SetCTM103(dbc, UpdateMode.Insert, new CTM103 { UseGroupID = Use, UseGroupName = "ReportTests use" }, true);
            }
        }

        public void Dispose()
        {
            using (var dbc = new DatabaseContext())
            {
                RemoveRows(dbc);
            }
            if (userFile != null)
            {
                if (userFileBefore != null) File.WriteAllBytes(userFile, userFileBefore);
                else File.Delete(userFile);
            }
        }

        /// <summary>
        /// Deletes the rows that carry another row's id before the rows they name: mails before
        /// rules, results before the task, states and connections before terminals, and groups
        /// last.
        /// </summary>
        private static void RemoveRows(DatabaseContext dbc)
        {
            int[] aps = { ApA, ApB };
            CTMDBService.SetCTM603(dbc, UpdateMode.Delete, CTMDBService.GetCTM603(dbc, m => m.RuleID == RuleA || m.RuleID == RuleB).ToList(), true);
            CTMDBService.SetCTM601(dbc, UpdateMode.Delete, CTMDBService.GetCTM601(dbc, r => r.RuleID == RuleA || r.RuleID == RuleB).ToList(), true);
            CTMDBService.SetCTM511(dbc, UpdateMode.Delete, CTMDBService.GetCTM511(dbc, r => r.TaskID == Task).ToList(), true);
            CTMDBService.SetCTM501(dbc, UpdateMode.Delete, CTMDBService.GetCTM501(dbc, t => t.TaskID == Task).ToList(), true);
            CTMDBService.SetCTM402(dbc, UpdateMode.Delete, CTMDBService.GetCTM402(dbc, c => Terminals.Contains(c.DeviceID)).ToList(), true);
            CTMDBService.SetCTM301(dbc, UpdateMode.Delete, CTMDBService.GetCTM301(dbc, s => Terminals.Contains(s.DeviceID)).ToList(), true);
            CTMDBService.SetCTM201(dbc, UpdateMode.Delete, CTMDBService.GetCTM201(dbc, t => Terminals.Contains(t.DeviceID)).ToList(), true);
            CTMDBService.SetCTM202(dbc, UpdateMode.Delete, CTMDBService.GetCTM202(dbc, a => aps.Contains(a.DeviceID)).ToList(), true);
            CTMDBService.SetCTM103(dbc, UpdateMode.Delete, CTMDBService.GetCTM103(dbc, g => g.UseGroupID == Use).ToList(), true);
            CTMDBService.SetCTM104(dbc, UpdateMode.Delete, CTMDBService.GetCTM104(dbc, g => g.PlaceGroupID == PlaceA || g.PlaceGroupID == PlaceB).ToList(), true);
        }

        // ---- data ----

        /// <summary>A managed terminal; with a route, its current state was reported at lastConnect.</summary>
        private static void AddTerminal(int id, string name, int place, byte? route, DateTime lastConnect, string version = null, string bssid = null)
        {
            using (var dbc = new DatabaseContext())
            {
                CTMDBService.SetCTM201(dbc, UpdateMode.Insert, new CTM201 { DeviceID = id, DeviceName = name, PlaceGroupID = place, UseGroupID = Use, ModelID = 1, ManagedFlag = true }, true);
                // Without a route no state row is written, so the terminal has never reported;
                // LastUpdateFlag marks the row as the terminal's current state.
                if (route.HasValue)
                {
                    CTMDBService.SetCTM301(dbc, UpdateMode.Insert, new CTM301 { DeviceID = id, ConnectDateTime = lastConnect, LastUpdateFlag = true, ModuleVersion = version, ConnectTarget = route.Value, WLANAPBSSID = bssid }, true);
                }
            }
        }

        private static void AddConnection(int id, DateTime when)
        {
            using (var dbc = new DatabaseContext())
            {
                // A connection record; report 7 counts these, and a later one is taken as the last
                // connection.
                CTMDBService.SetCTM402(dbc, UpdateMode.Insert, new CTM402 { DeviceID = id, ConnectDateTime = when }, true);
            }
        }

        /// <summary>The package task with one result per phase (0 distribution, 1 deployment) per terminal.</summary>
        private static void AddPackageTask(params int[][] deviceResults)
        {
            using (var dbc = new DatabaseContext())
            {
                // One task row, then for each {device, phase-0 result, phase-1 result} array two
                // result rows, one per phase.
                CTMDBService.SetCTM501(dbc, UpdateMode.Insert, new CTM501 { TaskID = Task, TaskName = "ReportTests package", Task = 7, EntryDateTime = DateTime.Now }, true);
                foreach (int[] r in deviceResults)
                {
                    CTMDBService.SetCTM511(dbc, UpdateMode.Insert, new List<CTM511> {
                        new CTM511 { TaskID = Task, DeviceID = r[0], ExecKind = 0, Result = r[1], ExecDateTime = DateTime.Now },
                        new CTM511 { TaskID = Task, DeviceID = r[0], ExecKind = 1, Result = r[2], ExecDateTime = DateTime.Now } }, true);
                }
            }
        }

        private static void AddMails(int ruleId, string name, int target, params DateTime[] sent)
        {
            using (var dbc = new DatabaseContext())
            {
                CTMDBService.SetCTM601(dbc, UpdateMode.Insert, new CTM601 { RuleID = ruleId, RuleName = name, Target = 1, Rule = 1, EntryDateTime = DateTime.Now }, true);
                // One mail row for each send time, all for the same rule and target terminal.
                CTMDBService.SetCTM603(dbc, UpdateMode.Insert, sent.Select(s => new CTM603 { RuleID = ruleId, SendDateTime = s, Target = 1, TargetID = target }).ToList(), true);
            }
        }

        /// <summary>Terminals and rows that give reports 2-6 a value in each bucket.</summary>
        private static void AddReportData()
        {
            DateTime today = DateTime.Today;
            using (var dbc = new DatabaseContext())
            {
                CTMDBService.SetCTM202(dbc, UpdateMode.Insert, new List<CTM202> {
                    new CTM202 { DeviceID = ApA, DeviceName = "RT-AP-A", MACAddress = "02:00:00:00:80:01", IPAddress = "127.0.0.1", ManagedFlag = true, PlaceGroupID = PlaceA, UseGroupID = Use },
                    new CTM202 { DeviceID = ApB, DeviceName = "RT-AP-B", MACAddress = "02:00:00:00:80:02", IPAddress = "127.0.0.1", ManagedFlag = true, PlaceGroupID = PlaceA, UseGroupID = Use } }, true);
            }
            // T1 and T2 carry AP A's MAC address and T3 carries AP B's, which gives report 2 its
            // counts of 2 and 1; versions split 2 "a" to 3 "b" for report 5.
            AddTerminal(T1, "RT-1", PlaceA, 1, DateTime.Now, "9.0.8-a", "02:00:00:00:80:01");
            AddTerminal(T2, "RT-2", PlaceA, 1, today.AddDays(-1).AddHours(10), "9.0.8-a", "02:00:00:00:80:01");
            AddTerminal(T3, "RT-3", PlaceA, 0, today.AddDays(-4), "9.0.8-b", "02:00:00:00:80:02");
            AddTerminal(T4, "RT-4", PlaceB, 2, today.AddDays(-12), "9.0.8-b");
            AddTerminal(T5, "RT-5", PlaceB, 4, today.AddDays(-45), "9.0.8-b");
            // By the rule in the last test: T1 deployed, T2 and T3 failed in one phase, T4
            // neither, so report 4 shows 1 success, 2 failures and 1 not run.
            AddPackageTask(new[] { T1, 2, 2 }, new[] { T2, -1, 0 }, new[] { T3, 2, -1 }, new[] { T4, 0, 0 });
            // Rule A has one mail in each of the bands 0-1, 2-7 and 8-30 days, plus one 40 days
            // old that is not counted; rule B has one in 2-7, so report 6 shows 1,1,1 and 0,1,0.
            AddMails(RuleA, "ReportTests rule A", T1, DateTime.Now, today.AddDays(-3), today.AddDays(-20), today.AddDays(-40));
            AddMails(RuleB, "ReportTests rule B", T2, today.AddDays(-6));
        }

        // ---- the console's panels ----

        private static ServerConsoleConfig Config(Form main)
        {
            return new ServerConsoleConfig(main) { adminAuthority = true };
        }

        private static object Panel(ServerConsoleConfig sc, string type, string name)
        {
            // Looks the panel type up by its full name in the console assembly; SplitType is a
            // type nested in _MainPanel, hence the '+'.
            Type panelType = Console.GetType("Dordario.CTM.ServerConsole." + type, true);
            Type splitType = Console.GetType("Dordario.CTM.ServerConsole._MainPanel+SplitType", true);
            // Creates the panel with the config, its name, SplitType.Nothing and -1, then requires
            // CreatePanel to return true.
            object panel = Activator.CreateInstance(panelType, sc, name, Enum.Parse(splitType, "Nothing"), -1);
            Assert.True((bool)panelType.GetMethod("CreatePanel").Invoke(panel, null));
            return panel;
        }

        private static void Reload(object panel)
        {
            Assert.True((bool)panel.GetType().GetMethod("Reload").Invoke(panel, null));
        }

        /// <summary>An individual report, created and loaded as MainDialog.ShowMainPanel does.</summary>
        private static object Report(ServerConsoleConfig sc, int reportNo)
        {
            // The panel name carries the report number, and Reload fills it from the database.
            object panel = Panel(sc, "MainPanel_Report_Individual", "REPORT_INDIVIDUAL_REPORT" + reportNo);
            Reload(panel);
            return panel;
        }

        /// <summary>The type itself or the nearest base type that declares the member.</summary>
        private static Type Declaring(object target, Func<Type, bool> declares)
        {
            Type type = target.GetType();
            while (!declares(type)) type = type.BaseType;
            return type;
        }

        private static T Field<T>(object target, string name)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            return (T)Declaring(target, t => t.GetField(name, flags) != null).GetField(name, flags).GetValue(target);
        }

        private static object Call(object target, string method, params object[] args)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            return Declaring(target, t => t.GetMethod(method, flags) != null).GetMethod(method, flags).Invoke(target, args);
        }

        private static string Res(string key)
        {
            // A static property of the generated resource class, looked up with both visibilities,
            // giving the string for the current culture.
            return (string)Console.GetType("Dordario.CTM.ServerConsole.Properties.Res_Report", true)
                .GetProperty(key, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null, null);
        }

        private static DataPoint[] Points(object panel)
        {
            Chart chart = Field<ParentGraph>(panel, "repGrp").GetChart();
            // A chart with no series gives no points, as in report 9.
            return chart.Series.Count == 0 ? new DataPoint[0] : chart.Series[0].Points.ToArray();
        }

        /// <summary>Label (legend or axis) → value of each drawn point.</summary>
        private static Dictionary<string, double> Values(object panel)
        {
            // The key is the axis label when it is set, otherwise the legend text; a repeated
            // label makes ToDictionary throw.
            return Points(panel).ToDictionary(p => p.AxisLabel != "" ? p.AxisLabel : p.LegendText, p => p.YValues[0]);
        }

        private static double Delta(Dictionary<string, double> after, Dictionary<string, double> before, string label)
        {
            double a, b;
            // TryGetValue leaves 0 for a missing label, so a bucket that first appears after the
            // data was added counts its whole value.
            after.TryGetValue(label, out a);
            before.TryGetValue(label, out b);
            return a - b;
        }

        /// <summary>The text of every data row of a table report (header rows skipped).</summary>
        private static string[][] Rows(object panel)
        {
            TableLayoutPanel table = Field<ParentTable>(panel, "repTbl").GetTableLayoutPanel();
            // Skips the two header rows; empty positions, such as those covered by a spanning
            // cell, are dropped, and so are rows with no cells.
            return Enumerable.Range(2, table.RowCount - 2)
                .Select(r => Enumerable.Range(0, table.ColumnCount).Select(c => table.GetControlFromPosition(c, r)).Where(l => l != null).Select(l => l.Text).ToArray())
                .Where(r => r.Length > 0).ToArray();
        }

        /// <summary>
        /// Indexed by the DayOfWeek value, so Sunday is 0.
        /// </summary>
        private static readonly string[] Weekdays =
            { "REP7_VAL_SUN", "REP7_VAL_MON", "REP7_VAL_TUE", "REP7_VAL_WED", "REP7_VAL_THU", "REP7_VAL_FRI", "REP7_VAL_SAT" };

        // ---- report list ----

        private readonly List<int> opened = new List<int>();

        /// <summary>
        /// Bound by name to the list's ReportPnlDoubleClick delegate, so it must stay public and
        /// keep its int parameter; it records the report number passed in.
        /// </summary>
        public void OpenReport(int splitNo)
        {
            opened.Add(splitNo);
        }

        [Fact]
        public void ReportListBuildsTheNineReportsAndADoubleClickOpensThatReport()
        {
            using (var main = new Form())
            {
                object list = Panel(Config(main), "MainPanel_Report_List", MainDialog.MainName.REPORT_LIST);
                Type handler = list.GetType().GetNestedType("ReportPnlDoubleClick");
                // The handler must be attached before Reload builds the tiles.
                list.GetType().GetMethod("SetReportPanelEvent").Invoke(list, new object[] { Delegate.CreateDelegate(handler, this, "OpenReport") });
                Reload(list);

                ParentGraph[] graphs = Field<ParentGraph[]>(list, "repGrp");
                ParentTable[] tables = Field<ParentTable[]>(list, "repTbl");
                // Both arrays are indexed by report number minus 1; graphs fill 1, 2, 4, 5, 7, 8,
                // 9 and tables fill 3 and 6.
                Assert.Equal(new[] { 1, 2, 4, 5, 7, 8, 9 }, Enumerable.Range(1, 9).Where(n => graphs[n - 1] != null));
                Assert.Equal(new[] { 3, 6 }, Enumerable.Range(1, 9).Where(n => tables[n - 1] != null));
                Assert.All(Field<PanelSc[]>(list, "pnlReport"), tile => Assert.True(tile.Width > 0 && tile.Height > 0));

                // A left-button double click (two clicks) at (5, 5).
                var left = new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0);
                // graphs[7] is report 8 and tables[2] is report 3, so the handler must receive the
                // report number, giving 8 then 3.
                Call(graphs[7], "_chart_MouseDoubleClick", graphs[7].GetChart(), left);
                Call(tables[2], "tableLayoutPanel_MouseDoubleClick", tables[2].GetTableLayoutPanel(), left);
                Assert.Equal(new[] { 8, 3 }, opened);
            }
        }

        // ---- reports 1-9 ----

        [Fact]
        public void ReportsShowTheCountsOfTheEnteredDataWithTheTerminalsBehindThemInTheTooltips()
        {
            using (var main = new Form())
            {
                ServerConsoleConfig sc = Config(main);
                // The filters are set before any report is built: report 2 on both APs, report 3
                // on both place groups, report 4 on the test task, report 6 on both rules, report
                // 7 by weekday.
                sc.userConfinfo.Report2_DeviceIdList = new List<int> { ApA, ApB };
                sc.userConfinfo.Report3_GroupType = (int)UserConfInfo.GroupType.Unit;
                sc.userConfinfo.Report3_GroupList = new List<int> { PlaceA, PlaceB };
                sc.userConfinfo.Report4_TaskId = Task;
                sc.userConfinfo.Report6_RuleList = new List<int> { RuleA, RuleB };
                sc.userConfinfo.Report7_DateType = (int)UserConfInfo.DateType.Week;
                // Baselines for the reports over all terminals, taken before this test's data
                // exists.
                var before1 = Values(Report(sc, 1));
                var before7 = Values(Report(sc, 7));
                var before8 = Values(Report(sc, 8));

                AddReportData();
                // Two connections on the same day, two days back, at 9:00 and 10:00.
                AddConnection(T1, DateTime.Today.AddDays(-2).AddHours(9));
                AddConnection(T2, DateTime.Today.AddDays(-2).AddHours(10));

                var after1 = Values(Report(sc, 1));
                // T1 and T2 both have route 1 and make the WLAN delta of 2; T3, T4 and T5 have
                // routes 0, 2 and 4 and give one each to the other three labels.
                Assert.Equal(1, Delta(after1, before1, Res("REP1_VAL_NOCONNECT")));
                Assert.Equal(2, Delta(after1, before1, Res("REP1_VAL_WLAN")));
                Assert.Equal(1, Delta(after1, before1, Res("REP1_VAL_LANT")));
                Assert.Equal(1, Delta(after1, before1, Res("REP1_VAL_WAN")));

                object report2 = Report(sc, 2);
                Assert.Equal(new Dictionary<string, double> { { "RT-AP-A", 2 }, { "RT-AP-B", 1 } }, Values(report2));
                // The point for AP A lists its terminals, one per line.
                Assert.Contains("RT-1\nRT-2", Points(report2)[0].ToolTip);

                object report3 = Report(sc, 3);
                // Place A has T1-T3: 3 registered, 2 with route 1, 2 seen within a day and T3 at 4
                // days; place B has T4 at 12 days and T5 at 45 days, which is past every band.
                Assert.Equal(new[] {
                    new[] { "ReportTests place A", "3", "2", "2", "1", "0" },
                    new[] { "ReportTests place B", "2", "2", "0", "0", "1" } }, Rows(report3));
                string[][] tips3 = Field<string[][]>(Field<ParentTable>(report3, "repTbl"), "TooltipData");
                // The tooltip of place A's 2-7 days cell names RT-3; the rows of TooltipData start
                // at the first data row.
                Assert.EndsWith("\nRT-3\n", tips3[0][4]);

                object report4 = Report(sc, 4);
                Assert.Equal(new Dictionary<string, double> { { Res("REP4_VAL_SUCCESS"), 1 }, { Res("REP4_VAL_FAIL"), 2 }, { Res("REP4_VAL_NOEXEC"), 1 } }, Values(report4));
                // Point 1 is the failure bucket and names the two terminals that failed a phase.
                Assert.Contains("RT-2\nRT-3", Points(report4)[1].ToolTip);

                var report5 = Values(Report(sc, 5));
                Assert.Equal(2, report5["9.0.8-a"]);
                Assert.Equal(3, report5["9.0.8-b"]);

                Assert.Equal(new[] {
                    new[] { "ReportTests rule A", "1", "1", "1" },
                    new[] { "ReportTests rule B", "0", "1", "0" } }, Rows(Report(sc, 6)));

                // report 7 counts the connection records: both on the weekday two days ago
                var after7 = Values(Report(sc, 7));
                string twoDaysAgo = Res(Weekdays[(int)DateTime.Today.AddDays(-2).DayOfWeek]);
                Assert.Equal(2, Delta(after7, before7, twoDaysAgo));
                // The deltas of all weekdays add up to 2, so no other day changed.
                Assert.Equal(2, after7.Keys.Union(before7.Keys).Sum(k => Delta(after7, before7, k)));

                var after8 = Values(Report(sc, 8));
                // 0-1 days holds T1 (now) and T2 (yesterday); 2-7 holds T3 (4 days), 8-30 holds T4
                // (12 days) and 31+ holds T5 (45 days); the earlier connection records of T1 and
                // T2 do not move them.
                Assert.Equal(new double[] { 2, 1, 1, 1 }, new[] { "REP8_VAL_OLDDATE0_1", "REP8_VAL_OLDDATE2_7", "REP8_VAL_OLDDATE8_30", "REP8_VAL_OLDDATE31_" }.Select(k => Delta(after8, before8, Res(k))));

                // report 9 needs a registered licence; the trial leaves it empty
                Assert.Empty(Points(Report(sc, 9)));
            }
        }
        // ---- report filters ----

        [Fact]
        public void Report3DialogChoosesGroupTypeAndGroupsWhichAreSavedAndUsedAtTheNextStart()
        {
            AddReportData();
            using (var main = new Form())
            {
                ServerConsoleConfig sc = Config(main);
                // The path is recorded and the old bytes kept before anything is saved, so Dispose
                // restores the file even if an assertion below fails.
                userFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "CtmSc", "UserInfo.xml");
                userFileBefore = File.Exists(userFile) ? File.ReadAllBytes(userFile) : null;

                // saved: place group B ticked; the dialog opens on place groups with B ticked
                var dlg = new SubDlg_ReportConf_Report3(sc, UserConfInfo.GroupType.Unit, new List<int> { PlaceB });
                dlg.Show();
                // Processes pending window messages, so the shown dialog has filled its grid
                // before it is read.
                Application.DoEvents();
                DataGridViewSc grid = Field<DataGridViewSc>(dlg, "dgvGroup");
                // Finds a grid row by group id; Single throws if the id is missing or appears
                // twice.
                Func<int, DataGridViewRow> row = id => grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["GROUP_ID"].Value == id);
                Assert.False((bool)row(PlaceA).Cells["CHECK"].Value);
                Assert.True((bool)row(PlaceB).Cells["CHECK"].Value);

                // switch to use groups, tick ours, OK
                ComboBoxSc type = Field<ComboBoxSc>(dlg, "cmbGroupType");
                type.SelectedIndex = 1;
                // Setting SelectedIndex from code does not raise SelectionChangeCommitted, which
                // WinForms raises only for user changes, so the handler is called directly.
                Call(dlg, "CmbGroupTypeSelectionChangeCommitted", type, EventArgs.Empty);
                Assert.False((bool)row(Use).Cells["CHECK"].Value);
                row(Use).Cells["CHECK"].Value = true;
                Field<ButtonSc>(dlg, "btnOk").PerformClick();
                Assert.True(dlg.changeFlg);
                Assert.Equal(UserConfInfo.GroupType.Section, dlg.rep3GroupType);
                Assert.Equal(new[] { Use }, dlg.rep3GropuIdList);

                // written back and saved as BtnConfigClick does
                sc.userConfinfo.Report3_GroupType = (int)dlg.rep3GroupType;
                sc.userConfinfo.Report3_GroupList = dlg.rep3GropuIdList;
                // Switching report 7 to dates is saved too, so the next start shows hour bands.
                sc.userConfinfo.Report7_DateType = (int)UserConfInfo.DateType.Date;
                sc.SaveUserConfInfo();
            }

            // the next start reads the file: report 3 shows the use group, report 7 the hour bands
            using (var main = new Form())
            {
                ServerConsoleConfig next = Config(main);
                // The use group holds all five terminals: 5 registered, 4 with a non-zero route, 2
                // within a day, T3 in 2-7 and T4 in 8-30.
                Assert.Equal(new[] { new[] { "ReportTests use", "5", "4", "2", "1", "1" } }, Rows(Report(next, 3)));
                Assert.Equal(new[] { "REP7_VAL_HOUR0", "REP7_VAL_HOUR3", "REP7_VAL_HOUR6", "REP7_VAL_HOUR9", "REP7_VAL_HOUR12", "REP7_VAL_HOUR15", "REP7_VAL_HOUR18", "REP7_VAL_HOUR21" }.Select(Res).ToArray(),
                    Points(Report(next, 7)).Select(p => p.AxisLabel).ToArray());
            }
        }

        // ---- copy to the clipboard ----

        private static void ClickCopy(object report, ContextMenuStrip menu, int selectId)
        {
            // Finds the menu item whose Tag is the clipboard id, and calls the handler as a click
            // would; id 2 copies text and id 1 the graph image.
            ToolStripItem item = menu.Items.Cast<ToolStripItem>().Single(i => (int)i.Tag == selectId);
            Call(report, "cms_ItemClicked", menu, new ToolStripItemClickedEventArgs(item));
        }

        [Fact]
        public void ReportsCopyTheirDataAsTextAndTheGraphImageCopyRuns()
        {
            AddReportData();
            using (var main = new Form())
            {
                ServerConsoleConfig sc = Config(main);
                sc.userConfinfo.Report2_DeviceIdList = new List<int> { ApA, ApB };
                sc.userConfinfo.Report6_RuleList = new List<int> { RuleA };

                ParentTable table = Field<ParentTable>(Report(sc, 6), "repTbl");
                ClickCopy(table, table.GetTableAreaPanel().ContextMenuStrip, 2);
                // Line ends are normalised first; the last line is the rule's row, with its cells
                // joined by commas.
                Assert.EndsWith("\nReportTests rule A,1,1,1", Clipboard.GetText().Replace("\r\n", "\n"));

                ParentGraph graph = Field<ParentGraph>(Report(sc, 2), "repGrp");
                ClickCopy(graph, graph.GetChart().ContextMenuStrip, 2);
                // A header line and one line per AP, with no trailing newline; a leftover '\r'
                // still passes StartsWith.
                string[] lines = Clipboard.GetText().Split('\n');
                Assert.Equal(3, lines.Length);
                Assert.StartsWith("RT-AP-A,2", lines[1]);
                Assert.StartsWith("RT-AP-B,1", lines[2]);

                // the image copy runs; Mono's clipboard does not hand a bitmap out again (ContainsImage is false)
                ClickCopy(graph, graph.GetChart().ContextMenuStrip, 1);
            }
        }

        // ---- the bucket rules of the report routines ----

        private static string[] Names(IEnumerable<SPDeviceModel> devices)
        {
            // Keeps only this class's terminals, whose names start with "RT-", so terminals of
            // other tests do not matter, and sorts them by name.
            return devices.Select(d => d.DeviceName).Where(n => n.StartsWith("RT-")).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void LastConnectionAgeBandsAreZeroToOneTwoToSevenEightToThirtyDaysAndOlderOrNever()
        {
            DateTime today = DateTime.Today;
            AddTerminal(T1, "RT-1", PlaceA, 1, today.AddDays(-1));
            AddTerminal(T2, "RT-2", PlaceA, 1, today.AddDays(-2).AddHours(23));
            AddTerminal(T3, "RT-3", PlaceA, 1, today.AddDays(-7));
            AddTerminal(T4, "RT-4", PlaceA, 0, today.AddDays(-8));
            AddTerminal(T5, "RT-5", PlaceA, 0, today.AddDays(-30));
            AddTerminal(T6, "RT-6", PlaceA, 0, today.AddDays(-31));
            AddTerminal(TNone, "RT-N", PlaceA, null, DateTime.MinValue);
            AddTerminal(T7, "RT-7", PlaceA, 0, today.AddDays(-40));
            AddConnection(T7, today.AddDays(-3));   // a later connection record counts as the last connection

            using (var dbc = new DatabaseContext())
            {
                // Bands go by calendar day: T2 at 23:00 two days back falls in 2-7 although less
                // than two days have passed; -7 stays in 2-7, -8 and -30 go to 8-30, and -31 and
                // never go to the oldest band.
                Assert.Equal(new[] { "RT-1" }, Names(CTMDBService.GetReport82(dbc, 0)));
                // T7's state row is 40 days old, but its connection 3 days ago puts it in 2-7.
                Assert.Equal(new[] { "RT-2", "RT-3", "RT-7" }, Names(CTMDBService.GetReport82(dbc, 1)));
                Assert.Equal(new[] { "RT-4", "RT-5" }, Names(CTMDBService.GetReport82(dbc, 2)));
                Assert.Equal(new[] { "RT-6", "RT-N" }, Names(CTMDBService.GetReport82(dbc, 3)));

                // report 3 uses the same bands (2, 3, 4); 1 = connected now, 0 = every terminal
                Assert.Equal(new[] { 8, 3, 1, 3, 2 }, CTMDBService.GetReport31(dbc, 2, PlaceA).OrderBy(u => u.UnitType).Select(u => u.UnitCount.Value));
                Assert.Equal(new[] { "RT-4", "RT-5" }, Names(CTMDBService.GetReport32(dbc, 2, PlaceA, 4)));
                // Place B has none of these terminals, yet all five buckets come back, each with
                // zero.
                Assert.Equal(new int?[] { 0, 0, 0, 0, 0 }, CTMDBService.GetReport31(dbc, 2, PlaceB).Select(u => u.UnitCount));
                // report 1: a terminal that never reported counts as not connected
                Assert.Contains("RT-N", Names(CTMDBService.GetReport12(dbc, 0)));
            }
        }

        [Fact]
        public void ConnectionsFallInWeekdays1To7FromSundayAndThreeHourBands1To8OverThreeMonths()
        {
            DateTime day = DateTime.Today.AddDays(-1);
            AddTerminal(T1, "RT-1", PlaceA, 1, day.AddHours(23));
            AddTerminal(T2, "RT-2", PlaceA, 1, day);
            // 02:59 is the last minute of band 1 and 03:00 the first of band 2; 23:30 lands in
            // band 8.
            AddConnection(T1, day.AddHours(2).AddMinutes(59));
            AddConnection(T1, day.AddHours(3));
            AddConnection(T1, day.AddHours(23).AddMinutes(30));
            // T2's only connection is four months old, past the three-month window, so it appears
            // on no weekday.
            AddConnection(T2, DateTime.Today.AddMonths(-4));

            using (var dbc = new DatabaseContext())
            {
                Assert.Equal(new[] { 1, 2, 8 }, Enumerable.Range(1, 8).Where(b => Names(CTMDBService.GetReport72(dbc, 1, b)).Contains("RT-1")));
                // Weekdays run 1 to 7 from Sunday, so the weekday is DayOfWeek + 1.
                Assert.Equal(new[] { (int)day.DayOfWeek + 1 }, Enumerable.Range(1, 7).Where(d => Names(CTMDBService.GetReport72(dbc, 0, d)).Contains("RT-1")));
                Assert.DoesNotContain(Enumerable.Range(1, 7), d => Names(CTMDBService.GetReport72(dbc, 0, d)).Contains("RT-2"));
                // Every span is listed in order, whether or not it has connections.
                Assert.Equal(Enumerable.Range(1, 7), CTMDBService.GetReport71(dbc, 0).Select(s => s.SpanType));
                Assert.Equal(Enumerable.Range(1, 8), CTMDBService.GetReport71(dbc, 1).Select(s => s.SpanType));
            }
        }

        [Fact]
        public void TaskStatusAndCaseAgeCodesOfReports4And6()
        {
            DateTime today = DateTime.Today;
            AddTerminal(T1, "RT-1", PlaceA, 1, today);
            AddTerminal(T2, "RT-2", PlaceA, 1, today);
            AddTerminal(T3, "RT-3", PlaceA, 1, today);
            AddTerminal(T4, "RT-4", PlaceA, 1, today);
            // 0 success = deployed (phase 1 result 2); 1 failure in either phase; 2 otherwise
            AddPackageTask(new[] { T1, 2, 2 }, new[] { T2, -1, 0 }, new[] { T3, 2, -1 }, new[] { T4, 2, 0 });
            // 0 sent 0-1 days ago, 1 2-7 days, 2 8-30 days; older mails are not counted
            AddMails(RuleA, "ReportTests rule A", T1, today.AddDays(-1), today.AddDays(-2), today.AddDays(-7), today.AddDays(-8), today.AddDays(-30), today.AddDays(-31));

            using (var dbc = new DatabaseContext())
            {
                // Sorted by status: 1 success (T1), 2 failures (T2, T3) and 1 other (T4,
                // distributed but not deployed).
                Assert.Equal(new[] { 1, 2, 1 }, CTMDBService.GetReport41(dbc, Task).OrderBy(t => t.TaskStatus).Select(t => t.TaskCount.Value));
                Assert.Equal(new[] { "RT-2", "RT-3" }, Names(CTMDBService.GetReport42(dbc, Task, 1)));
                Assert.Equal(new[] { "RT-4" }, Names(CTMDBService.GetReport42(dbc, Task, 2)));
                // One mail at 1 day, two at 2 and 7 days, two at 8 and 30 days; the mail at 31
                // days is dropped.
                Assert.Equal(new[] { 1, 2, 2 }, CTMDBService.GetReport61(dbc, RuleA).OrderBy(c => c.CaseType).Select(c => c.CaseCount.Value));
                Assert.Equal(new[] { today.AddDays(-8), today.AddDays(-30) }, CTMDBService.GetReport62(dbc, RuleA, 2).Select(c => c.SendDateTime).OrderByDescending(d => d));
                // The case name is the target terminal's name.
                Assert.All(CTMDBService.GetReport62(dbc, RuleA, 1), c => Assert.Equal("RT-1", c.TargetName));
            }
        }
    }
}
