/*
 * Tests two INI file classes: Galvavel.Ini.IniFile and a second one reached through the extern
 * alias ccsetup, which keeps its types apart from same-named ones in the other reference. xUnit
 * creates a new instance for each test, so each test gets its own temp file, which Dispose
 * deletes. The tests cover defaults for missing keys, rewrites that keep comments and line order,
 * the spellings a boolean accepts, and section and key names that match in any case.
 */
extern alias ccsetup;
using System.IO;
using Galvavel.Ini;
using Xunit;

public class IniFileTests : System.IDisposable
{
    /// <summary>
    /// GetTempFileName creates an empty file, so tests that need a missing file delete it first.
    /// </summary>
    private readonly string path = Path.GetTempFileName();

    public void Dispose()
    {
        File.Delete(this.path);
    }

    [Fact]
    public void MissingFileReadsAsEmptyAndWritingCreatesIt()
    {
        File.Delete(this.path);
        IniFile ini = new IniFile(this.path);
        // With no file, both the string and the int getters return the default passed in.
        Assert.Equal("none", ini.GetStringValue("Video", "Width", "none"));
        Assert.Equal(7, ini.GetIntValue("Video", "Width", 7));

        ini.SetIntValue("Video", "Width", 1024);
        ini.WriteIni();

        // Writing creates the missing file with just the section header and the key.
        Assert.Equal(new[] { "[Video]", "Width=1024" }, File.ReadAllLines(this.path));
    }

    [Fact]
    public void WritingKeepsEveryOtherLineAndPutsNewKeysAtTheEndOfTheirSection()
    {
        File.WriteAllLines(this.path, new[] { "; comment", "[ddraw]", "renderer=auto", "; keep", "other=1", "",
            "[C&C95]", "posX=5", "posY=6" });
        IniFile ini = new IniFile(this.path);

        ini.SetStringValue("ddraw", "renderer", "gdi");
        ini.SetIntValue("ddraw", "width", 0);
        ini.RemoveKey("C&C95", "posX");
        ini.SetStringValue("Video", "Height", "400");
        ini.WriteIni();

        // renderer changes in place and the comments and blank line are kept. width goes after the
        // last key of [ddraw], before its blank line. The posX line is dropped, and [Video] is
        // appended after a blank line.
        Assert.Equal(new[] { "; comment", "[ddraw]", "renderer=gdi", "; keep", "other=1", "width=0", "",
            "[C&C95]", "posY=6", "", "[Video]", "Height=400" }, File.ReadAllLines(this.path));
    }

    [Fact]
    public void BooleansReadInEverySpellingAndWriteInTheFileOrTheCallMode()
    {
        File.WriteAllLines(this.path, new[] { "[s]", "a=Aye", "b=NAY", "c=enabled", "d=Inactive", "e=0",
            "f=YES", "g=maybe" });
        // The mode given here decides how SetBoolValue writes when a call passes no mode.
        IniFile ini = new IniFile(this.path, BooleanMode.TRUE_FALSE);

        Assert.True(ini.GetBoolValue("s", "a", false));
        Assert.False(ini.GetBoolValue("s", "b", true));
        Assert.True(ini.GetBoolValue("s", "c", false));
        Assert.False(ini.GetBoolValue("s", "d", true));
        Assert.False(ini.GetBoolValue("s", "e", true));
        Assert.True(ini.GetBoolValue("s", "f", false));
        // Yes and no words match in any case, and 0 reads as false. An unknown word such as
        // "maybe" gives back the default, here true.
        Assert.True(ini.GetBoolValue("s", "g", true));

        ini.SetBoolValue("s", "a", false);
        ini.SetBoolValue("s", "b", true, BooleanMode.ONE_ZERO);
        // a is written as "false" per the constructor's mode, while b's own ONE_ZERO mode writes
        // "1".
        Assert.Equal("false", ini.GetStringValue("s", "a", null));
        Assert.Equal("1", ini.GetStringValue("s", "b", null));
    }

    [Fact]
    public void CcsetupNamesMatchWhateverTheirCaseAndListTheSectionKeys()
    {
        File.WriteAllLines(this.path, new[] { "[MultiPlayer]", "Handle=Me", "; note", "Side=1", "[Other]" });
        ccsetup::ccsetup.persistence.ini.IniFile ini = new ccsetup::ccsetup.persistence.ini.IniFile(this.path);
        bool found;

        // Both calls hit the same key, so 4 replaces 3, and the key keeps the spelling "color"
        // from its first set.
        ini.setIntValue("Multiplayer", "color", 3);
        ini.setIntValue("multiplayer", "Color", 4);
        Assert.Equal(4, ini.getIntValue("MULTIPLAYER", "COLOR", 0, out found));
        Assert.True(found);
        Assert.Equal(0, ini.getIntValue("MultiPlayer", "Missing", 0, out found));
        Assert.False(found);
        Assert.Equal(new[] { "Handle", "Side", "color" }, ini.getSectionKeys("multiplayer"));
        Assert.Empty(ini.getSectionKeys("Other"));
        // A section with no keys gives an empty list; a missing section gives null.
        Assert.Null(ini.getSectionKeys("WinHotkeys"));
    }

    [Fact]
    public void CcsetupDefaultContentsAreWrittenWithTheSetValues()
    {
        File.Delete(this.path);
        ccsetup::ccsetup.persistence.ini.IniFile ini =
            new ccsetup::ccsetup.persistence.ini.IniFile(this.path, "; defaults\n[ddraw]\nvhack=false\n", false);
        ini.booleanMode = ccsetup::Galvavel.Ini.BooleanMode.TRUE_FALSE;

        ini.setBoolValue("ddraw", "vhack", true, ccsetup::Galvavel.Ini.BooleanMode.TRUE_FALSE, true);
        ini.setCharValue("Video", "VerticalVideoStretch", 'd', false);
        ini.setBoolValue("ddraw", "adjmouse", true);
        ini.writeIni();

        // The default contents act as the file: vhack is set in place, adjmouse is added to
        // [ddraw], and [Video] is appended after a blank line.
        Assert.Equal(new[] { "; defaults", "[ddraw]", "vhack=true", "adjmouse=true", "", "[Video]",
            "VerticalVideoStretch=d" }, File.ReadAllLines(this.path));
    }
}
