/*
 * Tests of the MainForm settings window that set its controls as a user would and check what ends
 * up in ddraw.ini, conquer.ini and ddraw.dll in the game folder. Each test first calls
 * Host.InRunner. In the test runner, that call empties the folder, runs the same test again in a
 * child process under the given LANG, asserts the child's exit code and returns true, so the
 * runner's copy stops there. In the child it returns false and the test body runs. Controls are
 * looked up by name, so renaming one in the form breaks these tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CnCConfigTools;
using Xunit;

public class CCConfigTests
{
    /// <summary>
    /// Both stub DLLs are read once, so tests can compare the ddraw.dll in the game folder byte for
    /// byte with the one the form should write or keep.
    /// </summary>
    private static readonly byte[] CnCDDraw = File.ReadAllBytes(Host.Folder + "../../../../stubs/cnc-ddraw.dll");
    private static readonly byte[] DDrawCompat = File.ReadAllBytes(Host.Folder + "../../../../stubs/ddrawcompat.dll");

    /// <summary>
    /// Shows the form rather than only constructing it, so each test works with the window as the
    /// user sees it.
    /// </summary>
    private static MainForm Start()
    {
        MainForm form = new MainForm();
        form.Show();
        return form;
    }

    /// <summary>
    /// Host.Find uses Single, so this throws unless exactly one control in the form has the name.
    /// </summary>
    private static ComboBox Box(Form form, string name)
    {
        return Host.Find<ComboBox>(form, name);
    }

    [Fact]
    public void StartShowsTheSettingsOnDisk()
    {
        if (Host.InRunner(this)) return;
        // The file spells the renderer "opengl" while the box shows "OpenGL". In [cnc95], windowed
        // and fullscreen both set to true is expected to show as Borderless.
        File.WriteAllText(Host.Folder + "ddraw.ini", "[ddraw]\nrenderer=opengl\n[cnc95]\nwindowed=true\nfullscreen=true\n");
        File.WriteAllText(Host.Folder + "conquer.ini", "[Video]\nWidth=1000\nHeight=700\n");

        MainForm form = Start();

        Assert.Equal("OpenGL", Box(form, "RendererComboBox").SelectedItem);
        Assert.Equal("Borderless", Box(form, "DisplayModeComboBox").SelectedItem);
        ComboBox resolutions = Box(form, "GameResolutionComboBox");
        Assert.Equal("1000x700", resolutions.SelectedItem);
        System.Drawing.Size screen = Screen.PrimaryScreen.Bounds.Size;
        // The size from conquer.ini comes first, then 640x400, then the screen size and half of
        // it. For example, a 1920x1080 screen adds "1920x1080" and "960x540".
        Assert.Equal(new[] { "1000x700", "640x400", screen.Width + "x" + screen.Height, screen.Width / 2 + "x" + screen.Height / 2 },
            resolutions.Items.Cast<string>());
    }

    [Fact]
    public void OkWritesTheChoicesKeepsTheRestAndCloses()
    {
        if (Host.InRunner(this)) return;
        File.WriteAllText(Host.Folder + "ddraw.ini", "; wrapper\n[ddraw]\nrenderer=auto\nvsync=true\n[C&C95]\nposX=5\nwidth=800\n");
        MainForm form = Start();

        Box(form, "RendererComboBox").SelectedItem = "GDI";
        Box(form, "DisplayModeComboBox").SelectedItem = "Windowed";
        // With no conquer.ini, the second entry is taken. Its "WxH" text is later split into the
        // expected Width and Height lines.
        string screen = Box(form, "GameResolutionComboBox").Items[1].ToString();
        Box(form, "GameResolutionComboBox").SelectedItem = screen;
        Host.Find<Button>(form, "OkButton").PerformClick();

        Assert.True(form.IsDisposed);
        // The leading comment and vsync stay, renderer is rewritten in place, and posX, posY,
        // width and height are set in [ddraw]. The old posX and width lines in [C&C95] are
        // dropped. Both [C&C95] and a new [cnc95], appended after a blank line, get windowed=true
        // and fullscreen=false.
        Assert.Equal("; wrapper\n[ddraw]\nrenderer=gdi\nvsync=true\nposX=-32000\nposY=-32000\nwidth=0\nheight=0\n[C&C95]\n" +
            "windowed=true\nfullscreen=false\n\n[cnc95]\nwindowed=true\nfullscreen=false\n", Host.Read("ddraw.ini"));
        // For example, "1920x1080" becomes "Width=1920\nHeight=1080".
        Assert.Equal("[Video]\nWidth=" + screen.Replace("x", "\nHeight=") + "\n", Host.Read("conquer.ini"));
        // No ddraw.dll existed before, and OK wrote the cnc-ddraw stub.
        Assert.Equal(CnCDDraw, File.ReadAllBytes(Host.Folder + "ddraw.dll"));

        // Reopening shows that what was written reads back as the same three choices.
        form = Start();
        Assert.Equal("GDI", Box(form, "RendererComboBox").SelectedItem);
        Assert.Equal("Windowed", Box(form, "DisplayModeComboBox").SelectedItem);
        Assert.Equal(screen, Box(form, "GameResolutionComboBox").SelectedItem);
    }

    [Fact]
    public void CancelClosesAndWritesNothing()
    {
        if (Host.InRunner(this)) return;
        MainForm form = Start();

        Box(form, "RendererComboBox").SelectedItem = "GDI";
        Host.Find<Button>(form, "Cancel_Button").PerformClick();

        Assert.True(form.IsDisposed);
        // Both globs come back empty, so Cancel created no ini file of any name and no ddraw.dll.
        Assert.Empty(Directory.GetFiles(Host.Folder, "*.ini").Concat(Directory.GetFiles(Host.Folder, "ddraw.dll")));
    }

    [Fact]
    public void AdvancedSettingsSavesAndStartsTheFullTool()
    {
        if (Host.InRunner(this)) return;
        MainForm form = Start();

        // Label has no PerformClick, so its protected OnClick is invoked instead.
        Host.Raise(Host.Find<Label>(form, "AdvancedSettingsLabel"), "OnClick", EventArgs.Empty);

        Assert.True(form.IsDisposed);
        // Only the default 640x400 in conquer.ini is checked. The started full tool is then found
        // and killed, so it does not outlive the test.
        Assert.Equal("[Video]\nWidth=640\nHeight=400\n", Host.Read("conquer.ini"));
        Host.EndProcess("CCConfigFull.exe");
    }

    [Fact]
    public void DDrawCompatGreysOutTheDisplayModeAndIsToldByTheDllLength()
    {
        if (Host.InRunner(this)) return;
        // Only the DLL's contents mark DDrawCompat here; ddraw.ini still says opengl.
        File.WriteAllBytes(Host.Folder + "ddraw.dll", DDrawCompat);
        File.WriteAllText(Host.Folder + "ddraw.ini", "[ddraw]\nrenderer=opengl\n[cnc95]\nwindowed=true\n");
        MainForm form = Start();

        Assert.Equal("DDrawCompat", Box(form, "RendererComboBox").SelectedItem);
        // Full Screen is shown despite windowed=true, and the box stays disabled only while
        // DDrawCompat is selected.
        Assert.Equal("Full Screen", Box(form, "DisplayModeComboBox").SelectedItem);
        Assert.False(Box(form, "DisplayModeComboBox").Enabled);
        Box(form, "RendererComboBox").SelectedItem = "OpenGL";
        Assert.True(Box(form, "DisplayModeComboBox").Enabled);
        Box(form, "RendererComboBox").SelectedItem = "DDrawCompat";
        Assert.False(Box(form, "DisplayModeComboBox").Enabled);

        // OK with DDrawCompat leaves both ddraw.dll and ddraw.ini exactly as they were.
        Host.Find<Button>(form, "OkButton").PerformClick();
        Assert.Equal(DDrawCompat, File.ReadAllBytes(Host.Folder + "ddraw.dll"));
        Assert.Equal("[ddraw]\nrenderer=opengl\n[cnc95]\nwindowed=true\n", Host.Read("ddraw.ini"));
    }

    [Fact]
    public void BackspaceMakesTheResolutionEditableAndTypedSizesSave()
    {
        if (Host.InRunner(this)) return;
        // Only "1280,720" is saved; the empty text and "1024 x 768" both leave the default
        // 640x400.
        foreach (string typed in new[] { "1280,720", "", "1024 x 768" })
        {
            MainForm form = Start();
            ComboBox resolution = Box(form, "GameResolutionComboBox");

            // Backspace turns the box from a fixed list into an editable one with empty text.
            Host.Raise(resolution, "OnKeyDown", new KeyEventArgs(Keys.Back));
            Assert.Equal(ComboBoxStyle.DropDown, resolution.DropDownStyle);
            Assert.Equal("", resolution.Text);
            resolution.Text = typed;
            Host.Find<Button>(form, "OkButton").PerformClick();

            Assert.Equal(typed == "1280,720" ? "[Video]\nWidth=1280\nHeight=720\n" : "[Video]\nWidth=640\nHeight=400\n",
                Host.Read("conquer.ini"));
        }
    }

    [Fact]
    public void GermanCultureShowsTheWindowInGerman()
    {
        // The child runs with LANG set to de_DE.UTF-8, so the window title, labels, buttons and
        // list items come out in German.
        if (Host.InRunner(this, "de_DE.UTF-8")) return;
        MainForm form = Start();

        Assert.Equal("Command & Conquer Einstellungen", form.Text);
        Assert.Equal("Spielauflösung", Host.Find<Label>(form, "GameResolutionLabel").Text);
        Assert.Equal("Abbrechen", Host.Find<Button>(form, "Cancel_Button").Text);
        Assert.Equal("Automatisch", Box(form, "RendererComboBox").SelectedItem);
        Assert.Equal(new[] { "Vollbild", "Fenster", "Gestreckt", "Rahmenlos" }, Box(form, "DisplayModeComboBox").Items.Cast<string>());
    }
}
