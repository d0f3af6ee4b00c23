using rdpMFACommon;
using System;
using System.Drawing;
using System.IO;
using System.IO.Pipes;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace rdpMFAApp
{
    /// <summary>
    /// The tray icon and its window, which sends the user's TOTP and license requests to the
    /// service and shows each reply; closing the window only hides it to the tray.
    /// </summary>
    public partial class MainTrayForm : Form
    {
        private readonly IpcRequestHandler _ipcRequestHandler = new IpcRequestHandler();
        private bool _startHidden;

        public MainTrayForm(bool startHidden)
        {
            InitializeComponent();
            _startHidden = startHidden;
            notifyIcon.Icon = SystemIcons.Application;
            // The exit listener marshals to this thread through the handle, so it must exist even
            // while the window has never been shown.
            CreateHandle();
            new Thread(listenForExit) { IsBackground = true }.Start();
        }

        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value && !_startHidden);
        }

        private void showWindow(object sender, EventArgs e)
        {
            _startHidden = false;
            Show();
            Activate();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            notifyIcon.Visible = false;
            Close();
        }

        private void MainTrayForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Exit hides the tray icon first; until then a user's close only hides the window.
            if (e.CloseReason == CloseReason.UserClosing && notifyIcon.Visible)
            {
                e.Cancel = true;
                Hide();
            }
        }

        /// <summary>
        /// Waits for IPCClient.sendExitCommand; a client that writes anything else is dropped.
        /// </summary>
        private void listenForExit()
        {
            using (var pipe = new NamedPipeServerStream(Globals.TrayExitPipeName, PipeDirection.In))
            {
                pipe.WaitForConnection();
                while (new StreamReader(pipe).ReadToEnd() != Globals.TrayExitCommand)
                {
                    pipe.Disconnect();
                    pipe.WaitForConnection();
                }
            }
            BeginInvoke(new EventHandler(exitToolStripMenuItem_Click), this, EventArgs.Empty);
        }

        private async void showReply(Task<string> request)
        {
            try
            {
                textBoxReply.Text = await request;
            }
            catch (Exception ex)
            {
                textBoxReply.Text = ex.Message;
            }
        }

        private void buttonRegisterTotp_Click(object sender, EventArgs e)
        {
            showReply(_ipcRequestHandler.RegisterTotpAsync(Environment.UserName));
        }

        private void buttonVerifyTotp_Click(object sender, EventArgs e)
        {
            showReply(_ipcRequestHandler.VerifyTotpAsync(Environment.UserName, textBoxCode.Text));
        }

        private void buttonDeleteTotp_Click(object sender, EventArgs e)
        {
            showReply(_ipcRequestHandler.DeleteTotpAsync(Environment.UserName));
        }

        private void buttonActivateLicense_Click(object sender, EventArgs e)
        {
            showReply(_ipcRequestHandler.ActivateLicenseAsync(textBoxEmail.Text, textBoxLicenseKey.Text));
        }

        private void buttonLicenseInfo_Click(object sender, EventArgs e)
        {
            showReply(_ipcRequestHandler.GetLicenseInfoAsync());
        }
    }
}
