using UnityEngine;
using UnityEngine.AI;
using DG.Tweening;

public partial class AI_Enemy : MonoBehaviour
{
    // Wait Times
    private static readonly WaitForSeconds wait005Second = new WaitForSeconds(0.05f);
    /// <summary>
    /// The wait fields are static and readonly, so one WaitForSeconds of each length is shared by
    /// every enemy and every coroutine, and yielding on them creates no new garbage per wait.
    /// </summary>
    private static readonly WaitForSeconds wait8Second = new WaitForSeconds(8f);
    private static readonly WaitForSeconds wait4Second = new WaitForSeconds(4f);
    private static readonly WaitForSeconds wait102Second = new WaitForSeconds(1.2f);
    private static readonly WaitForSeconds wait04Second = new WaitForSeconds(0.4f);
    private static readonly WaitForSeconds wait_Ai1 = new WaitForSeconds(1.1f);
    private static readonly WaitForSeconds wait_Ai2 = new WaitForSeconds(1.3f);
    private static readonly WaitForSeconds wait_Ai3 = new WaitForSeconds(2.7f);
    private static readonly WaitForSeconds wait_Ai4 = new WaitForSeconds(1.35f);
    private static readonly WaitForSeconds wait_Ai5 = new WaitForSeconds(2.56f);
    public float RootCullingDistance = 15.0f;
    public float timeToEnableRoot = 5;

    //Reload Timer 
    public float _ReloadTime = 8.0f;
    public float walk_speed = 1.0f;
    public float patrol_Speed = 1.0f;
    /// <summary>
    /// The movement speeds rise in this order: 1.0 walk, 1.3 walk in danger, 2.0 aggressive, 3.7
    /// run.
    /// </summary>
    public float walk_speed_danger = 1.3f; // 1.3f  
    public float agressive_speed = 2.0f; // 2
    public float run_speed = 3.7f;  // 3.7 

    // Nav Area
    public int NavArea = 1;
    public float speed = 1;
    public bool can_AI_RUN = true;
    // bullet speed
    public float BulletSpeed = 80f;
    public float smokeTrailSpeed = 70f;

    // AI Can do many actions
    public float Time_Timein_Stand_Fire_CC = 5.0f;
    public float Speed = 0.8f;

    // This is for weapon use 
    public int WeaponID = 1;
    public int wID = -1;

    // for Casual comments 
    public bool canCasualComment = true;
    // for BComments 
    public bool canComment_nowB = true;

    // a) AI timer in cover - after which he will go out and seek player or run in random pattern 
    public float TimeA_Cover = 10;
    /// <summary>
    /// TimeA_Cover is 10 and TimeB_Cover is 20, so A is the earlier cover timer of the pair.
    /// </summary>
    public float TimeB_Cover = 20;
    //AI will attempt to try to go towards the last location of player 
    // The distance below is used to move away from the cover 
    public float Distance_to_move_fromCover = 20;
    public int FullClip = 16;
    /// <summary>
    /// CurrentAmmo starts equal to FullClip. Raise both together, or the first magazine will be a
    /// different size from later ones.
    /// </summary>
    public int CurrentAmmo = 16;
    public float Agression_Percentage = 30;
    public bool CanBecomeAgressive = true;
    public int xTimes_I_CanMiss_Then_I_Engage = 4;
    public int HowManyTimes_AfterCover = 2;
    public float CoverRadius_toSearch = 6;



    // enemy health 
    public float Health = 100f;

    // is he ai awake 
    public bool AI_Awake = true;

    public bool CanKillPlayer = true;
    // this is the damage to players hit 
    private int hit_Damage = 10;
    // knockback intensity 
    public int maxRagForce = 1;
    [Header("State Intensitites ")]
    public float TimeToShoot = 3f;
    public float TimeShooting = 1f;
    public float Time_AI_Shoots = 4f;
    public bool ok_toThrow_grenades = true;
    /// <summary>
    /// rayDistance is 24.2, a little longer than the 20 units of Distance_to_move_fromCover.
    /// </summary>
    private float rayDistance = 24.2f;

    // Set _CanSearch false if AI gunner / need to find new point to search 
    public bool _CanSearch = true;
    // Layer Mask For AI
    int Layer_AI_use = 1; // layer 1 is AI (NPC's)

    public int DAMAGE_PLAYER = 10;
    public bool yes_grenade = true;
    public float ZombieStopTime = 0.1f;
}
