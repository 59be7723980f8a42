/*
 * Runs the console's administration dialogs without a person at the keyboard. Each test opens a
 * dialog on a fresh STA thread, sets its private controls and calls its handlers through
 * reflection, then reads the database to check what the services wrote. MessageBoxes answers any
 * message box the console raises during a handler and records its text, so an unexpected box
 * becomes a failed assertion and not a hang. The tests share one database through the "Database"
 * collection, so each seeds rows under ids, names or a user of its own and removes them in a
 * finally block. Checks that would disturb other rows run inside a transaction that is rolled
 * back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Dordario.CTM.Server.Context;
using Dordario.CTM.Server.Utility;
using Dordario.CTM.ServerConsole;
using Dordario.CTM.ServerConsole.Properties;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The console's administration jobs: environment settings, licence, operation log and old data
    /// purge, run through the console's dialogs (shown modeless, driven through their own handlers)
    /// and the services they call. Rows made here use ids and names of their own and are removed.
    /// </summary>
    [Collection("Database")]
    public class AdministrationTests
    {
        /// <summary>
        /// Covers every member, public or not and instance or static, so the helpers can reach the
        /// dialogs' designer fields and private handlers, and the resource classes' static
        /// properties.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        // ---- helpers: a UI thread, the dialogs' private members, the console's message boxes ----

        private static void OnUiThread(Action action)
        {
            // The action's exception is caught on the worker thread and kept here, because an
            // exception left unhandled on another thread would not reach xUnit as this test's
            // failure.
            Exception error = null;
            var thread = new Thread(() => { try { action(); } catch (Exception e) { error = e; } });
            // WinForms controls and the modal loops of message boxes need a single-threaded
            // apartment, and the apartment state has to be set before Start.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Join returns only after the action has finished, including every dialog it opened
            // and disposed.
            thread.Join();
            // ExceptionDispatchInfo rethrows the captured exception with its original stack trace,
            // so a failed assertion inside a dialog still points at its own line.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        private static T Member<T>(object owner, string name)
        {
            // Walks from the runtime type up through its base types, because GetField with
            // NonPublic finds private fields declared on the type it is asked about, not on its
            // bases. The first match wins.
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                // The cast throws InvalidCastException when the field holds another type than T.
                if (f != null) return (T)f.GetValue(owner);
            }
            // Reached only when no type in the chain declares a field of that name.
            throw new MissingMemberException(owner.GetType().Name, name);
        }

        private static object Call(object owner, string name, params object[] args)
        {
            // Searches the runtime type only, and the name must not be overloaded there, or
            // GetMethod throws AmbiguousMatchException. An exception thrown by the invoked method
            // arrives wrapped in TargetInvocationException.
            return owner.GetType().GetMethod(name, Any).Invoke(owner, args);
        }

        private static string Resource(string className, string key)
        {
            // The resource class is found by name in the console's own assembly, so the test
            // compares against the same localised text the dialog shows. The key is a static
            // property, read with GetValue(null).
            Type t = typeof(SubDlg_Log).Assembly.GetType("Dordario.CTM.ServerConsole.Properties." + className);
            return (string)t.GetProperty(key, Any).GetValue(null);
        }

        private static TForm Open<TForm>(TForm dialog) where TForm : Form
        {
            // Show keeps the dialog modeless, so the test goes on running while it is open.
            // DoEvents then lets Load and the first layout finish before any control is touched.
            dialog.Show();
            Application.DoEvents();
            return dialog;
        }

        /// <summary>Answers the console's message boxes while a handler runs and keeps their texts.</summary>
        private sealed class MessageBoxes : IDisposable
        {
            /// <summary>
            /// Collects every string read from the boxes that were answered, in the order they were
            /// seen.
            /// </summary>
            public readonly List<string> Texts = new List<string>();
            /// <summary>
            /// A WinForms timer ticks on the thread that created it, the test's UI thread. It fires
            /// only while messages are pumped, as the modal loop of an open message box does, so
            /// each answer arrives inside that box's own loop.
            /// </summary>
            private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

            public MessageBoxes(DialogResult answer)
            {
                timer.Tick += (s, e) =>
                {
                    // The open forms are copied to a list first, because closing a box changes
                    // Application.OpenForms while the loop runs.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Only visible forms whose runtime type is named MessageBoxForm are
                        // treated as message boxes; the dialog under test and other forms are left
                        // alone.
                        if (f.GetType().Name != "MessageBoxForm" || !f.Visible) continue;
                        // Only fields declared on the box's own type are read, not inherited Form
                        // fields.
                        foreach (FieldInfo fi in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        {
                            if (fi.FieldType == typeof(string) && fi.GetValue(f) != null) Texts.Add((string)fi.GetValue(f));
                        }
                        // Setting DialogResult on a modal form closes it, and that result becomes
                        // the value the console's MessageBox.Show call returns.
                        f.DialogResult = answer;
                    }
                };
                timer.Start();
            }

            /// <summary>
            /// After Dispose no more answers are given, so a box shown later would wait for input.
            /// </summary>
            public void Dispose() { timer.Dispose(); }
        }

        private static ServerConsoleConfig Admin()
        {
            // A fresh Form that is never shown serves as the owner. Every dialog in these tests is
            // built from this config with adminAuthority set.
            var sc = new ServerConsoleConfig(new Form());
            sc.adminAuthority = true;
            return sc;
        }

        private static void SelectPage(SubDlg_EnvConfig dlg, string nodeName)
        {
            TreeView tree = Member<TreeView>(dlg, "tvList");
            // Nodes.Find matches TreeNode.Name at every level of the tree, and First throws if no
            // page of that name exists.
            TreeNode node = tree.Nodes.Find(nodeName, true).First();
            // Selecting the node raises the tree's own selection events, the same path a click
            // takes, so the page switch, and any question about an unapplied edit, runs through
            // the dialog's handlers.
            tree.SelectedNode = node;
            Application.DoEvents();
        }

        private static void Apply(SubDlg_EnvConfig dlg)
        {
            // PerformClick raises Click only while the button can be selected, meaning visible and
            // enabled. A hidden or disabled Apply button therefore leaves the database unchanged,
            // and the assertion after it fails.
            Member<Button>(dlg, "btnApply").PerformClick();
            Application.DoEvents();
        }

        private static string Setting(string section, string key)
        {
            using (var dbc = new DatabaseContext())
            {
                // Reads through a fresh context and not through the dialog, so the assertions see
                // what was committed. First throws if the section has no such key.
                return CTMDBService.GetSystemSetting(dbc, section).First(s => s.Key == key).Value;
            }
        }

        // ---- environment settings ----

        [Fact]
        public void EnvironmentSettingsApplyWritesThePageAndRearmsTheEnvironmentWriteTasks()
        {
            // Two tasks are seeded, one named MDM with Task 9 and one with Task 2, each with a
            // CTM505 and a CTM511 row for device 391300001 at Result 2. After the apply, the rows
            // show which task the dialog re-armed.
            int mdmTask, otherTask;
            using (var dbc = new DatabaseContext())
            {
                mdmTask = CTMDBService.CreateTask(dbc, new CTM501 { TaskName = "AdministrationTests MDM", Task = 9, EntryDateTime = DateTime.Now }, true);
                otherTask = CTMDBService.CreateTask(dbc, new CTM501 { TaskName = "AdministrationTests data", Task = 2, EntryDateTime = DateTime.Now }, true);
                foreach (int task in new[] { mdmTask, otherTask })
                {
                    CTMDBService.SetCTM505(dbc, UpdateMode.Insert, new List<CTM505> { new CTM505 { TaskID = task, TaskOrder = 1, DeviceID = 391300001, TaskKind = 9, Confirmation = false, Result = 2, ExecDateTime = DateTime.Now, Status = 2 } }, true);
                    CTMDBService.SetCTM511(dbc, UpdateMode.Insert, new List<CTM511> { new CTM511 { TaskID = task, DeviceID = 391300001, Result = 2, ExecDateTime = DateTime.Now, Status = 2 } }, true);
                }
            }
            // The current values are kept so the label can be applied back through the dialog and
            // the interval restored by the finally block.
            string label = Setting("CTM_GenericItem", "GenericItem01");
            string interval = Setting("CTM_Agent", "HTCommInterval");
            try
            {
                OnUiThread(() =>
                {
                    // A message box here would be a failure: it is answered and shown by the assertion.
                    using (var boxes = new MessageBoxes(DialogResult.OK))
                    using (var dlg = Open(new SubDlg_EnvConfig(Admin())))
                    {
                        SelectPage(dlg, "USERITEM");
                        Member<TextBox>(dlg, "txt1Item").Text = "AdministrationTests label";
                        Apply(dlg);
                        Assert.Equal("AdministrationTests label", Setting("CTM_GenericItem", "GenericItem01"));
                        // Applying the old label a second time in the same dialog leaves the
                        // generic item as it was before the test.
                        Member<TextBox>(dlg, "txt1Item").Text = label;
                        Apply(dlg);

                        SelectPage(dlg, "NETWORK");
                        NumericUpDown number = Member<NumericUpDown>(dlg, "numTermIntervalNetwork");
                        // Toggles between 20 and 21 so the new value differs from the one the
                        // control showed. For example, a shown 20 becomes 21.
                        number.Value = number.Value == 20 ? 21 : 20;
                        Apply(dlg);
                        // A decimal assigned from an int has no fraction digits, so 21 formats as
                        // "21", which matches the stored setting text.
                        Assert.Equal(number.Value.ToString(), Setting("CTM_Agent", "HTCommInterval"));
                        Assert.Empty(boxes.Texts);
                        Assert.True(dlg.writeDbFlg);

                        // an edited mail server is an unapplied edit too: leaving its page asks first
                        SelectPage(dlg, "SENDMAIL");
                        // The mail host is edited but never applied. Moving to another page must
                        // raise exactly one box, the discard question, which is answered with OK
                        // here.
                        Member<TextBox>(dlg, "txtMailHost").Text = "AdministrationTests host";
                        SelectPage(dlg, "NETWORK");
                        Assert.Equal(new[] { Res_Message.Question_CancelChangeValue }, boxes.Texts.ToArray());
                    }
                });
                using (var dbc = new DatabaseContext())
                {
                    // Only the Task 9 task is expected to be reset: its CTM505 row goes to Result
                    // 0 with Confirmation set, and its CTM511 row goes to Result 0. Both Task 2
                    // rows keep Result 2.
                    var results = CTMDBService.GetCTM505(dbc, r => r.DeviceID == 391300001).ToList();
                    Assert.True(results.Single(r => r.TaskID == mdmTask).Result == 0 && results.Single(r => r.TaskID == mdmTask).Confirmation);
                    Assert.Equal(2, results.Single(r => r.TaskID == otherTask).Result);
                    var setups = CTMDBService.GetCTM511(dbc, r => r.DeviceID == 391300001).ToList();
                    Assert.Equal(0, setups.Single(r => r.TaskID == mdmTask).Result);
                    Assert.Equal(2, setups.Single(r => r.TaskID == otherTask).Result);
                }
            }
            finally
            {
                // Runs even after a failed assertion. The interval is put back by rewriting the
                // whole CTM_Agent section. Then the result rows of device 391300001 are deleted
                // before the two tasks they refer to.
                using (var dbc = new DatabaseContext())
                {
                    var values = CTMDBService.GetSystemSetting(dbc, "CTM_Agent");
                    values.First(s => s.Key == "HTCommInterval").Value = interval;
                    CTMDBService.SetSystemSetting(dbc, "CTM_Agent", values);
                    CTMDBService.SetCTM505(dbc, UpdateMode.Delete, CTMDBService.GetCTM505(dbc, r => r.DeviceID == 391300001).ToList(), true);
                    CTMDBService.SetCTM511(dbc, UpdateMode.Delete, CTMDBService.GetCTM511(dbc, r => r.DeviceID == 391300001).ToList(), true);
                    CTMDBService.SetCTM501(dbc, UpdateMode.Delete, CTMDBService.GetCTM501(dbc, t => t.TaskID == mdmTask || t.TaskID == otherTask).ToList(), true);
                }
            }
        }

        [Fact]
        public void DeletingAPlaceGroupRepointsTheEquipmentThatUsedIt()
        {
            // Eight hex digits of a fresh Guid make the group name unique, so lookups by name find
            // only this run's row.
            string name = "AdministrationTests place " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Starts at 0 so the finally block has an id to query even when the equipment was
            // never created.
            int equipment = 0;
            try
            {
                OnUiThread(() =>
                {
                    // A message box here would be a failure: it is answered and shown by the assertion.
                    using (var boxes = new MessageBoxes(DialogResult.OK))
                    using (var dlg = Open(new SubDlg_EnvConfig(Admin())))
                    {
                        SelectPage(dlg, "GROUPREGION");
                        Member<Button>(dlg, "btnAdd").PerformClick();
                        // btnAdd is expected to append a row to the dialog's DataTable dtb, so the
                        // last row is the one just added.
                        var table = Member<System.Data.DataTable>(dlg, "dtb");
                        table.Rows[table.Rows.Count - 1]["NAME"] = name;
                        Apply(dlg);

                        int group;
                        using (var dbc = new DatabaseContext())
                        {
                            // Single throws unless exactly one group has the name, which also
                            // checks that Apply inserted it once.
                            group = CTMDBService.GetCTM104(dbc, g => g.PlaceGroupName == name).Single().PlaceGroupID;
                            // The equipment is created outside the dialog after the group exists,
                            // so deleting the group has a user to re-point.
                            equipment = CTMDBService.CreateEquipment(dbc, new CTM203 { DeviceName = "AdministrationTests equipment", PlaceGroupID = group }, true);
                        }

                        DataGridView grid = Member<DataGridView>(dlg, "dgv");
                        DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["NAME"].Value == name);
                        // Clearing the selection first makes btnDel act on this group alone, not
                        // also on a row that was selected by default.
                        grid.ClearSelection();
                        row.Selected = true;
                        Member<Button>(dlg, "btnDel").PerformClick();
                        Apply(dlg);
                        Assert.Empty(boxes.Texts);

                        using (var dbc = new DatabaseContext())
                        {
                            Assert.Empty(CTMDBService.GetCTM104(dbc, g => g.PlaceGroupID == group));
                            // The equipment row survives, and its PlaceGroupID is expected to be
                            // 0, not the deleted group's id.
                            Assert.Equal(0, CTMDBService.GetCTM203(dbc, d => d.DeviceID == equipment).Single().PlaceGroupID);
                        }
                    }
                });
            }
            finally
            {
                using (var dbc = new DatabaseContext())
                {
                    // Equipment goes first, then the group by name, which also removes a group
                    // left behind when a failure came before its id was read.
                    CTMDBService.SetCTM203(dbc, UpdateMode.Delete, CTMDBService.GetCTM203(dbc, d => d.DeviceID == equipment).ToList(), true);
                    CTMDBService.SetCTM104(dbc, UpdateMode.Delete, CTMDBService.GetCTM104(dbc, g => g.PlaceGroupName == name).ToList(), true);
                }
            }
        }

        [Fact]
        public void DeletingAUsageGroupRepointsItsEquipmentAndDeletesItsTasks()
        {
            string name = "AdministrationTests usage " + Guid.NewGuid().ToString("N").Substring(0, 8);
            int equipment = 0, task = 0;
            try
            {
                OnUiThread(() =>
                {
                    // A message box here would be a failure: it is answered and shown by the assertion.
                    using (var boxes = new MessageBoxes(DialogResult.OK))
                    using (var dlg = Open(new SubDlg_EnvConfig(Admin())))
                    {
                        SelectPage(dlg, "GROUPUSAGE");
                        Member<Button>(dlg, "btnAdd").PerformClick();
                        var table = Member<System.Data.DataTable>(dlg, "dtb");
                        table.Rows[table.Rows.Count - 1]["NAME"] = name;
                        Apply(dlg);

                        int group;
                        using (var dbc = new DatabaseContext())
                        {
                            group = CTMDBService.GetCTM103(dbc, g => g.UseGroupName == name).Single().UseGroupID;
                            equipment = CTMDBService.CreateEquipment(dbc, new CTM203 { DeviceName = "AdministrationTests equipment", UseGroupID = group }, true);
                            task = CTMDBService.CreateTask(dbc, new CTM501 { TaskName = "AdministrationTests package", Task = 7, EntryDateTime = DateTime.Now }, true);
                            // The CTM504 row ties a new task to the usage group, so deleting the
                            // group has both equipment and a task to act on.
                            CTMDBService.SetCTM504(dbc, UpdateMode.Insert, new CTM504 { TaskID = task, UseGroupID = group }, true);
                        }

                        DataGridView grid = Member<DataGridView>(dlg, "dgv");
                        grid.ClearSelection();
                        grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["NAME"].Value == name).Selected = true;
                        Member<Button>(dlg, "btnDel").PerformClick();
                        Apply(dlg);
                        Assert.Empty(boxes.Texts);

                        using (var dbc = new DatabaseContext())
                        {
                            Assert.Empty(CTMDBService.GetCTM103(dbc, g => g.UseGroupID == group));
                            Assert.Equal(0, CTMDBService.GetCTM203(dbc, d => d.DeviceID == equipment).Single().UseGroupID);
                            // The task row stays in place with DeletedFlag set; it is not removed.
                            Assert.True(CTMDBService.GetCTM501(dbc, t => t.TaskID == task).Single().DeletedFlag);
                        }
                    }
                });
            }
            finally
            {
                using (var dbc = new DatabaseContext())
                {
                    // The link and the equipment are deleted before the task and the group they
                    // refer to.
                    CTMDBService.SetCTM203(dbc, UpdateMode.Delete, CTMDBService.GetCTM203(dbc, d => d.DeviceID == equipment).ToList(), true);
                    CTMDBService.SetCTM504(dbc, UpdateMode.Delete, CTMDBService.GetCTM504(dbc, t => t.TaskID == task).ToList(), true);
                    CTMDBService.SetCTM501(dbc, UpdateMode.Delete, CTMDBService.GetCTM501(dbc, t => t.TaskID == task).ToList(), true);
                    CTMDBService.SetCTM103(dbc, UpdateMode.Delete, CTMDBService.GetCTM103(dbc, g => g.UseGroupName == name).ToList(), true);
                }
            }
        }

        [Fact]
        public void InputChecksRejectWithTheirMessages()
        {
            OnUiThread(() =>
            {
                // Leaving an edited page asks whether to discard the edit; the boxes answer Yes.
                using (new MessageBoxes(DialogResult.Yes))
                using (var dlg = Open(new SubDlg_EnvConfig(Admin())))
                {
                    // The errors the dialog sets on its ErrorProvider are read back per text box.
                    var errors = Member<ErrorProvider>(dlg, "errorProvider");
                    // Switches to the page, writes the text, and calls the private TextValidating
                    // handler with a fresh CancelEventArgs. The handler is called directly because
                    // Validating normally fires only when focus leaves the box. Returns the error
                    // text when the handler cancelled, and null when it accepted the value.
                    Func<string, string, string, string> check = (page, box, text) =>
                    {
                        SelectPage(dlg, page);
                        TextBox tb = Member<TextBox>(dlg, box);
                        tb.Text = text;
                        var e = new CancelEventArgs();
                        Call(dlg, "TextValidating", tb, e);
                        // Only e.Cancel decides the result; an error text still on the box for an
                        // accepted value is never read.
                        return e.Cancel ? errors.GetError(tb) : null;
                    };
                    Assert.Equal(Res_Message.Error_InvalidMailAddres, check("SENDMAIL", "txtMailFrom", "not an address"));
                    Assert.Null(check("SENDMAIL", "txtMailFrom", "ops@example.com"));
                    Assert.Equal(Res_Message.Error_InvalidIpAddress, check("SERVER", "txtIpServer", "300.1.1.1"));
                    Assert.Null(check("SERVER", "txtIpServer", "127.0.0.1"));
                    // A relative name and an empty string are both refused with Error_InvalidPath;
                    // the absolute path /tmp/export passes.
                    Assert.Equal(Res_Message.Error_InvalidPath, check("PATH", "txtExpPath", "relative"));
                    Assert.Equal(Res_Message.Error_InvalidPath, check("PATH", "txtExpPath", ""));
                    Assert.Null(check("PATH", "txtExpPath", "/tmp/export"));
                    // An empty user item is refused with Error_BlankValue.
                    Assert.Equal(Res_Message.Error_BlankValue, check("USERITEM", "txt3Item", ""));
                }
            });
        }

        // ---- licence ----

        [Fact]
        public void LicenceDialogShowsTheStateAndRefusesAnInvalidKey()
        {
            // The row count and both licence decisions are read before the dialog opens. They pick
            // the expected state text, and the count later shows that nothing was registered.
            int before;
            bool demo, running;
            using (var dbc = new DatabaseContext())
            {
                before = CTMDBService.GetCTM106(dbc, null).Count();
                running = CTMDBService.IsExecute(dbc);
                demo = CTMDBService.IsDemoVersion(dbc);
            }
            OnUiThread(() =>
            {
                using (var dlg = Open(new SubDlg_License(Admin())))
                {
                    string state = Member<TextBox>(dlg, "txtState").Text;
                    // Not running selects EXPIRE, running in trial selects DEMO, and anything else
                    // selects OK. For example, running and demo expects VAL_LICENSE_DEMO, and then
                    // also the VAL_LIMIT label followed by a colon.
                    string expected = !running ? "VAL_LICENSE_EXPIRE" : demo ? "VAL_LICENSE_DEMO" : "VAL_LICENSE_OK";
                    Assert.StartsWith(Resource("Res_License", expected), state);
                    if (running && demo) Assert.Contains(Resource("Res_License", "VAL_LIMIT") + ":", state);

                    TextBox key = Member<TextBox>(dlg, "txtRegist");
                    // Both clicks run under one MessageBoxes answering Yes: the first with an
                    // empty key box, the second with a key that is well formed but invalid. Each
                    // refusal is recorded.
                    using (var boxes = new MessageBoxes(DialogResult.Yes))
                    {
                        Member<Button>(dlg, "btnRegist").PerformClick();
                        key.Text = "1234-5678-9012-3456";
                        Member<Button>(dlg, "btnRegist").PerformClick();
                        Assert.Contains(Res_Message.Error_EmptyLicense, boxes.Texts);
                        Assert.Contains(Res_Message.Error_InvalidLicense, boxes.Texts);
                        Assert.Equal(running && demo, boxes.Texts.Contains(Res_Message.Question_RegistLicenseForDemo));
                    }
                    // The refused key stays in the box and execFlg stays false.
                    Assert.Equal("1234-5678-9012-3456", key.Text);
                    Assert.False(dlg.execFlg);
                }
            });
            using (var dbc = new DatabaseContext())
            {
                // The CTM106 row count is unchanged, so neither attempt stored a key.
                Assert.Equal(before, CTMDBService.GetCTM106(dbc, null).Count());
            }
        }

        [Fact]
        public void KeyCheckRefusesMalformedKeysAndTheTrialLastsThirtyWholeDays()
        {
            using (var dbc = new DatabaseContext())
            {
                // An empty key is refused with ArgumentNullException, before any key check.
                Assert.Throws<ArgumentNullException>(() => CTMDBService.SetLicense(dbc, "", true));
                // Keys of several shapes, with and without dashes, must each be refused with the
                // CDKeyInvalid message text.
                foreach (string key in new[] { "abc", "12345", "1234-5678-9012-3456", "00000000000000000000", "9999-9999-9999-9999-9999" })
                {
                    var e = Assert.Throws<InvalidOperationException>(() => CTMDBService.SetLicense(dbc, key, true));
                    Assert.Equal(CTMErrorUtility.GetErrorMessage(CTMErrorNo.CDKeyInvalid), e.Message);
                }

                // The decisions are read inside a transaction that is rolled back, over rows of
                // this test alone.
                var tran = dbc.BeginTransaction();
                try
                {
                    // Every licence row is deleted inside the transaction. The last argument is
                    // false here, and SaveChanges is called explicitly, so the change stays within
                    // the open transaction.
                    CTMDBService.SetCTM106(dbc, UpdateMode.Delete, CTMDBService.GetCTM106(dbc, null).ToList(), false);
                    dbc.DatabaseEntities.SaveChanges();
                    // With no licence row at all, the console is not allowed to run.
                    Assert.False(CTMDBService.IsExecute(dbc));

                    var trial = new CTM106 { Key = "", Count = 0, Flag = 0, RegistrationDate = DateTime.Now };
                    CTMDBService.SetCTM106(dbc, UpdateMode.Insert, trial, false);
                    dbc.DatabaseEntities.SaveChanges();
                    Assert.True(CTMDBService.IsExecute(dbc));
                    Assert.True(CTMDBService.IsDemoVersion(dbc));
                    // The trial row grants no licensed count.
                    Assert.Equal(0, CTMDBService.GetLicenseCount(dbc));

                    // The age is checked on either side of the limit: a row registered 30.9 days
                    // ago still runs, and one registered 31.0 days ago does not. The entity is
                    // tracked, so SaveChanges updates the row in place.
                    foreach (var age in new[] { Tuple.Create(30.9, true), Tuple.Create(31.0, false) })
                    {
                        trial.RegistrationDate = DateTime.Now.AddDays(-age.Item1);
                        dbc.DatabaseEntities.SaveChanges();
                        Assert.Equal(age.Item2, CTMDBService.IsExecute(dbc));
                    }

                    // A stored key that does not pass the check ends the trial and counts nothing.
                    trial.RegistrationDate = DateTime.Now;
                    // A second row, with a key that fails the check and Count 500, is added beside
                    // the fresh trial. The console is then expected to stop running, still report
                    // demo, and count and list no licence.
                    CTMDBService.SetCTM106(dbc, UpdateMode.Insert, new CTM106 { Key = "12345678901234567890", Count = 500, Flag = 1, RegistrationDate = DateTime.Now }, false);
                    dbc.DatabaseEntities.SaveChanges();
                    Assert.False(CTMDBService.IsExecute(dbc));
                    Assert.True(CTMDBService.IsDemoVersion(dbc));
                    Assert.Equal(0, CTMDBService.GetLicenseCount(dbc));
                    Assert.Empty(CTMDBService.GetLicenseList(dbc));
                }
                finally
                {
                    // The rollback undoes every change above, so the real licence rows are
                    // untouched. EndTransaction then releases the context's transaction.
                    tran.Rollback();
                    dbc.EndTransaction(tran);
                }
            }
        }

        [Fact]
        public void SwitchFromTrialClearsEveryManagedFlag()
        {
            Dictionary<int, bool> flags;
            int terminal;
            using (var dbc = new DatabaseContext())
            {
                // Every terminal's ManagedFlag is saved, and one more managed terminal is added,
                // so at least one flag is set when the switch runs and the old flags can be put
                // back.
                flags = CTMDBService.GetCTM201(dbc, null).ToDictionary(d => d.DeviceID, d => d.ManagedFlag);
                terminal = CTMDBService.CreateDevice(dbc, new CTM201 { DeviceName = "AdministrationTests terminal", ManagedFlag = true }, true);
            }
            try
            {
                // The step that follows registering a valid key while in trial, called directly.
                OnUiThread(() =>
                {
                    using (var dlg = new SubDlg_License(Admin()))
                    {
                        // The dialog is built but never shown. The private method is called
                        // through reflection, and its bool result is cast.
                        Assert.True((bool)Call(dlg, "ExecTranFromDemoToFormal"));
                    }
                });
                using (var dbc = new DatabaseContext())
                {
                    // No terminal, old or newly added, may keep ManagedFlag set.
                    Assert.DoesNotContain(CTMDBService.GetCTM201(dbc, null), d => d.ManagedFlag);
                }
            }
            finally
            {
                using (var dbc = new DatabaseContext())
                {
                    var rows = CTMDBService.GetCTM201(dbc, null).ToList();
                    // Only terminals that existed before the test get their saved flag back; the
                    // added terminal is deleted.
                    foreach (var row in rows.Where(r => flags.ContainsKey(r.DeviceID))) row.ManagedFlag = flags[row.DeviceID];
                    CTMDBService.SetCTM201(dbc, UpdateMode.Update, rows.Where(r => flags.ContainsKey(r.DeviceID)).ToList(), true);
                    CTMDBService.SetCTM201(dbc, UpdateMode.Delete, rows.Where(r => r.DeviceID == terminal).ToList(), true);
                }
            }
        }

        // ---- operation log ----

        [Fact]
        public void LogViewerShowsTheActionPagesAndExportsTheDay()
        {
            // A fresh Guid in the log detail marks this test's row and also names the export file
            // in the temporary folder.
            string detail = "AdministrationTests " + Guid.NewGuid().ToString("N");
            string file = Path.Combine(Path.GetTempPath(), detail + ".csv");
            try
            {
                OnUiThread(() =>
                {
                    var sc = Admin();
                    using (var boxes = new MessageBoxes(DialogResult.OK))
                    using (var dlg = Open(new SubDlg_Log(sc)))
                    {
                        using (var dbc = new DatabaseContext())
                        {
                            // The entry is written after the dialog has loaded, so the grid must
                            // not show it until btnReload fetches again.
                            Assert.True(sc.WriteLog(dbc, LogAction.EditEnvironment, detail));
                        }
                        DataGridView grid = Member<DataGridView>(dlg, "dgvLog");
                        Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["ACTION_DETAIL"].Value == detail);

                        Member<Button>(dlg, "btnReload").PerformClick();
                        DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["ACTION_DETAIL"].Value == detail);
                        // The logged user is expected to be the current operating-system user
                        // name.
                        Assert.Equal(Environment.UserName, row.Cells["EXEC_USER"].Value);

                        // Page_Unit is read from the console's Conf_Log settings through
                        // reflection. Default is the static settings instance, and Page_Unit is
                        // the number of rows per page.
                        int count, unit = (int)typeof(SubDlg_Log).Assembly.GetType("Dordario.CTM.ServerConsole.Settings.Conf_Log").GetProperty("Page_Unit").GetValue(
                            typeof(SubDlg_Log).Assembly.GetType("Dordario.CTM.ServerConsole.Settings.Conf_Log").GetProperty("Default", Any).GetValue(null));
                        using (var dbc = new DatabaseContext())
                        {
                            count = CTMDBService.GetCTM401(dbc, null).Count();
                        }
                        // The page count is count divided by unit, rounded up. For example, 101
                        // rows at 50 a page give (100/50)+1 = 3, and 100 rows give (99/50)+1 = 2.
                        // The count is at least 1 here, because a row was just written.
                        Assert.Equal(((count - 1) / unit + 1).ToString(), Member<Label>(dlg, "lblMaxPage").Text);
                        // Only one page of rows is loaded into the grid.
                        Assert.True(grid.Rows.Count <= unit);

                        // The arguments go in an array so the value the method leaves at index 2
                        // can be read back after the call. The test expects 0 there after today's
                        // rows are exported as UTF-8.
                        object[] args = { file, CtmScFileIO.CtmScDataExport.ExportEncode.UTF8, 0, DateTime.Today, 1, null };
                        Assert.True((bool)Call(dlg, "ExecExportFromDgvFunc", args));
                        Assert.Equal(0, (int)args[2]);
                        Assert.Empty(boxes.Texts);
                    }
                });
                // The file is read after the UI thread has ended, to check that the new entry was
                // exported.
                Assert.Contains(detail, File.ReadAllText(file));
            }
            finally
            {
                // File.Delete does not throw for a missing file, so the cleanup also works when
                // the export never ran.
                File.Delete(file);
                using (var dbc = new DatabaseContext())
                {
                    CTMDBService.SetCTM401(dbc, UpdateMode.Delete, CTMDBService.GetCTM401(dbc, l => l.DetailedAction == detail).ToList(), true);
                }
            }
        }

        // ---- old data purge ----

        private static readonly DateTime PurgeDate = new DateTime(2019, 6, 1);
        /// <summary>
        /// Every row made for the purge tests carries this id or this user, so Remaining and
        /// RemovePurgeRows touch only those rows.
        /// </summary>
        private const int PurgeId = 391300002;
        private const string PurgeUser = "AdministrationTests.Purge";

        private static void AddOldRows(DatabaseContext dbc)
        {
            // old is one day before PurgeDate and kept one day after it, so the seeded categories
            // have rows on either side of the cutoff.
            DateTime old = PurgeDate.AddDays(-1), kept = PurgeDate.AddDays(1);
            // Three CTM301 rows: one old, one an hour older with LastUpdateFlag set, and one kept.
            // The purges are expected to spare the flagged row even though it is old.
            CTMDBService.SetCTM301(dbc, UpdateMode.Insert, new List<CTM301> { new CTM301 { DeviceID = PurgeId, ConnectDateTime = old }, new CTM301 { DeviceID = PurgeId, ConnectDateTime = old.AddHours(-1), LastUpdateFlag = true }, new CTM301 { DeviceID = PurgeId, ConnectDateTime = kept } }, true);
            // After seeding, the counts are 301:3 402:1 302:2 603:2 401:2.
            CTMDBService.SetCTM402(dbc, UpdateMode.Insert, new List<CTM402> { new CTM402 { DeviceID = PurgeId, ConnectDateTime = old } }, true);
            CTMDBService.SetCTM302(dbc, UpdateMode.Insert, new List<CTM302> { new CTM302 { DeviceID = PurgeId, ConnectDateTime = old }, new CTM302 { DeviceID = PurgeId, ConnectDateTime = kept } }, true);
            CTMDBService.SetCTM603(dbc, UpdateMode.Insert, new List<CTM603> { new CTM603 { RuleID = PurgeId, SendDateTime = old, Target = 1, TargetID = PurgeId }, new CTM603 { RuleID = PurgeId, SendDateTime = kept, Target = 1, TargetID = PurgeId } }, true);
            CTMDBService.CreateLog(dbc, new CTM401 { ExecDateTime = old, Module = 1, Action = 1, Target = 1, ExecUser = PurgeUser }, true);
            CTMDBService.CreateLog(dbc, new CTM401 { ExecDateTime = kept, Module = 1, Action = 1, Target = 1, ExecUser = PurgeUser }, true);
        }

        private static string Remaining(DatabaseContext dbc)
        {
            // Puts all per-table counts in one string, so a single assertion compares every table
            // at once and a failure shows them all.
            return string.Join(" ",
                "301:" + CTMDBService.GetCTM301(dbc, r => r.DeviceID == PurgeId).Count(),
                "402:" + CTMDBService.GetCTM402(dbc, r => r.DeviceID == PurgeId).Count(),
                "302:" + CTMDBService.GetCTM302(dbc, r => r.DeviceID == PurgeId).Count(),
                "603:" + CTMDBService.GetCTM603(dbc, r => r.RuleID == PurgeId).Count(),
                "401:" + CTMDBService.GetCTM401(dbc, r => r.ExecUser == PurgeUser).Count());
        }

        private static void RemovePurgeRows(DatabaseContext dbc)
        {
            CTMDBService.SetCTM301(dbc, UpdateMode.Delete, CTMDBService.GetCTM301(dbc, r => r.DeviceID == PurgeId).ToList(), true);
            CTMDBService.SetCTM402(dbc, UpdateMode.Delete, CTMDBService.GetCTM402(dbc, r => r.DeviceID == PurgeId).ToList(), true);
            CTMDBService.SetCTM302(dbc, UpdateMode.Delete, CTMDBService.GetCTM302(dbc, r => r.DeviceID == PurgeId).ToList(), true);
            CTMDBService.SetCTM603(dbc, UpdateMode.Delete, CTMDBService.GetCTM603(dbc, r => r.RuleID == PurgeId).ToList(), true);
            // Besides the test user's log rows, it also deletes today's DeleteOldData entries
            // under the current user, which the dialog writes for each category it purges.
            CTMDBService.SetCTM401(dbc, UpdateMode.Delete, CTMDBService.GetCTM401(dbc, r => r.ExecUser == PurgeUser || (r.Action == (short)LogAction.DeleteOldData && r.ExecDateTime >= DateTime.Today && r.ExecUser == Environment.UserName)).ToList(), true);
        }

        [Fact]
        public void OldDataDeleteRemovesExactlyTheChosenCategories()
        {
            using (var dbc = new DatabaseContext())
            {
                // Leftovers of an earlier run are removed before seeding, so the counts start from
                // the known seed.
                RemovePurgeRows(dbc);
                AddOldRows(dbc);
            }
            try
            {
                OnUiThread(() =>
                {
                    using (var boxes = new MessageBoxes(DialogResult.OK))
                    using (var dlg = Open(new SubDlg_OldDataDelete(Admin())))
                    {
                        Member<Button>(dlg, "btnOk").PerformClick();
                        // With no category checked, OK shows only Error_NotCheck and leaves
                        // execFlg false.
                        Assert.Equal(new[] { Res_Message.Error_NotCheck }, boxes.Texts.ToArray());
                        Assert.False(dlg.execFlg);

                        // With the date at PurgeDate and the mail and log boxes checked, OK runs
                        // the purge and shows a single box.
                        Member<DateTimePicker>(dlg, "dtpRange").Value = PurgeDate;
                        Member<CheckBox>(dlg, "chkMail").Checked = true;
                        Member<CheckBox>(dlg, "chkLog").Checked = true;
                        Member<Button>(dlg, "btnOk").PerformClick();
                        Assert.True(dlg.execFlg);
                        Assert.Single(boxes.Texts);
                    }
                });
                using (var dbc = new DatabaseContext())
                {
                    // From 301:3 402:1 302:2 603:2 401:2, only the old mail (603) and log (401)
                    // rows go, so those counts drop to 1 and the others stay.
                    Assert.Equal("301:3 402:1 302:2 603:1 401:1", Remaining(dbc));
                    // Each category that was purged is logged under DeleteOldData with its
                    // checkbox text as the detail.
                    var logged = CTMDBService.GetCTM401(dbc, r => r.Action == (short)LogAction.DeleteOldData && r.ExecDateTime >= DateTime.Today).Select(r => r.DetailedAction).ToList();
                    Assert.Contains(Resource("Res_OldDataDelete", "CHK_MAIL"), logged);
                    Assert.Contains(Resource("Res_OldDataDelete", "CHK_LOG"), logged);
                }
            }
            finally
            {
                using (var dbc = new DatabaseContext())
                {
                    RemovePurgeRows(dbc);
                }
            }
        }

        [Fact]
        public void EachPurgeCategoryRemovesOnlyItsOwnRowsBeforeTheDate()
        {
            using (var dbc = new DatabaseContext())
            {
                RemovePurgeRows(dbc);
                AddOldRows(dbc);
                // Two tasks are dated before the cutoff: one marked deleted, one live.
                int deleted = CTMDBService.CreateTask(dbc, new CTM501 { TaskName = "AdministrationTests deleted", Task = 2, EntryDateTime = PurgeDate.AddDays(-2), DeletedFlag = true }, true);
                int live = CTMDBService.CreateTask(dbc, new CTM501 { TaskName = "AdministrationTests live", Task = 2, EntryDateTime = PurgeDate.AddDays(-2) }, true);
                try
                {
                    // Each boolean selects one category. The first clears the old 301 and 402
                    // rows: 301 goes from 3 to 2, keeping the LastUpdateFlag row, and 402 goes
                    // from 1 to 0. The second clears the old 302 row, 2 to 1. The other tables
                    // keep their counts.
                    CTMDBService.DeleteDataByDate(dbc, PurgeDate, true, false, false, false, false);
                    Assert.Equal("301:2 402:0 302:2 603:2 401:2", Remaining(dbc));
                    CTMDBService.DeleteDataByDate(dbc, PurgeDate, false, true, false, false, false);
                    Assert.Equal("301:2 402:0 302:1 603:2 401:2", Remaining(dbc));

                    // A task counts as finished once deleted in the console; its date is its last change.
                    Assert.Equal(2, CTMDBService.GetCTM501(dbc, t => t.TaskID == deleted || t.TaskID == live).Count());
                    // The task rows are dated today, so this purge runs in a transaction that is rolled back.
                    var tran = dbc.BeginTransaction();
                    try
                    {
                        // A cutoff of tomorrow falls after both tasks' last change today. Only the
                        // deleted task is expected to go, and the other tables stay as they were.
                        CTMDBService.DeleteDataByDate(dbc, DateTime.Today.AddDays(1), false, false, false, false, true);
                        Assert.Equal(new[] { live }, CTMDBService.GetCTM501(dbc, t => t.TaskID == deleted || t.TaskID == live).Select(t => t.TaskID).ToArray());
                        Assert.Equal("301:2 402:0 302:1 603:2 401:2", Remaining(dbc));
                    }
                    finally
                    {
                        // The rollback restores both tasks and every row the transaction touched.
                        tran.Rollback();
                        dbc.EndTransaction(tran);
                    }
                }
                finally
                {
                    // The purge rows are removed first, then both tasks.
                    RemovePurgeRows(dbc);
                    CTMDBService.SetCTM501(dbc, UpdateMode.Delete, CTMDBService.GetCTM501(dbc, t => t.TaskID == deleted || t.TaskID == live).ToList(), true);
                }
            }
        }
    }
}
