/*
 * Localizes the inventory screen's labels and item texts. Localize_Inventario walks a fixed list
 * of numeric ids: for each one it records the id in the private stringID and sends it to myUI with
 * GetIObjID_INVENTORY. Send_Localize_Inventory_Text takes a string and reads the current language
 * from a languageSelection component on myUI. It then routes the string to whichever text object
 * matches the recorded id, first swapping in a Russian, Chinese or Japanese font when that
 * language is selected. Routing depends on stringID at the moment the text arrives, so the text
 * for an id has to be delivered while that id is still set.
 */
using TMPro;
using UnityEngine;

public class Inventory_Loc
 : MonoBehaviour
{
	/// <summary>
	/// Id of the text object the next incoming string is meant for. The initial -1 matches no
	/// branch in Send_Localize_Inventory_Text, so a string received before Localize_Inventario runs
	/// is stored but shown nowhere. After a full pass the id stays at 51, so later strings go to
	/// _seringas_txt.
	/// </summary>
	private int stringID = -1;

	public TMP_FontAsset EnglishFontTitle;

	public TMP_FontAsset EnglishFont;

	public TMP_FontAsset JapaneseFont;

	public TMP_FontAsset RussianFont;

	public TMP_FontAsset ChineseFont;

	/// <summary>
	/// Overwritten from myLanguage on every Send_Localize_Inventory_Text call, so the inspector
	/// value matters only until the first call. Only the values 7, 8 and 9 lead to a font change.
	/// </summary>
	public int languageID = 1;

	public languageSelection myLanguage;

	/// <summary>
	/// Receives the GetIObjID_INVENTORY requests, and must carry the languageSelection component
	/// that is looked up while myLanguage is unset.
	/// </summary>
	public GameObject myUI;

	public GameObject Inventory;

	public GameObject Weapons_txt;

	public GameObject Ammo;

	public GameObject Others;

	public GameObject Accuracy;

	public GameObject Damage;

	public GameObject Recoil;

	public GameObject Rate_of_Fire;

	public GameObject Reload_Speed;

	public GameObject _Shells;

	public GameObject Weapon_Parts;

	public GameObject Coating_Kits;

	public GameObject _CROWBAR_GROUP;

	public GameObject _crowbar_name;

	public GameObject _crowbar_description;

	public GameObject _PISTOLS_GROUP;

	public GameObject _theBeretta;

	public GameObject _theGlock;

	public GameObject _beretta_name;

	public GameObject _beretta_description;

	public GameObject _glock_name;

	public GameObject _glock_description;

	public GameObject _SHOTGUNS_GROUP;

	public GameObject _theMoss500;

	public GameObject _theDoubleS;

	public GameObject _moss500_name;

	public GameObject _moss500_description;

	public GameObject _doubleS_name;

	public GameObject _doubleS_description;

	public GameObject _SMG_GROUP;

	public GameObject _theMP5;

	public GameObject _theMP9;

	public GameObject _theUZI;

	public GameObject _mp5_name;

	public GameObject _mp5_description;

	public GameObject _mp9_name;

	public GameObject _mp9_description;

	public GameObject _uzi_name;

	public GameObject _uzi_description;

	public GameObject _MG_GROUP;

	public GameObject _theScar;

	public GameObject _theAK12;

	public GameObject _theHK416;

	public GameObject _scar_name;

	public GameObject _scar_description;

	public GameObject _ak12_name;

	public GameObject _ak12_description;

	public GameObject _hk416_name;

	public GameObject _hk416_description;

	public GameObject _OtherDetail1;

	public GameObject _DetailName1;

	public GameObject _DetailName1_description;

	public GameObject _OtherDetail2;

	public GameObject _DetailName2;

	public GameObject _DetailName2_description;

	public GameObject _Slot1;

	public GameObject _granades_txt;

	public GameObject _Slot2;

	public GameObject _seringas_txt;

	/// <summary>
	/// Holds only the last string passed to Send_Localize_Inventory_Text; each call overwrites it
	/// rather than keeping one per id.
	/// </summary>
	public string myIncomingString;

	/// <summary>
	/// Sends RussianFont for language 7, ChineseFont for 8 and JapaneseFont for 9 to the target's
	/// setFontPro receiver. For any other id nothing is sent and the target keeps its current font.
	/// Used for the header ids 1 to 3, 10 and 11.
	/// </summary>
	public void ChangeFont_At_Runtime_Title(GameObject Entrada)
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
		}
	}

	/// <summary>
	/// Applies the same language-to-font mapping as ChangeFont_At_Runtime_Title, but to every
	/// non-header text. A change to one method's font choice does not reach the other.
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
		}
	}

	/// <summary>
	/// Called with the localized text for the id currently held in stringID. The ifs are not
	/// chained with else, but stringID holds one value, so at most one branch runs. Ids other than
	/// 1 to 37, 50 and 51 fall through with no effect. Example: languageID 8 with stringID 5 sends
	/// ChineseFont to Damage, then the text to Damage's UpdateText.
	/// </summary>
	public void Send_Localize_Inventory_Text(string myText)
	{
		myIncomingString = myText;
		// Lazy lookup on the first call. If myUI has no languageSelection, myLanguage stays null
		// and the next line throws a NullReferenceException.
		if (myLanguage == null)
		{
			myLanguage = myUI.GetComponent<languageSelection>();
		}
		languageID = myLanguage.languageID;
		// Ids 1 to 11 are the section headers and stat labels; of these, 4 to 9 use the non-title
		// font path.
		if (stringID == 1)
		{
			ChangeFont_At_Runtime_Title(Weapons_txt);
			Weapons_txt.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 2)
		{
			ChangeFont_At_Runtime_Title(Ammo);
			Ammo.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 3)
		{
			ChangeFont_At_Runtime_Title(Others);
			Others.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 4)
		{
			ChangeFont_At_Runtime(Accuracy);
			Accuracy.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 5)
		{
			ChangeFont_At_Runtime(Damage);
			Damage.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 6)
		{
			ChangeFont_At_Runtime(Recoil);
			Recoil.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 7)
		{
			ChangeFont_At_Runtime(Rate_of_Fire);
			Rate_of_Fire.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 8)
		{
			ChangeFont_At_Runtime(Reload_Speed);
			Reload_Speed.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 9)
		{
			ChangeFont_At_Runtime(_Shells);
			_Shells.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 10)
		{
			ChangeFont_At_Runtime_Title(Weapon_Parts);
			Weapon_Parts.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 11)
		{
			ChangeFont_At_Runtime_Title(Coating_Kits);
			Coating_Kits.SendMessage("UpdateText", myIncomingString);
		}
		// Ids 12 to 33 come in name and description pairs, one pair per weapon, in the same order
		// in which Localize_Inventario activates the weapon groups.
		if (stringID == 12)
		{
			ChangeFont_At_Runtime(_crowbar_name);
			_crowbar_name.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 13)
		{
			ChangeFont_At_Runtime(_crowbar_description);
			_crowbar_description.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 14)
		{
			ChangeFont_At_Runtime(_beretta_name);
			_beretta_name.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 15)
		{
			ChangeFont_At_Runtime(_beretta_description);
			_beretta_description.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 16)
		{
			ChangeFont_At_Runtime(_glock_name);
			_glock_name.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 17)
		{
			ChangeFont_At_Runtime(_glock_description);
			_glock_description.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 18)
		{
			ChangeFont_At_Runtime(_moss500_name);
			_moss500_name.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 19)
		{
			ChangeFont_At_Runtime(_moss500_description);
			_moss500_description.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 20)
		{
			ChangeFont_At_Runtime(_doubleS_name);
			_doubleS_name.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 21)
		{
			ChangeFont_At_Runtime(_doubleS_description);
			_doubleS_description.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 22)
		{
			ChangeFont_At_Runtime(_mp5_name);
			_mp5_name.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 23)
		{
			ChangeFont_At_Runtime(_mp5_description);
			_mp5_description.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 24)
		{
			ChangeFont_At_Runtime(_mp9_name);
			_mp9_name.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 25)
		{
			ChangeFont_At_Runtime(_mp9_description);
			_mp9_description.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 26)
		{
			ChangeFont_At_Runtime(_uzi_name);
			_uzi_name.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 27)
		{
			ChangeFont_At_Runtime(_uzi_description);
			_uzi_description.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 28)
		{
			ChangeFont_At_Runtime(_scar_name);
			_scar_name.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 29)
		{
			ChangeFont_At_Runtime(_scar_description);
			_scar_description.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 30)
		{
			ChangeFont_At_Runtime(_ak12_name);
			_ak12_name.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 31)
		{
			ChangeFont_At_Runtime(_ak12_description);
			_ak12_description.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 32)
		{
			ChangeFont_At_Runtime(_hk416_name);
			_hk416_name.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 33)
		{
			ChangeFont_At_Runtime(_hk416_description);
			_hk416_description.SendMessage("UpdateText", myIncomingString);
		}
		// Ids 34 to 37 are the name and description of the two detail panels; ids 38 to 49 have no
		// target.
		if (stringID == 34)
		{
			ChangeFont_At_Runtime(_DetailName1);
			_DetailName1.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 35)
		{
			ChangeFont_At_Runtime(_DetailName1_description);
			_DetailName1_description.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 36)
		{
			ChangeFont_At_Runtime(_DetailName2);
			_DetailName2.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 37)
		{
			ChangeFont_At_Runtime(_DetailName2_description);
			_DetailName2_description.SendMessage("UpdateText", myIncomingString);
		}
		// Ids 50 and 51 update _granades_txt and _seringas_txt; _Slot1 and _Slot2 are not touched
		// anywhere in this class.
		if (stringID == 50)
		{
			ChangeFont_At_Runtime(_granades_txt);
			_granades_txt.SendMessage("UpdateText", myIncomingString);
		}
		if (stringID == 51)
		{
			ChangeFont_At_Runtime(_seringas_txt);
			_seringas_txt.SendMessage("UpdateText", myIncomingString);
		}
	}

	/// <summary>
	/// Requests every inventory text in a fixed order. Unity's GameObject.SendMessage calls the
	/// receiver immediately, so stringID still holds the id during that call. A call to
	/// Send_Localize_Inventory_Text made from inside it therefore routes to the object for that id.
	/// </summary>
	public void Localize_Inventario()
	{
		// Switched on first so its objects are active while their text is requested; Unity does
		// not deliver SendMessage to inactive objects.
		Inventory.active = true;
		stringID = 1;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 2;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 3;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 4;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 5;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 6;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 7;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 8;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 9;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 10;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 11;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		// Each weapon group is switched on before its ids are requested and switched off later, so
		// its name and description objects are active when messages reach them.
		_CROWBAR_GROUP.active = true;
		stringID = 12;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 13;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		_PISTOLS_GROUP.active = true;
		_theBeretta.active = true;
		_theGlock.active = true;
		stringID = 14;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 15;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 16;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 17;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		// The crowbar and pistol groups are still active at this point; they are switched off only
		// after the shotgun ids.
		_SHOTGUNS_GROUP.active = true;
		_theMoss500.active = true;
		_theDoubleS.active = true;
		stringID = 18;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 19;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 20;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 21;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		_CROWBAR_GROUP.active = false;
		_theBeretta.active = false;
		_theGlock.active = false;
		_PISTOLS_GROUP.active = false;
		_SMG_GROUP.active = true;
		_theMP5.active = true;
		_theMP9.active = true;
		_theUZI.active = true;
		stringID = 22;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 23;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 24;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 25;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 26;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 27;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		// The shotgun group stays on through the SMG ids. Before ids 28 to 33, the MG group is
		// switched on and the SMG group off, so only the MG weapons are active for them.
		_theMoss500.active = false;
		_theDoubleS.active = false;
		_SHOTGUNS_GROUP.active = false;
		_MG_GROUP.active = true;
		_theScar.active = true;
		_theAK12.active = true;
		_theHK416.active = true;
		_theMP5.active = false;
		_theMP9.active = false;
		_theUZI.active = false;
		_SMG_GROUP.active = false;
		stringID = 28;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 29;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 30;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 31;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 32;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 33;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		_theScar.active = false;
		_theAK12.active = false;
		_theHK416.active = false;
		_MG_GROUP.active = false;
		// The two detail panels stay active for ids 50 and 51 as well as for 34 to 37.
		_OtherDetail1.active = true;
		_OtherDetail2.active = true;
		stringID = 34;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 35;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 36;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 37;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 50;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		stringID = 51;
		myUI.SendMessage("GetIObjID_INVENTORY", stringID);
		_OtherDetail1.active = false;
		_OtherDetail2.active = false;
		// Every group, the individual weapons and the inventory itself end up hidden, whatever
		// state they were in before the call.
		Inventory.active = false;
	}
}
