/*
 * A one-shot trigger that switches an area to a lights-out state the first time a player-tagged
 * collider enters it; fromSave reapplies the same state directly. Both paths first activate
 * LightsOutV and the TLIGHTS objects. They then send Light_Off to the Light objects and
 * StartWorking to the Red objects, deactivate the TLIGHTS objects again, enable the emergency
 * lights and deactivate Bjorn. Only the trigger path also swaps AnimatedVent for StaticVent. The
 * done flag is set before either path runs.
 */
using UnityEngine;

public class Mivazo_L4_ShutLights : MonoBehaviour
{
    /// <summary>
    /// This field is serialized, so a scene can start with it set. Once it is true, OnTriggerEnter
    /// does nothing.
    /// </summary>
    public bool done;

    /// <summary>
    /// Each reference below is used without a null check, so each must be assigned; otherwise the
    /// sequence throws partway through and the remaining objects are left unchanged.
    /// </summary>
    public GameObject TLIGHTS2;
    public GameObject Light1;
    public GameObject Light2;

    public GameObject Light3;
    public GameObject Red1;
    public GameObject TLIGHTS16;
    public GameObject Light4;
    public GameObject Red2;
    public GameObject Red3;
    public GameObject TLIGHTS15;
    public GameObject Light5;
    public GameObject TLIGHTS14;
    public GameObject Light6;
    public GameObject Light7;
    public GameObject Red4;
    public GameObject TLIGHTS13;
    public GameObject Light8;
    public GameObject TLIGHTS7;
    public GameObject Light9;
    public GameObject Light10;
    public GameObject Red22;
    public GameObject TLIGHTS4;
    public GameObject Light11;
    public GameObject Light12;
    public GameObject TLIGHTS5;
    public GameObject Light13;
    public GameObject TLIGHTS6;
    public GameObject Light14;
    public GameObject TLIGHTS3;
    public GameObject Light15;
    public GameObject TLIGHTS0;
    public GameObject Light16;
    public GameObject TLIGHTS8;
    public GameObject Light17;
    public GameObject Light18;
    public GameObject Light19;
    public GameObject Light20;
    public GameObject TLIGHTS17;
    public GameObject Light21;
    public GameObject TLIGHTS19;
    public GameObject Light22;
    public GameObject Light23;
    public GameObject Light24;
    public GameObject TLIGHTS18;
    public GameObject Light25;
    public GameObject Light26;
    public GameObject Red5;
    public GameObject Red6;
    public GameObject Light27;
    public GameObject Red7;
    public GameObject LightsOutV;
    public GameObject StaticVent;
    public GameObject AnimatedVent;
    public GameObject Bjorn;
    public GameObject EmergencyLights_Toilet; 

    private string tPlayer = "Player";

    void OnTriggerEnter(Collider other)
    {
        // The tag is checked first, then done. Because done is set before the shutdown, the
        // sequence runs at most once unless done is cleared elsewhere.
        if (other.gameObject.CompareTag(tPlayer) && !done)
        {
            done = true;
            ShutDown_Lights();
        }
    }

    /// <summary>
    /// Applies the same lights-out state as ShutDown_Lights but leaves the vents alone. It sets
    /// done so that a later trigger entry cannot replay the sequence.
    /// </summary>
    public void fromSave() 
    {
        done = true;
        // The legacy active property turns the GameObject on or off, like SetActive.
        LightsOutV.active=true;
        // Each TLIGHTS object is activated here and deactivated again at the end of this same
        // call, so it is active only while the messages below are sent.
        TLIGHTS15.active=true;
        TLIGHTS14.active=true;
        TLIGHTS16.active=true;
        TLIGHTS2.active=true;
        TLIGHTS18.active=true;
        TLIGHTS19.active=true;
        TLIGHTS17.active=true;
        TLIGHTS8.active=true;
        TLIGHTS0.active=true;
        TLIGHTS3.active=true;
        TLIGHTS4.active=true;
        TLIGHTS5.active=true;
        TLIGHTS6.active=true;
        TLIGHTS7.active=true;
        TLIGHTS13.active=true;

        // With the default options, SendMessage calls the named method on every script of the
        // target that has one, and logs an error if none does.
        Light1.SendMessage("Light_Off");
        Light2.SendMessage("Light_Off");
        Light3.SendMessage("Light_Off");
       
        // Red objects receive StartWorking rather than Light_Off.
        Red1.SendMessage("StartWorking");
        Light4.SendMessage("Light_Off");
        Red2.SendMessage("StartWorking");
        Red3.SendMessage("StartWorking");
        Light5.SendMessage("Light_Off");
        Light6.SendMessage("Light_Off");
        // Light7 is switched off by deactivating its GameObject, not by sending it a message.
        Light7.active = false;
        Red4.SendMessage("StartWorking");
        Light8.SendMessage("Light_Off");
        Light9.SendMessage("Light_Off");
        Light10.SendMessage("Light_Off");
        Red22.SendMessage("StartWorking");
        Light11.SendMessage("Light_Off");
        Light12.SendMessage("Light_Off");
        Light13.SendMessage("Light_Off");
        Light14.SendMessage("Light_Off");
        Light15.SendMessage("Light_Off");
        Light16.SendMessage("Light_Off");
        Light17.SendMessage("Light_Off");
        Light18.SendMessage("Light_Off");
        Light19.SendMessage("Light_Off");
        Light20.SendMessage("Light_Off");
        Light21.SendMessage("Light_Off");
        Light22.SendMessage("Light_Off");
        Light23.SendMessage("Light_Off");
        Light24.SendMessage("Light_Off");
        Light25.SendMessage("Light_Off");
        Light26.SendMessage("Light_Off");
        Red5.SendMessage("StartWorking");
        Red6.SendMessage("StartWorking");
        Light27.SendMessage("Light_Off");
        Red7.SendMessage("StartWorking");

        // Deactivation happens after all the messages, so anything the receivers did under the
        // TLIGHTS objects is hidden with them.
        TLIGHTS15.active=false;
        TLIGHTS14.active=false;
        TLIGHTS16.active=false;
        TLIGHTS2.active=false;
        TLIGHTS18.active=false;
        TLIGHTS19.active=false;
        TLIGHTS17.active=false;
        TLIGHTS8.active=false;
        TLIGHTS0.active=false;
        TLIGHTS3.active=false;
        TLIGHTS4.active=false;
        TLIGHTS5.active=false;
        TLIGHTS6.active=false;
        TLIGHTS7.active=false;
        TLIGHTS13.active=false;
        TLIGHTS4.active=false;

        // The emergency lights are turned on only after the normal lights have been told to switch
        // off.
        EmergencyLights_Toilet.active=true;

        Bjorn.active=false;
    }

