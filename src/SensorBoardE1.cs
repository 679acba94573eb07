/*
 * Runs an undocking cutscene on an in-game computer. After the menu is opened, Exit_Dock hides the
 * panels, types three status texts in sequence and starts the sub engine. A six-line voiced
 * exchange follows before the game saves and loads the next scene. The text chain and the engine
 * chain start together and share only the displayed objects; the engine chain hides ExitDock and
 * switches screens once the texts are done. Each step is a coroutine that waits and then starts
 * the next, so changing one delay shifts everything after it.
 */
using UnityEngine;
using System.Collections;

public class SensorBoardE1 : MonoBehaviour
{
    public GameObject MainMenuRight;
    public GameObject TopPanel;
    public GameObject AreaMap;    
    public GameObject onComputerActivate;
    public GameObject Engine_On;
    public GameObject SettingUp_AutoDock;
	public GameObject ExitDock;
	public GameObject OnRoute;
    public GameObject myUI;
    public GameObject myPlayer;
    public FMODUnity.StudioEventEmitter _SubEngine;
    public GameObject _black_to_ivanov;

    public GameObject Screen_Destination;
    public GameObject Screen_Comms;
    public GameObject Screen_BG;
    public GameObject IncomingTrans;

    public GameObject UI_Sub_Button;
    public GameObject Frame_Hide;

    public string _sfxText;
    public string _sfxStatic;
    public string _sfxIncoming;
    public GameObject Hide_1;
    public GameObject Hide_2;
    public GameObject Hide_3;
    public GameObject Hide_4;
    public GameObject Hide_5;
    public bool NoMoreTrans;

    /// <summary>
    /// Each string is sent to myPlayer as a voice and its paired int to myUI, as a Player ID for
    /// Quinn lines and an AI ID for Nicole lines.
    /// </summary>
    public string Nicole_46;
    public int Nicole_46aID;
    public string Quinn_112;
    public int Quinn_112ID;
    public string Nicole_47;
    public int Nicole_47ID;
    public string Nicole_48;
    public int Nicole_48ID;
    public string Quinn_113;
    public int Quinn_113ID;
    public string Nicole_49;
    public int Nicole_49ID;
    public string Nicole_50;
    public int Nicole_50ID;
    public string Nicole_51;
    public int Nicole_51ID;
    public string Nicole_52;
    public int Nicole_52ID;
    public string Quinn_114;
    public int Quinn_114ID;
    public string Nicole_53;
    public int Nicole_53ID;
    public string Nicole_54;
    public int Nicole_54ID;
    public string Quinn_115;
    public int Quinn_115ID;
    public string Nicole_55;
    public int Nicole_55ID;
    public string Quinn_116;
    public int Quinn_116ID;
    public string Nicole_56;
    public int Nicole_56ID;
    public string Nicole_57;
    public int Nicole_57ID;
    public string Nicole_58;
    public int Nicole_58ID;
    public string Nicole_59;
    public int Nicole_59ID;
    public string Nicole_60;
    public int Nicole_60ID;
    public string Quinn_128;
    public int Quinn_128ID;
    public string Quinn_129;
    public int Quinn_129ID;
    public string Quinn_129b;
    public int Quinn_129bID;

    void OpenComputer(){

        this.gameObject.tag = "Untagged";
        
        this.TopPanel.active = true;
        MainMenuRight.active = true;
        this.onComputerActivate.active = true;
    }

