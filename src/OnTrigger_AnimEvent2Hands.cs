/*
 * Runs a one-shot scripted interaction. OpenComputer locks the player's controls, plays the hand
 * animation and starts Update easing the player object toward myCamera2's pose. Update then runs
 * two phases keyed by Open_now and Close_now, with enterTime and exitTime counting seconds in
 * each. The Open phase can fade smoke, light and fire sound, and at TimeStop - 0.1 s it hands over
 * to the Close phase. The Close phase eases the player back, applies the world changes (lights,
 * doors, meshes, water), restores control and deactivates this object. fromSave applies most of
 * that end state at once, and while noAction is set Update also toggles a prompt icon by distance.
 */
using UnityEngine;

public class OnTrigger_AnimEvent2Hands : MonoBehaviour
{
    private string tPlayer = "Player";
   
    public bool done; //One time use
    /// <summary>
    /// Blend rate for the per-frame Lerp: the factor is Time.deltaTime * 5, about 0.083 at 60 fps,
    /// so each frame closes roughly 8% of the remaining gap rather than moving at a fixed speed.
    /// </summary>
    private float smooth = 5;

    /// <summary>
    /// Phase flags read by Update; Close_now is tested first, so once the Open phase sets it, later
    /// frames only run the return phase.
    /// </summary>
    public bool Open_now = false;
    public bool Close_now = false;

    public Animation myAnimation;

    public string animName = "Take 001";
    public float startTime_forArms = 0.1f;
    /// <summary>
    /// The Open phase ends when enterTime reaches TimeStop - 0.1, so with the default 5 it hands
    /// over at 4.9 s.
    /// </summary>
    public float TimeStop = 5.0f;

    public GameObject _hands1;
    public GameObject _hands2;

    public Animator myAnimator;

    public Animator doorAnimator;
    public Animator bridgeAnimator;


    public GameObject animPlayer2;

    public GameObject oJogador;
    public GameObject fpsPlayer;
    public GameObject oJogadorRecoil;

    /// <summary>
    /// Player pose saved when OpenComputer starts; the Close phase eases toward it and then snaps
    /// to it exactly, since the Lerp alone only approaches the target.
    /// </summary>
    private Vector3 myCamera_Pos;
    private Quaternion myCamera_Rot;

    /// <summary>
    /// Scratch copies of the current pose, refreshed every frame before each Lerp.
    /// </summary>
    private Vector3 pos;
    private Quaternion rot;

    /// <summary>
    /// Seconds accumulated in the Close and Open phases; nothing here resets them, and the object
    /// deactivates itself at the end of the Close phase.
    /// </summary>
    public float exitTime = 0;
    public float enterTime = 0;

    /// <summary>
    /// Target pose for the player object during the Open phase.
    /// </summary>
    public GameObject myCamera2;

    public GameObject meshtoHide;
    public GameObject meshtoHide1;
    public GameObject meshtoHide2;

    public GameObject button_to_unlock;
    public GameObject doorToUnlock;

    public GameObject meshtoShow;
    public GameObject meshtoShow1;
    public FMODUnity.StudioEventEmitter sound_to_play;

    public GameObject meshtoShow2;
    public GameObject meshtoShow3;
    public GameObject meshtoShow4;


    public GameObject _Arms1;
    public GameObject _Arms2;

    public GameObject myLightR;
    public GameObject myLightG;
    public Renderer myLightRenderer;
    public Material greenLight;
    /// <summary>
    /// Guards the red-to-green light switch so it runs once; fromSave sets it too.
    /// </summary>
    public bool lightDone = false;
    

    public GameObject redfakeLight;
    public GameObject greenfakeLight;
    public GameObject Power_off;
    public GameObject Water_Low;

    public GameObject oBotao;

    public GameObject fmodTriggerDrone;

    public GameObject ZibraA;
    public Light ZibraLight;

    public float ZibraLight_Intensity = 1.0f;
    /// <summary>
    /// Starting values for the fade that runs from enterTime 2 s while ZibraA is set: smoke density
    /// falls 130 per second from 500, light intensity 0.5 per second, and fire volume 0.25 per
    /// second from 1, with density and volume clamped at 0. With the default TimeStop of 5 the fade
    /// lasts 2.9 s, leaving density near 123 and volume near 0.275.
    /// </summary>
    public float ZibraValue = 500.0f;
    public float fireVolume = 1.0f;

