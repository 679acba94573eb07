/*
 * Runs a sliding door that opens and closes through a trigger volume. Colliders tagged Player or
 * Enemy open it when they enter, and it closes when they leave once the occupant counter
 * conta_adds falls to zero. All state changes go through the DoorOpen and DoorClose flags and the
 * Animator bools "open" and "close". TurnOff locks the door against players and shows as a red or
 * green material on up to two light bars. When the sound path runs and the last trigger collider
 * was not an enemy, the door plays an FMOD emitter (the 3D one if assigned) and sends AlarmUp or
 * AlarmDn to each assigned alarm object.
 */
using UnityEngine;
using DG.Tweening;

public class AutoDoor : MonoBehaviour
{
    /// <summary>
    /// Tags tested in both trigger callbacks; colliders with any other tag are ignored completely.
    /// </summary>
    string tPlayer = "Player";
    string tEnemy = "Enemy";
    /// <summary>
    /// The 2D emitters are fallbacks: every open and close path plays the matching 3D emitter when
    /// it is assigned, and uses these only otherwise.
    /// </summary>
    public FMODUnity.StudioEventEmitter doorOpen;
    public FMODUnity.StudioEventEmitter doorClose;
    public FMODUnity.StudioEventEmitter doorOpen3D;
    public FMODUnity.StudioEventEmitter doorClose3D;
    /// <summary>
    /// Driven only through the bools "open" and "close", which are always written together as an
    /// opposite pair.
    /// </summary>
    public Animator myAnimator;
    public GameObject theDoor;
    /// <summary>
    /// Every method that writes these keeps them opposite. OnTriggerEnter checks DoorOpen so that
    /// an already open door does not replay its open sound or resend AlarmUp.
    /// </summary>
    public bool DoorOpen;
    public bool DoorClose;
    public bool MoveX;
    public bool MoveZ;
    Vector3 InitialT;
    public float x_;
    /// <summary>
    /// When true, players are refused entry and the lights are red. Enemies can still open the door
    /// if enemyOpens_LockedDoor is set.
    /// </summary>
    public bool TurnOff;
    /// <summary>
    /// Scratch flags set fresh at the top of each trigger callback. enemy_ keeps its last value
    /// afterwards, and OpenDoor and CloseDoor read it to decide whether sound and alarms run.
    /// </summary>
    private bool lets_go = false;
    private bool enemy_;
    /// <summary>
    /// Number of tagged colliders counted inside the trigger. Each counted enter adds one and each
    /// exit subtracts one, and the door closes only at zero. For example, player and enemy enter
    /// (2), player leaves (1, door stays open), enemy leaves (0, door closes). Exits clamp it back
    /// to 0, so it never stays negative.
    /// </summary>
    public int conta_adds;
    /// <summary>
    /// When set, a player hitting the locked door hears the access-denied FMOD cue; enemies never
    /// trigger it.
    /// </summary>
    public bool giveWarningAccess;
    /// <summary>
    /// True when the latest enter came from a player; OnTriggerExit leaves it unchanged.
    /// </summary>
    public bool thePlayerH;
    /// <summary>
    /// Lets Enemy-tagged colliders be counted and open the door even while TurnOff is true.
    /// </summary>
    public bool enemyOpens_LockedDoor;
	/// <summary>
	/// Optional light bars; unassigned ones are skipped. Red means TurnOff is true, green means the
	/// door is enabled.
	/// </summary>
	public Renderer Lights_bar;
	public Renderer Lights_bar2;
	public Material greenLight;
	public Material redLight;
	/// <summary>
	/// Up to four optional objects that get AlarmUp on open and AlarmDn on close through
	/// SendMessage; unassigned ones are skipped.
	/// </summary>
	public GameObject _Alarm1;
	public GameObject _Alarm2;
	public GameObject _Alarm3;
	public GameObject _Alarm4;
	public FMODUnity.StudioEventEmitter sfxAlarm1;
	public FMODUnity.StudioEventEmitter sfxAlarm2;
	public FMODUnity.StudioEventEmitter sfxAlarm3;
	public FMODUnity.StudioEventEmitter sfxAlarm4;
	public FMODUnity.StudioEventEmitter _sfxAlarm1_lowPass;
	public FMODUnity.StudioEventEmitter _sfxAlarm2_lowPass;
	public FMODUnity.StudioEventEmitter _sfxAlarm3_lowPass;
	public FMODUnity.StudioEventEmitter _sfxAlarm4_lowPass;
	public FMODUnity.StudioEventEmitter _sfxAlarm5_lowPass;
	public FMODUnity.StudioEventEmitter _sfxAlarm6_lowPass;

