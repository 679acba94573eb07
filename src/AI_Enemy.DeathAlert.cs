/*
 * Handles an enemy soldier's death, hit reactions, ragdoll physics and alert state within the
 * AI_Enemy partial class. Damage enters through HeadShot or Kill: Kill subtracts hit_Damage and
 * plays hit reactions, and once Health reaches zero or below it calls itself again so its death
 * branch runs, while KillGrenade and Kill_fromSave are separate death paths. The death paths set
 * Dead, hide the held weapon, switch off the FinalIK components and navmesh agent, and hand the
 * body to ragdollUtility through coroutines, some of which add a delayed impulse. Alert picks a
 * random delay for RealAlert, which moves the soldier into combat, and CheckPlayer and
 * Does_Player_See_Me_UnderCover raycast from the head to the player only while AI_Awake is set.
 */
using RootMotion.FinalIK;
using System.Collections;
using UnityEngine;
using FMODUnity;
using FMOD.Studio;
using UnityEngine.AI;

public partial class AI_Enemy : MonoBehaviour
{
    /// <summary>
    /// Grenade death path. On a soldier who is already dead it only turns on Flames, so a body can
    /// still catch fire. Otherwise it runs a full death without going through Kill, so the camera
    /// gets no Soldier_Killed message and silencerOn plays no part.
    /// </summary>
    public void KillGrenade()
    {
        if (Dead)
        {
            if (Flames)
            {
                Flames.enabled = true;
            }
            return;
        }

        if (Dead == false)
        {
            if (Botija)
            {
                Botija.enabled = false;
            }

            Health = -10f;
            // Dead is set before the rest of the teardown, so any Kill or KillGrenade call
            // arriving during it takes the early return.
            Dead = true;
            myPlatoon.SendMessage("ManDown", transform.position);

            if (myHitObject)
            {
                myHitObject.active = false;
            }
            // Stop is only called while the agent is enabled. In avoidance, lower numbers win, so
            // 100 ranks the body below the 90 given to wounded soldiers and the 50 given on alert.
            if (myNavMesh)
            {
                if (myNavMesh.enabled == true)
                {
                    myNavMesh.Stop();
                }
                myNavMesh.avoidancePriority = 100;
            }

            Set_Dead_name();

            if (Flames)
            {
                Flames.enabled = true;
            }

            // One-shot 3D scream at the soldier's position: the instance is started and then
            // released, which lets FMOD free it once playback ends.
            EventInstance instance3 = RuntimeManager.CreateInstance("event:/AI/AI_Scream3D");
            instance3.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
            instance3.start();
            instance3.release();

            // Spawns a loose weapon prop at the held weapon's position and rotation and pushes it
            // with a random sideways force in [-40, 40] on x and z and 15 upward. The held weapon
            // itself is hidden further down.
            GameObject weaponInst = Object.Instantiate(Inst_Weapon, new Vector3(the_Weapon.transform.position.x, the_Weapon.transform.position.y, the_Weapon.transform.position.z), the_Weapon.transform.rotation) as GameObject;
            float rnd = 0f;
            float rnd2 = rnd;
            rnd = Random.Range(-40f, 40f);
            rnd2 = Random.Range(-40f, 40f);
            weaponInst.GetComponent<Rigidbody>().AddForce(rnd, 15f, rnd2);

            if (AimIK)
            {
                AimIK.enabled = false;
            }
            if (AimController)
            {
                AimController.enabled = false;
            }
            // The aim references are nulled after being disabled, so later null checks on AimIK or
            // AimController skip them for this soldier.
            AimIK = null;
            AimController = null;
            if (GrounderIK)
            {
                GrounderIK.enabled = false;
            }
            if (FullBodyIK)
            {
                FullBodyIK.enabled = false;
            }
            the_Weapon.active = false;
            myAnimator.applyRootMotion = true;
            TimeDead = 0f;

            // An int Random.Range(0, 100) gives 0–99, so <= 20 pops the helmet in 21 of 100
            // deaths, and only when the prefab and all three LOD meshes are assigned. The LOD
            // meshes are hidden and a physics helmet is thrown along the camera's horizontal
            // facing: with forward (0, 0, 1) the force is x in [-20, 20], y 35, z in [46, 86].
            if (Random.Range(0, 100) <= 20 && Instantiate_Helmet && myHelmet_lod0 && myHelmet_lod1 && myHelmet_lod2)
            {
                myHelmet_lod0.active = false;
                myHelmet_lod1.active = false;
                myHelmet_lod2.active = false;
                GameObject helmetInst = Object.Instantiate(Instantiate_Helmet, new Vector3(myHelmet_lod0.transform.position.x, myHelmet_lod0.transform.position.y, myHelmet_lod0.transform.position.z), myHelmet_lod0.transform.rotation) as GameObject;
                float rnd3 = 0f;
                float rnd4 = rnd3;
                rnd3 = Random.Range(-20f, 20f);
                rnd4 = Random.Range(-20f, 20f);

                float HForceX = myCamera.transform.forward.x * 66 + rnd3;
                float Hforcez = myCamera.transform.forward.z * 66 + rnd4;

                helmetInst.GetComponent<Rigidbody>().AddForce(HForceX, 35, Hforcez);
            }
            // The ragdoll switch happens in a coroutine after a zero-second wait, so it does not
            // take effect inside this call.
            StartCoroutine(Enable_Rag(0f));
            canCheckRag = true;
            myNavMesh.enabled = false;
            if (FlashLight)
            {
                FlashLight.active = false;
            }
        }
    }

