/*
 * Drives the whole setup window as a user would and checks what lands on disk. Each test writes
 * files into Host.Folder, opens a fresh Main through Start, and sets controls found by their
 * designer names. It then presses Apply or OK and reads conquer.ini, ddraw.ini, the game folder or
 * the registry back. Start resets the DomainController singleton, so a second Start in one test
 * shows what the first one saved. The ccsetup alias reaches the setup's types, and IniFile here is
 * the Galvavel.Ini class that reads the files independently of the setup.
 */
extern alias ccsetup;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ccsetup::ccsetup.domain;
using ccsetup::ccsetup.domain.constants;
using ccsetup::ccsetup.ui;
using Galvavel.Ini;
using Microsoft.Win32;
using Xunit;

/// <summary>
/// Each test returns at once when Host.InRunner(this) is true, so its body runs only when that call
/// returns false.
/// </summary>
public class CCConfigFullTests
{
    /// <summary>
    /// This is the window from the latest Start, and Get searches only within it.
    /// </summary>
    private Main form;

    /// <summary>
    /// Opens the window as a new start of the program does.
    /// </summary>
    private void Start()
    {
        // Clearing the private static _instance makes the next DomainController.Instance() create
        // a new controller instead of returning the one from an earlier Start.
        typeof(DomainController).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        this.form = new Main();
        // Show raises the form's Load event, which the constructor alone does not.
        this.form.Show();
    }

    /// <summary>
    /// Finds the control by Name anywhere under the form, including inside nested panels such as
    /// the resolution panel.
    /// </summary>
    private T Get<T>(string name) where T : Control
    {
        return Host.Find<T>(this.form, name);
    }

    private void Apply()
    {
        this.Get<Button>("btnApply").PerformClick();
    }

    /// <summary>
    /// A new reader on each call, so every assertion sees the file as it is on disk at that moment.
    /// </summary>
    private static IniFile ConquerIni()
    {
        return new IniFile(Host.Folder + "conquer.ini");
    }

    private string[] Items(string comboBox)
    {
        // Cast<string> needs every item to be a string, which holds for these combo boxes.
        return this.Get<ComboBox>(comboBox).Items.Cast<string>().ToArray();
    }

    [Fact]
    public void StartWithoutConquerIniCreatesItAndOpensInEnglish()
    {
        if (Host.InRunner(this)) return;
        this.Start();

        // The whole file is compared, so any extra key written on first start would fail this
        // check.
        Assert.Equal("[Language]\nLanguage=ENG\n\n[Video]\nWidth=640\nHeight=400\n", Host.Read("conquer.ini"));
        Assert.Equal("Command & Conquer Setup", this.form.Text);
        Assert.Equal(new[] { "Video", "Game", "Sound", "Multiplayer", "Hotkeys" },
            this.Get<TabControl>("tabControl").TabPages.Cast<TabPage>().Select(page => page.Text));
        // The file holds ENG while the list shows the InitialCaps form, Eng.
        Assert.Equal("Eng", this.Get<ComboBox>("cmbLanguage").SelectedItem);
        Assert.Equal(new[] { "GDI", "Nod" }, this.Items("cmbHouse"));
        Assert.True(this.Get<RadioButton>("rdb640x400").Checked);
        Assert.Equal("AnonyN00b", this.Get<TextBox>("txtHandle").Text);
    }

    [Fact]
    public void OpensInTheLanguageOfConquerIniFromTheGameFolderOrBuiltIn()
    {
        if (Host.InRunner(this)) return;
        // GER is in conquer.ini but no ccconfigger.lan is written, so the German texts must come
        // from inside the program.
        File.WriteAllText(Host.Folder + "conquer.ini", "[Language]\nLanguage=GER\n");
        this.Start();
        Assert.Equal("Command & Conquer Einstellungen", this.form.Text);
        Assert.Equal("Grafik", this.Get<TabPage>("tabPageResolution").Text);

        File.WriteAllText(Host.Folder + "lang_pol.mix", "");
        // The .lan file gives only two keys; btnCancel keeps the raw key cancel because
        // ResourceLoader.getString returns the key where there is no text.
        File.WriteAllText(Host.Folder + "ccconfigpol.lan", "ccsetup=Ustawienia\nok=Dobrze\n");
        File.WriteAllText(Host.Folder + "conquer.ini", "[Language]\nLanguage=POL\n");
        this.Start();
        Assert.Equal("Pol", this.Get<ComboBox>("cmbLanguage").SelectedItem);
        Assert.Equal("Ustawienia", this.form.Text);
        Assert.Equal("Dobrze", this.Get<Button>("btnOK").Text);
        Assert.Equal("cancel", this.Get<Button>("btnCancel").Text);
    }

