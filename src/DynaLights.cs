/*
 * Tracks hits and the on/off state of a light fixture made of up to six Light components, four
 * renderers, three reflection probes and effect objects. Each hit reaches blowup, either by
 * SendMessage or from Lights_Explosion, and raises LightHit. Hits below 5 switch the fixture to
 * flicker effects, spawn hitMetal and hide one holder. The fifth hit and later ones break it: the
 * lights go off, material slot 1 becomes outMaterial, the probes are disabled and the alarm stops.
 * Light_Off and fromAnim_Light_Off switch it off after SaveMaterials snapshots the lit materials,
 * and Light_On restores them unless the fixture is broken.
 */
using System.Collections;
using UnityEngine.SceneManagement;

using System.Collections.Generic;
using UnityEngine;
using System;

public class DynaLights : MonoBehaviour
{
    public int ID;
    /// <summary>
    /// When false, Light_Off, fromAnim_Light_Off and Light_On do nothing, so the fixture cannot be
    /// switched but can still be damaged.
    /// </summary>
    public bool canGo_off = true;
    /// <summary>
    /// Main light. Unlike theLight1 to theLight5 it is used without a null check, so it must be
    /// assigned.
    /// </summary>
    public Light theLight;
    public Light theLight1;
    public Light theLight2;
    public Light theLight3;
    public Light theLight4;
    public Light theLight5;
    /// <summary>
    /// If theRenderer4 is set, slot 1 of all four renderers is replaced. Otherwise only one
    /// material is set, on theRenderer2 if present, else on theRenderer1.
    /// </summary>
    public Renderer theRenderer1;
    public Renderer theRenderer2;
    public Renderer theRenderer3;
    public Renderer theRenderer4;
    /// <summary>
    /// Prefab spawned at pos1, pos2 and pos3 when the fixture is hit.
    /// </summary>
    public GameObject hitMetal;

    public Material outMaterial;
    public ReflectionProbe reflectionProbe1;
    public ReflectionProbe reflectionProbe2;
    public ReflectionProbe reflectionProbe3;
    /// <summary>
    /// Flicker behaviour, switched by enabling it and by the SendMessage calls StopFlick and
    /// _TurnOn, so it must answer those names.
    /// </summary>
    public MonoBehaviour LightFlicker;

    /// <summary>
    /// One of these is hidden at the first damaging hit; see blowup and setDamage.
    /// </summary>
    public GameObject Holder1, Holder2;
    public Transform pos1, pos2, pos3;


    /// <summary>
    /// Hit counter. From setHit, a count of 2 or more starts flicker. At 5 or more the fixture is
    /// broken for good, because Light_On refuses to run past 4.
    /// </summary>
    public int LightHit = 0;
    /// <summary>
    /// Set once a holder has been hidden, so later hits never hide a second one.
    /// </summary>
    public bool Damaged = false;
    public MonoBehaviour Explode;

    public GameObject hideFlare;

    public GameObject fxNeon, fxFlicker;

    /// <summary>
    /// True while switched off by Light_Off or fromAnim_Light_Off. blowup and Lights_Explosion
    /// ignore hits while it is set.
    /// </summary>
    public bool Light_TurnedOFF = false;


    /// <summary>
    /// Records that flicker was running at switch-off, so Light_On leaves flicker running.
    /// </summary>
    public bool flick_was_on = false;
    public bool UseLods = false;
    /// <summary>
    /// When true, breaking the fixture steps currentSharedLights down and changes theLight.range
    /// instead of just disabling the lights.
    /// </summary>
    public bool sharedLights = false;

    public GameObject sharedLightsP;
    /// <summary>
    /// How many fixtures the shared light still serves, stepped from 3 down to 0.
    /// </summary>
    public int currentSharedLights = 0;
    /// <summary>
    /// Light ranges used when 2 and 1 shared fixtures remain.
    /// </summary>
    public float range2 = 14f;
    public float range1 = 9f;
    public float fadeOutDuration = 0.0005f;
    /// <summary>
    /// The other fixtures on the shared light. Each one receives setCurrentSharedL with the new
    /// count.
    /// </summary>
    public GameObject shaderLight1;
    public GameObject shaderLight2;

