/*
 * Puts an area into its power-off state once, in Start. It briefly activates LightGroup, sends
 * "Light_Off" to six lights, turns on AITrigger, then deactivates the group and turns on
 * AI_FmodTrigger. Seventeen light objects are then hidden, and the second material of each of
 * seventeen renderers is swapped for theBlack.
 */
using UnityEngine;

public class Power_Off_G : MonoBehaviour
{
    public GameObject LightGroup;
    public GameObject Light1;
    public GameObject Light2;
    public GameObject Light3;
    public GameObject Light4;
    public GameObject Light5;
    public GameObject Light6;

    public GameObject AITrigger;
    public GameObject AI_FmodTrigger;

    public GameObject sLight1;
    public Renderer sL1;
    public GameObject sLight2;
    public Renderer sL2;
    public GameObject sLight3;
    public Renderer sL3;
    public GameObject sLight4;
    public Renderer sL4;
    public GameObject sLight5;
    public Renderer sL5;
    public GameObject sLight6;
    public Renderer sL6;
    public GameObject sLight7;
    public Renderer sL7;
    public GameObject sLight8;
    public Renderer sL8;
    public GameObject sLight9;
    public Renderer sL9;
    public GameObject sLight10;
    public Renderer sL10;
    public GameObject sLight11;
    public Renderer sL11;
    public GameObject sLight12;
    public Renderer sL12;
    public GameObject sLight13;
    public Renderer sL13;
    public GameObject sLight14;
    public Renderer sL14;
    public GameObject sLight15;
    public Renderer sL15;
    public GameObject sLight16;
    public Renderer sL16;
    public GameObject sLight17;
    public Renderer sL17;
    public Material theBlack;

    private void Start()
    {
        // The group is active only while the Light_Off messages go out and AITrigger is enabled,
        // and it ends inactive.
        LightGroup.active = true;

        Light1.SendMessage("Light_Off");
        Light2.SendMessage("Light_Off");
        Light3.SendMessage("Light_Off");
        Light4.SendMessage("Light_Off");
        Light5.SendMessage("Light_Off");
        Light6.SendMessage("Light_Off");

        AITrigger.active = true;
        LightGroup.active = false;

        AI_FmodTrigger.active = true;

        // The sLight objects and sL renderers are separate fields, so hiding an object and
        // blackening a renderer are independent steps.
        sLight1.active = false;
        sLight2.active = false;
        sLight3.active = false;
        sLight4.active = false;
        sLight5.active = false;
        sLight6.active = false;
        sLight7.active = false;
        sLight8.active = false;
        sLight9.active = false;
        sLight10.active = false;
        sLight11.active = false;
        sLight12.active = false;
        sLight13.active = false;
        sLight14.active = false;
        sLight15.active = false;
        sLight16.active = false;
        sLight17.active = false;

        ChangeMaterial(sL1);
        ChangeMaterial(sL2);
        ChangeMaterial(sL3);
        ChangeMaterial(sL4);
        ChangeMaterial(sL5);
        ChangeMaterial(sL6);
        ChangeMaterial(sL7);
        ChangeMaterial(sL8);
        ChangeMaterial(sL9);
        ChangeMaterial(sL10);
        ChangeMaterial(sL11);
        ChangeMaterial(sL12);
        ChangeMaterial(sL13);
        ChangeMaterial(sL14);
        ChangeMaterial(sL15);
        ChangeMaterial(sL16);
        ChangeMaterial(sL17);
    }

    /// <summary>
    /// Replaces material slot 1 of myRender with theBlack.
    /// </summary>
    public void ChangeMaterial(Renderer myRender)
    {
        // Reading materials gives a copy of the array holding this renderer's own material
        // instances, so the edited array must be assigned back below.
        Material[] myMaterials = myRender.materials;
        // Slot 1 is the second material, so a renderer with fewer than two throws
        // IndexOutOfRangeException here.
        myMaterials[1] = theBlack;
        myRender.materials = myMaterials;
    }
}