    /// <summary>
    /// Marks the soldier as hit by a silenced weapon, which makes Kill's death branch send
    /// ManDownSilencer and the silencer proximity check to the platoon instead of the death sounds
    /// and ManDown. It also disables the hit object and halts the agent the same way the death
    /// paths do.
    /// </summary>
    private void SilencerOn()
    {
        silencerOn = true;
        if (myHitObject)
        {
            myHitObject.active = false;
        }
        if (myNavMesh)
        {
            if (myNavMesh.enabled == true)
            {
                myNavMesh.Stop();
            }
            myNavMesh.avoidancePriority = 100;
        }
    }

    /// <summary>
    /// Death path with no sounds, platoon or camera messages, and no weapon drop: it sets the dead
    /// state, applies fake blood and ragdolls the body through LetsRag. Unlike the other death
    /// paths, it switches the Animator off entirely instead of turning on root motion. Health -100
    /// keeps the soldier well past Kill's zero threshold.
    /// </summary>
    public void Kill_fromSave()
    {
        FlashLightON = false;

        if (FlashLight)
        {
            FlashLight.active = false;
        }

        Health = -100f;
        Set_Dead2_name();
        Dead = true;
        myNavMesh.enabled = false;

        if (myHitObject)
        {
            myHitObject.active = false;
        }
        if (myNavMesh)
        {
            if (myNavMesh.enabled == true)
            {
                myNavMesh.Stop();
            }
            myNavMesh.avoidancePriority = 100;
        }
        myNavMesh.enabled = false;

        if (AimIK)
        {
            AimIK.enabled = false;
        }
        if (AimController)
        {
            AimController.enabled = false;
        }
        if (GrounderIK)
        {
            GrounderIK.enabled = false;
        }
        if (FullBodyIK)
        {
            FullBodyIK.enabled = false;
        }
        the_Weapon.active = false;
        // The fake blood and the Animator shutdown both happen before LetsRag enables the ragdoll
        // and queues its push.
        ProcessFakeBlood();
        myAnimator.enabled = false;
        TimeDead = 0f;

        if (Botija)
        {
            Botija.enabled = false;
        }

        // LetsRag enables the ragdoll now, and the impulse follows from Applyforce 0.01 s later.
        LetsRag();
        canCheckRag = true;
        myNavMesh.enabled = false;
        DisableFlashLight();
    }

    /// <summary>
    /// Rolls whether a head hit gets bonus damage. rndF is 0–29 and the roll succeeds when rndF
    /// &lt; luckHS. The default of 20 gives 20 chances in 30, and ActiveGun 0 gives 3 in 30. On
    /// easy (28) or normal (25), any gun other than 0 overrides the gun-based value. Example:
    /// normal difficulty with ActiveGun 2 succeeds on 25 of 30 values. Both outcomes end in Kill,
    /// but only a success rewrites hit_Damage, so a miss deals whatever hit_Damage already holds.
    /// </summary>
    private void HeadShot()
    {
        float luckHS = 10f;
        luckHS = 20f;
        int rndF = Random.Range(0, 30);

        // The player_manager is looked up on the camera once and then kept in myPlayer_Manager.
        if (myPlayer_Manager == null)
            myPlayer_Manager = myCamera.GetComponent<player_manager>();

        if (myPlayer_Manager.ActiveGun == 4)
        {
            luckHS = 20f;
        }
        else if (myPlayer_Manager.ActiveGun == 0)
        {
            luckHS = 3f;
        }
        else if (myPlayer_Manager.ActiveGun == 2 && myPlayer_Manager.Rifle_APAmmunitions)
        {
            luckHS = 20f;
        }

        if (myPlayer_Manager.OPTIONS_DIFFICULTY == 0) // easy
        {
            if (myPlayer_Manager.ActiveGun != 0)
            {
                luckHS = 28f;
            }
        }
        else if (myPlayer_Manager.OPTIONS_DIFFICULTY == 1) // normal
        {
            if (myPlayer_Manager.ActiveGun != 0)
            {
                luckHS = 25f;
            }
        }

        if (rndF < luckHS)
        {
            // A successful roll deals dynamic_damage_Value plus 180, and 10 more with
            // SMG_ArmorPiercing. For example, a value of 20 gives 200, or 210 with armor piercing.
            hit_Damage = dynamic_damage_Value + 180;

            if (myPlayer_Manager.SMG_ArmorPiercing)
            {
                hit_Damage += 10;
            }

            float Health2 = Health;

            // This kill sound only plays if Health was already at or below zero before this hit,
            // because the damage itself is subtracted later inside Kill.
            if (Health <= 0f)
            {
                EventInstance instance2 = RuntimeManager.CreateInstance("event:/AI/Hit/HitKill");
                instance2.set3DAttributes(RuntimeUtils.To3DAttributes(theHitPosition));
                instance2.start();
                instance2.release();
            }
            Kill(base.transform.position);
        }
        else
        {
            Kill(base.transform.position);
        }
    }


