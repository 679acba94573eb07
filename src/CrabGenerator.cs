/*
 * Spawns crab enemies on a timer and hands each new crab its references by SendMessage. Update
 * adds frame time to TimeToCrab, and each time it reaches CrabTime it resets the counter and picks
 * a source. If the player is within 32 units of pos4, the crab comes from hole 4. Otherwise there
 * is a 30% chance of a vent spawn and a 70% chance of a random-hole spawn. The Speed methods only
 * reshape the random CrabTime range, which Update draws from after each spawn made away from hole
 * 4.
 */
using DG.Tweening;
using FMODUnity;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public class CrabGenerator : MonoBehaviour {
    public float speedMin = 9f;
    public float speedMax = 16f;
    public float AttackDistance = 3f;
    /// <summary>
    /// Seconds between spawns. Update compares TimeToCrab against it, and only the branch away from
    /// hole 4 and Speed1_H redraw it.
    /// </summary>
    public float CrabTime = 13f;
    public GameObject CrabI;
    public GameObject CrabI1;
    public GameObject CrabI2;
    public GameObject CrabI3;
    public GameObject pos1;
    public GameObject pos2;
    public GameObject pos3;
    public GameObject pos4;
    public GameObject outCrab1;
    public GameObject outCrab2;
    public GameObject outCrab3;
    public GameObject posInstantiate;
    public GameObject myPlayer;
    public GameObject myFeet;
    public GameObject myCamera;
    public float TimeToCrab;
    /// <summary>
    /// Counts hole-4 spawns and is never reset here, so from the fourth hole-4 spawn onward every
    /// hole-4 spawn also adds a vent crab.
    /// </summary>
    public int contaCrabs4;
    public void Speed1() {
        speedMin = 7f;
        speedMax = 10f;
    }
    /// <summary>
    /// Example: CrabTime is drawn from 7 to 11 while TimeToCrab is set to 12, so TimeToCrab &gt;=
    /// CrabTime on the next Update and a crab spawns at once.
    /// </summary>
    public void Speed1_H() {
        speedMin = 7f;
        speedMax = 11f;
        TimeToCrab = 12f;
        CrabTime=Random.Range(speedMin, speedMax);
    }
    public void Speed2() {
        speedMin = 7f;
        speedMax = 9f;
    }
    public void Generate_from_Vents() {
        // Integer Random.Range excludes its upper bound, so _rand is 0 to 59. Values 0 to 20 (21
        // cases) pick CrabI1, 21 to 40 (20 cases) pick CrabI2, and 41 to 59 (19 cases) pick
        // CrabI3.
        int _rand = Random.Range(0, 60);
        if (_rand <= 20) {
            GameObject _Crab = Instantiate(CrabI1, outCrab1.transform.position, Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
            _Crab.SendMessage("setPlayer", myPlayer);
            _Crab.SendMessage("setFeet", myFeet);
            _Crab.SendMessage("setCamera", myCamera);
            _Crab.SendMessage("setHuntDistance", 100f);
            _Crab.SendMessage("setHome", pos2);
            _Crab.SendMessage("SetAttackDistance", AttackDistance);
            _Crab.name="crab";
        }else if(_rand>20 && _rand<=40){
            // CrabI2 spawns at outCrab1, the same point CrabI1 uses. Only CrabI3 uses outCrab3.
            GameObject _Crab = Instantiate(CrabI2, outCrab1.transform.position, Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
            _Crab.SendMessage("setPlayer", myPlayer);
            _Crab.SendMessage("setFeet", myFeet);
            _Crab.SendMessage("setCamera", myCamera);
            _Crab.SendMessage("setHuntDistance", 100f);
            _Crab.SendMessage("setHome", pos2);
            _Crab.SendMessage("SetAttackDistance", AttackDistance);
            _Crab.name="crab";
        }else{
            // Every branch sends the same setup messages and gives each crab pos2 as home,
            // whatever point it spawned at.
            GameObject _Crab = Instantiate(CrabI3, outCrab3.transform.position, Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
            _Crab.SendMessage("setPlayer", myPlayer);
            _Crab.SendMessage("setFeet", myFeet);
            _Crab.SendMessage("setCamera", myCamera);
            _Crab.SendMessage("setHuntDistance", 100f);
            _Crab.SendMessage("setHome", pos2);
            _Crab.SendMessage("SetAttackDistance", AttackDistance);
            _Crab.name="crab";
        }
    }
    public void Generate_from_Holes() {
        // _rand is 0 to 79 and is split into four bands: 0 to 20, 21 to 40, 41 to 60 and 61 to 79.
        int _rand = Random.Range(0, 80);
        // pos4 can only be chosen while the camera is within 20 units of it. Otherwise the top
        // band falls back to pos2.
        if(Vector3.Distance(myCamera.transform.position, pos4.transform.position)<20f){
            if (_rand <= 20) {
                posInstantiate = pos1;
            } else if (_rand > 20 && _rand <= 40) {
                posInstantiate = pos2;
            } else if (_rand > 40 && _rand <= 60) {
                posInstantiate = pos3;
            } else {
                posInstantiate = pos4;
            }
        }else{
            if (_rand <= 20) {
                posInstantiate = pos1;
            } else if (_rand > 20 && _rand <= 40) {
                posInstantiate = pos2;
            } else if (_rand > 40 && _rand <= 60) {
                posInstantiate = pos3;
            } else {
                // Away from pos4, pos2 takes 39 of the 80 values (21 to 40 and 61 to 79), about
                // half of all hole spawns.
                posInstantiate = pos2;
            }
        }
        
        // The name "crab" is set after the setup messages, so every spawned crab ends up with that
        // same name.
        GameObject _Crab = Instantiate(CrabI, posInstantiate.transform.position, Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
        _Crab.SendMessage("setPlayer", myPlayer);
        _Crab.SendMessage("setFeet", myFeet);
        _Crab.SendMessage("setCamera", myCamera);
        _Crab.SendMessage("setHuntDistance", 100f);
        _Crab.SendMessage("setHome", pos2);
        _Crab.SendMessage("SetAttackDistance", AttackDistance);
        _Crab.name="crab";
    }
    public void Generate_from_Hole_4() {
        posInstantiate = pos4;
        GameObject _Crab = Instantiate(CrabI, posInstantiate.transform.position, Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
        _Crab.SendMessage("setPlayer", myPlayer);
            _Crab.SendMessage("setFeet", myFeet);
            _Crab.SendMessage("setCamera", myCamera);
            _Crab.SendMessage("setHuntDistance", 100f);
            _Crab.SendMessage("setHome", pos2);
            _Crab.SendMessage("SetAttackDistance", AttackDistance);
            _Crab.name="crab";
    }
    public void Update() {
            // Time is added before the comparison, so a spawn happens on the first frame at which
            // the total reaches CrabTime.
            TimeToCrab += Time.deltaTime;
            if (TimeToCrab >= CrabTime) {
                TimeToCrab = 0f;
                // The player is measured against pos4 here, but Generate_from_Holes measures the
                // camera. Near hole 4, CrabTime is not redrawn, so the last interval repeats.
                if (Vector3.Distance(pos4.transform.position, myPlayer.transform.position) <= 32f) {
                    Generate_from_Hole_4();
                    contaCrabs4++;
                    if (contaCrabs4 >= 4) {
                        Generate_from_Vents();
                    }
                } else {
                    // The float overload of Random.Range includes both ends. With Speed2 this
                    // gives a value from 7 to 9 seconds for the next spawn.
                    CrabTime=Random.Range(speedMin, speedMax);
                    if (Random.Range(0, 100) < 30) {
                        Generate_from_Vents();
                    } else {
                        Generate_from_Holes();
                    }
                }
            }
    }
}
