/*
 * Gives the enemy line-of-sight detection of the player. It casts a ray from its head toward an
 * eye target point and, when that direct ray finds nothing, toward a fan of points shifted up and
 * to either side. CheckPlayer_Searching does work only while AI_Awake is set. It picks the target
 * point and cast length from the movement and flashlight flags, then tries up to ten rays in a
 * fixed order, each later ray running only while found_hit is still false. A hit counts as a
 * sighting only when the struck object carries a Rigidbody and is named "Player" or "Main Camera";
 * a sighting raises the sight, view and combat flags, refreshes inViewTimer and, outside combat,
 * sends Alert_Visible to myPlatoon. AI_Cant_Search only clears _CanSearch, which the sight check
 * does not read.
 */
using UnityEngine;

public partial class AI_Enemy : MonoBehaviour
{
    /// <summary>
    /// Clears _CanSearch. Nothing in this method sets it back to true, and CheckPlayer_Searching
    /// below runs the same whether it is set or not.
    /// </summary>
    public void AI_Cant_Search()
    {
        this._CanSearch = false;
    }
    /// <summary>
    /// Returns nothing and writes its results into shared fields: found_hit, IN_SIGHT, inView,
    /// inViewTimer, inCombat and RunView. It reads Run, Move_toTrigger, FlashLightON, inCombat and
    /// Patrol to decide where to look and how far. The ray origin is set once from myHead, and
    /// every later ray changes only its direction, so the whole fan pivots around the head.
    /// </summary>
    void CheckPlayer_Searching()
    {
        // While AI_Awake is false the method changes nothing, so every sight flag keeps whatever
        // value the last awake call left in it.
        if (AI_Awake == true)
        {
            // Target point: Eyes_LookAt by default, replaced by EyesRun while running and by
            // EyesWalk while Move_toTrigger is set. Because the walk check comes last, the walk
            // point wins when Run and Move_toTrigger are both true.
            lookAtme = Eyes_LookAt.transform.position;
            if (Run == true)
            {
                lookAtme = EyesRun.transform.position;
            }
            if (Move_toTrigger == true)
            {
                lookAtme = EyesWalk.transform.position;
            }
            // The constructor's direction argument is a position here. The next line replaces it
            // with the vector from the head to the target point, so only the origin taken from
            // myHead survives from this call.
            the_ray = new Ray(myHead.transform.position, lookAtme);
            // The eye point's distance from the head does not limit the cast; rayDistance does.
            // This origin stays in the_ray for every later ray in the call.
            the_ray.direction = lookAtme - the_ray.origin;
            // Red marks the direct ray. Ray stores a unit direction, so this debug line is always
            // 24 units long and can run past the real cast length, for example 10 units while
            // running.
            Debug.DrawRay(the_ray.origin, the_ray.direction * 24, Color.red);

            // Cast length in world units: 10 while running, 24.2 otherwise. The flashlight check
            // after this overrides both values.
            if (Run == true)
            {

                rayDistance = 10;

            }
            else
            {

                rayDistance = 24.2f;

            }

            // With the flashlight on, the length is 6 outside combat and 12 in combat, whatever
            // Run says. Worked case: a running enemy with the flashlight on and not yet in combat
            // first gets 10, then 6. Once a sighting sets inCombat, the next awake call uses 12.
            if (FlashLightON == true)
            {
                if (inCombat == false)
                {


                    rayDistance = 6;

                }
                else
                {


                    rayDistance = 12;

                }
            }
            // Raycast reports only the first collider on a layerMask layer within rayDistance. Any
            // masked object between head and player therefore blocks the sighting. A miss changes
            // no flag at all.
            if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, rayDistance, layerMask))
            {
                // GetComponent looks only on the struck collider's own GameObject. The player is
                // therefore recognised only if its Rigidbody sits on the same object as the
                // collider that was hit.
                theHit = hit.collider.GetComponent<Rigidbody>();
                if (theHit)
                {
                    // Patrol only selects which chain of name tests runs. In both chains a
                    // "Player" or "Main Camera" hit is a sighting, and any other Rigidbody object
                    // just clears inView.
                    if (Patrol == false)
                    {
                        // Matching is by exact GameObject name, so renaming the player or camera
                        // object in the scene stops detection entirely.
                        if (hit.collider.gameObject.name == "Player")
                        {
                            found_hit = true;
                            // The alert test reads inCombat before the lines below set it.
                            // Reversing that order would mean the platoon is never told. Because
                            // inCombat then stays true, later sightings in the same combat send
                            // nothing.
                            if (inCombat == false)
                            {
                                // Unity's SendMessage with default options expects some component
                                // on myPlatoon to have an Alert_Visible method, and logs an error
                                // if none does.
                                myPlatoon.SendMessage("Alert_Visible");
                            }
                            // IN_SIGHT and inView are raised together on a sighting but lowered
                            // under different rules. inView drops on any non-target hit, while
                            // IN_SIGHT drops only on a hit without a Rigidbody.
                            IN_SIGHT = true;
                            inView = true;
                            // Reset to 15 on every sighting. This method never counts it down.
                            inViewTimer = 15;
                            this.inCombat = true;

                            // RunView is only raised, never lowered, in this method, so it can
                            // stay true after Run goes false.
                            if (Run == true)
                            {
                                RunView = true;
                            }
                        }
                        else if (hit.collider.gameObject.name == "Main Camera")
                        {
                            // The camera object is handled exactly like the player object: the
                            // same alert, flags and timer.
                            if (inCombat == false)
                            {
                                myPlatoon.SendMessage("Alert_Visible");
                            }
                            found_hit = true;
                            IN_SIGHT = true;
                            inView = true;
                            inViewTimer = 15;
                            this.inCombat = true;
                            if (Run == true)
                            {
                                RunView = true;
                            }
                        }
                        else
                        {
                            // A non-target Rigidbody in front hides the player. inView drops, but
                            // IN_SIGHT keeps its value and found_hit stays false, so the fan below
                            // still runs.
                            inView = false;
                        }
                    }
                    else
                    {
                        // On patrol the three surface names are tested first, but each leads to
                        // the same result as the final else: only inView is cleared.
                        if (hit.collider.gameObject.name == "cement_break")
                        {
                            inView = false;
                        }
                        else if (hit.collider.gameObject.name == "cement")
                        {
                            inView = false;
                        }
                        else if (hit.collider.gameObject.name == "metal")
                        {
                            inView = false;
                        }
                        else if (hit.collider.gameObject.name == "Player")
                        {
                            // Same sighting steps as the non-patrol chain, so a patrolling enemy
                            // enters combat on the same ray test.
                            found_hit = true;
                            if (inCombat == false)
                            {
                                myPlatoon.SendMessage("Alert_Visible");
                            }
                            IN_SIGHT = true;
                            inView = true;
                            inViewTimer = 15;
                            this.inCombat = true;
                            if (Run == true)
                            {
                                RunView = true;
                            }
                        }
                        else if (hit.collider.gameObject.name == "Main Camera")
                        {
                            // As in the other camera case, the alert test runs while inCombat
                            // still holds its old value.
                            if (inCombat == false)
                            {
                                myPlatoon.SendMessage("Alert_Visible");
                            }
                            found_hit = true;
                            IN_SIGHT = true;
                            inView = true;
                            inViewTimer = 15;
                            this.inCombat = true;
                            if (Run == true)
                            {
                                RunView = true;
                            }
                        }
                        else
                        {
                            // Any other named Rigidbody object clears inView and leaves found_hit
                            // false for the fan.
                            inView = false;
                        }
                    }
                }
                else
                {
                    // A hit without a Rigidbody, such as static level geometry, is the only case
                    // that lowers IN_SIGHT, and only when inView was set. That test must read
                    // inView before the next line clears it.
                    if (inView == true)
                    {

                        IN_SIGHT = false;

                    }
                    inView = false;


                }
            }