    /// <summary>
    /// The body-hit sound is placed at the camera's position, not at the soldier's.
    /// </summary>
    private void ImpactBodyHit()
    {
        EventInstance instance2 = RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/BodyHit1");
        instance2.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
        instance2.start();
        instance2.release();
    }
    /// <summary>
    /// Hits the soldier with the specified damage.
    /// </summary>
    /// <param name="hitPoint">Where from?</param>
    private void Kill(Vector3 hitPoint)
    {
        // Kill does two jobs depending on Health. Above zero, it applies hit_Damage and hit
        // reactions, and if that drops Health to zero or below it calls itself once more to take
        // the death branch. The Dead guard turns every call after death into a no-op, so repeated
        // hits cannot replay the death effects.
        if (this.Dead)
            return;

        // theHitPosition is the soldier's own position, not hitPoint. Both HeadShot's kill sound
        // and the death voice below are placed there.
        theHitPosition = base.transform.position;

        if (Health <= 0f)
        {
            if (Botija)
            {
                Botija.enabled = false;
            }

            Set_Dead_name();
            // Soldier_Killed goes to the camera on every lethal hit, with or without a silencer.
            myCamera.SendMessage("Soldier_Killed");

            // Without a silencer, the soldier plays the hit and death sounds and the platoon gets
            // ManDown. With one, both sounds are skipped and the platoon gets ManDownSilencer plus
            // a nearby check that receives this GameObject.
            if(!silencerOn)
            {
                ImpactBodyHit();
                EventInstance instance2 = RuntimeManager.CreateInstance("event:/AI/VO/Die1");
                instance2.set3DAttributes(RuntimeUtils.To3DAttributes(theHitPosition));
                instance2.start();
                instance2.release();
                myPlatoon.SendMessage("ManDown", transform.position);
            }
            else
            {
                myPlatoon.SendMessage("ManDownSilencer", transform.position);
                myPlatoon.SendMessage("CheckCloseby_AfterShotby_Silencer", gameObject);
            }

            Dead = true;

            if (myHitObject)
            {
                myHitObject.active = false;
            }
            if (myNavMesh)
            {
                if (myNavMesh.enabled == true)
                {
                    myNavMesh.Stop();
                }
                myNavMesh.avoidancePriority = 100;
            }
            the_Weapon.active = false;
            if (WeaponID == 0)
            {
                GameObject weaponInst2 = Object.Instantiate(Inst_Weapon, new Vector3(the_Weapon.transform.position.x, the_Weapon.transform.position.y, the_Weapon.transform.position.z), the_Weapon.transform.rotation) as GameObject;
            }
            else
            {
                GameObject weaponInst = Object.Instantiate(Inst_Weapon, new Vector3(the_Weapon.transform.position.x, the_Weapon.transform.position.y, the_Weapon.transform.position.z), the_Weapon.transform.rotation) as GameObject;
                float rnd = 0f;
                float rnd2 = rnd;
                rnd = Random.Range(-40f, 40f);
                rnd2 = Random.Range(-40f, 40f);
            }

            if (AimIK)
            {
                AimIK.enabled = false;
            }
            if (AimController)
            {
                AimController.enabled = false;
            }
            AimIK = null;
            AimController = null;
            if (GrounderIK)
            {
                GrounderIK.enabled = false;
            }
            if (FullBodyIK)
            {
                FullBodyIK.enabled = false;
            }
            myAnimator.applyRootMotion = true;
            TimeDead = 0f;

            // Requiring !LateHelmet here, and LateHelmet in Applyforce22, means a death through
            // Kill pops the helmet in at most one of the two places.
            if (!LateHelmet && Random.Range(0, 100) <= 20 && Instantiate_Helmet && myHelmet_lod0 && myHelmet_lod1 && myHelmet_lod2)
            {
                myHelmet_lod0.active = false;
                myHelmet_lod1.active = false;
                myHelmet_lod2.active = false;
                GameObject helmetInst = Object.Instantiate(Instantiate_Helmet, new Vector3(myHelmet_lod0.transform.position.x, myHelmet_lod0.transform.position.y, myHelmet_lod0.transform.position.z), myHelmet_lod0.transform.rotation) as GameObject;
                float rnd3 = 0f;
                float rnd4 = rnd3;
                rnd3 = Random.Range(-20f, 20f);
                rnd4 = Random.Range(-20f, 20f);

                float HForceX = myCamera.transform.forward.x * 66 + rnd3;
                float Hforcez = myCamera.transform.forward.z * 66 + rnd4;

                helmetInst.GetComponent<Rigidbody>().AddForce(HForceX, 35, Hforcez);
            }

            int rndf = Random.Range(0, 100);

            // FinishHim takes over the ragdoll after 0.1 s, and the agent is disabled right away.
            StartCoroutine(FinishHim(0.1f));
            myNavMesh.enabled = false;
        }
        else
        {
            // Non-lethal branch. Example: Health 100 and hit_Damage 30 leave 70, which is at or
            // below 80, so any melee ends and the bark roll happens. A later 70-damage hit reaches
            // 0 and recurses into the death branch.
            Health -= hit_Damage;
            mySquad.SendMessage("Soldier_BHit", base.transform.position);
            mySquad.SendMessage("Alert_Visible");
            ImpactBodyHit();

            if (Health <= 0f)
            {
                Kill(hitPoint);
                return;
            }

            if(Health <= 80f && Melee)
            {
                DoneMelee();
            }
            if(Health <= 80f)
            {
                rndF = Random.Range(0, 100);
                // rndF < 50 over 0–99 is a 50% chance, and Im_hit_VO limits this bark to at most
                // one per soldier.
                if (rndF < 50f && !Im_hit_VO)
                {
                    Im_hit_VO = true;
                    EventInstance instance3 = RuntimeManager.CreateInstance("event:/AI/Soldiers/NEW_BARKS/Soldiers_Hit");
                    instance3.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
                    instance3.start();
                    instance3.release();
                }
            }

            // Imhit gates the stagger: only a hit while it is clear plays a reaction and resets
            // imHitTime. While it stays set, further hits only halt the agent.
            if (!Imhit)
            {
                if (Agressive)
                {
                    myAnimator.applyRootMotion = true;
                }
                rndF = Random.Range(0, 100);
                // Only the first shot this soldier takes checks direction. dirplayer2 points from
                // the player to the soldier, so an angle under 90° to the soldier's forward means
                // the shot came from behind. That case plays MG_Hit_B_1 and makes the soldier
                // aggressive unless Always_Stay_in_Cover or CloseQuarters is set.
                if (!AI_AlreadyShot)
                {
                    AI_AlreadyShot = true;
                    Vector3 dirplayer2 = transform.position - thePlayer.transform.position;

                    if (Mathf.Abs(Vector3.Angle(transform.forward, dirplayer2)) < 90f)
                    {

                        if (!Always_Stay_in_Cover && !CloseQuarters)
                        {
                            Agressive = true;
                        }
                        myAnimator.applyRootMotion = true;
                        myAnimator.Play("MG_Hit_B_1");
                    }
                    else
                    {
                        myAnimator.applyRootMotion = true;
                        // rndF splits 0–99 into quarters: 0–24 plays Hit_, 25–49 Hit_2, 50–74
                        // Hit_3 and 75–99 Hit_4.
                        if (rndF < 25f)
                        {
                            myAnimator.Play("Hit_");
                        }
                        else if (rndF >= 25f && rndF < 50f)
                        {
                            myAnimator.Play("Hit_2");
                        }
                        else if (rndF >= 50f && rndF < 75f)
                        {
                            myAnimator.Play("Hit_3");
                        }
                        else
                        {
                            myAnimator.Play("Hit_4");
                        }
                    }
                }
                else
                {
                    myAnimator.applyRootMotion = true;
                    AI_AlreadyShot = true;
                    if (rndF < 25f)
                    {
                        myAnimator.Play("Hit_");
                    }
                    else if (rndF >= 25f && rndF < 50f)
                    {
                        myAnimator.Play("Hit_2");
                    }
                    else if (rndF >= 50f && rndF < 75f)
                    {
                        myAnimator.Play("Hit_3");
                    }
                    else
                    {
                        myAnimator.Play("Hit_4");
                    }
                }
                Imhit = true;
                imHitTime = 0f;
                if (myNavMesh.enabled == true)
                {
                    myNavMesh.Stop();
                }
                // Wounded soldiers get priority 90, which lies between the 50 used on alert and
                // the 100 used for bodies.
                myNavMesh.avoidancePriority = 90;
            }
            else
            {
                if (myNavMesh.enabled == true)
                {
                    myNavMesh.Stop();
                }
                myNavMesh.avoidancePriority = 90;
            }

        }

    }

