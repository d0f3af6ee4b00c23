/*
 * Declares the Windows OutputDebugString call, which writes a string to an attached debugger.
 */
using System.Runtime.InteropServices;

internal static class NativeMethods
{
    [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
    public static extern void OutputDebugString(string lpOutputString);
}
