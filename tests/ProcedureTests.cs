/*
 * Tests the command-line procedures against the shared database: each test inserts rows under its
 * own ids, runs one procedure with options parsed as a command line, checks which rows are left,
 * and deletes what it made. Options puts a fixed prefix before the key=value pairs each test
 * passes. CaptureConsole reads the messages a failing procedure prints. The "Database" collection
 * keeps xUnit from running these tests in parallel with other tests of that collection.
 */
using System;
using System.IO;
using System.Linq;
using Dordario.CTM.Server.Context;
using Dordario.CTM.Server.ProcedureCommand;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The three procedures of the command-line program against the database that the setup made.
    /// </summary>
    [Collection("Database")]
    public class ProcedureTests
    {
        /// <summary>
        /// Parses "/F", "X", "/P" followed by the given parameters, so each test only lists the
        /// key=value pairs it checks.
        /// </summary>
        private static CTMCommandOptions Options(params string[] parameters)
        {
            var option = new CTMCommandOptions();
            option.GetOptions(new[] { "/F", "X", "/P" }.Concat(parameters).ToArray());
            return option;
        }

        /// <summary>
        /// Swaps Console.Out for a StringWriter while the action runs and returns what was written,
        /// with the action's bool passed out through result.
        /// </summary>
        private static string CaptureConsole(Func<bool> action, out bool result)
        {
            var previous = Console.Out;
            var writer = new StringWriter();
            Console.SetOut(writer);
            try { result = action(); }
            finally { Console.SetOut(previous); }
            return writer.ToString();
        }

        /// <summary>
        /// A task result row for one task and terminal; every other field is fixed, because only
        /// TaskID and DeviceID matter to ExceptDevice.
        /// </summary>
        private static CTM511 Result(int taskID, int deviceID)
        {
            return new CTM511 { TaskID = taskID, DeviceID = deviceID, ExecKind = 0, Result = 0, DetailedResult = "", ExecDateTime = DateTime.Now, Status = 0, DeletedFlag = false };
        }

        private static void AddMail(DatabaseContext dbc, int ruleID, DateTime sent)
        {
            CTMDBService.SetCTM603(dbc, UpdateMode.Insert, new CTM603 { RuleID = ruleID, SendDateTime = sent, Target = 1, TargetID = 110000001 }, true);
        }

        /// <summary>
        /// Deletes the log rows by user and the mail rows by rule id, so rows left by an earlier
        /// run cannot change the counts.
        /// </summary>
        private static void RemoveRows(DatabaseContext dbc, string user, int ruleID)
        {
            CTMDBService.SetCTM401(dbc, UpdateMode.Delete, CTMDBService.GetCTM401(dbc, l => l.ExecUser == user).ToList(), true);
            CTMDBService.SetCTM603(dbc, UpdateMode.Delete, CTMDBService.GetCTM603(dbc, m => m.RuleID == ruleID).ToList(), true);
        }

        private static void AddLog(DatabaseContext dbc, string user, DateTime when)
        {
            CTMDBService.CreateLog(dbc, new CTM401 { ExecDateTime = when, Module = 1, Action = 1, Target = 1, TargetID = 0, Result = 0, ExecUser = user }, true);
        }

        [Fact]
        public void ExceptDeviceRemovesOnlyTheNamedTerminalsFromTheirTasks()
        {
            using (var dbc = new DatabaseContext())
            {
                // Device 110000101 belongs to both tasks, and 110000102 only to the first.
                CTMDBService.SetCTM511(dbc, UpdateMode.Insert, new[] { Result(290000001, 110000101), Result(290000001, 110000102), Result(290000002, 110000101) }.ToList(), true);

                // The zero and non-numeric ids come along with a real one; the call must still
                // succeed, and it must remove the real device from every task it is in.
                Assert.True(Procedure.ExceptDevice(dbc, Options("ID=110000101", "ID=0", "ID=x")));

                // The range covers both test tasks, so the only row left should be the one for
                // device 110000102.
                var left = CTMDBService.GetCTM511(dbc, r => r.TaskID >= 290000001 && r.TaskID <= 290000002).ToList();
                Assert.Equal(new[] { 110000102 }, left.Select(r => r.DeviceID).ToArray());
                CTMDBService.SetCTM511(dbc, UpdateMode.Delete, left, true);
            }
        }

        [Fact]
        public void DeleteDataByDatePurgesOnlyTheChosenCategoriesBeforeTheDate()
        {
            using (var dbc = new DatabaseContext())
            {
                RemoveRows(dbc, "ProcedureTests.ByDate", 390000001);
                var date = new DateTime(2020, 6, 1);
                // One mail a day before the cut-off and one a day after, plus a log row before it
                // that must stay, because Log=0.
                AddMail(dbc, 390000001, date.AddDays(-1));
                AddMail(dbc, 390000001, date.AddDays(1));
                AddLog(dbc, "ProcedureTests.ByDate", date.AddDays(-1));

                Assert.True(Procedure.DeleteDataByDate(dbc, Options("StartDate=20200601", "Terminal=0", "WifiAccesspoint=0", "Mail=1", "Log=0", "DeleteTask=0")));

                var mails = CTMDBService.GetCTM603(dbc, m => m.RuleID == 390000001).ToList();
                // Only the mail sent after the start date survives.
                Assert.Equal(new[] { date.AddDays(1) }, mails.Select(m => m.SendDateTime).ToArray());
                Assert.Single(CTMDBService.GetCTM401(dbc, l => l.ExecUser == "ProcedureTests.ByDate"));
                RemoveRows(dbc, "ProcedureTests.ByDate", 390000001);
            }
        }

        [Fact]
        public void DeleteDataByDayIntervalPurgesOnlyRowsOlderThanTheInterval()
        {
            using (var dbc = new DatabaseContext())
            {
                RemoveRows(dbc, "ProcedureTests.ByInterval", 390000002);
                // Logs 11 and 9 days old around a 10-day interval, plus an 11-day-old mail that
                // Mail=0 must protect.
                AddLog(dbc, "ProcedureTests.ByInterval", DateTime.Today.AddDays(-11));
                AddLog(dbc, "ProcedureTests.ByInterval", DateTime.Today.AddDays(-9));
                AddMail(dbc, 390000002, DateTime.Today.AddDays(-11));

                Assert.True(Procedure.DeleteDataByDayInterval(dbc, Options("DayInterval=10", "Terminal=0", "WifiAccesspoint=0", "Mail=0", "Log=1", "DeleteTask=0")));

                var logs = CTMDBService.GetCTM401(dbc, l => l.ExecUser == "ProcedureTests.ByInterval").ToList();
                Assert.Equal(new[] { DateTime.Today.AddDays(-9) }, logs.Select(l => l.ExecDateTime).ToArray());
                var mails = CTMDBService.GetCTM603(dbc, m => m.RuleID == 390000002).ToList();
                Assert.Single(mails);
                RemoveRows(dbc, "ProcedureTests.ByInterval", 390000002);
            }
        }

        [Fact]
        public void ErrorPathsPrintTheirMessageAndFail()
        {
            bool result;
            using (var dbc = new DatabaseContext())
            {
                // With ID=0 as the only id, no device is named, so the procedure prints its
                // argument message and returns false.
                Assert.Contains("Not Argument.", CaptureConsole(() => Procedure.ExceptDevice(dbc, Options("ID=0", "Log=1")), out result));
                Assert.False(result);
            }
            // A null context makes the procedure fail inside, print the exception text and return
            // false.
            Assert.Contains("Exception occured. (message=", CaptureConsole(() => Procedure.DeleteDataByDate(null, Options("Log=1")), out result));
            Assert.False(result);
        }
    }
}
