/*
 * Runs a fixed group of twelve GameObject slots, Z1 to Z12, from one manager by sending Unity
 * SendMessage calls to each slot that is still assigned and not destroyed. Each frame, Update
 * first runs the distance-based show/hide pass on slots tagged DeadE. It then switches the
 * manager's own GameObject off once every slot is null. Callers report the player position through
 * CheckPlayer_Distance or CheckPlayer_DistanceRun. A living slot within 4 or 7 units on the
 * horizontal plane triggers Alert, which wakes each slot after its own fixed delay through the
 * Wakeup coroutine. The other public methods relay sleep, work, pause, unpause and save-restore
 * messages to all slots at once.
 */
using UnityEngine;
using System.Collections;

public class LarvaManager : MonoBehaviour
{
    /// <summary>
    /// The twelve slots are filled in the Inspector. Every method walks them in the fixed order Z1
    /// to Z12, and an empty or destroyed slot is skipped rather than causing an error.
    /// </summary>
    public GameObject Z1;
    public GameObject Z2;
    public GameObject Z3;
    public GameObject Z4;
    public GameObject Z5;
    public GameObject Z6;
    public GameObject Z7;
    public GameObject Z8;
    public GameObject Z9;
    public GameObject Z10;
    public GameObject Z11;
    public GameObject Z12;
    public int numLarvas;
    /// <summary>
    /// Gate for both player-distance checks: while it is true, neither check can start Alert.
    /// Nothing in this class sets it, so it keeps its Inspector value or whatever another script
    /// writes.
    /// </summary>
    public bool onAlert;

    /// <summary>
    /// Records the last pause request: true after StopPlatoon or PausePlatoon, false after
    /// UnPause_Platoon.
    /// </summary>
    private bool Platoon_paused;

    /// <summary>
    /// Recomputed from scratch every frame in Update. It ends true when at least one of the twelve
    /// slots is non-null and false when all are empty.
    /// </summary>
    public bool still_Active = true;
    /// <summary>
    /// Distance from thePlayerC, in world units, at or beyond which a DeadE-tagged slot is
    /// deactivated; closer ones are reactivated. The comparison is &gt;=, so a slot exactly 15
    /// units away is hidden.
    /// </summary>
    public float HideDistance = 15.0f;
    /// <summary>
    /// Seconds between show/hide passes once the initial 6-second wait has passed; CheckLarvaLods
    /// shows how it combines with cntTime.
    /// </summary>
    public float checkTime = 0.1f;

    /// <summary>
    /// Position source for the show/hide pass. It must be assigned whenever any slot carries the
    /// DeadE tag, because its transform is read without a null check.
    /// </summary>
    public GameObject thePlayerC;
    /// <summary>
    /// Scratch value, overwritten with each slot's distance in turn inside CheckLarvaLods.
    /// </summary>
    float aDist;
    /// <summary>
    /// Seconds accumulated by the show/hide timer. A value set in the Inspector shifts when the
    /// first pass happens; after that pass it cycles between 6 and 6 + checkTime.
    /// </summary>
    public float cntTime;


    /// <summary>
    /// Runs the visibility pass before the emptiness check, so slots are still shown or hidden on
    /// the same frame that the manager decides whether to switch itself off.
    /// </summary>
    void Update()
    {
        CheckLarvaLods();

        // Reset first so the flag reflects only slots that are non-null on this frame. Unity's
        // overloaded != null also treats destroyed objects as null, while slots merely deactivated
        // by CheckLarvaLods still count as present.
        still_Active = false;

        if (Z1 != null)
        {
            still_Active = true;
        }
        if (Z2 != null)
        {
            still_Active = true;
        }
        if (Z3 != null)
        {
            still_Active = true;
        }
        if (Z4 != null)
        {
            still_Active = true;
        }
        if (Z5 != null)
        {
            still_Active = true;
        }
        if (Z6 != null)
        {
            still_Active = true;
        }
        if (Z7 != null)
        {
            still_Active = true;
        }
        if (Z8 != null)
        {
            still_Active = true;
        }
        if (Z9 != null)
        {
            still_Active = true;
        }
        if (Z10 != null)
        {
            still_Active = true;
        }
        if (Z11 != null)
        {
            still_Active = true;
        }
        if (Z12 != null)
        {
            still_Active = true;
        }

        // Once all twelve slots are empty, the manager's GameObject is deactivated. Unity then
        // stops calling Update and stops coroutines running on it, so it stays off until something
        // else re-enables it.
        if (still_Active == false)
        {
            gameObject.active = false;
        }
    }