    /// <summary>
    /// When true, Update looks up the player and shows iconGui only within Distancia_to_Activate
    /// (default 2 units) of this object.
    /// </summary>
    public bool noAction = true;
    public float Distancia_to_Activate = 2f;

    public bool needsTool = false;
    public bool hasTool = false;

    public FMODUnity.StudioEventEmitter _sfx_Fire;
    public FMODUnity.StudioEventEmitter myLightSound;

    public GameObject fireBlockCollider;
    public GameObject UI;
    public GameObject iconGui;
    public GameObject Inventory;
    public GameObject toolICN;
    public UnityEngine.UI.Image myImage;
    public Sprite UI_Inventory_empty;
    public UnityEngine.UI.Button myButton;

    public GameObject OtherDetails1;
    public GameObject OtherDetails2;
    public GameObject OtherDetails3;
    public GameObject OtherDetails3_Title;
    public GameObject OtherDetails3_txt;

    public GameObject Activate_This;

    public int ID;

    public GameObject Water_Level;

    public GameObject Autosave6;

    public bool ChangeObjective;
    public GameObject ObjectiveController;
    public int waypoint_id;
    public int objective_id;

    public player_manager thePlayer;

    /// <summary>
    /// Sends the three messages in this order so the waypoints are cleared before the new waypoint
    /// id is set and the objective is shown.
    /// </summary>
    public void LetsChangeObjective()
    {
        ObjectiveController.SendMessage("HideAllWayPoints");
        ObjectiveController.SendMessage("setWaypointID", waypoint_id);
        ObjectiveController.SendMessage("showObjective", objective_id);
    }

    public void setTool()
    {
            this.hasTool = true;
    }

    /// <summary>
    /// Applies the end state at once, without the animated phases. Doors and bridge get the "_fast"
    /// animator flags instead of the live ones, lights turn green, meshes are swapped and every
    /// reference is null-checked. Unlike the end of the Close phase, it sends nothing to
    /// Water_Level, Water_Low, ZibraA, fmodTriggerDrone, fireBlockCollider, Activate_This or the
    /// objective controller. It deactivates this object at the end, so Update stops running.
    /// </summary>
    public void fromSave()
    {
        if (bridgeAnimator)
        {
            bridgeAnimator.SetBool("move_fast", true);
        }

        if (doorAnimator)
        {
            doorAnimator.SetBool("open_fast", true);
        }
        if (myAnimation)
        {
            myAnimation.Play(animName);
        }
        if (myAnimator)
        {
            myAnimator.SetBool("move", true);
        }

        if (redfakeLight)
        {
            redfakeLight.active = false;
        }
        if (greenfakeLight)
        {
            greenfakeLight.active = true;
        }
        if (oBotao)
        {
            oBotao.SendMessage("EnableDoor");
        }
        if (myAnimation)
        {
            myAnimation.Play(animName);
        }

       

        lightDone = true;
        if (myLightR)
        {
            myLightR.active = false;
        }
        if (myLightG)
        {
            myLightG.active = true;
        }
        if (myLightRenderer)
        {
            myLightRenderer.material = greenLight;
        }


        if (meshtoHide)
        {
            meshtoHide.active = false;
        }


        if (Power_off)
        {
            Power_off.SendMessage("Power_Off");
        }

        if (meshtoHide1)
        {
            meshtoHide1.active = false;
        }
        if (meshtoHide2)
        {
            meshtoHide2.active = false;
        }

        if (button_to_unlock)
        {
            button_to_unlock.SendMessage("Unlock_Door");
        }
        if (doorToUnlock)
        {
            doorToUnlock.SendMessage("EnableDoor");
        }

        if (meshtoShow)
        {
            meshtoShow.active = true;
        }
        if (meshtoShow1)
        {
            meshtoShow1.active = true;
        }
        if (sound_to_play)
        {
            sound_to_play.Play();
        }



        if (meshtoShow2)
        {
            meshtoShow2.active = true;
        }
        if (meshtoShow3)
        {
            meshtoShow3.active = true;
        }
        if (meshtoShow4)
        {
            meshtoShow4.active = true;
        }

        this.gameObject.active = false;

    }
    /// <summary>
    /// Starts the interaction by freezing head bob, stamina, movement, cursor, weapons and
    /// interactions on the player objects. It plays the animation, saves the player's pose for the
    /// return and sets Open_now so Update begins easing toward myCamera2. fpsPlayer, oJogador,
    /// myAnimation, myAnimator, _hands1 and _hands2 are used without null checks here, so they must
    /// be assigned.
    /// </summary>
    void OpenComputer()
    {
        fpsPlayer.SendMessage("No_HeadBob");
        fpsPlayer.SendMessage("HideStaminaBar");
        oJogador.SendMessage("No_UICursor");
        oJogador.SendMessage("HideFpsWeapons");
        fpsPlayer.SendMessage("LockMovement");
        fpsPlayer.SendMessage("ResetStaminaBar");
        fpsPlayer.SendMessage("cantMove");
        oJogador.SendMessage("No_Interactions");
        
        done = true;

        myAnimation.Play(animName);
        myAnimator.enabled = true;

        myCamera_Pos = oJogador.transform.position;
        myCamera_Rot = oJogador.transform.rotation;
        Open_now = true;

        _hands1.active = true;
        _hands2.active = true;
    }

