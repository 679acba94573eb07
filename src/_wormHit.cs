/*
 * Drives one attacking tentacle. Update moves the myMother object between a raised BackPosition
 * and a sunken HidePosition, and feeds curl values to the root through SetCurling. Gunfire hits
 * arrive through Impact and the SendHit messages, which cost health and spawn blood. At zero
 * health the tentacle retreats, curls, then rises and slowly uncurls. An attack cycle armed by
 * _Attack wakes the root after a random wait and ends after 26 seconds. Trigger contact with a
 * Tentacles-tagged collider deals damage, counts hits and plays voice lines, and a player death
 * resets all of this state.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using FMODUnity;

public class _wormHit : MonoBehaviour
{

    
    public bool impactDone;

    /// <summary>
    /// Counts up to attackDelayDuration (3 seconds) at start and again after each death reset.
    /// Update skips all tentacle movement until the count is reached.
    /// </summary>
    float attackDelayTimer;
    /// <summary>
    /// Makes the death reset run once per death. It clears once the player is alive again.
    /// </summary>
    bool playerDeathHandled;
    float attackDelayDuration = 3.0f;
    
    public GameObject myRoot;
    
    public GameObject myMother;
    
    public GameObject myTentacle_Anim1;
    
    public Vector3 HidePosition;
    public Vector3 BackPosition;
    
    public float speed = 15;
    
    
    public float TimeDown;
    
    /// <summary>
    /// The curl value sent to the root. 0.085 is the rest value, used both on reset and as the end
    /// point of the slow uncurl.
    /// </summary>
    public float _Curling = 0.085f;
    
    
    public bool Changed;
    
    
    /// <summary>
    /// Accumulates toward Time_Attack, the current random wait before the root is woken.
    /// </summary>
    public float Time_to_Attack;
    public float Time_Attack = 5.0f;
    //_____________________________________________________________
    public bool AttackingMode;
    public float AttackingModeTime;
    
    
    public bool ATTACK_N;
    
    
    public GameObject Tentacle_Manager;
    
    
    public int Health = 300;
    public bool done;
    public bool Dead;
    
    public GameObject myBrother1;
    public GameObject myBrother2;
    
    
    public GameObject myRecoil;
    
    public GameObject WeaponCamera;
    
    public StudioEventEmitter _sfxImpact;
    public StudioEventEmitter _sfxRotor;
    
    public GameObject myCamera;
    
    public GameObject UI;
    /// <summary>
    /// Voice line names and their UI ids, picked by hit count in OnTriggerEnter.
    /// </summary>
    public int AI_ID1;
    public string AI_Line1;
    public int AI_ID2;
    public string AI_Line2;
    public int AI_ID3;
    public string AI_Line3;
    public int AI_ID4;
    public string AI_Line4;
    public int Player_ID1;
    public string Player_Line1;
    
    public player_manager Mplayer;
    
    public ScreenFlash BlackScreen;
    public GameObject BlackScreenG;
    
    
    
    
    
    public GameObject BloodAttach;
    public GameObject[] BloodFX;
    
     /// <summary>
     /// Hit data is stored by Impact and the SendHit messages and read by ProcessVolumetricBlood.
     /// SendHitRoot triggers the spawn, so a point or normal that has not yet arrived leaves the
     /// previous hit's value in use.
     /// </summary>
     Vector3 hit_Point;
     Vector3 hit_Normal;
     Transform hit_Root;
     
     
     public StudioEventEmitter TentacleNoise;
     
     public StudioEventEmitter SFX_Crash;
     
     string tPlayer = ("Tentacles");
    
    
    public void SendHitPoint(Vector3 hitP)
    {
     hit_Point = hitP;   
    }
    
      public void SendHitRoot(Transform hitRoot)
    {
        hit_Root = hitRoot;
        ProcessVolumetricBlood();
       
    }
    
      public void SendHitNormal(Vector3 hitNormal)
    {
      hit_Normal = hitNormal;  
    }
    
    /// <summary>
    /// Returns the z Euler angle, 0 to 360 degrees, of the rotation that turns world up toward the
    /// direction from 'from' to 'to'.
    /// </summary>
    public float CalculateAngle(Vector3 from, Vector3 to)
    {
     return Quaternion.FromToRotation(Vector3.up, to - from).eulerAngles.z;
    }

    
 /// <summary>
 /// Walks the hit transform's hierarchy and keeps the transform closest to hitPos, starting from a
 /// 100-unit cutoff. It returns null when everything is 100 units or more away.
 /// </summary>
 Transform GetNearestObject(Transform hit, Vector3 hitPos) 
 {
     float minDist = 100f;
     Transform nearestObject = null;
 
     foreach (var child in hit.GetComponentsInChildren<Transform>()) 
     {
         float dist = Vector3.Distance(child.position, hitPos);
         if (dist < minDist) 
         {
             minDist = dist;
             nearestObject = child;
         }
     }
     //Check for parent
     float t_dist = Vector3.Distance(hit.position, hitPos);
     if (t_dist < minDist) 
     {
         minDist = t_dist;
         nearestObject = hit;
     }
 
     return nearestObject;
 }
 
 void playHit_Tentacle_sfx(Vector3 hitPointN)
        {
         // Creates a one-shot FMOD event at the given point. Calling release after start lets the
         // instance free itself once playback ends.
         FMOD.Studio.EventInstance snd_OneS = FMODUnity.RuntimeManager.CreateInstance ("event:/Player/BAUER_END/BlobExplosionBauerEnd");
            snd_OneS.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(hitPointN));
            snd_OneS.start();
            snd_OneS.release ();
       
        }
    
    
    
    void ProcessVolumetricBlood()
 {
     
 //Determine Start and Normal direction and RoatationAngle
 var rotationAngle = Mathf.Atan2(hit_Normal.x, hit_Normal.z)* Mathf.Rad2Deg + 180;
 //Instantiate VFX
 int deco_bld = UnityEngine.Random.Range(0, 8);
// Yaw comes from the normal's horizontal direction as atan2(x, z) in degrees, plus 180, plus 90. A
// normal of (0,0,1) gives 0 + 180 + 90 = 270. The integer Random.Range excludes 8, so BloodFX
// needs at least eight entries.
var BloodT = Instantiate(BloodFX[deco_bld], hit_Point, Quaternion.Euler(0, rotationAngle+90, 0)).GetComponent<BFX_BloodSettings>();
//Attach VFX to hit location
if(GetNearestObject(hit_Root, hit_Point) != null)
 {
//These code lines are to attach an overlay decal
var decal = Instantiate(BloodAttach).transform;
decal.position = hit_Point;
decal.localRotation = Quaternion.identity;
decal.localScale = Vector3.one * UnityEngine.Random.Range(0.75f, 1.2f);
// The decal faces along the hit normal, with its up vector opposite to the camera's forward, and
// is then tilted 90 degrees about x.
decal.LookAt(hit_Point + hit_Normal, -myCamera.transform.forward);
decal.Rotate(90, 0, 0);

// The ground height for the blood effect is this object's own y. If no transform lies within 100
// units of the hit, neither this value nor the decal is set.
BloodT.GroundHeight =  this.transform.position.y;

}
 
 }
 
    /// <summary>
    /// Returns every attack, hit and curl field to its starting value and pushes the rest curl to
    /// the root. It snaps myMother straight to BackPosition instead of moving it there.
    /// </summary>
    void ResetTentacleOnPlayerDeath()
    {
        
        
        // Makes Update wait the full 3 seconds again before moving the tentacle.
        attackDelayTimer = 0f; // reset delay

        TentacleNoise.Stop();

        impactDone = false;
        Changed = false;
        AttackingMode = false;
        ATTACK_N = false;
        Dead = false;
        TimeDown = 0f;
        Time_to_Attack = 0f;
        AttackingModeTime = 0f;
        _Curling = 0.085f;

       
        
        myRoot.SendMessage("SetCurling", _Curling);

        myMother.transform.position = BackPosition;

        Debug.Log("Tentacle " + this.name + " reset after player death.");
        
    }
    
    
    
    /// <summary>
    /// BackPosition keeps this object's x and z but is pinned to height 38.5, while HidePosition
    /// sits 66 units below the starting height. For example, starting at y = 10 gives hide y = -56
    /// and back y = 38.5.
    /// </summary>
    void Start()
    {
    attackDelayTimer = 0f;
        speed = 25.0f;
        BackPosition = transform.position;
        HidePosition = transform.position;
        HidePosition.y -= 66.0f;
        BackPosition.y = 38.5f;
        
        Health = 400;
        
        // The first wait before an attack is 5 to 30 seconds. Later waits use 5 to 6 seconds.
        Time_Attack = UnityEngine.Random.Range(5f, 30f);
    }
    
    
    //_____________________________________________________________
    // Impact
    void Impact(Vector3 myImpact)
    {
        // Start sets Health to 400, so seven impacts are needed to reach zero or below (400 - 7 ×
        // 60 = -20).
        Health -= 60;
        
        hit_Point = myImpact;
        
        
        
       

        // impactDone sends Update into the retreat branch, and Changed later triggers the slow
        // uncurl. The attack cycle is cancelled, and Health is refilled for the next round.
        if(Health <= 0)
        {
            Health = 400;
            impactDone = true;
            Changed = true;
            TimeDown = 0;
            Time_to_Attack = 0;
            AttackingMode = false;
            ATTACK_N = false;
            Reset();
        }
        
      
    }
    
    public void _Attack()
    {
        // The tentacle only attacks once this flag is set and no retreat or uncurl is in progress.
        // Renaming the assigned brothers marks them as attacking as well.
        ATTACK_N = true;
        this.name = ("ATTACKING");
        if (myBrother1)
        {
            myBrother1.name = ("ATTACKING");
        }
        if (myBrother2)
        {
            myBrother2.name = ("ATTACKING");
        }
        
    }
    
    
    
    public void Reset()
    {
        // Called from Impact when health runs out. The CHANGED name is applied to this object and
        // any assigned brothers.
        myRoot.SendMessage("ClearHeli");
        
        this.name = ("CHANGED");
        if (myBrother1)
        {
            myBrother1.name = ("CHANGED");
        }
        if (myBrother2)
        {
            myBrother2.name = ("CHANGED");
        }
        
    }
    //_____________________________________________________________
    // TimeDown Done
    void TimeDown_Done()
    {
        // Ends the retreat after 3 seconds. Clearing impactDone sends Update into the return
        // branch, and clearing PlayPain lets the pain sound play again.
        TimeDown = 0;
        impactDone = false;
        PlayPain = false;
    }
    
    //_____________________________________________________________
    // When You are Dead
    public void SetDead()
    {
        
        playHit_Tentacle_Pain();
          TentacleNoise.Stop();
        
        // Lowers the hide target by another 66 units, so after one call it sits 132 units below
        // the starting height.
        HidePosition.y -= 66.0f;
        
        
        // Switches Update to the sink-and-curl branch. Only ResetTentacleOnPlayerDeath clears it.
        Dead = true;
        
        
    }
    
       void playHit_Tentacle_Pain()
        {
            // PlayPain limits repeated calls to one sound until TimeDown_Done clears the flag.
            if (!PlayPain)
            {
         FMOD.Studio.EventInstance snd_OneS = FMODUnity.RuntimeManager.CreateInstance ("event:/Player/BAUER_END/TentaclesBauerEnd");
            snd_OneS.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(this.transform.position));
            snd_OneS.start();
            snd_OneS.release ();
            
            PlayPain = true;
            }
        }
    
    //_____________________________________________________________
    
    void Update()
    {
        // Handle player death / respawn from the start
        if (Mplayer != null)
        {
            // Returning here skips movement on the death frame. On later frames while the player
            // is still dead, control falls through to the 3-second delay that the reset has just
            // restarted.
            if (Mplayer.Dead && !playerDeathHandled)
            {
                playerDeathHandled = true;
                ResetTentacleOnPlayerDeath();
                return;
            }

            // Player alive again — allow future deaths to run once
            if (!Mplayer.Dead)
            {
                playerDeathHandled = false;
            }
        }

        // Wait 3 seconds before tentacle comes up
        if (attackDelayTimer < attackDelayDuration)
        {
            attackDelayTimer += Time.deltaTime;
            return;
        }

        if(!Dead)
        {
       
        
        if(impactDone)
        {
            
            // Retreat sinks toward HidePosition at speed units per second (25 after Start) while
            // curling to 0.95 at 0.5 per second. From 0.085 that curl takes about 1.73 seconds.
            float step =  speed * Time.deltaTime;
       
            myMother.transform.position = Vector3.MoveTowards(myMother.transform.position, HidePosition, step);
                
              
              TimeDown += Time.deltaTime;

            if (_Curling < 0.950f)
            {
                if (_Curling + Time.deltaTime < 0.950f)
                {
                     _Curling += Time.deltaTime * 0.5f;
                }
                else
                {
                    _Curling = 0.950f;
                }
          
                myRoot.SendMessage("SetCurling", _Curling);
            }
            
            // After 3 seconds the retreat ends, and the still-set Changed flag makes the return
            // branch uncurl.
            if (TimeDown >= 3f)
            {
                TimeDown_Done();
            }
            
            
            
           
        }
        else
        {
            
             float step2 =  speed * Time.deltaTime;
      
            // The return branch rises toward BackPosition. A tentacle that was beaten uncurls at
            // only 0.03 per second, which takes about 29 seconds from 0.95 down to 0.085.
            myMother.transform.position = Vector3.MoveTowards(myMother.transform.position, BackPosition, step2);

                if (Changed && _Curling > 0.085f)
                {
                    if (_Curling - Time.deltaTime > 0.085f)
                    {
                         _Curling -= Time.deltaTime * 0.03f;
                    }
                    else
                    {
                        // Changed clears only when the uncurl finishes, and that is also what
                        // unblocks the attack cycle below.
                        Changed = false;
                        _Curling = 0.085f;
                    }
          
                    myRoot.SendMessage("SetCurling", _Curling);
                }
        }





            // Waits Time_Attack seconds and then wakes the root. After 26 seconds of attacking, it
            // clears ATTACK_N and sends ClearHeli, so another _Attack call is needed for the next
            // round.
            if (ATTACK_N && !impactDone && !Changed)
            {
            if (!AttackingMode)
            {
                   Time_to_Attack += Time.deltaTime;
                   if (Time_to_Attack >= Time_Attack)
                    {
                   Time_to_Attack = 0;
                   
                   Time_Attack = UnityEngine.Random.Range(5f, 6f);
                   
                   myRoot.SendMessage("WakeupTentacle");
                   AttackingModeTime = 0;
                   AttackingMode = true;
                        return;
                   }
            }
            else
            {
                AttackingModeTime += Time.deltaTime;
                if (AttackingModeTime >= 26)
                {
                    AttackingModeTime = 0;
                   AttackingMode = false;
                   
                   ATTACK_N = false;
                   myRoot.SendMessage("ClearHeli");
                   return;
                }
                
            }
            
            
            }
        
            
        }
        else
        {
            
             // A dead tentacle keeps sinking toward the lowered HidePosition and curls to 0.95.
             // Nothing in this branch ends it.
             float step3 =  speed * Time.deltaTime;
       
            myMother.transform.position = Vector3.MoveTowards(myMother.transform.position, HidePosition, step3);
                
              
              TimeDown += Time.deltaTime;

            if (_Curling < 0.950f)
            {
                if (_Curling + Time.deltaTime < 0.950f)
                {
                     _Curling += Time.deltaTime * 0.5f;
                }
                else
                {
                    _Curling = 0.950f;
                }
          
                myRoot.SendMessage("SetCurling", _Curling);
            }

        }
            
            
    }
    
/// <summary>
/// Clears done 0.4 seconds after a hit, so OnTriggerEnter counts at most one hit per 0.4 seconds.
/// </summary>
IEnumerator _resetDone()
    {
        
        yield return new WaitForSeconds(0.400f);
        
        done = false;
        
        
    }

/// <summary>
/// Set by playHit_Tentacle_Pain and cleared by TimeDown_Done.
/// </summary>
bool PlayPain;

 void OnTriggerEnter (Collider other) 
    {
        // Counts a hit only while the player is alive and the cooldown is over. Mplayer must be
        // assigned for this check.
        if (other.gameObject.CompareTag(tPlayer) && !done && !Mplayer.Dead)
        {
            done = true;
            StartCoroutine(_resetDone());
            
            
            WeaponCamera.SendMessage("setFrequency", 65f);
            
            _sfxImpact.Play();
            
           
            myCamera.SendMessage("MakeDamage", 33);

// SendMessage runs synchronously, so any change WormHitCounter makes is already visible in the
// WormHits checks below.
myCamera.SendMessage("WormHitCounter");
    
    
    // Only exactly the fourth hit starts the crash sequence. A fifth or later hit falls through to
    // the random lines below.
    if(Mplayer.WormHits == 4)
    {
        _sfxRotor.Stop();
        SFX_Crash.Play();
        myRecoil.SendMessage("StartShakingStrong");
        
        
    BlackScreenG.active = true;
    BlackScreen.FadeIn(0.500f);
    
    
    UI.SendMessage("GetIObjID_AI", 666);
    UI.SendMessage("GetIObjID_Player", 666);
    
    }
    else if(Mplayer.WormHits == 3)
    {
    UI.SendMessage("GetIObjID_AI", AI_ID3);
    myCamera.SendMessage("PlayVoice_Fmod", AI_Line3);
    }
    else
    {
            
            int value = UnityEngine.Random.Range(0,4);
            switch (value)
            {
                case 0:
                    UI.SendMessage("GetIObjID_AI", AI_ID1);
                    myCamera.SendMessage("PlayVoice_Fmod", AI_Line1);
                    break;
                case 1:
                    UI.SendMessage("GetIObjID_AI", AI_ID2);
                    myCamera.SendMessage("PlayVoice_Fmod", AI_Line2);
                    break;
                case 2:
                    UI.SendMessage("GetIObjID_AI", AI_ID4);
                    myCamera.SendMessage("PlayVoice_Fmod", AI_Line4);
                    break;
                case 3:
                    UI.SendMessage("GetIObjID_Player", Player_ID1);
                    myCamera.SendMessage("PlayVoice_Fmod", Player_Line1);
                    break;
            }

        
        
        
       
        
        }
            
        }
    
    
    }







}