    /// <summary>
    /// Throttled show/hide pass. Frame time accumulates in cntTime, and the first pass waits until
    /// it reaches 6 + checkTime. cntTime is then set back to 6, so later passes come every
    /// checkTime seconds. Example with checkTime 0.1 and cntTime starting at 0: the first pass runs
    /// at about 6.1 s and the next at about 6.2 s. Any overshoot past the threshold is dropped by
    /// the reset rather than carried over.
    /// </summary>
    void CheckLarvaLods()
    {
        cntTime += Time.deltaTime;
        if (cntTime >= 6.0f + checkTime)
        {
            cntTime = 6;
            // Only slots tagged DeadE are toggled; other slots keep whatever active state they
            // have. A deactivated slot is still non-null, so it keeps being measured and is
            // reactivated when the player comes back within range.
            if ((Z1 != null) && (Z1.tag == "DeadE"))
            {
                // Full 3D distance, unlike the horizontal distance used by the player-distance
                // checks. With HideDistance 15, a slot 20 units away is turned off and one 10
                // units away is turned on.
                aDist = Vector3.Distance(thePlayerC.transform.position, Z1.transform.position);
                if (aDist >= HideDistance)
                {
                    Z1.active = false;
                }
                else
                {
                    Z1.active = true;
                }
            }
            // The same test is repeated for each remaining slot, Z2 through Z12.
            if ((Z2 != null) && (Z2.tag == "DeadE"))
            {
                aDist = Vector3.Distance(thePlayerC.transform.position, Z2.transform.position);
                if (aDist >= HideDistance)
                {
                    Z2.active = false;
                }
                else
                {
                    Z2.active = true;
                }
            }
            if ((Z3 != null) && (Z3.tag == "DeadE"))
            {
                aDist = Vector3.Distance(thePlayerC.transform.position, Z3.transform.position);
                if (aDist >= HideDistance)
                {
                    Z3.active = false;
                }
                else
                {
                    Z3.active = true;
                }
            }
            if ((Z4 != null) && (Z4.tag == "DeadE"))
            {
                aDist = Vector3.Distance(thePlayerC.transform.position, Z4.transform.position);
                if (aDist >= HideDistance)
                {
                    Z4.active = false;
                }
                else
                {
                    Z4.active = true;
                }
            }
            if ((Z5 != null) && (Z5.tag == "DeadE"))
            {
                aDist = Vector3.Distance(thePlayerC.transform.position, Z5.transform.position);
                if (aDist >= HideDistance)
                {
                    Z5.active = false;
                }
                else
                {
                    Z5.active = true;
                }
            }
            if ((Z6 != null) && (Z6.tag == "DeadE"))
            {
                aDist = Vector3.Distance(thePlayerC.transform.position, Z6.transform.position);
                if (aDist >= HideDistance)
                {
                    Z6.active = false;
                }
                else
                {
                    Z6.active = true;
                }
            }
            if ((Z7 != null) && (Z7.tag == "DeadE"))
            {
                aDist = Vector3.Distance(thePlayerC.transform.position, Z7.transform.position);
                if (aDist >= HideDistance)
                {
                    Z7.active = false;
                }
                else
                {
                    Z7.active = true;
                }
            }
            if ((Z8 != null) && (Z8.tag == "DeadE"))
            {
                aDist = Vector3.Distance(thePlayerC.transform.position, Z8.transform.position);
                if (aDist >= HideDistance)
                {
                    Z8.active = false;
                }
                else
                {
                    Z8.active = true;
                }
            }
            if ((Z9 != null) && (Z9.tag == "DeadE"))
            {
                aDist = Vector3.Distance(thePlayerC.transform.position, Z9.transform.position);
                if (aDist >= HideDistance)
                {
                    Z9.active = false;
                }
                else
                {
                    Z9.active = true;
                }
            }
            if ((Z10 != null) && (Z10.tag == "DeadE"))
            {
                aDist = Vector3.Distance(thePlayerC.transform.position, Z10.transform.position);
                if (aDist >= HideDistance)
                {
                    Z10.active = false;
                }
                else
                {
                    Z10.active = true;
                }
            }
            if ((Z11 != null) && (Z11.tag == "DeadE"))
            {
                aDist = Vector3.Distance(thePlayerC.transform.position, Z11.transform.position);
                if (aDist >= HideDistance)
                {
                    Z11.active = false;
                }
                else
                {
                    Z11.active = true;
                }
            }
            // Last slot. The pass never stops early, so every qualifying slot is measured on each
            // pass.
            if ((Z12 != null) && (Z12.tag == "DeadE"))
            {
                aDist = Vector3.Distance(thePlayerC.transform.position, Z12.transform.position);
                if (aDist >= HideDistance)
                {
                    Z12.active = false;
                }
                else
                {
                    Z12.active = true;
                }
            }
        }
    }