    public Animator myAnimator;
    /// <summary>
    /// FMOD Studio emitter. It is stopped when the fixture breaks, or when fromAnim_Light_Off
    /// switches it off.
    /// </summary>
    public FMODUnity.StudioEventEmitter _fmodAlarm;

    public void BlinkOn()
    {
        if (LightFlicker)
        {
            LightFlicker.enabled = true;
        }
    
    }

     public void BlinkOff()
    {
        if (LightFlicker)
        {
            LightFlicker.enabled = false;
        }
    
    }

    /// <summary>
    /// Gives the fixture its damaged look without changing LightHit: neon off, flicker effect and
    /// behaviour on, and Holder1 hidden once. A false argument does nothing.
    /// </summary>
    public void setDamage(bool tDamage)
    {
          if (tDamage)
          {
            if (fxNeon != null)
            {
                        fxNeon.active=false;
            }
            if (fxFlicker != null)
            {
                    fxFlicker.active = true;
            }

              if (LightFlicker)
              {
                    LightFlicker.enabled = true;
              }

              // Unlike blowup, this always hides Holder1 and never Holder2.
              if (Holder1 && !Damaged)
              {
                    Damaged = true;
                    Holder1.active=false;


              }
          }
    }

    /// <summary>
    /// Receives the remaining shared count from a neighbour that broke, so this fixture's own break
    /// steps down from that value.
    /// </summary>
    public void setCurrentSharedL(int numL)
    {
        currentSharedLights = numL;

        if (numL == 1)
        {
            Vector3 myPos = sharedLightsP.transform.position;
            myPos.x = gameObject.transform.position.x;
            myPos.z = gameObject.transform.position.z;
        }
    }




