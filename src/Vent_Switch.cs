/*
 * Moves the player from Level5 into the temple the first time an object tagged Player enters this
 * trigger. OnTriggerEnter plays an impact sound and sets changeFov. Update then widens the camera
 * field of view at 45 degrees per second until it reaches 167. After that it teleports the player,
 * swaps which area is active, swaps the ambient sounds and resets the view to 60 degrees.
 */
using UnityEngine;
using XInputDotNetPure;

public class Vent_Switch : MonoBehaviour
{
    bool done;
    string tPlayer = "Player";
    public FMODUnity.StudioEventEmitter Insanity_SFX;
    public FMODUnity.StudioEventEmitter SoundInsideBase_SFX;
    public FMODUnity.StudioEventEmitter Impact_SFX;
    public GameObject myTemple;
    public GameObject Level5;
    public Transform playerPos_Temple;
    public GameObject fpsPlayer;
    public GameObject oJogador;
    public Camera myCam;
    public bool changeFov;

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
            if (!done)
            {
                // done keeps later entries from restarting the transition.
                done = true;
                changeFov = true;
                Impact_SFX.Play();
            }
        }
    }

    void Update()
    {
        if (changeFov)
        {

            myCam.fieldOfView += Time.deltaTime * 45;
            if (myCam.fieldOfView >= 167)
            {

                changeFov = false;
                // Movement is locked before the teleport and unlocked after the area swap, so the
                // player cannot move while its transform is being rewritten.
                fpsPlayer.SendMessage("Stand");
                fpsPlayer.SendMessage("LockMovement");
                fpsPlayer.SendMessage("cantMove");
                oJogador.SendMessage("PausePain_fx");
                fpsPlayer.transform.position = playerPos_Temple.position;
                fpsPlayer.transform.rotation = playerPos_Temple.rotation;

                myTemple.active = true;
                Level5.active = false;
                Insanity_SFX.Play();
                SoundInsideBase_SFX.Stop();
                fpsPlayer.SendMessage("UnLockMovement");
                fpsPlayer.SendMessage("canMove");
                FMOD.Studio.EventInstance plafaCutscene_fue = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Emotions/surprise1");
                plafaCutscene_fue.start();
                plafaCutscene_fue.release();
                myCam.fieldOfView = 60;

            }
        }
    }
}
