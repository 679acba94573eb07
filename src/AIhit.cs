/*
 * Relays events that reach this object to the mother object by name through SendMessage. Most
 * EnemyHit handlers choose between a damage message and HeadShot by the DeadShot flag. Some of
 * them pass the hit point along and others do not. The component also plays a positioned FMOD
 * crowbar impact and pushes a rigidbody up when a body is searched. It tells colliding objects
 * named GlassBreak to break.
 */
using FMOD.Studio;
using UnityEngine;

public class AIhit : MonoBehaviour
{
    /// <summary>
    /// Receives every relayed message and must be assigned, since each method dereferences it. With
    /// default options, SendMessage logs an error if no component on it has the named method.
    /// </summary>
    public GameObject mother;
    /// <summary>
    /// When true, the EnemyHit handlers that check it send HeadShot in place of their damage
    /// message.
    /// </summary>
    public bool DeadShot;

    private void Start()
    {
        // Projection pulls the joint back when it drifts past its limits. The change applies only
        // to objects that carry a CharacterJoint.
        if (GetComponent<CharacterJoint>()) GetComponent<CharacterJoint>().enableProjection = true;
    }

    public void Jump_to_Player()
    {
        mother.SendMessage("jump_Void_now");
    }

    public void CantThrow_Grenades()
    {
        mother.SendMessage("CantThrow_Grenades");
        return;
    }

    public void ICanThrown_Grenades()
    {
        mother.SendMessage("ICanThrown_Grenades");
        return;
    }

