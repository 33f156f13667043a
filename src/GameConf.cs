/// <summary>
/// Keeps the game's localization state in static members, with one string table per language. Each
/// table maps a text key to translated text, is built on the first read of its Localizable_
/// property and is cached after that. CountryCodes maps Unity system-language names to those tables
/// and is itself built lazily, which builds every table it lists. CurrentLanguage picks a table on
/// its first read, from the OS language or, for Chinese, from the script saved in PlayerPrefs under
/// CHINESE_KEY. LocalizeString, which LocalizedString calls, looks a key up in a given table or the
/// current one and returns the key itself when it is absent.
/// </summary>
public class GameConf
{
    /// <summary>
    /// A const, so its text is copied into every assembly that reads it, and a change reaches those
    /// assemblies only when they are rebuilt.
    /// </summary>
    public const string           QCAR_DATA_FILENAME = "TekkenCard";

    /// <summary>
    /// PlayerPrefs key holding the chosen Chinese script; InitializeCurrentLanguage reads it, and
    /// nothing in this class writes it.
    /// </summary>
    public const   string   CHINESE_KEY        = "ChineseKey";
    /// <summary>
    /// Only this value is compared on read: a stored "0" selects Simplified, and any other stored
    /// string, not just "1", selects Traditional.
    /// </summary>
    public const   string   CHINESE_SIMPLIFIED = "0";
    public const   string   CHINESE_TRADITIONAL= "1";
    
    /// <summary>
    /// All supported country codes
    /// </summary>
    static private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string,string>> m_CountryCodes = null;
    /// <summary>
    /// Keys are the names Application.systemLanguage.ToString() produces, such as "French", so
    /// InitializeCurrentLanguage can index the map with that string directly.
    /// </summary>
    static public  System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string,string>> CountryCodes
    {
        get
        {
            // This null check means InitializeCountryCodes runs once, unless a caller invokes it
            // directly; that rebuilds the map around the same cached table instances.
            if(m_CountryCodes == null)
            {
                InitializeCountryCodes();
            }
                
            return GameConf.m_CountryCodes;
        }
    }
   
    /// <summary>
    /// The language used by the game
    /// </summary>
    static private  System.Collections.Generic.Dictionary<string,string> m_CurrentLanguage;
    static public   System.Collections.Generic.Dictionary<string,string> CurrentLanguage
    {
        get
        {
            if(m_CurrentLanguage == null)
            {
                // The bool result, which flags a Chinese system with no saved script, is dropped
                // here; a caller that needs it must call InitializeCurrentLanguage itself.
                InitializeCurrentLanguage();
            }
            
            return GameConf.m_CurrentLanguage;
        }
        
        set
        {
            // ContainsValue compares Dictionary instances by reference, so only a table object
            // registered in CountryCodes is accepted. A new dictionary with the same entries, or
            // null, is ignored without error, and the current language stays as it was.
            if(GameConf.CountryCodes.ContainsValue(value))
            {
                GameConf.m_CurrentLanguage = value;
            }
        }
    }

    /// <summary>
    /// Per-language caches that stay null until the matching Localizable_ property is first read;
    /// nothing here resets them, so every caller shares the one instance.
    /// </summary>
    static private System.Collections.Generic.Dictionary<string,string> _localizable_DE;
    static private System.Collections.Generic.Dictionary<string,string> _localizable_EN;
    static private System.Collections.Generic.Dictionary<string,string> _localizable_ES;
    static private System.Collections.Generic.Dictionary<string,string> _localizable_FR;
    static private System.Collections.Generic.Dictionary<string,string> _localizable_IT;
    static private System.Collections.Generic.Dictionary<string,string> _localizable_JA;
    static private System.Collections.Generic.Dictionary<string,string> _localizable_KO;
    static private System.Collections.Generic.Dictionary<string,string> _localizable_PT;
    static private System.Collections.Generic.Dictionary<string,string> _localizable_RU;
    static private System.Collections.Generic.Dictionary<string,string> _localizable_ZH_HANS;
    static private System.Collections.Generic.Dictionary<string,string> _localizable_ZH_HANT;
    