            // found_hit is only ever set true in this method and never reset. The fan therefore
            // runs only when found_hit was already false on entry and the direct ray found no
            // target; anything that clears it lies outside this method.
            if (found_hit == false)
            {
                // First fan ray: the eye point shifted 0.1 right and 0.2 up along the enemy's own
                // axes. These offsets are distances at the target point, not angles, so the
                // resulting angle shrinks as the eye point moves farther from the head.
                lookAtme = Eyes_LookAt.transform.position + transform.right * 0.1f + transform.up * 0.2f;
                // Same precedence as the direct ray: the walk point beats the run point, which
                // beats the default.
                if (Run == true)
                {
                    lookAtme = EyesRun.transform.position + transform.right * 0.1f + transform.up * 0.2f;
                }
                if (Move_toTrigger == true)
                {
                    lookAtme = EyesWalk.transform.position + transform.right * 0.1f + transform.up * 0.2f;
                }
                // Only the direction is replaced. The head origin and the rayDistance chosen above
                // are reused for every fan ray.
                the_ray.direction = lookAtme - the_ray.origin;
                // Blue marks the right-hand side of the fan, including this raised ray.
                Debug.DrawRay(the_ray.origin, the_ray.direction * 24, Color.blue);
                // Same cast and same classification as the direct ray. Success here sets found_hit
                // and skips all remaining fan rays.
                if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, rayDistance, layerMask))
                {
                    // theHit is overwritten by every ray that hits something. After the call it
                    // holds the Rigidbody from the last hit, or null if that hit had none.
                    theHit = hit.collider.GetComponent<Rigidbody>();
                    if (theHit)
                    {
                        if (Patrol == false)
                        {
                            // A sighting by this offset ray sets the alert, timer and combat flags
                            // exactly as the direct ray would.
                            if (hit.collider.gameObject.name == "Player")
                            {
                                found_hit = true;
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;

                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else if (hit.collider.gameObject.name == "Main Camera")
                            {
                                found_hit = true;
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else
                            {
                                // This cannot undo a sighting from the same call, since the fan
                                // runs only after the direct ray found no target. It clears an
                                // inView left over from an earlier call.
                                inView = false;
                            }
                        }
                        else
                        {
                            // Patrol surface names again only clear inView; found_hit stays false
                            // and the next offset is tried.
                            if (hit.collider.gameObject.name == "cement_break")
                            {
                                inView = false;
                            }
                            else if (hit.collider.gameObject.name == "cement")
                            {
                                inView = false;
                            }
                            else if (hit.collider.gameObject.name == "metal")
                            {
                                inView = false;
                            }
                            else if (hit.collider.gameObject.name == "Player")
                            {
                                found_hit = true;
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else if (hit.collider.gameObject.name == "Main Camera")
                            {
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                found_hit = true;
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else
                            {
                                inView = false;
                            }
                        }
                    }
                    else
                    {
                        // Geometry struck by an offset ray can lower IN_SIGHT even when the direct
                        // ray hit a non-target Rigidbody and left it untouched.
                        if (inView == true)
                        {
                            IN_SIGHT = false;
                        }
                        inView = false;
                    }
                }
            }

            // Second fan ray: 0.1 right with no vertical lift. Worked example: with the eye point
            // 4 units from the head, 0.1 sideways turns the ray about 1.4 degrees (atan 0.1/4).
            if (found_hit == false)
            {
                lookAtme = Eyes_LookAt.transform.position + transform.right * 0.1f;
                if (Run == true)
                {
                    lookAtme = EyesRun.transform.position + transform.right * 0.1f;
                }
                if (Move_toTrigger == true)
                {
                    lookAtme = EyesWalk.transform.position + transform.right * 0.1f;
                }
                // Direction recomputed from the same head origin toward the new shifted point.
                the_ray.direction = lookAtme - the_ray.origin;
                Debug.DrawRay(the_ray.origin, the_ray.direction * 24, Color.blue);
                // Cast length is still the value picked at the top, for example 24.2 for a walking
                // enemy without the flashlight.
                if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, rayDistance, layerMask))
                {
                    // The Rigidbody test again separates target classification from the geometry
                    // case.
                    theHit = hit.collider.GetComponent<Rigidbody>();
                    if (theHit)
                    {
                        if (Patrol == false)
                        {
                            if (hit.collider.gameObject.name == "Player")
                            {
                                found_hit = true;
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;

                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else if (hit.collider.gameObject.name == "Main Camera")
                            {
                                found_hit = true;
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else
                            {
                                // No sighting here, so found_hit stays false and the 0.2 offset is
                                // tried next.
                                inView = false;
                            }
                        }
                        else
                        {
                            if (hit.collider.gameObject.name == "cement_break")
                            {
                                inView = false;
                            }
                            else if (hit.collider.gameObject.name == "cement")
                            {
                                inView = false;
                            }
                            else if (hit.collider.gameObject.name == "metal")
                            {
                                inView = false;
                            }
                            else if (hit.collider.gameObject.name == "Player")
                            {
                                found_hit = true;
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else if (hit.collider.gameObject.name == "Main Camera")
                            {
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                found_hit = true;
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else
                            {
                                inView = false;
                            }
                        }
                    }
                    else
                    {
                        // Same IN_SIGHT rule as before: lowered only if inView was set when this
                        // geometry was struck.
                        if (inView == true)
                        {
                            IN_SIGHT = false;
                        }
                        inView = false;
                    }
                }
            }

            // Third fan ray, 0.2 right: about 2.9 degrees off the eye line at the same 4-unit
            // spacing.
            if (found_hit == false)
            {
                lookAtme = Eyes_LookAt.transform.position + transform.right * 0.2f;
                if (Run == true)
                {
                    lookAtme = EyesRun.transform.position + transform.right * 0.2f;
                }
                if (Move_toTrigger == true)
                {
                    lookAtme = EyesWalk.transform.position + transform.right * 0.2f;
                }
                the_ray.direction = lookAtme - the_ray.origin;
                Debug.DrawRay(the_ray.origin, the_ray.direction * 24, Color.blue);
                // Each fan ray is a full Physics.Raycast, so a call that finds nothing costs ten
                // casts.
                if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, rayDistance, layerMask))
                {
                    theHit = hit.collider.GetComponent<Rigidbody>();
                    if (theHit)
                    {
                        if (Patrol == false)
                        {
                            if (hit.collider.gameObject.name == "Player")
                            {
                                found_hit = true;
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;

                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else if (hit.collider.gameObject.name == "Main Camera")
                            {
                                found_hit = true;
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else
                            {
                                // A non-target Rigidbody found by this ray clears inView again;
                                // repeated clears within one call have no further effect.
                                inView = false;
                            }
                        }
                        else
                        {
                            if (hit.collider.gameObject.name == "cement_break")
                            {
                                inView = false;
                            }
                            else if (hit.collider.gameObject.name == "cement")
                            {
                                inView = false;
                            }
                            else if (hit.collider.gameObject.name == "metal")
                            {
                                inView = false;
                            }
                            else if (hit.collider.gameObject.name == "Player")
                            {
                                found_hit = true;
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else if (hit.collider.gameObject.name == "Main Camera")
                            {
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                found_hit = true;
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else
                            {
                                inView = false;
                            }
                        }
                    }
                    else
                    {
                        if (inView == true)
                        {
                            IN_SIGHT = false;
                        }
                        // inView ends false here whether or not IN_SIGHT was lowered.
                        inView = false;
                    }
                }
            }

            // Fourth fan ray, 0.3 right: about 4.3 degrees at 4 units.
            if (found_hit == false)
            {
                lookAtme = Eyes_LookAt.transform.position + transform.right * 0.3f;
                if (Run == true)
                {
                    lookAtme = EyesRun.transform.position + transform.right * 0.3f;
                }
                if (Move_toTrigger == true)
                {
                    lookAtme = EyesWalk.transform.position + transform.right * 0.3f;
                }
                the_ray.direction = lookAtme - the_ray.origin;
                Debug.DrawRay(the_ray.origin, the_ray.direction * 24, Color.blue);
                if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, rayDistance, layerMask))
                {
                    // theHit holds this ray's Rigidbody, replacing any from earlier rays in the
                    // call.
                    theHit = hit.collider.GetComponent<Rigidbody>();
                    if (theHit)
                    {
                        if (Patrol == false)
                        {
                            if (hit.collider.gameObject.name == "Player")
                            {
                                found_hit = true;
                                // Here IN_SIGHT is raised before the alert, not after. Within this
                                // method the order does not change the outcome, because both
                                // happen in the same branch.
                                IN_SIGHT = true;
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else if (hit.collider.gameObject.name == "Main Camera")
                            {
                                found_hit = true;
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else
                            {
                                // Still no target, so the widest right offset comes next.
                                inView = false;
                            }
                        }
                        else
                        {
                            if (hit.collider.gameObject.name == "cement_break")
                            {
                                inView = false;
                            }
                            else if (hit.collider.gameObject.name == "cement")
                            {
                                inView = false;
                            }
                            else if (hit.collider.gameObject.name == "metal")
                            {
                                inView = false;
                            }
                            else if (hit.collider.gameObject.name == "Player")
                            {
                                found_hit = true;
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else if (hit.collider.gameObject.name == "Main Camera")
                            {
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                found_hit = true;
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else
                            {
                                // Patrol case: an unlisted Rigidbody object clears inView, the
                                // same as the three named surfaces above.
                                inView = false;
                            }
                        }
                    }
                    else
                    {
                        if (inView == true)
                        {
                            IN_SIGHT = false;
                        }
                        inView = false;
                    }
                }
            }

            // Fifth and widest right ray, 0.5 right: roughly 7.1 degrees at 4 units. The jump from
            // 0.3 to 0.5 is twice the earlier 0.1 steps, so the gap between these two rays is
            // wider.
            if (found_hit == false)
            {
                lookAtme = Eyes_LookAt.transform.position + transform.right * 0.5f;
                if (Run == true)
                {
                    lookAtme = EyesRun.transform.position + transform.right * 0.5f;
                }
                if (Move_toTrigger == true)
                {
                    lookAtme = EyesWalk.transform.position + transform.right * 0.5f;
                }
                the_ray.direction = lookAtme - the_ray.origin;
                // Last blue ray; the left side of the fan follows in yellow.
                Debug.DrawRay(the_ray.origin, the_ray.direction * 24, Color.blue);
                if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, rayDistance, layerMask))
                {
                    theHit = hit.collider.GetComponent<Rigidbody>();
                    if (theHit)
                    {
                        if (Patrol == false)
                        {
                            if (hit.collider.gameObject.name == "Player")
                            {
                                found_hit = true;
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else if (hit.collider.gameObject.name == "Main Camera")
                            {
                                found_hit = true;
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else
                            {
                                // A miss on every right-side ray hands the search to the left
                                // offsets with found_hit still false.
                                inView = false;
                            }
                        }
                        else
                        {
                            if (hit.collider.gameObject.name == "cement_break")
                            {
                                inView = false;
                            }
                            else if (hit.collider.gameObject.name == "cement")
                            {
                                inView = false;
                            }
                            else if (hit.collider.gameObject.name == "metal")
                            {
                                inView = false;
                            }
                            else if (hit.collider.gameObject.name == "Player")
                            {
                                found_hit = true;
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else if (hit.collider.gameObject.name == "Main Camera")
                            {
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                found_hit = true;
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else
                            {
                                inView = false;
                            }
                        }
                    }
                    else
                    {
                        if (inView == true)
                        {
                            IN_SIGHT = false;
                        }
                        // An offset ray hitting geometry leaves found_hit false, so the next
                        // offset in the fan is still tried.
                        inView = false;
                    }
                }
            }

            // Left side of the fan: the same 0.1, 0.2, 0.3 and 0.5 offsets, subtracted along
            // transform.right. All right-side rays are tried first, so a target visible on both
            // sides is found on the right.
            if (found_hit == false)
            {
                lookAtme = Eyes_LookAt.transform.position - transform.right * 0.1f;
                if (Run == true)
                {
                    lookAtme = EyesRun.transform.position - transform.right * 0.1f;
                }
                if (Move_toTrigger == true)
                {
                    lookAtme = EyesWalk.transform.position - transform.right * 0.1f;
                }
                the_ray.direction = lookAtme - the_ray.origin;
                // Yellow marks left-side rays, which separates them from the blue right side when
                // drawn.
                Debug.DrawRay(the_ray.origin, the_ray.direction * 24, Color.yellow);
                if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, rayDistance, layerMask))
                {
                    // theHit is replaced again by this ray's lookup.
                    theHit = hit.collider.GetComponent<Rigidbody>();
                    if (theHit)
                    {
                        if (Patrol == false)
                        {
                            if (hit.collider.gameObject.name == "Player")
                            {
                                found_hit = true;
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else if (hit.collider.gameObject.name == "Main Camera")
                            {
                                found_hit = true;
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else
                            {
                                // No target on the nearest left ray; the 0.2 left offset follows.
                                inView = false;
                            }
                        }
                        else
                        {
                            if (hit.collider.gameObject.name == "cement_break")
                            {
                                inView = false;
                            }
                            else if (hit.collider.gameObject.name == "cement")
                            {
                                inView = false;
                            }
                            else if (hit.collider.gameObject.name == "metal")
                            {
                                inView = false;
                            }
                            else if (hit.collider.gameObject.name == "Player")
                            {
                                found_hit = true;
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else if (hit.collider.gameObject.name == "Main Camera")
                            {
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                found_hit = true;
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else
                            {
                                inView = false;
                            }
                        }
                    }
                    else
                    {
                        if (inView == true)
                        {
                            IN_SIGHT = false;
                        }
                        inView = false;
                    }
                }
            }

            // Second left ray, 0.2 left: about 2.9 degrees at 4 units, mirroring the 0.2 right
            // ray.
            if (found_hit == false)
            {
                lookAtme = Eyes_LookAt.transform.position - transform.right * 0.2f;
                if (Run == true)
                {
                    lookAtme = EyesRun.transform.position - transform.right * 0.2f;
                }
                if (Move_toTrigger == true)
                {
                    lookAtme = EyesWalk.transform.position - transform.right * 0.2f;
                }
                the_ray.direction = lookAtme - the_ray.origin;
                Debug.DrawRay(the_ray.origin, the_ray.direction * 24, Color.yellow);
                // Identical cast settings to every earlier ray; only the direction differs.
                if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, rayDistance, layerMask))
                {
                    theHit = hit.collider.GetComponent<Rigidbody>();
                    if (theHit)
                    {
                        if (Patrol == false)
                        {
                            if (hit.collider.gameObject.name == "Player")
                            {
                                found_hit = true;
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else if (hit.collider.gameObject.name == "Main Camera")
                            {
                                found_hit = true;
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else
                            {
                                // inView cleared; the fan continues.
                                inView = false;
                            }
                        }
                        else
                        {
                            if (hit.collider.gameObject.name == "cement_break")
                            {
                                inView = false;
                            }
                            else if (hit.collider.gameObject.name == "cement")
                            {
                                inView = false;
                            }
                            else if (hit.collider.gameObject.name == "metal")
                            {
                                inView = false;
                            }
                            else if (hit.collider.gameObject.name == "Player")
                            {
                                found_hit = true;
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else if (hit.collider.gameObject.name == "Main Camera")
                            {
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                found_hit = true;
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else
                            {
                                inView = false;
                            }
                        }
                    }
                    else
                    {
                        // Geometry hit: IN_SIGHT lowered only if inView was still set from an
                        // earlier ray or call.
                        if (inView == true)
                        {
                            IN_SIGHT = false;
                        }
                        inView = false;
                    }
                }
            }

            // Third left ray, 0.3 left: about 4.3 degrees at 4 units.
            if (found_hit == false)
            {
                lookAtme = Eyes_LookAt.transform.position - transform.right * 0.3f;
                if (Run == true)
                {
                    lookAtme = EyesRun.transform.position - transform.right * 0.3f;
                }
                if (Move_toTrigger == true)
                {
                    lookAtme = EyesWalk.transform.position - transform.right * 0.3f;
                }
                the_ray.direction = lookAtme - the_ray.origin;
                Debug.DrawRay(the_ray.origin, the_ray.direction * 24, Color.yellow);
                // With the flashlight on and outside combat, this cast, like all the others,
                // reaches only 6 units.
                if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, rayDistance, layerMask))
                {
                    theHit = hit.collider.GetComponent<Rigidbody>();
                    if (theHit)
                    {
                        if (Patrol == false)
                        {
                            if (hit.collider.gameObject.name == "Player")
                            {
                                found_hit = true;
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else if (hit.collider.gameObject.name == "Main Camera")
                            {
                                found_hit = true;
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else
                            {
                                // Only the 0.5 left ray remains after this.
                                inView = false;
                            }
                        }
                        else
                        {
                            if (hit.collider.gameObject.name == "cement_break")
                            {
                                inView = false;
                            }
                            else if (hit.collider.gameObject.name == "cement")
                            {
                                inView = false;
                            }
                            else if (hit.collider.gameObject.name == "metal")
                            {
                                inView = false;
                            }
                            else if (hit.collider.gameObject.name == "Player")
                            {
                                found_hit = true;
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else if (hit.collider.gameObject.name == "Main Camera")
                            {
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                found_hit = true;
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                }
                            }
                            else
                            {
                                inView = false;
                            }
                        }
                    }
                    else
                    {
                        if (inView == true)
                        {
                            IN_SIGHT = false;
                        }
                        inView = false;
                    }
                }
            }

            // Final ray, 0.5 left. If it also fails, found_hit stays false and every flag keeps
            // what earlier rays in this call, or earlier calls, left in it.
            if (found_hit == false)
            {
                lookAtme = Eyes_LookAt.transform.position - transform.right * 0.5f;
                if (Run == true)
                {
                    lookAtme = EyesRun.transform.position - transform.right * 0.5f;
                }
                if (Move_toTrigger == true)
                {
                    lookAtme = EyesWalk.transform.position - transform.right * 0.5f;
                }
                the_ray.direction = lookAtme - the_ray.origin;
                Debug.DrawRay(the_ray.origin, the_ray.direction * 24, Color.yellow);
                // This last cast reuses the same origin, range and mask as the rest of the fan.
                if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, rayDistance, layerMask))
                {
                    // Unlike the earlier steps, several branches in this step return right away.
                    theHit = hit.collider.GetComponent<Rigidbody>();
                    if (theHit)
                    {
                        if (Patrol == false)
                        {
                            if (hit.collider.gameObject.name == "Player")
                            {
                                found_hit = true;
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                    // Any code added after this last ray would be skipped on the
                                    // paths that return here.
                                    return;
                                }
                            }
                            else if (hit.collider.gameObject.name == "Main Camera")
                            {
                                found_hit = true;
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                    return;
                                }
                            }
                            else
                            {
                                inView = false;
                                // Returns also follow every non-target case in this step. Among
                                // hits, only a target seen while not running and the no-Rigidbody
                                // case run through to the method's end.
                                return;
                            }
                        }
                        else
                        {
                            // On patrol, the named surfaces end the call right after clearing
                            // inView.
                            if (hit.collider.gameObject.name == "cement_break")
                            {
                                inView = false;
                                return;

                            }
                            else if (hit.collider.gameObject.name == "cement")
                            {
                                inView = false;
                                return;

                            }
                            else if (hit.collider.gameObject.name == "metal")
                            {
                                inView = false;
                                return;

                            }
                            else if (hit.collider.gameObject.name == "Player")
                            {
                                // A target found only by this widest left ray is handled like any
                                // other sighting.
                                found_hit = true;
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                    return;
                                }
                            }
                            else if (hit.collider.gameObject.name == "Main Camera")
                            {
                                if (inCombat == false)
                                {
                                    myPlatoon.SendMessage("Alert_Visible");
                                }
                                found_hit = true;
                                IN_SIGHT = true;
                                inView = true;
                                inViewTimer = 15;
                                this.inCombat = true;
                                if (Run == true)
                                {
                                    RunView = true;
                                    return;
                                }
                            }
                            else
                            {
                                inView = false;
                                return;
                            }
                        }
                    }
                    else
                    {
                        // Same lowering rule as the direct ray: IN_SIGHT drops only when inView
                        // was set.
                        if (inView == true)
                        {
                            IN_SIGHT = false;
                        }
                        inView = false;
                    }
                }
            }
        }
    }
}