    /// <summary>
    /// Sends Alert to every existing slot at once, on this frame and with no delay, unlike Alert
    /// further down, which staggers the same message. SendMessage invokes every method named Alert
    /// on the slot's components. With Unity's default options, a slot without such a method gets an
    /// error logged.
    /// </summary>
    void Alert_Visible()
    {
        // if (Z1) uses Unity's object-to-bool conversion, which is false for an unassigned or
        // destroyed object, so it matches the != null checks in Update.
        if (Z1)
        {
            Z1.SendMessage("Alert");
        }
        if (Z2)
        {
            Z2.SendMessage("Alert");
        }
        if (Z3)
        {
            Z3.SendMessage("Alert");
        }
        if (Z4)
        {
            Z4.SendMessage("Alert");
        }
        if (Z5)
        {
            Z5.SendMessage("Alert");
        }
        if (Z6)
        {
            Z6.SendMessage("Alert");
        }
        if (Z7)
        {
            Z7.SendMessage("Alert");
        }
        if (Z8)
        {
            Z8.SendMessage("Alert");
        }
        if (Z9)
        {
            Z9.SendMessage("Alert");
        }
        if (Z10)
        {
            Z10.SendMessage("Alert");
        }
        if (Z11)
        {
            Z11.SendMessage("Alert");
        }
        if (Z12)
        {
            Z12.SendMessage("Alert");
        }
    }

    /// <summary>
    /// Relays AI_Sleep to each non-null slot in Z1-to-Z12 order and changes no field of the
    /// manager.
    /// </summary>
    public void AI_Sleep()
    {

        if (Z1)
        {
            Z1.SendMessage("AI_Sleep");
        }
        if (Z2)
        {
            Z2.SendMessage("AI_Sleep");
        }
        if (Z3)
        {
            Z3.SendMessage("AI_Sleep");
        }
        if (Z4)
        {
            Z4.SendMessage("AI_Sleep");
        }
        if (Z5)
        {
            Z5.SendMessage("AI_Sleep");
        }
        if (Z6)
        {
            Z6.SendMessage("AI_Sleep");
        }
        if (Z7)
        {
            Z7.SendMessage("AI_Sleep");
        }
        if (Z8)
        {
            Z8.SendMessage("AI_Sleep");
        }
        if (Z9)
        {
            Z9.SendMessage("AI_Sleep");
        }
        if (Z10)
        {
            Z10.SendMessage("AI_Sleep");
        }
        if (Z11)
        {
            Z11.SendMessage("AI_Sleep");
        }
        if (Z12)
        {
            Z12.SendMessage("AI_Sleep");
        }
    }

    /// <summary>
    /// Counterpart of AI_Sleep: relays AI_Working to each non-null slot, again without touching any
    /// field here.
    /// </summary>
    public void AI_Working()
    {
        if (Z1)
        {
            Z1.SendMessage("AI_Working");
        }
        if (Z2)
        {
            Z2.SendMessage("AI_Working");
        }
        if (Z3)
        {
            Z3.SendMessage("AI_Working");
        }
        if (Z4)
        {
            Z4.SendMessage("AI_Working");
        }
        if (Z5)
        {
            Z5.SendMessage("AI_Working");
        }
        if (Z6)
        {
            Z6.SendMessage("AI_Working");
        }
        if (Z7)
        {
            Z7.SendMessage("AI_Working");
        }
        if (Z8)
        {
            Z8.SendMessage("AI_Working");
        }
        if (Z9)
        {
            Z9.SendMessage("AI_Working");
        }
        if (Z10)
        {
            Z10.SendMessage("AI_Working");
        }
        if (Z11)
        {
            Z11.SendMessage("AI_Working");
        }
        if (Z12)
        {
            Z12.SendMessage("AI_Working");
        }
    }

