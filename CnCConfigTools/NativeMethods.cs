/*
 * Declares the kernel32 imports GetProcAddress and GetModuleHandle, which look up a loaded
 * module's handle and an exported function's address.
 */
using System;
using System.Runtime.InteropServices;

namespace CnCConfigTools
{
    internal static class NativeMethods
    {
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
        internal static extern IntPtr GetProcAddress(IntPtr hModule, string procName);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        internal static extern IntPtr GetModuleHandle(string lpModuleName);
    }
}