    /// <summary>
    /// Frame_Hide is hidden and the background faded in with static before the two parallel
    /// coroutines start. Traced from the call: destination screen at 0.5 s, engine at 0.7 s,
    /// background faded out at 1.4 s, and status texts typed at 2.07, 6.14 and 10.21 s. At 12.9 s
    /// ExitDock is hidden, and the dialogue begins at 13.4 s.
    /// </summary>
    public void Exit_Dock(){
        TopPanel.active = false;
        AreaMap.active = false;
        MainMenuRight.active = false;
        Frame_Hide.active = false;
        Screen_BG.GetComponent<VideoScreenFader>().FadeInFromBlack(0.25f);
        FMODUnity.RuntimeManager.PlayOneShot(_sfxStatic, this.transform.position);
        StartCoroutine(Text_1());
        StartCoroutine(_StartSubEngine());
    }
    IEnumerator Text_1(){
        yield return new WaitForSeconds(2.07f);
        UI_Sub_Button.SetActive(true);
        Engine_On.active = true;
        Engine_On.GetComponent<TypewriterEffect>().Play();
        FMODUnity.RuntimeManager.PlayOneShot(_sfxText, transform.transform.position);
        yield return new WaitForSeconds(2f);
        StartCoroutine(Text_2());
    }    
    IEnumerator Text_2(){
        Engine_On.SetActive(false);
        UI_Sub_Button.SetActive(false);
        yield return new WaitForSeconds(2.07f);
        UI_Sub_Button.SetActive(true);
        SettingUp_AutoDock.active = true;
        SettingUp_AutoDock.GetComponent<TypewriterEffect>().Play();
        FMODUnity.RuntimeManager.PlayOneShot(_sfxText, transform.transform.position);
        yield return new WaitForSeconds(2f);
        StartCoroutine(Text_3());
    }
    /// <summary>
    /// Last text step. ExitDock is hidden later by _StartSubEngine, not here.
    /// </summary>
    IEnumerator Text_3(){
        UI_Sub_Button.SetActive(false);
        SettingUp_AutoDock.SetActive(false);
        yield return new WaitForSeconds(2.07f);
        ExitDock.active =true;
        UI_Sub_Button.SetActive(true);
        ExitDock.GetComponent<TypewriterEffect>().Play();
        FMODUnity.RuntimeManager.PlayOneShot(_sfxText, transform.transform.position);

    }
    IEnumerator Text_4(){
        yield return new WaitForSeconds(2.07f);
        OnRoute.active = true;
        OnRoute.GetComponent<TypewriterEffect>().Play();
        FMODUnity.RuntimeManager.PlayOneShot(_sfxText, transform.transform.position);
    }
    /// <summary>
    /// Owns the timeline that ends the status texts. Its 11.5 s wait after the fade-out must
    /// outlast Text_1 through Text_3 (10.21 s in total), or Text_3 would show ExitDock again after
    /// this hides it.
    /// </summary>
    IEnumerator _StartSubEngine(){
        yield return new WaitForSeconds(0.5f);
        Screen_Destination.active = true;
        yield return new WaitForSeconds(0.2f);
        _SubEngine.Play();
        yield return new WaitForSeconds(0.7f);
        Screen_BG.GetComponent<VideoScreenFader>().FadeOutToBlack(0.25f);
        yield return new WaitForSeconds(11.5f);
        UI_Sub_Button.SetActive(false);
        ExitDock.active = false;
        Screen_BG.active = true;
        UI_Sub_Button.SetActive(false);
        Screen_BG.GetComponent<VideoScreenFader>().FadeInFromBlack(0.25f);
        FMODUnity.RuntimeManager.PlayOneShot(_sfxStatic, this.transform.position);
        yield return new WaitForSeconds(0.5f);
        StartCoroutine(_TalkSierra_1());
    }       
    IEnumerator _TalkSierra_1(){
        UI_Sub_Button.SetActive(false);
        ExitDock.SetActive(false);
        // A 0.001 s fade makes the destination screen go dark at once, 0.1 s before comms start
        // fading in.
        Screen_Destination.GetComponent<VideoScreenFader>().FadeOutToBlack(0.001f);
        yield return new WaitForSeconds(0.1f);
        Screen_Comms.GetComponent<VideoScreenFader>().FadeInFromBlack(0.35f);
        Screen_BG.GetComponent<VideoScreenFader>().FadeOutToBlack(0.25f);
        myPlayer.SendMessage("PlayVoice_Fmod", Nicole_57);
        myUI.SendMessage("GetIObjID_AI", Nicole_57ID);
        yield return new WaitForSeconds(1.5f);
        StartCoroutine(_TalkSierra_2());
    }  
    IEnumerator _TalkSierra_2(){
        StartCoroutine(IncomingTransmission());
        myPlayer.SendMessage("PlayVoice_Fmod", Nicole_58);
        myUI.SendMessage("GetIObjID_AI", Nicole_58ID);
        yield return new WaitForSeconds(4f);
        StartCoroutine(_TalkSierra_3());
    }
    IEnumerator _TalkSierra_3(){
        myPlayer.SendMessage("PlayVoice_Fmod", Quinn_128);
        myUI.SendMessage("GetIObjID_Player", Quinn_128ID);
        yield return new WaitForSeconds(4f);
        StartCoroutine(_TalkSierra_4());
    }
    IEnumerator _TalkSierra_4(){
        myPlayer.SendMessage("PlayVoice_Fmod", Nicole_59);
        myUI.SendMessage("GetIObjID_AI", Nicole_59ID);
        yield return new WaitForSeconds(4f);
        StartCoroutine(_TalkSierra_5());
    }
    IEnumerator _TalkSierra_5(){
        myPlayer.SendMessage("PlayVoice_Fmod", Quinn_129);
        myUI.SendMessage("GetIObjID_Player", Quinn_129ID);
        yield return new WaitForSeconds(4f);
        StartCoroutine(_TalkSierra_6());
    }
    IEnumerator _TalkSierra_6(){
        myPlayer.SendMessage("PlayVoice_Fmod", Nicole_60);
        myUI.SendMessage("GetIObjID_AI", Nicole_60ID);
        yield return new WaitForSeconds(4f);
        StartCoroutine(_TalkSierra_7());
    }
    IEnumerator _TalkSierra_7(){
        myPlayer.SendMessage("PlayVoice_Fmod", Quinn_129b);
        myUI.SendMessage("GetIObjID_Player", Quinn_129bID);
        yield return new WaitForSeconds(4f);
        StartCoroutine(_OnPreEnd());
    }


