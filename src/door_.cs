/*
 * A door driven by an animator with open and close bools, plus a group of renderers, lights and
 * decals that can be shown or hidden as a set. Opening plays its sound at once, while closing
 * plays its sound after 0.45 s through _Waiting.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using UnityEngine.SceneManagement;
using FMODUnity;

public class door_ : MonoBehaviour
{
	public Animator myAnimator;
	public bool OpenD;
    public GameObject myMeshes_GameObject;
    public Renderer[] myRenderer;
    public GameObject myLights;
    public GameObject myDecals;
    public bool Done;
    public FMODUnity.StudioEventEmitter toOpen;
    public FMODUnity.StudioEventEmitter toClose;
    /// <summary>
    /// Both show and hide do nothing unless myMeshes_GameObject is set, and both clear Done.
    /// </summary>
    public void _ShowMeshes()
    {
        if(myMeshes_GameObject != null )
        {
            foreach(var leaf in myRenderer)
            {
                if(myRenderer!=null)
                leaf.enabled=true;
            }
            Done=false;
            myLights.active=true;
            myDecals.active=true;
        }
    }
    public void _HideMeshes()
    {
        if(myMeshes_GameObject != null )
        {
            foreach(var leaf in myRenderer)
            {
                if(myRenderer!=null)
                leaf.enabled=false;
            }
            Done=false;
            myLights.active=false;
            myDecals.active=false;
        }
    }


    /// <summary>
    /// The renderer array is refilled with every Renderer under myMeshes_GameObject and then all of
    /// them are hidden, so the door starts with its meshes, lights and decals off.
    /// </summary>
    void Start()
    {
        if(myMeshes_GameObject && myRenderer!=null)
        {
            myRenderer=myMeshes_GameObject.gameObject.GetComponentsInChildren<Renderer>();
        }
        _HideMeshes();
    }

    /// <summary>
    /// Toggles OpenD and sets Done. The two animator bools are always set as opposites.
    /// </summary>
    private void ChangeState()
    {
        if(OpenD==false)
        {
            OpenD=true;
            Done=true;
            myAnimator.SetBool("open",true);
            myAnimator.SetBool("close",false);

            toOpen.Play();
        }else{
            OpenD=false;
            Done=true;
            myAnimator.SetBool("open",false);
            myAnimator.SetBool("close",true);
            StartCoroutine(_Waiting());
        }
    }

    /// <summary>
    /// Closes the door only when it is open and, unlike ChangeState, leaves Done unchanged.
    /// </summary>
    public void closeDoor()
    {
        if(OpenD==true)
        {
            OpenD=false;
            myAnimator.SetBool("open",false);
            myAnimator.SetBool("close",true);
            StartCoroutine(_Waiting());
        }
    }

    IEnumerator _Waiting()
    {
        yield return new WaitForSeconds(0.45f);
        toClose.Play();
    }
}