    // Start is called before the first frame update
    private void Start()
    {
        InitialT = theDoor.transform.position;
        // The starting light colour follows the TurnOff value set in the Inspector.
        if (TurnOff == true)
		{
			if(Lights_bar){
				Lights_bar.material = redLight;
			}
			if(Lights_bar2){
				Lights_bar2.material = redLight;
			}
		}
		else
		{
			if(Lights_bar){
				Lights_bar.material = greenLight;
			}
			if(Lights_bar2){
				Lights_bar2.material = greenLight;
			}
		}
    }

    private void OnTriggerEnter(Collider other)
	{
        // All three flags are reset per event, so values left by an earlier collider never decide
        // this one.
        lets_go = false;
        enemy_ = false;
        thePlayerH = false;
        if (other.gameObject.CompareTag(tPlayer))
        {
            lets_go = true;
            thePlayerH = true;
        }
        // A collider has a single tag, so at most one of these two branches matches.
        if (other.gameObject.CompareTag(tEnemy))
        {
            lets_go = true;
            enemy_ = true;
        }
        if (lets_go)
        {
            // Enemy path for doors that enemies may open: the enemy is counted and the door opens
            // whatever TurnOff says.
            if (enemy_ && enemyOpens_LockedDoor)
            {
                // Counted even if the door is already open, so OnTriggerExit waits for the last
                // occupant.
                conta_adds = conta_adds + 1;
                if (DoorOpen != true)
                {
                    DoorOpen = true;
                    DoorClose = false;
					if(doorOpen3D)
					{
                        // enemy_ is true in this branch, so the sound and AlarmUp calls are
                        // skipped and only the animator bools below change.
                        if(enemy_ == false)
                        {
                            doorOpen3D.Play();
                            if(_Alarm1)
			                {
				                _Alarm1.SendMessage ("AlarmUp");
			                }
                            if(_Alarm2)
			                {
				                _Alarm2.SendMessage ("AlarmUp");
			                }
                            if(_Alarm3)
			                {
				                _Alarm3.SendMessage ("AlarmUp");
			                }
                            if(_Alarm4)
			                {
				                _Alarm4.SendMessage ("AlarmUp");
			                }
                        }
					}
					else
					{
                        // With no 3D emitter, the 2D one is used; if neither is assigned, only the
                        // animator changes.
                        if(doorOpen)
                        {
                            if(enemy_ == false)
                            {
                                doorOpen.Play();
                                if(_Alarm1)
                                {
                                    _Alarm1.SendMessage ("AlarmUp");
                                }
                                if(_Alarm2)
                                {
                                    _Alarm2.SendMessage ("AlarmUp");
                                }
                                if(_Alarm3)
                                {
                                    _Alarm3.SendMessage ("AlarmUp");
                                }
                                if(_Alarm4)
                                {
                                    _Alarm4.SendMessage ("AlarmUp");
                                }
                            }
                        }
					}
                    // Set even when the sound was skipped, so the door still visibly opens.
                    myAnimator.SetBool("open", true);
                    myAnimator.SetBool("close", false);
                }
            }
            else
            {
                // Players, and enemies on doors without enemyOpens_LockedDoor, get in only while
                // the door is enabled. While TurnOff is true nothing is counted here.
                if (TurnOff == false)
                {
                    conta_adds = conta_adds + 1;
                    if (DoorOpen != true)
                    {
                        DoorOpen = true;
                        DoorClose = false;
                        if(doorOpen3D)
                        {
                            // Sound and AlarmUp run only when the entering collider is a player;
                            // an enemy still opens the door, silently.
                            if(enemy_ == false)
                            {
                                doorOpen3D.Play();
                                if(_Alarm1)
			                    {
				                    _Alarm1.SendMessage ("AlarmUp");
			                    }
                                if(_Alarm2)
			                    {
				                    _Alarm2.SendMessage ("AlarmUp");
			                    }
                                if(_Alarm3)
			                    {
				                    _Alarm3.SendMessage ("AlarmUp");
			                    }
                                if(_Alarm4)
			                    {
				                    _Alarm4.SendMessage ("AlarmUp");
			                    }
                            }
                        }
                        else
                        {
                            if(doorOpen)
                            {
                                if(enemy_ == false)
                                {
                                    doorOpen.Play();
                                    if(_Alarm1)
                                    {
                                        _Alarm1.SendMessage ("AlarmUp");
                                    }
                                    if(_Alarm2)
                                    {
                                        _Alarm2.SendMessage ("AlarmUp");
                                    }
                                    if(_Alarm3)
                                    {
                                        _Alarm3.SendMessage ("AlarmUp");
                                    }
                                    if(_Alarm4)
                                    {
                                        _Alarm4.SendMessage ("AlarmUp");
                                    }
                                }
                            }
                        }
						myAnimator.SetBool("open", true);
                        myAnimator.SetBool("close", false);
                    }
                }
                else
                {
                    // Locked door: only a player gets any feedback, and an entering enemy does
                    // nothing.
                    if (thePlayerH && giveWarningAccess == true)
                    {
                        // One-shot FMOD instance: it is started and released at once, and FMOD
                        // frees it after playback, so no handle is kept.
                        var ev22 = FMODUnity.RuntimeManager.CreateInstance("event:/Mivazo/AcessDenied");
                        ev22.start();
                        ev22.release();
                    }
                }
            }
        }
    }

