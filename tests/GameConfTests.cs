// GameConf and the engine stand-in keep their state in statics, so no two tests may run at once.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test sets the device language or the saved Chinese choice before calling GameConf, since
/// both live in statics that earlier tests leave behind.
/// </summary>
public class GameConfTests
{
    [Xunit.Fact]
    public void DeviceLanguagePicksItsTableAndAnyOtherEnglish()
    {
        UnityEngine.Application.systemLanguage = UnityEngine.SystemLanguage.German;
        // False means the player need not be asked for a Chinese script; German maps straight to
        // its own table.
        Xunit.Assert.False(GameConf.InitializeCurrentLanguage());
        Xunit.Assert.Same(GameConf.Localizable_DE, GameConf.CurrentLanguage);

        // Unknown stands for any device language without a table of its own, and it falls back to
        // English.
        UnityEngine.Application.systemLanguage = UnityEngine.SystemLanguage.Unknown;
        Xunit.Assert.False(GameConf.InitializeCurrentLanguage());
        Xunit.Assert.Same(GameConf.Localizable_EN, GameConf.CurrentLanguage);
    }

    [Xunit.Fact]
    public void ChineseDevicePicksTheSavedScriptAndAsksWhenNoneIsSaved()
    {
        UnityEngine.Application.systemLanguage = UnityEngine.SystemLanguage.Chinese;

        // Nothing is saved yet: no other test saves the choice.
        Xunit.Assert.True(GameConf.InitializeCurrentLanguage());
        // True asks the caller to offer a script choice; until one is saved, Simplified is used.
        Xunit.Assert.Same(GameConf.Localizable_ZH_HANS, GameConf.CurrentLanguage);

        // Once the choice is saved, the same device language yields the saved script and no longer
        // asks.
        UnityEngine.PlayerPrefs.SetString(GameConf.CHINESE_KEY, GameConf.CHINESE_TRADITIONAL);
        Xunit.Assert.False(GameConf.InitializeCurrentLanguage());
        Xunit.Assert.Same(GameConf.Localizable_ZH_HANT, GameConf.CurrentLanguage);

        UnityEngine.PlayerPrefs.SetString(GameConf.CHINESE_KEY, GameConf.CHINESE_SIMPLIFIED);
        Xunit.Assert.False(GameConf.InitializeCurrentLanguage());
        Xunit.Assert.Same(GameConf.Localizable_ZH_HANS, GameConf.CurrentLanguage);
    }

    [Xunit.Fact]
    public void SetterTakesOnlyACountryCodesTable()
    {
        GameConf.CurrentLanguage = GameConf.Localizable_FR;
        Xunit.Assert.Same(GameConf.Localizable_FR, GameConf.CurrentLanguage);

        // A table that CountryCodes does not hold is ignored, so French stays current.
        GameConf.CurrentLanguage = new System.Collections.Generic.Dictionary<string,string> { { "AR.Title", "?" } };
        Xunit.Assert.Same(GameConf.Localizable_FR, GameConf.CurrentLanguage);
    }

    [Xunit.Fact]
    public void LocalizeStringReadsTheCurrentOrGivenLanguageAndKeepsAnUnknownKey()
    {
        UnityEngine.Application.systemLanguage = UnityEngine.SystemLanguage.Italian;
        GameConf.InitializeCurrentLanguage();

        Xunit.Assert.Equal("REALTÀ AUMENTATA", GameConf.LocalizeString("AR.Title"));
        Xunit.Assert.Equal("증강 현실", GameConf.LocalizeString("AR.Title", GameConf.Localizable_KO));
        // A key missing from the table comes back unchanged, not as null or an empty string.
        Xunit.Assert.Equal("No.Such.Key", GameConf.LocalizeString("No.Such.Key"));
    }

    [Xunit.Fact]
    public void CountryCodesMapsADeviceLanguageNameToItsTable()
    {
        // The keys are the enum member names as ToString gives them, so this one is "Russian".
        Xunit.Assert.Same(GameConf.Localizable_RU, GameConf.CountryCodes[UnityEngine.SystemLanguage.Russian.ToString()]);
    }
}
