/*
 * Each test starts from a fixed use group and three terminals, two in the group and one with use
 * group 0, and ends with them removed again. Tasks are built through TaskInfo, either directly or
 * through SaveTask. Their stored rows are then read back with CTMDBService getters and views, or
 * the task dialogs are opened and their private fields are reached by reflection. Every test that
 * shows a dialog clears the private flagConfirmExit field before Close. RemoveRows finds this
 * class's tasks by name prefix and deletes their rows before the terminals and the group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dordario.CTM.Server.Context;
using Dordario.CTM.ServerConsole;
using Dordario.CTM.ServerConsole.Models;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Console jobs 16-19 (tasks: network settings, data collection, data delivery, log collection) through the
    /// console's TaskInfo, its task dialog and the data-library services its task panels call, plus the rules
    /// they rest on. Own rows only: use group 529009101, terminals 119009101-119009103, tasks named "i9 ...".
    /// </summary>
    public class TaskJobsTests : IDisposable
    {
        /// <summary>
        /// Fixed ids let RemoveRows find and delete only these rows; Dev3 is seeded with use group
        /// 0, outside Group.
        /// </summary>
        const int Group = 529009101, Dev1 = 119009101, Dev2 = 119009102, Dev3 = 119009103;
        static readonly int[] Devices = { Dev1, Dev2, Dev3 };
        /// <summary>
        /// One config, built with null, is shared by every TaskInfo and by most of the dialogs
        /// below.
        /// </summary>
        readonly ServerConsoleConfig sc = new ServerConsoleConfig(null);

        /// <summary>
        /// xUnit makes a new instance for each test and calls Dispose after it, so each test gets
        /// freshly seeded rows.
        /// </summary>
        public TaskJobsTests()
        {
            using (var dbc = new DatabaseContext())
            {
                // Clearing first lets the inserts succeed even if an earlier run stopped before
                // Dispose removed its rows.
                RemoveRows(dbc);
                CTMDBService.SetCTM103(dbc, UpdateMode.Insert, new CTM103 { UseGroupID = Group, UseGroupName = "i9 group" }, true);
                // Dev3 gets use group 0, so the dialog tree must show it under the node named "0"
                // and the group view must leave it out.
                CTMDBService.SetCTM201(dbc, UpdateMode.Insert, new List<CTM201> { Device(Dev1, Group), Device(Dev2, Group), Device(Dev3, 0) }, true);
            }
        }

        public void Dispose()
        {
            using (var dbc = new DatabaseContext())
            {
                RemoveRows(dbc);
            }
        }

        static CTM201 Device(int id, int useGroup)
        {
            // The name "i9-" plus the id is the text the dialog tree test expects, e.g.
            // "i9-119009101".
            return new CTM201 { DeviceID = id, DeviceName = "i9-" + id, PlaceGroupID = 0, UseGroupID = useGroup, ModelID = 1, ManagedFlag = true, OpBand = "bg" };
        }

        static void RemoveRows(DatabaseContext dbc)
        {
            // The "/1900910" prefix catches the network-settings task, whose saved name the test
            // asserts as "/19009101". ToList fixes the ids before any task rows are deleted, since
            // the later deletes filter on them.
            var tasks = CTMDBService.GetCTM501(dbc, t => t.TaskName.StartsWith("i9 ") || t.TaskName.StartsWith("/1900910")).Select(t => t.TaskID).ToList();
            CTMDBService.SetTaskModel(dbc, UpdateMode.Delete, CTMDBService.GetTaskModel(dbc, t => tasks.Contains(t.TaskID)), true);
            CTMDBService.SetCTM401(dbc, UpdateMode.Delete, CTMDBService.GetCTM401(dbc, l => tasks.Contains(l.TargetID)).ToList(), true);
            CTMDBService.SetCTM201(dbc, UpdateMode.Delete, CTMDBService.GetCTM201(dbc, d => Devices.Contains(d.DeviceID)).ToList(), true);
            CTMDBService.SetCTM103(dbc, UpdateMode.Delete, CTMDBService.GetCTM103(dbc, g => g.UseGroupID == Group).ToList(), true);
        }

        /// <summary>Saves a task the way the dialogs do (folders before terminals) and returns its new id.</summary>
        int SaveTask(byte type, string name, string[] folders, params int[] devices)
        {
            using (var dbc = new DatabaseContext())
            {
                // Task id 0 makes a new task; SaveFolder is what a delivery task later reports as
                // each terminal's destination.
                var task = new TaskInfo(sc, dbc, type, 0) { TaskName = name, SaveFolder = "/tmp/i9" };
                foreach (string folder in folders)
                {
                    task.FolderTable.Rows.Add(folder);
                }
                foreach (int device in devices)
                {
                    task.AddDevice(device);
                }
                task.Save(dbc, false);
                // Single throws if two tasks of one type share the name, so test names must stay
                // unique.
                return CTMDBService.GetCTM501(dbc, t => t.Task == type && t.TaskName == name).Single().TaskID;
            }
        }

        static T Field<T>(object owner, string name)
        {
            // Only private fields declared on the _SubDlg_Config1 base are found this way; fields
            // declared on a derived dialog are read through that dialog's own type.
            return (T)typeof(_SubDlg_Config1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        [Fact]
        public void NetworkSettingsTaskOfATerminalIsListedPerTerminalAndByGroup()
        {
            using (var dbc = new DatabaseContext())
            {
                // As the terminal register does for a new terminal (RegistTask).
                var task = new TaskInfo(sc, dbc, TaskInfo.TaskType.SendNetworkConfig, 0);
                task.AddDevice(Dev1);
                task.MakeDeviceIDBasedTaskName(TaskInfo.TaskType.SendNetworkConfig, Dev1);
                task.Save(dbc, false);

                // Saving with Dev1 gives the name "/19009101", which the lookup relies on.
                CTM501 saved = CTMDBService.GetCTM501(dbc, t => t.TaskName == "/19009101").Single();
                // The sorted step kinds are compared, so the test does not depend on the stored
                // order.
                Assert.Equal(new short[] { 1, 21 }, CTMDBService.GetCTM505(dbc, c => c.TaskID == saved.TaskID).Select(c => c.TaskKind).OrderBy(k => k).ToArray());
                // The group-filtered view must hold Dev1, which is in Group, and not Dev3, which
                // has group 0.
                Assert.Contains(CTMDBService.ViewCTM5011(dbc, v => v.UseGroupID == Group), v => v.DeviceID == Dev1);
                Assert.DoesNotContain(CTMDBService.ViewCTM5011(dbc, v => v.UseGroupID == Group), v => v.DeviceID == Dev3);
            }
        }

        [Fact]
        public void DataCollectionEditDialogShowsTheSavedTaskWithItsTerminalsUnderTheirGroups()
        {
            int id = SaveTask(TaskInfo.TaskType.RecvData, "i9 collect", new[] { @"\Data\scan.csv" }, Dev1, Dev2);

            // The edit screen loads the saved task by id.
            using (var dlg = new SubDlg_Config1_Task_RecvData(sc, _SubDlg_Config1.ScreenType.Edit, null, id))
            {
                // Show raises the form's Load event, so the tree is read only after this call.
                dlg.Show();
                TreeView tree = Field<TreeView>(dlg, "TreeGroup");
                // Top-level nodes are named by use-group id; "0" holds the terminals without a
                // group.
                TreeNode group = tree.Nodes.Cast<TreeNode>().Single(n => n.Name == Group.ToString());
                TreeNode noGroup = tree.Nodes.Cast<TreeNode>().Single(n => n.Name == "0");
                // Only checked children are taken, so the array is exactly the task's terminals,
                // in tree order.
                Assert.Equal(new[] { "i9-119009101", "i9-119009102" }, group.Nodes.Cast<TreeNode>().Where(n => n.Checked).Select(n => n.Text).ToArray());
                Assert.Contains(noGroup.Nodes.Cast<TreeNode>(), n => n.Text == "i9-119009103" && !n.Checked);
                typeof(_SubDlg_Config1).GetField("flagConfirmExit", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dlg, false);
                dlg.Close();
            }

            // A null context is passed and the task is read back by id alone.
            var reloaded = new TaskInfo(sc, null, TaskInfo.TaskType.RecvData, id);
            Assert.Equal(new[] { @"\Data\scan.csv" }, reloaded.FolderTable.Rows.Cast<System.Data.DataRow>().Select(r => (string)r[0]).ToArray());
            // The collection task was saved without setting Pattern, so Pattern1 is what comes
            // back.
            Assert.Equal(TaskInfo.SavePattern.Pattern1, reloaded.Pattern);
            // Sorting makes the compare independent of the order GetDeviceList returns.
            Assert.Equal(new[] { Dev1, Dev2 }, reloaded.GetDeviceList().OrderBy(d => d).ToArray());
        }

        [Fact]
        public void DataDeliveryTaskSendsAndDeploysEachFileOnEachTerminal()
        {
            int id = SaveTask(TaskInfo.TaskType.SendData, "i9 deliver", new[] { "/tmp/a.txt", "/tmp/b.txt" }, Dev1, Dev2);

            using (var dbc = new DatabaseContext())
            {
                var steps = CTMDBService.GetCTM505(dbc, c => c.TaskID == id && c.DeviceID == Dev1).OrderBy(c => c.TaskOrder).Select(c => c.TaskKind).ToArray();
                // Ordered by TaskOrder, each file yields a send step (5) and a deploy step (25):
                // two files give four steps for Dev1.
                Assert.Equal(new short[] { 5, 25, 5, 25 }, steps);
                // MobileCount 2 matches the two terminals, Dev1 and Dev2.
                Assert.Equal(2, CTMDBService.ViewCTM5033(dbc, v => v.TaskID == id).Single().MobileCount);
                // The destination equals the SaveFolder that SaveTask sets.
                Assert.Equal("/tmp/i9", CTMDBService.ViewCTM5032(dbc, v => v.TaskID == id && v.DeviceID == Dev2).Single().Destination);
            }
        }

        [Fact]
        public void DeliveryBrowseButtonPutsTheChosenFileInTheNewRow()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "i9 deliver.dat");
            System.IO.File.WriteAllText(file, "i9");
            // This dialog gets its own config with adminAuthority set.
            using (var dlg = new SubDlg_Config1_Task_SendData(new ServerConsoleConfig(null) { adminAuthority = true }, _SubDlg_Config1.ScreenType.New, null))
            {
                dlg.Show();
                // DoEvents runs pending window messages so the controls are ready before the
                // buttons are clicked.
                Application.DoEvents();
                Func<string, ButtonSc> button = n => (ButtonSc)typeof(SubDlg_Config1_Task_SendData).GetField("btn" + n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg);
                // Add creates the new row whose cell Ref then fills.
                button("Add").PerformClick();
                Application.DoEvents();
                using (var answer = new FileDialogAnswer(file))
                {
                    button("Ref").PerformClick();
                    // Exactly one file dialog must have been answered by the Ref click.
                    Assert.Equal(1, answer.Answered);
                }
                var grid = (DataGridView)typeof(SubDlg_Config1_Task_SendData).GetField("dgvFolder", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg);
                // The edited value of the current cell is checked, since the chosen path sits in
                // the cell being edited.
                Assert.Equal(file, grid.CurrentCell.EditedFormattedValue);
                typeof(_SubDlg_Config1).GetField("flagConfirmExit", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dlg, false);
                dlg.Close();
            }
            System.IO.File.Delete(file);
        }

        [Fact]
        public void LogCollectionTerminalRemovalAndTaskDeletionFlagTheRowsThePanelsRead()
        {
            int id = SaveTask(TaskInfo.TaskType.RecvLog, "i9 logs", new string[0], Dev1, Dev2);

            using (var dbc = new DatabaseContext())
            {
                // ExclusionDeviceFromTask, then DeleteTask, as the task panel calls them.
                CTMDBService.SetTaskDeleteFlagFromDevice(dbc, new List<int> { id }, new List<int> { Dev1 }, true);
                Assert.Equal(new[] { Dev2 }, CTMDBService.ViewCTM5044(dbc, v => v.TaskID == id).Select(v => v.DeviceID).ToArray());
                Assert.True(CTMDBService.GetCTM511(dbc, r => r.TaskID == id && r.DeviceID == Dev1).Single().DeletedFlag);

                CTMDBService.SetTaskDeleteFlag(dbc, new List<int> { id }, true);
                Assert.Empty(CTMDBService.ViewCTM5043(dbc, v => v.TaskID == id));
                // Deleting the task flags every step row as both deleted and confirmed.
                Assert.True(CTMDBService.GetCTM505(dbc, c => c.TaskID == id).All(c => c.DeletedFlag && c.Confirmation));
            }
        }

        [Fact]
        public void TimingIsKeptForDataCollectionAndForcedForTheOtherKinds()
        {
            // Each case is task type, timing set, schedule, and the timing expected in CTM502.
            // Data collection keeps its daily and monthly timings, delivery turns a daily timing
            // into YYYYMMDDhhmm, and log collection turns a dated timing into Immediate.
            var cases = new[]
            {
                Tuple.Create(TaskInfo.TaskType.RecvData, TaskTiming.Day_hhmm, "0700", TaskTiming.Day_hhmm),
                Tuple.Create(TaskInfo.TaskType.RecvData, TaskTiming.Month_DDhhmm, "150900", TaskTiming.Month_DDhhmm),
                Tuple.Create(TaskInfo.TaskType.SendData, TaskTiming.Day_hhmm, "202612311200", TaskTiming.YYYYMMDDhhmm),
                Tuple.Create(TaskInfo.TaskType.RecvLog, TaskTiming.YYYYMMDDhhmm, "202612311200", TaskTiming.Immediate),
            };
            using (var dbc = new DatabaseContext())
            {
                foreach (var c in cases)
                {
                    // Type and timing differ per case, so each name is unique; the first case
                    // gives "i9 timing 2 Day_hhmm", the name reloaded below.
                    string name = "i9 timing " + c.Item1 + " " + c.Item2;
                    var task = new TaskInfo(sc, dbc, c.Item1, 0) { TaskName = name, Timing = (byte)c.Item2, Schedule = c.Item3, SaveFolder = "/tmp/i9" };
                    task.Save(dbc, false);
                    int id = CTMDBService.GetCTM501(dbc, t => t.TaskName == name).Single().TaskID;
                    Assert.Equal((byte)c.Item4, CTMDBService.GetCTM502(dbc, s => s.TaskID == id).Single().Timing);
                }
            }
            // Reloading through TaskInfo shows that the kept timing comes back with its schedule
            // "0700".
            var daily = new TaskInfo(sc, null, TaskInfo.TaskType.RecvData, SaveTaskId("i9 timing 2 Day_hhmm"));
            Assert.Equal(Tuple.Create((byte)TaskTiming.Day_hhmm, "0700"), Tuple.Create(daily.Timing, daily.Schedule));
        }

        int SaveTaskId(string name)
        {
            using (var dbc = new DatabaseContext())
            {
                return CTMDBService.GetCTM501(dbc, t => t.TaskName == name).Single().TaskID;
            }
        }

        [Fact]
        public void NewTaskDialogRefusesAnEmptyOrSymbolNameAndARelativeFolder()
        {
            // The new-task screen starts with no task id.
            using (var dlg = new SubDlg_Config1_Task_RecvData(sc, _SubDlg_Config1.ScreenType.New, null))
            {
                dlg.Show();
                Func<string, Control> control = n => (Control)typeof(SubDlg_Config1_Task_RecvData).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg);
                // An absolute folder is set first so that only the name decides the first three
                // results.
                control("folderPath").Text = "/tmp/i9";
                var results = new List<bool>();
                foreach (string name in new[] { "", "a/b", "i9 ok" })
                {
                    control("taskName").Text = name;
                    // ValidateChildren returns false when any child control fails validation.
                    results.Add(dlg.ValidateChildren());
                }
                // A relative folder is refused even with the valid name "i9 ok" still in place.
                control("folderPath").Text = "i9";
                results.Add(dlg.ValidateChildren());
                Assert.Equal(new[] { false, false, true, false }, results.ToArray());
                typeof(_SubDlg_Config1).GetField("flagConfirmExit", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dlg, false);
                dlg.Close();
            }
        }

        [Fact]
        public void TaskCountAndNameCheckCountOnlyLiveTasksOfTheSameKind()
        {
            // Rows of this kind may exist outside this class, so the count is compared with its
            // value before the save.
            int before = TaskInfo.GetTaskCount(TaskInfo.TaskType.RecvLog);
            int id = SaveTask(TaskInfo.TaskType.RecvLog, "i9 limit", new string[0], Dev1);

            Assert.Equal(before + 1, TaskInfo.GetTaskCount(TaskInfo.TaskType.RecvLog));
            Assert.True(TaskInfo.IsTaskNameUsed(TaskInfo.TaskType.RecvLog, "i9 limit"));
            // Name checks are per kind: the same name under data collection counts as unused.
            Assert.False(TaskInfo.IsTaskNameUsed(TaskInfo.TaskType.RecvData, "i9 limit"));

            using (var dbc = new DatabaseContext())
            {
                // After the delete flag is set, the count drops back and the name is free again.
                CTMDBService.SetTaskDeleteFlag(dbc, new List<int> { id }, true);
            }
            Assert.Equal(before, TaskInfo.GetTaskCount(TaskInfo.TaskType.RecvLog));
            Assert.False(TaskInfo.IsTaskNameUsed(TaskInfo.TaskType.RecvLog, "i9 limit"));
        }
    }
}
