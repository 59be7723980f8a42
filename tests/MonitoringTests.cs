/*
 * Drives the console's terminal and access point monitoring panels against the real database, then
 * checks their grids, the agent requests they send and the state rows they record. The constructor
 * clears any rows left in the test id ranges and inserts one place group and two use groups. Each
 * test then adds its own devices through AddTerminal and AddAccessPoint and changes settings only
 * through SetSetting. Panels are built with Panel, which creates and reloads them, and their
 * non-public methods are reached through Call. Dispose deletes the same rows and puts every
 * changed setting back, so each test starts from the seeded groups alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dordario.CTM.Server.Context;
using Dordario.CTM.ServerConsole;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Monitoring jobs of the console: the terminal status list, "request latest
    /// information" to the terminal agents, remote display, the access point status list and the
    /// access point probe. The panels are the console's own (internal) classes, reached by
    /// reflection; every row the tests write has its own ids (119007xxx, 129007xxx, 5x9007001).
    /// </summary>
    [Collection("Database")]
    public class MonitoringTests : IDisposable
    {
        /// <summary>
        /// The place group and the two use groups seeded by the constructor; panels split by
        /// "Region" or "Usage" are given these ids.
        /// </summary>
        private const int Place = 519007001, Use = 529007001, OtherUse = 529007002;
        /// <summary>
        /// Terminal ids are contiguous, so RemoveRows can clear their log rows with the single
        /// range TermA..TermWan.
        /// </summary>
        private const int TermA = 119007001, TermB = 119007002, TermOff = 119007003, TermWan = 119007004;
        /// <summary>
        /// Access point ids are contiguous for the ApA..ApOff range in RemoveRows, and their last
        /// two digits also become the MAC suffix in AddAccessPoint.
        /// </summary>
        private const int ApA = 129007001, ApB = 129007002, ApC = 129007003, ApOff = 129007004;

        /// <summary>
        /// The console assembly is found through one of its public types, and every panel and
        /// resource class is then looked up in it by name.
        /// </summary>
        private static readonly Assembly Console = typeof(ServerConsoleConfig).Assembly;
        /// <summary>
        /// Looked up with throwOnError true, so a missing type fails as soon as the test class is
        /// first used. Call searches this type before the panel's own type.
        /// </summary>
        private static readonly Type PanelData = Console.GetType("Dordario.CTM.ServerConsole._MainPanel_Data", true);

        /// <summary>
        /// Holds the original value of every setting changed by SetSetting, with a null Value
        /// meaning no row existed. Dispose replays this list in order.
        /// </summary>
        private readonly List<CTM101> savedSettings = new List<CTM101>();

        public MonitoringTests()
        {
            using (var dbc = new DatabaseContext())
            {
                // Rows left by an earlier run that stopped before Dispose are removed first, so
                // the inserts below do not meet existing ids.
                RemoveRows(dbc);
                // These are the group rows that AddTerminal and AddAccessPoint refer to through
                // PlaceGroupID and UseGroupID.
                CTMDBService.SetCTM104(dbc, UpdateMode.Insert, new CTM104 { PlaceGroupID = Place, PlaceGroupName = "MonitoringTests place" }, true);
                CTMDBService.SetCTM103(dbc, UpdateMode.Insert, new List<CTM103> {
                    new CTM103 { UseGroupID = Use, UseGroupName = "MonitoringTests use" },
                    new CTM103 { UseGroupID = OtherUse, UseGroupName = "MonitoringTests other use" } }, true);
            }
        }

        /// <summary>
        /// Runs after each test, whether it passed or failed. Each saved setting is first deleted
        /// in its current form and then reinserted only if it existed before the test, so a setting
        /// that was absent ends up absent again.
        /// </summary>
        public void Dispose()
        {
            using (var dbc = new DatabaseContext())
            {
                RemoveRows(dbc);
                foreach (CTM101 saved in savedSettings)
                {
                    CTM101 now = CTMDBService.GetCTM101(dbc, s => s.Section == saved.Section && s.Key == saved.Key).FirstOrDefault();
                    if (now != null)
                    {
                        CTMDBService.SetCTM101(dbc, UpdateMode.Delete, now, true);
                    }
                    if (saved.Value != null)
                    {
                        CTMDBService.SetCTM101(dbc, UpdateMode.Insert, new CTM101 { Section = saved.Section, Key = saved.Key, Value = saved.Value }, true);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes every row these tests can write. Log and state rows go before the devices they
        /// name, and devices go before the groups whose ids they carry. With nothing left over,
        /// each call simply deletes empty lists.
        /// </summary>
        private static void RemoveRows(DatabaseContext dbc)
        {
            int[] terminals = { TermA, TermB, TermOff, TermWan };
            int[] aps = { ApA, ApB, ApC, ApOff };
            // Log rows are matched by TargetID range rather than by list, which covers both id
            // sets only because each set is contiguous.
            CTMDBService.SetCTM401(dbc, UpdateMode.Delete, CTMDBService.GetCTM401(dbc, l => (l.TargetID >= TermA && l.TargetID <= TermWan) || (l.TargetID >= ApA && l.TargetID <= ApOff)).ToList(), true);
            CTMDBService.SetCTM302(dbc, UpdateMode.Delete, CTMDBService.GetCTM302(dbc, s => aps.Contains(s.DeviceID)).ToList(), true);
            CTMDBService.SetCTM301(dbc, UpdateMode.Delete, CTMDBService.GetCTM301(dbc, s => terminals.Contains(s.DeviceID)).ToList(), true);
            CTMDBService.SetCTM202(dbc, UpdateMode.Delete, CTMDBService.GetCTM202(dbc, a => aps.Contains(a.DeviceID)).ToList(), true);
            CTMDBService.SetCTM201(dbc, UpdateMode.Delete, CTMDBService.GetCTM201(dbc, t => terminals.Contains(t.DeviceID)).ToList(), true);
            CTMDBService.SetCTM103(dbc, UpdateMode.Delete, CTMDBService.GetCTM103(dbc, g => g.UseGroupID == Use || g.UseGroupID == OtherUse).ToList(), true);
            CTMDBService.SetCTM104(dbc, UpdateMode.Delete, CTMDBService.GetCTM104(dbc, g => g.PlaceGroupID == Place).ToList(), true);
        }

        // ---- data ----

        private static void AddTerminal(int id, string name, bool managed, byte target, string wlan, string lan = null, string lanc = null, string wan = null, string registedMask = null, string mask = null)
        {
            using (var dbc = new DatabaseContext())
            {
                // The registered device row takes registedMask as its subnet mask, while the state
                // row below takes mask. A test passes two different values when it wants an
                // address mismatch.
                CTMDBService.SetCTM201(dbc, UpdateMode.Insert, new CTM201 { DeviceID = id, DeviceName = name, PlaceGroupID = Place, UseGroupID = Use, ModelID = 1, ManagedFlag = managed, WLANDHCP = 1, WLANIPAddress = wlan, WLANSubnetMask = registedMask, LANIPAddress = lan }, true);
                // The state row is flagged as latest, reports 512 of 1024 disk free and battery
                // 80, and stores target as ConnectTarget. The list shows these as "50%" and
                // "80.00%".
                CTMDBService.SetCTM301(dbc, UpdateMode.Insert, new CTM301 { DeviceID = id, ConnectDateTime = new DateTime(2026, 12, 1, 9, 0, 0), LastUpdateFlag = true, ModuleVersion = "2.1.0", ConnectTarget = target, DiskTotalSize = 1024, DiskAvailSize = 512, BatteryLevel = 80, WLANDHCP = 1, WLANIPAddress = wlan, WLANSubnetMask = mask, LANIPAddress = lan, LANCIPAddress = lanc, WANIPAddress = wan }, true);
            }
        }

        /// <summary>
        /// The MAC ends in the id's last two digits: ApA gives 129007001 % 100 = 1, so its MAC is
        /// 02:00:00:00:70:01, the BSSID the access point split test gives TermB.
        /// </summary>
        private static void AddAccessPoint(int id, string name, int useGroup, bool managed, string ip)
        {
            using (var dbc = new DatabaseContext())
            {
                CTMDBService.SetCTM202(dbc, UpdateMode.Insert, new CTM202 { DeviceID = id, DeviceName = name, PlaceGroupID = Place, UseGroupID = useGroup, ManagedFlag = managed, IPAddress = ip, MACAddress = "02:00:00:00:70:" + (id % 100).ToString("00") }, true);
            }
        }

        /// <summary>
        /// Replaces one setting row by deleting and then inserting it. Before that, it records the
        /// old value, or null when there was none, so Dispose can restore it.
        /// </summary>
        private void SetSetting(string section, string key, string value)
        {
            using (var dbc = new DatabaseContext())
            {
                CTM101 old = CTMDBService.GetCTM101(dbc, s => s.Section == section && s.Key == key).FirstOrDefault();
                savedSettings.Add(new CTM101 { Section = section, Key = key, Value = old == null ? null : old.Value });
                if (old != null)
                {
                    CTMDBService.SetCTM101(dbc, UpdateMode.Delete, old, true);
                }
                CTMDBService.SetCTM101(dbc, UpdateMode.Insert, new CTM101 { Section = section, Key = key, Value = value }, true);
            }
        }

        // ---- the console's panels ----

        private static ServerConsoleConfig Config(Form main)
        {
            // Every panel in these tests is built with admin authority switched on.
            return new ServerConsoleConfig(main) { adminAuthority = true };
        }

        /// <summary>
        /// Builds a panel of the named console type by reflection, passing the config, the panel
        /// name, a SplitType parsed from split, and the id of the group or access point to split
        /// by. Both CreatePanel and Reload must return true, or the test fails here.
        /// </summary>
        private static object Panel(ServerConsoleConfig sc, string type, string name, string split, int splitId)
        {
            Type panelType = Console.GetType("Dordario.CTM.ServerConsole." + type, true);
            Type splitType = Console.GetType("Dordario.CTM.ServerConsole._MainPanel+SplitType", true);
            object panel = Activator.CreateInstance(panelType, sc, name, Enum.Parse(splitType, split), splitId);
            // as MainDialog.ShowMainPanel does: create, then load
            Assert.True((bool)panelType.GetMethod("CreatePanel").Invoke(panel, null));
            Assert.True((bool)panelType.GetMethod("Reload").Invoke(panel, null));
            return panel;
        }

        private static DataGridViewSc Grid(object panel)
        {
            // DgvMain is read by reflection because the panel is known only as object here.
            return (DataGridViewSc)panel.GetType().GetProperty("DgvMain").GetValue(panel, null);
        }

        private static DataGridViewRow Row(DataGridViewSc dgv, int deviceId)
        {
            // Single fails when the device has no row or more than one, so it also checks that the
            // list holds no duplicates.
            return dgv.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["DEVICE_ID"].Value == deviceId);
        }

        private static object Call(object target, string method, params object[] args)
        {
            // A non-public method declared on _MainPanel_Data is looked up there first, then on
            // the panel's own type. A name found on neither leaves m null, and the Invoke below
            // throws.
            MethodInfo m = PanelData.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic);
            if (m == null)
            {
                m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic);
            }
            return m.Invoke(target, args);
        }

        private static string Res(string resourceClass, string key)
        {
            // Resource strings are static properties of the console's resource classes. NonPublic
            // is included so non-public properties are found too, and the tests compare against
            // these values rather than literal text.
            return (string)Console.GetType("Dordario.CTM.ServerConsole.Properties." + resourceClass, true)
                .GetProperty(key, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null, null);
        }

        // ---- terminal status list ----

        [Fact]
        public void TerminalStatusListShowsTheGroupsTerminalsWithRouteDiskAndAddressMismatch()
        {
            AddTerminal(TermA, "MT-A", true, 1, "127.0.0.1", registedMask: "255.0.0.0", mask: "255.255.0.0");
            AddTerminal(TermB, "MT-B", true, 2, "127.0.0.2", lan: "127.0.0.3", registedMask: "255.0.0.0", mask: "255.0.0.0");

            using (var main = new Form())
            {
                var sc = Config(main);
                // Split by "Region" on the test place; both terminals belong to it and must come
                // back in name order.
                DataGridViewSc byPlace = Grid(Panel(sc, "MainPanel_State_Terminal", MainDialog.MainName.STATE_TERMINAL, "Region", Place));
                Assert.Equal(new[] { "MT-A", "MT-B" }, byPlace.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["DEVICE_NAME"].Value).ToArray());

                DataGridViewRow a = Row(byPlace, TermA), b = Row(byPlace, TermB);
                // Target 1 gets the wireless tooltip and target 2 the LAN one.
                Assert.Equal(Res("Res_DgvCellValue", "CONNECT_TERM_WLAN"), a.Cells["IMAGE_STATE_CONNECT_STATUS_TEMRINAL"].ToolTipText);
                Assert.Equal(Res("Res_DgvCellValue", "CONNET_TERM_LANT"), b.Cells["IMAGE_STATE_CONNECT_STATUS_TEMRINAL"].ToolTipText);
                Assert.Equal("127.0.0.3", b.Cells["CONNECT_IPADDRESS"].Value);
                Assert.Equal("50%", a.Cells["FLASHDISK_CAPACITY"].Value);
                Assert.Equal("80.00%", a.Cells["IMAGE_BATTERY_STATUS"].ToolTipText);   // numeric(18,2) keeps its scale
                // the reported subnet mask differs from the registered one on MT-A only
                Assert.Equal(Res("Res_MainDlg", "STATE_NOTMATCH_IPINFO"), a.ErrorText);
                Assert.Equal("", b.ErrorText);

                // Split by "Usage": AddTerminal puts every test terminal in Use, so OtherUse lists
                // none.
                Assert.Equal(2, Grid(Panel(sc, "MainPanel_State_Terminal", MainDialog.MainName.STATE_TERMINAL, "Usage", Use)).Rows.Count);
                Assert.Equal(0, Grid(Panel(sc, "MainPanel_State_Terminal", MainDialog.MainName.STATE_TERMINAL, "Usage", OtherUse)).Rows.Count);
            }
        }

        [Fact]
        public void TerminalStatusListSplitByAccessPointShowsTheTerminalsOnThatAccessPoint()
        {
            // AddAccessPoint gives ApA the MAC 02:00:00:00:70:01.
            AddAccessPoint(ApA, "MT-AP", Use, true, "127.0.0.1");
            AddTerminal(TermA, "MT-A", true, 1, "127.0.0.1");
            AddTerminal(TermB, "MT-B", true, 1, "127.0.0.2");
            using (var dbc = new DatabaseContext())
            {
                // Only TermB's state row gets ApA's MAC as its BSSID, so under the "Accesspoint"
                // split on ApA only TermB is listed, not TermA.
                CTM301 onAp = CTMDBService.GetCTM301(dbc, s => s.DeviceID == TermB).Single();
                onAp.WLANAPBSSID = "02:00:00:00:70:01";
                CTMDBService.SetCTM301(dbc, UpdateMode.Update, onAp, true);
            }

            using (var main = new Form())
            {
                DataGridViewSc grid = Grid(Panel(Config(main), "MainPanel_State_Terminal", MainDialog.MainName.STATE_TERMINAL, "Accesspoint", ApA));
                Assert.Equal(new[] { TermB }, grid.Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells["DEVICE_ID"].Value).ToArray());
            }
        }

        // ---- request latest information ----

        [Fact]
        public void RequestLatestInformationSendsEachManagedTerminalOneRequestOnTheAgentPort()
        {
            // Port 0 lets the system pick a free port. That port is written into the TAPort
            // setting so the panel's requests reach this listener.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            SetSetting("CTM_Agent", "TAPort", port.ToString());
            // Three terminals are added: a managed wireless one, an unmanaged one, and a managed
            // one whose only address is WAN. Only the two managed ones are expected to be
            // contacted.
            AddTerminal(TermA, "MT-A", true, 1, "127.0.0.1");
            AddTerminal(TermOff, "MT-OFF", false, 1, "127.0.0.1");
            AddTerminal(TermWan, "MT-WAN", true, 0, null, wan: "127.0.0.1");

            var requests = new List<byte[]>();
            try
            {
                using (var main = new Form())
                {
                    object panel = Panel(Config(main), "MainPanel_State_Terminal", MainDialog.MainName.STATE_TERMINAL, "Region", Place);
                    // RequestLatestInfoToTerminal is called with all three ids and false. The
                    // connections are collected only after it returns, for up to ten seconds.
                    Assert.True((bool)Call(panel, "RequestLatestInfoToTerminal", new List<int> { TermA, TermOff, TermWan }, false));
                }
                DateTime until = DateTime.Now.AddSeconds(10);
                // Polls until two connections have been read or the ten seconds run out. Each
                // connection is read until the sender closes its side and Read returns 0.
                while (requests.Count < 2 && DateTime.Now < until)
                {
                    // Pending is checked first, so AcceptTcpClient is only called when a
                    // connection is waiting and never blocks past the deadline.
                    if (!listener.Pending()) { Thread.Sleep(50); continue; }
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        // 64 bytes leaves room over the expected 50. If the buffer fills, Read is
                        // asked for 0 bytes, returns 0 and ends the loop.
                        var buffer = new byte[64];
                        int length = 0, read;
                        while ((read = client.GetStream().Read(buffer, length, buffer.Length - length)) > 0) length += read;
                        requests.Add(buffer.Take(length).ToArray());
                    }
                }
                // After the two expected requests, a short wait followed by an empty queue shows
                // that no third request, such as one to the unmanaged terminal, was sent.
                Thread.Sleep(300);
                Assert.False(listener.Pending());
            }
            finally
            {
                // Stopping in finally releases the port even when a wait or an assertion throws.
                listener.Stop();
            }

            // Each request is 50 bytes and begins with the same fixed eight bytes. The device id
            // is read with BitConverter at offset 16, and sorting makes the check independent of
            // send order.
            Assert.All(requests, r => Assert.Equal(50, r.Length));
            Assert.All(requests, r => Assert.Equal(new byte[] { 44, 0, 10, 0, 0x00, 0x90, 0x01, 0xCA }, r.Take(8).ToArray()));
            Assert.Equal(new[] { TermA, TermWan }, requests.Select(r => BitConverter.ToInt32(r, 16)).OrderBy(i => i).ToArray());
        }

        [Fact]
        public void TheRequestGoesToTheConnectedAddressElseToTheFirstUsableOfWirelessWiredAndWan()
        {
            // GetUninitializedObject gives an instance without running any constructor; the test
            // needs only something to invoke GetIpAddrFromConnectTarget on.
            object panel = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(Console.GetType("Dordario.CTM.ServerConsole.MainPanel_State_Terminal", true));
            Func<string, string, string, string, string, string> choose = (conn, wlan, lant, lanc, wan) =>
            {
                // The returned IPAddress is turned into text, or null when no address was chosen.
                var ip = (IPAddress)Call(panel, "GetIpAddrFromConnectTarget", conn, wlan, lant, lanc, wan);
                return ip == null ? null : ip.ToString();
            };

            // A connected address that parses wins over all others. Otherwise the first of wlan,
            // lant, lanc and wan that parses is taken, skipping null, empty and text such as "not
            // an address".
            Assert.Equal("127.0.0.9", choose("127.0.0.9", "127.0.0.1", "127.0.0.2", "127.0.0.3", "127.0.0.4"));
            Assert.Equal("127.0.0.1", choose(null, "127.0.0.1", "127.0.0.2", "127.0.0.3", "127.0.0.4"));
            Assert.Equal("127.0.0.2", choose("", "not an address", "127.0.0.2", "127.0.0.3", "127.0.0.4"));
            Assert.Equal("127.0.0.3", choose(null, null, "", "127.0.0.3", "127.0.0.4"));
            Assert.Equal("127.0.0.4", choose(null, null, null, null, "127.0.0.4"));
            // When nothing parses, "x" included, no address is returned.
            Assert.Null(choose(null, "", null, "x", null));
        }

        // ---- remote display ----

        [Fact]
        public void RemoteDisplayAsksForTheRouteWhenSeveralAddressesAndStartsTheClient()
        {
            SetSetting("CTM_Agent", "TAPort", "61610");
            // Target 2 with wireless, LAN and LANC addresses gives more than one route, so the
            // dialog asks which one to use.
            AddTerminal(TermA, "MT-A", true, 2, "127.0.0.1", lan: "127.0.0.2", lanc: "127.0.0.3");

            SubDlg_RemoteDisplay shown = null;
            string offered = null;
            EventHandler drive = null;
            // Runs on Application.Idle while RemoteExec is in progress. It waits for a visible
            // SubDlg_RemoteDisplay, then unsubscribes so it acts only once. It records the
            // preselected route, picks another one and presses OK.
            drive = (s, e) =>
            {
                // Only a visible dialog counts, since Idle can fire before the dialog is shown.
                shown = Application.OpenForms.OfType<SubDlg_RemoteDisplay>().FirstOrDefault(f => f.Visible);
                if (shown == null) return;
                Application.Idle -= drive;
                ComboBox route = Controls(shown).OfType<ComboBox>().Single();
                offered = (string)route.SelectedItem;
                route.SelectedIndex = 2;   // wireless, tablet LAN, wired LAN: pick the wired LAN
                // Setting SelectedIndex from code does not raise SelectionChangeCommitted.
                // Invoking the protected OnSelectionChangeCommitted lets the dialog react as it
                // would to a user's choice.
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(route, new object[] { EventArgs.Empty });
                Controls(shown).OfType<ButtonSc>().Single(b => b.Name == "OK").PerformClick();
            };

            using (var main = new Form())
            {
                var sc = Config(main);
                object panel = Panel(sc, "MainPanel_State_Terminal", MainDialog.MainName.STATE_TERMINAL, "Region", Place);
                DataGridViewSc grid = Grid(panel);
                // The panel is put on a shown form and only TermA's row is selected, so the grid
                // passed to RemoteExec carries that single selection.
                main.Controls.Add((Control)panel);
                main.Show();
                grid.ClearSelection();
                Row(grid, TermA).Selected = true;

                Application.Idle += drive;
                Assert.True((bool)Call(panel, "RemoteExec", grid));
                // The handler is removed here as well, in case the dialog never appeared and the
                // handler never unsubscribed itself.
                Application.Idle -= drive;
                // The main form must be enabled again once the dialog has closed.
                Assert.True(main.Enabled);
            }

            // ConnectTarget 2 made the dialog preselect the LAN route, and choosing index 2
            // produced the LANC address 127.0.0.3.
            Assert.Equal(Res("Res_RemoteDisplay", "CMB_LANT"), offered);
            Assert.Equal("127.0.0.3", shown.selectIp);
            using (var dbc = new DatabaseContext())
            {
                // Exactly one remote desktop log row must exist for TermA.
                Assert.Single(CTMDBService.GetCTM401(dbc, l => l.TargetID == TermA && l.Action == (byte)LogAction.RequestRemoteDesktop));
            }
        }

        /// <summary>
        /// Enumerates every descendant control depth first, each parent before its children, so
        /// controls nested inside containers are found too.
        /// </summary>
        private static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Controls(child)) yield return grandChild;
            }
        }

        // ---- access point status list ----

        [Fact]
        public void AccessPointStatusListShowsEachRecordedState()
        {
            // Three managed access points are in Use and an unmanaged one is in OtherUse, so the
            // Usage split on Use lists only the three.
            AddAccessPoint(ApA, "MT-AP-A", Use, true, "127.0.0.1");
            AddAccessPoint(ApB, "MT-AP-B", Use, true, "127.0.0.1");
            AddAccessPoint(ApC, "MT-AP-C", Use, true, "127.0.0.1");
            AddAccessPoint(ApOff, "MT-AP-OFF", OtherUse, false, "127.0.0.1");
            using (var dbc = new DatabaseContext())
            {
                // ApA is recorded as Connected and ApB as WarningConnected. ApC gets no state, so
                // its status cell stays null.
                CTMDBService.SetAccessPointStateDB(dbc, ApA, ConnectStatus.Connected, DateTime.Now, true);
                CTMDBService.SetAccessPointStateDB(dbc, ApB, ConnectStatus.WarningConnected, DateTime.Now, true);
            }

            using (var main = new Form())
            {
                DataGridViewSc grid = Grid(Panel(Config(main), "MainPanel_State_WifiAccessPoint", MainDialog.MainName.STATE_WIFIACCESSPOINT, "Usage", Use));
                Assert.Equal(3, grid.Rows.Count);
                Assert.Equal(Res("Res_DgvCellValue", "CONNECT_WIFI_SUCCESS"), Row(grid, ApA).Cells["IMAGE_STATE_CONNECT_STATUS_WIFI"].ToolTipText);
                Assert.Equal(Res("Res_DgvCellValue", "CONNECT_WIFI_WARNING"), Row(grid, ApB).Cells["IMAGE_STATE_CONNECT_STATUS_WIFI"].ToolTipText);
                Assert.Null(Row(grid, ApC).Cells["IMAGE_STATE_CONNECT_STATUS_WIFI"].Value);

                using (var dbc = new DatabaseContext())
                {
                    // ApA gets a newer state, timed a second after the first write. A freshly
                    // built panel must then show it as not connected.
                    CTMDBService.SetAccessPointStateDB(dbc, ApA, ConnectStatus.Unconnected, DateTime.Now.AddSeconds(1), true);
                }
                DataGridViewSc again = Grid(Panel(Config(main), "MainPanel_State_WifiAccessPoint", MainDialog.MainName.STATE_WIFIACCESSPOINT, "Usage", Use));
                Assert.Equal(Res("Res_DgvCellValue", "CONNECT_WIFI_NOT"), Row(again, ApA).Cells["IMAGE_STATE_CONNECT_STATUS_WIFI"].ToolTipText);
            }
        }

        // ---- probe access points ----

        [Fact]
        public void ProbingRecordsConnectedForAnAnsweringAccessPointAndUnconnectedWhenThePingFails()
        {
            // The probe's rerun settings are changed only for this test; Dispose restores them.
            SetSetting("CTM_AccessPoint", "APReRunInterval", "1");
            SetSetting("CTM_AccessPoint", "APReRunCount", "2");
            AddAccessPoint(ApA, "MT-AP-A", Use, true, "127.0.0.1");
            AddAccessPoint(ApB, "MT-AP-B", Use, true, "::1");          // this ping cannot be sent: no reply counted
            AddAccessPoint(ApC, "MT-AP-C", Use, true, "no address"); // not probed
            AddAccessPoint(ApOff, "MT-AP-OFF", Use, false, "127.0.0.1"); // not managed: not probed

            using (var main = new Form())
            {
                object panel = Panel(Config(main), "MainPanel_State_WifiAccessPoint", MainDialog.MainName.STATE_WIFIACCESSPOINT, "Usage", Use);
                // Results arrive after this call returns, so they are polled from the database
                // below.
                Assert.True((bool)Call(panel, "RequestLatestDataWifi", new List<int> { ApA, ApB, ApC, ApOff }));
            }

            int[] aps = { ApA, ApB, ApC, ApOff };
            List<CTM302> states = null;
            // Waits up to fifteen seconds for the two expected state rows. It then waits half a
            // second more and reads again, so a row written late for ApC or ApOff would still be
            // caught.
            DateTime until = DateTime.Now.AddSeconds(15);
            do
            {
                Thread.Sleep(200);
                using (var dbc = new DatabaseContext())
                {
                    states = CTMDBService.GetCTM302(dbc, s => aps.Contains(s.DeviceID)).ToList();
                }
            } while (states.Count < 2 && DateTime.Now < until);
            Thread.Sleep(500);
            using (var dbc = new DatabaseContext())
            {
                states = CTMDBService.GetCTM302(dbc, s => aps.Contains(s.DeviceID)).ToList();
            }

            // Only ApA and ApB get state rows: Connected for the loopback reply and Unconnected
            // for the ping that could not be sent, each flagged as latest.
            Assert.Equal(new[] { ApA, ApB }, states.Select(s => s.DeviceID).OrderBy(i => i).ToArray());
            Assert.Equal((byte)ConnectStatus.Connected, states.Single(s => s.DeviceID == ApA).ConnectStatus);
            Assert.Equal((byte)ConnectStatus.Unconnected, states.Single(s => s.DeviceID == ApB).ConnectStatus);
            Assert.All(states, s => Assert.True(s.LastUpdateFlag));
        }
    }
}
