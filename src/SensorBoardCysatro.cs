/*
 * Drives a scripted undocking sequence on an in-game computer. Opening shows the menu panels.
 * Either exit call then hides them, starts the sub engine sound and chains timed coroutines that
 * type status texts, play a nine-line voiced exchange, and finally save and load the next scene.
 * Each coroutine waits, changes GameObject visibility or sends a named message, then starts the
 * next one, so the whole path runs as one timed chain. The only state the steps share is the
 * Inspector-assigned fields and the NoMoreTrans flag. Exit_Dock_Bravedex runs the text chain and
 * the engine chain side by side, so their delays overlap rather than add.
 */
using UnityEngine;
using System.Collections;

public class SensorBoardCysatro : MonoBehaviour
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
    public FMODUnity.StudioEventEmitter _uExplode;
    public FMODUnity.StudioEventEmitter mySnapshot;
    public GameObject myCurrentPortal;
    public GameObject _black_to_ivanov;

    public GameObject Screen_Destination;
    public GameObject Screen_Comms;
    public GameObject IncomingTrans;
    public GameObject Screen_BG;
    public bool NoMoreTrans;
    public string _sfxText;
    public string _sfxStatic;
    public string _sfxIncoming;
    public GameObject UI_Sub_Button;
    public GameObject ToHide_1;
    public GameObject ToHide_2;
    public GameObject ToHide_3;
    public GameObject ToHide_4;
    public GameObject ToHide_5;

    /// <summary>
    /// Dialogue fields come in pairs. The string goes to myPlayer as the voice to play, and the
    /// matching int goes to myUI, through GetIObjID_Player for Quinn lines and GetIObjID_AI for
    /// Nicole lines.
    /// </summary>
    public string Quinn_148;
    public int Quinn_148ID;
    public string Quinn_149;
    public int Quinn_149ID;
    public string Quinn_150;
    public int Quinn_150ID;
    public string Quinn_151;
    public int Quinn_151ID;
    public string Nicole_73;
    public int Nicole_73ID;
    public string Nicole_74;
    public int Nicole_74ID;
    public string Nicole_75;
    public int Nicole_75ID;
    public string Nicole_76;
    public int Nicole_76ID;
    public string Nicole_77;
    public int Nicole_77ID;

    /// <summary>
    /// Retagging to Untagged removes this object from any lookup by its old tag. It then shows the
    /// menu panels and, if set, stops the current portal's snapshot before starting this one.
    /// </summary>
    void OpenComputer(){
        this.gameObject.tag = "Untagged";
        
        this.TopPanel.active = true;
        MainMenuRight.active = true;
        this.onComputerActivate.active = true;
        if(myCurrentPortal != null){
            myCurrentPortal.SendMessage("StopSnapshot");
        }
        if (mySnapshot != null) {
            mySnapshot.Play();
        }
    }
    /// <summary>
    /// Shorter exit path: the destination screen and engine text appear at once, the engine starts
    /// at 0.7 s, and the dialogue begins at 11.7 s without the typed status texts.
    /// </summary>
    public void Exit_Dock(){
        TopPanel.active = false;
        AreaMap.active = false;
        MainMenuRight.active = false;
        Screen_Destination.active = true;
        Engine_On.active = true;
        StartCoroutine(_StartSubEngine());
    }
    /// <summary>
    /// Both coroutines start in the same frame and run in parallel. Traced from the call:
    /// destination screen at 0.5 s, engine sound at 0.7 s, and status texts typed at 3.2, 7.27 and
    /// 11.34 s. At 12.2 s the engine chain hides ExitDock again, so the last text stays up for
    /// under a second before the dialogue starts at 12.7 s.
    /// </summary>
    public void Exit_Dock_Bravedex(){
        TopPanel.active = false;
        AreaMap.active = false;
        MainMenuRight.active = false;
        Screen_BG.GetComponent<VideoScreenFader>().FadeInFromBlack(0.25f);
        FMODUnity.RuntimeManager.PlayOneShot(_sfxStatic, this.transform.position);
        TopPanel.active = false;
        ToHide_1.active = false;
        ToHide_2.active = false;
        ToHide_3.active = false;
        ToHide_4.active = false;
        ToHide_5.active = false;
        StartCoroutine(Text_1());
        StartCoroutine(_StartSubEngine_Bravedex());
    }
    /// <summary>
    /// Each text step shows its object and restarts its TypewriterEffect. UI_Sub_Button is hidden
    /// for 2.07 s between steps and shown while a text types.
    /// </summary>
    IEnumerator Text_1(){
        yield return new WaitForSeconds(0.5f);
        Screen_Destination.active = true;
        yield return new WaitForSeconds(0.7f);
        Screen_BG.GetComponent<VideoScreenFader>().FadeOutToBlack(0.25f);
        yield return new WaitForSeconds(2f);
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
    /// Ends the text chain. ExitDock stays visible until _StartSubEngine_Bravedex hides it.
    /// </summary>
    IEnumerator Text_3(){
        SettingUp_AutoDock.SetActive(false);
        UI_Sub_Button.SetActive(false);
        yield return new WaitForSeconds(2.07f);
        UI_Sub_Button.SetActive(true);
        ExitDock.active =true;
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
    /// Also stops the portal snapshot and plays this one here, 0.7 s in, alongside the engine
    /// sound.
    /// </summary>
    IEnumerator _StartSubEngine_Bravedex(){
        yield return new WaitForSeconds(0.7f);
        if(myCurrentPortal != null){
            myCurrentPortal.SendMessage("StopSnapshot");
        }
        if (mySnapshot != null) {
            mySnapshot.Play();
        }
        _SubEngine.Play();
        yield return new WaitForSeconds(11.5f);
        UI_Sub_Button.SetActive(false);
        ExitDock.active = false;
         Screen_BG.active = true;
        UI_Sub_Button.SetActive(false);
        Screen_BG.GetComponent<VideoScreenFader>().FadeInFromBlack(0.25f);
        FMODUnity.RuntimeManager.PlayOneShot(_sfxStatic, this.transform.position);
        yield return new WaitForSeconds(0.5f);
        StartCoroutine(_TalkBravedex_1());
    }    
    IEnumerator _StartSubEngine(){
        yield return new WaitForSeconds(0.7f);
        _SubEngine.Play();
        yield return new WaitForSeconds(11f);
        StartCoroutine(_TalkBravedex_1());
    }       

    /// <summary>
    /// Starts the flashing transmission indicator once, fades comms in and the background out, and
    /// clears leftover status objects. It then plays the first line and waits 5 s. Every later line
    /// waits 4 s, so the nine lines take 37 s before _OnPreEnd.
    /// </summary>
    IEnumerator _TalkBravedex_1(){
        Screen_Comms.GetComponent<VideoScreenFader>().FadeInFromBlack(0.35f);
        Screen_BG.GetComponent<VideoScreenFader>().FadeOutToBlack(0.25f);
        StartCoroutine(IncomingTransmission());
        FMODUnity.RuntimeManager.PlayOneShot(_sfxStatic, this.transform.position);
        UI_Sub_Button.SetActive(false);
        SettingUp_AutoDock.SetActive(false);
        ExitDock.SetActive(false);
        Screen_Destination.active = false;
        Screen_Comms.active = true;
        myPlayer.SendMessage("PlayVoice_Fmod", Nicole_73);
        myUI.SendMessage("GetIObjID_AI", Nicole_73ID);
        yield return new WaitForSeconds(5f);
        StartCoroutine(_TalkBravedex_2());
    }
    IEnumerator _TalkBravedex_2(){
        Screen_Destination.active = false;
        Screen_Comms.active = true;
        myPlayer.SendMessage("PlayVoice_Fmod", Quinn_148);
        myUI.SendMessage("GetIObjID_Player", Quinn_148ID);
        yield return new WaitForSeconds(4f);
        StartCoroutine(_TalkBravedex_3());
    }
    IEnumerator _TalkBravedex_3(){
        Screen_Destination.active = false;
        Screen_Comms.active = true;
        myPlayer.SendMessage("PlayVoice_Fmod", Quinn_149);
        myUI.SendMessage("GetIObjID_Player", Quinn_149ID);
        yield return new WaitForSeconds(4f);
        StartCoroutine(_TalkBravedex_4());
    }
    IEnumerator _TalkBravedex_4(){
        Screen_Destination.active = false;
        Screen_Comms.active = true;
        myPlayer.SendMessage("PlayVoice_Fmod", Nicole_74);
        myUI.SendMessage("GetIObjID_AI", Nicole_74ID);
        yield return new WaitForSeconds(4f);
        StartCoroutine(_TalkBravedex_5());
    }    
    IEnumerator _TalkBravedex_5(){
        Screen_Destination.active = false;
        Screen_Comms.active = true;
        myPlayer.SendMessage("PlayVoice_Fmod", Quinn_150);
        myUI.SendMessage("GetIObjID_Player", Quinn_150ID);
        yield return new WaitForSeconds(4f);
        StartCoroutine(_TalkBravedex_6());
    }    
    IEnumerator _TalkBravedex_6(){
        Screen_Destination.active = false;
        Screen_Comms.active = true;
        myPlayer.SendMessage("PlayVoice_Fmod", Quinn_151);
        myUI.SendMessage("GetIObjID_Player", Quinn_151ID);
        yield return new WaitForSeconds(4f);
        StartCoroutine(_TalkBravedex_7());
    }    
    IEnumerator _TalkBravedex_7(){
        Screen_Destination.active = false;
        Screen_Comms.active = true;
        myPlayer.SendMessage("PlayVoice_Fmod", Nicole_75);
        myUI.SendMessage("GetIObjID_AI", Nicole_75ID);
        yield return new WaitForSeconds(4f);
        StartCoroutine(_TalkBravedex_8());
    }    
    IEnumerator _TalkBravedex_8(){
        Screen_Destination.active = false;
        Screen_Comms.active = true;
        myPlayer.SendMessage("PlayVoice_Fmod", Nicole_76);
        myUI.SendMessage("GetIObjID_AI", Nicole_76ID);
        yield return new WaitForSeconds(4f);
        StartCoroutine(_TalkBravedex_9());
    }    
    IEnumerator _TalkBravedex_9(){
        Screen_Destination.active = false;
        Screen_Comms.active = true;
        myPlayer.SendMessage("PlayVoice_Fmod", Nicole_77);
        myUI.SendMessage("GetIObjID_AI", Nicole_77ID);
        yield return new WaitForSeconds(4f);
        StartCoroutine(_OnPreEnd());
    }       

    /// <summary>
    /// Toggles IncomingTrans every 2 s, so it blinks on for 2 s and off for 2 s until NoMoreTrans
    /// turns true. The flag is only checked between waits, so up to 2 s can pass after it changes.
    /// The object is left in whatever state it was last set to.
    /// </summary>
    IEnumerator IncomingTransmission(){
        while(!NoMoreTrans){
            if(IncomingTrans != null){
                IncomingTrans.SetActive(!IncomingTrans.activeSelf);
            }
            yield return new WaitForSeconds(2f);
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
    /// The three setter messages run before the save message, since SendMessage calls receivers
    /// immediately. The scene changes 3.7 + 0.9 + 2.1 = 6.7 s after this coroutine starts.
    /// </summary>
    IEnumerator _OnPreEnd(){
        yield return new WaitForSeconds(3.7f);
        myPlayer.SendMessage("SetSaveID", 34);
        myPlayer.SendMessage("SetSaveFloor", 1);
        myPlayer.SendMessage("SetSaveLevel", 7);
        myPlayer.SendMessage("QuickSaveN");
        StartCoroutine(_OnEnd());
    }
    /// <summary>
    /// Activates the fade overlay and tells it to blend in, leaving it 2.1 s before the scene
    /// loads.
    /// </summary>
    IEnumerator _OnEnd(){
        yield return new WaitForSeconds(0.9f);
        _black_to_ivanov.active = true;
        _black_to_ivanov.SendMessage("BlendIn");
        StartCoroutine(_OnLoadICysatro());
    }
    IEnumerator _OnLoadICysatro(){
        yield return new WaitForSeconds(2.1f);
        Application.LoadLevel("LoadCysatro");
    }
}
