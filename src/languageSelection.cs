/*
 * Chooses the XML TextAsset that matches languageID and sends it to xmlTarget with setXmlFile. It
 * then enables two optional behaviours and tells three optional objects to localize. This runs
 * once, one second after Start, and again each time setLanguageID is called. Every call goes
 * through Unity SendMessage by method name, so a target without that method only logs an error.
 */
using UnityEngine;
using System.Collections;

public class languageSelection : MonoBehaviour {
	public float[] myconfig =new float[40];
	public int languageID;
	public GameObject xmlTarget;
	public bool _LocalizeN=true;

	public TextAsset xml_English;
	public TextAsset xml_German;
	public TextAsset xml_French;
	public TextAsset xml_Spanish;
	public TextAsset xml_Portuguese;
	public TextAsset xml_PortugueseBR;
	public TextAsset xml_Russian;

	public TextAsset xml_Chinese;
	public TextAsset xml_Japanese;
	public TextAsset xml_Turkish;

//Mono behaviours that are activated after language change
public MonoBehaviour Script_to_Activate;
public MonoBehaviour Script_to_Activate2;



//Objects that are disabled and needs to be activated and process localization
public GameObject fixedtolocalize;
public GameObject inventario_localize;
public GameObject workbench_localiza;

public MonoBehaviour Xml_To_Start;


	void Start(){

		StartCoroutine(Start_Localize());

	}

	/// <summary>
	/// If _LocalizeN is false, this does nothing, and no file is sent until setLanguageID is
	/// called.
	/// </summary>
	IEnumerator Start_Localize(){

		yield return new WaitForSeconds(1);
		if(_LocalizeN){

			//Change mono to language selected
			if(languageID==1){
				xmlTarget.SendMessage ("setXmlFile", xml_English);

			}else if(languageID==2){
				xmlTarget.SendMessage ("setXmlFile", xml_German);

			}else if(languageID==3){
				xmlTarget.SendMessage ("setXmlFile", xml_French);

			}else if(languageID==4){
				xmlTarget.SendMessage ("setXmlFile", xml_Spanish);

			}else if(languageID==5){
				xmlTarget.SendMessage ("setXmlFile", xml_Portuguese);

			}else if(languageID==6){
				xmlTarget.SendMessage ("setXmlFile", xml_PortugueseBR);

			}else if(languageID==7){
				xmlTarget.SendMessage ("setXmlFile", xml_Russian);

			}else if(languageID==8){
				xmlTarget.SendMessage ("setXmlFile", xml_Chinese);

			}else if(languageID==9){
				xmlTarget.SendMessage ("setXmlFile", xml_Japanese);

			}else if(languageID==10){
				
				xmlTarget.SendMessage ("setXmlFile", xml_Turkish);

			}

			//Mono entity Script Language
			if (Script_to_Activate) {
				
				Script_to_Activate.enabled=true;
			}

			if(Script_to_Activate2){
				
				Script_to_Activate2.enabled=true;
			}



			
			// StartCoroutine runs _Localize only up to its first yield, so the Localize sent below
			// reaches fixedtolocalize first, and _Localize sends it again 0.2 s later.
			StartCoroutine(_Localize());


			//Objects after language is reloaded
			if (fixedtolocalize != null) {
				fixedtolocalize.SendMessage ("Localize");
			}
		}

	}

	IEnumerator _Localize(){

		// The 0.2 s wait makes these messages arrive after setXmlFile and the script activation
		// above.
		yield return new WaitForSeconds(0.2f);
		//Objects that needs to be activated to use language

		if (fixedtolocalize != null) {
			fixedtolocalize.SendMessage ("Localize");
		}

		if (inventario_localize != null) {
			inventario_localize.SendMessage ("Localize_Inventario");
		}
		
		if (workbench_localiza != null) {
			workbench_localiza.SendMessage ("Localize_WorkBench");
		}
	}


	/// <summary>
	/// Unlike Start_Localize, this ignores _LocalizeN and has no delays. ResetXml goes first so
	/// that setXmlFile reaches a reset target.
	/// </summary>
	public void Reload_xml(){

		//Reload Language
		xmlTarget.SendMessage ("ResetXml");
		
		//Change mono to language selected
		if(languageID==1){
			xmlTarget.SendMessage ("setXmlFile", xml_English);
			
		}else if(languageID==2){
			xmlTarget.SendMessage ("setXmlFile", xml_German);
			
		}else if(languageID==3){
			xmlTarget.SendMessage ("setXmlFile", xml_French);
			
		}else if(languageID==4){
			xmlTarget.SendMessage ("setXmlFile", xml_Spanish);
			
		}else if(languageID==5){
			xmlTarget.SendMessage ("setXmlFile", xml_Portuguese);
			
		}else if(languageID==6){
			xmlTarget.SendMessage ("setXmlFile", xml_PortugueseBR);
			
		}else if(languageID==7){
			xmlTarget.SendMessage ("setXmlFile", xml_Russian);
			
		}else if(languageID==8){
			xmlTarget.SendMessage ("setXmlFile", xml_Chinese);
			
		}else if(languageID==9){
			xmlTarget.SendMessage ("setXmlFile", xml_Japanese);
			
		}else if(languageID==10){
			xmlTarget.SendMessage ("setXmlFile", xml_Turkish);
			
		}
		
		//Mono entity Script Language
		if (Script_to_Activate) {
			
			Script_to_Activate.enabled=true;
		}
		
		if(Script_to_Activate2){
			
			Script_to_Activate2.enabled=true;
		}
		
		//Objects that needs to be activated to use language

		if (fixedtolocalize != null) {
			fixedtolocalize.SendMessage ("Localize");
		}
		
		if (inventario_localize != null) {
			inventario_localize.SendMessage ("Localize_Inventario");
		}
		
		if (workbench_localiza != null) {
			workbench_localiza.SendMessage ("Localize_WorkBench");
		}
	}


	/// <summary>
	/// The ID must be stored before Reload_xml runs, because Reload_xml reads it to choose the
	/// asset.
	/// </summary>
	public void setLanguageID(int val){

		this.languageID = val;
		Reload_xml();
	}


}
