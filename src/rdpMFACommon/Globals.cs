using System.Diagnostics;

namespace rdpMFACommon
{
    /// <summary>
    /// Names shared by the tray app and its service.
    /// </summary>
    public static class Globals
    {
        public const string MFAServicePipeName = "GalleLin_rdpMFASvc";
        /// <summary>
        /// One exit pipe per logon session, as the tray's mutex is per session.
        /// </summary>
        public static string TrayExitPipeName =>
            "GalleLin_rdpMFAApp_Exit_" + Process.GetCurrentProcess().SessionId;
        public const string TrayExitCommand = "exit";
    }
}