    [Fact]
    public void ChoosingALanguageTranslatesTheWholeWindowAndApplySavesIt()
    {
        if (Host.InRunner(this)) return;
        this.Start();
        this.Get<ComboBox>("cmbHouse").SelectedIndex = 1;
        this.Get<ComboBox>("cmbColor").SelectedIndex = 2;

        // Changing the language refills the lists with translated items; the asserts below check
        // that the chosen house and color indexes survive the refill.
        this.Get<ComboBox>("cmbLanguage").SelectedItem = "Fre";

        Assert.Equal("Configuration de Command & Conquer", this.form.Text);
        Assert.Equal("Multijoueur", this.Get<TabPage>("tabPageMultiplayer").Text);
        Assert.Equal("Filtre de mise à l'échelle :", this.Get<Label>("lblFilter").Text);
        Assert.Equal(new[] { "Jaune", "Rouge", "Cyan", "Orange", "Vert", "Gris" }, this.Items("cmbColor"));
        Assert.Equal(2, this.Get<ComboBox>("cmbColor").SelectedIndex);
        Assert.Equal(1, this.Get<ComboBox>("cmbHouse").SelectedIndex);
        this.Apply();
        // The combo shows Fre, but the saved code is upper case.
        Assert.Equal("FRE", ConquerIni().GetStringValue("Language", "Language", null));
    }

    [Fact]
    public void SoundOptionsApplyAndResetToDefaults()
    {
        if (Host.InRunner(this)) return;
        this.Start();

        this.Get<CheckBox>("chkDisableGrenadeSound").Checked = true;
        this.Get<CheckBox>("chkDeathAnnounce").Checked = true;
        this.Get<CheckBox>("chkShuffleStartMusic").Checked = true;
        this.Apply();
        // With the grenade box checked, Apply writes updtrgrn.mix with the same bytes as the file
        // under stubs.
        Assert.Equal(File.ReadAllBytes(Host.Folder + "../../../../stubs/updtrgrn.mix"), File.ReadAllBytes(Host.Folder + "updtrgrn.mix"));
        Assert.True(ConquerIni().GetBoolValue("Options", "DeathAnnounce", false));
        Assert.True(ConquerIni().GetBoolValue("Music", "ShuffleStartMusic", false));
        // Passing true as the default proves that RemixScores was written as false rather than
        // left out.
        Assert.False(ConquerIni().GetBoolValue("Music", "RemixScores", true));

        this.Get<CheckBox>("chkDisableGrenadeSound").Checked = false;
        this.Apply();
        Assert.False(File.Exists(Host.Folder + "updtrgrn.mix"));

        // Host.Raise calls the button's OnClick with empty event arguments instead of going
        // through PerformClick.
        Host.Raise(this.Get<Button>("btnResetToDefaults"), "OnClick", EventArgs.Empty);
        // The expected booleans pair one to one, in order, with the names listed below.
        Assert.Equal(new[] { false, false, true, true, true, true, true },
            new[] { "chkDeathAnnounce", "chkDisableGrenadeSound", "chkRemixScores", "chkMultiplayMusic",
                "chkShuffleStartMusic", "chkIncrementStartMusic", "chkEnableCreditsTrack" }.Select(box => this.Get<CheckBox>(box).Checked));
    }