    /// <summary>
    /// Always overwrites m_CurrentLanguage, so calling it again re-derives the language and
    /// discards any table set through CurrentLanguage's setter. Returns true only for a Chinese
    /// system language with no saved script.
    /// </summary>
    static public bool InitializeCurrentLanguage()
    {
        bool errorWithChineseInitialization = false;
        // Chinese, under any of the names that platforms report for it, is handled separately: the
        // script comes from the saved choice.
        if(!UnityEngine.Application.systemLanguage.ToString().StartsWith("Chinese"))
        {   
            // Tries to initialize the language with OS language
            if(CountryCodes.ContainsKey(UnityEngine.Application.systemLanguage.ToString()))
            {
                GameConf.m_CurrentLanguage = GameConf.CountryCodes[UnityEngine.Application.systemLanguage.ToString()];
            }
            // Initialize to English
            else
            {                
                // For example, a system reporting "Dutch", which has no entry, gets the English
                // table.
                GameConf.m_CurrentLanguage = GameConf.Localizable_EN;
            }
        }
        else
        {
            // Reads the key from PlayerPrefs
            if(UnityEngine.PlayerPrefs.HasKey(GameConf.CHINESE_KEY))
            {
                // A stored "0" gives Simplified; "1" or any other stored text gives Traditional.
                GameConf.m_CurrentLanguage = (UnityEngine.PlayerPrefs.GetString(GameConf.CHINESE_KEY) == GameConf.CHINESE_SIMPLIFIED) ? GameConf.Localizable_ZH_HANS
                                                                                                                                        : GameConf.Localizable_ZH_HANT;
            }
            // No key. Initialize to Simplified Chinese
            else
            {
                // This default is not written back to PlayerPrefs, so every later call takes this
                // branch again and returns true until some code stores the key.
                GameConf.m_CurrentLanguage = GameConf.Localizable_ZH_HANS;

                errorWithChineseInitialization = true;
            }
        }

        return errorWithChineseInitialization;
    }
    
    /// <summary>
    /// Each call builds a fresh map, and reading each listed Localizable_ property builds its
    /// table; Localizable_ZH_HANT is not listed. Add throws on a repeated name, so each name may
    /// appear only once.
    /// </summary>
    static public void InitializeCountryCodes()
    {
        // The map is filled in a local and assigned only at the end, so m_CountryCodes stays null,
        // or keeps its old map, until every entry is in.
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string,string>> countryCodes = new System.Collections.Generic.Dictionary<string,System.Collections.Generic.Dictionary<string,string>>();
        countryCodes.Add("French",Localizable_FR);
        countryCodes.Add("English",Localizable_EN);
        countryCodes.Add("German",Localizable_DE);
        countryCodes.Add("Spanish",Localizable_ES);
        countryCodes.Add("Italian",Localizable_IT);
        countryCodes.Add("Portuguese",Localizable_PT);
        countryCodes.Add("Russian",Localizable_RU);
        countryCodes.Add("Korean",Localizable_KO);
        countryCodes.Add("Japanese",Localizable_JA);
        // Plain "Chinese" maps to the Simplified table only.
        countryCodes.Add("Chinese",Localizable_ZH_HANS);
        
        GameConf.m_CountryCodes = countryCodes;
    }
    
    /// <summary>
    /// A null _language means the current language, whose first read may run its setup. A missing
    /// key comes back unchanged: with English, "AR.Title" gives "AUGMENTED REALITY", while
    /// "Menu.Play" gives "Menu.Play". A null _key makes ContainsKey throw ArgumentNullException.
    /// </summary>
    static public string LocalizeString(string _key, System.Collections.Generic.Dictionary<string,string> _language = null)
    {
        if(_language == null)
            _language = CurrentLanguage;
        
        if(_language.ContainsKey(_key))
        {
            return _language[_key];
        }
        else
        {
            return _key;
        }
    }
    
