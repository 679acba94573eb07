/*
 * Ends the zombie horde music once no tracked zombie is left alive, or at once when told to.
 * Update samples the ten zombie pairs every two seconds, and a zombie counts as alive only if its
 * GameObject is active and its AI_Zombie2 is not Dead. When the count reaches zero or StopMusic is
 * called, done is set and "EndZombieHorde" is set to 1, after which Update does nothing.
 * OpenTrainDoors.OpenDoorT sends StopMusic by message.
 */
using FMOD.Studio;
using FMODUnity;
using UnityEngine;

public class CheckZombies_Music : MonoBehaviour
{
    public GameObject myPlayer;

    public GameObject Zombie1;
    public AI_Zombie2 Zzombie1;
    public GameObject Zombie2;
    public AI_Zombie2 Zzombie2;
    public GameObject Zombie3;
    public AI_Zombie2 Zzombie3;
    public GameObject Zombie4;
    public AI_Zombie2 Zzombie4;
    public GameObject Zombie5;
    public AI_Zombie2 Zzombie5;
    public GameObject Zombie6;
    public AI_Zombie2 Zzombie6;
    public GameObject Zombie7;
    public AI_Zombie2 Zzombie7;
    public GameObject Zombie8;
    public AI_Zombie2 Zzombie8;
    public GameObject Zombie9;
    public AI_Zombie2 Zzombie9;
    public GameObject Zombie10;
    public AI_Zombie2 Zzombie10;

    /// <summary>
    /// Latches the music as ended; once true, Update skips all counting and never sets the
    /// parameter again.
    /// </summary>
    public bool done;
    public int numLives;
    public float checkTime;
    public StudioEventEmitter _MusicZombie;

    public void StopMusic()
    {
        done = true;
        _MusicZombie.SetParameter("EndZombieHorde", 1);
    }

    private void Update()
    {
        if (!done)
        {
            // Accumulates frame time and resets to 0 rather than subtracting 2, so a sample taken
            // at 2.03 s starts the next wait from 0 and the extra 0.03 s is dropped.
            checkTime = checkTime + Time.deltaTime;

            if (checkTime >= 2f)
            {
                checkTime = 0;

                // Recounted from zero on each check, so the field holds only the latest sample's
                // result.
                numLives = 0;

                // An inactive zombie object is treated as not alive, whatever its Dead flag says.
                if (Zombie1.active)
                {
                    if (!Zzombie1.Dead)
                        numLives = numLives + 1;
                }

                if (Zombie2.active)
                {
                    if (!Zzombie2.Dead)
                        numLives = numLives + 1;
                }

                if (Zombie3.active)
                {
                    if (!Zzombie3.Dead)
                        numLives = numLives + 1;
                }

                if (Zombie4.active)
                {
                    if (!Zzombie4.Dead)
                        numLives = numLives + 1;
                }

                if (Zombie5.active)
                {
                    if (!Zzombie5.Dead)
                        numLives = numLives + 1;
                }

                if (Zombie6.active)
                {
                    if (!Zzombie6.Dead)
                        numLives = numLives + 1;
                }

                if (Zombie7.active)
                {
                    if (!Zzombie7.Dead)
                        numLives = numLives + 1;
                }

                if (Zombie8.active)
                {
                    if (!Zzombie8.Dead)
                        numLives = numLives + 1;
                }

                if (Zombie9.active)
                {
                    if (!Zzombie9.Dead)
                        numLives = numLives + 1;
                }

                if (Zombie10.active)
                {
                    if (!Zzombie10.Dead)
                        numLives = numLives + 1;
                }

                // Zero live zombies ends the music exactly as StopMusic does.
                if (numLives == 0)
                {
                    done = true;
                    _MusicZombie.SetParameter("EndZombieHorde", 1);
                }
            }
        }
    }
}