    [Fact]
    public void GameOptionsAreSavedAndShownOnTheNextStart()
    {
        if (Host.InRunner(this)) return;
        // conquer.mix, lang_ger.mix and updtrgrn.mix are all filtered out by getAvailableMods,
        // leaving only the empty entry and mymod.mix.
        foreach (string mix in new[] { "conquer.mix", "lang_ger.mix", "updtrgrn.mix", "mymod.mix" })
            File.WriteAllText(Host.Folder + mix, "");
        this.Start();
        Assert.Equal(new[] { "", "mymod.mix" }, this.Items("cmbMods"));

        File.WriteAllText(Host.Folder + "other.mix", "");
        Host.Raise(this.Get<Button>("btnRefreshMods"), "OnClick", EventArgs.Empty);
        // Sorted first, because Directory.GetFiles returns files in no fixed order.
        Assert.Equal(new[] { "", "mymod.mix", "other.mix" }, this.Items("cmbMods").OrderBy(mod => mod));
        this.Get<ComboBox>("cmbMods").SelectedItem = "other.mix";
        this.Get<CheckBox>("chkNoCD").Checked = true;
        this.Get<CheckBox>("chkSafeScrolling").Checked = true;
        this.Get<RadioButton>("rdbNoCDCustom").Checked = true;
        this.Get<TextBox>("txtNoCDCustomFolder").Text = "cd";
        this.Apply();
        // The mod is stored without its .mix extension, yet the next Start still selects
        // other.mix.
        Assert.Equal("other", ConquerIni().GetStringValue("ModControl", "ModName", null));

        this.Start();
        Assert.Equal("other.mix", this.Get<ComboBox>("cmbMods").SelectedItem);
        Assert.True(this.Get<CheckBox>("chkNoCD").Checked);
        Assert.True(this.Get<CheckBox>("chkSafeScrolling").Checked);
        Assert.True(this.Get<RadioButton>("rdbNoCDCustom").Checked);
        Assert.Equal("cd", this.Get<TextBox>("txtNoCDCustomFolder").Text);

        // Both choices write CDPath as ".", yet each is expected to come back selected after a
        // restart.
        foreach (string folder in new[] { "rdbNoCDLanguage", "rdbNoCDGamefolder" })
        {
            this.Get<RadioButton>(folder).Checked = true;
            this.Apply();
            this.Start();
            Assert.True(this.Get<RadioButton>(folder).Checked);
            Assert.Equal(".", ConquerIni().GetStringValue("CDControl", "CDPath", null));
        }
    }

    [Fact]
    public void MultiplayerSettingsAreCheckedSavedAndShownAgain()
    {
        if (Host.InRunner(this)) return;
        this.Start();
        this.Get<TextBox>("txtHandle").Text = "Tester";
        this.Get<ComboBox>("cmbHouse").SelectedIndex = 1;
        this.Get<ComboBox>("cmbColor").SelectedIndex = 3;
        this.Get<NumericUpDown>("numSkirmishPlayers").Value = 5;
        this.Get<TextBox>("txtSocket").Text = "1234";
        this.Get<TextBox>("txtDestinationAddress").Text = "10.0.0.255";
        this.Apply();

        this.Start();
        Assert.Equal("Tester", this.Get<TextBox>("txtHandle").Text);
        Assert.Equal(1, this.Get<ComboBox>("cmbHouse").SelectedIndex);
        Assert.Equal(3, this.Get<ComboBox>("cmbColor").SelectedIndex);
        Assert.Equal(5, this.Get<NumericUpDown>("numSkirmishPlayers").Value);
        Assert.Equal("1234", this.Get<TextBox>("txtSocket").Text);
        Assert.Equal("10.0.0.255", this.Get<TextBox>("txtDestinationAddress").Text);

        // The snapshot lets the test show that a failed Apply leaves the file byte for byte
        // unchanged.
        string saved = Host.Read("conquer.ini");
        this.Get<TextBox>("txtHandle").Text = "Other";
        // 1.2.3 has only three parts, so checkFormattedIP rejects it. Apply shows one dialog,
        // switches to the Multiplayer tab, and saves nothing, not even the new handle.
        this.Get<TextBox>("txtDestinationAddress").Text = "1.2.3";
        Assert.Equal(1, Host.CloseDialogs(this.Apply));
        Assert.Same(this.Get<TabPage>("tabPageMultiplayer"), this.Get<TabControl>("tabControl").SelectedTab);
        Assert.Equal(saved, Host.Read("conquer.ini"));

        // An empty address is expected to pass and be saved as an empty DestNet.
        this.Get<TextBox>("txtDestinationAddress").Text = "";
        this.Apply();
        Assert.Equal("", ConquerIni().GetStringValue("Options", "DestNet", null));
    }