    /// <summary>
    /// Each pass flips IncomingTrans and plays the incoming sound only on the flip to visible, so
    /// the sound repeats every 4 s. Once NoMoreTrans is seen after a wait, the loop ends and the
    /// indicator is forced hidden.
    /// </summary>
    IEnumerator IncomingTransmission(){
        while(!NoMoreTrans){
            if(IncomingTrans != null){
                IncomingTrans.SetActive(!IncomingTrans.activeSelf);
                if (IncomingTrans.active == true) {
                    FMODUnity.RuntimeManager.PlayOneShot(_sfxIncoming, this.transform.position);
                }
            }
            yield return new WaitForSeconds(2f);
        }
        if(IncomingTrans != null){
            IncomingTrans.SetActive(false);
        }
    }

    IEnumerator _AutoDock(){
        yield return new WaitForSeconds(3f);
        StartCoroutine(_ExitDock());
    }
    IEnumerator _ExitDock(){
        yield return new WaitForSeconds(3f);
        StartCoroutine(_OnRoute());
    }
    IEnumerator _OnRoute(){
        yield return new WaitForSeconds(3f);
        StartCoroutine(_OnPreEnd());
    }
    /// <summary>
    /// Sends QuickSaveN_Hack rather than the save messages the other boards use. The setters go
    /// first because SendMessage runs receivers immediately, and the scene loads 6.7 s after this
    /// starts.
    /// </summary>
    IEnumerator _OnPreEnd(){
        yield return new WaitForSeconds(3.7f);
        myPlayer.SendMessage("SetSaveID", -10);
        myPlayer.SendMessage("SetSaveFloor", 1);
        myPlayer.SendMessage("SetSaveLevel", 66);
        myPlayer.SendMessage("QuickSaveN_Hack");
        StartCoroutine(_OnEnd());
    }
    IEnumerator _OnEnd(){
        yield return new WaitForSeconds(0.9f);
        _black_to_ivanov.active = true;
        _black_to_ivanov.SendMessage("BlendIn");
        StartCoroutine(_OnLoadBravedex());
    }
    IEnumerator _OnLoadBravedex(){
        yield return new WaitForSeconds(2.1f);
        Application.LoadLevel("LoadBravedex_IDS");
    }
}
