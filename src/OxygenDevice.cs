/*
 * Runs an oxygen station. Each frame its icon is shown only while the camera is within
 * showDistance. OpenComputer plays the oxygen sound and sets the animator's Activate bool.
 * StopPumping clears that bool and sends ResetO2 to the camera.
 */
using UnityEngine;

public class OxygenDevice : MonoBehaviour
{
    public float showDistance = 8;

    public Animator myAnimator;
    public GameObject myCamera;
    public FMODUnity.StudioEventEmitter _Oxygen;
    public MonoBehaviour theIcon;
    public Transform O2_Position;
    public GameObject O2Particles;

    void ReleaseOxygen()
    {
        _Oxygen.Play();
    }

    void StopPumping()
    {
        myAnimator.SetBool("Activate", false);
        myCamera.SendMessage("ResetO2");
    }

    void OpenComputer()
    {
        ReleaseOxygen();
        myAnimator.SetBool("Activate", true);
    }

    void Update()
    {
        if (theIcon)
        {

            // With the default showDistance of 8, the icon appears at 8 units or less and hides
            // beyond that.
            if (Vector3.Distance(transform.position, this.myCamera.transform.position) <= showDistance)
            {
                theIcon.enabled = true;
            }
            else
            {
                theIcon.enabled = false;
            }
        }
    }
}
