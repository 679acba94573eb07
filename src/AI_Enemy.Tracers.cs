/*
 * Plays an enemy's shot effects and pushes hit objects. shoot_DrawTracer runs only while the enemy
 * is not Dead, not AI_Paused and _Relax is 0. It plays the shot sound, spends one round, spawns
 * the muzzle effect and hands the start and end points to _Cast_BulletTracing, which draws a
 * bullet and a smoke trail between them. MissedSound plays a flyby sound by chance under the same
 * pause and _Relax checks. The two ImpactPaper methods turn a kinematic body into a physics body
 * and push it along the enemy's facing.
 */
using UnityEngine;
using FMODUnity;
using UnityEngine.UI;
using TMPro;
using Andtech.ProTracer;

public partial class AI_Enemy : MonoBehaviour
{








    void shoot_DrawTracer(Vector3 Impact_position)
	{
        if (Dead == false) {
            if (AI_Paused == false) {
                if (_Relax == 0) {
                    theHitPosition = this.transform.position;
                    AI_AlreadyShot = true;
                    Shoot_SFX.Play();
                    CurrentAmmo -= 1;
                    MuzzleLight.SetActive(true);
                    // The muzzle effect is parented to WeaponMuzzleP, so it moves with the weapon
                    // while it plays.
                    Instantiate(WeaponMuzzleFX, new Vector3(WeaponMuzzleP.transform.position.x, WeaponMuzzleP.transform.position.y, WeaponMuzzleP.transform.position.z), WeaponMuzzleP.transform.rotation).transform.parent = WeaponMuzzleP.transform;

                    // The tracer starts at the right arm when no OriginTracing is assigned.
                    if (OriginTracing == null)
                    {
                        _Cast_BulletTracing(_myRightArm.transform.position, Impact_position);
                    }
                    else
                    {
                        _Cast_BulletTracing(OriginTracing.transform.position, Impact_position);
                    }
                }
            }
		}
	}

	void _Cast_BulletTracing(Vector3 _InitPosition, Vector3 _hitPoint)
	{

        if (Dead == false) {
            Bullet newTracer = Instantiate(bulletPrefab);

            // WeaponID 2 uses the second smoke prefab. Every other ID uses the default one.
            if (WeaponID == 2)
            {
                var smokeTrail = Instantiate(smokeTrailPrefab2) as SmokeTrail;
                smokeTrail.DrawLine(_InitPosition, _hitPoint, smokeTrailSpeed);
            }
            else {
                var smokeTrail = Instantiate(smokeTrailPrefab) as SmokeTrail;
                smokeTrail.DrawLine(_InitPosition, _hitPoint, smokeTrailSpeed);
            }

            // The bullet and the smoke trail share the same endpoints but move at their own
            // speeds.
            newTracer.DrawLine(_InitPosition, _hitPoint, BulletSpeed);
        }
	}

    void MissedSound() {
        if (AI_Paused == false) {
            if (_Relax == 0) {
                // The int overload returns 0 to 99, so values below 60 give a 60 percent chance.
                rndF2 = Random.Range(0, 100);
                if (rndF2 < 60) {
                    FMOD.Studio.EventInstance eventInstance = RuntimeManager.CreateInstance("event:/Player/Hit/flyby1");
                    eventInstance.start();
                    // Releasing right after start lets FMOD free the instance once it stops
                    // playing.
                    eventInstance.release();
                }
            }
        }
    }

    public void ImpactPaper(GameObject theImpact)
    {
        Rigidbody thisRigidbody = theImpact.GetComponent<Collider>().GetComponent<Rigidbody>();
        // The body must be non-kinematic, or AddForce has no effect.
        thisRigidbody.isKinematic = false;
        thisRigidbody.useGravity = true;
        Impact = (this.transform.forward);
        // Example: forward (0,0,1) with offsets 0.3 and 0.2 gives (0.3,0,1.2), times 450 is
        // (135,0,540).
        Impact.x += Random.Range(0.1f, 0.5f);
        Impact.z += Random.Range(0.1f, 0.5f);
        thisRigidbody.AddForce(Impact * 450);
    }

    public void ImpactPaper2(GameObject theImpact)
    {
        Rigidbody thisRigidbody = theImpact.GetComponent<Collider>().GetComponent<Rigidbody>();
        thisRigidbody.isKinematic = false;
        thisRigidbody.useGravity = true;
        Impact = (this.transform.forward);
        Impact.x += Random.Range(0.1f, 0.5f);
        Impact.z += Random.Range(0.1f, 0.5f);
        // Same push as ImpactPaper, but scaled by 950 instead of 450.
        thisRigidbody.AddForce(Impact * 950);
    }
}
