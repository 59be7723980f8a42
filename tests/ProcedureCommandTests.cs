/*
 * Runs the command-line executable that sits beside the test assembly through mono. It checks the
 * exit code and standard output for the help switch and for a call that names no function.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    public class ProcedureCommandTests
    {
        private static int Run(string arguments, out string output)
        {
            string exe = Path.Combine(Path.GetDirectoryName(typeof(ProcedureCommandTests).Assembly.Location), "CTMProcedureCommand.exe");
            var info = new ProcessStartInfo("mono", "\"" + exe + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            using (var process = Process.Start(info))
            {
                // Output is read to the end before WaitForExit, so a full output pipe cannot stall
                // the child process.
                output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        [Fact]
        public void HelpPrintsUsageAndExitsZero_MissingFunctionExitsOne()
        {
            string output;
            Assert.Equal(0, Run("/H", out output));
            Assert.Contains("Usage:", output);
            Assert.Contains("/P DayInterval=30", output);

            // An ID given without any function must exit with 1 and print no usage text.
            Assert.Equal(1, Run("/P ID=110000001", out output));
            Assert.DoesNotContain("Usage:", output);
        }
    }
}
