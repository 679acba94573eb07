/*
 * Reads sign texts from an XML asset and pushes them to three sign objects. LoadLevel_ parses each
 * level element into a dictionary keyed by the three known object names, appends it to levels,
 * then sets done and clears localized. On the next Update, the entries of the first level are sent
 * through SendMessage("UpdateText") to the matching GameObjects, once per load. Reload_xml parses
 * only on its first call, while setXmlFile swaps the asset and parses every time.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

public class xml_ExternalElevator : MonoBehaviour
{
    public TextAsset GameAsset;

    private List<Dictionary<string, string>> levels = new List<Dictionary<string, string>>();

    private string aString;

    private bool done;

    private bool loaded;

    private float timerX;

    public GameObject Bauer_S;

    public GameObject Bauer_S1;

    public GameObject Bauer_S2;

    /// <summary>
    /// Holds the entries of the level element currently being parsed and is replaced for each one.
    /// </summary>
    private Dictionary<string, string> obj;

    private bool localized;

    private void Reload_xml()
    {
        if (!loaded)
        {
            LoadLevel_();
            loaded = true;
        }
    }

    private void setXmlFile(TextAsset GameAssetB)
    {
        GameAsset = GameAssetB;
        LoadLevel_();
    }

    private void ResetXml()
    {
        // Without this, a new parse appends after the old levels, and Update keeps reading index
        // 0.
        levels.Clear();
    }

    private void GetIObjID_HELP_TEXT(int id)
    {
        string value = "";
        // Only ids 1 to 3 pick a key; a missing key makes TryGetValue set value to null, so null
        // is what gets sent.
        if (id == 1)
        {
            levels[0].TryGetValue("UI_BAUER_S", out value);
        }
        if (id == 2)
        {
            levels[0].TryGetValue("UI_BAUER_S1", out value);
        }
        if (id == 3)
        {
            levels[0].TryGetValue("UI_BAUER_S2", out value);
        }
        aString = value;
    }

    private void Update()
    {
        if (done && !localized)
        {
            GetIObjID_HELP_TEXT(1);
            Bauer_S.SendMessage("UpdateText", aString);
            GetIObjID_HELP_TEXT(2);
            Bauer_S1.SendMessage("UpdateText", aString);
            GetIObjID_HELP_TEXT(3);
            Bauer_S2.SendMessage("UpdateText", aString);
            // Signs get text once per load; a later reload resends it.
            localized = true;
        }
    }

    public void LoadLevel_()
    {
        XmlDocument xmlDocument = new XmlDocument();
        // A null resolver stops the parser from fetching external entities or DTDs.
        xmlDocument.XmlResolver = null;
        xmlDocument.LoadXml(GameAsset.text);
        foreach (XmlNode item in xmlDocument.GetElementsByTagName("level"))
        {
            XmlNodeList childNodes = item.ChildNodes;
            obj = new Dictionary<string, string>();
            foreach (XmlNode item2 in childNodes)
            {
                if (!(item2.Name == "object"))
                {
                    continue;
                }
                // Each object element needs a name attribute, and a name repeated within one level
                // makes Add throw.
                switch (item2.Attributes["name"].Value)
                {
                    case "UI_BAUER_S":
                        obj.Add("UI_BAUER_S", item2.InnerText);
                        break;
                    case "UI_BAUER_S1":
                        obj.Add("UI_BAUER_S1", item2.InnerText);
                        break;
                    case "UI_BAUER_S2":
                        obj.Add("UI_BAUER_S2", item2.InnerText);
                        break;
                }
            }
            // Every level is added, even one with no matching objects.
            levels.Add(obj);
        }
        done = true;
        localized = false;
    }
}
