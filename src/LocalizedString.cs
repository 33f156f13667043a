/// <summary>
/// Puts the localized text for m_LocalizedKey on one of two labels: m_LabelAsian for Korean,
/// Japanese or Chinese system languages and m_Label otherwise, disabling the other one.
/// </summary>
[UnityEngine.RequireComponent(typeof(UILabel))]
public class LocalizedString : UnityEngine.MonoBehaviour
{
    public string m_LocalizedKey;

    public UILabel m_Label;
    public UILabel m_LabelAsian;
    
    /// <summary>
    /// Runs once, so a later change to GameConf.CurrentLanguage leaves the shown text as it was.
    /// </summary>
    void Start()
    {
        var systemLanguage = UnityEngine.Application.systemLanguage.ToString();

        if(systemLanguage.Equals("Korean") || systemLanguage.Equals("Japanese") || systemLanguage.StartsWith("Chinese"))
        {
            m_Label.enabled      = false;
            m_LabelAsian.enabled = true;

            m_LabelAsian.text = GameConf.LocalizeString(m_LocalizedKey);
        }
        else
        {
            m_Label.enabled      = true;
            m_LabelAsian.enabled = false;

            m_Label.text = GameConf.LocalizeString(m_LocalizedKey);
        }
    }
}