    /// <summary>
    /// Applies a hit count given from outside instead of counting one more hit. It spawns no
    /// hitMetal, enables no Explode and leaves the alarm playing, but otherwise breaks the fixture
    /// at 5 or more as blowup does.
    /// </summary>
    public void setHit(int tHit)
{
    LightHit = tHit;
    if (LightHit >= 5)
    {
        if (LightFlicker)
        {
            LightFlicker.SendMessage("StopFlick");
        }

        // Without sharing, every own light goes off. theLight must be set; the other lights are
        // optional.
        if (!sharedLights)
        {
            theLight.enabled = false;
            if (theLight1)
            {
                theLight1.enabled = false;
            }
            if (theLight2)
            {
                theLight2.enabled = false;
            }
            if (theLight3)
            {
                theLight3.enabled = false;
            }
            if (theLight4)
            {
                theLight4.enabled = false;
            }
            if (theLight5)
            {
                theLight5.enabled = false;
            }
        }
        else
        {
            // The renamed object marks this fixture as broken.
            gameObject.name = "LightOut";

            // Example: three fixtures share at a count of 3. The first to break drops the count to
            // 2, sets range2 (14) and notifies both others. The next one steps from 2 to 1 with
            // range1 (9), and the last one disables the light.
            if (currentSharedLights == 3)
            {
                currentSharedLights = 2;
                theLight.range = range2;
                shaderLight1.SendMessage("setCurrentSharedL", 2);
                shaderLight2.SendMessage("setCurrentSharedL", 2);
            }
            else if (currentSharedLights == 2)
            {
                currentSharedLights = 1;
                theLight.range = range1;
                shaderLight1.SendMessage("setCurrentSharedL", 1);
                shaderLight2.SendMessage("setCurrentSharedL", 1);
            }
            else
            {
                    currentSharedLights = 0;
                    theLight.enabled = false;
            }
        }

        if (hideFlare)
        {
            hideFlare.active = false;
        }

        if (fxNeon != null)
        {
            fxNeon.active = false;
        }

        if (fxFlicker != null)
        {
            fxFlicker.active = false;
        }

        // Swap to outMaterial
        if (theRenderer4)
        {
            Material[] mats;

            // Renderer.materials returns a new array, so the edited array must be assigned back
            // before the change shows.
            mats = theRenderer1.materials;
            mats[1] = outMaterial;
            theRenderer1.materials = mats;

            mats = theRenderer2.materials;
            mats[1] = outMaterial;
            theRenderer2.materials = mats;

            mats = theRenderer3.materials;
            mats[1] = outMaterial;
            theRenderer3.materials = mats;

            mats = theRenderer4.materials;
            mats[1] = outMaterial;
            theRenderer4.materials = mats;
        }
        else if (theRenderer2)
        {
            theRenderer2.material = outMaterial;
        }
        else
        {
            // theRenderer1 must be assigned whenever neither theRenderer4 nor theRenderer2 is.
            theRenderer1.material = outMaterial;
        }

        // Disabling the probes matches the dark state; Light_On enables them again.
        if (reflectionProbe1)
        {
            reflectionProbe1.enabled = false;
        }

        if (reflectionProbe2)
        {
            reflectionProbe2.enabled = false;
        }

        if (reflectionProbe3)
        {
            reflectionProbe3.enabled = false;
        }
    }
    else if (!Light_TurnedOFF)
    {
            
            // Below 5 hits, only a fixture that is still switched on reacts, and only from 2 hits
            // up, by switching to the flicker effect.
            if (LightHit >= 2)
            {
                        if (LightFlicker)
                        {
                            LightFlicker.enabled = true;
                        }
                        // Neon is hidden only when a flicker behaviour exists to show the damage
                        // instead.
                        if (fxNeon != null && LightFlicker)
                        {
                            fxNeon.active = false;
                        }

                        if (fxFlicker != null)
                        {
                            fxFlicker.active = true;
                        }
            }

    }


}





