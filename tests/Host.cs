using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Both programs use the folder of the running exe as the game folder. Under the test runner that
/// is the runner's folder, so each test that opens a window runs again in a child process of
/// Tests.exe, which lies in the test output folder beside CCConfig.exe and CCConfigFull.exe.
/// </summary>
static class Host
{
    private const string Flag = "--in-game-folder";
    public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;

    [STAThread]
    private static int Main(string[] args)
    {
        Type type = typeof(Host).Assembly.GetType(args[1]);
        try
        {
            type.GetMethod(args[2]).Invoke(Activator.CreateInstance(type), null);
            return 0;
        }
        catch (TargetInvocationException e)
        {
            Console.Error.WriteLine(e.InnerException);
            return 1;
        }
    }

    /// <summary>
    /// In the test runner: empties the game folder, runs the calling test in a child process with
    /// the given LANG, fails where it fails, and gives true. In the child: false.
    /// </summary>
    public static bool InRunner(object test, string lang = "C", [CallerMemberName] string method = null)
    {
        if (Environment.GetCommandLineArgs().Contains(Flag))
            return false;

        foreach (string name in new[] { "conquer.ini", "ddraw.ini", "ddraw.dll", "cncnet.exe" }
            .Concat(Directory.GetFiles(Folder, "*.mix")).Concat(Directory.GetFiles(Folder, "*.lan")))
        {
            File.Delete(Path.Combine(Folder, name));
        }
        if (Directory.Exists(Folder + "conquer.ini"))
            Directory.Delete(Folder + "conquer.ini");

        ProcessStartInfo info = new ProcessStartInfo("mono",
            string.Format("\"{0}Tests.exe\" {1} {2} {3}", Folder, Flag, test.GetType().FullName, method))
        {
            UseShellExecute = false, RedirectStandardError = true, WorkingDirectory = Folder
        };
        info.EnvironmentVariables["LANG"] = lang;
        using (Process process = Process.Start(info))
        {
            string error = process.StandardError.ReadToEnd();
            process.WaitForExit();
            Assert.True(process.ExitCode == 0, error);
        }
        return true;
    }
}