    /// <summary>
    /// Second stage of Kill's death. After tTime it turns root motion back off, enables the ragdoll
    /// and starts Enable_Rag2(0.05f), which adds the push; TimeDead restarts at 0 here too.
    /// </summary>
    private IEnumerator FinishHim(float tTime)
    {
        yield return new WaitForSeconds(tTime);

        if (Botija)
        {
            Botija.enabled = false;
        }
        myAnimator.applyRootMotion = false;
        RagEnabled = true;
        canCheckRag = true;
        TimeDead = 0f;
        ragdollUtility.EnableRagdoll();
        StartCoroutine(Enable_Rag2(0.05f));
        myNavMesh.enabled = false;
    }

    /// <summary>
    /// For every Rigidbody on this object and its children, sets the linear and angular velocity to
    /// zero and enables that object's collider, so the ragdoll starts at rest.
    /// </summary>
    private void ActivateRagdoll()
    {
        Rigidbody[] componentsInChildren = base.transform.GetComponentsInChildren<Rigidbody>();
        for (int i = 0; i < componentsInChildren.Length; i++)
        {
            Rigidbody rigidbody = componentsInChildren[i];
            rigidbody.velocity = (rigidbody.angularVelocity = Vector3.zero);
            rigidbody.GetComponent<Collider>().enabled = true;
        }
    }

