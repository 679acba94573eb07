/*
 * Starts the boss music on Start. While both AI folders are active, it counts the nine enemies
 * still alive each frame. When none are left it stops counting and fades the volume from tTime
 * down to zero, then stops the emitter.
 */
using UnityEngine;

public class _CheckBossFight_Music : MonoBehaviour
{
    public FMODUnity.StudioEventEmitter _myBossFight;

    public GameObject AIFolder1;

    public GameObject AIFolder2;

    public AI_Enemy myEnemy1;

    public AI_Enemy myEnemy2;

    public AI_Enemy myEnemy3;

    public AI_Enemy myEnemy4;

    public AI_Enemy myEnemy5;

    public AI_Enemy myEnemy6;

    public AI_Enemy myEnemy7;

    public AI_Enemy myEnemy8;

    public AI_Enemy myEnemy9;

    public bool _done;

    public int TotalEnemies;

    public float tTime = 1.000f;

    public bool GoDown_Music;

    private void Start()
    {
        _myBossFight.Play();
        _done = true;
    }

    private void Update()
    {
        // _done is cleared once every enemy is dead, so the count is not redone after the fade
        // starts.
        if (_done==true && AIFolder1.active==true && AIFolder2.active==true)
        {
            TotalEnemies = 0;

            if (!myEnemy1.Dead)
            {
                TotalEnemies++;
            }
            if (!myEnemy2.Dead)
            {
                TotalEnemies++;
            }
            if (!myEnemy3.Dead)
            {
                TotalEnemies++;
            }
            if (!myEnemy4.Dead)
            {
                TotalEnemies++;
            }
            if (!myEnemy5.Dead)
            {
                TotalEnemies++;
            }
            if (!myEnemy6.Dead)
            {
                TotalEnemies++;
            }
            if (!myEnemy7.Dead)
            {
                TotalEnemies++;
            }
            if (!myEnemy8.Dead)
            {
                TotalEnemies++;
            }
            if (!myEnemy9.Dead)
            {
                TotalEnemies++;
            }
            if (TotalEnemies == 0)
            {
                _done = false;
                GoDown_Music = true;
            }
        }
        if (GoDown_Music == true)
        {
            // At 0.04 per second, the default tTime of 1 reaches zero after about 25 s.
            tTime -= Time.deltaTime * 0.04f;
            _myBossFight.SetVolume(tTime);
            if (tTime <= 0)
            {
                GoDown_Music = false;
                _myBossFight.Stop();
            }
        }
    }
}
