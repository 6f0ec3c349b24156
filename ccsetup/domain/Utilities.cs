using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Threading;

namespace ccsetup.domain
{
    static class Utilities
    {
        public static void openInDefaultBrowser(string url)
        {
            Process.Start(url);
        }

        /// <summary>
        /// Starts the program on its own thread, so that the window is not held up, and there
        /// waits for it to end where waitForExit is set.
        /// </summary>
        public static void runProgramInNewThread(string path, string args, bool waitForExit)
        {
            new Thread(() =>
            {
                Process process = Process.Start(path, args);
                if (waitForExit)
                    process.WaitForExit();
            }).Start();
        }

        /// <summary>
        /// Four dot-separated numbers from 0 to 255, e.g. "00.00.00.00".
        /// </summary>
        public static bool checkFormattedIP(string ip)
        {
            string[] parts = ip.Split('.');
            if (parts.Length != 4)
                return false;

            foreach (string part in parts)
            {
                if (!Regex.IsMatch(part, "^[0-9]{1,3}$") || int.Parse(part) > 255)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// "ENG" gives "Eng".
        /// </summary>
        public static string InitialCaps(string s)
        {
            if (s.Length == 0)
                return s;
            return s.Substring(0, 1).ToUpperInvariant() + s.Substring(1).ToLowerInvariant();
        }
    }
}