    /// <summary>
    /// Counts one hit and applies its result. It is reached by SendMessage from DynaL_Help and
    /// directly from Lights_Explosion. Hits are ignored while the fixture is switched off.
    /// </summary>
    private void blowup()
    {
        if (!Light_TurnedOFF)
        {


        
                LightHit++;

                // The fifth and every later hit take this broken path. Earlier hits take the
                // damaged path in the else branch.
                if (LightHit >= 5)
                {
                    if (LightFlicker)
                    {
                        LightFlicker.SendMessage("StopFlick");
                    }



                    // This branch spawns hitMetal at pos1, pos2 and pos3 in turn, so all three
                    // positions must be set.
                    Instantiate(hitMetal, pos1.position, Quaternion.identity);

                    if (_fmodAlarm)
                    {
                        _fmodAlarm.Stop();
                    }


                    if (!sharedLights)
                    {
                        theLight.enabled = false;
                        if (_fmodAlarm)
                        {
                            _fmodAlarm.Stop();
                        }

                        // Explode is enabled only for fixtures that do not share a light.
                        if (Explode)
                        {
                        Explode.enabled = true;
                        }

                        if (theLight1)
                        {
                            theLight1.enabled = false;
                        }

                        if (theLight2)
                        {
                            theLight2.enabled = false;
                        }

                        if (theLight3)
                        {
                            theLight3.enabled = false;
                        }

                        if (theLight4)
                        {
                            theLight4.enabled = false;
                        }

                        if (theLight5)
                        {
                            theLight5.enabled = false;
                        }

                        if (hideFlare)
                        {
                            hideFlare.active = false;
                        }
                    }
                    else if (LightHit == 5)
                    {
                        // Shared stepping runs only on exactly the fifth hit, so a sixth hit on
                        // the same fixture does not lower the count again.
                        gameObject.name = "LightOut";

                        if (currentSharedLights == 3)
                        {
                            currentSharedLights = 2;
                            theLight.range = range2;
                            shaderLight1.SendMessage("setCurrentSharedL", 2);
                            shaderLight2.SendMessage("setCurrentSharedL", 2);
                        }
                        else if (currentSharedLights == 2)
                        {
                            currentSharedLights = 1;
                            theLight.range = range1;
                            shaderLight1.SendMessage("setCurrentSharedL", 1);
                            shaderLight2.SendMessage("setCurrentSharedL", 1);
                        }
                        else
                        {
                            currentSharedLights=0;
                            theLight.enabled = false;
                        }
                    

                    }

                    if (fxNeon != null)
                    {
                        fxNeon.active=false;
                    }

                    if (fxFlicker != null)
                    {
                        fxFlicker.active = false;
                    }

                    Instantiate(hitMetal, pos2.position, Quaternion.identity);

                    // The same slot-1 material swap as in setHit, under the same rules about which
                    // renderers must be set.
                    if (theRenderer4)
                    {
                        Material[] mats;

                        mats = theRenderer1.materials;
                        mats[1] = outMaterial;
                        theRenderer1.materials = mats;

                        mats = theRenderer2.materials;
                        mats[1] = outMaterial;
                        theRenderer2.materials = mats;

                        mats = theRenderer3.materials;
                        mats[1] = outMaterial;
                        theRenderer3.materials = mats;

                        mats = theRenderer4.materials;
                        mats[1] = outMaterial;
                        theRenderer4.materials = mats;

                    } else if (theRenderer2)
                    { 
                        theRenderer2.material = outMaterial;
                    } else {



                            theRenderer1.material = outMaterial;

                    }

                    Instantiate(hitMetal, pos3.position, Quaternion.identity);

                    if (reflectionProbe1)
                    {
                        reflectionProbe1.enabled = false;
                    }

                        if (reflectionProbe2)
                    {
                        reflectionProbe2.enabled = false;
                    }

                            if (reflectionProbe3)
                    {
                            reflectionProbe3.enabled = false;
                    }

                    if (_fmodAlarm)
                    {
                        _fmodAlarm.Stop();
                    }

                } else {
                    // Each hit from 1 to 4 repeats this: neon off, flicker effect on, two hitMetal
                    // spawns and the flicker behaviour enabled.
                    if (fxNeon != null)
                    {
                            fxNeon.active=false;
                    }

                    if (fxFlicker != null)
                    {
                            fxFlicker.active = true;
                    }

                    Instantiate(hitMetal, pos1.position, Quaternion.identity);
                    Instantiate(hitMetal, pos2.position, Quaternion.identity);


                    if (LightFlicker)
                    {
                        LightFlicker.enabled = true;
                    }

                    // Damaged makes sure only the first damaging hit hides a holder.
                    if (Holder1 && !Damaged)
                    {
                        Damaged = true;
                        // Random.Range with int arguments returns 0 to 99. Values 0 to 49 hide
                        // Holder1 and 50 to 99 hide Holder2, an even split, so Holder2 must be set
                        // whenever Holder1 is.
                        if (UnityEngine.Random.Range(0, 100) < 50)
                        {
                            Holder1.active = false;
                        }
                        else
                        {
                            Holder2.active = false;
                        }

                    
                    }


                }
        }
  
    }



    /// <summary>
    /// Sets the count to 3 and then counts one hit, so blowup sees 4. Whatever the earlier count,
    /// the fixture ends up damaged and flickering but not broken.
    /// </summary>
    public void Lights_Explosion()
    {
        if (!Light_TurnedOFF)
        {
        LightHit = 3;
        blowup();
    }
    }

