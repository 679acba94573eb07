using UnityEngine;
using FMODUnity;
using FMOD.Studio;

/// <summary>
/// On player entry plays the drone and fades its volume up at 0.3 per second, about 3.3 s, then
/// clears up and resets Timed to 0.
/// </summary>
public class FadeDroneIn : MonoBehaviour
{

    public bool done;
    public StudioEventEmitter _DroneStart;
    public bool up;
    public float Timed = 0f;

    private string tPlayer = "Player";


    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer) && !done)
        {
            up = true;
            _DroneStart.Play();
        }
    }

    public void Stop()
    {
        up = false;
        done = false;
        Timed = 0;
    }

    public void Update()
    {
        if (up)
        {
            Timed = Timed + (Time.deltaTime * 0.3f);

            // Volume is only written while Timed is below 1, so the last value sent is the final
            // step just under 1.
            if (Timed < 1)
                _DroneStart.SetVolume(Timed);

            if (Timed >= 1)
            {
                up = false;
                done = false;
                Timed = 0f;
            }

        }
    }
}