    /// <summary>
    /// Performs exactly the same steps as PausePlatoon: it marks the group paused, then sends
    /// Pause_AI to each existing slot.
    /// </summary>
    public void StopPlatoon()
    {
        // Set even when every slot is empty, so the flag records the request rather than whether
        // any slot received it.
        Platoon_paused = true;

        if (Z1)
        {
            Z1.SendMessage("Pause_AI");
        }
        if (Z2)
        {
            Z2.SendMessage("Pause_AI");
        }
        if (Z3)
        {
            Z3.SendMessage("Pause_AI");
        }
        if (Z4)
        {
            Z4.SendMessage("Pause_AI");
        }
        if (Z5)
        {
            Z5.SendMessage("Pause_AI");
        }
        if (Z6)
        {
            Z6.SendMessage("Pause_AI");
        }
        if (Z7)
        {
            Z7.SendMessage("Pause_AI");
        }
        if (Z8)
        {
            Z8.SendMessage("Pause_AI");
        }
        if (Z9)
        {
            Z9.SendMessage("Pause_AI");
        }
        if (Z10)
        {
            Z10.SendMessage("Pause_AI");
        }
        if (Z11)
        {
            Z11.SendMessage("Pause_AI");
        }
        if (Z12)
        {
            Z12.SendMessage("Pause_AI");
        }
    }
    
    /// <summary>
    /// Marks the group paused and sends Pause_AI to each non-null slot; UnPause_Platoon reverses
    /// both.
    /// </summary>
    public void PausePlatoon()
    {
        Platoon_paused = true;

        if (Z1)
        {
            Z1.SendMessage("Pause_AI");
        }
        if (Z2)
        {
            Z2.SendMessage("Pause_AI");
        }
        if (Z3)
        {
            Z3.SendMessage("Pause_AI");
        }
        if (Z4)
        {
            Z4.SendMessage("Pause_AI");
        }
        if (Z5)
        {
            Z5.SendMessage("Pause_AI");
        }
        if (Z6)
        {
            Z6.SendMessage("Pause_AI");
        }
        if (Z7)
        {
            Z7.SendMessage("Pause_AI");
        }
        if (Z8)
        {
            Z8.SendMessage("Pause_AI");
        }
        if (Z9)
        {
            Z9.SendMessage("Pause_AI");
        }
        if (Z10)
        {
            Z10.SendMessage("Pause_AI");
        }
        if (Z11)
        {
            Z11.SendMessage("Pause_AI");
        }
        if (Z12)
        {
            Z12.SendMessage("Pause_AI");
        }
    }

    /// <summary>
    /// Clears the pause flag and sends UnPause_AI to every slot that exists now. Slots assigned
    /// after the pause also receive it, because no record is kept of which slots were paused.
    /// </summary>
    public void UnPause_Platoon()
    {
        Platoon_paused = false;

        if (Z1)
        {
            Z1.SendMessage("UnPause_AI");
        }
        if (Z2)
        {
            Z2.SendMessage("UnPause_AI");
        }
        if (Z3)
        {
            Z3.SendMessage("UnPause_AI");
        }
        if (Z4)
        {
            Z4.SendMessage("UnPause_AI");
        }
        if (Z5)
        {
            Z5.SendMessage("UnPause_AI");
        }
        if (Z6)
        {
            Z6.SendMessage("UnPause_AI");
        }
        if (Z7)
        {
            Z7.SendMessage("UnPause_AI");
        }
        if (Z8)
        {
            Z8.SendMessage("UnPause_AI");
        }
        if (Z9)
        {
            Z9.SendMessage("UnPause_AI");
        }
        if (Z10)
        {
            Z10.SendMessage("UnPause_AI");
        }
        if (Z11)
        {
            Z11.SendMessage("UnPause_AI");
        }
        if (Z12)
        {
            Z12.SendMessage("UnPause_AI");
        }
    }

