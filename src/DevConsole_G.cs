/*
 * Debug helpers that switch level content groups on and off and move the player to fixed world
 * positions. HideBravedex turns off all three levels and their culling objects. Each ShowBravedex
 * method turns on only its own pair, so calling HideBravedex first leaves exactly one level
 * visible.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public class DevConsole_G : MonoBehaviour {
    public GameObject Level1;
    public GameObject Level1_Culling;
    public GameObject Level2;
    public GameObject Level2_Culling;
    public GameObject Level3;
    public GameObject Level3_Culling;
    public GameObject thePlayer;
    void HideBravedex(){
        Level1.active=false;
        Level1_Culling.active=false;
        Level2.active=false;
        Level2_Culling.active=false;
        Level3.active=false;
        Level3_Culling.active=false;
    }
    /// <summary>
    /// Nothing here hides the other levels, so several pairs can be active at once.
    /// </summary>
    void ShowBravedex_L1(){
        Level1.active=true;
        Level1_Culling.active=true;
    }
    void ShowBravedex_L2(){
        Level2.active=true;
        Level2_Culling.active=true;
    }
    void ShowBravedex_L3(){
        Level3.active=true;
        Level3_Culling.active=true;
    }
    /// <summary>
    /// Sets the world position of the transform directly. All three components are assigned before
    /// use, as C# requires for a local struct.
    /// </summary>
    void setPlayer_G1(){
        Vector3 myPos;
        myPos.x=25.48f;
        myPos.y=-18.1f;
        myPos.z=-78.03f;
        thePlayer.transform.position=myPos;
    }
    void setPlayer_G2(){
        Vector3 myPos;
        myPos.x=15.25f;
        myPos.y=-46.32f;
        myPos.z=-39.92f;
        thePlayer.transform.position=myPos;
    }
    void setPlayer_G3(){
        Vector3 myPos;
        myPos.x=14.12f;
        myPos.y=-65.69f;
        myPos.z=-40.75f;
        thePlayer.transform.position=myPos;
    }
}
