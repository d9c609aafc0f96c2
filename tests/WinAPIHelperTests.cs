/*
 * Tests WinAPIHelper's program start and its Task Scheduler toggle on a non-Windows host. The
 * first test writes a shell script into a fresh temp folder that touches a marker file when run,
 * so a start is detected through that file; the second watches Application.Idle for any open form
 * to tell whether a registration was tried.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NORLETEC.PC.utils;
using Xunit;

namespace JalriVia.Tests
{
    public class WinAPIHelperTests
    {
        [Fact]
        public void ExternalAppActionStartsAnExistingProgramAndSkipsAMissingOne()
        {
            // A random folder keeps runs apart; it is deleted with its contents in finally.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string program = Path.Combine(folder, "ValidationTool");
            string started = program + ".started";
            // "$0.started" expands to the script's own path plus ".started", which is the started
            // path above.
            File.WriteAllText(program, "#!/bin/sh\ntouch \"$0.started\"\n");
            // WaitForExit ensures the execute bit is set before the program is started.
            Process.Start("chmod", "+x \"" + program + "\"").WaitForExit();
            try
            {
                // The missing program comes first: this call must return without throwing so the
                // second call still runs.
                WinAPIHelper.ExternalAppAction(Path.Combine(folder, "Missing.exe"), true);
                WinAPIHelper.ExternalAppAction(program, true);

                // The script runs as a separate process; the loop polls up to 100 times at 100 ms,
                // about ten seconds in all.
                for (int wait = 0; wait < 100 && !File.Exists(started); wait++)
                    Thread.Sleep(100);
                Assert.True(File.Exists(started));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// No Task Scheduler answers here, so a registration attempt ends in the package's error
        /// box; a disable must not make one.
        /// </summary>
        [Fact]
        public void DisablingATaskThatIsNotRegisteredRegistersNone()
        {
            bool registrationTried = false;
            EventHandler closeErrorBox = (sender, e) =>
            {
                // ToArray copies the list because Close removes forms from OpenForms during the
                // loop; any open form counts as the error box.
                foreach (Form box in Application.OpenForms.Cast<Form>().ToArray())
                {
                    registrationTried = true;
                    box.Close();
                }
            };
            Application.Idle += closeErrorBox;
            try
            {
                // Passing false asks for the task to be disabled rather than enabled.
                WinAPIHelper.EnableTask4WinScheduler("NORLETEC\\JalriVia Test", false);
            }
            finally
            {
                Application.Idle -= closeErrorBox;
            }

            Assert.False(registrationTried);
        }
    }
}
