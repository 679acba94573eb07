/*
 * Spawns crabs on a fixed, tightening schedule, always at the spawn point closest to the player.
 * Update adds frame time until CrabTime is reached, then resets, counts the spawn, sets the next
 * interval and calls Generate_from_Vents. That method finds the nearest of eight points, spawns
 * there and makes that point the crab's home. Stop_Spawning sets _done, which freezes the timer
 * for good, since nothing here clears it.
 */
using DG.Tweening;
using FMODUnity;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public class CrabGeneratorv2 : MonoBehaviour {
    public float speedMin = 9f;
    public float speedMax = 16f;
    public float CrabTime = 13f;
    public GameObject CrabI;
    public GameObject CrabI1;
    public GameObject CrabI2;
    public GameObject CrabI3;
    public GameObject pos1;
    public GameObject pos2;
    public GameObject pos3;
    public GameObject pos4;
    public GameObject pos5;
    public GameObject pos6;
    public GameObject pos7;
    public GameObject pos8;
    public GameObject posInstantiate;
    public GameObject myPlayer;
    public GameObject myFeet;
    public GameObject myCamera;
    public float TimeToCrab;
    public GameObject myHome;
    public int contaCrabs4;
    public float minus;
    public int contaCrabs;
    public bool _done;

    public void Speed1() {
        speedMin = 7f;
        speedMax = 10f;
    }
    /// <summary>
    /// This is the only method here that reads speedMin and speedMax. Update then overwrites
    /// CrabTime with its own schedule after the next spawn.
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
        // This starting value is overwritten at once by the distance to pos1, which becomes the
        // first candidate.
        float dist=200f;
        Vector3 desiredPos;

        // Each later point replaces the current best only if it is strictly closer, so on a tie
        // the lower-numbered point wins.
        dist = Vector3.Distance(pos1.transform.position, myPlayer.transform.position);
        desiredPos = pos1.transform.position;
        myHome = pos1;
        float other=Vector3.Distance(pos2.transform.position, myPlayer.transform.position);
        if(other<dist){
            dist=other;
            desiredPos=pos2.transform.position;
            myHome = pos2;
        }
        other=Vector3.Distance(pos3.transform.position, myPlayer.transform.position);
        if(other<dist){
            dist=other;
            desiredPos=pos3.transform.position;
            myHome = pos3;
        }
        other=Vector3.Distance(pos4.transform.position, myPlayer.transform.position);
        if(other<dist){
            dist=other;
            desiredPos=pos4.transform.position;
            myHome = pos4;
        }
        other=Vector3.Distance(pos5.transform.position, myPlayer.transform.position);
        if(other<dist){
            dist=other;
            desiredPos=pos5.transform.position;
            myHome = pos5;
        }
        other=Vector3.Distance(pos6.transform.position, myPlayer.transform.position);
        if(other<dist){
            dist=other;
            desiredPos=pos6.transform.position;
            myHome = pos6;
        }
        other=Vector3.Distance(pos7.transform.position, myPlayer.transform.position);
        if(other<dist){
            dist=other;
            desiredPos=pos7.transform.position;
            myHome = pos7;
        }
        other=Vector3.Distance(pos8.transform.position, myPlayer.transform.position);
        if(other<dist){
            dist=other;
            desiredPos=pos8.transform.position;
            myHome = pos8;
        }
        // Crabs from this generator get no SetAttackDistance message, and their home is the chosen
        // spawn point rather than a fixed one.
        GameObject _Crab = Instantiate(CrabI, desiredPos, Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
            _Crab.SendMessage("setPlayer", myPlayer);
            _Crab.SendMessage("setFeet", myFeet);
            _Crab.SendMessage("setCamera", myCamera);
            _Crab.SendMessage("setHuntDistance", 100f);
            _Crab.SendMessage("setHome", myHome);
            _Crab.name="crab";
    }
    public void Stop_Spawning(){
        _done=true;
    }
    public void Update() {
        if(!_done){
            TimeToCrab += Time.deltaTime;
            // Gaps between spawns: CrabTime starts at 13, then becomes 12 after spawn 1, 10 after
            // spawns 2 and 3, and 9 from spawn 4 on. The first four crabs appear at about 13, 25,
            // 35 and 45 seconds.
            if (TimeToCrab >= CrabTime) {
                TimeToCrab = 0f;
                contaCrabs++;
                if(contaCrabs==1){
                    CrabTime=12f;
                }
                if(contaCrabs==2){
                    CrabTime=10f;
                }
                if(contaCrabs==3){
                    CrabTime=10f;
                }
                if(contaCrabs>=4){
                    CrabTime=9f;
                }
                Generate_from_Vents();
            }
        }
    }
}