    /// <summary>
    /// Switches the fixture off without damaging it, as Light_Off does, and also stops the alarm.
    /// SaveMaterials runs before slot 1 is swapped to outMaterial, so the lit materials are kept.
    /// </summary>
    public void fromAnim_Light_Off()
    {
        if (canGo_off) { SaveMaterials(); }
   

        
        if (canGo_off) {
        theLight.enabled = false;
        Light_TurnedOFF = true;
        if (LightFlicker)
        {
            // flick_was_on records a running flicker for Light_On; StopFlick is sent either way.
            if (LightFlicker.enabled) { flick_was_on=true; }

            LightFlicker.SendMessage("StopFlick");
        }

        if (theLight1)
        {
            theLight1.enabled = false;
        }

        if (theLight2)
        {
            theLight2.enabled = false;
        }

        if (theLight3)
        {
            theLight3.enabled = false;
        }

        if (theLight4)
        {
            theLight4.enabled = false;
        }

        if (theLight5)
        {
            theLight5.enabled = false;
        }


        if (fxNeon != null)
        {
            fxNeon.active=false;
        }


        

        if (theRenderer4)
        {
            Material[] mats;

            mats = theRenderer1.materials;
            mats[1] = outMaterial;
            theRenderer1.materials = mats;

            mats = theRenderer2.materials;
            mats[1] = outMaterial;
            theRenderer2.materials = mats;

            mats = theRenderer3.materials;
            mats[1] = outMaterial;
            theRenderer3.materials = mats;

            mats = theRenderer4.materials;
            mats[1] = outMaterial;
            theRenderer4.materials = mats;

        } else if (theRenderer2)
        { 
            theRenderer2.material = outMaterial;
        } else {



                theRenderer1.material = outMaterial;

        }





        // Stopping the alarm is the one step Light_Off leaves out.
        if (_fmodAlarm)
        {
            _fmodAlarm.Stop();
        }

        if (reflectionProbe1)
        {
            reflectionProbe1.enabled = false;
        }

            if (reflectionProbe2)
        {
            reflectionProbe2.enabled = false;
        }

                if (reflectionProbe3)
        {
                reflectionProbe3.enabled = false;
        }
        

    }
}




        /// <summary>
        /// The same switch-off as fromAnim_Light_Off, but the alarm keeps playing.
        /// </summary>
        public void Light_Off()
    {
        // If this is called again while already off, the first snapshot is kept, because
        // SaveMaterials returns early once Light_TurnedOFF is set.
        if (canGo_off) { SaveMaterials(); }
   

        
        if (canGo_off) {
        theLight.enabled = false;
        Light_TurnedOFF = true;
        if (LightFlicker)
        {
            if (LightFlicker.enabled) { flick_was_on=true; }

            LightFlicker.SendMessage("StopFlick");
        }

        if (theLight1)
        {
            theLight1.enabled = false;
        }

        if (theLight2)
        {
            theLight2.enabled = false;
        }

        if (theLight3)
        {
            theLight3.enabled = false;
        }

        if (theLight4)
        {
            theLight4.enabled = false;
        }

        if (theLight5)
        {
            theLight5.enabled = false;
        }


        if (fxNeon != null)
        {
            fxNeon.active=false;
        }


        

        if (theRenderer4)
        {
            Material[] mats;

            mats = theRenderer1.materials;
            mats[1] = outMaterial;
            theRenderer1.materials = mats;

            mats = theRenderer2.materials;
            mats[1] = outMaterial;
            theRenderer2.materials = mats;

            mats = theRenderer3.materials;
            mats[1] = outMaterial;
            theRenderer3.materials = mats;

            mats = theRenderer4.materials;
            mats[1] = outMaterial;
            theRenderer4.materials = mats;

        } else if (theRenderer2)
        { 
            theRenderer2.material = outMaterial;
        } else {



                theRenderer1.material = outMaterial;

        }


                if (reflectionProbe1)
        {
            reflectionProbe1.enabled = false;
        }

            if (reflectionProbe2)
        {
            reflectionProbe2.enabled = false;
        }

                if (reflectionProbe3)
        {
                reflectionProbe3.enabled = false;
        }
        

    }
}



