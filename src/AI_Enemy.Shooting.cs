/*
 * Decides, each time an enemy soldier fires, whether the shot hits the player and how much damage
 * is sent, and also handles reloading, grenade throws, melee sound and timed squad chatter.
 * Shoot_FX and Shoot_FX2 check death, pause, relax state, the player's under flag and ammo, then
 * call PlayHit, or call Reload when the clip is empty. PlayHit rolls a hit chance weighted by
 * distance, lets line of sight and squad size cancel it, counts misses toward turning aggressive,
 * and on a hit sends MakeDamage and HitFrom to the camera. Reload sets noFire and Reloading until
 * DoneReloading refills the clip. Other objects are reached through SendMessage by method name, so
 * the receivers must keep those names.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using UnityStandardAssets.Characters.FirstPerson;
using UnityEngine.Events;

public partial class AI_Enemy : MonoBehaviour
{    
	/// <summary>
	/// Resolves one shot against the player. It stores the outcome in Its_a_hit and sends damage
	/// only when the shot stays a hit after the sight and squad checks. It returns nothing, and a
	/// miss has no further effect beyond the miss counter.
	/// </summary>
	void PlayHit()
    {
        // The hold-position branch and the moving branch run the same roll and damage logic. They
        // differ only in what happens once enough misses pile up, where only the moving branch
        // drops cover and turns aggressive.
        if (_Hold_Position)
        {
            // Squared distance avoids a square root, so every threshold below is a square: 225 is
            // 15 units, 25 is 5 units, 6 is about 2.45 units and 3 is about 1.73 units.
            Distancia_v = Vector3.SqrMagnitude(transform.position - thePlayer.transform.position);
            // At 15 units or more, 75 of the 100 rolls become 100, a certain miss, and the rest
            // become 20, a certain hit. That gives a 25% hit chance at long range.
            if (Distancia_v >= 225)
            {
                rndF = Random.Range(0, 100);
                if (rndF < 75f) { rndF = 100; }
                else
                {
                    rndF = 20;
                }
            }
            else if (Distancia_v <= 25)
            {
                rndF = Random.Range(0, 100);
                if (rndF < 65f) { rndF = 20f; }
                else
                {
                    rndF = 100;
                }
            }
            else { rndF = Random.Range(0, 100); }

            // The flashlight flag does not change the odds here, because both branches count any
            // rndF below 50 as a hit.
            if (!FlashLightON)
            {
                if (rndF < 50)
                {
                    Its_a_hit = true;
                }
                else
                {
                    Its_a_hit = false;
                }
            }
            else
            {
                if (rndF < 50)
                {
                    Its_a_hit = true;
                }
                else
                {
                    Its_a_hit = false;
                }
            }
            // This call comes after the roll because it refreshes IN_SIGHT, which is read right
            // away. Losing sight overrides whatever the roll decided.
            CheckPlayer_While_Shooting();
            if (!IN_SIGHT)
            {
                Its_a_hit = false;
                // Only a non-aggressive soldier counts misses. Once the count reaches
                // xTimes_I_CanMiss_Then_I_Engage, every further out-of-sight shot rolls for
                // aggression again until a hit resets the counter.
                if (!Agressive)
                {
                    HowMany_Misses++;
                    if (HowMany_Misses >= xTimes_I_CanMiss_Then_I_Engage)
                    {
                        Decision = Random.Range(0, 100);
                        // Forcing Decision to 100 means the test below passes only when
                        // Agression_Percentage is at least 100.
                        if (!CanBecomeAgressive) { Decision = 100; }
                        if (Decision <= Agression_Percentage)
                        {
							// The Fire message goes to the platoon only once sendFireMessage has
							// reached 3. Resetting it to 0 means it must climb back to 3 before
							// the platoon is told again.
							if(sendFireMessage>=3f){
							myPlatoon.SendMessage("Fire", transform.position);
							sendFireMessage=0;
							}
                            
                        }
                    }
                }
            }

            // With two or more soldiers in the squad and the player beyond about 2.45 units, a
            // roll of 0 to 70 cancels the hit. That is 71 of 100 rolls, so most group fire is a
            // miss.
            if(Distancia_v>=6 && mySquad.numSoldiers>=2 && Random.Range(0,100)<=70){
                Its_a_hit =false;
            }

            // A surviving hit clears the miss counter and re-rolls rndF into bands of 0-29, 30-39,
            // 40-59, 60-79 and 80-99. Every band plays the same hit sound, applies the same damage
            // table, runs the light check and returns.
            if (Its_a_hit)
            {
                HowMany_Misses = 0;
                rndF = Random.Range(0, 100);
                if (rndF < 30)
                {
                    // The FMOD instance is started and then released at once. Release lets FMOD
                    // free the event after it finishes playing, so no handle needs to be kept.
                    var playerHit1 = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Hit/Hit1"); playerHit1.start(); playerHit1.release();
                    // When CanKillPlayer is false the hit still plays its sound and may blow out
                    // lights, but the camera gets no damage and no hit direction.
                    if (CanKillPlayer)
                    {
                        // Damage is DAMAGE_PLAYER shifted by difficulty and by whether the player
                        // is within about 1.73 units. For example, with DAMAGE_PLAYER 10 on
                        // difficulty 1, a close shot sends 22 and a farther one sends 10. On
                        // difficulty 0 the same shots send 14 and 8.
                        if (myPlayer_Manager.OPTIONS_DIFFICULTY == 0)
                        {
                            if (Distancia_v <= 3) { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 4); }
                            else { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER - 2); }
                        }
                        else if (myPlayer_Manager.OPTIONS_DIFFICULTY == 1)
                        {
                            if (Distancia_v <= 3) { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 12); }
                            else { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER); }
                        }
                        else if (myPlayer_Manager.OPTIONS_DIFFICULTY == 2)
                        {
                            // On the highest difficulty a close shot adds 16 and any other shot
                            // adds 3. A difficulty value outside 0 to 2 sends no MakeDamage at
                            // all.
                            if (Distancia_v <= 3) { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 16); }
                            else { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 3); }
                        }
                        // HitFrom passes this soldier's position so the receiver can tell where
                        // the shot came from. It is sent even when no difficulty branch matched.
                        myCamera.SendMessage("HitFrom", transform.position);
                    }
                    // This runs after damage on every hit, so lights near the player can only
                    // burst on a landed shot.
                    CheckLights_NearPlayer();
                    return;
                }
                if (rndF >= 30 && rndF < 40)
                {
                    var playerHit1 = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Hit/Hit1"); playerHit1.start(); playerHit1.release();
                    if (CanKillPlayer)
                    {
                        if (myPlayer_Manager.OPTIONS_DIFFICULTY == 0)
                        {
                            if (Distancia_v <= 3) { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 4); }
                            else { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER - 2); }
                        }
                        else if (myPlayer_Manager.OPTIONS_DIFFICULTY == 1)
                        {
                            if (Distancia_v <= 3) { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 12); }
                            else { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER); }
                        }
                        else if (myPlayer_Manager.OPTIONS_DIFFICULTY == 2)
                        {
                            if (Distancia_v <= 3) { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 16); }
                            else { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 3); }
                        }
                        myCamera.SendMessage("HitFrom", transform.position);
                    }
                    CheckLights_NearPlayer();
                    return;
                }
                if (rndF >= 40 && rndF < 60)
                {
                    var playerHit1 = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Hit/Hit1"); playerHit1.start(); playerHit1.release();
                    if (CanKillPlayer)
                    {
                        if (myPlayer_Manager.OPTIONS_DIFFICULTY == 0)
                        {
                            if (Distancia_v <= 3) { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 4); }
                            else { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER - 2); }
                        }
                        else if (myPlayer_Manager.OPTIONS_DIFFICULTY == 1)
                        {
                            if (Distancia_v <= 3) { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 12); }
                            else { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER); }
                        }
                        else if (myPlayer_Manager.OPTIONS_DIFFICULTY == 2)
                        {
                            if (Distancia_v <= 3) { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 16); }
                            else { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 3); }
                        }
                        myCamera.SendMessage("HitFrom", transform.position);
                    }
                    CheckLights_NearPlayer();
                    return;
                }
                if (rndF >= 60 && rndF < 80)
                {
                    var playerHit1 = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Hit/Hit1"); playerHit1.start(); playerHit1.release();
                    if (CanKillPlayer)
                    {
                        if (myPlayer_Manager.OPTIONS_DIFFICULTY == 0)
                        {
                            if (Distancia_v <= 3) { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 4); }
                            else { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER - 2); }
                        }
                        else if (myPlayer_Manager.OPTIONS_DIFFICULTY == 1)
                        {
                            if (Distancia_v <= 3) { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 12); }
                            else { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER); }
                        }
                        else if (myPlayer_Manager.OPTIONS_DIFFICULTY == 2)
                        {
                            if (Distancia_v <= 3) { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 16); }
                            else { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 3); }
                        }
                        myCamera.SendMessage("HitFrom", transform.position);
                    }
                    CheckLights_NearPlayer();
                    return;
                }
                // This is the 80-99 band, reached when none of the earlier band tests returned.
                var playerHit5 = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Hit/Hit1"); playerHit5.start(); playerHit5.release();
                if (CanKillPlayer)
                {
                    if (myPlayer_Manager.OPTIONS_DIFFICULTY == 0)
                    {
                        if (Distancia_v <= 3) { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 4); }
                        else { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER - 2); }
                    }
                    else if (myPlayer_Manager.OPTIONS_DIFFICULTY == 1)
                    {
                        if (Distancia_v <= 3) { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 12); }
                        else { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER); }
                    }
                    else if (myPlayer_Manager.OPTIONS_DIFFICULTY == 2)
                    {
                        if (Distancia_v <= 3) { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 16); }
                        else { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 3); }
                    }
                    myCamera.SendMessage("HitFrom", transform.position);
                }
                CheckLights_NearPlayer();
                return;
              
            }
        }
        else
        {
            // From here the moving branch repeats the same distance-weighted roll as the
            // hold-position branch.
            Distancia_v = Vector3.SqrMagnitude(transform.position - thePlayer.transform.position);
            if (Distancia_v >= 225)
            {
                rndF = Random.Range(0, 100);
                if (rndF < 75f) { rndF = 100; }
                else
                {
                    rndF = 20;
                }
            }
            else if (Distancia_v <= 25)
            {
                rndF = Random.Range(0, 100);
                if (rndF < 65f) { rndF = 20f; }
                else
                {
                    rndF = 100;
                }
            }
            else { rndF = Random.Range(0, 100); }

            if (!FlashLightON)
            {
                if (rndF < 50)
                {
                    Its_a_hit = true;
                }
                else
                {
                    Its_a_hit = false;
                }
            }
            else
            {
                if (rndF < 50)
                {
                    Its_a_hit = true;
                }
                else
                {
                    Its_a_hit = false;
                }
            }
            // As in the hold-position branch, sight is checked after the roll so that losing sight
            // cancels a hit.
            CheckPlayer_While_Shooting();
            if (!IN_SIGHT)
            {
                Its_a_hit = false;
                if (!Agressive)
                {
                    HowMany_Misses++;
                    if (HowMany_Misses >= xTimes_I_CanMiss_Then_I_Engage)
                    {
                        Decision = Random.Range(0, 100);
                        if (!CanBecomeAgressive) { Decision = 100; }
                        // A moving soldier that passes the aggression roll drops its cover target,
                        // may become aggressive, may alert the platoon and switches its animation
                        // to Moving_Agressive.
                        if (Decision <= Agression_Percentage)
                        {
                            SetCover_null();
                            // Soldiers told to stay in cover, or flagged for close quarters, keep
                            // their current stance even after passing the roll.
                            if (!Always_Stay_in_Cover && !CloseQuarters) { Agressive = true; }
							if(sendFireMessage>=3){
							myPlatoon.SendMessage("Fire", transform.position);
							sendFireMessage=0;
							}
                            // The cross-fade is skipped when Moving_Agressive is already the
                            // current state or the next one. This keeps repeated misses from
                            // restarting the same transition.
                            if (!myAnimator.GetNextAnimatorStateInfo(0).IsName("Moving_Agressive"))
                            {
                                if (!myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Moving_Agressive"))
                                {
                                    myAnimator.CrossFade("Moving_Agressive", 0.2f);
                                }
                            }
                        }
                    }
                }
            }

            // The same squad check as the hold-position branch can still cancel a hit here.
            if(Distancia_v>=6 && mySquad.numSoldiers>=2 && Random.Range(0,100)<=70){
                Its_a_hit =false;
            }

            // The hit handling below matches the hold-position branch, including the re-roll, the
            // damage table and the light check.
            if (Its_a_hit)
            {
                HowMany_Misses = 0;
                rndF = Random.Range(0, 100);
                if (rndF < 30)
                {
                    var playerHit1 = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Hit/Hit1"); playerHit1.start(); playerHit1.release();
                    if (CanKillPlayer)
                    {
                        if (myPlayer_Manager.OPTIONS_DIFFICULTY == 0)
                        {
                            if (Distancia_v <= 3) { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 4); }
                            else { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER - 2); }
                        }
                        else if (myPlayer_Manager.OPTIONS_DIFFICULTY == 1)
                        {
                            if (Distancia_v <= 3) { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 12); }
                            else { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER); }
                        }
                        else if (myPlayer_Manager.OPTIONS_DIFFICULTY == 2)
                        {
                            if (Distancia_v <= 3) { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 16); }
                            else { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 3); }
                        }
                        myCamera.SendMessage("HitFrom", transform.position);
                    }
                    CheckLights_NearPlayer();
                    return;
                }
                if (rndF >= 30 && rndF < 40)
                {
                    var playerHit1 = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Hit/Hit1"); playerHit1.start(); playerHit1.release();
                    if (CanKillPlayer)
                    {
                        if (myPlayer_Manager.OPTIONS_DIFFICULTY == 0)
                        {
                            if (Distancia_v <= 3) { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 4); }
                            else { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER - 2); }
                        }
                        else if (myPlayer_Manager.OPTIONS_DIFFICULTY == 1)
                        {
                            if (Distancia_v <= 3) { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 12); }
                            else { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER); }
                        }
                        else if (myPlayer_Manager.OPTIONS_DIFFICULTY == 2)
                        {
                            if (Distancia_v <= 3) { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 16); }
                            else { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 3); }
                        }
                        myCamera.SendMessage("HitFrom", transform.position);
                    }
                    CheckLights_NearPlayer();
                    return;
                }
                if (rndF >= 40 && rndF < 60)
                {
                    var playerHit1 = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Hit/Hit1"); playerHit1.start(); playerHit1.release();
                    if (CanKillPlayer)
                    {
                        if (myPlayer_Manager.OPTIONS_DIFFICULTY == 0)
                        {
                            if (Distancia_v <= 3) { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 4); }
                            else { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER - 2); }
                        }
                        else if (myPlayer_Manager.OPTIONS_DIFFICULTY == 1)
                        {
                            if (Distancia_v <= 3) { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 12); }
                            else { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER); }
                        }
                        else if (myPlayer_Manager.OPTIONS_DIFFICULTY == 2)
                        {
                            if (Distancia_v <= 3) { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 16); }
                            else { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 3); }
                        }
                        myCamera.SendMessage("HitFrom", transform.position);
                    }
                    CheckLights_NearPlayer();
                    return;
                }
                if (rndF >= 60 && rndF < 80)
                {
                    var playerHit1 = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Hit/Hit1"); playerHit1.start(); playerHit1.release();
                    if (CanKillPlayer)
                    {
                        if (myPlayer_Manager.OPTIONS_DIFFICULTY == 0)
                        {
                            if (Distancia_v <= 3) { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 4); }
                            else { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER - 2); }
                        }
                        else if (myPlayer_Manager.OPTIONS_DIFFICULTY == 1)
                        {
                            if (Distancia_v <= 3) { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 12); }
                            else { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER); }
                        }
                        else if (myPlayer_Manager.OPTIONS_DIFFICULTY == 2)
                        {
                            if (Distancia_v <= 3) { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 16); }
                            else { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 3); }
                        }
                        myCamera.SendMessage("HitFrom", transform.position);
                    }
                    CheckLights_NearPlayer();
                    return;
                }
                // This is the 80-99 band for the moving branch.
                var playerHit5 = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Hit/Hit1"); playerHit5.start(); playerHit5.release();
                if (CanKillPlayer)
                {
                    if (myPlayer_Manager.OPTIONS_DIFFICULTY == 0)
                    {
                        if (Distancia_v <= 3) { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 4); }
                        else { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER - 2); }
                    }
                    else if (myPlayer_Manager.OPTIONS_DIFFICULTY == 1)
                    {
                        if (Distancia_v <= 3) { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 12); }
                        else { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER); }
                    }
                    else if (myPlayer_Manager.OPTIONS_DIFFICULTY == 2)
                    {
                        if (Distancia_v <= 3) { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 16); }
                        else { myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 3); }
                    }
                    myCamera.SendMessage("HitFrom", transform.position);
                }
                CheckLights_NearPlayer();
                return;
            
            }
        }
    }
    /// <summary>
    /// Clears the cover the soldier was heading to, unless it is flanking. Flanking keeps its
    /// destination so the maneuver is not cut short.
    /// </summary>
    void SetCover_null()
    {
        if (!MOVE_Flanking)
        {
            // Unity's bool conversion on objects is false for null and for destroyed objects, so
            // only a live reference gets cleared.
            if (DestinyCover)
            {
                DestinyCover = null;
            }
        }
    }
    /// <summary>
    /// On a hit, 30 of 100 rolls scan every object tagged LightsBlow and send blowup to each one
    /// within 6 units of the player. The tag search happens only when the roll passes, which limits
    /// the cost of FindGameObjectsWithTag.
    /// </summary>
    void CheckLights_NearPlayer()
    {
        if (Random.Range(0, 100) < 30)
        {
            tLights = GameObject.FindGameObjectsWithTag("LightsBlow");
            foreach (GameObject l in tLights)
            {
                if (Vector3.Distance(l.transform.position, thePlayer.transform.position) < 6f)
                {
                    // SendMessage by default expects a blowup method on the tagged object, so
                    // every object with this tag needs one.
                    l.SendMessage("blowup");
                }
            }
        }
    }
    /// <summary>
    /// Draws a temporary two-point line from start to end for duration seconds, 0.2 by default. It
    /// does this by building a throwaway GameObject with a LineRenderer 0.1 units wide, which
    /// Destroy removes after the delay.
    /// </summary>
    void DrawLine(Vector3 start, Vector3 end, Color color, float duration = 0.2f)
    {
        GameObject myLine = new GameObject();
        myLine.transform.position = start;
        myLine.AddComponent<LineRenderer>();
        LineRenderer lr = myLine.GetComponent<LineRenderer>();
        lr.material = new Material(Shader.Find("Particles/Priority Additive"));
        lr.SetColors(color, color);
        lr.SetWidth(0.1f, 0.1f);
        lr.SetPosition(0, start);
        lr.SetPosition(1, end);
        Destroy(myLine, duration);
    }
    /// <summary>
    /// Fires a visual tracer at fake_aimAtme when the soldier is alive and unpaused and
    /// TimeShooting has reached 0.1. It never calls PlayHit, so it cannot damage the player.
    /// </summary>
    void Shoot_FakeFX()
    {
        if (!Dead && !AI_Paused)
        {
            if (TimeShooting >= 0.1f)
            {
                shoot_DrawTracer(fake_aimAtme.transform.position);
            }
        }
    }
    /// <summary>
    /// Entry point for a real shot. It builds a CanShoot flag from several gates and calls PlayHit
    /// when the flag survives. The hold-position and moving branches share the reaction-time,
    /// aggression and under checks, and only the moving branch handles ammo, melee and AimIK.
    /// </summary>
    void Shoot_FX()
    {
        if (!Dead)
        {
            if (_Hold_Position)
            {
                bool CanShoot = true;
                if (!AI_Paused)
                {
                    if (_Relax == 0)
                    {
                        // With Stand_Fire set, the shot is held back while ReactionTime is 0 or
                        // more, which gives the soldier a delay before it opens fire.
                        if (Stand_Fire)
                        {
                            if (ReactionTime >= 0)
                            {
                                CanShoot = false;
                            }
                        }
                        // Aggression overrides the reaction-time hold and also clears noFire.
                        // Because of that, an aggressive soldier is not stopped by noFire at this
                        // point.
                        if (Agressive) { CanShoot = true; noFire = false; }
                        // The hold-position branch tests fpsPlayer before reading under. The
                        // moving branch reads fpsPlayer.under directly.
                        if (fpsPlayer)
                        {
                            if (fpsPlayer.under) { CanShoot = false; }
                        }
                        if (CanShoot)
                        {
                            if (TimeShooting >= 0.1f)
                            {
                                if (!noFire)
                                {
                                    PlayHit();
                                    // Aiming is driven at the player only when there is no fake
                                    // target. With a fake target present, the aim stays on that
                                    // target.
                                    if (fake_aimAtme == null)
                                    {
                                        if (AimController)
                                        {
                                            AimController.enabled = true;
                                            _setAimController(AimPlayerH);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                if (!_Hold_Position)
                {
                    if (!AI_Paused)
                    {
                        if (_Relax == 0)
                        {
                            // AI_AlreadyShot is set before any gate is checked, so it turns true
                            // on every unpaused, non-relaxed call even when no shot follows.
                            AI_AlreadyShot = true;
                            bool CanShoot = true;
                            if (Stand_Fire)
                            {
                                if (ReactionTime >= 0)
                                {
                                    CanShoot = false;
                                }
                            }
                            if (Agressive) { CanShoot = true; noFire = false; }
                            // Clearing Stand_Fire after the reaction check means the reaction-time
                            // hold can stop only this call. Later calls skip that hold unless
                            // Stand_Fire is set again.
                            if (Stand_Fire_Static)
                            {
                                Stand_Fire = false;
                            }
                            if (fpsPlayer.under) { CanShoot = false; }
                            if (CanShoot)
                            {
                                if (TimeShooting >= 0.1f)
                                {
                                    if (!noFire)
                                    {
                                        if (CurrentAmmo > 0)
                                        {
                                            // Shooting cancels a melee in progress first, which
                                            // resets the Melee flag and its animator bool.
                                            if (Melee) { DoneMelee(); }
                                            if (fake_aimAtme == null)
                                            {
                                                // AimIK is enabled before PlayHit and the aim
                                                // controller after it. Both are skipped when a fake
                                                // aim target exists.
                                                if (AimIK)
                                                {
                                                    AimIK.enabled = true;
                                                }
                                            }
                                            PlayHit();
                                            if (fake_aimAtme == null)
                                            {
                                                if (AimController)
                                                {
                                                    AimController.enabled = true;
                                                    _setAimController(AimPlayerH);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // An empty clip turns the shot into a reload. Reload
                                            // sets noFire, which blocks later shots through the
                                            // noFire gate until it is cleared again.
                                            Reload();                                        
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
	/// <summary>
	/// Starts a coroutine so the aim target is set a short wait after the controller is enabled,
	/// not in the same frame.
	/// </summary>
	private void _setAimController(Transform aimMe){ StartCoroutine(_setAimControllerLater(aimMe)); }
	/// <summary>
	/// Death and the controller's enabled state are checked only before the wait. After the wait,
	/// setTarget is sent without checking either one again.
	/// </summary>
	private IEnumerator _setAimControllerLater(Transform aimMe){
		if (!Dead)
        {
            if (AimController.enabled)
            {
                yield return wait005Second;
                AimController.SendMessage("setTarget", aimMe);
            }
        }
	}
    /// <summary>
    /// A second firing path for a moving soldier that is not running. It has no reaction-time,
    /// noFire or TimeShooting gate, but it still needs ammo and falls back to Reload when the clip
    /// is empty. It also marks the soldier as in combat.
    /// </summary>
    void Shoot_FX2()
    {
        if (!Dead)
        {
            if (!_Hold_Position)
            {
                if (!AI_Paused)
                {
                    if (_Relax == 0)
                    {
                        if (!AI_Paused)
                        {
                            if (!Run)
                            {
                                if (!fpsPlayer.under)
                                {
                                    if (CurrentAmmo > 0)
                                    {
                                        AI_AlreadyShot = true;
                                        inCombat = true;
                                        if (AimIK)
                                        {
                                            AimIK.enabled = true;

                                        }
                                        PlayHit();
                                    }
                                    else
                                    {
                                        Reload();                                    
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Starts a reload. It sets Reloading and noFire, loads the timers, may play a reload sound and
    /// flips the animator from Fire to Reload. DoneReloading undoes these flags once the clip is
    /// refilled.
    /// </summary>
    void Reload()
    {
        if (!Dead)
        {
            // theHitPosition is set to the soldier's own position when the reload starts.
            theHitPosition = transform.position;
            // An aggressive soldier stops moving while it reloads. Its avoidance priority is set
            // to 50, which in Unity's 0 to 99 scale means other agents give way to it more, since
            // lower values have higher priority.
            if (Agressive)
            {
                if (myNavMesh.enabled) { myNavMesh.Stop(); }
                myNavMesh.avoidancePriority = 50;
            }
            Reloading = true;
            noFire = true;
            // TimeShooting and TimeToShoot are loaded with the firing and reload durations.
            // TimeShooting therefore starts from Time_AI_Shoots again after the reload.
            TimeShooting = Time_AI_Shoots;
            TimeToShoot = _ReloadTime;
            // The reload sound plays on 60 of 100 reloads and only for WeaponID 1 or 2. Any other
            // weapon id reloads silently.
            if (Random.Range(0, 100) < 60)
            {
                if (WeaponID == 1) { var re = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Soldiers/IN_Combat/Reloading"); re.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(transform.position)); re.start(); re.release(); }
                else if (WeaponID == 2) { var re = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Soldiers/IN_Combat/Reloading2"); re.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(transform.position)); re.start(); re.release(); }
            }
            myAnimator.SetBool("Reload", true);
            myAnimator.SetBool("Fire", false);
        }
    }
    /// <summary>
    /// Finishes a reload by refilling CurrentAmmo to FullClip and clearing the reload state.
    /// TimeToShoot is set to -1 and inViewTimer to 1.
    /// </summary>
    void DoneReloading()
    {
        if (!Dead)
        {
            CurrentAmmo = FullClip;
            inViewTimer = 1;
            TimeToShoot = -1;
            Reloading = false;
            myAnimator.SetBool("Reload", false);
            // After reloading, a moving aggressive soldier heads straight back toward the player's
            // current position. Every one of its branches sets the same destination and resumes
            // the agent.
            if (!_Hold_Position)
            {
                if (Agressive)
                {
                    if (myAnimator.GetBool("FireStanding"))
                    {
                        if (FlashLightON)
                        {
                            if (myNavMesh.enabled)
                            {
                                myNavMesh.SetDestination(thePlayer.transform.position);
                                debugPrint();
                                myNavMesh.Resume();
                            }
                        }
                        else
                        {
                            if (myNavMesh.enabled)
                            {
                                myNavMesh.SetDestination(thePlayer.transform.position);
                                debugPrint();
                                myNavMesh.Resume();
                            }
                        }
                    }
                    else
                    {
                        if (myNavMesh.enabled)
                        {
                            myNavMesh.SetDestination(thePlayer.transform.position);
                            debugPrint();
                            myNavMesh.Resume();
                        }
                    }
                    // noFire is cleared here only for an aggressive moving soldier. Other soldiers
                    // keep noFire set when this method returns.
                    noFire = false;
                }
            }
            else
            {
                // A soldier holding position crouches after reloading and does not move.
                myAnimator.SetBool("Crouch", true);
            }


        }
    }
    /// <summary>
    /// Sends SayCasualComment to the squad after a random interval of 6.5 to 14.5 seconds, then
    /// picks a new interval. Time is summed from Time.deltaTime, so the interval is in seconds only
    /// if this runs once per frame.
    /// </summary>
    void CasualComments()
    {
        if (canCasualComment)
        {
            CommentTime += Time.deltaTime;
            if (CommentTime >= CommentCount)
            {
                CommentTime = 0;
                CommentCount = Random.Range(6.5f, 14.5f);
                mySquad.SendMessage("SayCasualComment", transform.position);
            }
        }
    }
    /// <summary>
    /// Ends a grenade throw. The agent is sent back toward the player's position and resumed, and
    /// the throw flags and the T_Grenade_Far animator bool are cleared.
    /// </summary>
    void DoneGrenade()
    {
        myNavMesh.SetDestination(thePlayer.transform.position);
        myNavMesh.Resume();
        debugPrint();
        myAnimator.SetBool("T_Grenade_Far", false);
        ThrowGrenade = false;
        ThrowingG = false;
    }
    /// <summary>
    /// Clears the melee flag and its animator bool. Shoot_FX also calls this so that firing cancels
    /// a melee.
    /// </summary>
    void DoneMelee()
    {
        Melee = false;
        myAnimator.SetBool("Melee", false);
    }
    /// <summary>
    /// Plays the melee sound at the soldier's position and sends AddImpact to the player along the
    /// soldier's forward direction, which pushes the player away from it.
    /// </summary>
    void MeleeSound()
    {
        var t = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Hit/Melee"); t.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(transform.position)); t.start(); t.release();
        thePlayer.SendMessage("AddImpact", transform.forward);
    }
    /// <summary>
    /// Turns grenade throwing off. Throw_Grenade_Now does nothing while yes_grenade is false.
    /// </summary>
    public void cant_throw()
    {
        yes_grenade = false;
    }
    public void can_throw()
    {
        yes_grenade = true;
    }
    /// <summary>
    /// Throws a grenade at the player only if throwing is allowed, the sight ray is not blocked by
    /// a surface named cement, metal or GlassB, no active MERCENARIOS object is within 6 units of
    /// the player, and the player is closer than 10 units.
    /// </summary>
    void Throw_Grenade_Now()
    {
        bool MoreClosed = false;
        if (yes_grenade)
        {
            lookAtme = Eyes_LookAt.transform.position;
            // The Ray constructor takes a direction, so the direction is set again on the next
            // line to point from the head toward Eyes_LookAt.
            the_ray = new Ray(myHead.transform.position, lookAtme);
            the_ray.direction = lookAtme - the_ray.origin;
            rayDistance = 10f;
            bool GoodTarget = true;
            // Only the first collider within 10 units on layerMask counts. When the ray hits
            // nothing, the target stays good.
            if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, rayDistance, layerMask))
            {
                theHit = hit.collider.GetComponent<Rigidbody>();
                // The name checks are the same whether or not the hit collider has a Rigidbody, so
                // a Rigidbody does not change the result.
                if (theHit)
                {                    
                    if (hit.collider.gameObject.name == "cement") { GoodTarget = false; }
                    if (hit.collider.gameObject.name == "metal") { GoodTarget = false; }
                    if (hit.collider.gameObject.name == "GlassB") { GoodTarget = false; }
                }
                else
                {
                    if (hit.collider.gameObject.name == "cement") { GoodTarget = false; }
                    if (hit.collider.gameObject.name == "metal") { GoodTarget = false; }
                    if (hit.collider.gameObject.name == "GlassB") { GoodTarget = false; }
                }
            }

            float Distance = Vector3.Distance(thePlayer.transform.position, transform.position);
            // Any single active object with this tag standing within 6 units of the player cancels
            // the throw. Once one is found, the remaining objects are still looped over but no
            // longer measured.
            foreach (GameObject a in GameObject.FindGameObjectsWithTag("MERCENARIOS"))
            {
                if (a.active)
                {
                    if (!MoreClosed)
                    {
                        float Distance_ = Vector3.Distance(thePlayer.transform.position, a.transform.position);
                        if (Distance_ < 6f)
                        {
                            MoreClosed = true;
                        }
                    }
                }
            }
            if (!MoreClosed)
            {
                if (Distance < 10f)
                {
                    if (GoodTarget)
                    {
                        // ContaGranadas is sent to the squad before the grenade is spawned.
                        mySquad.SendMessage("ContaGranadas");
                        float range = Vector3.Distance(transform.position, thePlayer.transform.position);

                        float heightLaunch = 2f;

                        // Animator.Play jumps straight to the throw state without a cross-fade.
                        myAnimator.Play("Rifle_Grenade_Throw_Far");


                        float gravity = Physics.gravity.magnitude;
                        float theMagic = Mathf.Sqrt(2 * gravity * heightLaunch);
                        float time = 2f * theMagic / gravity;
                        float Velocidad_ = range / time;


                        // The grenade spawns half a unit above GrenadePosition and uses the
                        // soldier's rotation.
                        GameObject tempGrenade = Instantiate(Inst_Grenade, new Vector3(GrenadePosition.transform.position.x, GrenadePosition.transform.position.y + 0.5f, GrenadePosition.transform.position.z), transform.rotation);
                        Ray the_ray = new Ray(Eyes_LookAt.transform.position, thePlayer.transform.position);
                        the_ray.direction = thePlayer.transform.position - the_ray.origin;
                        Vector3 normal = the_ray.direction;
                        Vector3 normal2 = normal.normalized;
                        // y is zeroed after normalizing, so the push is horizontal but shorter
                        // when the player is higher or lower than Eyes_LookAt. For example, a
                        // normalized direction of (0.6, 0.8, 0) becomes (0.6, 0, 0), and a 250
                        // push becomes 150.
                        normal2.y = 0;

                        // On 30 of 100 throws, Boom is sent to the platoon with the thrower's
                        // position.
                        if (UnityEngine.Random.Range(0, 100) < 30)
                        {
                            myPlatoon.SendMessage("Boom", transform.position);
                        }
                        if (Distance < 10)
                        {
                            // The force is applied once, at spawn, using the Rigidbody's default
                            // force mode. The grenade needs a Rigidbody or GetComponent returns
                            // null here.
                            tempGrenade.GetComponent<Rigidbody>().AddForce(normal2 * 250f);
                        }
                        else
                        {
                            tempGrenade.GetComponent<Rigidbody>().AddForce(normal2 * 300f);
                        }
                    }
                }
            }
        }
    }
}
