using UnityEngine;

/// <summary>
/// The member that PlayHit (AI_Enemy.Shooting.cs) calls and no AI_Enemy piece holds. Modelled on the
/// twin AI_EnemyMG.CheckPlayer_While_Shooting, which uses the same fields (layer masks,
/// Layer_AI_use, rndR, t_ray, Shoot_away, the impact prefabs) and the same shoot_DrawTracer and
/// MissedSound; the twin's minigun-only branches are left out.
/// </summary>
public partial class AI_Enemy : MonoBehaviour
{
    /// <summary>
    /// Resolves one real shot after PlayHit's roll. A miss (Its_a_hit false) aims at one of five
    /// sideways offsets (+0.3, -0.2, +0.3, -0.25, -0.33 along the player's right, 20% each) from
    /// the player camera and casts with layerMask_noPost; a hit aims at the camera itself with
    /// layerMask_WithPost. IN_SIGHT ends true only when the ray reaches a Rigidbody collider named
    /// "Player" or "Main Camera" (which also alerts the platoon once and sets inCombat); every
    /// other hit clears it, and a ray that hits nothing leaves it as the sight checks set it.
    /// The tracer, drawn through shoot_DrawTracer, also plays the shot and spends the round.
    /// </summary>
    void CheckPlayer_While_Shooting()
    {
        if (!Its_a_hit)
        {
            rndR = Random.Range(0, 100);
            Vector3 side = thePlayer.transform.right;
            if (rndR < 20) { temp_ShotDirection = myCamera.transform.position + side * 0.3f; }
            else if (rndR < 40) { temp_ShotDirection = myCamera.transform.position - side * 0.2f; }
            else if (rndR < 60) { temp_ShotDirection = myCamera.transform.position + side * 0.3f; }
            else if (rndR < 80) { temp_ShotDirection = myCamera.transform.position - side * 0.25f; }
            else { temp_ShotDirection = myCamera.transform.position - side * 0.33f; }
            Layer_AI_use = layerMask_noPost;
        }
        else
        {
            temp_ShotDirection = myCamera.transform.position;
            Layer_AI_use = layerMask_WithPost;
        }
        the_ray = new Ray(myHead.transform.position, temp_ShotDirection - myHead.transform.position);

        if (!Physics.Raycast(the_ray.origin, the_ray.direction, out hit, 82.2f, Layer_AI_use))
        {
            return;
        }

        void Effect(GameObject prefab)
        {
            Instantiate(prefab, hit.point, Quaternion.LookRotation(hit.normal));
        }
        void Sound(string path, Vector3 at)
        {
            FMOD.Studio.EventInstance evt = FMODUnity.RuntimeManager.CreateInstance(path);
            evt.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(at));
            evt.start();
            evt.release();
        }

        string hitName = hit.collider.gameObject.name;
        theHit = hit.collider.GetComponent<Rigidbody>();
        if (theHit)
        {
            if (hitName == "Player" || hitName == "Main Camera")
            {
                if (!inCombat)
                {
                    myPlatoon.SendMessage("Alert_Visible");
                }
                IN_SIGHT = true;
                inCombat = true;
                float offset = hitName == "Player" ? 0.1f : -0.1f;
                shoot_DrawTracer(myCamera.transform.position + myCamera.transform.right * offset);
            }
            else if (hitName == "Barrel" || hitName == "Barrel_Explode")
            {
                // The barrel is pushed along the soldier's forward with a small random lean.
                Impact = transform.forward;
                Effect(hitMetal_Barrel);
                Impact.x += Random.Range(0.1f, 0.5f);
                Impact.z += Random.Range(0.1f, 0.5f);
                theHit.AddForce(Impact * 15);
                shoot_DrawTracer(hit.point);
                IN_SIGHT = false;
                if (hitName == "Barrel_Explode")
                {
                    hit.collider.gameObject.SendMessage("AddCounter");
                }
                MissedSound();
            }
            else if (hitName == "WoodB")
            {
                Effect(hitWood_Prefab);
                shoot_DrawTracer(hit.point);
                theHit.isKinematic = false;
                theHit.useGravity = true;
                theHit.AddForce(Impact * 1540);
                Sound("event:/Player/Weapons/Hits/WoodImpacts", myCamera.transform.position);
            }
            else if (hitName == "GlassBreak")
            {
                hit.collider.gameObject.SendMessage("BreakGlass", hit.normal);
                shoot_DrawTracer(hit.point);
            }
            else if (hitName == "crate_smoke")
            {
                Effect(hitImpact_Smoke);
                shoot_DrawTracer(hit.point);
            }
            else if (hitName == "crate_paper")
            {
                // Renamed so the paper burst happens on the first hit only.
                hit.collider.gameObject.name = "crate_paper2";
                Effect(PaperImpact);
                shoot_DrawTracer(hit.point);
            }
            else if (hit.collider.gameObject.layer != layerBlockAI)
            {
                Effect(hitMetal_Barrel);
                shoot_DrawTracer(hit.point);
                IN_SIGHT = false;
            }
        }
        else
        {
            if (hit.collider.gameObject.layer == layerBlockAI)
            {
                // Static colliders on the BlockAI layer take the surface effects.
                MissedSound();
                if (hitName == "GlassB")
                {
                    Sound("event:/Environment/GlassBreak", hit.point);
                    shoot_DrawTracer(hit.point);
                    Effect(windowSplinters);
                    Destroy(hit.collider.gameObject);
                }
                else if (hitName == "GlassBreak")
                {
                    hit.collider.gameObject.SendMessage("BreakGlass", hit.normal);
                    shoot_DrawTracer(hit.point);
                }
                else if (hitName == "WoodB")
                {
                    Effect(hitWood_Prefab);
                    Sound("event:/Player/Weapons/Hits/WoodImpacts", myCamera.transform.position);
                    shoot_DrawTracer(hit.point);
                }
                else if (hitName == "Barrel" || hitName == "Barrel_Explode")
                {
                    Effect(hitMetal_Barrel);
                    shoot_DrawTracer(hit.point);
                    if (hitName == "Barrel_Explode")
                    {
                        hit.collider.gameObject.SendMessage("AddCounter");
                    }
                    Sound("event:/Player/Weapons/Hits/BarrelImpacts", myCamera.transform.position);
                }
                else if (hitName == "cement" || hitName == "cement_break")
                {
                    Effect(hitCement_Prefab);
                    Sound("event:/Player/Weapons/Hits/CementImpact", hit.point);
                    shoot_DrawTracer(hit.point);
                    if (hitName == "cement_break")
                    {
                        castSmoke(hit.point, hit.normal);
                        Destroy(hit.collider.gameObject);
                    }
                }
                else
                {
                    // "metal" and every other name.
                    Effect(hitMetal_Prefab);
                    shoot_DrawTracer(hit.point);
                    Sound("event:/Player/Weapons/Hits/MetalImpacts", myCamera.transform.position);
                }
            }
            else
            {
                // Any other static collider: a second, unmasked ray goes straight at the camera,
                // and the tracer is drawn only if that ray reaches the player.
                t_ray = new Ray(myHead.transform.position, myCamera.transform.position - myHead.transform.position);
                Shoot_away = false;
                if (Physics.Raycast(t_ray.origin, t_ray.direction, out hit, 82.2f))
                {
                    string directHitName = hit.collider.gameObject.name;
                    Shoot_away = directHitName == "Player" || directHitName == "Main Camera" || directHitName == "WeaponCamera";
                }
                if (Shoot_away)
                {
                    shoot_DrawTracer(hit.point);
                }
            }
            IN_SIGHT = false;
        }
    }
}
