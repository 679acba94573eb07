/*
 * Handles picking up the medal. OpenComputer sends save settings and QuickSaveN to myCamera, opens
 * the wall, fades out the boss music and plays effects. It also fills Slot3 and the detail panels
 * with localized text and updates the objective. Two coroutines then hide the medal and play a
 * voice line. fromSave applies only the inventory part when restoring from a save and then turns
 * this object off. Localized strings arrive through Send_Localize_Inventory_Text, which stores
 * them in myIncomingString for the next UpdateText call.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using FMOD.Studio;
using FMODUnity;
using TMPro;


public class onReachMedal : MonoBehaviour
{
    public GameObject myCamera;
    public GameObject Autosave17;
    public Animator moveWall;

    public StudioEventEmitter _BOSS_Music;
    public StudioEventEmitter _SFX_Pick;
    public StudioEventEmitter _SFX_Woosh;

    public GameObject FireTornado;
    public GameObject WhiteFlashObj;
    public ScreenFlash WhiteFlash;
    public GameObject MedalObj;
    public GameObject ObjectiveController;
    public GameObject UI;
    public GameObject OtherDetails3;
    public GameObject OtherDetails_Title;
    public GameObject OtherDetails_txt;
    public GameObject Slot3;
    public GameObject theInventory;
    public Image myImage;
    public Sprite UI_Inventory_full;
    public GameObject theMedallion;
    public Button myButton;
    public string myIncomingString;
    public int Quinn_ID180;
    public string Quinn_Line180;
    public GameObject _myCement1;
    public GameObject _myCement2;
    public GameObject _myCement3;
    public void Send_Localize_Inventory_Text(string myText)
    {
        myIncomingString = myText;
    }

    public void FadeOutBossMusic(float fadeDuration = 2f)
    {
        StartCoroutine(FadeOut(fadeDuration));
    }

    private IEnumerator FadeOut(float duration)
    {

        FMOD.Studio.EventInstance bossMusicInstance = _BOSS_Music.EventInstance;
        bossMusicInstance.getVolume(out float startVolume);

        float timeElapsed = 0f;

        // Example: with a duration of 2 and a start volume of 1, the ratio after 0.5 s is 0.25 and
        // the volume 0.75. A ratio above 1 on the last frame is clamped by Mathf.Lerp.
        while (timeElapsed < duration)
        {
            timeElapsed += Time.deltaTime;
            float volume = timeElapsed / duration;
            bossMusicInstance.setVolume(Mathf.Lerp(startVolume, 0.0f, volume));
            yield return null;
        }

        // The final setVolume(0) also covers a duration of zero or less, where the loop never
        // runs, before Stop is called.
        bossMusicInstance.setVolume(0f);
        _BOSS_Music.Stop();
    }
    void OpenComputer()
    {
        myCamera.SendMessage("PlayClothMove");
        myCamera.SendMessage("SetSaveID", 97);
        myCamera.SendMessage("SetSaveFloor", 1);
        myCamera.SendMessage("SetSaveLevel", 10);
        myCamera.SendMessage("QuickSaveN");
        Autosave17.active = true;
        moveWall.SetBool("move", true);
        FadeOutBossMusic();
        _SFX_Pick.Play();
        _SFX_Woosh.Play();
        FireTornado.active = false;
        WhiteFlashObj.active = true;
        WhiteFlash.Flash(0.3f);
        theInventory.active = true;
        myImage.sprite = UI_Inventory_full;
        Slot3.active = true;
        OtherDetails3.active = true;
        theMedallion.active = true;
        myButton.interactable = true;
        // SendMessage runs its handler at once, so the myIncomingString read on the next line
        // holds whatever was delivered by then. Each request therefore has to come directly before
        // the UpdateText that uses it.
        UI.SendMessage("GetIObjID_INVENTORY", 54);
        OtherDetails_Title.SendMessage("UpdateText", myIncomingString);
        UI.SendMessage("GetIObjID_INVENTORY", 55);
        OtherDetails_txt.SendMessage("UpdateText", myIncomingString);
        UI.SendMessage("GetIObjID_INVENTORY", 54);
        Slot3.SendMessage("UpdateText", myIncomingString);
        _myCement1.active = false;
        _myCement2.active = false;
        _myCement3.active = false;
        this.ObjectiveController.SendMessage("HideAllWayPoints");
        this.ObjectiveController.SendMessage("setWaypointID", 14);
        this.ObjectiveController.SendMessage("showObjective", 4);
        // The details and inventory panels are turned back off only after their text is set. Slot3
        // and theMedallion stay active.
        OtherDetails3.active = false;
        theInventory.active = false;
        StartCoroutine(Hide_Medal());
        StartCoroutine(Quinn_Talk_Medal());
    }
    IEnumerator Hide_Medal()
    {
        // The medal is moved to y = -100 at once but only deactivated after 3 s.
        MedalObj.transform.position = new Vector3(MedalObj.transform.position.x, -100f, MedalObj.transform.position.z);
        yield return new WaitForSeconds(3);
        MedalObj.active = false;
    }


    IEnumerator Quinn_Talk_Medal()
    {
        // Both coroutines start together, so the voice line begins 2 s after pickup while
        // Hide_Medal is still waiting.
        yield return new WaitForSeconds(2);
        UI.SendMessage("GetIObjID_Player", Quinn_ID180);
        myCamera.SendMessage("PlayVoice_Fmod", Quinn_Line180);
    }

    void fromSave()
    {
        theInventory.active = true;
        myImage.sprite = UI_Inventory_full;
        Slot3.active = true;
        OtherDetails3.active = true;
        theMedallion.active = true;
        myButton.interactable = true;
        UI.SendMessage("GetIObjID_INVENTORY", 54);
        OtherDetails_Title.SendMessage("UpdateText", myIncomingString);
        UI.SendMessage("GetIObjID_INVENTORY", 55);
        OtherDetails_txt.SendMessage("UpdateText", myIncomingString);
        UI.SendMessage("GetIObjID_INVENTORY", 54);
        Slot3.SendMessage("UpdateText", myIncomingString);
        OtherDetails3.active = false;
        theInventory.active = false;
        // Deactivating this GameObject at the end also stops any coroutines this component has
        // running.
        this.gameObject.active = false;
    }
}
