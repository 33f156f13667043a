// Stand-in for the Unity engine (UnityEngine), which is not rebuilt here: only the members that the
// game's scripts call, so that they run outside the engine.
namespace UnityEngine
{
    /// <summary>
    /// The device languages that the scripts name, and the two Chinese variants that current
    /// platforms report in place of Chinese. The engine reports Unknown for any other.
    /// </summary>
    public enum SystemLanguage
    {
        French,
        English,
        German,
        Spanish,
        Italian,
        Portuguese,
        Russian,
        Korean,
        Japanese,
        Chinese,
        ChineseSimplified,
        ChineseTraditional,
        Unknown,
    }

    public class Application
    {
        /// <summary>
        /// The device's language. On a phone the engine reads it from the system; here the start and
        /// the tests set it.
        /// </summary>
        static public SystemLanguage systemLanguage = SystemLanguage.Unknown;
    }

    /// <summary>
    /// Saved preferences, kept in memory for the life of the process.
    /// </summary>
    public class PlayerPrefs
    {
        static private System.Collections.Generic.Dictionary<string,string> m_Strings = new System.Collections.Generic.Dictionary<string,string>();

        static public bool HasKey(string key)
        {
            return m_Strings.ContainsKey(key);
        }

        /// <summary>
        /// Returns the saved string, or an empty one when the key has none.
        /// </summary>
        static public string GetString(string key)
        {
            string value;
            return m_Strings.TryGetValue(key, out value) ? value : "";
        }

        static public void SetString(string key, string value)
        {
            m_Strings[key] = value;
        }
    }

    public class MonoBehaviour
    {
        /// <summary>
        /// Whether the component is shown and updated; components start enabled.
        /// </summary>
        public bool enabled = true;
    }

    /// <summary>
    /// Names a component that the engine adds beside the one carrying this attribute.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : System.Attribute
    {
        public RequireComponent(System.Type requiredComponent)
        {
        }
    }
}
