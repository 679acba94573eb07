/*
 * Closes a big door once, when a Player-tagged collider enters the trigger. It clears the
 * Animator's "Open" bool, sends Open to the linked button and plays the 3D close sound, or
 * _doorOpen when none is assigned. When a portal is set, it hides it 3.4 seconds later. done
 * blocks repeats; OnEnable and Reset clear it, and setDone sets it without closing anything.
 */
using System.Collections;

using UnityEngine;

public class CloseBigDoor : MonoBehaviour
{
    public bool done;

    private string tPlayer = "Player";

    public Animator myDoor;

    public GameObject tButton;

    public myPortal PortalToHide;

    public FMODUnity.StudioEventEmitter _doorOpen;

    public FMODUnity.StudioEventEmitter _doorClose3D;
    
    public void Reset()
    {
        // Unity also calls a Reset method in the editor when the component is added or reset,
        // where it only clears the flag.
        done = false;
    }

    public void setDone()
    {
        done = true;
    }

    public void OnEnable()
    {
        // Re-enabling the object re-arms the trigger for another close.
        done = false;
    }
    //PORTAL
    private void OnTriggerEnter(Collider other)
    {
        if (!done && other.gameObject.CompareTag(tPlayer))
        {
            done = true;

            if (myDoor)
            {
                myDoor.SetBool("Open", false);                            
            }

            if (tButton)
            {
                tButton.SendMessage("Open");                
            }

            if (_doorClose3D)
            {
                _doorClose3D.Play();
            }
            else
            {
                // Precondition: with no 3D emitter assigned, _doorOpen must be set, since it is
                // played without a check.
                _doorOpen.Play();
            }

            if (PortalToHide)
            {
                StartCoroutine(_HidePortal());
            }

        }
    }

    private IEnumerator _HidePortal()
    {
        yield return new WaitForSeconds(3.4f);
        PortalToHide.HideAll();
    }
}
