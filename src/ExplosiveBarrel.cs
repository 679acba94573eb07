using UnityEngine;

/// <summary>
/// An explosive barrel (object named "Barrel_Explode"). Once it has blown it is renamed "Exploded",
/// which is how the QuickSave scripts tell it apart when they store its ID; on load they call
/// setExplode for the barrels saved as exploded.
/// </summary>
public class ExplosiveBarrel : MonoBehaviour
{
    public int ID;

    /// <summary>Spawned where the barrel blows up in play (the explosion and its blast).</summary>
    public GameObject explosion;

    /// <summary>Shots the barrel takes before it blows up.</summary>
    public int hitsToExplode = 3;
    public int hits;

    /// <summary>
    /// Sent by the enemies' shots that hit the barrel; the last one needed blows it up.
    /// </summary>
    public void AddCounter()
    {
        hits++;
        if (hits >= hitsToExplode)
        {
            InputExplode();
        }
    }

    /// <summary>
    /// Sent by a grenade blast: blows the barrel up at once.
    /// </summary>
    public void InputExplode()
    {
        if (gameObject.name == "Exploded")
        {
            return;
        }
        setExplode();
        if (explosion)
        {
            Instantiate(explosion, transform.position, Quaternion.identity);
        }
    }

    /// <summary>
    /// Leaves the barrel in its exploded state: renamed "Exploded", not drawn and not solid. Used by
    /// the load, so no blast is spawned.
    /// </summary>
    public void setExplode()
    {
        gameObject.name = "Exploded";
        Renderer myRenderer = GetComponent<Renderer>();
        if (myRenderer)
        {
            myRenderer.enabled = false;
        }
        Collider myCollider = GetComponent<Collider>();
        if (myCollider)
        {
            myCollider.enabled = false;
        }
    }
}
