/*
 * Locks three doors when the player first enters, then checks nine tracked enemies every frame.
 * Once none is still counted as alive, it unlocks the doors a single time.
 */
using DG.Tweening;
using FMODUnity;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public class OnTrigger_CloseAllDoors : MonoBehaviour {
    string tPlayer = "Player";
    public bool done;
    public bool allDone;
    public AutoDoor _door1;
    public AutoDoor _door2;
    public AutoDoor _door3;

    public GameObject AI1;
    public GameObject AI2;
    public GameObject AI3;
    public GameObject AI4;
    public GameObject AI5;
    public GameObject AI6;
    public GameObject AI7;
    public GameObject AI8;
    public GameObject AI9;
    /// <summary>
    /// Despite the name, this counts the enemies still alive. It is rebuilt from zero every frame.
    /// </summary>
    int conta_dead;

    void OnTriggerEnter(Collider other) {
        if (!done && other.gameObject.CompareTag(tPlayer)) {
            done = true;
            _door1.DisableDoor();
            _door2.DisableDoor();
            _door3.DisableDoor();
        }
    }

    void Update(){
        // Runs only between the lock and the unlock. allDone stops the checks and keeps EnableDoor
        // from being called again.
        if(done && !allDone){
            conta_dead=0;
            // An unassigned or destroyed reference tests false and is not counted, so it is
            // treated the same as a dead enemy.
            if(AI1){
                // An enemy counts as dead only when its name is exactly "Dead" or "Dead2".
                if(AI1.name!="Dead" && AI1.name!="Dead2"){
                    conta_dead+=1;
                }
            }
            if(AI2){
                if(AI2.name!="Dead" && AI2.name!="Dead2"){
                    conta_dead+=1;
                }
            }
            if(AI3){
                if(AI3.name!="Dead" && AI3.name!="Dead2"){
                    conta_dead+=1;
                }
            }
            if(AI4){
                if(AI4.name!="Dead" && AI4.name!="Dead2"){
                    conta_dead+=1;
                }
            }
            if(AI5){
                if(AI5.name!="Dead" && AI5.name!="Dead2"){
                    conta_dead+=1;
                }
            }
            if(AI6){
                if(AI6.name!="Dead" && AI6.name!="Dead2"){
                    conta_dead+=1;
                }
            }
            if(AI7){
                if(AI7.name!="Dead" && AI7.name!="Dead2"){
                    conta_dead+=1;
                }
            }
            if(AI8){
                if(AI8.name!="Dead" && AI8.name!="Dead2"){
                    conta_dead+=1;
                }
            }
            if(AI9){
                if(AI9.name!="Dead" && AI9.name!="Dead2"){
                    conta_dead+=1;
                }
            }
            // Example: with seven enemies renamed Dead, one destroyed and one alive, the count is
            // 1 and the doors stay locked until that last one is renamed or destroyed.
            if(conta_dead<=0){
                allDone=true;
                _door1.EnableDoor();
                _door2.EnableDoor();
                _door3.EnableDoor();
            }
        }
    }
}