    [Fact]
    public void CnCNetSetupStartsCnCNetWhereItIsFound()
    {
        if (Host.InRunner(this)) return;
        this.Start();
        this.Apply();
        this.Get<TabControl>("tabControl").SelectedTab = this.Get<TabPage>("tabPageMultiplayer");
        this.Apply();
        // With no cncnet.exe in the folder, the not-found label shows, the launch button hides,
        // and the info link must sit below the label.
        Assert.True(this.Get<Label>("lblCnCNetNotFound").Visible);
        Assert.False(this.Get<Button>("btnCnCNetLaunchSetup").Visible);
        Assert.True(this.Get<LinkLabel>("lnkCnCNetInfo").Top >= this.Get<Label>("lblCnCNetNotFound").Bottom);

        // Copying the test's own exe under the name cncnet.exe makes IsCnCNetFound true.
        File.Copy(Host.Folder + "CCConfigFull.exe", Host.Folder + "cncnet.exe");
        this.Start();
        this.Get<TabControl>("tabControl").SelectedTab = this.Get<TabPage>("tabPageMultiplayer");
        Assert.False(this.Get<Label>("lblCnCNetNotFound").Visible);
        this.Get<Button>("btnCnCNetLaunchSetup").PerformClick();
        // The value Host.EndProcess gives for the started cncnet.exe must end with the exe name
        // and the -CFG argument, trailing space included.
        Assert.EndsWith("cncnet.exe -CFG ", Host.EndProcess("cncnet.exe"));
    }

    [Fact]
    public void HotkeysAreListedAndAPressedKeyIsSavedAsItsNumber()
    {
        if (Host.InRunner(this)) return;
        // 65 and 88 are the Keys values of A and X, and the grid shows each name next to its key.
        File.WriteAllText(Host.Folder + "conquer.ini", "[WinHotkeys]\nKeyAlliance=65\nKeyScatter=88\n");
        this.Start();
        DataGridView grid = this.Get<DataGridView>("HotkeyEditorDataGrid");
        Assert.Equal(new[] { "KeyAlliance", "A", "KeyScatter", "X" },
            grid.Rows.Cast<DataGridViewRow>().SelectMany(row => new[] { row.Cells[0].Value, row.Cells[1].Value }));

        this.Get<TabControl>("tabControl").SelectedTab = this.Get<TabPage>("tabPageHotkeys");
        // Row 1 is KeyScatter, so pressing F5 there is saved as (int)Keys.F5 while KeyAlliance
        // keeps 65.
        grid.CurrentCell = grid.Rows[1].Cells[0];
        Host.Raise(grid, "OnKeyDown", new KeyEventArgs(Keys.F5));
        this.Apply();

        Assert.Equal((int)Keys.F5, ConquerIni().GetIntValue("WinHotkeys", "KeyScatter", 0));
        Assert.Equal(65, ConquerIni().GetIntValue("WinHotkeys", "KeyAlliance", 0));
    }

