using rdpMFACommon;
using System;
using System.IO.Pipes;
using System.Text;

namespace rdpMFAApp
{
    /// <summary>
    /// Client side of the running tray's exit pipe, used by the /exit switch.
    /// </summary>
    public class IPCClient
    {
        private const int ConnectTimeoutMs = 3000;

        public void sendExitCommand()
        {
            using (var pipe = new NamedPipeClientStream(".", Globals.TrayExitPipeName, PipeDirection.Out))
            {
                try
                {
                    pipe.Connect(ConnectTimeoutMs);
                }
                catch (TimeoutException)
                {
                    // No tray is running in this session.
                    return;
                }
                byte[] commandBytes = Encoding.UTF8.GetBytes(Globals.TrayExitCommand);
                pipe.Write(commandBytes, 0, commandBytes.Length);
            }
        }
    }
}
