/*
 * Reads dialogue and question text from XML text assets and passes it to the Receiver object
 * through name-based SendMessage calls. Each parse method walks every level element of GameAsset.
 * It builds one string dictionary per level from child elements of a chosen tag, keyed by their
 * name attribute, and appends it to levels; the lookup methods read only levels[0]. Start fills
 * levels with Diag and Player entries. Load_Question1 and the Load_Answer methods clear levels and
 * parse GameAsset again, so the keys that later lookups can find depend on which parse ran last.
 * Question fields fetched by Load_Question1 are held through a short coroutine delay, then sent to
 * Receiver.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using UnityEngine;
using System;

public class xmlReader : MonoBehaviour
{

    /// <summary>
    /// Every parse reads this asset, and the setXml methods replace it; it must hold at least one
    /// level element, or the first read of levels[0] throws ArgumentOutOfRangeException.
    /// </summary>
    public TextAsset GameAsset;
    public TextAsset Start_Conversation;
	/// <summary>
	/// Alternate assets that the setXml_Question methods copy into GameAsset before parsing.
	/// </summary>
	public TextAsset Question4; 
	public TextAsset Question3;
	/// <summary>
	/// Holds one dictionary per level element of the parsed asset, in document order. ResetXml
	/// clears it, while the Parse methods and Load_Xml only append to it.
	/// </summary>
	List<Dictionary<string, string>> levels = new List<Dictionary<string, string>>();
	/// <summary>
	/// Target of every SendMessage call; with the default options Unity logs an error when no
	/// component on it has a method of the sent name.
	/// </summary>
	public GameObject Receiver;
    /// <summary>
    /// Load_Question1 fills these fields from levels[0]. A key missing from the XML leaves its
    /// field null, and _Print_Questions then sends nothing for it.
    /// </summary>
    string string_question1 = "";
	string string_question2 = "";
	string string_question3 = "";
	string animation1 = "";
	string animation2 = "";    
	string animation3 = "";    

	string string_answer1 = "";
	string string_answer2 = "";
	string string_answer3 = "";
	string Option1 = "";
	string Option2 = "";
	string Option3 = "";	
	string string_voice1 = "";
	string string_voice2 = "";
	string string_voice3 = "";
	string string_voice4 = "";
	string string_voice5 = "";
    private string aString;
    private bool done;
    private float timerX;
    /// <summary>
    /// Dictionary being built for the current level during a parse; once a parse that met at least
    /// one level is done, it still refers to the last level's dictionary.
    /// </summary>
    Dictionary<string, string> obj;
    /// <summary>
    /// Words of the last answer string split by a Load_Answer method; the same array is passed to
    /// Receiver.
    /// </summary>
    public string[] lines;

    // Start is called before the first frame update
    void Start()
    {
        // First parse: afterwards levels[0] holds the Diag and Player entries that
        // GetIObj_DialogID and GetIObj_PlayerID look up.
        Load_Xml();
    }

    /// <summary>
    /// Private, so code outside this class can reach it only through a name-based call such as
    /// SendMessage. It clears levels, assigns the Question4 asset and runs the question load, which
    /// also sends the results to Receiver.
    /// </summary>
    void setXml_Question1()
    {
        ResetXml();
        GameAsset = Question4;
        Load_Question1();
    }
 
    void setXml_Question2()
    {
        ResetXml();
        GameAsset = Question4;
        Load_Question1();
    }
 
    /// <summary>
    /// Same steps as above, but with the Question3 asset.
    /// </summary>
    void setXml_Question3()
    {
        ResetXml();
        GameAsset = Question3;
        Load_Question1();
    }
  
    void setXml_Question4()
    {
        ResetXml();
        GameAsset = Question4;
        Load_Question1();
    }

    /// <summary>
    /// Only swaps the asset and clears levels; nothing is parsed, so a lookup before the next load
    /// finds levels empty and throws on levels[0].
    /// </summary>
    void setXmlFile(TextAsset GameAssetB)
    {
        ResetXml();
        GameAsset = GameAssetB;
    }

    /// <summary>
    /// Changes the target of all later messages, including those of a _Print_Questions coroutine
    /// that is still waiting, because the coroutine reads Receiver only after its delay.
    /// </summary>
    void setReceiver(GameObject incomingGameObject)
    {
        this.Receiver = incomingGameObject;
    }

    /// <summary>
    /// Empties levels only; the string fields and lines keep their values until the next load
    /// overwrites them.
    /// </summary>
    void ResetXml()
    {
        levels.Clear();
    }

	/// <summary>
	/// Parses GameAsset again for question1 elements and copies the first level's values into the
	/// fields. TryGetValue writes null for each missing key, so a value left by an earlier load is
	/// cleared rather than kept.
	/// </summary>
	public void Load_Question1()
	{

		string numOptions = "";
		ResetXml();
		Parse_Question1();
		// levels[0] is the first level element in the asset; an asset with no level element throws
		// ArgumentOutOfRangeException here.
		levels[0].TryGetValue("question1", out this.string_question1);
		levels[0].TryGetValue("question2", out this.string_question2);
		levels[0].TryGetValue("question3", out this.string_question3);
		levels[0].TryGetValue("numOptions", out numOptions);
		levels[0].TryGetValue("option1", out this.Option1);
		levels[0].TryGetValue("option2", out this.Option2);
		levels[0].TryGetValue("option3", out this.Option3);
		levels[0].TryGetValue("answer1", out this.string_answer1);
		levels[0].TryGetValue("answer2", out this.string_answer2);
		levels[0].TryGetValue("answer3", out this.string_answer3);
		levels[0].TryGetValue("voice1", out this.string_voice1);
		levels[0].TryGetValue("voice2", out this.string_voice2);
        levels[0].TryGetValue("voice3", out this.string_voice3);
        levels[0].TryGetValue("voice4", out this.string_voice4);
        levels[0].TryGetValue("voice5", out this.string_voice5);

        levels[0].TryGetValue("animation1", out this.animation1);
        levels[0].TryGetValue("animation2", out this.animation2);
        levels[0].TryGetValue("animation3", out this.animation3);

     	// Only the exact texts "2", "3" and "4" send an Enable_Options message; for example a
     	// numOptions element containing 3 sends Enable_Options3. Any other text, text with
     	// surrounding whitespace, or a missing entry (null) sends none.
     	if(numOptions == "2")
     	{
     		Receiver.SendMessage("Enable_Options2");
     	}
     	else
		if(numOptions == "3")
     	{
     		Receiver.SendMessage("Enable_Options3");
     	}
        else
        if (numOptions == "4")
        {
            Receiver.SendMessage("Enable_Options4");
        }
     	// Sending is deferred and the coroutine reads the fields only after its delay, so if
     	// Load_Question1 runs again within that window both coroutines send the newer values.
     	StartCoroutine(_Print_Questions());
  
    }

    /// <summary>
    /// Does nothing when the question data had no answer1 entry. Otherwise it splits the answer
    /// text, parses GameAsset again so that levels[0] holds its answers entries, and sends the
    /// split words to Receiver as Get_Answers.
    /// </summary>
    public void Load_Answer1()
    {
        if(this.string_answer1 != null)
        {
            ResetXml();
            // Splits on single spaces and keeps empty entries: "2 5" gives {"2","5"}, and "2  5"
            // gives {"2","","5"}.
            lines = this.string_answer1.Split(new string[] { " " }, System.StringSplitOptions.None);
            // This parse keeps only Diag keys, so the Player entries from Start are gone;
            // GetIObj_PlayerID then finds no key and sends null.
            Parse_Asnwers();
            // SendMessage takes one object argument, and the whole array is passed as that single
            // value.
            Receiver.SendMessage("Get_Answers", lines);
        }
    }

  	/// <summary>
  	/// Same steps as Load_Answer1, using the answer2 text.
  	/// </summary>
  	public void Load_Answer2()
    {
   
        if (this.string_answer2 != null)
        {
            ResetXml();
            lines = this.string_answer2.Split(new string[] { " " }, System.StringSplitOptions.None);
            Parse_Asnwers();
            Receiver.SendMessage("Get_Answers", lines);
        }      

    }

    /// <summary>
    /// Same steps as Load_Answer1, using the answer3 text.
    /// </summary>
    public void Load_Answer3()
    {
        if (this.string_answer3 != null)
        {
          ResetXml();
            lines = this.string_answer3.Split(new string[] { " " }, System.StringSplitOptions.None);
            Parse_Asnwers();
            Receiver.SendMessage("Get_Answers", lines);
        }
    }

    /// <summary>
    /// Only writes a log line; levels and the fields stay unchanged.
    /// </summary>
    public void Load_Question2()
    {
        Debug.Log("Questions2");       
        
    }

    public void Load_Question3()
    {
        Debug.Log("Questions3");
    }

    public void Load_Question4()
    {
        Debug.Log("Questions4");
    }

    /// <summary>
    /// Waits, then sends each non-null field to Receiver in a fixed order: questions, options,
    /// animations, voices. Load_Question1 sends its Enable_Options message synchronously before
    /// starting this coroutine, so that message always arrives first.
    /// </summary>
    IEnumerator _Print_Questions()
    {
        // WaitForSeconds uses scaled time, so with Time.timeScale at 0 the sends wait until time
        // resumes.
        yield return new WaitForSeconds(0.1f);

        // An empty element gives an empty string, not null, so it is still sent.
        if(this.string_question1 != null)
        { 
            Receiver.SendMessage("Get_Question1", this.string_question1);
        }



        if (this.string_question2 != null)
       {
            Receiver.SendMessage("Get_Question2", this.string_question2);
        }

        if(this.string_question3 != null)
        { 
            Receiver.SendMessage("Get_Question3", this.string_question3);
        }
        // Options are sent whatever numOptions says; only the null check decides.
        if (this.Option1 != null)
        {
            Receiver.SendMessage("setOption1", this.Option1);
        } 
		if (this.Option2 != null)
        {
         	Receiver.SendMessage("setOption2", this.Option2);
        } 
		if (this.Option3 != null)
        {
         	Receiver.SendMessage("setOption3", this.Option3);
        }
        if (this.animation1 != null)
        {
            Receiver.SendMessage("setAnimation1", this.animation1);
        }
        if (this.animation2 != null)
        {
            Receiver.SendMessage("setAnimation2", this.animation2);
        }
        if (this.animation3 != null)
        {
            Receiver.SendMessage("setAnimation3", this.animation3);
        }
        if (this.string_voice1 != null)
        {
            Receiver.SendMessage("setVoiceStrings1", this.string_voice1);
        } 
		if (this.string_voice2 != null)
        {
         	Receiver.SendMessage("setVoiceStrings2", this.string_voice2);
        } 
		if (this.string_voice3 != null)
        {
         	Receiver.SendMessage("setVoiceStrings3", this.string_voice3);
        }
        if (this.string_voice4 != null)
        {
                         Receiver.SendMessage("setVoiceStrings4", this.string_voice4);
        }
        if (this.string_voice5 != null)
        {
                         Receiver.SendMessage("setVoiceStrings5", this.string_voice5);
        }

    }



    /// <summary>
    /// Looks up any key in levels[0] by name and sends it as PrintDiag; unlike the id methods it
    /// can reach Diag22 to Diag30 once answers data is loaded. A missing key sends null.
    /// </summary>
    void Get_Diag_fromXML( string myDiag) 
    {
    	string line =  "";
        levels[0].TryGetValue(myDiag, out line);
        Receiver.SendMessage("PrintDiag", line);
    } 

    /// <summary>
    /// Maps id 1 to 21 onto keys Diag1 to Diag21; each test runs on its own, but at most one
    /// matches. For example, id 7 sends the text of Diag7. For id 0, a negative id or 22 and above,
    /// no lookup runs and the initial empty string is sent. If the id matches but the key is
    /// absent, TryGetValue sets line to null and null is sent.
    /// </summary>
    void GetIObj_DialogID(int id) 
    {
    	string line =  "";
    	if(id == 1)
    	{
        	levels[0].TryGetValue("Diag1", out line);
    	}
     	if(id == 2)
    	{
        	levels[0].TryGetValue("Diag2", out line);
    	}
         	if(id == 3)
    	{
        	levels[0].TryGetValue("Diag3", out line);
    	}
 			if(id == 4)
    	{
        	levels[0].TryGetValue("Diag4", out line);
    	}
			if(id == 5)
    	{
        	levels[0].TryGetValue("Diag5", out line);
    	}
			if(id == 6)
    	{
        	levels[0].TryGetValue("Diag6", out line);
    	}
			if(id == 7)
    	{
        	levels[0].TryGetValue("Diag7", out line);
    	}
			if(id == 8)
    	{
        	levels[0].TryGetValue("Diag8", out line);
    	}
				if(id == 9)
    	{
        	levels[0].TryGetValue("Diag9", out line);
    	}
			if(id == 10)
    	{
        	levels[0].TryGetValue("Diag10", out line);
    	}
			if(id == 11)
    	{
        	levels[0].TryGetValue("Diag11", out line);
    	}
			if(id == 12)
    	{
        	levels[0].TryGetValue("Diag12", out line);
    	}

		if(id == 13)
    	{
        	levels[0].TryGetValue("Diag13", out line);
    	}
		if(id == 14)
    	{
        	levels[0].TryGetValue("Diag14", out line);
    	}
		if(id == 15)
    	{
        	levels[0].TryGetValue("Diag15", out line);
    	}
		if(id == 16)
    	{
        	levels[0].TryGetValue("Diag16", out line);
    	}
    	if(id == 17)
    	{
        	levels[0].TryGetValue("Diag17", out line);
    	}
			if(id == 18)
    	{
        	levels[0].TryGetValue("Diag18", out line);
    	}
			if(id == 19)
    	{
        	levels[0].TryGetValue("Diag19", out line);
    	}
			if(id == 20)
    	{
        	levels[0].TryGetValue("Diag20", out line);
    	}
			if(id == 21)
    	{
        	levels[0].TryGetValue("Diag21", out line);
    	}
        Receiver.SendMessage("PrintDiag", line);
    }

    /// <summary>
    /// Same mapping as GetIObj_DialogID, over keys Player1 to Player21. Only Load_Xml stores these
    /// keys, so after an answers parse even a valid id sends null.
    /// </summary>
    void GetIObj_PlayerID(int id) 
    {
    	string line =  "";
    	if(id == 1)
    	{
        	levels[0].TryGetValue("Player1", out line);
    	}
     	if(id == 2)
    	{
        	levels[0].TryGetValue("Player2", out line);
    	}
         	if(id == 3)
    	{
        	levels[0].TryGetValue("Player3", out line);
    	}
 			if(id == 4)
    	{
        	levels[0].TryGetValue("Player4", out line);
    	}
			if(id == 5)
    	{
        	levels[0].TryGetValue("Player5", out line);
    	}
			if(id == 6)
    	{
        	levels[0].TryGetValue("Player6", out line);
    	}
			if(id == 7)
    	{
        	levels[0].TryGetValue("Player7", out line);
    	}
			if(id == 8)
    	{
        	levels[0].TryGetValue("Player8", out line);
    	}
				if(id == 9)
    	{
        	levels[0].TryGetValue("Player9", out line);
    	}
			if(id == 10)
    	{
        	levels[0].TryGetValue("Player10", out line);
    	}
			if(id == 11)
    	{
        	levels[0].TryGetValue("Player11", out line);
    	}
			if(id == 12)
    	{
        	levels[0].TryGetValue("Player12", out line);
    	}

		if(id == 13)
    	{
        	levels[0].TryGetValue("Player13", out line);
    	}
		if(id == 14)
    	{
        	levels[0].TryGetValue("Player14", out line);
    	}
		if(id == 15)
    	{
        	levels[0].TryGetValue("Player15", out line);
    	}
		if(id == 16)
    	{
        	levels[0].TryGetValue("Player16", out line);
    	}
    	if(id == 17)
    	{
        	levels[0].TryGetValue("Player17", out line);
    	}
			if(id == 18)
    	{
        	levels[0].TryGetValue("Player18", out line);
    	}
			if(id == 19)
    	{
        	levels[0].TryGetValue("Player19", out line);
    	}
			if(id == 20)
    	{
        	levels[0].TryGetValue("Player20", out line);
    	}
			if(id == 21)
    	{
        	levels[0].TryGetValue("Player21", out line);
    	}
        Receiver.SendMessage("PrintDiag", line);
    }


	/// <summary>
	/// Collects question1 children of each level, keyed by their name attribute; only the eighteen
	/// listed names are kept and any other name is skipped. A child of that tag with no name
	/// attribute throws NullReferenceException. A repeated name within one level makes
	/// Dictionary.Add throw ArgumentException, leaving levels with only the earlier levels.
	/// </summary>
	public void Parse_Question1()
	{
		XmlDocument xmlDoc = new XmlDocument();
		// With a null resolver, no external DTD or entity that the asset refers to is fetched
		// during loading.
		xmlDoc.XmlResolver = null;
		// Throws XmlException on malformed text.
		xmlDoc.LoadXml(GameAsset.text); // load the file.
		// Finds level elements at any depth, in document order, so levels[0] comes from the first
		// one in the text.
		XmlNodeList levelsList = xmlDoc.GetElementsByTagName("level"); // array of the level nodes.
		
		foreach (XmlNode levelInfo in levelsList)
		{
			XmlNodeList levelcontent = levelInfo.ChildNodes;
			// A new dictionary for each level, added even when no child matched, so levels keeps
			// exactly one entry per level element.
			obj = new Dictionary<string, string>();
			foreach (XmlNode levelsItens in levelcontent) // levels itens nodes.
			{

				// ChildNodes also holds text and comment nodes; their names (#text, #comment)
				// never equal the tag, so they are skipped.
				if (levelsItens.Name == "question1") // name.
				{

					switch (levelsItens.Attributes["name"].Value)
					{
                    
						case "question1":
							obj.Add("question1", levelsItens.InnerText);
							break;
						case "question2":
							obj.Add("question2", levelsItens.InnerText);
							break;
						case "question3":
							obj.Add("question3", levelsItens.InnerText);
							break;
						case "numOptions":
							obj.Add("numOptions", levelsItens.InnerText);
							break;
						case "option1":
							obj.Add("option1", levelsItens.InnerText);
							break;
						case "option2":
							obj.Add("option2", levelsItens.InnerText);
							break;
						case "option3":
							obj.Add("option3", levelsItens.InnerText);
							break;
						case "answer1":
							obj.Add("answer1", levelsItens.InnerText);
							break;
						case "answer2":
							obj.Add("answer2", levelsItens.InnerText);
							break;
						case "answer3":
							obj.Add("answer3", levelsItens.InnerText);
							break;
						case "animation1":
							obj.Add("animation1", levelsItens.InnerText);
							break;
						case "animation2":
							obj.Add("animation2", levelsItens.InnerText);
							break;
						case "animation3":
							obj.Add("animation3", levelsItens.InnerText);
							break;
						case "voice1":
							obj.Add("voice1", levelsItens.InnerText);
							break;
						case "voice2":
							obj.Add("voice2", levelsItens.InnerText);
							break;
						case "voice3":
							obj.Add("voice3", levelsItens.InnerText);
							break;
						case "voice4":
							obj.Add("voice4", levelsItens.InnerText);
							break;
						case "voice5":
							obj.Add("voice5", levelsItens.InnerText);
							break;
                    
					}


				}



			}

			levels.Add(obj);
		}
		// Set only when the parse ends without an exception; a throw above leaves it unchanged.
		done = true;
	}

	/// <summary>
	/// Keeps only question2 children whose name attribute is Player, under the single key Player.
	/// It does not clear levels, so unless ResetXml runs first its dictionaries go after the
	/// existing ones and levels[0] stays the old first entry.
	/// </summary>
	public void Parse_Question2()
	{
		XmlDocument xmlDoc = new XmlDocument();
		xmlDoc.XmlResolver = null;
		xmlDoc.LoadXml(GameAsset.text); // load the file.
		XmlNodeList levelsList = xmlDoc.GetElementsByTagName("level"); // array of the level nodes.
		
		foreach (XmlNode levelInfo in levelsList)
		{
			XmlNodeList levelcontent = levelInfo.ChildNodes;
			obj = new Dictionary<string, string>();
			foreach (XmlNode levelsItens in levelcontent) // levels itens nodes.
			{
				if (levelsItens.Name == "question2") // name.
				{		
					if(levelsItens.Attributes["name"].Value == "Player")
					{
						obj.Add("Player", levelsItens.InnerText);
					}					 			
				}
			}
			levels.Add(obj);
		}
		done = true;
	}

	/// <summary>
	/// Same as Parse_Question2, for question3 elements.
	/// </summary>
	public void Parse_Question3()
	{
		XmlDocument xmlDoc = new XmlDocument();
		xmlDoc.XmlResolver = null;
		xmlDoc.LoadXml(GameAsset.text); // load the file.
		XmlNodeList levelsList = xmlDoc.GetElementsByTagName("level"); // array of the level nodes.
		
		foreach (XmlNode levelInfo in levelsList)
		{
			XmlNodeList levelcontent = levelInfo.ChildNodes;
			obj = new Dictionary<string, string>();
			foreach (XmlNode levelsItens in levelcontent) // levels itens nodes.
			{

				if (levelsItens.Name == "question3") // name.
				{		
					if(levelsItens.Attributes["name"].Value == "Player")
					{
						obj.Add("Player", levelsItens.InnerText);
					}					 			
				}
			}
			levels.Add(obj);
		}
		done = true;
	}

	/// <summary>
	/// Same as Parse_Question2, for question4 elements.
	/// </summary>
	public void Parse_Question4()
	{
		XmlDocument xmlDoc = new XmlDocument();
		xmlDoc.XmlResolver = null;
		xmlDoc.LoadXml(GameAsset.text); // load the file.
		XmlNodeList levelsList = xmlDoc.GetElementsByTagName("level"); // array of the level nodes.
		
		foreach (XmlNode levelInfo in levelsList)
		{
			XmlNodeList levelcontent = levelInfo.ChildNodes;
			obj = new Dictionary<string, string>();
			foreach (XmlNode levelsItens in levelcontent) // levels itens nodes.
			{

				if (levelsItens.Name == "question4") // name.
				{		
					if(levelsItens.Attributes["name"].Value == "Player")
					{
						obj.Add("Player", levelsItens.InnerText);
					}					 			
				}
			}
			levels.Add(obj);
		}
		done = true;
	}

	/// <summary>
	/// Same as Parse_Question2, for question5 elements.
	/// </summary>
	public void Parse_Question5()
	{
		XmlDocument xmlDoc = new XmlDocument();
		xmlDoc.XmlResolver = null;
		xmlDoc.LoadXml(GameAsset.text); // load the file.
		XmlNodeList levelsList = xmlDoc.GetElementsByTagName("level"); // array of the level nodes.
		
		foreach (XmlNode levelInfo in levelsList)
		{
			XmlNodeList levelcontent = levelInfo.ChildNodes;
			obj = new Dictionary<string, string>();
			foreach (XmlNode levelsItens in levelcontent) // levels itens nodes.
			{

				if (levelsItens.Name == "question5") // name.
				{		
					if(levelsItens.Attributes["name"].Value == "Player")
					{
						obj.Add("Player", levelsItens.InnerText);
					}					 			
				}
			}
			levels.Add(obj);
		}
		done = true;
	}

	/// <summary>
	/// Collects answers children named Diag1 to Diag30 per level, with the same attribute and
	/// duplicate rules as Parse_Question1. The Load_Answer methods clear levels before calling it,
	/// so its first level becomes levels[0].
	/// </summary>
	public void Parse_Asnwers()
	{
		XmlDocument xmlDoc = new XmlDocument();
		xmlDoc.XmlResolver = null;
		xmlDoc.LoadXml(GameAsset.text); // load the file.
		XmlNodeList levelsList = xmlDoc.GetElementsByTagName("level"); // array of the level nodes.
		
		foreach (XmlNode levelInfo in levelsList)
		{
			XmlNodeList levelcontent = levelInfo.ChildNodes;
			obj = new Dictionary<string, string>();
			foreach (XmlNode levelsItens in levelcontent) // levels itens nodes.
			{

				if (levelsItens.Name == "answers") // name.
				{

					switch (levelsItens.Attributes["name"].Value)
					{
						case "Diag1":
							obj.Add("Diag1", levelsItens.InnerText);
							break;
						case "Diag2":
							obj.Add("Diag2", levelsItens.InnerText);
							break;
						case "Diag3":
							obj.Add("Diag3", levelsItens.InnerText);
							break;
						case "Diag4":
							obj.Add("Diag4", levelsItens.InnerText);
							break;
						case "Diag5":
							obj.Add("Diag5", levelsItens.InnerText);
							break;
						case "Diag6":
							obj.Add("Diag6", levelsItens.InnerText);
							break;
						case "Diag7":
							obj.Add("Diag7", levelsItens.InnerText);
							break;
						case "Diag8":
							obj.Add("Diag8", levelsItens.InnerText);
							break;
						case "Diag9":
							obj.Add("Diag9", levelsItens.InnerText);
							break;
						case "Diag10":
							obj.Add("Diag10", levelsItens.InnerText);
							break;
						case "Diag11":
							obj.Add("Diag11", levelsItens.InnerText);
							break;
						case "Diag12":
							obj.Add("Diag12", levelsItens.InnerText);
							break;
						case "Diag13":
							obj.Add("Diag13", levelsItens.InnerText);
							break;
						case "Diag14":
							obj.Add("Diag14", levelsItens.InnerText);
							break;
						case "Diag15":
							obj.Add("Diag15", levelsItens.InnerText);
							break;
						case "Diag16":
							obj.Add("Diag16", levelsItens.InnerText);
							break;
						case "Diag17":
							obj.Add("Diag17", levelsItens.InnerText);
							break;
						case "Diag18":
							obj.Add("Diag18", levelsItens.InnerText);
							break;
						case "Diag19":
							obj.Add("Diag19", levelsItens.InnerText);
							break;
						case "Diag20":
							obj.Add("Diag20", levelsItens.InnerText);
							break;
						case "Diag21":
							obj.Add("Diag21", levelsItens.InnerText);
							break;

						case "Diag22":
							obj.Add("Diag22", levelsItens.InnerText);
							break;
						case "Diag23":
							obj.Add("Diag23", levelsItens.InnerText);
							break;
						case "Diag24":
							obj.Add("Diag24", levelsItens.InnerText);
							break;
						case "Diag25":
							obj.Add("Diag25", levelsItens.InnerText);
							break;
						case "Diag26":
							obj.Add("Diag26", levelsItens.InnerText);
							break;
						case "Diag27":
							obj.Add("Diag27", levelsItens.InnerText);
							break;
						case "Diag28":
							obj.Add("Diag28", levelsItens.InnerText);
							break;
						case "Diag29":
							obj.Add("Diag29", levelsItens.InnerText);
							break;
						case "Diag30":
							obj.Add("Diag30", levelsItens.InnerText);
							break;
                    
					}


				}



			}

			levels.Add(obj);
		}
		done = true;
	}

	/// <summary>
	/// Collects object children named Diag1 to Diag21 and Player1 to Player21 per level, which are
	/// the keys read by the two GetIObj methods. It does not clear levels; Start calls it while
	/// levels is still empty, so its first level becomes levels[0].
	/// </summary>
	public void Load_Xml()
	{
		XmlDocument xmlDoc = new XmlDocument();
		xmlDoc.XmlResolver = null;
		xmlDoc.LoadXml(GameAsset.text); // load the file.
		XmlNodeList levelsList = xmlDoc.GetElementsByTagName("level"); // array of the level nodes.
		
		foreach (XmlNode levelInfo in levelsList)
		{
			XmlNodeList levelcontent = levelInfo.ChildNodes;
			obj = new Dictionary<string, string>();
			foreach (XmlNode levelsItens in levelcontent) // levels itens nodes.
			{

				if (levelsItens.Name == "object") // name.
				{

					// Names other than these 42 are ignored; for example Diag22 under an object
					// element is dropped here, though Parse_Asnwers keeps it under answers.
					switch (levelsItens.Attributes["name"].Value)
					{
						case "Diag1":
							obj.Add("Diag1", levelsItens.InnerText);
							break;
						case "Diag2":
							obj.Add("Diag2", levelsItens.InnerText);
							break;
						case "Diag3":
							obj.Add("Diag3", levelsItens.InnerText);
							break;
						case "Diag4":
							obj.Add("Diag4", levelsItens.InnerText);
							break;
						case "Diag5":
							obj.Add("Diag5", levelsItens.InnerText);
							break;
						case "Diag6":
							obj.Add("Diag6", levelsItens.InnerText);
							break;
						case "Diag7":
							obj.Add("Diag7", levelsItens.InnerText);
							break;
						case "Diag8":
							obj.Add("Diag8", levelsItens.InnerText);
							break;
						case "Diag9":
							obj.Add("Diag9", levelsItens.InnerText);
							break;
						case "Diag10":
							obj.Add("Diag10", levelsItens.InnerText);
							break;
						case "Diag11":
							obj.Add("Diag11", levelsItens.InnerText);
							break;
						case "Diag12":
							obj.Add("Diag12", levelsItens.InnerText);
							break;
						case "Diag13":
							obj.Add("Diag13", levelsItens.InnerText);
							break;
						case "Diag14":
							obj.Add("Diag14", levelsItens.InnerText);
							break;
						case "Diag15":
							obj.Add("Diag15", levelsItens.InnerText);
							break;
						case "Diag16":
							obj.Add("Diag16", levelsItens.InnerText);
							break;
						case "Diag17":
							obj.Add("Diag17", levelsItens.InnerText);
							break;
						case "Diag18":
							obj.Add("Diag18", levelsItens.InnerText);
							break;
						case "Diag19":
							obj.Add("Diag19", levelsItens.InnerText);
							break;
						case "Diag20":
							obj.Add("Diag20", levelsItens.InnerText);
							break;
						case "Diag21":
							obj.Add("Diag21", levelsItens.InnerText);
							break;
						case "Player1":
							obj.Add("Player1", levelsItens.InnerText);
							break;
						case "Player2":
							obj.Add("Player2", levelsItens.InnerText);
							break;
						case "Player3":
							obj.Add("Player3", levelsItens.InnerText);
							break;
						case "Player4":
							obj.Add("Player4", levelsItens.InnerText);
							break;
						case "Player5":
							obj.Add("Player5", levelsItens.InnerText);
							break;
						case "Player6":
							obj.Add("Player6", levelsItens.InnerText);
							break;
						case "Player7":
							obj.Add("Player7", levelsItens.InnerText);
							break;
						case "Player8":
							obj.Add("Player8", levelsItens.InnerText);
							break;
						case "Player9":
							obj.Add("Player9", levelsItens.InnerText);
							break;
						case "Player10":
							obj.Add("Player10", levelsItens.InnerText);
							break;
						case "Player11":
							obj.Add("Player11", levelsItens.InnerText);
							break;
						case "Player12":
							obj.Add("Player12", levelsItens.InnerText);
							break;
						case "Player13":
							obj.Add("Player13", levelsItens.InnerText);
							break;
						case "Player14":
							obj.Add("Player14", levelsItens.InnerText);
							break;
						case "Player15":
							obj.Add("Player15", levelsItens.InnerText);
							break;
						case "Player16":
							obj.Add("Player16", levelsItens.InnerText);
							break;
						case "Player17":
							obj.Add("Player17", levelsItens.InnerText);
							break;
						case "Player18":
							obj.Add("Player18", levelsItens.InnerText);
							break;
						case "Player19":
							obj.Add("Player19", levelsItens.InnerText);
							break;
						case "Player20":
							obj.Add("Player20", levelsItens.InnerText);
							break;
						case "Player21":
							obj.Add("Player21", levelsItens.InnerText);
							break;
                    
					}


				}



			}

			levels.Add(obj);
		}
		done = true;
	}

}