    [Fact]
    public void CnCDDrawIsInstalledWithItsSettingsAndRemoved()
    {
        if (Host.InRunner(this)) return;
        // An XP compatibility entry is planted for the game exe so the test can see Apply with
        // cnc-ddraw remove it.
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ProgramConstants.COMPAT_REGISTRY))
            key.SetValue(ProgramConstants.GAMEPATH + ProgramConstants.GAME_EXE, ProgramConstants.COMPAT_XP);
        this.Start();

        this.Get<CheckBox>("chkUseCnCDDraw").Checked = true;
        this.Get<CheckBox>("chkWindowed").Checked = true;
        this.Apply();
        // The written ddraw.dll must match the file under stubs byte for byte.
        Assert.Equal(File.ReadAllBytes(Host.Folder + "../../../../stubs/cnc-ddraw.dll"), File.ReadAllBytes(Host.Folder + "ddraw.dll"));
        string ddrawIni = Host.Read("ddraw.ini");
        Assert.StartsWith("; cnc-ddraw settings\n[ddraw]\n", ddrawIni);
        Assert.Contains("\nwindowed=true\n", ddrawIni);
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(ProgramConstants.COMPAT_REGISTRY))
            Assert.Null(key.GetValue(ProgramConstants.GAMEPATH + ProgramConstants.GAME_EXE));

        this.Start();
        Assert.True(this.Get<CheckBox>("chkUseCnCDDraw").Checked);
        Assert.True(this.Get<CheckBox>("chkWindowed").Checked);
        this.Get<CheckBox>("chkUseCnCDDraw").Checked = false;
        this.Apply();
        Assert.False(File.Exists(Host.Folder + "ddraw.dll"));
        // Turning cnc-ddraw off deletes only the dll; ddraw.ini stays exactly as written, so its
        // settings return if the option is turned on again.
        Assert.Equal(ddrawIni, Host.Read("ddraw.ini"));
    }

    [Fact]
    public void AStretched640x400OpensAsThe640x480PresetAndATallerOneAsACustomSize()
    {
        if (Host.InRunner(this)) return;
        File.WriteAllText(Host.Folder + "conquer.ini", "[Video]\nWidth=640\nHeight=400\n");
        // The game is at 640x400 and the wrapper at 640x480; since 400*6/5 = 480, the window opens
        // on the 640x480 preset with the original aspect checked.
        File.WriteAllText(Host.Folder + "ddraw.ini", "[ddraw]\nwindowed=false\n[C&C95]\nwidth=640\nheight=480\n");
        File.Copy(Host.Folder + "../../../../stubs/cnc-ddraw.dll", Host.Folder + "ddraw.dll");
        this.Start();
        Assert.True(this.Get<RadioButton>("rdb640x480").Checked);
        Assert.True(this.Get<CheckBox>("chkOriginalAspect").Checked);

        this.Apply();
        // Applying unchanged keeps the game at 640x400 and the wrapper at 640x480.
        Assert.Equal(new[] { 640, 400 }, new[] { "Width", "Height" }.Select(key => ConquerIni().GetIntValue("Video", key, 0)));
        IniFile ddrawIni = new IniFile(Host.Folder + "ddraw.ini");
        Assert.Equal(new[] { 640, 480 }, new[] { "width", "height" }.Select(key => ddrawIni.GetIntValue("C&C95", key, 0)));

        // At 640x800 the wrapper is neither stretched (480 is not 800) nor the game size, so it
        // shows as a custom size on the 640x400 preset.
        File.WriteAllText(Host.Folder + "ddraw.ini", "[C&C95]\nwidth=640\nheight=800\n");
        this.Start();
        Assert.True(this.Get<RadioButton>("rdb640x400").Checked);
        Assert.True(this.Get<CheckBox>("chkCustomSize").Checked);
    }

    [Fact]
    public void CnCDDrawOn640x400KeepsTheGameSizeAndThePanelOffTheSeparatorBar()
    {
        if (Host.InRunner(this)) return;
        this.Start();
        this.Get<CheckBox>("chkUseCnCDDraw").Checked = true;
        // 640x400 is not 4:3 (1920 against 1600), so the aspect option is off and disabled.
        Assert.False(this.Get<CheckBox>("chkOriginalAspect").Checked);
        Assert.False(this.Get<CheckBox>("chkOriginalAspect").Enabled);
        this.Apply();
        Assert.Equal(new[] { 640, 400 }, new[] { "Width", "Height" }.Select(key => ConquerIni().GetIntValue("Video", key, 0)));
        IniFile ddrawIni = new IniFile(Host.Folder + "ddraw.ini");
        // A size of 0 in both sections leaves the wrapper size off; the default of -1 makes a
        // missing key fail the check.
        Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { "C&C95", "cnc95" }.SelectMany(
            section => new[] { ddrawIni.GetIntValue(section, "width", -1), ddrawIni.GetIntValue(section, "height", -1) }));

        Control panel = this.Get<ResolutionSettingsPanelAdvanced>("resolutionSettingsPanelAdvanced");
        Label bar = this.Get<Label>("lblSeparatorBar");
        // Checks at the starting width and again 200 pixels wider; the Resize handler must keep
        // every panel control fully on one side of the separator bar.
        foreach (int width in new[] { 0, 200 })
        {
            this.form.Width += width;
            Assert.All(panel.Controls.Cast<Control>(), control =>
                Assert.True(panel.Left + control.Right < bar.Left || panel.Left + control.Left > bar.Right, control.Name));
        }
    }

    [Fact]
    public void VideoSettingsWithTheOriginalAspectAreSavedAndShownAgain()
    {
        if (Host.InRunner(this)) return;
        Directory.CreateDirectory(Host.Folder + "Shaders");
        // An empty Sharp.glsl under Shaders is enough to list Sharp as a filter.
        File.WriteAllText(Host.Folder + "Shaders/Sharp.glsl", "");
        this.Start();
        this.Get<CheckBox>("chkUseCnCDDraw").Checked = true;
        this.Get<RadioButton>("rdb800x600").Checked = true;
        this.Get<CheckBox>("chkOriginalAspect").Checked = true;
        this.Get<ComboBox>("cmbFilter").SelectedItem = "Sharp";
        this.Get<CheckBox>("chkWindowed").Checked = true;
        this.Get<CheckBox>("chkLimitFps").Checked = true;
        this.Get<RadioButton>("rdbDuplicate").Checked = true;
        this.Apply();
        // With the original aspect at 800x600, the game runs at 800 by 5*600/6 = 500, while the
        // wrapper keeps 800x600 in both sections.
        Assert.Equal(new[] { 800, 500 }, new[] { "Width", "Height" }.Select(key => ConquerIni().GetIntValue("Video", key, 0)));
        Assert.Equal("d", ConquerIni().GetStringValue("Video", "VerticalVideoStretch", null));
        IniFile ddrawIni = new IniFile(Host.Folder + "ddraw.ini");
        Assert.Equal(new[] { 800, 600, 800, 600 }, new[] { "C&C95", "cnc95" }.SelectMany(
            section => new[] { ddrawIni.GetIntValue(section, "width", 0), ddrawIni.GetIntValue(section, "height", 0) }));
        // With the shader chosen and the frame limit on, ddraw.ini gets the shader's relative path
        // and a maxfps of 120.
        Assert.Equal(new[] { "true", "true", "Shaders" + Path.DirectorySeparatorChar + "Sharp.glsl", "120" },
            new[] { "windowed", "mhack", "shader", "maxfps" }.Select(key => ddrawIni.GetStringValue("ddraw", key, null)));

        this.Start();
        // On restart, 800x500 with a wrapper of 800x600 counts as stretched (500*6/5 = 600), so
        // the 800x600 preset and the aspect option come back.
        Assert.True(this.Get<RadioButton>("rdb800x600").Checked);
        Assert.Equal("Sharp", this.Get<ComboBox>("cmbFilter").SelectedItem);
        Assert.All(new[] { "chkOriginalAspect", "chkWindowed", "chkLimitFps" }, box => Assert.True(this.Get<CheckBox>(box).Checked));
        Assert.True(this.Get<RadioButton>("rdbDuplicate").Checked);
    }

    [Fact]
    public void ACustomDDrawSizeIsSavedAndTheOriginalAspectIsOnlyFor4To3()
    {
        if (Host.InRunner(this)) return;
        this.Start();
        this.Get<CheckBox>("chkUseCnCDDraw").Checked = true;
        this.Get<RadioButton>("rdb640x480").Checked = true;
        this.Get<CheckBox>("chkOriginalAspect").Checked = true;
        // Moving to 640x400, which is not 4:3, must clear and disable the aspect option that was
        // checked on 640x480.
        this.Get<RadioButton>("rdb640x400").Checked = true;
        Assert.False(this.Get<CheckBox>("chkOriginalAspect").Checked);
        Assert.False(this.Get<CheckBox>("chkOriginalAspect").Enabled);

        this.Get<RadioButton>("rdb640x480").Checked = true;
        Assert.True(this.Get<CheckBox>("chkOriginalAspect").Enabled);
        // A custom height of 960 takes the aspect option's place and disables it again.
        this.Get<CheckBox>("chkCustomSize").Checked = true;
        this.Get<TextBox>("txtCustomWidth").Text = "1280";
        this.Get<TextBox>("txtCustomHeight").Text = "960";
        this.Apply();
        // With the aspect option off, the game height stays 480, and the custom 1280x960 goes to
        // ddraw.ini only.
        Assert.Equal(480, ConquerIni().GetIntValue("Video", "Height", 0));
        IniFile ddrawIni = new IniFile(Host.Folder + "ddraw.ini");
        Assert.Equal(new[] { 1280, 960 }, new[] { "width", "height" }.Select(key => ddrawIni.GetIntValue("C&C95", key, 0)));

        // 1280x960 is neither stretched nor the game size for 640x480, so it returns as a custom
        // size with both boxes filled.
        this.Start();
        Assert.True(this.Get<RadioButton>("rdb640x480").Checked);
        Assert.True(this.Get<CheckBox>("chkCustomSize").Checked);
        Assert.Equal(new[] { "1280", "960" }, new[] { "txtCustomWidth", "txtCustomHeight" }.Select(box => this.Get<TextBox>(box).Text));
    }

    [Fact]
    public void OKWithACustomResolutionBelow640x400ShowsHelpAndSavesNothing()
    {
        if (Host.InRunner(this)) return;
        this.Start();
        string saved = Host.Read("conquer.ini");
        this.Get<RadioButton>("rdbCustom").Checked = true;
        this.Get<TextBox>("txtWidth").Text = "300";
        // 300x200 is below the 640x400 minimum in the test's name.
        this.Get<TextBox>("txtHeight").Text = "200";
        // OK must show one dialog, move focus to the width box, and leave conquer.ini unchanged.
        Assert.Equal(1, Host.CloseDialogs(this.Get<Button>("btnOK").PerformClick));
        Assert.Same(this.Get<TextBox>("txtWidth"), this.form.ActiveControl);
        Assert.Equal(saved, Host.Read("conquer.ini"));
    }

    [Fact]
    public void StoredValuesOutOfBoundsReadAsTheirDefaults()
    {
        if (Host.InRunner(this)) return;
        // Each value is out of range for its control: english is no language code, 256 fails
        // checkFormattedIP, and 9 players is above the number the test expects back, 5.
        File.WriteAllText(Host.Folder + "conquer.ini",
            "[Language]\nLanguage=english\n[Options]\nDestNet=1.2.3.256\n[Multiplayer]\nSkirmishPlayers=9\n");
        this.Start();

        Assert.Equal("Eng", this.Get<ComboBox>("cmbLanguage").SelectedItem);
        Assert.Equal(ProgramConstants.DEFAULT_DESTNET, this.Get<TextBox>("txtDestinationAddress").Text);
        Assert.Equal(5, this.Get<NumericUpDown>("numSkirmishPlayers").Value);
    }

    [Fact]
    public void AConquerIniThatCantBeWrittenIsAWriteError()
    {
        if (Host.InRunner(this)) return;
        // A folder named conquer.ini makes writing that file fail; creating the controller alone
        // is expected to set its private writeError flag.
        Directory.CreateDirectory(Host.Folder + "conquer.ini");

        DomainController controller = DomainController.Instance();

        Assert.True((bool)typeof(DomainController).GetField("writeError", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(controller));
    }
}
