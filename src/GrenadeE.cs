/*
 * Runs a grenade fuse from spawn. Each frame it advances the timers and blinks tLight faster as
 * the fuse burns down. At 2.2 s it warns nearby squad managers once. At TimeBlow it spawns
 * explosion effects, alerts squads, reacts to each body with a Rigidbody within 4 units, and
 * destroys itself. done stops all of this after the blast, and Explode_Now can jump the fuse
 * forward.
 */
using UnityEngine;
using UnityEngine.UI;

public class GrenadeE : MonoBehaviour
{
    Vector3 tempV;
    public float theTime;
    float TimeLand;
    public float lightTime;
    public float lightBlink = 0.3f;
    public float TimeBlow = 5;
    public Light tLight;
    public GameObject theExplosion;
    public Collider ExplosionRadius;
    public GameObject DustParticles;
    public GameObject myDecal;
    GameObject theDecal;
    public bool done;
    public FMODUnity.StudioEventEmitter GrenadeLand;
    Vector3 ac1;
    public Texture2D theIcon;
    void Start()
    {
        this.TimeLand = 0f;
        // Start fixes the fuse at 4 seconds, replacing the inspector value of TimeBlow.
        this.TimeBlow = 4f;
    }

    void OnCollisionEnter(Collision collision)
    {
        // The landing sound plays only when at least 0.1 s have passed since the last one. Quick
        // bounces stay silent, as does a hit within 0.1 s of spawning.
        if (this.TimeLand >= 0.1)
        {
            this.TimeLand = 0f;
            this.GrenadeLand.Play();
        }
    }

    /// <summary>
    /// Alerts every SquadManager-tagged object within 30 units; Update calls it once, when the
    /// grenade blows.
    /// </summary>
    void ExplosionNoise()
    {
        GameObject[] array = GameObject.FindGameObjectsWithTag("SquadManager");
        foreach (GameObject gameObject in array)
        {
            if (Vector3.Distance(transform.position, gameObject.transform.position) < 30f)
            {
                gameObject.SendMessage("Alert");
            }
        }
    }

    bool warningSent;
    /// <summary>
    /// Passes the grenade's position to squad managers within 30 units; warningSent makes Update
    /// send this only once.
    /// </summary>
    void SendWarning()
    {
        GameObject[] array = GameObject.FindGameObjectsWithTag("SquadManager");
        foreach (GameObject gameObject in array)
        {
            if (Vector3.Distance(transform.position, gameObject.transform.position) < 30f)
            {
                gameObject.SendMessage("IncomingGrenade", transform.position);
            }
        }
    }

    void Explode_Now()
    {
        // Pushing the fuse timer far past TimeBlow makes the next Update explode the grenade.
        theTime = 100;
    }

