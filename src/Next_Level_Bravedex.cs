/*
 * Starts a fade to black when the scene begins, waits three seconds, then saves weapons and loads
 * the next scene.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Next_Level_Bravedex : MonoBehaviour {
    public bool done;
    public float tTime;
    public GameObject fadetoBlack;
    public GameObject WorkBench_Save;
    void Start(){
        fadetoBlack.active=true;
        fadetoBlack.SendMessage("BlendIn");
    }
    void Update(){
        if(!done){
            // The timer only advances while the fade object stays active. If something turns the
            // fade off, the wait pauses.
            if(fadetoBlack.active){
                tTime+=Time.deltaTime;
                if(tTime>=3f){
                    // done is set before the save and the load, so they run only once even if more
                    // frames follow.
                    done=true;
                    WorkBench_Save.SendMessage("SaveWeapons_Bravedex", 13);
                    SceneManager.LoadScene("toBravedex_Rick", LoadSceneMode.Single);
                }
            }
        }
    }
}
