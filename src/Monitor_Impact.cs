/*
 * Breaks a monitor screen by putting one randomly chosen material from theBlack1–theBlack11 on it,
 * stopping its sound and video, switching off its light and destroying its joint object.
 * materialID decides where the material lands: 0 replaces myMonitor's single material, while 1, 2
 * and 3 replace that slot in myRenderer's material array. setDestroyed does only this visual
 * break. Shutdown_Monitor also lights Fire, marks the monitor done and, on its first call only,
 * reports the hit to MotherM. Each call draws a fresh random number, so a repeat call can pick a
 * different material.
 */
using FMODUnity;
using UnityEngine;
using UnityEngine.Video;

public class Monitor_Impact : MonoBehaviour
{
    public int ID;

    /// <summary>
    /// Receives the new material only when materialID is 0; slots 1–3 are changed through
    /// myRenderer instead.
    /// </summary>
    public Renderer myMonitor;

    /// <summary>
    /// One of eleven options: theBlack1 is used for rolls 0–10, each following material covers the
    /// next ten values, and theBlack11 takes 101–109.
    /// </summary>
    public Material theBlack1;

    public Material theBlack2;

    public Material theBlack3;

    public Material theBlack4;

    public Material theBlack5;

    public Material theBlack6;

    public Material theBlack7;

    public Material theBlack8;

    public Material theBlack9;

    public Material theBlack10;

    public Material theBlack11;

    /// <summary>
    /// 0 replaces myMonitor's material, 1–3 pick the myRenderer slot. With any other value
    /// setDestroyed only stops sound and video, and Shutdown_Monitor returns after its
    /// notification, video, fire and sound steps.
    /// </summary>
    public int materialID;

    public GameObject theLight;

    public GameObject joint_Break;

    /// <summary>
    /// Optional; both break paths stop it when it is assigned.
    /// </summary>
    public StudioEventEmitter MonitorSound;

    public Renderer myRenderer;

    public GameObject Fire;

    public GameObject MotherM;

    /// <summary>
    /// Optional; both break paths disable it.
    /// </summary>
    public VideoPlayer myVideo;

    /// <summary>
    /// Set by Shutdown_Monitor so that MotherM hears about this monitor only once; setDestroyed
    /// neither reads nor sets it.
    /// </summary>
    public bool done;

