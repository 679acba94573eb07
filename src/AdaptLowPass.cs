/*
 * On each entry of a collider tagged "Player", writes valor to the "DoorStartLowpass" parameter of
 * both alarm emitters. The write repeats on every entry, with no one-shot guard.
 */
using FMODUnity;
using UnityEngine;

public class AdaptLowPass : MonoBehaviour
{
    public StudioEventEmitter sfxAlarm1;
    public StudioEventEmitter sfxAlarm2;

    public GameObject myPlayer;
    public float valor = 1;

    private string tPlayer = "Player";

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
            // Unity's null check skips an emitter that is unassigned or destroyed, so either
            // emitter may be left empty.
            if (sfxAlarm1)
            {
                sfxAlarm1.SetParameter("DoorStartLowpass", valor);
            }

            if (sfxAlarm2)
            {
                sfxAlarm2.SetParameter("DoorStartLowpass", valor);
            }
        }
    }
}
