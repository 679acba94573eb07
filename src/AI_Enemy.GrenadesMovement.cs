/*
 * An enemy AI lobs grenades at a target point and moves itself with a NavMeshAgent and an
 * Animator. Both grenade methods cast a short sphere from behind the head toward the target and
 * check any hit near the enemy. They refuse targets within 4 units of a living ally tagged
 * MERCENARIOS, and throw only at points under 17 units away, spawning Inst_Grenade and giving it a
 * horizontal push. When the first method does not throw and the squad offers a second position, it
 * hands that position to the second method. The movement helpers set flags, animator bools, agent
 * destination and speed, while Hold_Position crouches the enemy and copies its behaviour flags
 * into BACKup_ fields.
 */
using System;
using Andtech.ProTracer;
using DG.Tweening;
using RootMotion.FinalIK;
using UnityEngine;

public partial class AI_Enemy : MonoBehaviour
{   
    /// <summary>
    /// Attempts one grenade throw at Grenade_here, with a squad fallback. The throw needs three
    /// things: no close obstruction from the sphere cast, no living ally near the target, and the
    /// target less than 17 units from this enemy's body. Shared fields lookAtme, the_ray,
    /// rayDistance, hit and theHit are overwritten on each call.
    /// </summary>
    private void Throw_Grenade_Precision(Vector3 Grenade_here)
    {
        // Set by the ally scan below; once true, it blocks the throw and stops further allies from
        // being tested.
        bool isFriendlyinDanger = false;

        // Both switches must be on; otherwise nothing happens, including the fallback to the
        // alternate position.
        if (ok_toThrow_grenades && yes_grenade)
        {
            lookAtme = Grenade_here;
            // The cast starts 0.8 units behind the head along its forward axis, so geometry right
            // in front of the face is still inside the cast.
            the_ray = new Ray { origin = myHead.transform.position - (myHead.transform.forward * 0.8f), direction = lookAtme };
            // The initializer briefly uses the target position itself as a direction. This line
            // replaces it with the vector from the ray origin to the target, which is what the
            // sphere cast uses.
            the_ray.direction = lookAtme - the_ray.origin;
            // The cast only looks 10 units ahead, so obstacles beyond that never affect the
            // decision, even for targets up to 17 units away.
            rayDistance = 10f;
            bool areYouSafe = true;
            float num = Vector3.Distance(myHead.transform.position, Grenade_here);

            // Sphere of radius 0.2 swept along the aim line against the layerEnemy mask. With no
            // hit within 10 units, areYouSafe stays true.
            if (Physics.SphereCast(the_ray.origin, .2f, the_ray.direction, out this.hit, rayDistance, layerEnemy))
            {
                // The hit is split by whether its collider carries a Rigidbody, and each side is
                // then matched by object name.
                theHit = this.hit.collider.GetComponent<Rigidbody>();
                if (theHit)
                {
                    // Each named case and the final else apply the same test. If the hit point is
                    // within 7 units of this enemy's transform, the throw is marked unsafe. So the
                    // outcome depends only on hit distance, not on the name. Example: a hit 6.5
                    // units away clears the flag, and one 7.5 units away leaves it set.
                    if (this.hit.collider.gameObject.name == "Rigid_Chair")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            areYouSafe = false;
                        }
                    }
                    else if (this.hit.collider.gameObject.name == "Barrel_Explode")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            areYouSafe = false;
                        }
                    }
                    else if (this.hit.collider.gameObject.name == "MONITOR_BREAK")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            areYouSafe = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "rigidB")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            areYouSafe = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "rigidC")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            areYouSafe = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "barrel")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            areYouSafe = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "wood")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            areYouSafe = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "cement")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            areYouSafe = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "metal")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            areYouSafe = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "GlassB")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            areYouSafe = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "cartao")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            areYouSafe = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "cement_break")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            areYouSafe = false;
                        }
                    }
                    else
                    {
                        // Names not listed above fall through to the same 7-unit test.
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            areYouSafe = false;
                        }
                    }
                }
                //non ridgied
                else
                {
                    // Colliders without a Rigidbody go through their own name list, which ends
                    // with the same 7-unit rule.
                    if (this.hit.collider.gameObject.name == "MONITOR_BREAK")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            areYouSafe = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "wood")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            areYouSafe = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "barrel")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            areYouSafe = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "rigidB")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            areYouSafe = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "rigidC")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            areYouSafe = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "cement")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            areYouSafe = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "metal")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            areYouSafe = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "GlassB")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            areYouSafe = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "cartao")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            areYouSafe = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "cement_break")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            areYouSafe = false;
                        }
                    }
                    else
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            areYouSafe = false;
                        }
                    }
                }
            }
            // Measured from the body, not the head; this is the value checked against the 17-unit
            // range and the 12-unit force threshold.
            float distance = Vector3.Distance(Grenade_here, transform.position);


            // Every call searches the whole scene by tag, so the cost grows with the number of
            // tagged objects.
            GameObject[] array = GameObject.FindGameObjectsWithTag("MERCENARIOS");
            foreach (GameObject gameObject in array)
            {
                // An ally counts only if it is active, not yet matched, within 4 units of the
                // target, and not renamed Dead or Dead2. Example: an active ally 3.9 units from
                // the target cancels the throw, and one at 4.0 does not.
                if (gameObject.activeSelf && !isFriendlyinDanger && Vector3.Distance(Grenade_here, gameObject.transform.position) < 4f && gameObject.name != "Dead" && gameObject.name != "Dead2")
                {
                    isFriendlyinDanger = true;
                    // A nearby ally also marks the throw unsafe, so both conditions below reject
                    // it.
                    areYouSafe = false;
                }
            }

            // Records whether a grenade actually left the hand; it is the only thing that decides
            // the fallback below.
            bool flag3 = false;
            // Both guards must pass. Example: a clear target 16 units away is thrown at, while one
            // 17 units away is skipped and may go to the fallback.
            if (!isFriendlyinDanger && distance < 17f)
            {
                if (areYouSafe)
                {
                    // The squad is told about the throw before the animation plays and the grenade
                    // spawns.
                    mySquad.SendMessage("ContaGranadas");
                    float num3 = Vector3.Distance(transform.position, Grenade_here);
                    // num4 is an arc peak height of 2 units.
                    float num4 = 2f;
                    myAnimator.Play("Rifle_Grenade_Throw_Far");
                    flag3 = true;
                    float magnitude = Physics.gravity.magnitude;
                    // Launch speed needed to reach height num4: with gravity 9.81, sqrt(2 × 9.81 ×
                    // 2) ≈ 6.26.
                    float num7 = Mathf.Sqrt(2f * magnitude * num4);
                    // Total flight time up and down: 2 × 6.26 / 9.81 ≈ 1.28 s.
                    float num9 = 2f * num7 / magnitude;
                    // Horizontal speed that would cover num3 in that time. Example: a 10-unit
                    // throw gives 10 / 1.28 ≈ 7.8.
                    float num10 = num3 / num9;
                    float num11 = 0f;
                    // When the animator is neither in nor heading into the crouch loop, the spawn
                    // point is raised an extra 0.3 units to suit a standing throw.
                    if (!myAnimator.GetNextAnimatorStateInfo(0).IsName("Rifle_CrouchLoop") && !myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Rifle_CrouchLoop"))
                    {
                        num11 = 0.3f;
                    }

                    // Spawns at the head's x and z, 0.4 units above the head (0.7 when standing),
                    // facing the same way as the enemy's body.
                    GameObject gameObject2 = UnityEngine.Object.Instantiate(Inst_Grenade, new Vector3(myHead.transform.position.x, myHead.transform.position.y + 0.4f + num11, myHead.transform.position.z), transform.rotation);

                    // The push direction is aimed from Eyes_LookAt, not from the cast origin used
                    // for the safety check.
                    Ray ray = new Ray { origin = Eyes_LookAt.transform.position, direction = Grenade_here };
                    ray.direction = Grenade_here - ray.origin;
                    Vector3 ForceDirection = ray.direction;
                    Vector3 normalized = ForceDirection.normalized;
                    // Zeroing y after normalizing leaves a vector shorter than 1 when the target
                    // is above or below the eyes. Example: a unit direction (0.6, 0.8, 0) keeps
                    // length 0.6, so a 550 push becomes 330.
                    normalized.y = 0f;

                    // Random.Range with integers 0 and 100 returns 0 to 99, so this fires in 30 of
                    // 100 cases and passes this enemy's position to myPlatoon.
                    if (UnityEngine.Random.Range(0, 100) < 30)
                    {
                        myPlatoon.SendMessage("Boom", transform.position);
                    }

                    // Targets under 12 units get 550 and farther ones 650. The grenade's rise
                    // depends on that Rigidbody's own settings, since no upward force is added.
                    if (distance < 12f)
                    {
                        gameObject2.GetComponent<Rigidbody>().AddForce(normalized * 550);
                    }
                    else
                    {
                        gameObject2.GetComponent<Rigidbody>().AddForce(normalized * 650);
                    }


                    // The squad regroup runs only when the squad allows leaving the hold, plus a
                    // roll of 70 to 99, which is also a 30% chance.
                    if (mySquad.canSwitch_fromHolding && UnityEngine.Random.Range(0, 100) >= 70)
                    {
                        mySquad.GetTogether_andMove(transform.position);
                    }
                }
            }
            // Reached when any guard above rejected the throw. The second method does not fall
            // back again, so a call makes at most two attempts.
            if (!flag3 && mySquad.AlternateGrenadePosition)
            {
                Throw_Grenade_Precision2(mySquad.tGrenadePosition2);
            }
        }
    }

    /// <summary>
    /// Repeats the first method's checks and throw for the squad's alternate position, without the
    /// fallback step. Here flag plays the ally-in-danger role and flag2 the safe-to-throw role.
    /// </summary>
    private void Throw_Grenade_Precision2(Vector3 Grenade_here)
    {
        // Set by the ally scan, and blocks further ally tests and the throw once true.
        bool flag = false;
        if (ok_toThrow_grenades && yes_grenade)
        {
            lookAtme = Grenade_here;
            the_ray = new Ray { origin = myHead.transform.position - (myHead.transform.forward * 0.8f), direction = lookAtme };
            the_ray.direction = lookAtme - the_ray.origin;
            rayDistance = 10f;
            // Cleared by a close sphere-cast hit or by a nearby ally.
            bool flag2 = true;
            float num = Vector3.Distance(myHead.transform.position, Grenade_here);
            // Same cast as the first method: radius 0.2, 10 units long, starting 0.8 units behind
            // the head.
            if (Physics.SphereCast(the_ray.origin, .2f, the_ray.direction, out this.hit, rayDistance, layerEnemy))
            {
                theHit = this.hit.collider.GetComponent<Rigidbody>();
                if (theHit)
                {
                    // As before, every named case and the final else clear flag2 only when the hit
                    // point lies within 7 units of this enemy.
                    if (this.hit.collider.gameObject.name == "Rigid_Chair")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            flag2 = false;
                        }
                    }
                    else if (this.hit.collider.gameObject.name == "Barrel_Explode")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            flag2 = false;
                        }
                    }
                    else if (this.hit.collider.gameObject.name == "MONITOR_BREAK")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            flag2 = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "rigidB")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            flag2 = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "rigidC")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            flag2 = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "barrel")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            flag2 = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "wood")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            flag2 = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "cement")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            flag2 = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "metal")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            flag2 = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "GlassB")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            flag2 = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "cartao")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            flag2 = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "cement_break")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            flag2 = false;
                        }
                    }
                    else
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            flag2 = false;
                        }
                    }
                }
                //non ridgied
                else
                {
                    // Non-Rigidbody hits use the same 7-unit rule under their own name list.
                    if (this.hit.collider.gameObject.name == "MONITOR_BREAK")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            flag2 = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "wood")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            flag2 = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "barrel")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            flag2 = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "rigidB")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            flag2 = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "rigidC")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            flag2 = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "cement")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            flag2 = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "metal")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            flag2 = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "GlassB")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            flag2 = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "cartao")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            flag2 = false;
                        }
                    }
                    else if (hit.collider.gameObject.name == "cement_break")
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            flag2 = false;
                        }
                    }
                    else
                    {
                        if (Vector3.Distance(this.hit.point, transform.position) <= 7f)
                        {
                            flag2 = false;
                        }
                    }
                }
            }
            // Body-to-target distance, used for the 17-unit range and the 12-unit force threshold.
            float num2 = Vector3.Distance(Grenade_here, transform.position);
            GameObject[] array = GameObject.FindGameObjectsWithTag("MERCENARIOS");
            foreach (GameObject gameObject in array)
            {
                // Same rule as above: an active ally not named Dead or Dead2 within 4 units of the
                // target cancels the throw.
                if (gameObject.activeSelf && !flag && Vector3.Distance(Grenade_here, gameObject.transform.position) < 4f && gameObject.name != "Dead" && gameObject.name != "Dead2")
                {
                    flag = true;
                    flag2 = false;
                }
            }
            // Throws only when no ally is near and the target is closer than 17 units.
            if (!flag && num2 < 17f)
            {
                if (flag2)
                {
                    // The squad is told about the throw before the grenade spawns.
                    mySquad.SendMessage("ContaGranadas");
                    float num3 = Vector3.Distance(transform.position, Grenade_here);
                    float num4 = 2f;
                    myAnimator.Play("Rifle_Grenade_Throw_Far");
                    float magnitude = Physics.gravity.magnitude;
                    // Same arc math as the first method: a 2-unit peak gives a launch speed of
                    // about 6.26 and a flight time of about 1.28 s under gravity 9.81.
                    float num5 = Mathf.Sqrt(2f * magnitude * num4);
                    float num6 = 2f * num5 / magnitude;
                    float num7 = num3 / num6;
                    float num8 = 0f;
                    // The spawn point is raised 0.3 units unless the animator is in, or moving
                    // into, the crouch loop.
                    if (!myAnimator.GetNextAnimatorStateInfo(0).IsName("Rifle_CrouchLoop") && !myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Rifle_CrouchLoop"))
                    {
                        num8 = 0.3f;
                    }
                    GameObject gameObject2 = UnityEngine.Object.Instantiate(Inst_Grenade, new Vector3(myHead.transform.position.x, myHead.transform.position.y + 0.4f + num8, myHead.transform.position.z), transform.rotation);

                    Ray ray = new Ray { origin = Eyes_LookAt.transform.position, direction = Grenade_here };
                    ray.direction = Grenade_here - ray.origin;
                    Vector3 ForceDirection = ray.direction;
                    Vector3 normalized = ForceDirection.normalized;
                    // Horizontal push direction only; a steep aim shortens it and weakens the
                    // push.
                    normalized.y = 0f;

                    // 30% chance that myPlatoon receives this enemy's position.
                    if (UnityEngine.Random.Range(0, 100) < 30)
                    {
                        myPlatoon.SendMessage("Boom", transform.position);
                    }

                    // Same force split as the first method: 550 under 12 units, 650 beyond.
                    if (num2 < 12)
                    {
                        gameObject2.GetComponent<Rigidbody>().AddForce(normalized * 550);
                    }
                    else
                    {
                        gameObject2.GetComponent<Rigidbody>().AddForce(normalized * 650);
                    }

                    Debug.Break();
                    // 30% chance of a squad regroup around this position, and only when the squad
                    // permits it.
                    if (mySquad.canSwitch_fromHolding && UnityEngine.Random.Range(0, 100) >= 70)
                    {
                        mySquad.GetTogether_andMove(transform.position);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Empty body, so the calls to it in the movement methods have no effect.
    /// </summary>
    private void debugPrint()
    {
    }

    /// <summary>
    /// Sends the enemy to theDestiny at danger walking speed. It sets Agressive only outside close
    /// quarters, and it runs even when the enemy is dead.
    /// </summary>
    public void MoveToAgressive(Vector3 theDestiny)
    {
        if (!CloseQuarters)
        {
            Agressive = true;
        }
        // The same Investigate animator bool that the other investigate-style moves set.
        myAnimator.SetBool("Investigate", true);
        myNavMesh.SetDestination(theDestiny);
        debugPrint();
        myNavMesh.speed = walk_speed_danger;
        // Resume is needed because Stop, as in StopNow, Pause_AI and Hold_Position, leaves the
        // agent halted until resumed.
        myNavMesh.Resume();
    }

    /// <summary>
    /// Investigate-style move. Dead enemies ignore it, and Move_toTrigger marks that a
    /// trigger-driven move is under way.
    /// </summary>
    private void MoveTo(Vector3 theDestiny)
    {
        if (Dead)
            return;

        Move_toTrigger = true;
        myAnimator.SetBool("Investigate", true);
        myNavMesh.SetDestination(theDestiny);
        // Stores the agent's own destination as read back after SetDestination, rather than the
        // argument.
        Moveto_Position = myNavMesh.destination;
        myNavMesh.speed = walk_speed_danger;
        myNavMesh.Resume();
    }

    /// <summary>
    /// Cautious version of MoveTo. It keeps the requested point in Move_toTriggerCautios_Pos and
    /// sets its own caution flag, while using the same animation and speed.
    /// </summary>
    private void MoveTo_Cautions(Vector3 theDestiny)
    {
        if (Dead)
            return;

        Move_toTriggerCautios_Pos = theDestiny;
        Move_toTrigger_Caution = true;
        myAnimator.SetBool("Investigate", true);
        myNavMesh.SetDestination(theDestiny);

        myNavMesh.speed = walk_speed_danger;
        myNavMesh.Resume();
    }

    /// <summary>
    /// Sends the enemy toward a cover object. The object is stored in DestinyCover, but the path
    /// targets only where the object is at call time, so a null object fails before any movement
    /// starts.
    /// </summary>
    public void Flank(GameObject theDestiny)
    {
        if (Dead)
            return;

        MOVE_Flanking = true;
        myAnimator.SetBool("Investigate", true);
        // The object itself is kept, not its position.
        DestinyCover = theDestiny;
        myNavMesh.SetDestination(theDestiny.transform.position);
        debugPrint();
        myNavMesh.speed = walk_speed_danger;
        myNavMesh.Resume();
    }

    /// <summary>
    /// Walking move. It sets the Walking animator bool instead of Investigate and records the
    /// requested point itself as Moveto_Position.
    /// </summary>
    private void MoveTo_Walk(Vector3 theDestiny)
    {
        if (Dead)
            return;

        Move_toTrigger = true;
        myAnimator.SetBool("Walking", true);
        Moveto_Position = theDestiny;
        myNavMesh.SetDestination(theDestiny);
        myNavMesh.speed = walk_speed_danger;
        myNavMesh.Resume();

    }

    /// <summary>
    /// Halts the agent only when the agent component is enabled; no flags or animator values
    /// change.
    /// </summary>
    private void StopNow()
    {
        if (myNavMesh.enabled)
        {
            myNavMesh.Stop();
        }
    }

    /// <summary>
    /// Calls mySquad.Grenade with this enemy only while the squad's numGrenades is exactly zero.
    /// </summary>
    private void Check_Throw_Grenade()
    {
        if (mySquad.numGrenades == 0)
        {
            mySquad.Grenade(gameObject);
        }
    }

    /// <summary>
    /// Grants permission to throw by setting ThrowGrenade, unless the enemy is dead or flagged as
    /// hit.
    /// </summary>
    private void Ok_T_Grenada()
    {
        if (!Dead && !Imhit)
        {
            ThrowGrenade = true;
        }
    }

    /// <summary>
    /// Sets AI_Paused and halts the agent if it is enabled. Dead enemies are left untouched.
    /// </summary>
    public void Pause_AI()
    {
        if (!Dead)
        {
            AI_Paused = true;
            if (myNavMesh.enabled)
            {
                myNavMesh.Stop();
            }
        }
    }

    /// <summary>
    /// Clears AI_Paused and resumes the agent if it is enabled. Like Pause_AI, it does nothing for
    /// dead enemies.
    /// </summary>
    public void UnPause_AI()
    {
        if (!Dead)
        {
            AI_Paused = false;
            if (myNavMesh.enabled)
            {
                myNavMesh.Resume();
            }
        }
    }

    /// <summary>
    /// Shows onGUIe only if _searched is false and the object reference is set. Showing it also
    /// restarts Timer_back_Normal from zero.
    /// </summary>
    public void EnableonGUI()
    {
        if (!_searched && onGUIe)
        {
            onGUIe.SetActive(true);
            Timer_back_Normal = 0f;
        }
    }

    /// <summary>
    /// Hides onGUIe whenever called, whatever _searched holds.
    /// </summary>
    public void DisableonGUI()
    {
        onGUIe.SetActive(false);
    }

    /// <summary>
    /// Needs to be called every frame, because it adds Time.deltaTime toward a random interval.
    /// When the interval elapses, each of the slots Z1 to Z12 that is set, not named Dead or Dead2,
    /// and within 12 units is sent Kill_Done, with Shoot_SFX played once for each.
    /// </summary>
    public void Check_Zombies_Near_Me()
    {
        if (ZombiestoCheck != null)
        {
            // Example: with ZombieStopTime at 1.2 and 60 frames a second, the checks below run
            // after about 72 frames.
            ZombieT_time += Time.deltaTime;
            if (ZombieT_time >= ZombieStopTime)
            {
                ZombieT_time = 0f;
                // The next wait is drawn between 0.05 and 3.5 seconds, so the gap between checks
                // changes each time.
                ZombieStopTime = UnityEngine.Random.Range(0.05f, 3.5f);

                // Each slot is tested on its own, so several can be sent Kill_Done in the same
                // pass. Z2 and Z12 play the sound before sending the message, but both happen in
                // the same pass.
                if (ZombiestoCheck.Z1 != null && ZombiestoCheck.Z1.name != "Dead" && ZombiestoCheck.Z1.name != "Dead2" && Vector3.Distance(transform.position, ZombiestoCheck.Z1.transform.position) <= 12)
                {
                    ZombiestoCheck.Z1.SendMessage("Kill_Done");
                    Shoot_SFX.Play();
                }
                if (ZombiestoCheck.Z2 != null && ZombiestoCheck.Z2.name != "Dead" && ZombiestoCheck.Z2.name != "Dead2" && Vector3.Distance(transform.position, ZombiestoCheck.Z2.transform.position) <= 12)
                {
                    Shoot_SFX.Play();
                    ZombiestoCheck.Z2.SendMessage("Kill_Done");
                }
                if (ZombiestoCheck.Z3 != null && ZombiestoCheck.Z3.name != "Dead" && ZombiestoCheck.Z3.name != "Dead2" && Vector3.Distance(transform.position, ZombiestoCheck.Z3.transform.position) <= 12)
                {
                    ZombiestoCheck.Z3.SendMessage("Kill_Done");
                    Shoot_SFX.Play();
                }
                if (ZombiestoCheck.Z4 != null && ZombiestoCheck.Z4.name != "Dead" && ZombiestoCheck.Z4.name != "Dead2" && Vector3.Distance(transform.position, ZombiestoCheck.Z4.transform.position) <= 12)
                {
                    ZombiestoCheck.Z4.SendMessage("Kill_Done");
                    Shoot_SFX.Play();
                }
                if (ZombiestoCheck.Z5 != null && ZombiestoCheck.Z5.name != "Dead" && ZombiestoCheck.Z5.name != "Dead2" && Vector3.Distance(transform.position, ZombiestoCheck.Z5.transform.position) <= 12)
                {
                    ZombiestoCheck.Z5.SendMessage("Kill_Done");
                    Shoot_SFX.Play();
                }
                if (ZombiestoCheck.Z6 != null && ZombiestoCheck.Z6.name != "Dead" && ZombiestoCheck.Z6.name != "Dead2" && Vector3.Distance(transform.position, ZombiestoCheck.Z6.transform.position) <= 12)
                {
                    ZombiestoCheck.Z6.SendMessage("Kill_Done");
                    Shoot_SFX.Play();
                }
                if (ZombiestoCheck.Z7 != null && ZombiestoCheck.Z7.name != "Dead" && ZombiestoCheck.Z7.name != "Dead2" && Vector3.Distance(transform.position, ZombiestoCheck.Z7.transform.position) <= 12)
                {
                    ZombiestoCheck.Z7.SendMessage("Kill_Done");
                    Shoot_SFX.Play();
                }
                if (ZombiestoCheck.Z8 != null && ZombiestoCheck.Z8.name != "Dead" && ZombiestoCheck.Z8.name != "Dead2" && Vector3.Distance(transform.position, ZombiestoCheck.Z8.transform.position) <= 12)
                {
                    ZombiestoCheck.Z8.SendMessage("Kill_Done");
                    Shoot_SFX.Play();
                }
                if (ZombiestoCheck.Z9 != null && ZombiestoCheck.Z9.name != "Dead" && ZombiestoCheck.Z9.name != "Dead2" && Vector3.Distance(transform.position, ZombiestoCheck.Z9.transform.position) <= 12)
                {
                    ZombiestoCheck.Z9.SendMessage("Kill_Done");
                    Shoot_SFX.Play();
                }
                if (ZombiestoCheck.Z10 != null && ZombiestoCheck.Z10.name != "Dead" && ZombiestoCheck.Z10.name != "Dead2" && Vector3.Distance(transform.position, ZombiestoCheck.Z10.transform.position) <= 12)
                {
                    ZombiestoCheck.Z10.SendMessage("Kill_Done");
                    Shoot_SFX.Play();
                }
                if (ZombiestoCheck.Z11 != null && ZombiestoCheck.Z11.name != "Dead" && ZombiestoCheck.Z11.name != "Dead2" && Vector3.Distance(transform.position, ZombiestoCheck.Z11.transform.position) <= 12)
                {
                    ZombiestoCheck.Z11.SendMessage("Kill_Done");
                    Shoot_SFX.Play();
                }
                if (ZombiestoCheck.Z12 != null && ZombiestoCheck.Z12.name != "Dead" && ZombiestoCheck.Z12.name != "Dead2" && Vector3.Distance(transform.position, ZombiestoCheck.Z12.transform.position) <= 12)
                {
                    Shoot_SFX.Play();
                    ZombiestoCheck.Z12.SendMessage("Kill_Done");
                }
            }
        }
    }

    /// <summary>
    /// Marks the enemy as holding position without stopping the agent or changing animation. It is
    /// skipped while _Resuming_And_Attacking is set.
    /// </summary>
    public void onHold_Position()
    {
        if (!_Resuming_And_Attacking)
        {
            _Hold_Position = true;
            _currently_Holding = true;
        }
    }

    /// <summary>
    /// Full hold, also skipped while _Resuming_And_Attacking is set. It stops the agent, switches
    /// the animator into a crouch, and snapshots the behaviour flags into BACKup_ fields.
    /// </summary>
    public void Hold_Position()
    {
        if (!_Resuming_And_Attacking)
        {
            _Hold_Position = true;
            // Unlike onHold_Position, this leaves _currently_Holding false and sets
            // _Search_Cover_Hold_Position.
            _currently_Holding = false;
            _Search_Cover_Hold_Position = true;
            Run_ForCover = false;
            // Stops the agent without the enabled check that StopNow and Pause_AI make.
            myNavMesh.Stop();
            myAnimator.SetBool("Walk_Backward", true);
            myAnimator.SetBool("Walk_Danger", false);
            myAnimator.SetBool("Run_Danger", false);
            myAnimator.SetBool("Run", false);
            myAnimator.SetBool("Run_Danger", false);
            myAnimator.SetBool("FireStanding", false);
            myAnimator.SetBool("Crouch", true);
            // The cross-fade to the crouch loop starts only when the animator is neither in nor
            // already moving into that state, so repeated calls do not restart the blend.
            if (!myAnimator.GetNextAnimatorStateInfo(0).IsName("Rifle_CrouchLoop") && !myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Rifle_CrouchLoop"))
            {
                myAnimator.CrossFade("Rifle_CrouchLoop", 0.2f);
            }

            // Copies each behaviour flag, timer and counter into its BACKup_ twin. Run_ForCover
            // and the hold flags set above are not among the copied fields, so setting them first
            // does not change the snapshot.
            BACKup_Lets_Send_Grenade = Lets_Send_Grenade;
            BACKup_inCombat = inCombat;
            BACKup_Idle = Idle;
            BACKup_Patrol = Patrol;
            BACKup_Cover = Cover;
            BACKup_StaticCover = StaticCover;
            BACKup_RealCover = RealCover;
            BACKup_RealCover_history = RealCover_history;
            BACKup_Stand_Fire_Static = Stand_Fire_Static;
            BACKup_go_Stand_Fire_Static = go_Stand_Fire_Static;
            BACKup_Stand_Fire_CloseQuarters = Stand_Fire_CloseQuarters;
            BACKup_RunGrenade = RunGrenade;
            BACKup_Always_Stay_in_Cover = Always_Stay_in_Cover;
            BACKup_TimeA_Cover = TimeA_Cover;
            BACKup_TimeB_Cover = TimeB_Cover;
            BACKup_myTime = myTime;
            BACKup_OnSubIdle = OnSubIdle;
            BACKup_Move_toTrigger = Move_toTrigger;
            BACKup_Move_toTrigger_Caution = Move_toTrigger_Caution;
            BACKup_MOVE_Flanking = MOVE_Flanking;
            BACKup_onAlert_runTo = onAlert_runTo;
            BACKup_Walking_Crouch = Walking_Crouch;
            BACKup_Walking_BackWard = Walking_BackWard;
            BACKup_IncomingGrenade = IncomingGrenade;
            BACKup_Run = Run;
            BACKup_Stand_Fire = Stand_Fire;
            BACKup_Reloading = Reloading;
            BACKup_Agressive = Agressive;
            BACKup_AgressiveRun = AgressiveRun;
            BACKup_onWaiting = _onWaiting;
            BACKup_OnPatrol_and_Waiting = OnPatrol_and_Waiting;
            BACKup_CanBecomeAgressive = CanBecomeAgressive;
            BACKup_xTimes_I_CanMiss_Then_I_Engage = xTimes_I_CanMiss_Then_I_Engage;
            BACKup_NeverAgressive = NeverAgressive;
        }
    }
}
