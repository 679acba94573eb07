/*
 * Plays a shorter undocking sequence with no dialogue. Exit_Dock hides the menu, and each
 * coroutine waits, shows the next status object and starts the following one; a save, a fade and a
 * scene load end the chain.
 */
using UnityEngine;
using System.Collections;

public class SensorBoardG : MonoBehaviour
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
    public bool Change_level3_velledex;
    public GameObject _black_to_ivanov;

    void OpenComputer(){

        this.gameObject.tag = "Untagged";

        this.TopPanel.active = true;
        MainMenuRight.active = true;
        this.onComputerActivate.active = true;
    }

    /// <summary>
    /// Traced from the call: engine at 0.7 s, auto-dock text at 3.7 s, exit text at 6.7 s, route
    /// text at 9.7 s, save at 13.4 s, fade at 14.3 s and scene load at 16.4 s.
    /// </summary>
    public void Exit_Dock(){
        TopPanel.active = false;
        AreaMap.active = false;
        MainMenuRight.active = false;
        Engine_On.active = true;
        StartCoroutine(_StartSubEngine());
    }    
    IEnumerator _StartSubEngine(){
        yield return new WaitForSeconds(0.7f);
        _SubEngine.Play();
        StartCoroutine(_AutoDock());
    }       
    IEnumerator _AutoDock(){
        yield return new WaitForSeconds(3f);
        SettingUp_AutoDock.active = true;
        StartCoroutine(_ExitDock());
    }       
    IEnumerator _ExitDock(){
        yield return new WaitForSeconds(3f);
        ExitDock.active = true;
        StartCoroutine(_OnRoute());
    }
    IEnumerator _OnRoute(){
        yield return new WaitForSeconds(3f);
        OnRoute.active = true;
        StartCoroutine(_OnPreEnd());
    }
    IEnumerator _OnPreEnd(){
        yield return new WaitForSeconds(3.7f);
        myPlayer.SendMessage("SetSaveID", 16);
        myPlayer.SendMessage("SetSaveFloor", 1);
        myPlayer.SendMessage("SetSaveLevel", 3);
        // Change_level3_velledex picks which save message myPlayer receives. The save ID, floor
        // and level sent before it are the same either way.
        if (Change_level3_velledex) {
            myPlayer.SendMessage("QuickSaveN_changeLevel_16");
        }else{
            myPlayer.SendMessage("QuickSaveN_changeLevel");
        }
        StartCoroutine(_OnEnd());
    }
    IEnumerator _OnEnd(){
        yield return new WaitForSeconds(0.9f);
        _black_to_ivanov.active = true;
        _black_to_ivanov.SendMessage("BlendIn");
        StartCoroutine(_OnLoadVelledex());
    }
    IEnumerator _OnLoadVelledex(){
        yield return new WaitForSeconds(2.1f);
        Application.LoadLevel("LoadVelledex_U1");
    }


    

}
