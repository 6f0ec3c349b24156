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
    // A child that ends early through Environment.Exit(0) has not passed.
    private const int Passed = 2;
    public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;

    [STAThread]
    private static int Main(string[] args)
    {
        Type type = typeof(Host).Assembly.GetType(args[1]);
        try
        {
            type.GetMethod(args[2]).Invoke(Activator.CreateInstance(type), null);
            return Passed;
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

        // The runner keeps a connection to the X server open, so that it does not reset between
        // two children and refuse the next one.
        Assert.NotNull(Screen.PrimaryScreen);
        if (Directory.Exists(Folder + "conquer.ini"))
            Directory.Delete(Folder + "conquer.ini");
        if (Directory.Exists(Folder + "Shaders"))
            Directory.Delete(Folder + "Shaders", true);
        foreach (string name in new[] { "conquer.ini", "ddraw.ini", "ddraw.dll", "cncnet.exe" }
            .Concat(Directory.GetFiles(Folder, "*.mix")).Concat(Directory.GetFiles(Folder, "*.lan")))
        {
            File.Delete(Path.Combine(Folder, name));
        }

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
            Assert.True(process.ExitCode == Passed, error);
        }
        return true;
    }

    public static T Find<T>(Control form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true).Single();
    }

    /// <summary>
    /// Raises an event of the control as the user's action does, e.g. "OnClick".
    /// </summary>
    public static void Raise(Control control, string method, EventArgs e)
    {
        control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic,
            null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
    }

    /// <summary>
    /// Waits for the process that runs the exe to start, and ends it.
    /// </summary>
    public static string EndProcess(string exe)
    {
        for (int i = 0; i < 100; i++, System.Threading.Thread.Sleep(100))
        {
            foreach (string process in Directory.GetDirectories("/proc"))
            {
                int id;
                string commandLine = File.Exists(process + "/cmdline") ? File.ReadAllText(process + "/cmdline") : "";
                if (int.TryParse(Path.GetFileName(process), out id) && commandLine.Contains(exe))
                {
                    Process.GetProcessById(id).Kill();
                    return commandLine.Replace('\0', ' ');
                }
            }
        }
        Assert.Fail(exe + " did not start");
        return null;
    }

    /// <summary>
    /// Runs the action, closing each dialog that it opens; gives their number.
    /// </summary>
    public static int CloseDialogs(Action action)
    {
        int dialogs = 0;
        using (Timer timer = new Timer { Interval = 200 })
        {
            timer.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    dialog.Close();
                    dialogs++;
                }
            };
            timer.Start();
            action();
        }
        return dialogs;
    }

    public static string Read(string file)
    {
        return File.ReadAllText(Folder + file).Replace("\r", "");
    }
}