    void Update()
    {
        if (noAction)
        {
            // Looks up the player_manager on the object named "Main Camera" until one is found;
            // the distance check starts on the next frame.
            if (thePlayer== null)
            {
                GameObject findUI = GameObject.Find("Main Camera");
                thePlayer = findUI.GetComponent<player_manager>();

            } else
            {
                if (iconGui)
                {
                    // Strict less-than: at exactly Distancia_to_Activate the icon is hidden.
                    if (Vector3.Distance(thePlayer.transform.position, this.transform.position) < Distancia_to_Activate)
                    {
                        iconGui.active = true;
                    }
                    else
                    {
                        iconGui.active = false;
                    }
                }

            }


            
        }



        // Return phase: eases the player back toward the saved pose each frame.
        if (Close_now)
        {
            pos = oJogador.transform.position;
            rot = oJogador.transform.rotation;
            oJogador.transform.position = Vector3.Lerp(pos, myCamera_Pos, Time.deltaTime * smooth);
            oJogador.transform.rotation = Quaternion.Lerp(rot, myCamera_Rot, (Time.deltaTime * smooth));
            exitTime += Time.deltaTime;

            // After 0.4 s of lerping back (about 2 s of the 5/s factor), the pose is snapped to the
            // start and control is returned.
            if (exitTime >= 0.4f)
            {

                // The fake lights are switched only when oBotao is set, together with enabling
                // that door.
                if (oBotao)
                {
                    if (redfakeLight)
                    {
                        redfakeLight.active = false;
                    }
                    if (greenfakeLight)
                    {
                        greenfakeLight.active = true;
                    }
                    oBotao.SendMessage("EnableDoor");
                }
                if (ZibraA)
                {
                    // Drops smoke density to 0.01 once the sequence ends, regardless of where the
                    // Open-phase fade stopped.
                    ZibraA.SendMessage("setSmokeDensity", 0.01f);
                }


                if (meshtoHide)
                {
                    meshtoHide.active = false;
                }


                if (Power_off)
                {
                    Power_off.SendMessage("Power_Off");
                }

                if (meshtoHide1)
                {
                   
                    meshtoHide1.active = false;
                }
                if (meshtoHide2)
                {
                    meshtoHide2.active = false;

                }

                if (button_to_unlock)
                {
                    
                    button_to_unlock.SendMessage("Unlock_Door");
                }


                if (meshtoShow)
                {
                    meshtoShow.active = true;
                }
                if (meshtoShow1)
                {
                    meshtoShow1.active = true;
                    
                }
                if (meshtoShow2)
                {
                    meshtoShow2.active = true;
                }
                if (meshtoShow3)
                {
                    meshtoShow3.active = true;
                }
                if (meshtoShow4)
                {
                    meshtoShow4.active = true;
                }

                if (doorToUnlock)
                {
                    doorToUnlock.SendMessage("EnableDoor");
                }
               
                // Cleared here so this block runs once; the object is also deactivated at the end
                // of the same frame.
                Close_now = false;
               

                if (Water_Level)
                {
                    Water_Level.SendMessage("Go_Up");
                }

                if (Water_Low)
                {
                    Water_Low.active = true;
                    Water_Low.SendMessage("DecreaseWater");
                }
                // Snaps to the exact saved pose, then reparents the player object under
                // oJogadorRecoil before the control messages are sent.
                oJogador.transform.position = myCamera_Pos;
                oJogador.transform.rotation = myCamera_Rot;
                oJogador.transform.parent = oJogadorRecoil.transform;
                oJogador.SendMessage("UICursor");
                fpsPlayer.SendMessage("UnLockMovement");
                fpsPlayer.SendMessage("canMove");
                oJogador.SendMessage("setUnderWaterTrue");
                oJogador.SendMessage("Weapons_OutWater");
                oJogador.SendMessage("Interactions");
                fpsPlayer.SendMessage("Can_HeadBob");
                if (fmodTriggerDrone)
                {
                    fmodTriggerDrone.SendMessage("UnblendSound");
                }

                if (fireBlockCollider)
                {
                    fireBlockCollider.active = false;
                }
                if (Activate_This)
                {
                    Activate_This.active = true;
                }

                if (ChangeObjective)
                {
                    LetsChangeObjective();
                }

                // Frees unreferenced assets and forces a garbage collection before this object
                // turns itself off, which stops its Update.
                Resources.UnloadUnusedAssets();
                System.GC.Collect();

                this.gameObject.active = false;
            }
        }
        else
        {
            // Open phase: eases toward myCamera2 and drives the timed effects.
            if (Open_now)
            {
                pos = oJogador.transform.position;
                rot = oJogador.transform.rotation;
                oJogador.transform.position = Vector3.Lerp(pos, myCamera2.transform.position, Time.deltaTime * smooth);
                oJogador.transform.rotation = Quaternion.Lerp(rot, myCamera2.transform.rotation, (Time.deltaTime * smooth));
                enterTime += Time.deltaTime;

                // From 2 s on, the smoke, light and fire fade runs only if ZibraA is set;
                // ZibraLight and _sfx_Fire must then be assigned.
                if (enterTime >= 2)
                {
                    if (ZibraA)
                    {

                        // Decrement then clamp: a frame that overshoots below 0 is set back to 0,
                        // and later frames keep it there.
                        if (ZibraValue >= 0)
                        {
                            ZibraValue -= (Time.deltaTime * 130);
                        }
                        if (ZibraValue <= 0)
                        {
                            ZibraValue = 0;
                        }
                        ZibraLight.intensity -= Time.deltaTime / 2;
                       

                        ZibraA.SendMessage("setSmokeDensity", ZibraValue);

                        fireVolume -= (Time.deltaTime / 4);
                        if (fireVolume <= 0)
                        {
                            fireVolume = 0;
                        }
                        _sfx_Fire.SetVolume(fireVolume);
                    }
                }

                // Runs on the first frame at or after TimeStop - 0.1 s; it clears Open_now, so it
                // executes once and the next frame enters the Close branch.
                if (enterTime >= TimeStop - 0.1f)
                {
                    if (myLightR)
                    {
                        // myLightG and myLightRenderer are used unchecked here, so they must be
                        // assigned whenever myLightR is.
                        if (!lightDone)
                        {
                            lightDone = true;
                            myLightR.active = false;
                            myLightG.active = true;
                            if (myLightSound)
                            {
                                myLightSound.Play();
                            }
                            myLightRenderer.material = greenLight;


                        }

                    }

                    _hands1.active = false;
                    _hands2.active = false;

                    if (bridgeAnimator)
                    {
                        bridgeAnimator.SetBool("move",true);
                    }

                    if (doorAnimator)
                    {
                        doorAnimator.SetBool("open", true);
                    }

                    Open_now = false;
                    Close_now = true;

                    // Autosave6 is not null-checked, so it must be assigned.
                    Autosave6.active = true;

                    if (_Arms1)
                    {
                        _Arms1.active = false;
                    }
                    if (_Arms2)
                    {
                        _Arms2.active = false;
                    }
                }
            }
        }
    }
}
