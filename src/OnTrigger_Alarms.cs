/*
 * Sets the "DoorStartLowpass" parameter on up to four alarm emitters. update_Alarm writes any
 * given value. A player entry writes 1 when goUp is set and 0.2 when goDn is set, and also latches
 * Up or Dn. Emitters left unassigned are skipped in every path.
 */
using UnityEngine;
using FMODUnity;
using FMOD.Studio;

public class OnTrigger_Alarms : MonoBehaviour
{
    public StudioEventEmitter sfxAlarm1;
    public StudioEventEmitter sfxAlarm2;
    public StudioEventEmitter sfxAlarm3;
    public StudioEventEmitter sfxAlarm4;
    public bool goUp;
    public bool Up;
    public float speedU = 0.2f;
    public bool goDn;
    public bool Dn;
    public float speedD = 1f;
    public GameObject myPlayer;
    public bool On_enter;

    private string tPlayer = "Player";

    /// <summary>
    /// Can be called from outside with any value. Unlike the trigger, it does not touch Up or Dn.
    /// </summary>
    public void update_Alarm(float tSpeed)
    {
        // Update the Alarm lowpass to the new value
        if (sfxAlarm1)
        {
            sfxAlarm1.SetParameter("DoorStartLowpass", tSpeed);
        }

        if (sfxAlarm2)
        {
            sfxAlarm2.SetParameter("DoorStartLowpass", tSpeed);
        }

        if (sfxAlarm3)
        {
            sfxAlarm3.SetParameter("DoorStartLowpass", tSpeed);
        }

        if (sfxAlarm4)
        {
            sfxAlarm4.SetParameter("DoorStartLowpass", tSpeed);
        }
    }

    /// <summary>
    /// Reacts on every player entry, with no one-shot guard.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
            // goUp and goDn are checked independently. If both are true, the goDn block runs
            // second, so each emitter ends at 0.2.
            if (goUp == true)
            {
                Up = true;

                if (sfxAlarm1)
                {
                    sfxAlarm1.SetParameter("DoorStartLowpass", 1f);
                }

                if (sfxAlarm2)
                {
                    sfxAlarm2.SetParameter("DoorStartLowpass", 1f);
                }

                if (sfxAlarm3)
                {
                    sfxAlarm3.SetParameter("DoorStartLowpass", 1f);
                }

                if (sfxAlarm4)
                {
                    sfxAlarm4.SetParameter("DoorStartLowpass", 1f);
                }
            }

            // Up and Dn are only ever set to true here, and nothing in this class clears them.
            if (goDn == true)
            {
                Dn = true;

                if (sfxAlarm1)
                {
                    sfxAlarm1.SetParameter("DoorStartLowpass", 0.2f);
                }

                if (sfxAlarm2)
                {
                    sfxAlarm2.SetParameter("DoorStartLowpass", 0.2f);
                }

                if (sfxAlarm3)
                {
                    sfxAlarm3.SetParameter("DoorStartLowpass", 0.2f);
                }

                if (sfxAlarm4)
                {
                    sfxAlarm4.SetParameter("DoorStartLowpass", 0.2f);
                }
            }
        }
    }
}