	/// <summary>
	/// Clears TurnOff and turns the lights green but does not open the door; the next counted entry
	/// does that.
	/// </summary>
	public void EnableDoor(){
		TurnOff = false;
		if(Lights_bar){
			Lights_bar.material = greenLight;
		}
		if(Lights_bar2){
			Lights_bar2.material = greenLight;
		}
	}

	/// <summary>
	/// Locks the door and turns the lights red.
	/// </summary>
	public void DisableDoor(){
		TurnOff = true;
		// CloseDoor runs only when the door is open, so a closed door does not replay its close
		// sound or AlarmDn. Whether those play depends on enemy_ from the last trigger event.
		if (DoorOpen == true)
		{
			CloseDoor();
		}
		if(Lights_bar){
			Lights_bar.material = redLight;
		}
		if(Lights_bar2){
			Lights_bar2.material = redLight;
		}
	}

    /// <summary>
    /// Hard lock: closes through the animator alone, with no sound and no alarm messages, and
    /// leaves conta_adds unchanged.
    /// </summary>
    void ShutDown(){
        TurnOff = true;
        DoorOpen = false;
        DoorClose = true;
        myAnimator.SetBool("open", false);
        myAnimator.SetBool("close", true);
		if(Lights_bar){
			Lights_bar.material = redLight;
		}
		if(Lights_bar2){
			Lights_bar2.material = redLight;
		}

    }
    /// <summary>
    /// Restores an open door without sound or alarms. EnableDoor also clears TurnOff, so the door
    /// stays usable.
    /// </summary>
    void OpenDoor_fromSave()
    {
        DoorOpen = true;
        DoorClose = false;
		EnableDoor();
        myAnimator.SetBool("open", true);
        myAnimator.SetBool("close", false);
    }
    /// <summary>
    /// Opens with sound whatever last touched the trigger, but sends no alarm messages; it also
    /// enables the door.
    /// </summary>
    public void OpenDoor_w_sound()
    {
        DoorOpen = true;
        DoorClose = false;
        if(doorOpen3D)
        {
            doorOpen3D.Play();
        }
        else
        {
            doorOpen.Play();
        }
		EnableDoor();
        myAnimator.SetBool("open", true);
        myAnimator.SetBool("close", false);
    }
    /// <summary>
    /// Opens and enables the door without any trigger check. Sound and AlarmUp are skipped when the
    /// last trigger collider was an enemy.
    /// </summary>
    void OpenDoor()
    {
        DoorOpen = true;
        DoorClose = false;
		EnableDoor();
        if(doorOpen3D)
        {
            if(enemy_ == false)
            {
                doorOpen3D.Play();
                if(_Alarm1)
			    {
				    _Alarm1.SendMessage ("AlarmUp");
			    }
                if(_Alarm2)
			    {
				    _Alarm2.SendMessage ("AlarmUp");
			    }
                if(_Alarm3)
			    {
				    _Alarm3.SendMessage ("AlarmUp");
			    }
                if(_Alarm4)
			    {
				    _Alarm4.SendMessage ("AlarmUp");
			    }
            }
        }
        else
        {
            if(doorOpen)
            {
                if(enemy_ == false)
                {
                    doorOpen.Play();
                    if(_Alarm1)
                    {
                        _Alarm1.SendMessage ("AlarmUp");
                    }
                    if(_Alarm2)
                    {
                        _Alarm2.SendMessage ("AlarmUp");
                    }
                    if(_Alarm3)
                    {
                        _Alarm3.SendMessage ("AlarmUp");
                    }
                    if(_Alarm4)
                    {
                        _Alarm4.SendMessage ("AlarmUp");
                    }
                }
            }
        }
		myAnimator.SetBool("open", true);
        myAnimator.SetBool("close", false);
    }