    /// <summary>
    /// Enables the ragdoll colliders at once, then after tTimex switches the IK components off and
    /// schedules the arm push and the head freeze. Kill has already nulled AimIK and AimController,
    /// so on that path only GrounderIK and FullBodyIK are affected here.
    /// </summary>
    private IEnumerator Enable_Rag2(float tTimex)
    {
        ActivateRagdoll();
        yield return new WaitForSeconds(tTimex);
        if (GrounderIK)
        {
            GrounderIK.enabled = false;
        }
        if (FullBodyIK)
        {
            FullBodyIK.enabled = false;
        }
        if (AimIK)
        {
            AimIK.enabled = false;
        }
        if (AimController)
        {
            AimController.enabled = false;
        }
        StartCoroutine(Applyforce22(0.002f));
        StartCoroutine(FreezeHead());
    }

    /// <summary>
    /// 0.6 s after being scheduled, the head's Rigidbody stops rotating, while its position is
    /// still simulated.
    /// </summary>
    private IEnumerator FreezeHead()
    {
        yield return new WaitForSeconds(0.6f);
        if (myHead)
            myHead.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeRotation;
    }

    /// <summary>
    /// Runs its body only once per soldier, guarded by forceApplied. It pushes the left arm with an
    /// impulse made of the player's forward x and z times 20, so a player facing (1, 0, 0) sends
    /// (20, 0, 0). It also turns off the flashlight.
    /// </summary>
    private IEnumerator Applyforce22(float tTimex)
    {
        yield return new WaitForSeconds(tTimex);
        if (!forceApplied)
        {
            float force = 130f;
            if (maxRagForce == 1)
            {
                force = 30f;
            }
            else if (maxRagForce == 2)
            {
                force = 50f;
            }
            else if (maxRagForce == 3)
            {
                force = 70f;
            }
            else if (maxRagForce == 4)
            {
                force = 90f;
            }

            force = 20f;

            float x1 = thePlayer.transform.forward.x * force;
            float y1 = 0f;
            float z1 = thePlayer.transform.forward.z * force;
            _myLeftArm.GetComponent<Rigidbody>().AddForce(x1, y1, z1, ForceMode.Impulse);
            myNavMesh.enabled = false;
            forceApplied = true;
            DisableFlashLight();

            // LateHelmet soldiers skipped the helmet roll in Kill, so the same 21-in-100 roll and
            // throw happen here, after the impulse.
            if (LateHelmet && Random.Range(0, 100) <= 20 && Instantiate_Helmet && myHelmet_lod0 && myHelmet_lod1 && myHelmet_lod2)
            {
                myHelmet_lod0.active = false;
                myHelmet_lod1.active = false;
                myHelmet_lod2.active = false;
                GameObject helmetInst = Object.Instantiate(Instantiate_Helmet, new Vector3(myHelmet_lod0.transform.position.x, myHelmet_lod0.transform.position.y, myHelmet_lod0.transform.position.z), myHelmet_lod0.transform.rotation) as GameObject;
                float rnd3 = 0f;
                float rnd4 = rnd3;
                rnd3 = Random.Range(-20f, 20f);
                rnd4 = Random.Range(-20f, 20f);

                float HForceX = myCamera.transform.forward.x * 66 + rnd3;
                float Hforcez = myCamera.transform.forward.z * 66 + rnd4;

                helmetInst.GetComponent<Rigidbody>().AddForce(HForceX, 35, Hforcez);
            }
        }
    }

    /// <summary>
    /// KillGrenade's ragdoll step: after tTimex it switches to the ragdoll and hides the
    /// flashlight, without adding any impulse.
    /// </summary>
    private IEnumerator Enable_Rag(float tTimex)
    {
        yield return new WaitForSeconds(tTimex);
        RagEnabled = true;
        ragdollUtility.EnableRagdoll();

        if (FlashLight)
        {
            FlashLight.active = false;
        }
    }

    /// <summary>
    /// Sets the maxRagForce tier that Applyforce and Applyforce22 branch on.
    /// </summary>
    public void _backForce_Max()
    {
        maxRagForce = 4;
    }

    public void _backForce_Med()
    {
        maxRagForce = 3;
    }

    public void _backForce_Low()
    {
        maxRagForce = 2;
    }