    /// <summary>
    /// Visual break only: it does not notify MotherM or light Fire, and it can run any number of
    /// times, rolling a new material each time.
    /// </summary>
    public void setDestroyed()
    {
        // Random.Range on ints excludes the upper bound, so num is 0–109: eleven values go to the
        // first bucket, ten to each middle bucket and nine to theBlack11.
        int num = Random.Range(0, 110);
        if ((bool)MonitorSound)
        {
            MonitorSound.Stop();
        }
        if (materialID == 0)
        {
            // For example, num = 47 fails the first four tests and lands in 41–50, which gives
            // theBlack5.
            if (num <= 10)
            {
                myMonitor.material = theBlack1;
            }
            else if (num > 10 && num <= 20)
            {
                myMonitor.material = theBlack2;
            }
            else if (num > 20 && num <= 30)
            {
                myMonitor.material = theBlack3;
            }
            else if (num > 30 && num <= 40)
            {
                myMonitor.material = theBlack4;
            }
            else if (num > 40 && num <= 50)
            {
                myMonitor.material = theBlack5;
            }
            else if (num > 50 && num <= 60)
            {
                myMonitor.material = theBlack6;
            }
            else if (num > 60 && num <= 70)
            {
                myMonitor.material = theBlack7;
            }
            else if (num > 70 && num <= 80)
            {
                myMonitor.material = theBlack8;
            }
            else if (num > 80 && num <= 90)
            {
                myMonitor.material = theBlack9;
            }
            else if (num > 90 && num <= 100)
            {
                myMonitor.material = theBlack10;
            }
            else
            {
                // Reached only for 101–109.
                myMonitor.material = theBlack11;
            }
            // myRenderer is switched on in every mode, including mode 0 where the new material
            // goes on myMonitor.
            if ((bool)myRenderer)
            {
                myRenderer.enabled = true;
            }
            if ((bool)theLight)
            {
                theLight.active = false;
            }
            if ((bool)joint_Break)
            {
                // Destroy removes the object, so calls in later frames find the reference null and
                // skip this step.
                Object.Destroy(joint_Break);
            }
        }
        else if (materialID == 1)
        {
            // Renderer.materials returns a copy of the array, so the slot is edited on this copy
            // and changes nothing on screen until the array is assigned back below.
            Material[] materials = myRenderer.materials;
            // Same buckets as mode 0, written into slot 1; myRenderer must hold at least two
            // materials for this index.
            if (num <= 10)
            {
                materials[1] = theBlack1;
            }
            else if (num > 10 && num <= 20)
            {
                materials[1] = theBlack2;
            }
            else if (num > 20 && num <= 30)
            {
                materials[1] = theBlack3;
            }
            else if (num > 30 && num <= 40)
            {
                materials[1] = theBlack4;
            }
            else if (num > 40 && num <= 50)
            {
                materials[1] = theBlack5;
            }
            else if (num > 50 && num <= 60)
            {
                materials[1] = theBlack6;
            }
            else if (num > 60 && num <= 70)
            {
                materials[1] = theBlack7;
            }
            else if (num > 70 && num <= 80)
            {
                materials[1] = theBlack8;
            }
            else if (num > 80 && num <= 90)
            {
                materials[1] = theBlack9;
            }
            else if (num > 90 && num <= 100)
            {
                materials[1] = theBlack10;
            }
            else
            {
                materials[1] = theBlack11;
            }
            if ((bool)myRenderer)
            {
                myRenderer.enabled = true;
            }
            if ((bool)theLight)
            {
                theLight.active = false;
            }
            // Assigning the edited copy back is the step that applies the new slot.
            myRenderer.materials = materials;
            if ((bool)joint_Break)
            {
                Object.Destroy(joint_Break);
            }
        }
        else if (materialID == 2)
        {
            // Slot 2 version of the same swap; myRenderer needs at least three materials.
            Material[] materials2 = myRenderer.materials;
            if (num <= 10)
            {
                materials2[2] = theBlack1;
            }
            else if (num > 10 && num <= 20)
            {
                materials2[2] = theBlack2;
            }
            else if (num > 20 && num <= 30)
            {
                materials2[2] = theBlack3;
            }
            else if (num > 30 && num <= 40)
            {
                materials2[2] = theBlack4;
            }
            else if (num > 40 && num <= 50)
            {
                materials2[2] = theBlack5;
            }
            else if (num > 50 && num <= 60)
            {
                materials2[2] = theBlack6;
            }
            else if (num > 60 && num <= 70)
            {
                materials2[2] = theBlack7;
            }
            else if (num > 70 && num <= 80)
            {
                materials2[2] = theBlack8;
            }
            else if (num > 80 && num <= 90)
            {
                materials2[2] = theBlack9;
            }
            else if (num > 90 && num <= 100)
            {
                materials2[2] = theBlack10;
            }
            else
            {
                materials2[2] = theBlack11;
            }
            if ((bool)myRenderer)
            {
                myRenderer.enabled = true;
            }
            if ((bool)theLight)
            {
                theLight.active = false;
            }
            if ((bool)joint_Break)
            {
                Object.Destroy(joint_Break);
            }
            // Applies the edited copy; until this assignment the renderer still shows its old slot
            // 2.
            myRenderer.materials = materials2;
        }
        else if (materialID == 3)
        {
            // Slot 3 version; myRenderer needs at least four materials.
            Material[] materials3 = myRenderer.materials;
            if (num <= 10)
            {
                materials3[3] = theBlack1;
            }
            else if (num > 10 && num <= 20)
            {
                materials3[3] = theBlack2;
            }
            else if (num > 20 && num <= 30)
            {
                materials3[3] = theBlack3;
            }
            else if (num > 30 && num <= 40)
            {
                materials3[3] = theBlack4;
            }
            else if (num > 40 && num <= 50)
            {
                materials3[3] = theBlack5;
            }
            else if (num > 50 && num <= 60)
            {
                materials3[3] = theBlack6;
            }
            else if (num > 60 && num <= 70)
            {
                materials3[3] = theBlack7;
            }
            else if (num > 70 && num <= 80)
            {
                materials3[3] = theBlack8;
            }
            else if (num > 80 && num <= 90)
            {
                materials3[3] = theBlack9;
            }
            else if (num > 90 && num <= 100)
            {
                materials3[3] = theBlack10;
            }
            else
            {
                materials3[3] = theBlack11;
            }
            if ((bool)myRenderer)
            {
                myRenderer.enabled = true;
            }
            if ((bool)theLight)
            {
                theLight.active = false;
            }
            if ((bool)joint_Break)
            {
                Object.Destroy(joint_Break);
            }
            // Applies the edited slot 3 copy to the renderer.
            myRenderer.materials = materials3;
        }
        // Runs for every materialID, including values outside 0–3 that change no material.
        if ((bool)myVideo)
        {
            myVideo.enabled = false;
        }
    }

