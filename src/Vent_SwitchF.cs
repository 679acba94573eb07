/*
 * Plays a falling-vent cutscene that ends with the player in the temple. On the first Player entry
 * into the trigger, it starts an animation, shows the arm renderers, hides the objective, locks
 * movement and interactions, and reparents oJogador under myCamera2. Update then eases oJogador
 * toward myCamera2 each frame and counts elapsed time. After 4.2 seconds it reparents oJogador
 * under oJogadorRecoil, teleports the player, swaps the active areas and sounds, restores control
 * and deactivates this_.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XInputDotNetPure;

public class Vent_SwitchF : MonoBehaviour
{
    bool done;
    string tPlayer = "Player";
    public FMODUnity.StudioEventEmitter Insanity_SFX;
    public FMODUnity.StudioEventEmitter SoundInsideBase_SFX;
    public FMODUnity.StudioEventEmitter Impact_SFX;
    public FMODUnity.StudioEventEmitter VentFall_SFX;
    public FMODUnity.StudioEventEmitter CombatDrone;
    public GameObject oJogadorRecoil;
    public GameObject myTemple;
    public GameObject Level5;
    public Transform playerPos_Temple;
    public GameObject fpsPlayer;
    public GameObject oJogador;
    public Camera myCam;
    public bool changeFov;
    public Animation myAnimation;
    public Renderer short_sleeves;

    public Renderer gloves_w_fingers;
    Vector3 myCamera_Pos;
    Quaternion myCamera_Rot;
    public bool openN;
    public GameObject myCamera2;
    Vector3 pos;
    Quaternion rot;
    float smooth = 5.0f;
    public float tTime;
    public GameObject this_;
    public GameObject _theObjective;
    public ScreenFlash WhiteFlash;
    public string _SfxFlash;
    public GameObject DamageVignette;

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
            if (!done)
            {
                done = true;
                changeFov = true;
                myAnimation.Play();
                short_sleeves.enabled = true;
                gloves_w_fingers.enabled = true;

                _theObjective.SendMessage("HideNow");
                _theObjective.SendMessage("setWaypointID", -1);
                _theObjective.SendMessage("showObjective", -1);
                StartCoroutine(FlashScreen());
                Disable_Vignette();
                VentFall_SFX.Play();
                fpsPlayer.SendMessage("Stand");
                fpsPlayer.SendMessage("LockMovement");
                fpsPlayer.SendMessage("cantMove");
                oJogador.SendMessage("No_Interactions");
                oJogador.SendMessage("setWeapons_False");

                myCamera_Pos = oJogador.transform.position;
                myCamera_Rot = oJogador.transform.rotation;

                openN = true;

                // Once parented to myCamera2, oJogador moves with that camera, while Update also
                // pulls its world transform onto it each frame.
                oJogador.transform.parent = myCamera2.transform;

            }
        }
    }
    void Disable_Vignette()
    {
        DamageVignette.active = false;
    }
      IEnumerator FlashScreen()
    {
        // This fires four seconds after the trigger, 0.2 seconds before the 4.2-second swap in
        // Update, and then plays the _SfxFlash event once at this object's position.
        yield return new WaitForSeconds(4);
        WhiteFlash.gameObject.SetActive(true);
        WhiteFlash.Flash(1);
       
		FMODUnity.RuntimeManager.PlayOneShot(_SfxFlash, transform.position);

    }

    void Update()
    {
        if (changeFov)
        {
            pos = oJogador.transform.position;
            rot = oJogador.transform.rotation;
            // Lerping from the current transform with a factor of smooth * deltaTime covers a
            // fixed share of the remaining gap each frame, for example 5 * 0.016 = 0.08 at 60 fps,
            // so the motion slows as it nears myCamera2.
            oJogador.transform.position = Vector3.Lerp(pos, myCamera2.transform.position, smooth * Time.deltaTime);
            oJogador.transform.rotation = Quaternion.Lerp(rot, myCamera2.transform.rotation, smooth * Time.deltaTime);
            // tTime is public and is not reset here, so the 4.2-second count starts from whatever
            // value it holds when changeFov is set.
            tTime += Time.deltaTime;
            if (tTime >= 4.2)
            {
                // Reparenting ends the camera follow, and clearing changeFov makes this block run
                // only once.
                oJogador.transform.parent = oJogadorRecoil.transform;
                changeFov = false;
                fpsPlayer.transform.position = playerPos_Temple.position;
                fpsPlayer.transform.rotation = playerPos_Temple.rotation;

                myTemple.active = true;
                Level5.active = false;
                Insanity_SFX.Play();
                SoundInsideBase_SFX.Stop();
                CombatDrone.Stop();
                fpsPlayer.SendMessage("UnLockMovement");
                fpsPlayer.SendMessage("canMove");
                oJogador.SendMessage("Interactions");
                FMOD.Studio.EventInstance plafaCutscene_fue = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Movement/Fall_intoWater");
                plafaCutscene_fue.start();
                plafaCutscene_fue.release();
                oJogador.SendMessage("UICursor");
                myCam.fieldOfView = 60;
                this_.active = false;
            }
        }
    }
}