    /// <summary>
    /// Coroutine that lowers a light's intensity linearly to zero over 0.1 s of frame time, then
    /// disables the light. It uses its local duration, not the fadeOutDuration field.
    /// </summary>
    private IEnumerator FadeOutLight(Light light)
{
    if (light == null) yield break;

    float startIntensity = light.intensity;
    float t = 0f;
    float fadeOutDuration = 0.1f;

    while (t < fadeOutDuration)
    {
        t += Time.deltaTime;
        // Example: from intensity 2, after 0.05 s the factor is 0.5 and the intensity is 1.
        // Mathf.Lerp clamps the factor at 1 if the last frame overshoots.
        float factor = t / fadeOutDuration;
        light.intensity = Mathf.Lerp(startIntensity, 0f, factor);
        yield return null;
    }

    light.intensity = 0f;
    light.enabled = false;
}
    /// <summary>
    /// Snapshot of each renderer's materials array taken at switch-off, in the order theRenderer1
    /// to theRenderer4. Unassigned renderers get null entries, and the whole field is null while no
    /// snapshot is held.
    /// </summary>
    private Material[][] savedMats;

    private void SaveMaterials()
    {
        // Returning early keeps the first snapshot, so a repeated switch-off cannot replace the
        // lit materials with the already swapped ones.
        if (savedMats != null || Light_TurnedOFF) return;
        Renderer[] rs = { theRenderer1, theRenderer2, theRenderer3, theRenderer4 };
        savedMats = new Material[rs.Length][];
        for (int i = 0; i < rs.Length; i++)
            savedMats[i] = rs[i] ? rs[i].materials : null;
    }

    /// <summary>
    /// Puts the snapshot back and clears it, so the next switch-off takes a fresh one. Does nothing
    /// without a snapshot.
    /// </summary>
    private void RestoreMaterials()
    {
        if (savedMats == null) return;
        Renderer[] rs = { theRenderer1, theRenderer2, theRenderer3, theRenderer4 };
        for (int i = 0; i < rs.Length; i++)
            if (rs[i] && savedMats[i] != null) rs[i].materials = savedMats[i];
        savedMats = null;
    }

    /// <summary>
    /// Undoes a switch-off only when canGo_off is set and fewer than 5 hits were taken, so a broken
    /// fixture stays dark. It brings back the saved materials, lights, probes and flicker state.
    /// </summary>
    public void Light_On()
    {
        if (canGo_off && LightHit<5) {
   
        theLight.enabled = true;
        RestoreMaterials();
        Light_TurnedOFF = false;
        if (theLight1)
        {
            theLight1.enabled = true;
        }

        if (theLight2)
        {
            theLight2.enabled = true;
        }

        if (theLight3)
        {
            theLight3.enabled = true;
        }

        if (theLight4)
        {
            theLight4.enabled = true;
        }

        if (theLight5)
        {
            theLight5.enabled = true;
        }

        if (LightFlicker) {
        LightFlicker.enabled = true;
        // The behaviour is enabled before _TurnOn is sent, then disabled again unless flicker was
        // running at switch-off.
        LightFlicker.SendMessage("_TurnOn");
        

            if (!flick_was_on)
            {
                LightFlicker.enabled = false;
            }

        }


    

        // Neon comes back only when no flicker is running, so the two effects are not shown
        // together.
        if (!LightFlicker || !LightFlicker.enabled) {

            if (fxNeon) {

          fxNeon.active=true;
            }

        }

            if (reflectionProbe1)
        {
            reflectionProbe1.enabled = true;
        }

            if (reflectionProbe2)
        {
            reflectionProbe2.enabled = true;
        }

                if (reflectionProbe3)
        {
                reflectionProbe3.enabled = true;
        }

            }
}
}