    /// <summary>
    /// Every Localizable_ property follows this pattern: build on first read, store in the field,
    /// then return that same instance. All tables hold the same five keys. A key added to only one
    /// table makes LocalizeString return the bare key in every other language.
    /// </summary>
    static public System.Collections.Generic.Dictionary<string,string> Localizable_DE
    {
        get
        {
            if(_localizable_DE == null)
            {
                _localizable_DE = new System.Collections.Generic.Dictionary<string, string>();
                
                // AR.Desc embeds "\n" as a line break inside the value.
                _localizable_DE.Add("AR.Title",     "ERWEITERTE REALITÄT");
                _localizable_DE.Add("Phys.ARDsc",   "Lass Tekken-Charaktere vor dir erscheinen!");
                _localizable_DE.Add("AR.Desc",      "Scanne eine reale Tekken-Kraftkarte mit der Kamera deines Smartphones, um einen Tekken-Charakter im ER-Modus zu sehen.\nDie Karte muss vollständig auf deinem Display erscheinen!");

                // Chinese.Simp and Chinese.Trad name the two Chinese scripts in this table's
                // language; each table carries its own pair.
                _localizable_DE.Add("Chinese.Simp", "Chinesisch (vereinfacht)");
                _localizable_DE.Add("Chinese.Trad", "Chinesisch (traditionell)");
            }
            
            return _localizable_DE;
        }
    }
    
    /// <summary>
    /// English is the fallback InitializeCurrentLanguage uses for any non-Chinese system language
    /// that has no entry in CountryCodes.
    /// </summary>
    static public System.Collections.Generic.Dictionary<string,string> Localizable_EN
    {
        get
        {
            if(_localizable_EN == null)
            {
                _localizable_EN = new System.Collections.Generic.Dictionary<string, string>();
                
                _localizable_EN.Add("AR.Title",     "AUGMENTED REALITY");
                _localizable_EN.Add("Phys.ARDsc",   "Summon Tekken characters before you!");
                _localizable_EN.Add("AR.Desc",      "Scan a Tekken physical Power card with your smartphone's camera and you will see a Tekken character in A. R. Mode.\nKeep the entire card in your screen!");
                
                _localizable_EN.Add("Chinese.Simp", "Simplified Chinese");
                _localizable_EN.Add("Chinese.Trad", "Traditional Chinese");
            }
            
            return _localizable_EN;
        }
    }
    
    /// <summary>
    /// Registered in CountryCodes under "Spanish".
    /// </summary>
    static public System.Collections.Generic.Dictionary<string,string> Localizable_ES
    {
        get
        {
            if(_localizable_ES == null)
            {
                _localizable_ES = new System.Collections.Generic.Dictionary<string, string>();
                
                _localizable_ES.Add("AR.Title",     "REALIDAD AUMENTADA");
                _localizable_ES.Add("Phys.ARDsc",   "¡Invoca personajes Tekken ante ti!");
                _localizable_ES.Add("AR.Desc",      "Escanea la carta de poder físico Tekken con la cámara de tu smartphone y verás un personaje Tekken en el modo R. A. ¡Mantén toda la carta en la pantalla!");

                _localizable_ES.Add("Chinese.Simp", "Chino simplificado");
                _localizable_ES.Add("Chinese.Trad", "Chino tradicional");
            }
            
            return _localizable_ES;
        }
    }
    
    /// <summary>
    /// Registered in CountryCodes under "French".
    /// </summary>
    static public System.Collections.Generic.Dictionary<string,string> Localizable_FR
    {
        get
        {
            if(_localizable_FR == null)
            {
                _localizable_FR = new System.Collections.Generic.Dictionary<string, string>();
                
                _localizable_FR.Add("AR.Title",     "RÉALITÉ AUGMENTÉE");
                _localizable_FR.Add("Phys.ARDsc",   "Faites surgir les personnages de Tekken devant vous !");
                _localizable_FR.Add("AR.Desc",      "Scannez une carte Pouvoir du jeu physique et vous verrez un personnage de Tekken en réalité augmentée.\nLa carte doit toujours rester entière à l'écran.");
                
                _localizable_FR.Add("Chinese.Simp", "Chinois simplifié");
                _localizable_FR.Add("Chinese.Trad", "Chinois traditionnel");
            }
            
            return _localizable_FR;
        }
    }
    
