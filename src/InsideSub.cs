/*
 * Plays a scripted submarine cutscene as a chain of coroutines started from Start; each one waits
 * a fixed time, acts, then starts the next. It locks the player, snaps the main camera to the
 * computer's zoom target and plays sixteen subtitle and voice lines. Then it blinks a proximity
 * alert and runs three impacts with shake, alarms and a black overlay, before returning control.
 * Dialogue goes out by SendMessage: UI receives the subtitle ID and oJogador plays the named FMOD
 * voice line. A separate loop blinks the incoming-transmission icon until the alert stops it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class InsideSub : MonoBehaviour {
    public bool done;
    public Animator Submarine3;
    public GameObject lookHere;
    public GameObject fpsPlayer;
    public GameObject oJogador;
    public GameObject oRecoil;
    Vector3 myCamera_Pos;
    Quaternion myCamera_Rot;
    Vector3 pos;
    Quaternion rot;
    public GameObject LEAKS;
    /// <summary>
    /// Used for both local position and local Euler angles when oRecoil is re-attached to the
    /// player.
    /// </summary>
    public Vector3 zeroh;
    public FMODUnity.StudioEventEmitter subEngine;
    public GameObject Screen_To_Disable;
    public GameObject UI;
    /// <summary>
    /// Pairs of subtitle ID and voice-line name, used in order by the Talk coroutines. playerLine7
    /// has no ID and plays without a subtitle during Impact1 and Impact3.
    /// </summary>
    public int aiID1;
    public string aiLine1;
    public int aiID2;
    public string aiLine2;
    public int aiID3;
    public string aiLine3;
    public int aiID4;
    public string aiLine4;
    public int aiID5;
    public string aiLine5;
    public int aiID6;
    public string aiLine6;
    public int aiID7;
    public string aiLine7;
    public int aiID8;
    public string aiLine8;
    public int aiID9;
    public string aiLine9;
    public int aiID10;
    public string aiLine10;
    public int aiID11;
    public string aiLine11;
    public int playerID1;
    public string playerLine1;
    public int playerID2;
    public string playerLine2;
    public int playerID3;
    public string playerLine3;
    public int playerID4;
    public string playerLine4;
    public int playerID5;
    public string playerLine5;
    public int playerID6;
    public string playerLine6;
    public string playerLine7;
    public FMODUnity.StudioEventEmitter subImpact1;
    public FMODUnity.StudioEventEmitter subImpact2;
    public FMODUnity.StudioEventEmitter subImpact3;
    public FMODUnity.StudioEventEmitter subImpact4;
    public FMODUnity.StudioEventEmitter subImpact5;
    public FMODUnity.StudioEventEmitter UIAlarm;
    public FMODUnity.StudioEventEmitter evacuation1;
    public FMODUnity.StudioEventEmitter _creatureRoar;
    public GameObject CanvasComputer;
    public GameObject MonitorB;
    public GameObject LightsNormal;
    public GameObject LightsAlarm;
    public GameObject RightMenuBG;
    public GameObject FrameRight;
    public GameObject AreaMap;
    public GameObject ProximityAlert;
    public GameObject BraceImpact;
    public GameObject Black_AfterSub_Attack;
    /// <summary>
    /// Supplies the zoom target used in Start, SetZoomedIn and the PanicLookSequence coroutine.
    /// </summary>
    public ComputerS computerScript;
    public GameObject ScreenComms;
    public GameObject IncomingTrans;
    /// <summary>
    /// Stops the transmission blink loop; _ProximityAlert sets it.
    /// </summary>
    public bool NoMoreTrans;
    /// <summary>
    /// Toggles IncomingTrans every 2 seconds. The flag is tested only after each wait, so once
    /// _ProximityAlert hides the icon and sets NoMoreTrans, the loop exits without turning it back
    /// on.
    /// </summary>
    IEnumerator IncomingTransmission()
    {
        while (NoMoreTrans == false)
        {
            if (IncomingTrans != null)
            {
                IncomingTrans.SetActive(!IncomingTrans.activeSelf); // Toggles the Transmission
            }
            yield return new WaitForSeconds(2); // Toggle every 2 seconds
        }
    }
    /// <summary>
    /// The blink loop and the dialogue chain start in the same frame. The player locks applied here
    /// are undone by Back_to_Standing about 71.4 s later.
    /// </summary>
    void Start () {

        StartCoroutine(IncomingTransmission());
        oJogador.SendMessage("No_UICursor");
        oJogador.SendMessage("HideFpsWeapons");
        fpsPlayer.SendMessage("LockMovement");
        fpsPlayer.SendMessage("cantMove");
        oJogador.SendMessage("No_Interactions");
        // The camera is snapped straight to the target rather than moved gradually.
        Camera.main.transform.position = computerScript.zoomTarget.transform.position;
        Camera.main.transform.rotation = computerScript.zoomTarget.transform.rotation;
        computerScript.SetZoomedIn(true);
        subEngine.Play();
        StartCoroutine(Talk1());
    }
	/// <summary>
	/// Each wait counts from the previous step, so times add up: Talk1 fires at 4.1 s, Talk2 at
	/// 10.1 s and Talk16 at 53.6 s. This assumes a time scale of 1, since WaitForSeconds uses
	/// scaled time. Changing one delay shifts every later step.
	/// </summary>
	IEnumerator Talk1()
    {
        yield return new WaitForSeconds(4.1f);
        UI.SendMessage("GetIObjID_AI", aiID1);
        oJogador.SendMessage("PlayVoice_Fmod", aiLine1);
        StartCoroutine(Talk2());
    }
    /// <summary>
    /// The message name picks the speaker: GetIObjID_Player for player lines, GetIObjID_AI for AI
    /// lines.
    /// </summary>
    IEnumerator Talk2()
    {
        yield return new WaitForSeconds(6.0f);
        UI.SendMessage("GetIObjID_Player", playerID1);
        oJogador.SendMessage("PlayVoice_Fmod", playerLine1);
        StartCoroutine(Talk3());
    }
    IEnumerator Talk3()
    {
        yield return new WaitForSeconds(3.1f);
        UI.SendMessage("GetIObjID_AI", aiID2);
        oJogador.SendMessage("PlayVoice_Fmod", aiLine2);
        StartCoroutine(Talk4());
    }
    IEnumerator Talk4()
    {
        yield return new WaitForSeconds(3.0f);
        UI.SendMessage("GetIObjID_AI", aiID3);
        oJogador.SendMessage("PlayVoice_Fmod", aiLine3);
        StartCoroutine(Talk5());
    }
    IEnumerator Talk5()
    {
        yield return new WaitForSeconds(2.8f);
        UI.SendMessage("GetIObjID_Player", playerID2);
        oJogador.SendMessage("PlayVoice_Fmod", playerLine2);
        StartCoroutine(Talk6());
    }
    IEnumerator Talk6()
    {
        yield return new WaitForSeconds(5.8f);
        UI.SendMessage("GetIObjID_AI", aiID4);
        oJogador.SendMessage("PlayVoice_Fmod", aiLine4);
        StartCoroutine(Talk7());
    }
    IEnumerator Talk7()
    {
        yield return new WaitForSeconds(1.8f);
        UI.SendMessage("GetIObjID_AI", aiID5);
        oJogador.SendMessage("PlayVoice_Fmod", aiLine5);
        StartCoroutine(Talk8());
    }
    IEnumerator Talk8()
    {
        yield return new WaitForSeconds(2.2f);
        UI.SendMessage("GetIObjID_AI", aiID6);
        oJogador.SendMessage("PlayVoice_Fmod", aiLine6);
        StartCoroutine(Talk9());
    }
    IEnumerator Talk9()
    {
        yield return new WaitForSeconds(2.2f);
        UI.SendMessage("GetIObjID_AI", aiID7);
        oJogador.SendMessage("PlayVoice_Fmod", aiLine7);
        StartCoroutine(Talk10());
    }
    IEnumerator Talk10()
    {
        yield return new WaitForSeconds(3.1f);
        UI.SendMessage("GetIObjID_Player", playerID3);
        oJogador.SendMessage("PlayVoice_Fmod", playerLine3);
        StartCoroutine(Talk11());
    }
    IEnumerator Talk11()
    {
        yield return new WaitForSeconds(3.2f);
        UI.SendMessage("GetIObjID_AI", aiID8);
        oJogador.SendMessage("PlayVoice_Fmod", aiLine8);
        StartCoroutine(Talk12());
    }
    IEnumerator Talk12()
    {
        yield return new WaitForSeconds(5.2f);
        UI.SendMessage("GetIObjID_AI", aiID9);
        oJogador.SendMessage("PlayVoice_Fmod", aiLine9);
        StartCoroutine(Talk13());
    }
    IEnumerator Talk13()
    {
        yield return new WaitForSeconds(4.4f);
        UI.SendMessage("GetIObjID_Player", playerID4);
        oJogador.SendMessage("PlayVoice_Fmod", playerLine4);
        StartCoroutine(Talk14());
    }
    IEnumerator Talk14()
    {
        yield return new WaitForSeconds(3.2f);
        UI.SendMessage("GetIObjID_AI", aiID10);
        oJogador.SendMessage("PlayVoice_Fmod", aiLine10);
        StartCoroutine(Talk15());
    }
    IEnumerator Talk15()
    {
        yield return new WaitForSeconds(1.3f);
        UI.SendMessage("GetIObjID_Player", playerID5);
        oJogador.SendMessage("PlayVoice_Fmod", playerLine5);
        StartCoroutine(Talk16());
    }
    /// <summary>
    /// Last dialogue line; it hands over to the alert sequence instead of another Talk step.
    /// </summary>
    IEnumerator Talk16()
    {
        yield return new WaitForSeconds(2.2f);
        UI.SendMessage("GetIObjID_AI", aiID11);
        oJogador.SendMessage("PlayVoice_Fmod", aiLine11);
        StartCoroutine(_ProximityAlert());
    }
    public void _Alarm_Proximity(){UIAlarm.Play();}
    public void _Alarm_Stop(){UIAlarm.Stop();}
    /// <summary>
    /// At 59.6 s the right-hand menu is replaced by the proximity alert and the alarm starts. The
    /// transmission icon is hidden before NoMoreTrans is set, so the blink loop cannot show it
    /// again.
    /// </summary>
    IEnumerator _ProximityAlert()
    {
        yield return new WaitForSeconds(6.0f);
        RightMenuBG.active = false;
        FrameRight.active = false;
        AreaMap.active = false;
        ProximityAlert.active = true;
        _Alarm_Proximity();
        ScreenComms.active = false;
        IncomingTrans.active = false;
        NoMoreTrans = true;
        StartCoroutine(_proximity1());
    }
    /// <summary>
    /// _proximity1 to _proximity8 switch the alert off and on every 0.2 s, giving four blinks. It
    /// ends visible at 61.2 s, when the roar plays.
    /// </summary>
    IEnumerator _proximity1()
    {
        yield return new WaitForSeconds(0.2f);
        ProximityAlert.active = false;
        StartCoroutine(_proximity2());
    }
    IEnumerator _proximity2()
    {
        yield return new WaitForSeconds(0.2f);
        ProximityAlert.active = true;
        StartCoroutine(_proximity3());
    }
    IEnumerator _proximity3()
    {
        yield return new WaitForSeconds(0.2f);
        ProximityAlert.active = false;
        StartCoroutine(_proximity4());
    }
    IEnumerator _proximity4()
    {
        yield return new WaitForSeconds(0.2f);
        ProximityAlert.active = true;
        StartCoroutine(_proximity5());
    }
    IEnumerator _proximity5()
    {
        yield return new WaitForSeconds(0.2f);
        ProximityAlert.active = false;
        StartCoroutine(_proximity6());
    }
    IEnumerator _proximity6()
    {
        yield return new WaitForSeconds(0.2f);
        ProximityAlert.active = true;
        StartCoroutine(_proximity7());
    }
    IEnumerator _proximity7()
    {
        yield return new WaitForSeconds(0.2f);
        ProximityAlert.active = false;
        StartCoroutine(_proximity8());
    }
    IEnumerator _proximity8()
    {
        yield return new WaitForSeconds(0.2f);
        ProximityAlert.active = true;
        _creatureRoar.Play();
        StartCoroutine(_proximity9());
    }
    /// <summary>
    /// After 0.6 s more (61.8 s) the alert gives way to the brace prompt.
    /// </summary>
    IEnumerator _proximity9()
    {
        yield return new WaitForSeconds(0.6f);
        ProximityAlert.active = false;
        BraceImpact.active = true;
        StartCoroutine(Impact1());
    }
    /// <summary>
    /// First impact at 63.3 s. The panic look coroutine is started on this component, so it stops
    /// if this object is disabled.
    /// </summary>
    IEnumerator Impact1()
    {
        yield return new WaitForSeconds(1.5f);
        oRecoil.SendMessage("StartShakingGrenade5");
        subImpact1.Play();
        Submarine3.SetBool("shake",true);
        StartCoroutine(Impact2());
        oJogador.SendMessage("PlayVoice_Fmod", playerLine7);
        if (computerScript != null)
        {
            StartCoroutine(computerScript.PanicLookSequence());
        }
    }
    /// <summary>
    /// Second impact at 66.6 s switches the scene to its damaged state. The engine and alarm stop
    /// and the computer canvas hides, while leaks, the second monitor, the overlay and the alarm
    /// lights turn on.
    /// </summary>
    IEnumerator Impact2()
    {
        yield return new WaitForSeconds(3.3f);
        oRecoil.SendMessage("StartShakingGrenade5");
        subImpact2.Play();
        subImpact5.Play();
        subEngine.Stop();
        BraceImpact.active = false;
        CanvasComputer.active = false;
        _Alarm_Stop();
        Submarine3.SetBool("shake",true);
        LEAKS.active = true;
        evacuation1.Play();
        MonitorB.active = true;
        StartCoroutine(Impact3());
        Black_AfterSub_Attack.active = true;
        LightsNormal.active = false;
        LightsAlarm.active = true;
        UI.SendMessage("GetIObjID_Player", playerID6);
        oJogador.SendMessage("PlayVoice_Fmod", playerLine6);
    }
    /// <summary>
    /// Third impact at 69.9 s. setupTimerf with 2.0 is sent before BlendIn so the overlay has its
    /// timer value first.
    /// </summary>
    IEnumerator Impact3()
    {
        yield return new WaitForSeconds(3.3f);
        oRecoil.SendMessage("StartShakingGrenade5");
        subImpact3.Play();
        _creatureRoar.Play();
        Black_AfterSub_Attack.SendMessage("setupTimerf",2.0f);
        Black_AfterSub_Attack.SendMessage("BlendIn");
        Submarine3.SetBool("shake",true);
        StartCoroutine(Back_to_Standing());
        oJogador.SendMessage("PlayVoice_Fmod", playerLine7);
    }
    /// <summary>
    /// At 71.4 s control returns: oRecoil is re-parented under fpsPlayer, each lock from Start is
    /// undone with its counterpart message, and the zoom is cleared.
    /// </summary>
    IEnumerator Back_to_Standing()
    {
        yield return new WaitForSeconds(1.5f);
        Screen_To_Disable.active = false;
        oRecoil.transform.parent = fpsPlayer.transform;
        oRecoil.transform.localPosition = zeroh;
        oRecoil.transform.localEulerAngles = zeroh;
        oJogador.SendMessage("Weapon_InWater");
        oJogador.SendMessage("setWeapons_False");
        oJogador.SendMessage("UICursor");
        fpsPlayer.SendMessage("UnLockMovement");
        fpsPlayer.SendMessage("canMove");
        oJogador.SendMessage("Interactions");
        StartCoroutine(Unblend_B());
        computerScript.SetZoomedIn(false);
        // The achievement step is optional: the object is looked up by name, and the step is
        // skipped when STEAM_MANAGER does not exist.
        GameObject _steamMan = GameObject.Find("STEAM_MANAGER");
        if(_steamMan)
        {
            _steamMan.SendMessage("UnlockAchievement","_Sierra");
        }
    }
    /// <summary>
    /// Ends the sequence at 73.9 s by sending BlendOut to the overlay.
    /// </summary>
    IEnumerator Unblend_B()
    {
        yield return new WaitForSeconds(2.5f);
        Black_AfterSub_Attack.SendMessage("BlendOut");
    }
}