    void Update()
    {
        if (!done)
        {
            this.TimeLand += Time.deltaTime;
            this.theTime += Time.deltaTime;
            this.lightTime += Time.deltaTime;

            //blink time
            if (theTime <= 1f)
            {
                // Blink interval tiers: 0.3 s up to 1 s of fuse, 0.2 s up to 2.5 s, and 0.1 s
                // after that. For example, at 2.0 s the light toggles every 0.2 s.
                lightBlink = .3f;
            }else 
            if(theTime > 1 && theTime <= 2.5)
            {
                lightBlink = .2f;
            }else
            {
                lightBlink = .1f;
            }


            if (this.lightTime >= this.lightBlink && !this.done)
            {
                // lightTime is reset whenever the light toggles, so the interval is measured
                // between toggles.
                this.lightTime = 0f;
                if (!this.tLight.enabled)
                {
                    this.tLight.enabled = true;
                }
                else
                {
                    this.tLight.enabled = false;
                }
            }

            if(theTime >= 2.2 && !warningSent)
            {
                warningSent = true;
                SendWarning();
            }

            if (this.theTime >= this.TimeBlow)
            {
                this.done = true;
                this.tLight.enabled = false;
                this.ExplosionNoise();
                Instantiate(this.theExplosion, this.transform.position, Quaternion.identity);
                if (this.myDecal)
                {
                    this.theDecal = Instantiate(this.myDecal, this.transform.position, Quaternion.identity);
                }
                if (this.DustParticles)
                {
                    Instantiate(this.DustParticles, this.transform.position, Quaternion.identity);
                }
                this.tempV.x = 0f;
                // Integer Random.Range excludes the upper bound, so the decal gets a whole-degree
                // yaw from 0 to 359.
                this.tempV.y = Random.Range(0, 360);
                this.tempV.z = 0f;
                if (this.theDecal)
                {
                    this.theDecal.transform.eulerAngles = this.tempV;
                }
                // The local variable gameObject hides the component's own property. The
                // ExplodePaper, ExplodePratos and ExplodeGrass messages below therefore go to the
                // Main Camera object, not the grenade.
                GameObject gameObject = GameObject.Find("Main Camera");
                gameObject.SendMessage("ImpactNoise", 1);
                // Only colliders within 4 units that carry a Rigidbody are handled. Names are
                // checked first and the Enemy tag last, so a named object never gets the generic
                // push.
                Collider[] array = Physics.OverlapSphere(this.transform.position, 4f);
                for (int j = 0; j < array.Length; j++)
                {
                    Collider collider = array[j];
                    Rigidbody component = collider.GetComponent<Rigidbody>();
                    if (component != null)
                    {
                        if (collider.name == "PAINTING")
                        {
                            collider.SendMessage("BreakJoint");
                        }
                        else
                    if (collider.name == "MONITOR_BREAK")
                        {
                            collider.SendMessage("Shutdown_Monitor");
                        }
                        else if (collider.name == "Light_BlowUp")
                        {
                            collider.SendMessage("Lights_Explosion");
                        }
                        else if (collider.name == "Barrel_Explode")
                        {
                            collider.SendMessage("InputExplode");
                        }
                        else if (collider.name == "crate_paper")
                        {
                            gameObject.SendMessage("ExplodePaper", collider.transform.position);
                            // Renaming keeps this crate from matching "crate_paper" in any later
                            // blast.
                            collider.name = "crate_paper2";
                        }
                        else if (collider.name == "Pratos")
                        {
                            gameObject.SendMessage("ExplodePratos", collider.transform.position);
                            Destroy(collider);
                        }
                        else if (collider.name == "cement_break")
                        {
                            // Range(0, 100) gives 0 to 99, so values below 50 give an even chance
                            // of removing the piece.
                            int random = UnityEngine.Random.Range(0, 100);
                            if (random < 50)
                            {
                                // Destroy takes effect only after the current frame's updates, so
                                // GetComponent<Collider>() still finds the collider on the lines
                                // after it.
                                Destroy(collider.GetComponent<Collider>().gameObject.GetComponent<Rigidbody>());
                                Destroy(collider.GetComponent<Collider>());
                                Destroy(collider.GetComponent<Collider>().gameObject.GetComponent<Koenigz.PerfectCulling.PerfectCullingRendererTag>());
                                Destroy(collider.GetComponent<Collider>().gameObject.GetComponent<Renderer>());
                            }
                        }
                        else if (collider.name == "grass")
                        {
                            gameObject.SendMessage("ExplodeGrass", collider.transform.position);
                        }
                        else if (collider.tag == "Enemy")
                        {
                            collider.SendMessage("EnemyHit", new Vector3(1f, 1f, 1f));
                            // Enemies get 1200 force units and other bodies 200. Both use a
                            // 16-unit falloff radius and an upward modifier of 3.
                            component.AddExplosionForce(1200f, this.transform.position, 16f, 3f);
                        }
                        else
                        {
                            component.AddExplosionForce(200f, this.transform.position, 16f, 3f);
                        }
                    }
                }
                // The grenade removes itself in the same frame it explodes.
                Destroy(this.gameObject);
            }
        }
    }
}