    /// <summary>
    /// Delayed form of LetsRag: it runs the same ragdoll, flashlight and Applyforce steps after
    /// tTimex.
    /// </summary>
    private IEnumerator LetsRag_(float tTimex)
    {
        yield return new WaitForSeconds(tTimex);
        RagEnabled = true;
        ragdollUtility.EnableRagdoll();

        if (FlashLight)
        {
            FlashLight.active = false;
        }

        StartCoroutine(Applyforce(0.01f));
    }

    public void LetsRag() // calling this externally
    {
        RagEnabled = true;
        ragdollUtility.EnableRagdoll();

        if (FlashLight)
        {
            FlashLight.active = false;
        }

        StartCoroutine(Applyforce(0.01f));
    }

    /// <summary>
    /// Applies one identical impulse to the spine and the left arm after tTimex, then disables the
    /// agent.
    /// </summary>
    private IEnumerator Applyforce(float tTimex)
    {
        yield return new WaitForSeconds(tTimex);

        float force = 30f;

        if (maxRagForce == 1)
        {
            force = 30f * Time.deltaTime;
        }
        else if (maxRagForce == 2)
        {
            force = 50f * Time.deltaTime;
        }
        else if (maxRagForce == 3)
        {
            force = 70f * Time.deltaTime;
        }
        else if (maxRagForce == 4)
        {
            force = 90f * Time.deltaTime;
        }

        // The impulse size scales with this frame's deltaTime. For example, at 0.02 s it is 390 ×
        // 0.02 = 7.8.
        force = 390f * Time.deltaTime;

        // If the player's forward has a positive x or z, the push follows that forward's x and z,
        // so (0, 0, 1) gives (0, 0, 7.8). Only when both are at or below zero does it use a fixed
        // 0.1 × force on +x and +z, which here is (0.78, 0, 0.78).
        bool facingPosForce = false;
        if (thePlayer.transform.forward.x > 0f)
        {
            facingPosForce = true;
        }
        if (thePlayer.transform.forward.z > 0f)
        {
            facingPosForce = true;
        }

        float x = 0f;
        float y = 0f;
        float z = 0f;
        if (facingPosForce)
        {
            Debug.Log("killing AI ingame");
            x = thePlayer.transform.forward.x * force;
            y = 0f;
            z = thePlayer.transform.forward.z * force;
        }
        else
        {
            Debug.Log("killing AI from save");
            x = 0.1f * force;
            y = 0f;
            z = 0.1f * force;
        }

        _mySpine.GetComponent<Rigidbody>().AddForce(x, y, z, ForceMode.Impulse);
        float rnd = Random.Range(0, 100);

        _myLeftArm.GetComponent<Rigidbody>().AddForce(x, y, z, ForceMode.Impulse);

        myNavMesh.enabled = false;
    }

    /// <summary>
    /// Plays the agony sound at the soldier's position after timeX, and the coroutine ends right
    /// after.
    /// </summary>
    private IEnumerator Play_Agony(float timeX)
    {
        yield return new WaitForSeconds(timeX);
        EventInstance instance = RuntimeManager.CreateInstance("event:/AI/Agony");
        instance.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
        instance.start();
        instance.release();
        yield break;
    }

    /// <summary>
    /// Timed death sequence of about 1.9 s. It kicks the combat music, spawns blood at Knifehit
    /// after 0.8 s and plays a 2D scream 0.3 s later. After another 0.48 s the soldier gets the
    /// dead name, drops the weapon and ragdolls. 0.01 s later the spine is pushed along world -Z,
    /// and 0.3 s after that the camera gets KillStab. Dead is not set anywhere in this sequence.
    /// </summary>
    private IEnumerator Enable_Rag2()
    {
        mySquad.SendMessage("KickCombatMusic");
        yield return new WaitForSeconds(0.8f);
        GameObject blood = Object.Instantiate(BloodInst, Knifehit.transform.position, Quaternion.identity) as GameObject;
        yield return new WaitForSeconds(0.3f);
        EventInstance instance = RuntimeManager.CreateInstance("event:/AI/AI_Scream2d");
        instance.start();
        instance.release();
        yield return new WaitForSeconds(0.48f);
        Set_Dead_name();

        if (FullBodyIK)
        {
            FullBodyIK.enabled = false;
        }
        GameObject weaponInst = Object.Instantiate(Inst_Weapon, new Vector3(the_Weapon.transform.position.x, the_Weapon.transform.position.y, the_Weapon.transform.position.z), the_Weapon.transform.rotation) as GameObject;
        the_Weapon.active = false;
        ragdollUtility.EnableRagdoll();
        yield return new WaitForSeconds(0.01f);
        _mySpine.GetComponent<Collider>().GetComponent<Rigidbody>().AddForce(-Vector3.forward * 495f);
        yield return new WaitForSeconds(0.3f);
        myCamera.SendMessage("KillStab");
        yield break;
    }