    /// <summary>
    /// Wakes the group gradually. Each existing slot gets its own coroutine that sends Alert after
    /// a fixed delay. The order runs Z8 at 0.37 s, Z7, Z2, Z10, Z5, Z3, Z11, Z12, Z1, Z6 and Z4,
    /// then Z9 last at 1.54 s. Calling Alert again before the delays end starts a second set of
    /// coroutines, so each slot then receives Alert twice.
    /// </summary>
    void Alert()
    {
        // The slot is checked here, when the coroutine starts; Wakeup checks it again after the
        // wait.
        if (Z1)
        {
            StartCoroutine(Wakeup(Z1, 1.3f));
        }
        if (Z2)
        {
            StartCoroutine(Wakeup(Z2, 0.5f));
        }
        if (Z3)
        {
            StartCoroutine(Wakeup(Z3, 0.9f));
        }
        if (Z4)
        {
            StartCoroutine(Wakeup(Z4, 1.4f));
        }
        if (Z5)
        {
            StartCoroutine(Wakeup(Z5, 0.8f));
        }
        if (Z6)
        {
            StartCoroutine(Wakeup(Z6, 1.37f));
        }
        if (Z7)
        {
            StartCoroutine(Wakeup(Z7, 0.44f));
        }
        if (Z8)
        {
            StartCoroutine(Wakeup(Z8, 0.37f));
        }
        if (Z9)
        {
            StartCoroutine(Wakeup(Z9, 1.54f));
        }
        if (Z10)
        {
            StartCoroutine(Wakeup(Z10, 0.62f));
        }
        if (Z11)
        {
            StartCoroutine(Wakeup(Z11, 0.91f));
        }
        if (Z12)
        {
            StartCoroutine(Wakeup(Z12, 1.1f));
        }
    }

    /// <summary>
    /// Waits theTime seconds of scaled game time, so a time scale of 0 holds it back, then forwards
    /// Alert to the given slot. The coroutine belongs to this manager, so it ends early if the
    /// manager's GameObject is deactivated or destroyed first.
    /// </summary>
    IEnumerator Wakeup(GameObject myLarva_, float theTime)
    {
        yield return new WaitForSeconds(theTime);
        // Re-checked after the wait because the slot may have been destroyed during the delay.
        // Unity's == null covers destroyed objects, so no message is sent to them.
        if (myLarva_ != null)
        {
            myLarva_.SendMessage("Alert");
        }
    }

