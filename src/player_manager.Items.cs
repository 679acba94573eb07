using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>The player's items: grenade, flashlight, syringe, inventory and flare.</summary>
public partial class player_manager
{
    // ---- what the player throws from the camera ----
    /// <summary>The grenade thrown (the GrenadeE prefab, which the soldiers throw too).</summary>
    public GameObject Inst_Grenade;
    /// <summary>The flare thrown, tagged "Flare" (AI_Serpmare_Flares and CUnder react to it).</summary>
    public GameObject Inst_Flare;
    /// <summary>The forward force of a throw, grenade or flare: the soldiers' far throw (AI_Enemy.Shooting.cs).</summary>
    public float ThrowForce = 300f;

    // ---- the syringe ----
    /// <summary>Seconds the Injection object shows once a syringe is used; then HideInjection.</summary>
    public float InjectionTime = 1f;

    // ---- the inventory panel (theInventory): the places of item slots 0 to 2, its UI slots 3 to 5 ----
    /// <summary>A place of the panel for an item slot, as KeyCode_ and OnReach_Doctor fill and empty it.</summary>
    [System.Serializable]
    public class InventorySlotUI
    {
        public Image Slot_UI;
        public Button Slot_Button;
        public GameObject Slot_Image1;
        public GameObject Slot_Image2;
        public GameObject Slot_Txt;
        public GameObject otherDetails;
        public GameObject otherDetailsTitle;
        public GameObject otherDetailsText;
    }
    public InventorySlotUI[] InventorySlots;
    public Sprite UI_Inventory_empty;

    /// <summary>
    /// Per frame: the items' keys, while the player may act. The inventory key also closes the
    /// panel it opened (the panel holds the cursor, so the player may not act while it shows).
    /// </summary>
    void UpdateItems()
    {
        if (Input.GetKeyDown(KYB_Inventory) && theInventory && (theInventory.activeSelf || MayAct()))
            ShowInventory(!theInventory.activeSelf);
        if (!MayAct())
            return;
        if (Input.GetKeyDown(KYB_Grenade) && numGrenades > 0)
        {
            Throw(Inst_Grenade);
            numGrenades--;
        }
        if (Input.GetKeyDown(KYB_Flash))
        {
            GameObject weapon = ActiveGun == -2 ? Knife : HeldWeapon();
            if (weapon)
                weapon.SendMessage("TLight", SendMessageOptions.DontRequireReceiver);
        }
        if (Input.GetKeyDown(KYB_Seringa) && Medic_amt > 0 && myHealth < MaxHealth)
            UseSyringe();
        if (Input.GetKeyDown(KYB_Flare) && canFlare)
            Throw(Inst_Flare);
    }

    /// <summary>A clone of the prefab leaves the camera, pushed forward as the soldiers push their grenades.</summary>
    void Throw(GameObject prefab)
    {
        GameObject thrown = Instantiate(prefab, transform.position, transform.rotation);
        thrown.GetComponent<Rigidbody>().AddForce(transform.forward * ThrowForce);
    }

    /// <summary>One syringe heals fully; the Injection object shows for InjectionTime.</summary>
    void UseSyringe()
    {
        Medic_amt--;
        myHealth = MaxHealth;
        AdjustHealth_Shader();
        SetActive(Injection, true);
        StartCoroutine(InjectionShown());
    }

    IEnumerator InjectionShown()
    {
        yield return new WaitForSeconds(InjectionTime);
        HideInjection();
    }

    /// <summary>Shows or hides the inventory panel; it holds the cursor while it shows, as the other screens do.</summary>
    void ShowInventory(bool show)
    {
        theInventory.SetActive(show);
        Cursor.visible = show;
        Cursor.lockState = show ? CursorLockMode.None : CursorLockMode.Locked;
        if (show)
            No_UICursor();
        else
            UICursor();
    }

    /// <summary>
    /// Empties the panel's place of an item slot as KeyCode_ empties the keycard's; the panel is
    /// active meanwhile, so its texts take the message, then is left as it was.
    /// </summary>
    void EmptyInventorySlotUI(int slot)
    {
        if (slot < 0 || slot >= InventorySlots.Length)
            return;
        InventorySlotUI ui = InventorySlots[slot];
        bool shown = theInventory && theInventory.activeSelf;
        SetActive(theInventory, true);
        ui.Slot_Button.interactable = false;
        ui.Slot_Image1.SetActive(false);
        ui.Slot_Image2.SetActive(false);
        ui.Slot_Txt.SetActive(false);
        ui.Slot_UI.sprite = UI_Inventory_empty;
        ui.otherDetails.SetActive(true);
        ui.otherDetailsTitle.SendMessage("UpdateText", " ");
        ui.otherDetailsText.SendMessage("UpdateText", " ");
        ui.otherDetails.SetActive(false);
        SetActive(theInventory, shown);
    }
}
