/*
 * Runs a one-shot scripted sequence started by OpenComputer. That call locks the player, hides
 * weapons, starts the hook animation and sets Open_now. While Open_now holds, Update eases the
 * camera object (oJogador) onto myCamera2 and parents it there after 0.3 s. It then advances four
 * phases, each timed by its own AnimationNTime and chosen by the KickAnim flags, cross-fading
 * clips and firing one-off effects at fixed times. Phase four hands control back at playerDrop and
 * starts _FadingBack. Separately, the icon is shown each frame only while the player is near it.
 */
using UnityEngine;
using System.Collections;

public class Diver_up : MonoBehaviour
{
    public MonoBehaviour theIcon;
    public GameObject oJogador;
    public GameObject fpsPlayer;
    public GameObject playerDrop;
    public Animation myAnimation;
    /// <summary>
    /// Lerp fraction per frame is Time.deltaTime * smooth; at 60 fps that is about 0.083, so each
    /// frame closes roughly 8% of the remaining gap.
    /// </summary>
    private float smooth = 5.0f;
    private Vector3 myCamera_Pos;
    private Quaternion myCamera_Rot;
    private Vector3 pos;
    private Quaternion rot;
    public float openTimer = 0;
    public bool Open_now = false;
    public bool Inside = false;
    public bool KickAnim2 = false;
    public bool KickAnim3 = false;
    public bool KickAnim4 = false;
    public float enterTime = 0;
    public GameObject myCamera2;
    public float Animation1Time = 0;
    public float Animation2Time = 0;
    public float Animation3Time = 0;
    public float Animation4Time = 0;
    public float Underwater_weight = 1.0f;
    /// <summary>
    /// Inspector contents are replaced in Start and OpenComputer by the renderers found under the
    /// matching *_meshes object.
    /// </summary>
    public Renderer[] Braco1;
    public GameObject Braco1_meshes;
    public Renderer[] Braco2;
    public GameObject Braco2_meshes;
    public Renderer[] Helmet;
    public GameObject Helmet_meshes;

    /// <summary>
    /// One-shot guards: done1 shows the equipment, done2 hides it at the end, and done3 marks the
    /// underwater fade as finished.
    /// </summary>
    public bool done1 = false;
    public bool done2 = false;
    
    public bool done3 = false;
    public GameObject playerSpot;
    public GameObject UnderWater;
    public GameObject UnderwaterCC;
    public GameObject Boatv5;
    public GameObject ExteriorV5;

    public FMODUnity.StudioEventEmitter UnderSound;
    public FMODUnity.StudioEventEmitter UnderBreath;
    public FMODUnity.StudioEventEmitter windSound;
    public FMODUnity.StudioEventEmitter seaSound;
    public FMODUnity.StudioEventEmitter waterSplash;
    public FMODUnity.StudioEventEmitter RopeUp;

    public GameObject SoundTriggers;
    public GameObject FadeToBlack;


    private bool fading_in=false;
    private bool ropePlay=false;
    public float aDistancia;

    void Start()
    {
        // Collects the renderers and hides them at once, so the diving gear stays invisible until
        // the sequence shows it.
        Braco1 = Braco1_meshes.GetComponentsInChildren<Renderer>();
        Braco2 = Braco2_meshes.GetComponentsInChildren<Renderer>();
        Helmet = Helmet_meshes.GetComponentsInChildren<Renderer>();
        HidePlayer_Equipment();
    }

    /// <summary>
    /// Disables every renderer gathered from the three mesh roots; ShowPlayer_Equipment below
    /// enables the same set.
    /// </summary>
    public void HidePlayer_Equipment()
    {
        foreach (Renderer r in Braco1)
        {
            if (Braco1 != null)
            {
                r.enabled = false;
            }
        }
        foreach (Renderer r in Braco2)
        {
            if (Braco2 != null)
            {
                r.enabled = false;
            }
        }
        foreach (Renderer r in Helmet)
        {
            if (Helmet != null)
            {
                r.enabled = false;
            }
        }
    }

