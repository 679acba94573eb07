/*
 * Localizes a single text object. Localize switches INCOMING_TRANSMISSION on, stores ID 10 in
 * stringID, sends GetIObjID_HELP_TEXT to myUI and then switches the object off again.
 * Send_Localize_Text refreshes languageID from the languageSelection found on myUI in Start. Only
 * for ID 10 with a non-negative language does it swap the font for languages 7 to 9 and send
 * UpdateText.
 */
using UnityEngine;
using TMPro;

public class LostCity_fixed : MonoBehaviour {

public TMP_FontAsset EnglishFontTitle;
public TMP_FontAsset EnglishFont;
public TMP_FontAsset JapaneseFont;
public TMP_FontAsset RussianFont;
public TMP_FontAsset ChineseFont;

private int stringID = -1;
public int languageID = -1;
public languageSelection myLanguage;

public GameObject myUI;

public string myIncomingString;

public GameObject INCOMING_TRANSMISSION;

public void ChangeFont_At_Runtime_Title (GameObject Entrada)
{
			if (languageID== 7)//RussianFont
					{
						Entrada.SendMessage("setFontPro",RussianFont);
  			        
				}

			if (languageID== 8)//ChineseFont
					{
						Entrada.SendMessage("setFontPro",ChineseFont);
  			        
				}
 				if (languageID== 9) //JapaneseFont
					{
						Entrada.SendMessage("setFontPro",JapaneseFont);
  			        
				}


}



/// <summary>
/// Sends setFontPro with the Russian, Chinese or Japanese font for languageID 7, 8 or 9; any other
/// ID leaves the font unchanged.
/// </summary>
public void ChangeFont_At_Runtime (GameObject Entrada)
{
			if (languageID== 7)//RussianFont
					{
						Entrada.SendMessage("setFontPro",RussianFont);
  			        
				}

			if (languageID== 8)//ChineseFont
					{
						Entrada.SendMessage("setFontPro",ChineseFont);
  			        
				}
 				if (languageID== 9) //JapaneseFont
					{
						Entrada.SendMessage("setFontPro",JapaneseFont);
  			        
				}


}


public void Start()
{

myLanguage = myUI.GetComponent<languageSelection>();
}




/// <summary>
/// Drops the string while languageID is negative. Here ID 10 targets INCOMING_TRANSMISSION, because
/// each component keeps its own stringID.
/// </summary>
public void Send_Localize_Text(string myText)
{
		myIncomingString = myText;

    	if (myLanguage!=null)
    	{
    	    languageID = myLanguage.languageID;
    	}

		if (languageID>=0) {
			
			
			
			if (stringID==10)
			{
              ChangeFont_At_Runtime(INCOMING_TRANSMISSION);
			INCOMING_TRANSMISSION.SendMessage("UpdateText",myIncomingString);
			}
			



			
	}


}



/// <summary>
/// The object is active only around the request, so the text must arrive while stringID is still
/// 10.
/// </summary>
public void Localize ()
{

INCOMING_TRANSMISSION.active = true;


stringID = 10; myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);


INCOMING_TRANSMISSION.active = false;

}



}
