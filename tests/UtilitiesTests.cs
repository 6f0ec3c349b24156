/*
 * Tests two static helpers from the ccsetup assembly: checking that text is an address of four
 * numbers, and listing the language codes found among a game folder's file names.
 */
extern alias ccsetup;
using System.IO;
using ccsetup::ccsetup.domain;
using ccsetup::ccsetup.persistence;
using Xunit;

public class UtilitiesTests
{
    [Fact]
    public void AnAddressIsFourNumbersFrom0To255()
    {
        // Leading zeros pass. A part that is empty, negative, above 255 or not a number fails, as
        // does a count of parts other than four.
        Assert.True(Utilities.checkFormattedIP("00.00.00.00"));
        Assert.True(Utilities.checkFormattedIP("255.0.10.1"));
        Assert.False(Utilities.checkFormattedIP("1.2.3"));
        Assert.False(Utilities.checkFormattedIP("1.2.3.256"));
        Assert.False(Utilities.checkFormattedIP("1.2.3.4.5"));
        Assert.False(Utilities.checkFormattedIP("1.2..4"));
        Assert.False(Utilities.checkFormattedIP("1.2.3.-4"));
        Assert.False(Utilities.checkFormattedIP("a.b.c.d"));
    }

    [Fact]
    public void LanguagesAreTheGameFolderCodesEachOnce()
    {
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(folder);
        foreach (string file in new[] { "lang_ger.mix", "lang_ger.ini", "lang_POL.ini", "ccconfigita.lan" })
            File.WriteAllText(folder + file, "");

        // lang_ger.mix and lang_ger.ini yield "Ger" only once, and "POL" is turned into "Pol". The
        // .lan file's "ita" comes back as "ITA".
        Assert.Equal(new[] { "Ger", "Pol" }, LanguageList.getLanguages(folder));
        Assert.Equal(new[] { "ITA" }, LanguageList.getResources(folder));
        Assert.Equal("Eng", Utilities.InitialCaps("ENG"));
        Directory.Delete(folder, true);
    }
}