    public void PlayCrowbar_Impact()
    {
        // Each impact creates a new event instance. Releasing it right after start lets FMOD free
        // it once playback ends.
        EventInstance CrowbarHit =
            FMODUnity.RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/EnemyCrowbar_Hit");
        // Sets the position before start, so the sound is placed at this object.
        CrowbarHit.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(transform.position));
        CrowbarHit.start();
        CrowbarHit.release();
        return;
    }

    public void goBackHome()
    {
        mother.SendMessage("goBackHome");
        return;
    }

    public void cant_throw()
    {
        mother.SendMessage("cant_throw");
        return;
    }

    public void can_throw()
    {
        mother.SendMessage("can_throw");
        return;
    }

    public void EnableSearchGUI()
    {
        mother.SendMessage("EnableonGUI");
        return;
    }

    public void DisableSearchGUI()
    {
        mother.SendMessage("DisableonGUI");
        return;
    }

    public void SendHitNormal(Vector3 hitNormal)
    {
        mother.SendMessage("SendHitNormal", hitNormal);
        return;
    }

    public void SendHitRoot(Transform hitRoot)
    {
        mother.SendMessage("SendHitRoot", hitRoot);
        return;
    }

    /// <summary>
    /// The receiving method is named GetHitPoint, not SendHitPoint.
    /// </summary>
    public void SendHitPoint(Vector3 hitPoint)
    {
        mother.SendMessage("GetHitPoint", hitPoint);
        return;
    }

    /// <summary>
    /// Shotgun range maps to a knockback message: far goes to Max, medium to Med and close to Low.
    /// </summary>
    public void ShotGun_Far()
    {
        mother.SendMessage("_backForce_Max");
        return;
    }

    public void ShotGun_Medium()
    {
        mother.SendMessage("_backForce_Med");
        return;
    }

    public void ShotGun_Close()
    {
        mother.SendMessage("_backForce_Low");
        return;
    }

    public void Crab_Scream()
    {
        mother.SendMessage("LetsGrawl");
        return;
    }

    public void Stealth_Kill()
    {
        mother.SendMessage("_Stealth_Kill");
        return;
    }

    /// <summary>
    /// Returns the mother's height, not this object's.
    /// </summary>
    public float GetPositionY()
    {
        return mother.transform.position.y;
    }

    /// <summary>
    /// Unity's SendMessage can still call non-public handlers like this one by name.
    /// </summary>
    void DynamicHit(int damageV)
    {
        mother.SendMessage("DynamicHit_On", damageV);
        return;
    }

    /// <summary>
    /// If DeadShot is false, Kill20S gets the hit point. Otherwise HeadShot gets it. The two
    /// branches cover both bool values, so exactly one message is sent.
    /// </summary>
    void EnemyHit20S(Vector3 hitPoint)
    {
        if (DeadShot == false)
        {
            mother.SendMessage("Kill20S", hitPoint);
        }
        else if (DeadShot == true)
        {
            mother.SendMessage("HeadShot", hitPoint);
        }
    }

    void EnemyHit20(Vector3 hitPoint)
    {
        if (DeadShot == false)
        {
            mother.SendMessage("Kill20", hitPoint);
        }
        else if (DeadShot == true)
        {
            mother.SendMessage("HeadShot", hitPoint);
        }
    }

    void EnemyHit10(Vector3 hitPoint)
    {
        if (DeadShot == false)
        {
            mother.SendMessage("Kill10", hitPoint);
        }
        else if (DeadShot == true)
        {
            mother.SendMessage("HeadShot", hitPoint);
        }
    }

    /// <summary>
    /// Sends Kill100, the same message that EnemyHit100 sends.
    /// </summary>
    void EnemyHit10M(Vector3 hitPoint)
    {
        if (DeadShot == false)
        {
            mother.SendMessage("Kill100", hitPoint);
        }
        else if (DeadShot == true)
        {
            mother.SendMessage("HeadShot", hitPoint);
        }
    }

    /// <summary>
    /// Unlike the 10 and 20 variants, this headshot branch sends no hit point.
    /// </summary>
    void EnemyHit100(Vector3 hitPoint)
    {
        if (DeadShot == false)
        {
            mother.SendMessage("Kill100", hitPoint);
        }
        else if (DeadShot == true)
        {
            mother.SendMessage("HeadShot");
        }
    }

    /// <summary>
    /// SendMessage runs synchronously, so SilencerOn is handled before Kill100. DeadShot is not
    /// checked here.
    /// </summary>
    void EnemyHit100S(Vector3 hitPoint)
    {
        mother.SendMessage("SilencerOn");
        mother.SendMessage("Kill100", hitPoint);
    }

    void EnemyHit50(Vector3 hitPoint)
    {
        if (DeadShot == false)
        {
            mother.SendMessage("Kill50", hitPoint);
        }
        else if (DeadShot == true)
        {
            mother.SendMessage("HeadShot");
        }
    }

    void EnemyHit30(Vector3 hitPoint)
    {
        if (DeadShot == false)
        {
            mother.SendMessage("Kill30", hitPoint);
        }
        else if (DeadShot == true)
        {
            mother.SendMessage("HeadShot");
        }
    }

    void EnemyHit30Sgun(Vector3 hitPoint)
    {
        if (DeadShot == false)
        {
            mother.SendMessage("Kill30Shotgun", hitPoint);
        }
        else if (DeadShot == true)
        {
            mother.SendMessage("HeadShot");
        }
    }

    /// <summary>
    /// Uses Kill10, the same message as EnemyHit10.
    /// </summary>
    void EnemyHit(Vector3 hitPoint)
    {
        if (DeadShot == false)
        {
            mother.SendMessage("Kill10", hitPoint);
        }
        else if (DeadShot == true)
        {
            mother.SendMessage("HeadShot");
        }
    }

    void EnemyHit_Grenade(Vector3 hitPoint)
    {
        mother.SendMessage("Kill_Grenade", hitPoint);
    }

    void EnemyHit_Burn()
    {
        mother.SendMessage("Kill_Burn");
    }

    void Shot_Burn()
    {
        mother.SendMessage("Shot_Burn");
    }

    /// <summary>
    /// Applies 400 along the mother's up axis with the default ForceMode.Force, then notifies the
    /// mother.
    /// </summary>
    public void SearchBody(Rigidbody theHit)
    {
        theHit.AddForce(mother.transform.up * 400);
        mother.SendMessage("SearchingBody");
    }

    private void OnCollisionEnter(Collision collision)
    {
        // The name test does not look at the contact. A collision with 3 contacts therefore sends
        // BreakGlass 3 times, and one with no contacts sends nothing.
        foreach (ContactPoint contact in collision.contacts)
        {
            if (collision.gameObject.name == "GlassBreak")
            {
                collision.gameObject.SendMessage("BreakGlass");
            }
        }
    }
}
