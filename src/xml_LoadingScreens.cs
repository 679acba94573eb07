/*
 * Shows localized loading-screen text. It reads the saved language slot from an ES3 settings file,
 * parses a TextAsset of XML into one string dictionary per level element, then looks up the
 * location text, the description text and two continue-prompt strings and pushes each into its
 * text object with SendMessage. GetIObjID_Objectives turns a numeric id into a fixed key and
 * leaves the result in the shared aString field, which Localize reads right after each call, so
 * those calls must stay paired in that order. Lookups read only levels[0], the first parsed level.
 * Before sending text, ChangeFont_At_Runtime swaps in a Russian, Chinese or Japanese font for
 * language ids 7, 8 and 9.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;
using TMPro;

public class xml_LoadingScreens : MonoBehaviour
{
    /// <summary>
    /// Holds one dictionary per level element, appended in document order; loads append rather than
    /// replace, so only ResetXml empties it.
    /// </summary>
    List<Dictionary<string, string>> levels = new List<Dictionary<string, string>>();
    public TextAsset GameAsset;

    public TMP_FontAsset EnglishFontTitle;

    public TMP_FontAsset EnglishFont;

    public TMP_FontAsset JapaneseFont;

    public TMP_FontAsset RussianFont;

    public TMP_FontAsset ChineseFont;

    /// <summary>
    /// Stays -1 until LoadConfig finds a settings file, then takes slot 27 of the saved array.
    /// </summary>
    public int languageID = -1;

    [SerializeField]
    public int[] myConfig = new int[100];

    public languageSelection myLanguage;

    /// <summary>
    /// Id passed to GetIObjID_Objectives; odd values 1 to 19 select a location key.
    /// </summary>
    public int _LocationID;

    public GameObject _Location;

    /// <summary>
    /// Even values 2 to 20 select the matching description keys.
    /// </summary>
    public int _DescriptionID;

    public GameObject _Description;

    public GameObject _Press_to_Continue;

    public GameObject _To_Continue;

    /// <summary>
    /// Result slot written by GetIObjID_Objectives and read by Localize right after; it is "" for
    /// an id outside 1 to 22 and null when the key is absent from levels[0].
    /// </summary>
    string aString;

    private bool done;
    private bool loaded;
    float timerX;
    private Dictionary<string, string> obj;

    void LoadConfig()
    {
        // With no file, languageID keeps its prior value and no font swap happens later.
        if (ES3.FileExists("MyConfig/settings.bin"))
        {
            myConfig = ES3.Load<int[]>("BENEATH_SETTINGS", "MyConfig/settings.bin");
            this.languageID = myConfig[27];
        }
    }

    void Start()
    {
        LoadConfig();
        if (languageID != 1)
        {
            // SendMessage reaches every component on this GameObject that has a setLanguageID
            // method; with Unity's default options, having no receiver logs an error. A value of 1
            // is never forwarded.
            this.SendMessage("setLanguageID", this.languageID);
        }

        // Parsing must come before Localize, since lookups index levels[0] and throw on an empty
        // list.
        LoadLevel_();
        Localize();
    }

    void setXmlFile(TextAsset GameAssetB)
    {
        GameAsset = GameAssetB;
        // Appends the new file's levels after the existing ones without clearing, so lookups still
        // read the first file's strings unless ResetXml ran first.
        LoadLevel_();
    }

    void ResetXml(){
        levels.Clear ();
    }

    /// <summary>
    /// Any other id, including -1, sends nothing and leaves the target's font as is; for example, a
    /// Russian setting (7) sends RussianFont to setFontPro.
    /// </summary>
    public void ChangeFont_At_Runtime(GameObject Entrada)
    {
        if (languageID == 7)
        {
            Entrada.SendMessage("setFontPro", RussianFont);
            return;
        }
        if (languageID == 8)
        {
            Entrada.SendMessage("setFontPro", ChineseFont);
            return;
        }
        if (languageID == 9)
        {
            Entrada.SendMessage("setFontPro", JapaneseFont);

            return;
        }
    }



    void Localize()
    {
        GetIObjID_Objectives(_LocationID);

        ChangeFont_At_Runtime(_Location);
        _Location.SendMessage("UpdateText", aString);

        GetIObjID_Objectives(_DescriptionID);
        ChangeFont_At_Runtime(_Description);
        _Description.SendMessage("UpdateText", aString);

        // Unity does not deliver SendMessage to inactive objects, so the two prompt objects are
        // switched on just long enough to receive their font and text, then hidden again at the
        // end.
        _Press_to_Continue.active = true;
        _To_Continue.active = true;
        GetIObjID_Objectives(21);
        ChangeFont_At_Runtime(_Press_to_Continue);
        _Press_to_Continue.SendMessage("UpdateText", aString);

        GetIObjID_Objectives(22);
        ChangeFont_At_Runtime(_To_Continue);
        _To_Continue.SendMessage("UpdateText", aString);
        _Press_to_Continue.active = false;
        _To_Continue.active = false;
    }

    void GetIObjID_Objectives(int id)
    {
        // Stays "" only if no branch matches; a TryGetValue miss overwrites it with null.
        string Palabra = "";

        // Each branch reads levels[0], so an empty list throws only for ids 1 to 22. Example: id 7
        // reads "_VelledexLocation_" and id 8 reads "_VelledexDescription_".
        if (id == 1)
        {
            levels[0].TryGetValue("_ShipLocation_", out Palabra);
        }

        if (id == 2)
        {
            levels[0].TryGetValue("_ShipDescription_", out Palabra);
        }

        if (id == 3)
        {
            levels[0].TryGetValue("_BauerLocation_", out Palabra);
        }

        if (id == 4)
        {
            levels[0].TryGetValue("_BauerDescription_", out Palabra);
        }

        if (id == 5)
        {
            levels[0].TryGetValue("_BauerEndLocation_", out Palabra);
        }

        if (id == 6)
        {
            levels[0].TryGetValue("_BauerEndDescription_", out Palabra);
        }

        if (id == 7)
        {
            levels[0].TryGetValue("_VelledexLocation_", out Palabra);
        }

        if (id == 8)
        {
            levels[0].TryGetValue("_VelledexDescription_", out Palabra);
        }

        if (id == 9)
        {
            levels[0].TryGetValue("_BravedexLocation_", out Palabra);
        }

        if (id == 10)
        {
            levels[0].TryGetValue("_BravedexDescription_", out Palabra);
        }

        if (id == 11)
        {
            levels[0].TryGetValue("_IvanovLocation_", out Palabra);
        }

        if (id == 12)
        {
            levels[0].TryGetValue("_IvanovDescription_", out Palabra);
        }

        if (id == 13)
        {
            levels[0].TryGetValue("_LostCityLocation_", out Palabra);
        }

        if (id == 14)
        {
            levels[0].TryGetValue("_LostCityDescription_", out Palabra);
        }

        if (id == 15)
        {
            levels[0].TryGetValue("_CysatroLocation_", out Palabra);
        }

        if (id == 16)
        {
            levels[0].TryGetValue("_CysatroDescription_", out Palabra);
        }

        if (id == 17)
        {
            levels[0].TryGetValue("_SierraLocation_", out Palabra);
        }

        if (id == 18)
        {
            levels[0].TryGetValue("_SierraDescription_", out Palabra);
        }

        if (id == 19)
        {
            levels[0].TryGetValue("_MivazoLocation_", out Palabra);
        }

        if (id == 20)
        {
            levels[0].TryGetValue("_MivazoDescription_", out Palabra);
        }



        // Ids 21 and 22 are the two halves of the continue prompt that Localize fills.
        if (id == 21)
        {
            levels[0].TryGetValue("_Press_any_key_", out Palabra);
        }

        if (id == 22)
        {
            levels[0].TryGetValue("_Press_any_key_X_", out Palabra);
        }

        aString = Palabra;
    }

    public void LoadLevel_()
    {
        XmlDocument theXML = new XmlDocument();
        // A null resolver keeps external DTDs and entities from being fetched while parsing.
        theXML.XmlResolver = null;
        theXML.LoadXml(GameAsset.text);

        // Matches level elements at any depth, in document order.
        foreach (XmlNode levelNode in theXML.GetElementsByTagName("level"))
        {
            XmlNodeList levelContent = levelNode.ChildNodes;
            // Each level gets a fresh dictionary; the field only keeps the one most recently
            // built.
            obj = new Dictionary<string, string>();
            foreach (XmlNode levelItem in levelContent)
            {
                // Text, comment and other non-element children have names like #text and are
                // skipped; object elements with an unlisted name attribute are ignored.
                if (levelItem.Name == "object")
                {
                    // An object element with no name attribute makes Attributes["name"] null and
                    // throws here; a repeated name within one level makes Add throw
                    // ArgumentException.
                    if (levelItem.Attributes["name"].Value == "_ShipLocation_")
                    {
                        obj.Add("_ShipLocation_", levelItem.InnerText);
                    }

                    if (levelItem.Attributes["name"].Value == "_ShipDescription_")
                    {
                        obj.Add("_ShipDescription_", levelItem.InnerText);
                    }

                    if (levelItem.Attributes["name"].Value == "_BauerLocation_")
                    {
                        obj.Add("_BauerLocation_", levelItem.InnerText);
                    }

                    if (levelItem.Attributes["name"].Value == "_BauerDescription_")
                    {
                        obj.Add("_BauerDescription_", levelItem.InnerText);
                    }

                    if (levelItem.Attributes["name"].Value == "_BauerEndLocation_")
                    {
                        obj.Add("_BauerEndLocation_", levelItem.InnerText);
                    }

                    if (levelItem.Attributes["name"].Value == "_BauerEndDescription_")
                    {
                        obj.Add("_BauerEndDescription_", levelItem.InnerText);
                    }
                        
                    if (levelItem.Attributes["name"].Value == "_VelledexLocation_")
                    {
                        obj.Add("_VelledexLocation_", levelItem.InnerText);
                    }

                    if (levelItem.Attributes["name"].Value == "_VelledexDescription_")
                    {
                        obj.Add("_VelledexDescription_", levelItem.InnerText);
                    }

                    if (levelItem.Attributes["name"].Value == "_BravedexLocation_")
                    {
                        obj.Add("_BravedexLocation_", levelItem.InnerText);
                    }

                    if (levelItem.Attributes["name"].Value == "_BravedexDescription_")
                    {
                        obj.Add("_BravedexDescription_", levelItem.InnerText);
                    }   

                    if (levelItem.Attributes["name"].Value == "_IvanovLocation_")
                    {
                        obj.Add("_IvanovLocation_", levelItem.InnerText);
                    }

                    if (levelItem.Attributes["name"].Value == "_IvanovDescription_")
                    {
                        obj.Add("_IvanovDescription_", levelItem.InnerText);
                    }

                    if (levelItem.Attributes["name"].Value == "_LostCityLocation_")
                    {
                        obj.Add("_LostCityLocation_", levelItem.InnerText);
                    }

                    if (levelItem.Attributes["name"].Value == "_LostCityDescription_")
                    {
                        obj.Add("_LostCityDescription_", levelItem.InnerText);
                    }

                    if (levelItem.Attributes["name"].Value == "_CysatroLocation_")
                    {
                        obj.Add("_CysatroLocation_", levelItem.InnerText);
                    }

                    if (levelItem.Attributes["name"].Value == "_CysatroDescription_")
                    {
                        obj.Add("_CysatroDescription_", levelItem.InnerText);
                    }

                    if (levelItem.Attributes["name"].Value == "_SierraLocation_")
                    {
                        obj.Add("_SierraLocation_", levelItem.InnerText);
                    }

                    if (levelItem.Attributes["name"].Value == "_SierraDescription_")
                    {
                        obj.Add("_SierraDescription_", levelItem.InnerText);
                    }

                    if (levelItem.Attributes["name"].Value == "_MivazoLocation_")
                    {
                        obj.Add("_MivazoLocation_", levelItem.InnerText);
                    }

                    if (levelItem.Attributes["name"].Value == "_MivazoDescription_")
                    {
                        obj.Add("_MivazoDescription_", levelItem.InnerText);
                    }

                    if (levelItem.Attributes["name"].Value == "_Press_any_key_")
                    {
                        obj.Add("_Press_any_key_", levelItem.InnerText);
                    }

                    if (levelItem.Attributes["name"].Value == "_Press_any_key_X_")
                    {
                        obj.Add("_Press_any_key_X_", levelItem.InnerText);
                    }
                }
            }
            // Added even when empty, so a level with no matching objects still takes a slot and
            // shifts nothing.
            levels.Add(obj);
        }
        // Both flags are set here but are not read anywhere in this class.
        done = true;
        loaded = true;
    }
}