    public void ShowPlayer_Equipment()
    {
        foreach (Renderer r in Braco1)
        {
            if (Braco1 != null)
            {
                r.enabled = true;
            }
        }
        foreach (Renderer r in Braco2)
        {
            if (Braco2 != null)
            {
                r.enabled = true;
            }
        }
        foreach (Renderer r in Helmet)
        {
            if (Helmet != null)
            {
                r.enabled = true;
            }
        }
    }

    public void OpenComputer()
    {
        // The Open_now guard makes repeat calls during a running sequence do nothing.
        if (!Open_now)
        {
            // Renderers are gathered again so that children present now, not only at Start, are
            // toggled.
            Braco1 = Braco1_meshes.GetComponentsInChildren<Renderer>();
            Braco2 = Braco2_meshes.GetComponentsInChildren<Renderer>();
            Helmet = Helmet_meshes.GetComponentsInChildren<Renderer>();
            theIcon.enabled = false;
            oJogador.SendMessage("No_UICursor");
            oJogador.SendMessage("HideFpsWeapons");
            fpsPlayer.SendMessage("LockMovement");
            fpsPlayer.SendMessage("cantMove");
            // The clip speed is reset to normal forward playback before it starts.
            myAnimation["AnimBoat_MontarGancho"].speed = 1.0f;
            myAnimation.Play("AnimBoat_MontarGancho");
            oJogador.SendMessage("No_Interactions");
            fpsPlayer.SendMessage("no_PlaySoundFalling");
            myCamera_Pos = oJogador.transform.position;
            myCamera_Rot = oJogador.transform.rotation;
            Open_now = true;
            RopeUp.Play();
        }
    }