    /// <summary>
    /// Only the first call per soldier places the large decal, under the hips after the
    /// wait102Second delay. DecalPosted is set before that wait, so a second call made during it
    /// already places the small decal at hitPoint.
    /// </summary>
    private IEnumerator PlaceDecal(Vector3 hitPoint)
    {
        if (!DecalPosted)
        {
            DecalPosted = true;
            yield return wait102Second;
            Object.Instantiate(DecalBlood, new Vector3(hips_.transform.position.x, hips_.transform.position.y, hips_.transform.position.z), Quaternion.identity).active = true;
        }
        else
        {
            Object.Instantiate(DecalBlood_Small, new Vector3(hitPoint.x, hitPoint.y, hitPoint.z), Quaternion.identity).active = true;
        }
        yield break;
    }

    /// <summary>
    /// Delayed alert. An id of 1–5 picks one of five stored wait instructions, and any other id
    /// proceeds at once. After the wait the soldier stops ignoring the player and re-aims, unless
    /// it died in the meantime. If it is not paused and _Relax is 0, it then enters combat, but
    /// only once: the inCombat check stops repeat alerts from resetting its timers, while
    /// Scream_Alert goes to the platoon on every such call.
    /// </summary>
    private IEnumerator RealAlert(int id)
    {
        if (id == 1)
        {
            yield return wait_Ai1;
        }
        if (id == 2)
        {
            yield return wait_Ai2;
        }
        if (id == 3)
        {
            yield return wait_Ai3;
        }
        if (id == 4)
        {
            yield return wait_Ai4;
        }
        if (id == 5)
        {
            yield return wait_Ai5;
        }

        Stop_Ignoring = true;

        // Disable_on_Alert is hidden even if the soldier died during the wait, because the Dead
        // check comes after it.
        if (Disable_on_Alert)
        {
            Disable_on_Alert.active = false;
        }

        if (Stop_Ignoring)
        {
            if (Dead)
            {
                yield break;
            }

            fake_aimAtme = null;
            ignorePlayer = false;
            AimIK.enabled = true;
            AimController.enabled = true;
            _setAimController(AimPlayerH);
        }

        if (!Dead && !AI_Paused && _Relax == 0)
        {
            if (!inCombat)
            {
                myNavMesh.enabled = true;

                if (!Patrol && !inCombat)
                {
                    TimeShooting = 0.6f;
                }
                InAlert = true;
                mySquad.SendMessage("send_Alert");
                inCombat = true;
                myTime = 10f;
                OnSubIdle = true;

                // Patrolling or trigger-bound soldiers stop where they are and switch to standing
                // fire, with their shooting timers reset to the values below. Priority 50 ranks
                // them above wounded (90) and dead (100) agents in avoidance.
                if (Patrol || Move_toTrigger)
                {
                    inView = true;
                    Patrol = false;
                    Stand_Fire = true;
                    ReactionTime = 0.4f;
                    TimeShooting = 4f;
                    TimeToShoot = -2f;
                    myNavMesh.avoidancePriority = 50;
                    if (myNavMesh.enabled == true)
                    {
                        myNavMesh.Stop();
                    }
                    if (AimIK)
                    {
                        AimIK.enabled = true;
                    }
                    if (AimController)
                    {
                        AimController.enabled = true;
                    }
                    myAnimator.SetBool("Fire", true);

                    if (Move_toTrigger)
                    {
                        myAnimator.SetBool("FireStanding", true);
                    }

                    myAnimator.SetBool("Walking", false);
                    if (AimController)
                    {
                        _setAimController(AimPlayerH);
                    }
                    Idle = true;
                }
            }
            myPlatoon.SendMessage("Scream_Alert", transform.position);
        }
        yield break;
    }

    /// <summary>
    /// Spreads soldiers' reactions over five delays. rndx is 0–99, so id 1 covers 0–20 (21 cases),
    /// ids 2–4 cover 20 cases each and id 5 covers 81–99 (19 cases). The ranges don't overlap, so
    /// exactly one coroutine starts per call.
    /// </summary>
    private void Alert()
    {
        int rndx = Random.Range(0, 100);

        if (rndx <= 20)
        {
            StartCoroutine(RealAlert(1));
        }
        if (rndx > 20 && rndx <= 40)
        {
            StartCoroutine(RealAlert(2));
        }
        if (rndx > 40 && rndx <= 60)
        {
            StartCoroutine(RealAlert(3));
        }
        if (rndx > 60 && rndx <= 80)
        {
            StartCoroutine(RealAlert(4));
        }
        if (rndx > 80 && rndx <= 100)
        {
            StartCoroutine(RealAlert(5));
        }
    }

