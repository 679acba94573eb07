/*
 * When the player first enters, starts the rock animation and its sound, activates the squad and
 * sends the two soldiers toward their target points.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using FMODUnity;

public class OnTrigger_RockOpen : MonoBehaviour {
    string tPlayer = "Player";
    public bool done;
    public Animator myAnimator;
    public GameObject mySquad;

    public GameObject Soldier1;
    public GameObject Soldier2;
    public GameObject whereto_1;
    public GameObject whereto_2;
    public StudioEventEmitter _MovingDoor; 


    void OnTriggerEnter(Collider other) {
        if (!done && other.gameObject.CompareTag(tPlayer)) {
            done = true;
            myAnimator.SetBool ("Start", true);
            _MovingDoor.Play();
            // The squad is activated before the move orders are sent.
            mySquad.active=true;
            // A missing or destroyed soldier is skipped, but its target point is still required
            // for the other soldier.
            if(Soldier1){
                Soldier1.SendMessage("MoveTo_Cautions", whereto_1.transform.position);
            }
            if(Soldier2){
                Soldier2.SendMessage("MoveTo_Cautions", whereto_2.transform.position);
            }
        }
    }
}