    private void ShutDown_Lights()
    {
        // Same steps as fromSave, with the vent swap added near the end.
        LightsOutV.active=true;
        TLIGHTS15.active=true;
        TLIGHTS14.active=true;
        TLIGHTS16.active=true;
        TLIGHTS2.active=true;
        TLIGHTS18.active=true;
        TLIGHTS19.active=true;
        TLIGHTS17.active=true;
        TLIGHTS8.active=true;
        TLIGHTS0.active=true;
        TLIGHTS3.active=true;
        TLIGHTS4.active=true;
        TLIGHTS5.active=true;
        TLIGHTS6.active=true;
        TLIGHTS7.active=true;
        TLIGHTS13.active=true;

        Light1.SendMessage("Light_Off");
        Light2.SendMessage("Light_Off");
        Light3.SendMessage("Light_Off");
       
        Red1.SendMessage("StartWorking");
        Light4.SendMessage("Light_Off");
        Red2.SendMessage("StartWorking");
        Red3.SendMessage("StartWorking");
        Light5.SendMessage("Light_Off");
        Light6.SendMessage("Light_Off");
        Light7.active = false;
        Red4.SendMessage("StartWorking");
        Light8.SendMessage("Light_Off");
        Light9.SendMessage("Light_Off");
        Light10.SendMessage("Light_Off");
        Red22.SendMessage("StartWorking");
        Light11.SendMessage("Light_Off");
        Light12.SendMessage("Light_Off");
        Light13.SendMessage("Light_Off");
        Light14.SendMessage("Light_Off");
        Light15.SendMessage("Light_Off");
        Light16.SendMessage("Light_Off");
        Light17.SendMessage("Light_Off");
        Light18.SendMessage("Light_Off");
        Light19.SendMessage("Light_Off");
        Light20.SendMessage("Light_Off");
        Light21.SendMessage("Light_Off");
        Light22.SendMessage("Light_Off");
        Light23.SendMessage("Light_Off");
        Light24.SendMessage("Light_Off");
        Light25.SendMessage("Light_Off");
        Light26.SendMessage("Light_Off");
        Red5.SendMessage("StartWorking");
        Red6.SendMessage("StartWorking");
        Light27.SendMessage("Light_Off");
        Red7.SendMessage("StartWorking");

        TLIGHTS15.active=false;
        TLIGHTS14.active=false;
        TLIGHTS16.active=false;
        TLIGHTS2.active=false;
        TLIGHTS18.active=false;
        TLIGHTS19.active=false;
        TLIGHTS17.active=false;
        TLIGHTS8.active=false;
        TLIGHTS0.active=false;
        TLIGHTS3.active=false;
        TLIGHTS4.active=false;
        TLIGHTS5.active=false;
        TLIGHTS6.active=false;
        TLIGHTS7.active=false;
        TLIGHTS13.active=false;
        TLIGHTS4.active=false;

        EmergencyLights_Toilet.active=true;
        // Only the trigger path swaps the vents: StaticVent is shown and AnimatedVent is hidden.
        StaticVent.active=true;
        AnimatedVent.active=false;

        // Bjorn is deactivated last in both paths, after every light change.
        Bjorn.active=false;
    }
}