    /// <summary>
    /// Immediate alert without RealAlert's delay and without the send_Alert and Scream_Alert
    /// messages. It clears both trigger-move flags and enters combat even when inCombat is already
    /// set.
    /// </summary>
    private void Alert_fromResume()
    {
        if (Stop_Ignoring)
        {
            ignorePlayer = false;
            AimIK.enabled = true;
            AimController.enabled = true;
            _setAimController(AimPlayerH);
        }

        if (!Dead && !AI_Paused && _Relax == 0)
        {
            myNavMesh.enabled = true;
            Move_toTrigger = false;
            Move_toTrigger_Caution = false;

            if (!Patrol && !inCombat)
            {
                TimeShooting = 0.6f;
            }

            InAlert = true;
            inCombat = true;
            myTime = 10f;
            OnSubIdle = true;

            // Move_toTrigger was cleared above, so only Patrol opens this block.
            if (Patrol || Move_toTrigger)
            {
                inView = true;
                Patrol = false;
                Stand_Fire = true;
                ReactionTime = 0.4f;
                TimeShooting = 4f;
                TimeToShoot = -2f;
                myNavMesh.avoidancePriority = 50;
                if (myNavMesh.enabled == true)
                {
                    myNavMesh.Stop();
                }
                if (AimIK)
                {
                    AimIK.enabled = true;
                }
                if (AimController)
                {
                    AimController.enabled = true;
                }
                myAnimator.SetBool("Fire", true);

                if (Move_toTrigger)
                {
                    myAnimator.SetBool("FireStanding", true);
                }

                myAnimator.SetBool("Walking", false);
                if (AimController)
                {
                    _setAimController(AimPlayerH);
                }
                Idle = true;
            }
        }
    }

    private void AI_Working()
    {
        // AI_Awake gates both raycast checks below.
        AI_Awake = true;
    }

    private void AI_Sleep()
    {
        AI_Awake = false;
    }

    /// <summary>
    /// Each awake call casts from the head toward thePlayer_aimAtme, up to 32.2 units against
    /// layerMask. If the first collider hit has a Rigidbody and is named Player or Main Camera,
    /// Visible_for grows by this frame's deltaTime. Any other result, including no hit at all,
    /// zeroes Visible_for and sets InCover_And_Visible to true.
    /// </summary>
    private void Does_Player_See_Me_UnderCover()
    {
        if (AI_Awake == true)
        {
            the_ray = new Ray(myHead.transform.position, thePlayer_aimAtme.transform.position);
            // The Ray constructor receives the target position as its direction, so direction is
            // reassigned to target minus origin to make the ray point at the target.
            the_ray.direction = thePlayer_aimAtme.transform.position - the_ray.origin;
            Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.red);
            if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, 32.2f, layerMask))
            {
                theHit = hit.collider.GetComponent<Rigidbody>();
                if (theHit)
                {
                    if (hit.collider.gameObject.name == "Player")
                    {
                        InCover_And_Visible = false;
                        Visible_for += Time.deltaTime;
                    }
                    else if (hit.collider.gameObject.name == "Main Camera")
                    {
                        InCover_And_Visible = false;
                        Visible_for += Time.deltaTime;
                    }
                    else
                    {
                        Visible_for = 0f;
                        InCover_And_Visible = true;
                    }
                }
                else
                {
                    Visible_for = 0f;
                    InCover_And_Visible = true;
                }
            }
            else
            {
                Visible_for = 0f;
                InCover_And_Visible = true;
            }
        }
    }

    private void CheckPlayer()
    {
        if (AI_Awake == true)
        {
            checkTime1 += Time.deltaTime;

            // A 0.002 s threshold lets the raycast run on almost every call at normal frame rates.
            if (checkTime1 >= 0.002)
            {
                checkTime1 = 0f;
                the_ray = new Ray(myHead.transform.position, thePlayer_aimAtme.transform.position);
                the_ray.direction = thePlayer_aimAtme.transform.position - the_ray.origin;
                Debug.DrawRay(the_ray.origin, the_ray.direction * 32f, Color.red);
                if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, 32.2f, layerMask))
                {
                    // A direct hit on a Player or Main Camera collider alerts the platoon if the
                    // soldier is not yet in combat and starts Player_Seen. Hitting a collider
                    // without a Rigidbody clears inView, and clears IN_SIGHT if inView was set. A
                    // miss, or a Rigidbody on any other object, leaves the sight state unchanged.
                    theHit = hit.collider.GetComponent<Rigidbody>();
                    if (theHit)
                    {
                        if (hit.collider.gameObject.name == "Player")
                        {
                            if (!inCombat)
                            {
                                myPlatoon.SendMessage("Alert_Visible");
                            }
                            // Player_Seen starts on every check that sees the player, so several
                            // can overlap, but each one only sets the same flags.
                            StartCoroutine(Player_Seen());
                            return;
                        }

                        if (hit.collider.gameObject.name == "Main Camera")
                        {
                            if (!inCombat)
                            {
                                myPlatoon.SendMessage("Alert_Visible");
                            }
                            StartCoroutine(Player_Seen());
                        }
                    }
                    else
                    {
                        if (this.inView)
                        {
                            this.IN_SIGHT = false;
                        }

                        this.inView = false;
                    }
                }
            }
        }
    }

    /// <summary>
    /// After the wait04Second delay it marks the player as in sight and the soldier as in combat,
    /// and refills inViewTimer to 15.
    /// </summary>
    private IEnumerator Player_Seen()
    {
        yield return wait04Second;
        IN_SIGHT = true;
        inView = true;
        inViewTimer = 15f;
        inCombat = true;
        yield break;
    }

    public void AI_Can_Search()
    {
        _CanSearch = true;
    }
}
