/// <summary>
/// Plays the engine's part for one LocalizedString: sets the device language and the saved Chinese
/// script choice, creates the component with its key and two labels, and calls its Start.
/// Usage: DeviceLanguage Key [ChineseChoice: "0" Simplified, "1" Traditional]
/// </summary>
public class Program
{
    static public int Main(string[] args)
    {
        if(args.Length < 2)
        {
            System.Console.Error.WriteLine("usage: DeviceLanguage Key [ChineseChoice: 0 Simplified, 1 Traditional]");
            return 1;
        }

        // The engine reports Unknown for any device language that SystemLanguage doesn't name.
        UnityEngine.Application.systemLanguage = System.Enum.IsDefined(typeof(UnityEngine.SystemLanguage), args[0])
                                                 ? System.Enum.Parse<UnityEngine.SystemLanguage>(args[0])
                                                 : UnityEngine.SystemLanguage.Unknown;
        if(args.Length > 2)
        {
            UnityEngine.PlayerPrefs.SetString(GameConf.CHINESE_KEY, args[2]);
        }

        LocalizedString component = new LocalizedString { m_LocalizedKey = args[1], m_Label = new UILabel(), m_LabelAsian = new UILabel() };
        typeof(LocalizedString).GetMethod("Start", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(component, null);

        System.Console.WriteLine(component.m_LabelAsian.enabled ? "Asian label: " + component.m_LabelAsian.text
                                                                : "Latin label: " + component.m_Label.text);
        return 0;
    }
}
