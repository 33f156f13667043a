public class LocalizedStringTests
{
    // Start is private; the engine finds it by name and calls it once the component is set up.
    static private LocalizedString StartOnDevice(UnityEngine.SystemLanguage language)
    {
        UnityEngine.Application.systemLanguage = language;
        GameConf.InitializeCurrentLanguage();

        LocalizedString component = new LocalizedString { m_LocalizedKey = "AR.Title", m_Label = new UILabel(), m_LabelAsian = new UILabel() };
        typeof(LocalizedString).GetMethod("Start", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(component, null);
        return component;
    }

    [Xunit.Fact]
    public void StartShowsTheKeysTextOnTheLabelForTheDeviceLanguage()
    {
        LocalizedString japanese = StartOnDevice(UnityEngine.SystemLanguage.Japanese);
        Xunit.Assert.False(japanese.m_Label.enabled);
        Xunit.Assert.True(japanese.m_LabelAsian.enabled);
        Xunit.Assert.Equal("AR機能付きカメラ", japanese.m_LabelAsian.text);

        LocalizedString french = StartOnDevice(UnityEngine.SystemLanguage.French);
        Xunit.Assert.True(french.m_Label.enabled);
        Xunit.Assert.False(french.m_LabelAsian.enabled);
        Xunit.Assert.Equal("RÉALITÉ AUGMENTÉE", french.m_Label.text);

        // Current platforms report a Chinese variant in place of Chinese; no test saves a script
        // choice other than Simplified.
        LocalizedString chinese = StartOnDevice(UnityEngine.SystemLanguage.ChineseTraditional);
        Xunit.Assert.True(chinese.m_LabelAsian.enabled);
        Xunit.Assert.Equal("增强现实度", chinese.m_LabelAsian.text);
    }
}
