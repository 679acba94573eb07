/*
 * Runs a timed monster spawner. While done is false, Update adds frame time to spawnTime, and each
 * time the timer reaches 5 seconds it plays an FMOD grunt event and resets to zero. If fewer than
 * two monsters are counted as active, Check_Cells then takes the lowest myCells index whose
 * InsideN is true, and Spawn_Monster uses that index to pick a random spawn point among the dp
 * objects and instantiate myMonster there with a "MoveToPlayer" message. ActiveMonsters rises with
 * each spawn and falls in MonsterKilled, which caps spawning at two. A hint UI is shown once at 4
 * seconds and hidden by a coroutine 2.2 seconds later.
 */
using FMOD.Studio;
using FMODUnity;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Spawn_M : MonoBehaviour
{
    /// <summary>
    /// Seconds of scaled frame time gathered since the last spawn tick; Update sets it back to 0 at
    /// each 5-second tick.
    /// </summary>
    private float spawnTime;
    public GameObject myMonster;
    public GameObject spn_position;
    /// <summary>
    /// While true, Update does nothing, so the timer, the hint and spawning all pause; it is public
    /// so other objects or the Inspector can set it.
    /// </summary>
    public bool done;
    public Ray the_ray;
    public GameObject dp1;
    public GameObject dp2;
    public GameObject dp3;
    public GameObject dp4;
    public GameObject dp5;
    public GameObject dp6;
    public GameObject dp7;
    public GameObject dp8;
    bool playedSound;
    private Rigidbody theHit;
    RaycastHit hit;
    int layerMask;
    /// <summary>
    /// Monsters counted as alive: Check_Cells adds one before each spawn and MonsterKilled takes
    /// one away; a new spawn is tried only while it is below 2.
    /// </summary>
    public int ActiveMonsters;
    /// <summary>
    /// Check_Cells reads indexes 0 through 14, so this array needs at least 15 entries or the loop
    /// throws IndexOutOfRangeException; the index of the chosen entry also picks the spawn-point
    /// set in Spawn_Monster.
    /// </summary>
    public myPortal[] myCells;
    public GameObject myUI;
    public GameObject myHint;
    /// <summary>
    /// Set the first time the timer passes 4 seconds and never cleared, so the hint appears only
    /// once per lifetime of this component.
    /// </summary>
    bool hint_;

    // Start is called before the first frame update
    void Start()
    {
        // NameToLayer returns -1 for an unknown layer name; C# masks shift counts to five bits, so
        // 1 << -1 would set bit 31 instead of failing.
        int layer1 = LayerMask.NameToLayer("Enemy");
        layerMask = 1 << layer1;
        // Inverting the single-bit mask gives a mask of every layer except "Enemy", e.g. Enemy on
        // layer 9 gives all bits set but bit 9.
        layerMask = ~layerMask;

    }
    /// <summary>
    /// Started from Update once the hint is shown; WaitForSeconds uses scaled time, so with the
    /// hint shown at 4 s it hides at about 6.2 s, and pausing Time.timeScale delays it.
    /// </summary>
    IEnumerator Disable_hint()
    {
        yield return new WaitForSeconds(2.2f);
        myUI.active = false;
        myHint.active = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (!done)
        {
            spawnTime += Time.deltaTime;
            // Checked before the 5-second branch, so on a frame that jumps straight from under 4
            // to 5 or more, the hint still shows before the timer is reset.
            if (spawnTime>=4 && !hint_)
            {
                hint_ = true;
                myUI.active = true;
                myHint.active = true;
                StartCoroutine(Disable_hint());
            }
            // A long frame can push the timer past 5 (say to 5.3); the reset to 0 drops the extra
            // 0.3 seconds instead of carrying it into the next cycle.
            if (spawnTime >= 5.0f)
            {
               
                if (!playedSound)
                {
                    if (spawnTime >=2.0f)
                    {
                        playedSound = false;
                        // Creating, starting and then releasing the instance lets FMOD free it
                        // once playback ends, so no handle is kept and the event plays through on
                        // its own.
                        EventInstance sg = RuntimeManager.CreateInstance("event:/AI/Karckmahre/Grunt_Echo");
                        sg.start();
                        sg.release();
                    }
                }
                spawnTime = 0;
                // The sound and the timer reset happen even when two monsters are already active;
                // only the spawn itself waits for the count to fall.
                if (ActiveMonsters < 2)
                {
                    Check_Cells();
                }
            }
        }

    }
    /// <summary>
    /// Spawns at most one monster per call, at the first cell found; if no cell has InsideN true,
    /// nothing spawns and ActiveMonsters stays unchanged.
    /// </summary>
    void Check_Cells()
    {
        bool found = false;
        for (int i = 0; i<15; i++)
        {
            // Once found is set, the remaining iterations still run but cannot spawn, so lower
            // indexes take priority: if cells 3 and 7 both qualify, only index 3 is passed to
            // Spawn_Monster.
            if (!found && myCells[i].InsideN)
            {
                found = true;
                ActiveMonsters ++;
                Spawn_Monster(i);
            }
        }
    }
    /// <summary>
    /// Lowering the count lets the next 5-second tick in Update spawn again once the total is under
    /// 2.
    /// </summary>
    void MonsterKilled()
    {
        ActiveMonsters--;
    }
    /// <summary>
    /// Each index maps to a fixed set of two to four spawn points, and a random number splits it
    /// into equal bands; every spawn uses this object's rotation and then receives "MoveToPlayer".
    /// </summary>
    void Spawn_Monster(int pos)
    {
        if (pos == 0)
        {
            // Random.Range with int arguments excludes the upper bound, so tp runs 0 to 99 and the
            // check against 50 splits it evenly between dp2 and dp8.
            int tp = Random.Range(0, 100);
            if (tp<50)
            {
                // The Vector3 copies dp2's position component by component, so the monster starts
                // exactly at that spawn point.
                GameObject monster = Instantiate(myMonster, new Vector3(dp2.transform.position.x, dp2.transform.position.y, dp2.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
            else
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp8.transform.position.x, dp8.transform.position.y, dp8.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
        }
        else if (pos ==1 || pos ==2)
        {
            // tp runs 0 to 89, giving three bands of 30: 0 to 29 picks dp5, 30 to 59 picks dp4,
            // and 60 to 89 picks dp2, each one third of the time.
            int tp = Random.Range(0, 90);
            if (tp<30)
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp5.transform.position.x, dp5.transform.position.y, dp5.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
            else if (tp>=30 && tp<60)
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp4.transform.position.x, dp4.transform.position.y, dp4.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
            else
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp2.transform.position.x, dp2.transform.position.y, dp2.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
        }
        else if (pos == 3)
        {
            // tp runs 0 to 119, so the final else covers 90 to 119 and all four points (dp6, dp4,
            // dp3, dp2) come up one quarter of the time each.
            int tp = Random.Range(0, 120);
            if (tp < 30)
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp6.transform.position.x, dp6.transform.position.y, dp6.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
            else if (tp >= 30 && tp < 60)
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp4.transform.position.x, dp4.transform.position.y, dp4.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }else if (tp >=60 && tp <90)
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp3.transform.position.x, dp3.transform.position.y, dp3.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
            else
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp2.transform.position.x, dp2.transform.position.y, dp2.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
        }
        else if (pos == 4)
        {
            // Two-way split as for index 0: tp 0 to 49 picks dp3 and 50 to 99 picks dp6.
            int tp = Random.Range(0, 100);
            if (tp < 50)
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp3.transform.position.x, dp3.transform.position.y, dp3.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
            else
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp6.transform.position.x, dp6.transform.position.y, dp6.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
        }
        else if (pos ==5)
        {
            // Three equal bands over 0 to 89 choose among dp2, dp4 and dp6.
            int tp = Random.Range(0, 90);
            if (tp < 30)
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp2.transform.position.x, dp2.transform.position.y, dp2.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
            else if (tp >= 30 && tp < 60)
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp4.transform.position.x, dp4.transform.position.y, dp4.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
            else
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp6.transform.position.x, dp6.transform.position.y, dp6.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
        }
        else if (pos == 6)
        {
            // Same three-band split, choosing among dp3, dp8 and dp6.
            int tp = Random.Range(0, 90);
            if (tp < 30)
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp3.transform.position.x, dp3.transform.position.y, dp3.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
            else if (tp >= 30 && tp < 60)
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp8.transform.position.x, dp8.transform.position.y, dp8.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
            else
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp6.transform.position.x, dp6.transform.position.y, dp6.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
        }
        else if (pos == 7)
        {
            // Indexes 7, 8 and 12 each split evenly between two points; here dp1 or dp4.
            int tp = Random.Range(0, 100);
            if (tp < 50)
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp1.transform.position.x, dp1.transform.position.y, dp1.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
            else
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp4.transform.position.x, dp4.transform.position.y, dp4.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
        }
        else if (pos == 8)
        {
            int tp = Random.Range(0, 100);
            if (tp < 50)
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp7.transform.position.x, dp7.transform.position.y, dp7.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
            else
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp4.transform.position.x, dp4.transform.position.y, dp4.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
        }
        else if (pos == 9)
        {
            // Three-band split among dp1, dp5 and dp6.
            int tp = Random.Range(0, 90);
            if (tp < 30)
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp1.transform.position.x, dp1.transform.position.y, dp1.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
            else if (tp >= 30 && tp < 60)
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp5.transform.position.x, dp5.transform.position.y, dp5.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
            else
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp6.transform.position.x, dp6.transform.position.y, dp6.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
        }
        else if (pos == 10)
        {
            // Like index 3, a four-way split over 0 to 119; here among dp6, dp5, dp3 and dp2.
            int tp = Random.Range(0, 120);
            if (tp < 30)
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp6.transform.position.x, dp6.transform.position.y, dp6.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
            else if (tp >= 30 && tp < 60)
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp5.transform.position.x, dp5.transform.position.y, dp5.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
            else if (tp >= 60 && tp < 90)
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp3.transform.position.x, dp3.transform.position.y, dp3.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
            else
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp2.transform.position.x, dp2.transform.position.y, dp2.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
        }
        else if (pos == 11)
        {
            // Three-band split among dp1, dp2 and dp8.
            int tp = Random.Range(0, 90);
            if (tp < 30)
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp1.transform.position.x, dp1.transform.position.y, dp1.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
            else if (tp >= 30 && tp < 60)
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp2.transform.position.x, dp2.transform.position.y, dp2.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
            else
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp8.transform.position.x, dp8.transform.position.y, dp8.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
        }
        else if (pos == 12)
        {
            int tp = Random.Range(0, 100);
            if (tp < 50)
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp1.transform.position.x, dp1.transform.position.y, dp1.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
            else
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp6.transform.position.x, dp6.transform.position.y, dp6.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
        }
        else if (pos == 13)
        {
            // Three-band split among dp1, dp2 and dp6.
            int tp = Random.Range(0, 90);
            if (tp < 30)
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp1.transform.position.x, dp1.transform.position.y, dp1.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
            else if (tp >= 30 && tp < 60)
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp2.transform.position.x, dp2.transform.position.y, dp2.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
            else
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp6.transform.position.x, dp6.transform.position.y, dp6.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
        }
        else if (pos == 14)
        {
            // The last index read by Check_Cells; a three-band split among dp1, dp3 and dp5.
            int tp = Random.Range(0, 90);
            if (tp < 30)
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp1.transform.position.x, dp1.transform.position.y, dp1.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
            else if (tp >= 30 && tp < 60)
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp3.transform.position.x, dp3.transform.position.y, dp3.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
            else
            {
                GameObject monster = Instantiate(myMonster, new Vector3(dp5.transform.position.x, dp5.transform.position.y, dp5.transform.position.z), transform.rotation);
                monster.SendMessage("MoveToPlayer");
            }
        }
    }
}