    /// <summary>
    /// Registered in CountryCodes under "Italian".
    /// </summary>
    static public System.Collections.Generic.Dictionary<string,string> Localizable_IT
    {
        get
        {
            if(_localizable_IT == null)
            {
                _localizable_IT = new System.Collections.Generic.Dictionary<string, string>();
                
                _localizable_IT.Add("AR.Title",     "REALTÀ AUMENTATA");
                _localizable_IT.Add("Phys.ARDsc",   "Fai comparire i personaggi di Tekken nel mondo reale!");
                _localizable_IT.Add("AR.Desc",      "Scansiona una carta Potere fisica con la fotocamera del tuo dispositivo e vedrai un personaggio di Tekken prendere vita grazie alla realtà aumentata.\nL'intera carta va inquadrata sullo schermo!");

                _localizable_IT.Add("Chinese.Simp", "Cinese semp.");
                _localizable_IT.Add("Chinese.Trad", "Cinese trad.");
            }
            
            return _localizable_IT;
        }
    }
    
    /// <summary>
    /// Registered under "Japanese"; on a Japanese system, LocalizedString puts this table's text on
    /// its Asian label.
    /// </summary>
    static public System.Collections.Generic.Dictionary<string,string> Localizable_JA
    {
        get
        {
            if(_localizable_JA == null)
            {
                _localizable_JA = new System.Collections.Generic.Dictionary<string, string>();
                
                _localizable_JA.Add("AR.Title",     "AR機能付きカメラ");
                _localizable_JA.Add("Phys.ARDsc",   "鉄拳キャラクターと一緒に写真を撮ろう！");
                _localizable_JA.Add("AR.Desc",      "ARロゴの付いたリアルカードをスマートフォンのカメラでスキャンすると、鉄拳のキャラクターと一緒に写真を撮ることができます。\n画面にカード全体が入るようにしましょう！");
                
                _localizable_JA.Add("Chinese.Simp", "簡体字中国語");
                _localizable_JA.Add("Chinese.Trad", "繁体字中国語");
            }
            
            return _localizable_JA;
        }
    }

    /// <summary>
    /// Registered under "Korean"; like Japanese, its text goes to LocalizedString's Asian label.
    /// </summary>
    static public System.Collections.Generic.Dictionary<string,string> Localizable_KO
    {
        get
        {
            if(_localizable_KO == null)
            {
                _localizable_KO = new System.Collections.Generic.Dictionary<string, string>();
                
                _localizable_KO.Add("AR.Title",     "증강 현실");
                _localizable_KO.Add("Phys.ARDsc",   "Tekken 캐릭터를 앞으로 소환합니다!");
                _localizable_KO.Add("AR.Desc",      "Tekken 실물 능력 카드를 스마트폰의 카메라로 스캔하면 Tekken 캐릭터를 증강 현실에서 볼 수 있습니다.\n카드 전체가 화면에서 벗어나면 안 됩니다!");
                
                _localizable_KO.Add("Chinese.Simp", "중국어 간체");
                _localizable_KO.Add("Chinese.Trad", "중국어 번체");
            }
            
            return _localizable_KO;
        }
    }
    
