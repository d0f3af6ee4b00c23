/*
 * Tests the built program in two ways. It runs rdpMFAApp.exe as a separate process under mono with
 * command-line switches, and it also drives a MainTrayForm in-process by pumping its messages by
 * hand. Every test ends by sending the exit command, so the form's listener gives up the pipe
 * before the next test starts.
 */
using rdpMFACommon.Resources;
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace rdpMFAApp.Tests
{
    /// <summary>
    /// Runs the built program under Mono and a display. The tests share one class, so only one
    /// tray at a time holds the exit pipe.
    /// </summary>
    public class ProgramTests
    {
        private static readonly string AppFolder = AppDomain.CurrentDomain.BaseDirectory;

        private static ProcessStartInfo app(string arguments)
        {
            return new ProcessStartInfo("mono", $"\"{Path.Combine(AppFolder, "rdpMFAApp.exe")}\" {arguments}")
            {
                UseShellExecute = false
            };
        }

        [Theory]
        [InlineData("")]
        [InlineData("/tray")]
        public void TrayRunsUntilExitSwitch(string argument)
        {
            using (Process tray = Process.Start(app(argument)))
            {
                // The tray must still be running after three seconds, which shows it waits for an
                // exit command instead of quitting on its own.
                Assert.False(tray.WaitForExit(3000));
                using (Process exit = Process.Start(app("/exit")))
                {
                    // The second process sends the exit command and has to finish within ten
                    // seconds.
                    Assert.True(exit.WaitForExit(10000));
                }
                Assert.True(tray.WaitForExit(10000));
                Assert.Equal(0, tray.ExitCode);
            }
        }

        [Fact]
        public void FullWidthInstallSwitchCreatesServiceThroughSc()
        {
            string records = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // The switch is written in full-width characters, and the test expects it to be
            // handled the same as the plain install switch.
            ProcessStartInfo install = app("／ＩＮＳＴＡＬＬ");
            install.EnvironmentVariables["SC_STUB_DIR"] = records;
            // Puts the stubs folder, five levels above the output folder, ahead of the rest of
            // PATH with a ':' separator, so the program's sc call resolves there and records go
            // under SC_STUB_DIR.
            install.EnvironmentVariables["PATH"] =
                Path.GetFullPath(Path.Combine(AppFolder, "../../../../../stubs")) + ":" + install.EnvironmentVariables["PATH"];
            using (Process process = Process.Start(install))
            {
                Assert.True(process.WaitForExit(10000));
            }
            // The expected record has the quoted service path followed by a space, then one option
            // per line.
            Assert.Equal(
                $"binPath= \"{Path.Combine(AppFolder, "rdpMFASvc.exe")}\" \nDisplayName= rdpMFASvc\nstart= auto\n" +
                "description= GalleLin RDP MFA service\n",
                File.ReadAllText(Path.Combine(records, "rdpMFASvc")));
            Directory.Delete(records, true);
        }

        [Theory]
        [InlineData("buttonRegisterTotp")]
        [InlineData("buttonVerifyTotp")]
        [InlineData("buttonDeleteTotp")]
        [InlineData("buttonActivateLicense")]
        [InlineData("buttonLicenseInfo")]
        public void ButtonWithNoServiceShowsTimeout(string button)
        {
            // Lets work continued from the button handlers post back to this thread, where
            // pumpUntil runs it.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            using (var form = new MainTrayForm(false))
            {
                form.Show();
                ((Button)form.Controls[button]).PerformClick();
                Control reply = form.Controls["textBoxReply"];
                pumpUntil(() => reply.Text.Length > 0);
                // No service is listening, so each button is expected to report the pipe
                // connection timeout.
                Assert.Equal(Strings.PipeConnectionTimeout, reply.Text);
                exitTray(form);
            }
        }

        [Fact]
        public void WindowHidesInsteadOfClosing()
        {
            using (var form = new MainTrayForm(true))
            {
                form.Show();
                // With true, the form stays hidden even after Show.
                Assert.False(form.Visible);
                exitTray(form);
            }
            using (var form = new MainTrayForm(false))
            {
                form.Show();
                // Close must only hide the form; it stays undisposed until the exit command
                // arrives.
                form.Close();
                Assert.False(form.Visible);
                Assert.False(form.IsDisposed);
                exitTray(form);
            }
        }

        /// <summary>
        /// Ends the form's exit listener, so that the next tray can take the pipe.
        /// </summary>
        private static void exitTray(MainTrayForm form)
        {
            new IPCClient().sendExitCommand();
            pumpUntil(() => form.IsDisposed);
            // pumpUntil returns quietly after ten seconds, so this assertion is what catches a
            // form that never disposed.
            Assert.True(form.IsDisposed);
        }

        /// <summary>
        /// Runs the form's messages, as Application.Run would, for ten seconds at most.
        /// </summary>
        private static void pumpUntil(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            // The loop stops once done returns true or ten seconds pass, whichever comes first.
            while (!done() && watch.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
                // The 20 ms pause keeps the wait loop from using a full CPU core.
                Thread.Sleep(20);
            }
        }
    }
}
