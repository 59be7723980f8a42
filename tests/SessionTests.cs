/*
 * Drives the server console's main window end to end against the live database and the user's real
 * settings folder. Each test runs its body inside WithSession, which swaps in a prepared
 * UserInfo.xml, makes the current OS user an administrator when none is registered, and inserts
 * one place group, one use group and one terminal, then removes them again. Inside that,
 * OnUiThread runs the window on its own STA thread and Start shows MainDialog and pumps messages.
 * An Answerer whose timer lives on that same thread records and closes message boxes and hands
 * named sub-dialogs to per-test handlers, so it is created before Start. Assertions then read
 * controls found by walking the control tree, database rows and files the console wrote.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Dordario.CTM.Server.Context;
using Dordario.CTM.ServerConsole;
using Xunit;
using FormsTimer = System.Windows.Forms.Timer;

namespace Tests
{
    /// <summary>
    /// The console's session jobs, driven through MainDialog as Program.Main starts it:
    /// start-up, reload, navigation, column editing, CSV export and the version box. Message boxes
    /// and sub-dialogs are answered from a timer on the UI thread, as a user would click them.
    /// The console runs as the user of this test process and keeps its per-user files under that
    /// user's Documents folder, which the tests put back as they found it. Needs a display
    /// (xvfb-run), MONO_IOMAP=all and the database, as run.sh gives.
    /// </summary>
    public class SessionTests
    {
        /// <summary>
        /// IDs of the groups and terminal the tests insert and later delete by ID; RemoveRows
        /// deletes whatever rows carry these IDs, so they must not be used by real data.
        /// </summary>
        private const int Place = 960601, Use = 960602, Device = 960603;
        /// <summary>
        /// Tests find the terminal in grids and exports by this name; the start-up test looks for
        /// cell values starting with "i6-HT", so a new name must keep that prefix.
        /// </summary>
        private const string DeviceName = "i6-HT-603";

        private static readonly Assembly Console_ = typeof(MainDialog).Assembly;

        private static string Res(string resource, string key)
        {
            // Expected texts come from the console's own resources (base name
            // "Dordario.CTM.ServerConsole.Properties." plus the given name), so assertions follow
            // whatever culture the resource lookup picks rather than hard-coded strings.
            return new ResourceManager("Dordario.CTM.ServerConsole.Properties." + resource, Console_).GetString(key);
        }

        #region helpers

        /// <summary>Runs the body on its own STA thread, as the console's Main does, and rethrows.</summary>
        private static void OnUiThread(Action body)
        {
            // Set inside the thread and read after Join; an exception thrown on the UI thread
            // would otherwise never reach xUnit on the calling thread.
            Exception error = null;
            var thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
            });
            // WinForms dialogs and their message loops need a single-threaded apartment, and the
            // state must be set before Start.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Three minutes; a dialog nobody answers then fails the test instead of hanging the
            // run.
            Assert.True(thread.Join(180000), "the UI thread did not finish");
            if (error != null)
            {
                // Rethrowing through ExceptionDispatchInfo keeps the original stack trace, so the
                // failing assertion is reported where it happened on the UI thread.
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// <summary>
        /// Answers the dialogs that open on this thread: message boxes are recorded and answered
        /// with the given result; other forms are handed to the handler registered for their type.
        /// </summary>
        private sealed class Answerer : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks through the message loop of the thread that created it,
            /// so ticks also run inside the nested loop of a modal box or dialog that is blocking
            /// the test body.
            /// </summary>
            private readonly FormsTimer timer = new FormsTimer { Interval = 100 };
            /// <summary>
            /// Each form is dealt with once: a box still closing at the next tick would otherwise
            /// be recorded twice, and a handler would run again on the same dialog.
            /// </summary>
            private readonly HashSet<Form> seen = new HashSet<Form>();
            public readonly List<string> Messages = new List<string>();
            /// <summary>
            /// Used only for boxes whose text contains a question mark; other boxes are always
            /// closed with OK.
            /// </summary>
            public DialogResult Answer = DialogResult.Yes;
            /// <summary>
            /// Keyed by the form's short type name, e.g. "SubDlg_Export", as compared in the tick
            /// below.
            /// </summary>
            public readonly Dictionary<string, Action<Form>> Handlers = new Dictionary<string, Action<Form>>();

            public Answerer()
            {
                timer.Tick += (s, e) =>
                {
                    // A snapshot, because closing a box or running a handler changes
                    // Application.OpenForms while the loop walks it.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Hidden forms are skipped but not marked, so a form is picked up on the
                        // first tick after it becomes visible.
                        if (!f.Visible || seen.Contains(f))
                        {
                            continue;
                        }
                        string type = f.GetType().Name;
                        // The message box form of the Mono WinForms implementation; its text is
                        // read from that implementation's private field msgbox_text, so this
                        // depends on Mono.
                        if (type == "MessageBoxForm")
                        {
                            seen.Add(f);
                            var field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            Messages.Add((string)field.GetValue(f));
                            DialogResult answer = Answer;
                            // A question is recognised by a "?" in the text: "Delete the
                            // terminal?" gets Answer (Yes by default), while an error such as a
                            // failed write gets OK.
                            bool yesNo = Messages.Last().Contains("?");
                            // Setting DialogResult on a modal form ends its ShowDialog with that
                            // result, which returns control to the console code that opened it.
                            f.DialogResult = yesNo ? answer : DialogResult.OK;
                        }
                        else if (Handlers.ContainsKey(type))
                        {
                            // after this tick, so that the boxes the handler's clicks open are answered too
                            seen.Add(f);
                            Action<Form> handler = Handlers[type];
                            // The handler runs later on the same UI thread; because the form is
                            // already in seen, later ticks while the handler is still working do
                            // not start it a second time.
                            f.BeginInvoke(new Action(() => handler(f)));
                        }
                    }
                };
                // The timer starts in the constructor, so only dialogs that open while this object
                // lives and the thread pumps messages get answered.
                timer.Start();
            }

            public void Dispose()
            {
                // Stopped and disposed on the UI thread when the using block ends, after the
                // tested window has been closed.
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>Lets the message loop run for a while.</summary>
        private static void Pump(int ms = 500)
        {
            // Wall-clock based; each pass lets DoEvents handle pending input, timer ticks and
            // BeginInvoke calls, then sleeps 20 ms so the loop does not spin. Tests assume 500 ms
            // is enough for start-up or a reload to finish.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Depth-first, parent before its children, and lazy, so Find stops walking as soon as it
        /// has a match.
        /// </summary>
        private static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                {
                    yield return d;
                }
            }
        }

        /// <summary>
        /// Returns the first match in that order, or null when none matches; a later member access
        /// on the result then throws NullReferenceException.
        /// </summary>
        private static T Find<T>(Control root, Func<T, bool> match = null) where T : Control
        {
            return All(root).OfType<T>().FirstOrDefault(c => match == null || match(c));
        }

        /// <summary>
        /// Searches only the first level under each top-level item of the first MenuStrip found;
        /// First throws InvalidOperationException when no item has the name.
        /// </summary>
        private static ToolStripMenuItem MenuItem(Form form, string name)
        {
            MenuStrip menu = Find<MenuStrip>(form);
            return menu.Items.Cast<ToolStripMenuItem>().SelectMany(i => i.DropDownItems.OfType<ToolStripMenuItem>()).First(i => i.Name == name);
        }

        /// <summary>
        /// Pre-order over every level of the tree, so a node can be found however deep it sits.
        /// </summary>
        private static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (TreeNode c in Nodes(n.Nodes))
                {
                    yield return c;
                }
            }
        }

        /// <summary>The grid of the main (left or only) list of the current screen.</summary>
        private static DataGridView MainGrid(Form form)
        {
            // Of the visible grids, the one whose left edge is furthest left on screen, i.e. the
            // left pane of a split screen; First throws if no grid is visible.
            return All(form).OfType<DataGridView>().Where(g => g.Visible).OrderBy(g => g.PointToScreen(Point.Empty).X).First();
        }

        private static string Documents()
        {
            // The console's per-user folder under the Personal (Documents) folder; it holds
            // UserInfo.xml and a Col subfolder with the saved column layouts.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "CtmSc");
        }

        /// <summary>
        /// Values are concatenated without escaping, so section and name must be XML-safe.
        /// groupType is checked as the group combo's selected index, splitId as the Tag of the
        /// selected tree node (-1 where none is given). The window size 1000x700 at 20,10 and
        /// splitter 260 are what the start-up tests expect back.
        /// </summary>
        private static string UserInfo(string section, string name, int groupType, int splitId)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<UserConfInfo>\n"
                + "  <Dialog_Width>1000</Dialog_Width>\n  <Dialog_Height>700</Dialog_Height>\n"
                + "  <Dialog_PosX>20</Dialog_PosX>\n  <Dialog_PosY>10</Dialog_PosY>\n"
                + "  <Dialog_Splitter_Distance>260</Dialog_Splitter_Distance>\n"
                + "  <Current_Section>" + section + "</Current_Section>\n  <Current_Name>" + name + "</Current_Name>\n"
                + "  <Current_SplitId>" + splitId + "</Current_SplitId>\n  <Current_GroupType>" + groupType + "</Current_GroupType>\n"
                + "  <Report3_GroupType>0</Report3_GroupType>\n  <Report4_TaskId>0</Report4_TaskId>\n  <Report7_DateType>0</Report7_DateType>\n"
                + "</UserConfInfo>\n";
        }

        /// <summary>
        /// Runs the body with the console user's files replaced by the given UserInfo.xml (and no
        /// column files), the current user registered as an administrator, and this test's groups
        /// and terminal; puts everything back afterwards.
        /// </summary>
        private static void WithSession(string userInfo, Action body)
        {
            // The user's own folder is moved aside rather than copied, and moved back in the
            // finally block, so the console sees only the file written here.
            string docs = Documents();
            string saved = docs + ".i6saved";
            bool hadDocs = Directory.Exists(docs);
            if (hadDocs)
            {
                // Directory.Move fails when the destination exists, so a saved copy already there
                // is deleted first.
                if (Directory.Exists(saved)) Directory.Delete(saved, true);
                Directory.Move(docs, saved);
            }
            Directory.CreateDirectory(docs);
            File.WriteAllText(Path.Combine(docs, "UserInfo.xml"), userInfo);

            string user = Environment.UserName;
            // One minute back, so CTM401 rows this user writes during the test are deleted
            // afterwards; rows written by the same user within the minute before are removed too.
            DateTime since = DateTime.Now.AddMinutes(-1);
            bool addedAdmin = false;
            using (var dbc = new DatabaseContext())
            {
                // A user row is added only when this user has no row with Authority 1; an existing
                // registration is left untouched.
                if (!CTMDBService.GetCTM102(dbc, u => u.UserName == user && u.Authority == 1).Any())
                {
                    // The connection time starts a day back so the start-up test can see the
                    // console update it.
                    CTMDBService.CreateUser(dbc, new CTM102 { UserName = user, Authority = 1, ConnectDateTime = DateTime.Now.AddDays(-1) }, true);
                    addedAdmin = true;
                }
                // Clears rows with these IDs before inserting, so an Insert does not collide with
                // rows still present in the database.
                RemoveRows(dbc);
                CTMDBService.SetCTM104(dbc, UpdateMode.Insert, new CTM104 { PlaceGroupID = Place, PlaceGroupName = "i6 place" }, true);
                CTMDBService.SetCTM103(dbc, UpdateMode.Insert, new CTM103 { UseGroupID = Use, UseGroupName = "i6 use" }, true);
                CTMDBService.SetCTM201(dbc, UpdateMode.Insert, new CTM201
                {
                    DeviceID = Device, DeviceName = DeviceName, SerialNo = "i6-SN", PlaceGroupID = Place, UseGroupID = Use,
                    ModelID = 0, ManagedFlag = false, OpBand = "b/g",
                }, true);
            }
            // The finally block runs whether or not the body failed, so the database and folder
            // are restored even when an assertion throws.
            try
            {
                body();
            }
            finally
            {
                using (var dbc = new DatabaseContext())
                {
                    RemoveRows(dbc);
                    if (addedAdmin)
                    {
                        // Deletes every CTM102 row with this user name, not only the one added
                        // above.
                        CTMDBService.SetCTM102(dbc, UpdateMode.Delete, CTMDBService.GetCTM102(dbc, u => u.UserName == user).ToList(), true);
                    }
                    CTMDBService.SetCTM401(dbc, UpdateMode.Delete, CTMDBService.GetCTM401(dbc, l => l.ExecUser == user && l.ExecDateTime > since).ToList(), true);
                }
                // Removes the test's folder, including anything the console wrote into it, before
                // the saved one returns.
                Directory.Delete(docs, true);
                if (hadDocs)
                {
                    Directory.Move(saved, docs);
                }
            }
        }

        /// <summary>
        /// The terminal, which carries both group IDs, is deleted before the use and place groups.
        /// </summary>
        private static void RemoveRows(DatabaseContext dbc)
        {
            CTMDBService.SetCTM201(dbc, UpdateMode.Delete, CTMDBService.GetCTM201(dbc, d => d.DeviceID == Device).ToList(), true);
            CTMDBService.SetCTM103(dbc, UpdateMode.Delete, CTMDBService.GetCTM103(dbc, g => g.UseGroupID == Use).ToList(), true);
            CTMDBService.SetCTM104(dbc, UpdateMode.Delete, CTMDBService.GetCTM104(dbc, g => g.PlaceGroupID == Place).ToList(), true);
        }

        /// <summary>Holds a console lock on another thread, as a second console would.</summary>
        private sealed class HeldLock : IDisposable
        {
            /// <summary>
            /// taken tells the constructor the lock has been attempted; release tells the thread to
            /// let go.
            /// </summary>
            private readonly ManualResetEventSlim taken = new ManualResetEventSlim(), release = new ManualResetEventSlim();
            private readonly Thread thread;

            public HeldLock(string name)
            {
                thread = new Thread(() =>
                {
                    // Creating, taking and closing all happen on this one thread, which stays
                    // parked on release in between, so the lock is held by a thread other than the
                    // console's for the whole using block.
                    var mutex = new GlobalMutex(false, name);
                    mutex.WaitOne(0, false);
                    taken.Set();
                    release.Wait();
                    mutex.Close();
                });
                thread.Start();
                // The constructor returns only after the lock attempt, so a console started right
                // after sees it held.
                taken.Wait();
            }

            public void Dispose()
            {
                // Waits for the thread to close the lock, so the next block of the test starts
                // with it free.
                release.Set();
                thread.Join();
            }
        }

        private static MainDialog Start(Answerer answerer)
        {
            // Shown modelessly so the test body keeps control; the pump then lets start-up load
            // settings, the tree and the grid, while the Answerer closes any boxes start-up
            // raises.
            var dlg = new MainDialog();
            dlg.Show();
            Pump();
            return dlg;
        }

        #endregion

        [Fact]
        public void StartUpAsTheRegisteredAdministratorRestoresTheUsersWindowAndScreen()
        {
            // Restores the supervision terminal screen split by use group (combo index 1) on the
            // test's use group.
            WithSession(UserInfo("SUPERVISION", "SUPERVISION_TERMINAL", 1, Use), () => OnUiThread(() =>
            {
                using (var answerer = new Answerer())
                {
                    MainDialog dlg = Start(answerer);
                    try
                    {
                        // A registered administrator with no other console running gets no boxes
                        // at all.
                        Assert.Empty(answerer.Messages);
                        // The title carries the user name with the administrator label and ends
                        // with the demo (trial) text.
                        Assert.Contains(Environment.UserName + "(" + Res("Res_MainDlg", "AUTHORITY_ADMIN") + ")", dlg.Text);
                        Assert.EndsWith(Res("Res_MainDlg", "TITLE_DEMO"), dlg.Text);

                        // window, splitter and last screen from UserInfo.xml
                        Assert.Equal(new Size(1000, 700), dlg.Size);
                        Assert.Equal(new Point(20, 10), dlg.Location);
                        SplitContainer split = Find<SplitContainer>(dlg, s => s.Orientation == Orientation.Vertical);
                        Assert.Equal(260, split.SplitterDistance);
                        TreeView tree = Find<TreeView>(dlg);
                        Assert.Equal("SUPERVISION_TERMINAL", tree.SelectedNode.Name);
                        Assert.Equal(Use, (int)tree.SelectedNode.Tag);
                        Assert.Equal(1, Find<ComboBox>(dlg).SelectedIndex);
                        DataGridView grid = MainGrid(dlg);
                        // From each row takes the first cell value starting with "i6-HT" and drops
                        // rows without one; exactly the test terminal must remain, so the
                        // use-group split shows it once and no other terminal with that prefix.
                        Assert.Equal(new[] { DeviceName }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value as string).FirstOrDefault(v => v != null && v.StartsWith("i6-HT"))).Where(v => v != null));

                        // admin-only tools are enabled
                        Assert.True(Find<ButtonSc>(dlg, b => b.Name == "EDIT_ALL").Enabled);
                    }
                    finally
                    {
                        // Closed in finally so a failed assertion does not leave the window open;
                        // the thread then ends once the body returns.
                        dlg.Close();
                    }
                }
            }));
        }

        [Fact]
        public void StartUpFixesOpBandAndRecordsTheAdministratorsConnection()
        {
            // One second back, so a connection time written in the same second still passes the >=
            // check.
            DateTime before = DateTime.Now.AddSeconds(-1);
            WithSession(UserInfo("STATE", "STATE_TERMINAL", 0, -1), () =>
            {
                OnUiThread(() =>
                {
                    using (var answerer = new Answerer())
                    {
                        MainDialog dlg = Start(answerer);
                        // Closing the window writes the current window, splitter and screen back
                        // to UserInfo.xml, which is read below.
                        dlg.Close();
                    }
                });
                using (var dbc = new DatabaseContext())
                {
                    // The terminal was inserted with OpBand "b/g"; after one start-up it reads
                    // "bg".
                    Assert.Equal("bg", CTMDBService.GetCTM201(dbc, d => d.DeviceID == Device).Single().OpBand);
                    string user = Environment.UserName;
                    // The connection time started a day back in WithSession, so this passes only
                    // if start-up wrote a new one.
                    Assert.True(CTMDBService.GetCTM102(dbc, u => u.UserName == user).Single().ConnectDateTime >= before);
                }
                // the window, splitter and screen the user left are written back
                string saved = File.ReadAllText(Path.Combine(Documents(), "UserInfo.xml"));
                // Read inside the session body, before WithSession deletes the folder.
                Assert.Contains("<Current_Name>STATE_TERMINAL</Current_Name>", saved);
                Assert.Contains("<Dialog_Splitter_Distance>260</Dialog_Splitter_Distance>", saved);
            });
        }

        [Fact]
        public void ASecondConsoleOfTheSameUserStopsAndAnotherRunningAdministratorMakesThisOneANormalUser()
        {
            WithSession(UserInfo("SUPERVISION", "SUPERVISION_TERMINAL", 0, -1), () => OnUiThread(() =>
            {
                // the same user already runs a console
                using (new HeldLock(@"Global\CTMServerConsoleUser_" + Environment.UserName))
                using (var answerer = new Answerer())
                {
                    MainDialog dlg = Start(answerer);
                    // Exactly one box, the multiple-user error, and no other message.
                    Assert.Equal(new[] { Res("Res_Message", "Error_MultipleUser") }, answerer.Messages);
                    // Either result means start-up stopped: the window was disposed or never
                    // stayed visible.
                    Assert.True(dlg.IsDisposed || !dlg.Visible);
                }

                // another administrator holds the administrator's lock
                using (new HeldLock(@"Global\CTMServerConsoleAdmin"))
                using (var answerer = new Answerer())
                {
                    MainDialog dlg = Start(answerer);
                    try
                    {
                        Assert.Single(answerer.Messages);
                        // StartsWith, because the warning box may add text after the resource
                        // message.
                        Assert.StartsWith(Res("Res_Message", "Warning_OnlyOneAdmin"), answerer.Messages[0]);
                        Assert.Contains("(" + Res("Res_MainDlg", "AUTHORITY_USER") + ")", dlg.Text);
                        // Both edit buttons are off for a normal user, while column editing stays
                        // available.
                        Assert.False(Find<ButtonSc>(dlg, b => b.Name == "EDIT_ALL").Enabled);
                        Assert.False(Find<ButtonSc>(dlg, b => b.Name == "EDIT_ONE").Enabled);
                        Assert.True(Find<ButtonSc>(dlg, b => b.Name == "COLUMNEDIT").Enabled);
                    }
                    finally
                    {
                        dlg.Close();
                    }
                }
            }));
        }

        [Fact]
        public void ReloadByMenuAndF5ShowsTheTrialStateAndAnExpiredTrialUnmanagesTerminals()
        {
            List<CTM106> trial;
            List<int> managed;
            using (var dbc = new DatabaseContext())
            {
                // Snapshots of the trial rows and of the managed terminal IDs, taken before the
                // session so the finally block can put both back after the reload has changed
                // them.
                trial = CTMDBService.GetCTM106(dbc, l => l.Flag == 0).ToList();
                managed = CTMDBService.GetCTM201(dbc, d => d.ManagedFlag == true).Select(d => d.DeviceID).ToList();
            }
            WithSession(UserInfo("STATE", "STATE_TERMINAL", 0, -1), () =>
            {
                try
                {
                    OnUiThread(() =>
                    {
                        using (var answerer = new Answerer())
                        {
                            MainDialog dlg = Start(answerer);
                            try
                            {
                                // The trial is running at start-up, so the title ends in the demo
                                // text.
                                Assert.EndsWith(" - " + Res("Res_MainDlg", "TITLE_DEMO"), dlg.Text);
                                using (var dbc = new DatabaseContext())
                                {
                                    CTM201 t = CTMDBService.GetCTM201(dbc, d => d.DeviceID == Device).Single();
                                    // The terminal is made managed so the test can see the expiry
                                    // unmanage it.
                                    t.ManagedFlag = true;
                                    CTMDBService.SetCTM201(dbc, UpdateMode.Update, t, true);
                                    foreach (CTM106 l in CTMDBService.GetCTM106(dbc, l => l.Flag == 0).ToList())
                                    {
                                        // Dates 40 days back, which the console must count as
                                        // expired for the assertions after the reload to pass.
                                        l.RegistrationDate = DateTime.Now.AddDays(-40);
                                        CTMDBService.SetCTM106(dbc, UpdateMode.Update, l, true);
                                    }
                                }

                                MenuItem(dlg, "RELOAD").PerformClick();
                                Pump();
                                Assert.EndsWith(" - " + Res("Res_MainDlg", "TITLE_EXPIREDEMO"), dlg.Text);
                                // Exactly one box: the expired-demo error.
                                Assert.Equal(new[] { Res("Res_Message", "Error_ExpireDemo") }, answerer.Messages);
                                using (var dbc = new DatabaseContext())
                                {
                                    Assert.False(CTMDBService.GetCTM201(dbc, d => d.DeviceID == Device).Single().ManagedFlag);
                                    foreach (CTM106 l in CTMDBService.GetCTM106(dbc, l => l.Flag == 0).ToList())
                                    {
                                        // Dates back to now, so the F5 reload below finds a
                                        // running trial again.
                                        l.RegistrationDate = DateTime.Now;
                                        CTMDBService.SetCTM106(dbc, UpdateMode.Update, l, true);
                                    }
                                }

                                // F5, as the menu shows it
                                var msg = new Message();
                                // ProcessCmdKey takes the message by ref, so the arguments go in
                                // an array; an empty Message is enough since only the key is used
                                // for the shortcut here.
                                object[] args = { msg, Keys.F5 };
                                bool handled = (bool)typeof(FormSc).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dlg, args);
                                Pump();
                                // The form reports the key as handled, and the reload it ran
                                // brings the demo title back.
                                Assert.True(handled);
                                Assert.EndsWith(" - " + Res("Res_MainDlg", "TITLE_DEMO"), dlg.Text);
                            }
                            finally
                            {
                                dlg.Close();
                            }
                        }
                    });
                }
                finally
                {
                    using (var dbc = new DatabaseContext())
                    {
                        foreach (CTM106 l in CTMDBService.GetCTM106(dbc, l => l.Flag == 0).ToList())
                        {
                            // Each trial row gets its saved date back, matched by Key; First
                            // throws if a row has no match in the snapshot.
                            l.RegistrationDate = trial.First(t => t.Key == l.Key).RegistrationDate;
                            CTMDBService.SetCTM106(dbc, UpdateMode.Update, l, true);
                        }
                        // Terminals managed before the test are marked managed again, in case the
                        // expiry cleared them.
                        List<CTM201> back = CTMDBService.GetCTM201(dbc, d => managed.Contains(d.DeviceID)).ToList();
                        back.ForEach(d => d.ManagedFlag = true);
                        CTMDBService.SetCTM201(dbc, UpdateMode.Update, back, true);
                    }
                }
            });
        }

        [Fact]
        public void ReloadKeepsTheShownScreenAndRefreshesIt()
        {
            WithSession(UserInfo("SUPERVISION", "SUPERVISION_WIFIACCESSPOINT", 0, -1), () => OnUiThread(() =>
            {
                using (var answerer = new Answerer())
                {
                    MainDialog dlg = Start(answerer);
                    try
                    {
                        // The private field mf holds the panel that is shown; getting the same
                        // object after the reload shows the screen was refreshed in place, not
                        // rebuilt.
                        FieldInfo shown = typeof(MainDialog).GetField("mf", BindingFlags.NonPublic | BindingFlags.Instance);
                        object before = shown.GetValue(dlg);
                        Assert.Equal("MainPanel_Supervision_WifiAccessPoint", before.GetType().Name);

                        using (var dbc = new DatabaseContext())
                        {
                            // An access point under the test's groups, inserted after start-up so
                            // it can only appear in the grid through the reload.
                            CTMDBService.SetCTM202(dbc, UpdateMode.Insert, new CTM202 { DeviceID = Device, DeviceName = "i6-AP-603", PlaceGroupID = Place, UseGroupID = Use, ManagedFlag = false, IPAddress = "127.0.0.1", MACAddress = "02:00:00:00:60:03" }, true);
                        }

                        MenuItem(dlg, "RELOAD").PerformClick();
                        Pump();
                        Assert.Same(before, shown.GetValue(dlg));
                        Assert.Contains(MainGrid(dlg).Rows.Cast<DataGridViewRow>(), r => r.Cells.Cast<DataGridViewCell>().Any(c => "i6-AP-603".Equals(c.Value)));
                        Assert.Contains(Find<TreeView>(dlg).Nodes.Cast<TreeNode>(), n => n.Name == "SUPERVISION_WIFIACCESSPOINT");
                        Assert.Empty(answerer.Messages);
                    }
                    finally
                    {
                        dlg.Close();
                        // WithSession does not touch CTM202, so the access point is removed here,
                        // in finally so a failure also cleans up.
                        using (var dbc = new DatabaseContext())
                        {
                            CTMDBService.SetCTM202(dbc, UpdateMode.Delete, CTMDBService.GetCTM202(dbc, a => a.DeviceID == Device).ToList(), true);
                        }
                    }
                }
            }));
        }

        [Fact]
        public void SectionsDetailTreesAndGroupSplitsWithCaptionsFromTheSettings()
        {
            WithSession(UserInfo("STATE", "STATE_TERMINAL", 0, -1), () => OnUiThread(() =>
            {
                using (var answerer = new Answerer())
                {
                    MainDialog dlg = Start(answerer);
                    try
                    {
                        List<SystemSetting> captions;
                        using (var dbc = new DatabaseContext())
                        {
                            // The group captions the console should show come from the "CTM_Group"
                            // system settings.
                            captions = CTMDBService.GetSystemSetting(dbc, "CTM_Group");
                        }

                        // Task section: groups and their by-task / by-terminal leaves, the latter split by place group
                        Find<ButtonSc>(dlg, b => b.Name == "TASK").PerformClick();
                        Pump();
                        TreeView tree = Find<TreeView>(dlg);
                        // The Task section's top-level nodes, in this order.
                        Assert.Equal(new[] { "TASK_SENDNETWORKCONFIG", "TASK_RECVSENDDATA", "TASK_RECVLOG", "TASK_SENDMSG", "TASK_RECVAPPLIST", "TASK_SENDPACKAGE", "TASK_SENDTERMINALCONFIG" },
                            tree.Nodes.Cast<TreeNode>().Select(n => n.Name));
                        // Searched at every depth; its two children are the by-task and
                        // by-terminal leaves.
                        TreeNode recvData = Nodes(tree.Nodes).Single(n => n.Name == "TASK_RECVDATA");
                        Assert.Equal(new[] { "TASK_RECVDATA_TASK", "TASK_RECVDATA_TERM" }, recvData.Nodes.Cast<TreeNode>().Select(n => n.Name));
                        ComboBox groups = Find<ComboBox>(dlg);
                        Assert.Equal(captions.Single(s => s.Key == "PlaceGroupName").Value, groups.Items[0]);
                        Assert.Equal(captions.Single(s => s.Key == "UseGroupName").Value, groups.Items[1]);
                        // Under the by-terminal leaf there is one child per place group, with the
                        // group ID as Tag and its name as text.
                        TreeNode place = recvData.Nodes[1].Nodes.Cast<TreeNode>().Single(n => (int)n.Tag == Place);
                        Assert.Equal("i6 place", place.Text);

                        // a group leaf opens its screen with that split
                        tree.SelectedNode = place;
                        Pump();
                        // Label texts are joined so the group name can appear in any label of the
                        // opened screen.
                        Assert.Contains("i6 place", string.Join("|", All(dlg).OfType<Label>().Select(l => l.Text)));

                        // State section split by access point: the terminal node has one child per managed AP
                        Find<ButtonSc>(dlg, b => b.Name == "STATE").PerformClick();
                        Pump();
                        groups = Find<ComboBox>(dlg);
                        // Three split choices here; index 2 is the access-point split.
                        Assert.Equal(3, groups.Items.Count);
                        // Setting SelectedIndex from code does not raise SelectionChangeCommitted,
                        // so the panel's handler, declared on its base type, is invoked by
                        // reflection with the combo as sender.
                        groups.SelectedIndex = 2;
                        Control panel = groups.Parent;
                        while (panel.GetType().Name != "DetailSelectPanel_State") panel = panel.Parent;
                        panel.GetType().BaseType.GetMethod("SelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { groups, EventArgs.Empty });
                        Pump();
                        tree = Find<TreeView>(dlg);
                        List<string> aps;
                        using (var dbc = new DatabaseContext())
                        {
                            // Expected children of the terminal node: every managed access point,
                            // ordered by name.
                            aps = CTMDBService.GetCTM202(dbc, a => a.ManagedFlag == true).OrderBy(a => a.DeviceName).Select(a => a.DeviceName).ToList();
                        }
                        Assert.Equal(aps, tree.Nodes.Cast<TreeNode>().Single(n => n.Name == "STATE_TERMINAL").Nodes.Cast<TreeNode>().Select(n => n.Text));
                        Assert.Empty(tree.Nodes.Cast<TreeNode>().Single(n => n.Name == "STATE_WIFIACCESSPOINT").Nodes);
                        Assert.Empty(answerer.Messages);
                    }
                    finally
                    {
                        dlg.Close();
                    }
                }
            }));
        }

        [Fact]
        public void ColumnEditingIsSavedForTheUserAndRestoredAtTheNextStart()
        {
            WithSession(UserInfo("SUPERVISION", "SUPERVISION_TERMINAL", 0, -1), () => OnUiThread(() =>
            {
                // Set during the first start and checked again at the second, so it lives outside
                // both using blocks.
                string[] expected = null;
                using (var answerer = new Answerer())
                {
                    // After UP the old second column is row 0, so the 60 width and the one frozen
                    // column go to it, while row 2, still the third column, is hidden. For A,B,C,D
                    // the result is B (60, frozen), A, C hidden, D.
                    answerer.Handlers["SubDlg_ColumnEdit"] = f =>
                    {
                        DataGridView cols = Find<DataGridView>(f);
                        // the second column moves to the top, the third is hidden, the first gets 60 wide and stays fixed
                        cols.CurrentCell = cols.Rows[1].Cells["HEADERTEXT"];
                        Find<ButtonSc>(f, b => b.Name == "UP").PerformClick();
                        cols.Rows[2].Cells["VISIBLE"].Value = false;
                        // Width is given as text, as a user would type it into the cell.
                        cols.Rows[0].Cells["WIDTH"].Value = "60";
                        Find<CheckBox>(f).Checked = true;
                        Find<NumericUpDown>(f).Value = 1;
                        Find<ButtonSc>(f, b => b.Name == "OK").PerformClick();
                    };
                    MainDialog dlg = Start(answerer);
                    try
                    {
                        DataGridView grid = MainGrid(dlg);
                        string[] before = grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.Name).ToArray();
                        Find<ButtonSc>(dlg, b => b.Name == "COLUMNEDIT").PerformClick();
                        Pump();
                        // The same swap traced in the handler: the first two names trade places,
                        // the rest keep their order.
                        expected = new[] { before[1], before[0] }.Concat(before.Skip(2)).ToArray();
                        AssertLayout(grid, expected);
                        // The layout is stored per screen under the Col folder.
                        Assert.True(File.Exists(Path.Combine(Documents(), "Col", "Supervision_Terminal.xml")));
                    }
                    finally
                    {
                        dlg.Close();
                    }
                }
                // A second start in the same session must read the saved file and show the same
                // layout.
                using (var answerer = new Answerer())
                {
                    MainDialog dlg = Start(answerer);
                    try
                    {
                        AssertLayout(MainGrid(dlg), expected);
                    }
                    finally
                    {
                        dlg.Close();
                    }
                }
            }));
        }

        private static void AssertLayout(DataGridView grid, string[] order)
        {
            Assert.Equal(order, grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.Name));
            // Checks the traced edits: order[0] is 60 wide and frozen, order[2] is hidden, and
            // order[1] is not frozen because only one column was fixed.
            Assert.Equal(60, grid.Columns[order[0]].Width);
            Assert.False(grid.Columns[order[2]].Visible);
            Assert.True(grid.Columns[order[0]].Frozen);
            Assert.False(grid.Columns[order[1]].Frozen);
        }

        [Fact]
        public void ExportWritesTheListInEachEncodingAndReportsAFileThatCannotBeWritten()
        {
            // A fresh folder per run, deleted in the outer finally even if the session fails.
            string dir = Path.Combine(Path.GetTempPath(), "i6export-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                WithSession(UserInfo("STATE", "STATE_TERMINAL", 0, -1), () => OnUiThread(() =>
                {
                    using (var answerer = new Answerer())
                    {
                        // Captured by the handler and changed by the loop before each click, since
                        // the handler reads them only when the export dialog opens.
                        string path = null;
                        int encoding = 0;
                        answerer.Handlers["SubDlg_Export"] = f =>
                        {
                            Find<TextBox>(f).Text = path;
                            // The combo index is taken to match the encodings array below:
                            // Shift_JIS, UTF-8 with BOM, UTF-16 little-endian with BOM.
                            Find<ComboBox>(f).SelectedIndex = encoding;
                            Find<ButtonSc>(f, b => b.Name == "OK").PerformClick();
                            // If OK left the dialog open, it is closed so the next export can run.
                            if (f.Visible)
                            {
                                f.Close();
                            }
                        };
                        MainDialog dlg = Start(answerer);
                        try
                        {
                            // Shift_JIS has an empty preamble, so for it the BOM check compares
                            // nothing and decoding starts at byte 0.
                            var encodings = new[] { Encoding.GetEncoding("shift_jis"), new UTF8Encoding(true), new UnicodeEncoding(false, true) };
                            for (encoding = 0; encoding < 3; encoding++)
                            {
                                path = Path.Combine(dir, "terminals" + encoding + ".csv");
                                MenuItem(dlg, "EXPORT").PerformClick();
                                Pump();
                                byte[] bytes = File.ReadAllBytes(path);
                                byte[] bom = encodings[encoding].GetPreamble();
                                Assert.Equal(bom, bytes.Take(bom.Length));
                                // Decoded after the BOM and split on CRLF or LF with empty lines
                                // dropped, so either line ending passes.
                                string[] lines = encodings[encoding].GetString(bytes, bom.Length, bytes.Length - bom.Length).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                                // Fields are quoted: the terminal's line contains its name in
                                // quotes and the first line starts with a quote.
                                Assert.Contains("\"" + DeviceName + "\"", lines.Single(l => l.Contains(DeviceName)));
                                Assert.StartsWith("\"", lines[0]);
                            }
                            Assert.Empty(answerer.Messages);

                            // Files cannot be created under /proc on Linux, so the console must
                            // report the write failure.
                            path = "/proc/i6-cannot-write.csv";
                            encoding = 1;
                            MenuItem(dlg, "EXPORT").PerformClick();
                            Pump();
                            // Exactly one box, the write error, after three clean exports.
                            Assert.Equal(new[] { Res("Res_Message", "Error_WriteFile") }, answerer.Messages);
                        }
                        finally
                        {
                            dlg.Close();
                        }
                    }
                }));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ExportOfTheSentMailTakesOnlyTheChosenDateRange()
        {
            // A rule ID in the test's own range, deleted with its mails in the finally block.
            const int rule = 960604;
            string path = Path.Combine(Path.GetTempPath(), "i6mail-" + Guid.NewGuid().ToString("N") + ".csv");
            using (var dbc = new DatabaseContext())
            {
                CTMDBService.SetCTM601(dbc, UpdateMode.Insert, new CTM601 { RuleID = rule, RuleName = "i6 rule", Target = 1, Rule = 1, EntryDateTime = DateTime.Now }, true);
                // Two mails of the rule: one sent now, one three days ago, outside the default
                // one-day range.
                CTMDBService.SetCTM603(dbc, UpdateMode.Insert, new CTM603 { RuleID = rule, Target = 1, TargetID = Device, SendDateTime = DateTime.Now }, true);
                CTMDBService.SetCTM603(dbc, UpdateMode.Insert, new CTM603 { RuleID = rule, Target = 1, TargetID = Device, SendDateTime = DateTime.Now.AddDays(-3) }, true);
            }
            try
            {
                WithSession(UserInfo("SENDMAIL", "SENDMAIL_RESULT", 0, -1), () => OnUiThread(() =>
                {
                    using (var answerer = new Answerer())
                    {
                        DateTimePicker start = null;
                        NumericUpDown days = null;
                        // The dialog's date picker and day count are kept so their defaults can be
                        // checked after the export.
                        answerer.Handlers["SubDlg_Export"] = f =>
                        {
                            // the default range: from today, one day
                            start = Find<DateTimePicker>(f);
                            days = Find<NumericUpDown>(f);
                            Find<TextBox>(f).Text = path;
                            Find<ButtonSc>(f, b => b.Name == "OK").PerformClick();
                        };
                        MainDialog dlg = Start(answerer);
                        try
                        {
                            MenuItem(dlg, "EXPORT").PerformClick();
                            Pump();
                            // The default range starts today and spans one day.
                            Assert.Equal(DateTime.Today, start.Value.Date);
                            Assert.Equal(1, days.Value);
                        }
                        finally
                        {
                            dlg.Close();
                        }
                        // No boxes during the mail export.
                        Assert.Empty(answerer.Messages);
                    }
                }));
                // of the rule's two mails only today's is in the file
                string[] lines = File.ReadAllLines(path, Encoding.GetEncoding("shift_jis"));
                // Exactly one line of the rule: the three-day-old mail falls outside the range.
                Assert.Single(lines, l => l.Contains("\"i6 rule\""));
                Assert.Contains(DeviceName, lines.Single(l => l.Contains("\"i6 rule\"")));
            }
            finally
            {
                // Runs even when the session fails; the rule and mail rows are not covered by
                // WithSession.
                File.Delete(path);
                using (var dbc = new DatabaseContext())
                {
                    CTMDBService.SetCTM603(dbc, UpdateMode.Delete, CTMDBService.GetCTM603(dbc, m => m.RuleID == rule).ToList(), true);
                    CTMDBService.SetCTM601(dbc, UpdateMode.Delete, CTMDBService.GetCTM601(dbc, r => r.RuleID == rule).ToList(), true);
                }
            }
        }

        [Fact]
        public void VersionBoxShowsProductVersionCompanyAndCopyright()
        {
            WithSession(UserInfo("STATE", "STATE_TERMINAL", 0, -1), () => OnUiThread(() =>
            {
                using (var answerer = new Answerer())
                {
                    string[] texts = null;
                    // The handler collects every label's text, then closes the box so the test can
                    // go on.
                    answerer.Handlers["SubDlg_Version"] = f =>
                    {
                        texts = All(f).OfType<Label>().Select(l => l.Text).ToArray();
                        f.Close();
                    };
                    MainDialog dlg = Start(answerer);
                    try
                    {
                        MenuItem(dlg, "VERSION").PerformClick();
                        Pump();
                        // name, version and company of the program
                        string[] v = Console_.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion.Split('.');
                        Assert.Contains(Console_.GetCustomAttribute<AssemblyProductAttribute>().Product, texts);
                        Assert.Contains(Res("Res_Version", "VERSION") + v[0] + "." + v[1] + v[2], texts);
                        Assert.Contains(Console_.GetCustomAttribute<AssemblyCompanyAttribute>().Company, texts);
                        Assert.Contains(((AssemblyCopyrightAttribute)Console_.GetCustomAttribute(typeof(AssemblyCopyrightAttribute))).Copyright, texts);
                    }
                    finally
                    {
                        dlg.Close();
                    }
                }
            }));
        }
    }
}