    /// <summary>
    /// Registered in CountryCodes under "Portuguese".
    /// </summary>
    static public System.Collections.Generic.Dictionary<string,string> Localizable_PT
    {
        get
        {
            if(_localizable_PT == null)
            {
                _localizable_PT = new System.Collections.Generic.Dictionary<string, string>();
                
                _localizable_PT.Add("AR.Title",     "REALIDADE AUMENTADA");
                _localizable_PT.Add("Phys.ARDsc",   "Veja os personagens de Tekken diante dos seus olhos!");
                _localizable_PT.Add("AR.Desc",      "Escaneie uma carta de poder física com a câmera do seu smartphone e você verá um personagem de Tekken no modo de R.A.\nMantenha a carta toda na tela!");

                _localizable_PT.Add("Chinese.Simp", "Chinês Simplificado");
                _localizable_PT.Add("Chinese.Trad", "Chinês Tradicional");
            }
            
            return _localizable_PT;
        }
    }
    
    /// <summary>
    /// Registered in CountryCodes under "Russian".
    /// </summary>
    static public System.Collections.Generic.Dictionary<string,string> Localizable_RU
    {
        get
        {
            if(_localizable_RU == null)
            {
                _localizable_RU = new System.Collections.Generic.Dictionary<string, string>();
                
                _localizable_RU.Add("AR.Title",     "ДОПОЛНЕННАЯ РЕАЛЬНОСТЬ");
                _localizable_RU.Add("Phys.ARDsc",   "Вызывает персонажей Tekken!");
                _localizable_RU.Add("AR.Desc",      "Отсканируйте силовую реальную карту Tekken при помощи камеры вашего смартфона и увидите персонажа Tekken в режиме дополненной реальности.\nДержите карту в экране целиком!");

                _localizable_RU.Add("Chinese.Simp", "Китайский (упрощенное письмо)");
                _localizable_RU.Add("Chinese.Trad", "Китайский (традиционный)");
            }
            
            return _localizable_RU;
        }
    }
    
    /// <summary>
    /// Used for the "Chinese" CountryCodes entry, for a saved "0", and on a Chinese system with no
    /// saved key.
    /// </summary>
    static public System.Collections.Generic.Dictionary<string,string> Localizable_ZH_HANS
    {
        get
        {
            if(_localizable_ZH_HANS == null)
            {
                _localizable_ZH_HANS = new System.Collections.Generic.Dictionary<string, string>();
                
                _localizable_ZH_HANS.Add("AR.Title",     "增强现实度");
                _localizable_ZH_HANS.Add("Phys.ARDsc",   "召唤铁拳人物出现！");
                _localizable_ZH_HANS.Add("AR.Desc",      "用智能手机摄像头扫描实体铁拳能量卡，你就能看到一个增强现实模式下的铁拳人物。\n让卡牌全屏显示！");
                
                _localizable_ZH_HANS.Add("Chinese.Simp", "简体中文");
                // Both Chinese tables write these two labels in their own scripts, so the pair
                // reads the same in either table.
                _localizable_ZH_HANS.Add("Chinese.Trad", "繁體中文");
            }
            
            return _localizable_ZH_HANS;
        }
    }
    
    /// <summary>
    /// Reached only through InitializeCurrentLanguage with a saved value other than "0", since
    /// CountryCodes does not list it.
    /// </summary>
    static public System.Collections.Generic.Dictionary<string,string> Localizable_ZH_HANT
    {
        get
        {
            if(_localizable_ZH_HANT == null)
            {
                _localizable_ZH_HANT = new System.Collections.Generic.Dictionary<string, string>();
                
                _localizable_ZH_HANT.Add("AR.Title",     "AR");
                _localizable_ZH_HANT.Add("Phys.ARDsc",   "把《鐵拳》角色召喚到你面前！");
                _localizable_ZH_HANT.Add("AR.Desc",      "使用智慧手機內建的相機，掃描《鐵拳》的實體強力卡片，即可在現實擴張模式下看到《鐵拳》角色。\n請將整張卡片維持在畫面當中！");
                
                _localizable_ZH_HANT.Add("Chinese.Simp", "简体中文");
                _localizable_ZH_HANT.Add("Chinese.Trad", "繁體中文");
            }
            
            return _localizable_ZH_HANT;
        }
    }
}