    /// <summary>
    /// Closes without changing TurnOff or conta_adds. Sound and AlarmDn follow the same enemy_ rule
    /// as OpenDoor.
    /// </summary>
    void CloseDoor()
	{
        DoorOpen = false;
        DoorClose = true;
		if(doorClose3D)
        {
            if(enemy_ == false)
            {
                doorClose3D.Play();
                if(_Alarm1)
			    {
				    _Alarm1.SendMessage ("AlarmDn");
			    }
                if(_Alarm2)
			    {
				    _Alarm2.SendMessage ("AlarmDn");
			    }
                if(_Alarm3)
			    {
				    _Alarm3.SendMessage ("AlarmDn");
			    }
                if(_Alarm4)
			    {
				    _Alarm4.SendMessage ("AlarmDn");
			    }
            }
        }
        else
        {
            if(doorClose)
            {
                if(enemy_ == false)
                {
                    doorClose.Play();
                    if(_Alarm1)
                    {
                        _Alarm1.SendMessage ("AlarmDn");
                    }
                    if(_Alarm2)
                    {
                        _Alarm2.SendMessage ("AlarmDn");
                    }
                    if(_Alarm3)
                    {
                        _Alarm3.SendMessage ("AlarmDn");
                    }
                    if(_Alarm4)
                    {
                        _Alarm4.SendMessage ("AlarmDn");
                    }
                }
            }
        }
        // Written last and for every call, so the door shuts even when the sound was skipped.
        myAnimator.SetBool("open", false);
        myAnimator.SetBool("close", true);
	}
    /// <summary>
    /// Mirrors OnTriggerEnter: it identifies the leaving collider, decrements the count, and closes
    /// the door once no counted occupant remains.
    /// </summary>
    private void OnTriggerExit(Collider other)
    {
        lets_go = false;
        enemy_ = false;
        if (other.gameObject.CompareTag(tPlayer))
        {
            lets_go = true;
        }
        if (other.gameObject.CompareTag(tEnemy))
        {
            lets_go = true;
            enemy_ = true;
        }
        if (lets_go)
        {
            // Decremented for every tagged exit, including ones whose enter was not counted while
            // TurnOff was true. The clamps below bring such underflow back to 0.
            conta_adds = conta_adds - 1;
            // Enemy leaving a door enemies may open: the door closes at zero whatever TurnOff
            // says.
            if (enemy_ && enemyOpens_LockedDoor)
            {
                // Setting the count to 0 here also absorbs a negative count, for example 0 - 1
                // after an uncounted visit.
                if (conta_adds <= 0)
                {
                    conta_adds = 0;
                    DoorOpen = false;
                    DoorClose = true;
                    if(doorClose3D)
                    {
                        // enemy_ is true in this branch, so closing here is silent and sends no
                        // AlarmDn.
                        if(enemy_ == false)
                        {
                            doorClose3D.Play();
                            if(_Alarm1)
			                {
				                _Alarm1.SendMessage ("AlarmDn");
			                }
                            if(_Alarm2)
			                {
				                _Alarm2.SendMessage ("AlarmDn");
			                }
                            if(_Alarm3)
			                {
				                _Alarm3.SendMessage ("AlarmDn");
			                }
                            if(_Alarm4)
			                {
				                _Alarm4.SendMessage ("AlarmDn");
			                }
                        }
                    }
                    else
                    {
                        if(doorClose)
                        {
                            if(enemy_ == false)
                            {
                                doorClose.Play();
                                if(_Alarm1)
                                {
                                    _Alarm1.SendMessage ("AlarmDn");
                                }
                                if(_Alarm2)
                                {
                                    _Alarm2.SendMessage ("AlarmDn");
                                }
                                if(_Alarm3)
                                {
                                    _Alarm3.SendMessage ("AlarmDn");
                                }
                                if(_Alarm4)
                                {
                                    _Alarm4.SendMessage ("AlarmDn");
                                }
                            }
                        }
                    }
                    myAnimator.SetBool("open", false);
                    myAnimator.SetBool("close", true);
                }
            }
            else
            {
                // Clamp first so the zero test below starts from a non-negative count.
                if (conta_adds < 0)
                {
                    conta_adds = 0;
                }
                // While TurnOff is true, an exit only adjusts the count and leaves the door as it
                // is.
                if (TurnOff == false)
                {
                    if (conta_adds <= 0)
                    {
                        conta_adds = 0;
                        DoorOpen = false;
                        DoorClose = true;
                        if(doorClose3D)
                        {
                            // Sound and AlarmDn run only when a player was the one leaving.
                            if(enemy_ == false)
                            {
                                doorClose3D.Play();
                                if(_Alarm1)
			                    {
				                    _Alarm1.SendMessage ("AlarmDn");
			                    }
                                if(_Alarm2)
			                    {
				                    _Alarm2.SendMessage ("AlarmDn");
			                    }
                                if(_Alarm3)
			                    {
				                    _Alarm3.SendMessage ("AlarmDn");
			                    }
                                if(_Alarm4)
			                    {
				                    _Alarm4.SendMessage ("AlarmDn");
			                    }
                            }
                        }
                        else
                        {
                            if(doorClose)
                            {
                                if(enemy_ == false)
                                {
                                    doorClose.Play();
                                    if(_Alarm1)
                                    {
                                        _Alarm1.SendMessage ("AlarmDn");
                                    }
                                    if(_Alarm2)
                                    {
                                        _Alarm2.SendMessage ("AlarmDn");
                                    }
                                    if(_Alarm3)
                                    {
                                        _Alarm3.SendMessage ("AlarmDn");
                                    }
                                    if(_Alarm4)
                                    {
                                        _Alarm4.SendMessage ("AlarmDn");
                                    }
                                }
                            }
                        }
                        myAnimator.SetBool("open", false);
                        myAnimator.SetBool("close", true);
                    }
                }
            }
        }
    }
}
