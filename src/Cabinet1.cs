/*
 * A cabinet that shows an interaction icon while the main camera is within 3 units. On Open it
 * plays its opening animation and sound, reveals a hidden object and up to three pickups, then
 * turns itself off. setOpen reaches the same opened state silently and at once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;
using FMODUnity;
using FMOD.Studio;

public class Cabinet1 : MonoBehaviour
{
    public int ID;
    public Animator myAnimator;
    public MonoBehaviour theIcon;
    public GameObject hidden;
    public ItemsPick pick1;
    public int pick1_saveID;
    public ItemsPick pick2;
    public int pick2_saveID;
    public ItemsPick pick3;
    public int pick3_saveID;
    public Camera myCamera;
    // Start is called before the first frame update
    void Start()
    {
        myCamera = Camera.main;
    }

    // Update is called once per frame
    void Update()
    {
        
        // Both open paths clear noDistance, so the icon stops tracking the camera once the cabinet
        // is open.
        if(noDistance && myCamera)
        {
            if(Vector3.Distance(this.transform.position, myCamera.transform.position) <= 3.0f)
            {
                theIcon.enabled=true;
            }else{
                theIcon.enabled=false;
            }
        }
    }

    private bool noDistance=true;
    /// <summary>
    /// Layer 13 is overwritten by layer 0 within this call. The component is disabled immediately,
    /// without the sound or the pickup reveal that Open performs.
    /// </summary>
    public void setOpen()
    {
            this.gameObject.layer=13;
            theIcon.enabled=false;
            noDistance=false;
            if(hidden)hidden.active=true;
        myAnimator.SetBool("open_now",true);
        this.gameObject.tag="Untagged";
        this.gameObject.layer=0;
        this.enabled=false;
    }

    public void Open()
    {
        this.gameObject.layer=13;
        theIcon.enabled=false;
        noDistance=false;
        myAnimator.SetBool("open_now",true);
        this.gameObject.tag="Untagged";

        EventInstance Play = RuntimeManager.CreateInstance ("event:/Environment/Lockers/open_locker");
        Play.start ();
        Play.release ();

        if(hidden)hidden.active=true;
        if(pick1)pick1.SendMessage("Visible_to_the_World");
        if(pick2)pick2.SendMessage("Visible_to_the_World");
        if(pick3)pick3.SendMessage("Visible_to_the_World");
        StartCoroutine(_Waiting());
    }

    /// <summary>
    /// Open keeps the object on layer 13 for 0.1 s, then returns it to layer 0 and disables this
    /// component.
    /// </summary>
    private IEnumerator _Waiting()
    {
        yield return new WaitForSeconds(0.1f);
        this.gameObject.layer=0;
        this.enabled=false;
    }
}