    /// <summary>
    /// Tests the player's position against each living slot on the horizontal plane with a 4-unit
    /// radius; nothing happens while onAlert is true. A slot counts as dead when its name is Dead
    /// or Dead2. That is a different marker from the DeadE tag that CheckLarvaLods checks.
    /// </summary>
    public void CheckPlayer_Distance(Vector3 thePlay)
    {
        if (onAlert == false)
        {
            if (Z1)
            {
                // Dead slots cannot trigger the group. A slot with any other name is tested even
                // while deactivated.
                if ((Z1.name != "Dead") && (Z1.name != "Dead2"))
                {
                    // Copying the player position and overwriting y with the slot's height removes
                    // the vertical gap. Example: player at (3, 10, 4) and slot at (0, 0, 0) give
                    // noY (3, 0, 4) and a distance of 5. That misses the 4-unit radius here but
                    // falls inside the 7-unit radius of CheckPlayer_DistanceRun.
                    Vector3 noY = thePlay;
                    noY.y = Z1.transform.position.y;
                    if (Vector3.Distance(noY, Z1.transform.position) <= 4.0f)
                    {
                        // Alert starts once for every slot found in range, not once per call. Two
                        // slots in range on the same call start two full sets of wake-up
                        // coroutines.
                        Alert();
                    }
                }
            }
            if (Z2)
            {
                if ((Z2.name != "Dead") && (Z2.name != "Dead2"))
                {
                    Vector3 noY = thePlay;
                    noY.y = Z2.transform.position.y;
                    if (Vector3.Distance(noY, Z2.transform.position) <= 4.0f)
                    {
                        Alert();
                    }
                }
            }
            if (Z3)
            {
                if ((Z3.name != "Dead") && (Z3.name != "Dead2"))
                {
                    Vector3 noY = thePlay;
                    noY.y = Z3.transform.position.y;
                    if (Vector3.Distance(noY, Z3.transform.position) <= 4.0f)
                    {
                        Alert();
                    }
                }
            }
            if (Z4)
            {
                if ((Z4.name != "Dead") && (Z4.name != "Dead2"))
                {
                    Vector3 noY = thePlay;
                    noY.y = Z4.transform.position.y;
                    if (Vector3.Distance(noY, Z4.transform.position) <= 4.0f)
                    {
                        Alert();
                    }
                }
            }
            if (Z5)
            {
                if ((Z5.name != "Dead") && (Z5.name != "Dead2"))
                {
                    Vector3 noY = thePlay;
                    noY.y = Z5.transform.position.y;
                    if (Vector3.Distance(noY, Z5.transform.position) <= 4.0f)
                    {
                        Alert();
                    }
                }
            }
            if (Z6)
            {
                if ((Z6.name != "Dead") && (Z6.name != "Dead2"))
                {
                    Vector3 noY = thePlay;
                    noY.y = Z6.transform.position.y;
                    if (Vector3.Distance(noY, Z6.transform.position) <= 4.0f)
                    {
                        Alert();
                    }
                }
            }
            if (Z7)
            {
                if ((Z7.name != "Dead") && (Z7.name != "Dead2"))
                {
                    Vector3 noY = thePlay;
                    noY.y = Z7.transform.position.y;
                    if (Vector3.Distance(noY, Z7.transform.position) <= 4.0f)
                    {
                        Alert();
                    }
                }
            }
            if (Z8)
            {
                if ((Z8.name != "Dead") && (Z8.name != "Dead2"))
                {
                    Vector3 noY = thePlay;
                    noY.y = Z8.transform.position.y;
                    if (Vector3.Distance(noY, Z8.transform.position) <= 4.0f)
                    {
                        Alert();
                    }
                }
            }
            if (Z9)
            {
                if ((Z9.name != "Dead") && (Z9.name != "Dead2"))
                {
                    Vector3 noY = thePlay;
                    noY.y = Z9.transform.position.y;
                    if (Vector3.Distance(noY, Z9.transform.position) <= 4.0f)
                    {
                        Alert();
                    }
                }
            }
            if (Z10)
            {
                if ((Z10.name != "Dead") && (Z10.name != "Dead2"))
                {
                    Vector3 noY = thePlay;
                    noY.y = Z10.transform.position.y;
                    if (Vector3.Distance(noY, Z10.transform.position) <= 4.0f)
                    {
                        Alert();
                    }
                }
            }
            if (Z11)
            {
                if ((Z11.name != "Dead") && (Z11.name != "Dead2"))
                {
                    Vector3 noY = thePlay;
                    noY.y = Z11.transform.position.y;
                    if (Vector3.Distance(noY, Z11.transform.position) <= 4.0f)
                    {
                        Alert();
                    }
                }
            }
            // Last slot. Checking continues past earlier hits because nothing returns after Alert.
            if (Z12)
            {
                if ((Z12.name != "Dead") && (Z12.name != "Dead2"))
                {
                    Vector3 noY = thePlay;
                    noY.y = Z12.transform.position.y;
                    if (Vector3.Distance(noY, Z12.transform.position) <= 4.0f)
                    {
                        Alert();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Same horizontal test as CheckPlayer_Distance but with a 7-unit radius. The same Dead/Dead2
    /// name exclusion and onAlert gate apply.
    /// </summary>
    public void CheckPlayer_DistanceRun(Vector3 thePlay)
    {
        if (onAlert == false)
        {
            if (Z1)
            {
                if ((Z1.name != "Dead") && (Z1.name != "Dead2"))
                {
                    Vector3 noY = thePlay;
                    noY.y = Z1.transform.position.y;
                    // The boundary is inclusive: a slot exactly 7 units away horizontally still
                    // triggers Alert.
                    if (Vector3.Distance(noY, Z1.transform.position) <= 7.0f)
                    {
                        Alert();
                    }
                }
            }
            if (Z2)
            {
                if ((Z2.name != "Dead") && (Z2.name != "Dead2"))
                {
                    Vector3 noY = thePlay;
                    noY.y = Z2.transform.position.y;
                    if (Vector3.Distance(noY, Z2.transform.position) <= 7.0f)
                    {
                        Alert();
                    }
                }
            }
            if (Z3)
            {
                if ((Z3.name != "Dead") && (Z3.name != "Dead2"))
                {
                    Vector3 noY = thePlay;
                    noY.y = Z3.transform.position.y;
                    if (Vector3.Distance(noY, Z3.transform.position) <= 7.0f)
                    {
                        Alert();
                    }
                }
            }
            if (Z4)
            {
                if ((Z4.name != "Dead") && (Z4.name != "Dead2"))
                {
                    Vector3 noY = thePlay;
                    noY.y = Z4.transform.position.y;
                    if (Vector3.Distance(noY, Z4.transform.position) <= 7.0f)
                    {
                        Alert();
                    }
                }
            }
            if (Z5)
            {
                if ((Z5.name != "Dead") && (Z5.name != "Dead2"))
                {
                    Vector3 noY = thePlay;
                    noY.y = Z5.transform.position.y;
                    if (Vector3.Distance(noY, Z5.transform.position) <= 7.0f)
                    {
                        Alert();
                    }
                }
            }
            if (Z6)
            {
                if ((Z6.name != "Dead") && (Z6.name != "Dead2"))
                {
                    Vector3 noY = thePlay;
                    noY.y = Z6.transform.position.y;
                    if (Vector3.Distance(noY, Z6.transform.position) <= 7.0f)
                    {
                        Alert();
                    }
                }
            }
            if (Z7)
            {
                if ((Z7.name != "Dead") && (Z7.name != "Dead2"))
                {
                    Vector3 noY = thePlay;
                    noY.y = Z7.transform.position.y;
                    if (Vector3.Distance(noY, Z7.transform.position) <= 7.0f)
                    {
                        Alert();
                    }
                }
            }
            if (Z8)
            {
                if ((Z8.name != "Dead") && (Z8.name != "Dead2"))
                {
                    Vector3 noY = thePlay;
                    noY.y = Z8.transform.position.y;
                    if (Vector3.Distance(noY, Z8.transform.position) <= 7.0f)
                    {
                        Alert();
                    }
                }
            }
            if (Z9)
            {
                if ((Z9.name != "Dead") && (Z9.name != "Dead2"))
                {
                    Vector3 noY = thePlay;
                    noY.y = Z9.transform.position.y;
                    if (Vector3.Distance(noY, Z9.transform.position) <= 7.0f)
                    {
                        Alert();
                    }
                }
            }
            if (Z10)
            {
                if ((Z10.name != "Dead") && (Z10.name != "Dead2"))
                {
                    Vector3 noY = thePlay;
                    noY.y = Z10.transform.position.y;
                    if (Vector3.Distance(noY, Z10.transform.position) <= 7.0f)
                    {
                        Alert();
                    }
                }
            }
            if (Z11)
            {
                if ((Z11.name != "Dead") && (Z11.name != "Dead2"))
                {
                    Vector3 noY = thePlay;
                    noY.y = Z11.transform.position.y;
                    if (Vector3.Distance(noY, Z11.transform.position) <= 7.0f)
                    {
                        Alert();
                    }
                }
            }
            if (Z12)
            {
                if ((Z12.name != "Dead") && (Z12.name != "Dead2"))
                {
                    Vector3 noY = thePlay;
                    noY.y = Z12.transform.position.y;
                    if (Vector3.Distance(noY, Z12.transform.position) <= 7.0f)
                    {
                        Alert();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Sends KillFrom_SAVE2 to every slot that still exists; slots already destroyed get nothing.
    /// No field changes here. If the slots are destroyed as a result, Update switches the manager
    /// off on a later frame.
    /// </summary>
    public void setState_fromSave()
    {
        if (Z1)
        {
            Z1.SendMessage("KillFrom_SAVE2");
        }
        if (Z2)
        {
            Z2.SendMessage("KillFrom_SAVE2");
        }
        if (Z3)
        {
            Z3.SendMessage("KillFrom_SAVE2");
        }
        if (Z4)
        {
            Z4.SendMessage("KillFrom_SAVE2");
        }
        if (Z5)
        {
            Z5.SendMessage("KillFrom_SAVE2");
        }
        if (Z6)
        {
            Z6.SendMessage("KillFrom_SAVE2");
        }
        if (Z7)
        {
            Z7.SendMessage("KillFrom_SAVE2");
        }
        if (Z8)
        {
            Z8.SendMessage("KillFrom_SAVE2");
        }
        if (Z9)
        {
            Z9.SendMessage("KillFrom_SAVE2");
        }
        if (Z10)
        {
            Z10.SendMessage("KillFrom_SAVE2");
        }
        if (Z11)
        {
            Z11.SendMessage("KillFrom_SAVE2");
        }
        if (Z12)
        {
            Z12.SendMessage("KillFrom_SAVE2");
        }
    }
}
