using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace CnCConfigTools
{
    internal static class Program
    {
        /// <summary>
        /// The folder of the exe, the game folder, ending with a directory separator.
        /// </summary>
        internal static readonly string PATH = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar;

        /// <summary>
        /// The UI strings of the user's language.
        /// </summary>
        internal static readonly Translation Translation = Translation.For(CultureInfo.CurrentUICulture);

        /// <summary>
        /// Windows before Vista lacks kernel32's GetTickCount64; there the resolution list is
        /// capped at 1280x768. Where there is no kernel32 at all it is false.
        /// </summary>
        internal static bool OldHardware
        {
            get
            {
                try
                {
                    IntPtr kernel32 = NativeMethods.GetModuleHandle("kernel32.dll");
                    return kernel32 != IntPtr.Zero && NativeMethods.GetProcAddress(kernel32, "GetTickCount64") == IntPtr.Zero;
                }
                catch (DllNotFoundException)
                {
                    return false;
                }
                catch (EntryPointNotFoundException)
                {
                    return false;
                }
            }
        }

        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
