/*
 * Drives the server console's terminal, access point and equipment registers end to end against
 * the database. Most tests open a real dialog or panel on a fresh STA thread, set controls reached
 * through their private fields, click buttons, and then read the rows back through CTMDBService.
 * MessageBoxes answers any console message box that opens while a handler runs and records its
 * strings, so tests can assert which messages appeared. RemoveRows runs in both the constructor
 * and Dispose, so each test starts and ends without prefixed devices, their tasks or their log
 * rows. The Database collection keeps these tests from running in parallel with the other tests in
 * that collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CtmScFileIO;
using Dordario.CTM.Server.Context;
using Dordario.CTM.ServerConsole;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The console's asset registers: terminals (one by one, list with CSV import, the
    /// automatic tasks, the managed-flag limits), the Wi-Fi barcode button, access points and
    /// equipment. The dialogs are shown modeless and driven through their own buttons; the panel is
    /// the console's own (internal) class, reached by reflection. Rows made here are named
    /// "SupvTest ..." or use ids 119012xxx and are removed again.
    /// </summary>
    [Collection("Database")]
    public class SupervisionTests : IDisposable
    {
        /// <summary>
        /// Member and Method add DeclaredOnly to these flags and walk base types one level at a
        /// time, so private and static members declared on any level are found.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// RemoveRows finds rows only by this name prefix, so every device a test inserts must
        /// carry it, or the row outlives the test.
        /// </summary>
        private const string Prefix = "SupvTest";
        /// <summary>
        /// Tests use this id and offsets from it (TermA + i, TermA + 100 + i). Cleanup goes by
        /// name, not id, so these rows also need prefixed names.
        /// </summary>
        private const int TermA = 119012001;
        /// <summary>
        /// Inside this class the field name hides System.Console, so every use of Console here
        /// means the console assembly.
        /// </summary>
        private static readonly Assembly Console = typeof(ServerConsoleConfig).Assembly;

        public SupervisionTests()
        {
            // Cleaning on construction as well removes leftovers from an earlier run that stopped
            // before Dispose.
            RemoveRows();
        }

        public void Dispose()
        {
            RemoveRows();
        }

        /// <summary>
        /// The device ids are gathered before anything is deleted, because the task and log lookups
        /// key on them and would find nothing once the device rows are gone. Tasks go first, then
        /// log rows, then the three device tables.
        /// </summary>
        private static void RemoveRows()
        {
            using (var dbc = new DatabaseContext())
            {
                List<int> terminals = CTMDBService.GetCTM201(dbc, t => t.DeviceName.StartsWith(Prefix)).Select(t => t.DeviceID).ToList();
                // A task can link to several terminal rows, so Distinct stops one task id from
                // being passed twice.
                List<int> tasks = CTMDBService.GetCTM505(dbc, r => terminals.Contains(r.DeviceID)).Select(r => r.TaskID).Distinct().ToList();
                // DeleteTask is only called when at least one linked task was found.
                if (tasks.Count > 0)
                {
                    CTMDBService.DeleteTask(dbc, tasks);
                }
                List<int> aps = CTMDBService.GetCTM202(dbc, a => a.DeviceName.StartsWith(Prefix)).Select(a => a.DeviceID).ToList();
                List<int> equipment = CTMDBService.GetCTM203(dbc, e => e.DeviceName.StartsWith(Prefix)).Select(e => e.DeviceID).ToList();
                List<int> all = terminals.Concat(aps).Concat(equipment).ToList();
                // One id list covers all three device kinds, so a log row is removed whenever its
                // TargetID matches an id from any of them.
                CTMDBService.SetCTM401(dbc, UpdateMode.Delete, CTMDBService.GetCTM401(dbc, l => all.Contains(l.TargetID)).ToList(), true);
                CTMDBService.SetCTM201(dbc, UpdateMode.Delete, CTMDBService.GetCTM201(dbc, t => terminals.Contains(t.DeviceID)).ToList(), true);
                CTMDBService.SetCTM202(dbc, UpdateMode.Delete, CTMDBService.GetCTM202(dbc, a => aps.Contains(a.DeviceID)).ToList(), true);
                CTMDBService.SetCTM203(dbc, UpdateMode.Delete, CTMDBService.GetCTM203(dbc, e => equipment.Contains(e.DeviceID)).ToList(), true);
            }
        }

        // ---- helpers: a UI thread, private members, the console's message boxes ----

        private static void OnUiThread(Action action)
        {
            // WinForms controls need an STA thread. The action therefore runs on a new thread that
            // is joined, so forms, timers and message loops created inside it live only for that
            // call.
            Exception error = null;
            var thread = new Thread(() => { try { action(); } catch (Exception e) { error = e; } });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            // Rethrowing through ExceptionDispatchInfo keeps the original stack trace, so an
            // assertion that fails inside the action shows up as the test's own failure.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// GetField does not return private fields declared on base classes, so the loop asks each
        /// level in turn. The cast throws if the field has another type, and MissingMemberException
        /// is thrown if no level declares the name.
        /// </summary>
        private static T Member<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingMemberException(owner.GetType().Name, name);
        }

        /// <summary>
        /// Works the same way as Member, but for methods. With DeclaredOnly, overloads declared on
        /// one level would make GetMethod throw AmbiguousMatchException.
        /// </summary>
        private static MethodInfo Method(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, Any | BindingFlags.DeclaredOnly);
                if (m != null) return m;
            }
            throw new MissingMemberException(owner.GetType().Name, name);
        }

        /// <summary>
        /// Reads a static string property of one of the console's resource classes. Assertions then
        /// compare against the text the console itself shows instead of literal wording. GetType
        /// with true throws when the class is missing.
        /// </summary>
        private static string Resource(string className, string key)
        {
            Type t = Console.GetType("Dordario.CTM.ServerConsole.Properties." + className, true);
            return (string)t.GetProperty(key, Any).GetValue(null);
        }

        /// <summary>
        /// Each call builds a new config around a Form that is never shown, with admin authority
        /// switched on.
        /// </summary>
        private static ServerConsoleConfig Admin()
        {
            return new ServerConsoleConfig(new Form()) { adminAuthority = true };
        }

        /// <summary>
        /// Show is modeless and raises Load; the single DoEvents then lets pending messages run
        /// before the test reads or sets controls.
        /// </summary>
        private static TForm Open<TForm>(TForm dialog) where TForm : Form
        {
            dialog.Show();
            Application.DoEvents();
            return dialog;
        }

        /// <summary>
        /// Runs the button's Click handlers, then pumps messages once so work the handler posted
        /// also runs before the next step.
        /// </summary>
        private static void Click(Form dialog, string button)
        {
            Member<Button>(dialog, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Answers the console's message boxes while a handler runs and keeps their texts.</summary>
        private sealed class MessageBoxes : IDisposable
        {
            /// <summary>
            /// Collects every non-null string field declared on each box's own type, across all
            /// ticks. A test that expects an exact sequence therefore depends on how many such
            /// fields the box holds.
            /// </summary>
            public readonly List<string> Texts = new List<string>();
            /// <summary>
            /// A WinForms timer ticks on the thread that created it, and only while that thread
            /// pumps messages. An instance must therefore be created on the UI thread, and it ticks
            /// inside the message loop of a modal box.
            /// </summary>
            private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

            public MessageBoxes(DialogResult answer)
            {
                timer.Tick += (s, e) =>
                {
                    // The open-form list is copied first, because closing a box changes
                    // Application.OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Only visible forms whose runtime type is named MessageBoxForm are
                        // answered; the test's own dialogs are skipped.
                        if (f.GetType().Name != "MessageBoxForm" || !f.Visible) continue;
                        foreach (FieldInfo fi in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        {
                            if (fi.FieldType == typeof(string) && fi.GetValue(f) != null) Texts.Add((string)fi.GetValue(f));
                        }
                        // Setting DialogResult on a modal form closes it, and ShowDialog returns
                        // this answer to the handler that opened it.
                        f.DialogResult = answer;
                    }
                };
                timer.Start();
            }

            /// <summary>
            /// Once the timer is disposed, any later box stays open and blocks its handler.
            /// </summary>
            public void Dispose() { timer.Dispose(); }
        }

        /// <summary>
        /// Finds the tasks linked to the device, drops those flagged deleted, and returns their
        /// kinds in ascending order. The result can then be compared with a sorted array, and it is
        /// empty once the tasks are deleted.
        /// </summary>
        private static List<int> TaskKindsOf(DatabaseContext dbc, int deviceId)
        {
            List<int> tasks = CTMDBService.GetCTM505(dbc, r => r.DeviceID == deviceId).Select(r => r.TaskID).Distinct().ToList();
            return CTMDBService.GetCTM501(dbc, t => tasks.Contains(t.TaskID) && !t.DeletedFlag).Select(t => (int)t.Task).OrderBy(k => k).ToList();
        }

        /// <summary>
        /// Inserts a terminal directly, without any dialog: unmanaged, WLANDHCP 1 (the list shows
        /// this as the FIXATION caption), and the dialog's blank choices for the remaining combo
        /// fields.
        /// </summary>
        private static void AddTerminal(int id, string name, string ip)
        {
            using (var dbc = new DatabaseContext())
            {
                CTMDBService.SetCTM201(dbc, UpdateMode.Insert, new CTM201
                {
                    DeviceID = id, DeviceName = name, ModelID = 1, ManagedFlag = false, WLANDHCP = 1, WLANIPAddress = ip, WLANSubnetMask = "255.0.0.0",
                    // the blank choices the terminal dialog stores (SetDataAllNewRow)
                    WLANPower = 2, OpPowerSave = 2, OpRSSILevel = 3,
                    SSID1Encryption = 4, SSID1EncryptSys = 5, SSID1WEPKeyIdx = 5, SSID1PEAPSvCer = 2, SSID1EAPTLSSvCer = 2,
                    SSID2Encryption = 4, SSID2EncryptSys = 5, SSID2WEPKeyIdx = 5, SSID2PEAPSvCer = 2, SSID2EAPTLSSvCer = 2,
                    SSID3Encryption = 4, SSID3EncryptSys = 5, SSID3WEPKeyIdx = 5, SSID3PEAPSvCer = 2, SSID3EAPTLSSvCer = 2,
                }, true);
            }
        }

        // ---- terminal register ----

        [Fact]
        public void TerminalAddedOneByOneGetsItsTasksLoadsBackAndLeavesWithThemOnDelete()
        {
            // The prefix lets cleanup remove the terminal even if an assertion fails partway
            // through.
            string name = Prefix + " one";
            OnUiThread(() =>
            {
                using (var boxes = new MessageBoxes(DialogResult.Yes))
                {
                    // AddOne with id -1 opens the dialog with no terminal loaded. btnAdd is
                    // clicked before the fields are filled, as a user would.
                    var dlg = Open(new SubDlg_Config2_Supervision_Terminal(Admin(), _SubDlg_Config2.ScreenType.AddOne, -1));
                    Click(dlg, "btnAdd");
                    Member<TextBox>(dlg, "deviceName").Text = name;
                    // Value 1 is the same mode that AddTerminal stores and the list shows as
                    // FIXATION.
                    Member<ComboBox>(dlg, "ipMode").SelectedValue = 1;
                    Member<TextBox>(dlg, "ipAdress").Text = "127.0.0.31";
                    Click(dlg, "btnApply");
                    dlg.Close();
                    // No box appeared at all, so the apply went through without a confirmation or
                    // an error.
                    Assert.Empty(boxes.Texts);
                }

                int id;
                using (var dbc = new DatabaseContext())
                {
                    // Single also fails the test if the dialog stored the name twice.
                    CTM201 added = CTMDBService.GetCTM201(dbc, t => t.DeviceName == name).Single();
                    id = added.DeviceID;
                    // The test never touches the managed flag, so this checks that the dialog
                    // stores new terminals as managed.
                    Assert.True(added.ManagedFlag);
                    Assert.Equal("127.0.0.31", added.WLANIPAddress);
                    // the per-terminal tasks: network settings, application list, MDM
                    Assert.Equal(new[] { 1, 6, 9 }, TaskKindsOf(dbc, id));
                }

                using (var boxes = new MessageBoxes(DialogResult.Yes))
                {
                    // Passing the stored id makes the dialog load that terminal into its fields.
                    var dlg = Open(new SubDlg_Config2_Supervision_Terminal(Admin(), _SubDlg_Config2.ScreenType.AddOne, id));
                    Assert.Equal(id.ToString(), Member<TextBox>(dlg, "deviceId").Text);
                    Assert.Equal(name, Member<TextBox>(dlg, "deviceName").Text);
                    Assert.Equal("127.0.0.31", Member<TextBox>(dlg, "ipAdress").Text);
                    Assert.Equal(1, Member<ComboBox>(dlg, "ipMode").SelectedValue);
                    // The supFlg combo shows the stored ManagedFlag, so its value is the boolean
                    // true.
                    Assert.Equal(true, Member<ComboBox>(dlg, "supFlg").SelectedValue);
                    Click(dlg, "btnDelete");
                    dlg.Close();
                    // The delete confirmation is answered Yes by the timer, and its text is kept
                    // for this check.
                    Assert.Contains(Resource("Res_SubDlg_ErrMessages", "DELETE_USEREDIT"), boxes.Texts);
                }

                using (var dbc = new DatabaseContext())
                {
                    // Deleting the terminal also removed its tasks, or at least flagged them
                    // deleted, since TaskKindsOf skips flagged tasks.
                    Assert.Empty(CTMDBService.GetCTM201(dbc, t => t.DeviceID == id));
                    Assert.Empty(TaskKindsOf(dbc, id));
                }
            });
        }

        [Fact]
        public void UpdateWithTheValuesAlreadyStoredLeavesTheRowUnstamped()
        {
            // Works through CTMDBService alone, with no dialog involved.
            AddTerminal(TermA, Prefix + " same", "127.0.0.51");
            CTM201 stored;
            using (var dbc = new DatabaseContext())
            {
                // The row is read in one context and then written through another, so its strings
                // are separate instances that hold equal text.
                stored = CTMDBService.GetCTM201(dbc, t => t.DeviceID == TermA).Single();
            }
            using (var dbc = new DatabaseContext())
            {
                // the row as another context read it: equal text in other string instances
                CTMDBService.SetCTM201(dbc, UpdateMode.Update, stored, true);
                // LastModifyDate stays the same only if the update compares field values, not
                // references, and finds nothing changed.
                Assert.Equal(stored.LastModifyDate, CTMDBService.GetCTM201(dbc, t => t.DeviceID == TermA).Single().LastModifyDate);
            }
        }

        [Fact]
        public void TreeIsGroupedByUsageUnderTheCaptionConfiguredForIt()
        {
            // This usage group id is outside the 119012xxx range, and RemoveRows does not clear
            // usage groups, so the finally block deletes it.
            const int Use = 529012001;
            string caption = null;
            using (var dbc = new DatabaseContext())
            {
                CTMDBService.SetCTM103(dbc, UpdateMode.Insert, new CTM103 { UseGroupID = Use, UseGroupName = Prefix + " use" }, true);
                // the usage caption renamed, as the environment settings allow
                List<SystemSetting> captions = CTMDBService.GetSystemSetting(dbc, "CTM_Group");
                SystemSetting usage = captions.Single(c => c.Key == "UseGroupName");
                // The current caption is kept, so the shared setting can be put back even if the
                // test fails.
                caption = usage.Value;
                usage.Value = Prefix + " usage";
                CTMDBService.SetSystemSetting(dbc, "CTM_Group", captions);
            }
            try
            {
                OnUiThread(() =>
                {
                    var dlg = Open(new SubDlg_Config2_Supervision_Terminal(Admin(), _SubDlg_Config2.ScreenType.AddOne, -1));
                    // Choosing the renamed usage caption in the display combo regroups the tree by
                    // usage, so the new group's name must appear among the top-level nodes.
                    Member<ComboBox>(dlg, "cmbEditDisp").SelectedItem = Prefix + " usage";
                    Application.DoEvents();
                    Assert.Contains(Prefix + " use", Member<TreeView>(dlg, "treeDeviceList").Nodes.Cast<TreeNode>().Select(n => n.Text));
                    dlg.Close();
                });
            }
            finally
            {
                using (var dbc = new DatabaseContext())
                {
                    List<SystemSetting> captions = CTMDBService.GetSystemSetting(dbc, "CTM_Group");
                    // The caption is restored before the group is deleted, inside finally, so a
                    // failed assertion still leaves the settings as they were.
                    captions.Single(c => c.Key == "UseGroupName").Value = caption;
                    CTMDBService.SetSystemSetting(dbc, "CTM_Group", captions);
                    CTMDBService.SetCTM103(dbc, UpdateMode.Delete, CTMDBService.GetCTM103(dbc, g => g.UseGroupID == Use).ToList(), true);
                }
            }
        }

        [Fact]
        public void ExportedTerminalFileImportsIntoTheListWithItsFormatChecksAndSavesNewTerminalsWithTasks()
        {
            string kept = Prefix + " kept", added = Prefix + " added";
            AddTerminal(TermA, kept, "127.0.0.32");
            // Fixed file names under the temp folder; the next run simply overwrites them.
            string file = Path.Combine(Path.GetTempPath(), "SupervisionTests_terminals.csv");
            // Code page 932, the same encoding chosen for the export below. Reading and writing
            // with it keeps the quoted names intact.
            Encoding sjis = Encoding.GetEncoding(932);
            OnUiThread(() =>
            {
                // the terminal panel's export in the import form: version line, header, one line a terminal
                ServerConsoleConfig sc = Admin();
                Type panelType = Console.GetType("Dordario.CTM.ServerConsole.MainPanel_Supervision_Terminal", true);
                Type splitType = Console.GetType("Dordario.CTM.ServerConsole._MainPanel+SplitType", true);
                // The arguments must match one of the panel's constructors, or Activator throws
                // MissingMethodException.
                object panel = Activator.CreateInstance(panelType, sc, "SUPERVISION_TERMINAL", Enum.Parse(splitType, "Nothing"), 0);
                // CreatePanel must return true, which the test takes to mean the list loaded.
                Assert.True((bool)panelType.GetMethod("CreatePanel").Invoke(panel, null));
                // as the export dialog calls it: split of the list, its id, the export form (1)
                object[] args = { file, CtmScDataExport.ExportEncode.SJIS, 0, Enum.Parse(splitType, "Nothing"), 0, 1 };
                Assert.True((bool)panelType.GetMethod("ExecExportFromDgv").Invoke(panel, args));
                string[] lines = File.ReadAllLines(file, sjis);
                // The first field is the quoted DeviceName, so the kept terminal's line is the one
                // that starts with its quoted name.
                string keptLine = lines.Single(l => l.StartsWith("\"" + kept + "\""));
                // The new terminal's line is a copy of the kept line with a new name and address,
                // so all its other columns equal the kept terminal's.
                string addedLine = keptLine.Replace(kept, added).Replace("127.0.0.32", "127.0.0.33");
                // The good file updates the kept terminal's address and adds one new terminal.
                File.WriteAllLines(file, new[] { lines[0], lines[1], keptLine.Replace("127.0.0.32", "127.0.0.34"), addedLine }, sjis);
                string badFile = file + ".bad.csv";
                // The bad file differs only in the added line's address, whose last part is 300
                // and so out of range.
                File.WriteAllLines(badFile, new[] { lines[0], lines[1], keptLine.Replace("127.0.0.32", "127.0.0.34"), addedLine.Replace("127.0.0.33", "127.0.0.300") }, sjis);

                using (var boxes = new MessageBoxes(DialogResult.Yes))
                {
                    var dlg = Open(new SubDlg_Config2_Supervision_Terminal(Admin(), _SubDlg_Config2.ScreenType.AddAll, -1));
                    var grid = Member<DataGridView>(dlg, "dgvData");
                    // Binds the dialog's private CheckTextFormat as the import's format check.
                    // CreateDelegate throws if its signature does not match the delegate type.
                    var check = (CtmScDataImport.CheckTextFormatFunc)Delegate.CreateDelegate(typeof(CtmScDataImport.CheckTextFormatFunc), dlg, Method(dlg, "CheckTextFormat"));
                    ResultData result;

                    // an address out of range is refused with its line, column and value, and the
                    // line overwritten before it is put back in the list
                    CtmScDataImport.ExecImport(grid, badFile, CtmScDataImport.ImportEncode.AUTO, CtmScDataImport.ImportFirstColRow.NoAdd, CtmScDataImport.KeyMatch.WRITE, "DeviceName", out result, check, 0);
                    Assert.Equal((int)CtmScDataImport.ResultCode.ResNG_TextBoxInvalidValue, result.resultID);
                    Assert.Equal("127.0.0.300", result.errorValue);
                    // The kept line comes before the bad line, yet the grid still holds the old
                    // address, so a refused import leaves the list unchanged.
                    Assert.Equal("127.0.0.32", grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["DeviceName"].Value == kept).Cells["WLANIPAddress"].Value);
                    // a name already in the list is an error when the key match says so
                    CtmScDataImport.ExecImport(grid, file, CtmScDataImport.ImportEncode.AUTO, CtmScDataImport.ImportFirstColRow.NoAdd, CtmScDataImport.KeyMatch.ERROR, "DeviceName", out result, check, 0);
                    Assert.Equal((int)CtmScDataImport.ResultCode.ResNG_SameKeyName, result.resultID);
                    Assert.Equal(kept, result.errorValue);
                    // also on a line that holds only the name, fewer fields than the key's column number
                    File.WriteAllLines(badFile, new[] { lines[0], lines[1], "\"" + kept + "\"" }, sjis);
                    CtmScDataImport.ExecImport(grid, badFile, CtmScDataImport.ImportEncode.AUTO, CtmScDataImport.ImportFirstColRow.NoAdd, CtmScDataImport.KeyMatch.ERROR, "DeviceName", out result, check, 0);
                    Assert.Equal((int)CtmScDataImport.ResultCode.ResNG_SameKeyName, result.resultID);
                    // overwrite: the known name is updated, the new one added
                    CtmScDataImport.ExecImport(grid, file, CtmScDataImport.ImportEncode.AUTO, CtmScDataImport.ImportFirstColRow.NoAdd, CtmScDataImport.KeyMatch.WRITE, "DeviceName", out result, check, 0);
                    // The failure message carries the row, column and value, so a refused import
                    // can be traced to its field.
                    Assert.True(result.resultID == 0, "import: " + result.resultID + " line " + result.errorRowNum + " column " + result.errorColNum + " value " + result.errorValue);

                    // Apply writes the grid to the database, and the timer answers Yes to any
                    // confirmation.
                    Click(dlg, "btnApply");
                    dlg.Close();
                }
            });
            File.Delete(file);
            File.Delete(file + ".bad.csv");

            using (var dbc = new DatabaseContext())
            {
                // The key match was on DeviceName, so the kept terminal's row (TermA) was updated
                // rather than duplicated.
                Assert.Equal("127.0.0.34", CTMDBService.GetCTM201(dbc, t => t.DeviceID == TermA).Single().WLANIPAddress);
                CTM201 imported = CTMDBService.GetCTM201(dbc, t => t.DeviceName == added).Single();
                Assert.Equal("127.0.0.33", imported.WLANIPAddress);
                // A terminal added through the import gets the same three task kinds as one added
                // in the single-terminal dialog.
                Assert.Equal(new[] { 1, 6, 9 }, TaskKindsOf(dbc, imported.DeviceID));
            }
        }

        [Fact]
        public void ImportFileButtonPutsTheChosenFileInThePathField()
        {
            string file = Path.Combine(Path.GetTempPath(), "SupervisionTests_pick.csv");
            File.WriteAllText(file, "x");
            string chosen = null;
            OnUiThread(() =>
            {
                var dlg = Open(new SubDlg_Config2_Supervision_Terminal(Admin(), _SubDlg_Config2.ScreenType.AddAll, -1));
                // The answer object and the timer are both disposed when btnImp's Click returns.
                using (var answer = new FileDialogAnswer(file))
                using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    // The test relies on btnImp's handler keeping the import dialog open in its
                    // own message loop. Otherwise Click would return and the timer would be
                    // disposed before any tick found the dialog.
                    timer.Tick += (s, e) =>
                    {
                        SubDlg_Import import = Application.OpenForms.OfType<SubDlg_Import>().FirstOrDefault(f => f.Visible);
                        if (import == null || chosen != null) return;
                        // Setting chosen to an empty string first stops later ticks from queuing
                        // the work a second time.
                        chosen = "";
                        import.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                Click(import, "btnFile");
                                chosen = Member<TextBox>(import, "txtFile").Text;
                            }
                            catch (Exception ex)
                            {
                                // An exception is stored as the result, so the assertion shows its
                                // message and nothing escapes the message loop.
                                chosen = ex.Message;
                            }
                            // Cancel closes the import dialog, which lets the blocked click on
                            // btnImp return.
                            Click(import, "btnCancel");
                        }));
                    };
                    timer.Start();
                    Click(dlg, "btnImp");
                }
                dlg.Close();
            });
            File.Delete(file);
            // The assertion runs after the UI thread has finished, with the value it left in
            // chosen.
            Assert.Equal(file, chosen);
        }

        [Fact]
        public void ListApplySavesAndLogsOnlyTheEditedTerminal()
        {
            // Three terminals with ids TermA, TermA + 1 and TermA + 2.
            for (int i = 0; i < 3; i++) AddTerminal(TermA + i, Prefix + " list " + i, "127.0.0.4" + i);
            OnUiThread(() =>
            {
                using (new MessageBoxes(DialogResult.Yes))
                {
                    var dlg = Open(new SubDlg_Config2_Supervision_Terminal(Admin(), _SubDlg_Config2.ScreenType.AddAll, -1));
                    var grid = Member<DataGridView>(dlg, "dgvData");
                    // The as cast tolerates cells that hold null, such as the grid's new-row line.
                    DataGridViewRow edited = grid.Rows.Cast<DataGridViewRow>().Single(r => Prefix + " list 1" == (grid["DeviceName", r.Index].Value as string));
                    grid["Comment", edited.Index].Value = "edited";
                    Click(dlg, "btnApply");
                    dlg.Close();
                }
            });
            using (var dbc = new DatabaseContext())
            {
                Assert.Equal("edited", CTMDBService.GetCTM201(dbc, t => t.DeviceID == TermA + 1).Single().Comment);
                // the load's combo formatting pass must not leave the untouched rows to be saved again
                Assert.Equal(new[] { TermA + 1 }, CTMDBService.GetCTM401(dbc, l => l.TargetID >= TermA && l.TargetID <= TermA + 2).Select(l => l.TargetID).Distinct().ToArray());
            }
        }

        [Fact]
        public void ListComboCellsShowTheCaptionsOfTheirItemsAndSaveTheChosenItemsValue()
        {
            AddTerminal(TermA, Prefix + " combo", "127.0.0.36");
            OnUiThread(() =>
            {
                using (new MessageBoxes(DialogResult.Yes))
                {
                    var dlg = Open(new SubDlg_Config2_Supervision_Terminal(Admin(), _SubDlg_Config2.ScreenType.AddAll, -1));
                    var grid = Member<DataGridView>(dlg, "dgvData");
                    int row = grid.Rows.Cast<DataGridViewRow>().Single(r => Prefix + " combo" == (grid["DeviceName", r.Index].Value as string)).Index;
                    // AddTerminal sets no place or usage group, so both group cells show the
                    // unregistered caption.
                    Assert.Equal(Resource("Res_SubDlg", "GROUP_UNREGIST"), grid["PlaceGroupID", row].FormattedValue);
                    Assert.Equal(Resource("Res_SubDlg", "GROUP_UNREGIST"), grid["UseGroupID", row].FormattedValue);
                    Assert.Equal(Resource("Res_Supervision_Terminal", "FIXATION"), grid["WLANDHCP", row].FormattedValue);

                    // DHCP chosen in the cell's list
                    grid.CurrentCell = grid["WLANDHCP", row];
                    // BeginEdit(false) opens the cell's editing control without selecting its
                    // text. For this column that control is a ComboBox.
                    grid.BeginEdit(false);
                    var combo = (ComboBox)grid.EditingControl;
                    // The item is found by its caption, so the test does not depend on the order
                    // of the list.
                    combo.SelectedIndex = combo.FindStringExact(Resource("Res_Supervision_Terminal", "DHCP"));
                    grid.EndEdit();
                    Assert.Equal(Resource("Res_Supervision_Terminal", "DHCP"), grid["WLANDHCP", row].FormattedValue);
                    Click(dlg, "btnApply");
                    dlg.Close();
                }
            });
            using (var dbc = new DatabaseContext())
            {
                // The DHCP choice is stored as 2, while the fixed-address mode is stored as 1.
                Assert.Equal(2, CTMDBService.GetCTM201(dbc, t => t.DeviceID == TermA).Single().WLANDHCP);
            }
        }

        [Fact]
        public void ListComboCellEditStartsOnTheCellsItemAndKeepsTheValueWhenNothingIsChosen()
        {
            AddTerminal(TermA, Prefix + " combo", "127.0.0.36");
            OnUiThread(() =>
            {
                using (new MessageBoxes(DialogResult.Yes))
                {
                    var dlg = Open(new SubDlg_Config2_Supervision_Terminal(Admin(), _SubDlg_Config2.ScreenType.AddAll, -1));
                    var grid = Member<DataGridView>(dlg, "dgvData");
                    int row = grid.Rows.Cast<DataGridViewRow>().Single(r => Prefix + " combo" == (grid["DeviceName", r.Index].Value as string)).Index;

                    // the cell holds Fixed IP, which is not the first item of its list
                    grid.CurrentCell = grid["WLANDHCP", row];
                    grid.BeginEdit(false);
                    // The editing combo opens on the item of the cell's own value, not on the
                    // list's first item.
                    Assert.Equal(Resource("Res_Supervision_Terminal", "FIXATION"), ((ComboBox)grid.EditingControl).Text);
                    grid.EndEdit();
                    // The cell holds a boxed byte, so the expected value is cast to byte; a boxed
                    // int would not be equal.
                    Assert.Equal((byte)1, grid["WLANDHCP", row].Value);
                    dlg.Close();
                }
            });
        }

        [Fact]
        public void ManagedTerminalsAreLimitedInTheTrialAndRefusedOnceItHasExpired()
        {
            OnUiThread(() =>
            {
                // The dialog is never shown. Only its private check is called, with the test's own
                // context.
                var dlg = new SubDlg_Config2_Supervision_Terminal(Admin(), _SubDlg_Config2.ScreenType.AddOne, -1);
                MethodInfo check = Method(dlg, "CheckManagementFlgCount");
                Type settings = Console.GetType("Dordario.CTM.ServerConsole.Settings.Conf_SubDlg_Config2", true);
                object defaults = settings.GetProperty("Default", Any).GetValue(null);
                // The trial limit is read from the console's settings, so the test follows
                // whatever value is configured.
                int demoLimit = (int)settings.GetProperty("Max_MngFlgOnCount_TermDemo").GetValue(defaults);
                using (var dbc = new DatabaseContext())
                {
                    // Every change below, including unmanaging other terminals and back-dating the
                    // trial, is rolled back in the finally block. The check gets the same context,
                    // so it sees the uncommitted rows.
                    var trn = dbc.BeginTransaction();
                    try
                    {
                        // These are preconditions: the database must be in a trial that is still
                        // running.
                        Assert.True(CTMDBService.IsExecute(dbc));
                        Assert.True(CTMDBService.IsDemoVersion(dbc));
                        // Unmanaging every existing terminal makes the managed count start at
                        // zero.
                        List<CTM201> others = CTMDBService.GetCTM201(dbc, t => t.ManagedFlag).ToList();
                        others.ForEach(t => t.ManagedFlag = false);
                        CTMDBService.SetCTM201(dbc, UpdateMode.Update, others, true);
                        // After this loop exactly demoLimit terminals are managed. With a limit of
                        // N, the check must still pass with N.
                        for (int i = 0; i < demoLimit; i++)
                        {
                            CTMDBService.SetCTM201(dbc, UpdateMode.Insert, new CTM201 { DeviceID = TermA + 100 + i, DeviceName = Prefix + " managed " + i, ModelID = 1, ManagedFlag = true }, true);
                        }
                        using (var boxes = new MessageBoxes(DialogResult.OK))
                        {
                            // the limit itself is allowed
                            Assert.True((bool)check.Invoke(dlg, new object[] { dbc }));
                            Assert.Empty(boxes.Texts);

                            // One more managed terminal makes N + 1. The check must then refuse,
                            // with a message that includes the limit.
                            CTMDBService.SetCTM201(dbc, UpdateMode.Insert, new CTM201 { DeviceID = TermA + 100 + demoLimit, DeviceName = Prefix + " managed over", ModelID = 1, ManagedFlag = true }, true);
                            Assert.False((bool)check.Invoke(dlg, new object[] { dbc }));
                            Assert.Contains(string.Format(Resource("Res_SubDlg_ErrMessages", "ADD_MNGFLGON_OVERMAXCOUNT"), demoLimit), boxes.Texts);

                            // a trial older than its days has expired: no terminal may be managed
                            List<CTM106> trial = CTMDBService.GetCTM106(dbc, l => l.Flag == 0).ToList();
                            trial.ForEach(l => l.RegistrationDate = DateTime.Now.AddDays(-60));
                            CTMDBService.SetCTM106(dbc, UpdateMode.Update, trial, true);
                            Assert.False(CTMDBService.IsExecute(dbc));
                            // Clearing the texts means the next assertion sees only the messages
                            // from this call.
                            boxes.Texts.Clear();
                            Assert.False((bool)check.Invoke(dlg, new object[] { dbc }));
                            Assert.Contains(Resource("Res_SubDlg_ErrMessages", "ADD_MNGFLGON_EXPIREDEMO"), boxes.Texts);
                        }
                    }
                    finally
                    {
                        trn.Rollback();
                        dbc.EndTransaction(trn);
                    }
                }
                // The dialog was never shown, so it is disposed here.
                dlg.Dispose();
            });
        }

        // ---- Wi-Fi barcode button ----

        [Fact]
        public void BarcodeButtonHandsTheListedTerminalsToTheBarcodeToolAsCsv()
        {
            string name = Prefix + " barcode";
            AddTerminal(TermA + 1, name, "127.0.0.35");
            OnUiThread(() =>
            {
                ServerConsoleConfig sc = Admin();
                Type panelType = Console.GetType("Dordario.CTM.ServerConsole.MainPanel_Supervision_Terminal", true);
                Type splitType = Console.GetType("Dordario.CTM.ServerConsole._MainPanel+SplitType", true);
                object panel = Activator.CreateInstance(panelType, sc, "SUPERVISION_TERMINAL", Enum.Parse(splitType, "Nothing"), 0);
                Assert.True((bool)panelType.GetMethod("CreatePanel").Invoke(panel, null));
                // Reload fills the panel's list, so the new terminal is among the listed terminals
                // the button hands over.
                Assert.True((bool)panelType.GetMethod("Reload").Invoke(panel, null));
                MethodInfo barcode = Method(panel, "ExecWlanBarcode");

                // Backslashes are replaced with forward slashes; the Path and File calls below
                // accept either separator on Windows.
                string exe = sc.GetWlanBarcodeExeFullPath().Replace('\\', '/');
                string csv = sc.GetWlanBarcodeCsvFullPath().Replace('\\', '/');
                string toolDir = Path.GetDirectoryName(exe);
                // Removing the tool's folder and any earlier CSV makes the first case start
                // without the tool.
                if (Directory.Exists(toolDir)) Directory.Delete(toolDir, true);
                File.Delete(csv);

                // no tool beside the console: an error, and nothing is written
                using (var boxes = new MessageBoxes(DialogResult.Yes))
                {
                    barcode.Invoke(panel, null);
                    // The confirmation comes first and is answered Yes; only then is the missing
                    // tool reported, and no CSV is written.
                    Assert.Equal(new[] { Resource("Res_Message", "Question_ExecBarcodeConfigTool"), Resource("Res_Message", "Error_NotFoundWlanBarcode") }, boxes.Texts);
                }
                Assert.False(File.Exists(csv));

                // with the tool (the stand-in): the CSV of the listed terminals, in the configured code page
                Directory.CreateDirectory(toolDir);
                // Copies an executable that sits beside the test assembly to the path where the
                // console looks for the tool.
                File.Copy(Path.Combine(Path.GetDirectoryName(typeof(SupervisionTests).Assembly.Location), "WlanBarcodePrinter.exe"), exe);
                using (var boxes = new MessageBoxes(DialogResult.Yes))
                {
                    barcode.Invoke(panel, null);
                    // With the tool present, only the confirmation appears.
                    Assert.Equal(new[] { Resource("Res_Message", "Question_ExecBarcodeConfigTool") }, boxes.Texts);
                }
                // The CSV is read with code page 932. The terminal's line starts with its quoted
                // name and contains its quoted address.
                string[] lines = File.ReadAllLines(csv, Encoding.GetEncoding(932));
                Assert.StartsWith("\"" + name + "\"", lines.Single(l => l.Contains(name)));
                Assert.Contains("\"127.0.0.35\"", lines.Single(l => l.Contains(name)));
            });
        }

        // ---- access point register ----

        [Fact]
        public void AccessPointAddedInTheDialogLoadsBackAndIsDeleted()
        {
            string name = Prefix + " ap";
            OnUiThread(() =>
            {
                using (var boxes = new MessageBoxes(DialogResult.Yes))
                {
                    // The access point dialog has no address-mode combo, so only the name and
                    // address are filled.
                    var dlg = Open(new SubDlg_Config2_Supervision_WifiAccessPoint(Admin(), _SubDlg_Config2.ScreenType.AddOne, -1));
                    Click(dlg, "btnAdd");
                    Member<TextBox>(dlg, "deviceName").Text = name;
                    Member<TextBox>(dlg, "ipAddress").Text = "127.0.0.41";
                    Click(dlg, "btnApply");
                    dlg.Close();
                    Assert.Empty(boxes.Texts);
                }

                int id;
                using (var dbc = new DatabaseContext())
                {
                    CTM202 ap = CTMDBService.GetCTM202(dbc, a => a.DeviceName == name).Single();
                    id = ap.DeviceID;
                    Assert.Equal("127.0.0.41", ap.IPAddress);
                    // New access points are stored as managed, even though the test never sets the
                    // flag.
                    Assert.True(ap.ManagedFlag);
                }

                using (var boxes = new MessageBoxes(DialogResult.Yes))
                {
                    var dlg = Open(new SubDlg_Config2_Supervision_WifiAccessPoint(Admin(), _SubDlg_Config2.ScreenType.AddOne, id));
                    Assert.Equal(name, Member<TextBox>(dlg, "deviceName").Text);
                    Assert.Equal("127.0.0.41", Member<TextBox>(dlg, "ipAddress").Text);
                    // Delete is confirmed by the timer's Yes answer; the texts are not checked
                    // here.
                    Click(dlg, "btnDelete");
                    dlg.Close();
                }
                using (var dbc = new DatabaseContext())
                {
                    Assert.Empty(CTMDBService.GetCTM202(dbc, a => a.DeviceID == id));
                }
            });
        }

        // ---- equipment register ----

        [Fact]
        public void EquipmentAddedInTheDialogIsRegistered()
        {
            string name = Prefix + " equipment";
            OnUiThread(() =>
            {
                using (var boxes = new MessageBoxes(DialogResult.Yes))
                {
                    // The equipment row is not deleted in the test; Dispose removes it through its
                    // prefixed name.
                    var dlg = Open(new SubDlg_Config2_Supervision_Equipment(Admin(), _SubDlg_Config2.ScreenType.AddOne, -1));
                    Click(dlg, "btnAdd");
                    Member<TextBox>(dlg, "deviceName").Text = name;
                    Member<TextBox>(dlg, "setPlace").Text = "rack 1";
                    Click(dlg, "btnApply");
                    dlg.Close();
                    Assert.Empty(boxes.Texts);
                }
            });
            using (var dbc = new DatabaseContext())
            {
                // The setPlace field is saved to the Location column.
                Assert.Equal("rack 1", CTMDBService.GetCTM203(dbc, e => e.DeviceName == name).Single().Location);
            }
        }
    }
}
