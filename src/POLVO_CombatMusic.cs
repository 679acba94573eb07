/*
 * Runs the creature-fight music. Start launches it silent with "TeleportCreature" at 1. Update
 * fades the volume in over about 10 s and restarts the event if it stopped during that fade. Every
 * frame it counts creatures that are active and not dead, then drives "TeleportCreature" quickly
 * toward 0 while any remain and slowly back toward 1 when none do.
 */
using UnityEngine;
using FMODUnity;

public class POLVO_CombatMusic : MonoBehaviour
{
    public GameObject Skarg2G;
    public AI_Creature Skarg2;
    public GameObject Skarg3G;
    public AI_Creature Skarg3;
    public GameObject Skarg4G;
    public AI_Creature Skarg4;
    public GameObject Skarg5G;
    public AI_Creature Skarg5;
    public GameObject Skarg6G;
    public AI_Creature Skarg6;
    public GameObject Skarg7G;
    public AI_Creature Skarg7;

    public StudioEventEmitter ActionMusic;
    public float CombatVolume = 1f;
    public int EnemyActive;
    public float oVolume = 0;

    public void Start()
    {
        ActionMusic.SetVolume(0);
        ActionMusic.SetParameter("TeleportCreature", 1);
        ActionMusic.Play();
    }

    public void Update()
    {
        // Once oVolume passes 1 this block is skipped, so a stop after the fade-in is no longer
        // restarted.
        if (oVolume <= 1f)
        {
            oVolume = oVolume + (Time.deltaTime * 0.1f);

            if (ActionMusic.IsPlaying())
            {
                ActionMusic.SetVolume(oVolume);
            }
            else
            {
                ActionMusic.Play();
                ActionMusic.SetVolume(oVolume);
            }
        }

        // Recounted every frame; an inactive creature object is not counted even if its dead flag
        // is false.
        EnemyActive = 0;

        if (Skarg2G.active)
        {
            if (!Skarg2.dead)
                EnemyActive = EnemyActive + 1;
        }

        if (Skarg3G.active)
        {
            if (!Skarg3.dead)
                EnemyActive = EnemyActive + 1;
        }

        if (Skarg4G.active)
        {
            if (!Skarg4.dead)
                EnemyActive = EnemyActive + 1;
        }

        if (Skarg5G.active)
        {
            if (!Skarg5.dead)
                EnemyActive = EnemyActive + 1;
        }

        if (Skarg6G.active)
        {
            if (!Skarg6.dead)
                EnemyActive = EnemyActive + 1;
        }

        if (Skarg7G.active)
        {
            if (!Skarg7.dead)
                EnemyActive = EnemyActive + 1;
        }

        if (EnemyActive >= 1)
        {
            // Falls 1 per second, so from 1 it reaches 0 in about 1 s. One frame may go just below
            // 0 before the next frame clamps it.
            if (CombatVolume >= 0f)
            {
                CombatVolume = CombatVolume - (Time.deltaTime * 1f);
            }
            else
            {
                CombatVolume = 0f;
            }

            ActionMusic.SetParameter("TeleportCreature", CombatVolume);
        }
        else
        {
            // Rises only 0.1 per second, so climbing from 0 back to 1 takes about 10 s.
            if (CombatVolume <= 1f)
            {
                CombatVolume = CombatVolume + (Time.deltaTime * 0.1f);
            }
            else
            {
                CombatVolume = 1f;
            }

            ActionMusic.SetParameter("TeleportCreature", CombatVolume);
        }
    }
}