    /// <summary>
    /// Full break: it notifies MotherM, turns off the video, lights Fire, and then applies the same
    /// material swap as setDestroyed.
    /// </summary>
    public void Shutdown_Monitor()
    {
        // done is tested before it is set, so only the first call sends hitMonitor. monitor4 and
        // monitor5 each define a hitMonitor that counts such calls and stops their sound at four.
        if (!done && (bool)MotherM)
        {
            MotherM.SendMessage("hitMonitor");
        }
        done = true;
        if ((bool)myVideo)
        {
            myVideo.enabled = false;
        }
        // Fire is lit only here, never by setDestroyed.
        if ((bool)Fire)
        {
            Fire.active = true;
        }
        // Rolled after the side effects above, with the same 0–109 buckets as setDestroyed.
        int num = Random.Range(0, 110);
        if ((bool)MonitorSound)
        {
            MonitorSound.Stop();
        }
        if (materialID == 0)
        {
            // For example, num = 105 fails every test below and falls through to theBlack11.
            if (num <= 10)
            {
                myMonitor.material = theBlack1;
            }
            else if (num > 10 && num <= 20)
            {
                myMonitor.material = theBlack2;
            }
            else if (num > 20 && num <= 30)
            {
                myMonitor.material = theBlack3;
            }
            else if (num > 30 && num <= 40)
            {
                myMonitor.material = theBlack4;
            }
            else if (num > 40 && num <= 50)
            {
                myMonitor.material = theBlack5;
            }
            else if (num > 50 && num <= 60)
            {
                myMonitor.material = theBlack6;
            }
            else if (num > 60 && num <= 70)
            {
                myMonitor.material = theBlack7;
            }
            else if (num > 70 && num <= 80)
            {
                myMonitor.material = theBlack8;
            }
            else if (num > 80 && num <= 90)
            {
                myMonitor.material = theBlack9;
            }
            else if (num > 90 && num <= 100)
            {
                myMonitor.material = theBlack10;
            }
            else
            {
                // Reached only for 101–109.
                myMonitor.material = theBlack11;
            }
            if ((bool)myRenderer)
            {
                myRenderer.enabled = true;
            }
            if ((bool)theLight)
            {
                theLight.active = false;
            }
            // Once joint_Break is destroyed, later calls skip this step through the null check.
            if ((bool)joint_Break)
            {
                Object.Destroy(joint_Break);
            }
        }
        else if (materialID == 1)
        {
            // Edit the copied array, then assign it back, as in setDestroyed.
            Material[] materials = myRenderer.materials;
            if (num <= 10)
            {
                materials[1] = theBlack1;
            }
            else if (num > 10 && num <= 20)
            {
                materials[1] = theBlack2;
            }
            else if (num > 20 && num <= 30)
            {
                materials[1] = theBlack3;
            }
            else if (num > 30 && num <= 40)
            {
                materials[1] = theBlack4;
            }
            else if (num > 40 && num <= 50)
            {
                materials[1] = theBlack5;
            }
            else if (num > 50 && num <= 60)
            {
                materials[1] = theBlack6;
            }
            else if (num > 60 && num <= 70)
            {
                materials[1] = theBlack7;
            }
            else if (num > 70 && num <= 80)
            {
                materials[1] = theBlack8;
            }
            else if (num > 80 && num <= 90)
            {
                materials[1] = theBlack9;
            }
            else if (num > 90 && num <= 100)
            {
                materials[1] = theBlack10;
            }
            else
            {
                materials[1] = theBlack11;
            }
            if ((bool)myRenderer)
            {
                myRenderer.enabled = true;
            }
            if ((bool)theLight)
            {
                theLight.active = false;
            }
            // Writing the array back is what makes slot 1 change on screen.
            myRenderer.materials = materials;
            if ((bool)joint_Break)
            {
                Object.Destroy(joint_Break);
            }
        }
        else if (materialID == 2)
        {
            // Slot 2 swap; myRenderer needs at least three materials.
            Material[] materials2 = myRenderer.materials;
            if (num <= 10)
            {
                materials2[2] = theBlack1;
            }
            else if (num > 10 && num <= 20)
            {
                materials2[2] = theBlack2;
            }
            else if (num > 20 && num <= 30)
            {
                materials2[2] = theBlack3;
            }
            else if (num > 30 && num <= 40)
            {
                materials2[2] = theBlack4;
            }
            else if (num > 40 && num <= 50)
            {
                materials2[2] = theBlack5;
            }
            else if (num > 50 && num <= 60)
            {
                materials2[2] = theBlack6;
            }
            else if (num > 60 && num <= 70)
            {
                materials2[2] = theBlack7;
            }
            else if (num > 70 && num <= 80)
            {
                materials2[2] = theBlack8;
            }
            else if (num > 80 && num <= 90)
            {
                materials2[2] = theBlack9;
            }
            else if (num > 90 && num <= 100)
            {
                materials2[2] = theBlack10;
            }
            else
            {
                materials2[2] = theBlack11;
            }
            if ((bool)myRenderer)
            {
                myRenderer.enabled = true;
            }
            if ((bool)theLight)
            {
                theLight.active = false;
            }
            if ((bool)joint_Break)
            {
                Object.Destroy(joint_Break);
            }
            // Applies the edited slot 2 copy.
            myRenderer.materials = materials2;
        }
        else
        {
            // Unlike setDestroyed, an unknown materialID ends here, after the notification, video,
            // fire and sound steps have already run.
            if (materialID != 3)
            {
                return;
            }
            // Slot 3 swap; myRenderer needs at least four materials.
            Material[] materials3 = myRenderer.materials;
            if (num <= 10)
            {
                materials3[3] = theBlack1;
            }
            else if (num > 10 && num <= 20)
            {
                materials3[3] = theBlack2;
            }
            else if (num > 20 && num <= 30)
            {
                materials3[3] = theBlack3;
            }
            else if (num > 30 && num <= 40)
            {
                materials3[3] = theBlack4;
            }
            else if (num > 40 && num <= 50)
            {
                materials3[3] = theBlack5;
            }
            else if (num > 50 && num <= 60)
            {
                materials3[3] = theBlack6;
            }
            else if (num > 60 && num <= 70)
            {
                materials3[3] = theBlack7;
            }
            else if (num > 70 && num <= 80)
            {
                materials3[3] = theBlack8;
            }
            else if (num > 80 && num <= 90)
            {
                materials3[3] = theBlack9;
            }
            else if (num > 90 && num <= 100)
            {
                materials3[3] = theBlack10;
            }
            else
            {
                materials3[3] = theBlack11;
            }
            if ((bool)myRenderer)
            {
                myRenderer.enabled = true;
            }
            if ((bool)theLight)
            {
                theLight.active = false;
            }
            if ((bool)joint_Break)
            {
                Object.Destroy(joint_Break);
            }
            // Applies the edited slot 3 copy.
            myRenderer.materials = materials3;
        }
    }
}