    public void Update()
    {

        openTimer += Time.deltaTime;

        // Runs every frame, even mid-sequence: the icon is on within 6 units of fpsPlayer and off
        // beyond.
        aDistancia = Vector3.Distance(this.theIcon.transform.position, fpsPlayer.transform.position);
        if (aDistancia < 6)
        {
            theIcon.enabled = true;
        }
        else
        {
            theIcon.enabled = false;
        }
        if (Open_now)
        {
            pos = oJogador.transform.position;
            rot = oJogador.transform.rotation;

            // Each frame moves a fraction of the remaining gap toward myCamera2, so the motion
            // slows as it closes in instead of reaching a fixed speed.
            oJogador.transform.position = Vector3.Lerp(pos, myCamera2.transform.position, Time.deltaTime * smooth);
            oJogador.transform.rotation = Quaternion.Lerp(rot, myCamera2.transform.rotation, Time.deltaTime * smooth);

            // Animation1Time only counts after the 0.3 s entry, so the gear appears about 1.7 s
            // after OpenComputer.
            if (Animation1Time >= 1.4 && !done1)
            {
                done1 = true;
                ShowPlayer_Equipment();
            }
            // Surfacing. The first frame, while the weight is still exactly 1, plays the splash
            // and swaps the underwater sound for wind and sea. The weight then drops by
            // deltaTime/3, so the post-process fade from 1 to 0 takes about 3 s. Animation2Time
            // stops growing near 22.1 s when phase three begins, but it stays above 17.754, so the
            // fade carries on into later phases until done3 is set.
            if (Animation2Time >= 17.754 && !done3 && UnderWater.active==true)
            {
                if (Underwater_weight == 1)
                {
                    waterSplash.Play();
                    UnderSound.Stop();
                    windSound.Play();
                    windSound.SetVolume(1);
                    seaSound.Play();
                    seaSound.SetVolume(1);
                    fpsPlayer.SendMessage("setAboveWater");
                }
                Underwater_weight -= Time.deltaTime/3;
                if (Underwater_weight > 0)
                {
                    UnderwaterCC.GetComponent<UnityEngine.Rendering.PostProcessing.PostProcessVolume>().weight = Underwater_weight;
                }
                else
                {
                    done3 = true;
                    UnderWater.active = false;
                }
            }
            if (Animation1Time >= 0.2 && !ropePlay)
            {
                ropePlay = true;
            }
            // From 1.8 s into phase four, the breathing emitter is stopped each frame; at 3 s the
            // black fade is requested once.
            if (Animation4Time >= 1.8) {
                 UnderBreath.Stop();
                if(Animation4Time >= 3f && !fading_in){
                    fading_in=true;
                    FadeToBlack.SendMessage("update_Alpha");
                }
            }
            if (Animation4Time >= 3.4 && !done2)
            {
                done2 = true;
                HidePlayer_Equipment();
                
            }


            // Entry: for the first 0.3 s only the easing runs. The camera object is then parented
            // to myCamera2 so it follows that rig. The else-if chain tests KickAnim4 before
            // KickAnim3, so the latest phase reached always wins.
            if (Inside == false)
            {
                enterTime += Time.deltaTime;
                if (enterTime >= 0.3)
                {
                    Inside = true;
                    oJogador.transform.parent = myCamera2.transform;
                }
            }
            else if (KickAnim4)
            {

                // Phase four lasts 4.2 s. Clearing Open_now stops this whole block, and the player
                // is moved to playerDrop with movement, weapons and cursor restored.
                Animation4Time += Time.deltaTime;
                if (Animation4Time >= 4.2f)
                {
                    Open_now = false;
                    fpsPlayer.transform.position = playerDrop.transform.position;
                    oJogador.transform.parent = fpsPlayer.transform;
                    oJogador.SendMessage("UICursor");
                    HidePlayer_Equipment();
                    playerSpot.active = false;
                    oJogador.SendMessage("ShowFpsWeapons");
                    fpsPlayer.SendMessage("UnLockMovement");
                    fpsPlayer.SendMessage("canMove");
                    SoundTriggers.active = true;
                    StartCoroutine(_FadingBack());
                }
            }
            else if (!KickAnim3)
            {
                if (!KickAnim2)
                {
                    // Phase one lasts 6.51 s, then cross-fades to the pulling clip over 0.4 s.
                    Animation1Time += Time.deltaTime;
                    if (Animation1Time >= 6.51)
                    {
                        KickAnim2 = true;
                        myAnimation.CrossFade("AnimBoat_GanchoPuxar2", 0.4f);
                    }
                }
                else
                {
                    Animation2Time += Time.deltaTime;

                    // At 5 s into phase two, both exterior objects are switched on once; the
                    // Boatv5.active check keeps this from repeating.
                    if (Animation2Time >= 5 && Boatv5.active == false)
                    {
                        Boatv5.active = true;
                        ExteriorV5.active = true;
                    }
                    // Phase two lasts 22.1 s, so with phase one (6.51 s), phase three (9.9 s) and
                    // phase four (4.2 s) the sequence runs about 43 s after the 0.3 s entry.
                    if (Animation2Time >= 22.1)
                    {
                        KickAnim3 = true;
                        myAnimation.CrossFade("AnimBoat_GanchoRodar", 0.5f);
                    }
                }
            }
            else if (KickAnim3)
            {
                // Phase three lasts 9.9 s before the helmet-removal clip.
                Animation3Time += Time.deltaTime;
                if (Animation3Time >= 9.9)
                {
                    KickAnim4 = true;
                    myAnimation.CrossFade("AnimBoat_TirarHelmetV4", 0.5f);
                }

            }
        }

    }
    /// <summary>
    /// Started when control returns: the black fade is lowered after 1 s, and falling sounds are
    /// allowed again 2 s later, 3 s in all.
    /// </summary>
    IEnumerator _FadingBack() {
            yield return new WaitForSeconds(1f);
            FadeToBlack.SendMessage("update_Alpha_low");
            yield return new WaitForSeconds(2f);
            fpsPlayer.SendMessage("canPlaySoundFalling");
        }
}
