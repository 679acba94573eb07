/*
 * Keeps the cosmetic and upgrade state of one submachine gun, which can be any of three models
 * chosen by WeaponID (0, 1 or 2), and applies that state to the scene. Color setters swap
 * materials on the current model's renderers and store the chosen color in WeaponColorID. Four
 * ownership flags record which colors have been bought, and several checks compare the current
 * color with those flags and answer a workbench object through SendMessage. Upgrade setters raise
 * boolean flags, and Update forwards the raised ones every frame to the player_manager found on
 * myMother. Flashlight methods toggle an attachment and its light, notify myMother and play FMOD
 * events; Start must have run before forwarding or the brightness step in TLight can reach
 * myPmanager.
 */
using System.Collections;
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;
using UnityEngine.UI;
using XInputDotNetPure;
using TMPro;

/// <summary>
/// Code fills in only myPmanager and myLightC, in Start. Every other object, renderer and material
/// reference is used as assigned on the component. The color setters dereference the current
/// model's renderers without null checks, so all renderers of that model must be assigned before a
/// setter runs.
/// </summary>
public class uzis_upgd : MonoBehaviour
{

    /// <summary>
    /// Parts of model 0. The setters for WeaponID 0 recolor polySurface2, railLow, switch_low and
    /// mag32Rounds through the Rend_ fields below. Uzi_Setup_Supressor and SetMuzzler toggle
    /// Supressor, and the flashlight methods toggle FlashLight.
    /// </summary>
    public GameObject polySurface2;
    public GameObject railLow;
    public GameObject switch_low;
    public GameObject mag32Rounds;
    public GameObject stock_button;
    public GameObject stock_connector;
    public GameObject stock_middle;
    public GameObject stock_tricircle;
    public GameObject Supressor;
    public GameObject FlashLight;

    /// <summary>
    /// Renderers for model 0, recolored by every color setter. Rend_Supressor is recolored even
    /// while Supressor is hidden.
    /// </summary>
    public Renderer Rend_polySurface2;
    public Renderer Rend_railLow;
    public Renderer Rend_switch_low;
    public Renderer Rend_mag32Rounds;
    public Renderer Rend_Supressor;

    public GameObject myCanvas;


    /// <summary>
    /// Model 0 materials used by setNight (color 1). The suffixed sets below do not follow the
    /// color number: setWhite (4) uses _1, setSand (3) uses _2 and setMoss (2) uses _3.
    /// </summary>
    public Material MAT_polySurface2;
    public Material MAT_railLow;
    public Material MAT_switch_low;
    public Material MAT_mag32Rounds;
    public Material MAT_surpressor;


    /// <summary>
    /// Applied by setWhite.
    /// </summary>
    public Material MAT_polySurface2_1;
    public Material MAT_railLow_1;
    public Material MAT_switch_low_1;
    public Material MAT_mag32Rounds_1;
    public Material MAT_surpressor_1;

    /// <summary>
    /// Applied by setSand.
    /// </summary>
    public Material MAT_polySurface2_2;
    public Material MAT_railLow_2;
    public Material MAT_switch_low_2;
    public Material MAT_mag32Rounds_2;
    public Material MAT_surpressor_2;

    /// <summary>
    /// Applied by setMoss.
    /// </summary>
    public Material MAT_polySurface2_3;
    public Material MAT_railLow_3;
    public Material MAT_switch_low_3;
    public Material MAT_mag32Rounds_3;
    public Material MAT_surpressor_3;

    //--MP5


    public GameObject WPN_MP5;
    /// <summary>
    /// Model 1 parts. WPN_MP5_surpressor is the only one that code toggles, through
    /// Mp5_Setup_Supressor and SetMuzzler.
    /// </summary>
    public GameObject WPN_MP5_Ejector;
    public GameObject WPN_MP5_FireSelector;
    public GameObject WPN_MP5_flashlight;
    public GameObject WPN_MP5_handle;
    public GameObject WPN_MP5_magazine;
    public GameObject WPN_MP5_trigger;
    public GameObject WPN_MP5_surpressor;
    /// <summary>
    /// Model 1 renderers. Every color setter except setWhite gives all seven of them one and the
    /// same material.
    /// </summary>
    public Renderer R_WPN_MP5;
    public Renderer R_WPN_MP5_Ejector;
    public Renderer R_WPN_MP5_FireSelector;
    public Renderer R_WPN_MP5_flashlight;
    public Renderer R_WPN_MP5_handle;
    public Renderer R_WPN_MP5_magazine;
    public Renderer R_WPN_MP5_trigger;

    /// <summary>
    /// Model 1 materials: MAT_MP5 for setNight, MAT_MP5_2 for setMoss and MAT_MP5_3 for setSand.
    /// There is no model 1 material for setWhite, so that setter changes only WeaponColorID on
    /// model 1.
    /// </summary>
    public Material MAT_MP5;
    public Material MAT_MP5_2;
    public Material MAT_MP5_3;
    /// <summary>
    /// Suppressor of model 2. Mp9_Setup_Supressor and SetMuzzler toggle it, and SendConfig_MP9
    /// sends it as an object.
    /// </summary>
    public GameObject Mp9_Sup;
    /// <summary>
    /// Renderers of model 2's sight parts. Each color setter gives each of them either the Metal or
    /// the Plastic material of one set.
    /// </summary>
    public Renderer E5531_Low1;
    public Renderer E5531_Low2;
    public Renderer E5531_Low3;
    public Renderer E5531_Low4;
    public Renderer E5531_Low5;
    public Renderer E5531_Low6;
    public Renderer E5531_Low7;
    public Renderer E5531_Low8;
    public Renderer E5531_Low9;
    public Renderer E5531_Low10;
    public Renderer E5531_Low11;
    public Renderer E5531_Low12;
    public Renderer E5531_Low13;
    public Renderer E5531_Low14;
    public Renderer E5531_Low15;
    public Renderer E5531_Low16;
    public Renderer E5531_Low17;
    public Renderer E5531_Low18;
    public Renderer E5531_Low19;
    public Renderer E5531_Low20;
    public Renderer E5531_Low21;
    public Renderer E5531_Low22;
    public Renderer E5531_Low23;
    public Renderer E5531_Low24;

    /// <summary>
    /// Model 2 renderers whose material comes from the MP9MAG material of the set, except
    /// MP9_Surpressor, which takes MP9SUP.
    /// </summary>
    public Renderer MBODY_LOW1;
    public Renderer M9x19_LOW2;
    public Renderer MRICHAG_LOW3;
    public Renderer MP9_Surpressor;

    /// <summary>
    /// Model 2 body renderers, each taking either the MP9_Plastic or the MP9_Details material of
    /// the set.
    /// </summary>
    public Renderer MP913_LOW1;
    public Renderer MP90_LOW2;
    public Renderer MP90_LOW3;
    public Renderer MP90_LOW4;
    public Renderer MP90_LOW5;
    public Renderer MP90_LOW6;
    public Renderer MP90_LOW7;
    public Renderer MP90_LOW8;
    public Renderer MP90_LOW9;
    public Renderer MP90_LOW10;
    public Renderer MP90_LOW11;
    public Renderer MP90_LOW12;
    public Renderer MP90_LOW13;
    public Renderer MP90_LOW14;
    public Renderer MP90_LOW15;
    public Renderer MP90_LOW16;
    public Renderer MP90_LOW17;
    public Renderer MP90_LOW18;
    public Renderer MP90_LOW19;
    public Renderer MP90_LOW20;
    public Renderer MP90_LOW21;
    public Renderer MP90_LOW22;
    public Renderer MP90_LOW23;
    public Renderer MP90_LOW24;
    public Renderer MP90_LOW25;
    public Renderer MP90_LOW26;
    public Renderer MP90_LOW27;
    public Renderer MP90_LOW28;
    public Renderer MP90_LOW29;


    /// <summary>
    /// Model 2 materials for setNight. setMoss uses the set suffixed 2 and setSand uses the set
    /// suffixed 3.
    /// </summary>
    public Material E0TECH553_Metal;
    public Material E0TECH553_Plastic;
    public Material MP9MAG;
    public Material MP9SUP;
    public Material MP9_Plastic;
    public Material MP9_Details;

    public Material E0TECH553_Metal2;
    public Material E0TECH553_Plastic2;
    public Material MP9MAG2;
    public Material MP9SUP2;
    public Material MP9_Plastic2;
    public Material MP9_Details2;

    public Material E0TECH553_Metal3;
    public Material E0TECH553_Plastic3;
    public Material MP9MAG3;
    public Material MP9SUP3;
    public Material MP9_Plastic3;
    public Material MP9_Details3;

    /// <summary>
    /// Object that carries player_manager. TLight also sends its flashlight messages here.
    /// </summary>
    public GameObject myMother;
    /// <summary>
    /// Selects the model: 0, 1 or 2. With any other value, the color setters change only
    /// WeaponColorID, the skin checks answer false and SetMuzzler only logs.
    /// </summary>
    public int WeaponID;
    /// <summary>
    /// Current color as stored by the setters: 1 night, 2 moss, 3 sand, 4 white. AK_Color and
    /// hk416_Color take a zero-based index that the setters turn into this value; for example,
    /// AK_Color(2) calls setSand, which stores 3.
    /// </summary>
    public int WeaponColorID;

    /// <summary>
    /// Ownership flags for colors one to four, in order. Start and the Bought methods only ever set
    /// them to true; nothing in this class clears them.
    /// </summary>
    public bool wColorID1;
    public bool wColorID2;
    public bool wColorID3;
    public bool wColorID4;

    /// <summary>
    /// Upgrade flags raised by the setup methods; none is cleared in this class. Update forwards
    /// all of them except SMG_HClips, which reaches other objects only through the SendConfig
    /// methods.
    /// </summary>
    public bool SMG_HClips;
    public bool SMG_HCMagazine;
    public bool SMG_MuzzleBreak;
    public bool SMG_PolishBolt;
    public bool SMG_ArmorPiercing;

    /// <summary>
    /// Light object switched by TLight. myLightC is its Light component, found in Start.
    /// </summary>
    public GameObject theLight;
    /// <summary>
    /// Found on myMother in Start. Update does nothing while it is null.
    /// </summary>
    public player_manager myPmanager;
    public Light myLightC;

    /// <summary>
    /// Runs every frame. For each raised flag it calls the matching player_manager setter with
    /// true, so the same true calls repeat every frame. A false flag sends nothing, so this method
    /// never tells the manager to turn an upgrade off.
    /// </summary>
    void Update()
    {
        // Before Start has run, or if myMother has no player_manager, myPmanager is null
        // (GetComponent returns null when nothing is found), and nothing is forwarded.
        if (myPmanager != null)
        {
            if (SMG_MuzzleBreak)
            {
                myPmanager.setSmg_MuzzleBreak(true);
            }
            if (SMG_HCMagazine)
            {
                myPmanager.setSmg_SMG_HCMagazine(true);
            }
            if (SMG_PolishBolt)
            {
                myPmanager.setSmg_SMG_PolishBolt(true);
            }
            if (SMG_ArmorPiercing)
            {
                myPmanager.setSmg_SMG_ArmorPiercing(true);
            }
        }
    }

    /// <summary>
    /// Resolves the two components, then marks the starting color as owned. This makes
    /// SkinPrice_smg and CanIuse_this_Skin_SMG answer true for that color.
    /// </summary>
    void Start()
    {
        // Both lookups run only once, so a component added later to myMother or theLight is not
        // picked up.
        myPmanager = myMother.GetComponent<player_manager>();
        myLightC = theLight.GetComponent<Light>();
        // All three WeaponID branches are identical: WeaponColorID 1 to 3 sets the matching flag.
        // Color 0 or 4, or a WeaponID outside 0 to 2, marks nothing.
        if (WeaponID == 0)
        {
            if (WeaponColorID == 1)
            {
                wColorID1 = true;
            }
            if (WeaponColorID == 2)
            {
                wColorID2 = true;
            }
            if (WeaponColorID == 3)
            {
                wColorID3 = true;
            }
        }
        else if (WeaponID == 1)
        {
            if (WeaponColorID == 1)
            {
                wColorID1 = true;
            }
            if (WeaponColorID == 2)
            {
                wColorID2 = true;
            }
            if (WeaponColorID == 3)
            {
                wColorID3 = true;
            }
        }
        else if (WeaponID == 2)
        {
            if (WeaponColorID == 1)
            {
                wColorID1 = true;
            }
            if (WeaponColorID == 2)
            {
                wColorID2 = true;
            }
            if (WeaponColorID == 3)
            {
                wColorID3 = true;
            }
        }
    }

    /// <summary>
    /// Tells the workbench, through the _Price message, whether the flag for the current color is
    /// set. Models 0 and 1 map color n to wColorIDn; model 1 has no case for color 4. Any case left
    /// unmatched keeps the answer false.
    /// </summary>
    public void SkinPrice(GameObject _WorkBench)
    {
        bool thePrice = false;
        if (WeaponID == 0)
        {


            if (WeaponColorID == 1)
            {
                if (wColorID1)
                {
                    thePrice = true;
                }
            }
            else if (WeaponColorID == 2)
            {
                if (wColorID2)
                {
                    thePrice = true;
                }
            }
            else if (WeaponColorID == 3)
            {
                if (wColorID3)
                {
                    thePrice = true;
                }
            }
            else if (WeaponColorID == 4)
            {
                if (wColorID4)
                {
                    thePrice = true;
                }
            }
        }
        else if (WeaponID == 1)
        {


            if (WeaponColorID == 1)
            {
                if (wColorID1)
                {
                    thePrice = true;
                }
            }
            else if (WeaponColorID == 2)
            {
                if (wColorID2)
                {
                    thePrice = true;
                }
            }
            else if (WeaponColorID == 3)
            {
                if (wColorID3)
                {
                    thePrice = true;
                }
            }

        }
        else if (WeaponID == 2)
        {


            // Model 2 reads one flag higher here: color 0 reads wColorID1, 1 reads wColorID2 and 2
            // reads wColorID3, while 3 and 4 answer false. For example, with only wColorID1 set
            // and WeaponColorID 1, the answer is false because wColorID2 is read.
            if (WeaponColorID == 0)
            {
                if (wColorID1)
                {
                    thePrice = true;
                }
            }
            else if (WeaponColorID == 1)
            {
                if (wColorID2)
                {
                    thePrice = true;
                }
            }
            else if (WeaponColorID == 2)
            {
                if (wColorID3)
                {
                    thePrice = true;
                }
            }

        }
        // SendMessage calls every method named _Price on the workbench's components. With the
        // default options, Unity logs an error if no such method exists.
        _WorkBench.SendMessage("_Price", thePrice);
    }


    /// <summary>
    /// Gives the same _Price reply as SkinPrice, but every model uses the one-based mapping: colors
    /// 1 to 4 read wColorID1 to wColorID4. Color 0, or any color above 4, answers false.
    /// </summary>
    public void SkinPrice_smg(GameObject _WorkBench)
    {
        bool thePrice = false;
        if (WeaponID == 0)
        {


            if (WeaponColorID == 1)
            {
                if (wColorID1)
                {
                    thePrice = true;
                }
            }
            else if (WeaponColorID == 2)
            {
                if (wColorID2)
                {
                    thePrice = true;
                }
            }
            else if (WeaponColorID == 3)
            {
                if (wColorID3)
                {
                    thePrice = true;
                }
            }
            else if (WeaponColorID == 4)
            {
                if (wColorID4)
                {
                    thePrice = true;
                }
            }
        }
        else if (WeaponID == 1)
        {


            if (WeaponColorID == 1)
            {
                if (wColorID1)
                {
                    thePrice = true;
                }
            }
            else if (WeaponColorID == 2)
            {
                if (wColorID2)
                {
                    thePrice = true;
                }
            }
            else if (WeaponColorID == 3)
            {
                if (wColorID3)
                {
                    thePrice = true;
                }
            }
            else if (WeaponColorID == 4)
            {
                if (wColorID4)
                {
                    thePrice = true;
                }
            }

        }
        else if (WeaponID == 2)
        {


            if (WeaponColorID == 1)
            {
                if (wColorID1)
                {
                    thePrice = true;
                }
            }
            else if (WeaponColorID == 2)
            {
                if (wColorID2)
                {
                    thePrice = true;
                }
            }
            else if (WeaponColorID == 3)
            {
                if (wColorID3)
                {
                    thePrice = true;
                }
            }
            else if (WeaponColorID == 4)
            {
                if (wColorID4)
                {
                    thePrice = true;
                }
            }

        }
        _WorkBench.SendMessage("_Price", thePrice);
    }


    /// <summary>
    /// Computes the same answer as SkinPrice, including the shifted reading for model 2, but sends
    /// it as the Defaultw_ID message instead of _Price.
    /// </summary>
    public void CanIuse_this_Skin(GameObject _WorkBench)
    {
        bool czso = false;
        if (WeaponID == 0)
        {
           
           
          
            if (WeaponColorID == 1)
            {
                if (wColorID1)
                {
                    czso = true;
                }
            }
            else if (WeaponColorID == 2)
            {
                if (wColorID2)
                {
                    czso = true;
                }
            }
            else if (WeaponColorID == 3)
            {
                if (wColorID3)
                {
                    czso = true;
                }
            }
            else if (WeaponColorID == 4)
            {
                if (wColorID4)
                {
                    czso = true;
                }
            }
        }
        else if (WeaponID == 1)
        {
           


            if (WeaponColorID == 1)
            {
                if (wColorID1)
                {
                    czso = true;
                }
            }
            else if (WeaponColorID == 2)
            {
                if (wColorID2)
                {
                    czso = true;
                }
            }
            else if (WeaponColorID == 3)
            {
                if (wColorID3)
                {
                    czso = true;
                }
            }

        }
        else if (WeaponID == 2)
        {
            


            if (WeaponColorID == 0)
            {
                if (wColorID1)
                {
                    czso = true;
                }
            }
            else if (WeaponColorID == 1)
            {
                if (wColorID2)
                {
                    czso = true;
                }
            }
            else if (WeaponColorID == 2)
            {
                if (wColorID3)
                {
                    czso = true;
                }
            }

        }
        _WorkBench.SendMessage("Defaultw_ID", czso);
    }
    /// <summary>
    /// Uses SkinPrice_smg's one-based mapping for all three models and sends the result as
    /// Defaultw_ID. It also logs WeaponID to the console on every call.
    /// </summary>
    public void CanIuse_this_Skin_SMG(GameObject _WorkBench)
    {
        bool czso = false;
        Debug.Log(WeaponID);
        if (WeaponID == 0)
        {



            if (WeaponColorID == 1)
            {
                if (wColorID1)
                {
                    czso = true;
                }
            }
            else if (WeaponColorID == 2)
            {
                if (wColorID2)
                {
                    czso = true;
                }
            }
            else if (WeaponColorID == 3)
            {
                if (wColorID3)
                {
                    czso = true;
                }
            }
            else if (WeaponColorID == 4)
            {
                if (wColorID4)
                {
                    czso = true;
                }
            }
        }
        else if (WeaponID == 1)
        {



            if (WeaponColorID == 1)
            {
                if (wColorID1)
                {
                    czso = true;
                }
            }
            else if (WeaponColorID == 2)
            {
                if (wColorID2)
                {
                    czso = true;
                }
            }
            else if (WeaponColorID == 3)
            {
                if (wColorID3)
                {
                    czso = true;
                }
            }
            else if (WeaponColorID == 4)
            {
                if (wColorID4)
                {
                    czso = true;
                }
            }

        }
        else if (WeaponID == 2)
        {



            if (WeaponColorID == 1)
            {
                if (wColorID1)
                {
                    czso = true;
                }
            }
            else if (WeaponColorID == 2)
            {
                if (wColorID2)
                {
                    czso = true;
                }
            }
            else if (WeaponColorID == 3)
            {
                if (wColorID3)
                {
                    czso = true;
                }
            }
            else if (WeaponColorID == 4)
            {
                if (wColorID4)
                {
                    czso = true;
                }
            }
        }
        _WorkBench.SendMessage("Defaultw_ID", czso);
    }
    /// <summary>
    /// Marks a bought color from a one-based input: 1 to 3 set wColorID1 to wColorID3. Input 4, or
    /// anything else, is ignored.
    /// </summary>
    public void Skin_HKBought(int tcolor)
    {

       


        if (tcolor == 1)
        {
            wColorID1 = true;
        }
        else if (tcolor == 2)
        {
            wColorID2 = true;
        }
        else if (tcolor == 3)
        {
            wColorID3 = true;
        }

    }
    /// <summary>
    /// Zero-based counterpart: 0 to 2 set wColorID1 to wColorID3, so Skin_AKBought(1) and
    /// Skin_HKBought(2) set the same flag. Input 3 is ignored.
    /// </summary>
    public void Skin_AKBought(int tcolor)
    {
      
      

        if (tcolor == 0)
        {
            wColorID1 = true;
        }
        else if (tcolor == 1)
        {
            wColorID2 = true;
        }
      else  if (tcolor == 2)
        {
            wColorID3 = true;
        }

    }

    /// <summary>
    /// Zero-based and covers all four colors: 0 to 3 set wColorID1 to wColorID4. Input -1 is folded
    /// into 0 first, so it also marks the first color.
    /// </summary>
    public void Skin_ABought(int tcolor)
    {


        if (tcolor == -1)
        {
            tcolor = 0;
        }
        if (tcolor == 0)
        {
            wColorID1 = true;
        }
        else if (tcolor == 1)
        {
            wColorID2 = true;
        }
        else if (tcolor == 2)
        {
            wColorID3 = true;
        }
        else if (tcolor == 3)
        {
            wColorID4 = true;
        }
    }

    /// <summary>
    /// Applies a color from a zero-based index, with -1 treated as 0: 0 night, 1 moss, 2 sand, 3
    /// white. The setter stores the one-based id, so after AK_Color(0) WeaponColorID is 1. Other
    /// values change nothing.
    /// </summary>
    public void AK_Color(int tcolor)
    {


        if (tcolor == -1)
        {
            tcolor = 0;
        }
        if (tcolor == 0)
        {
            setNight();
        }
        else if (tcolor == 1)
        {
            setMoss();
        }
        else if (tcolor == 2)
        {
            setSand();
        }
        else if (tcolor == 3)
        {
            setWhite();
        }
    }
    /// <summary>
    /// Same mapping as AK_Color, including the fold of -1 into 0.
    /// </summary>
    public void hk416_Color(int tcolor)
    {

        if (tcolor == -1)
        {
            tcolor = 0;
        }
        if (tcolor == 0)
        {
            setNight();
        }
        else if (tcolor == 1)
        {
            setMoss();
        }
        else if (tcolor == 2)
        {
            setSand();
        }
        else if (tcolor == 3)
        {
            setWhite();
        }
    }
    /// <summary>
    /// Replies with the current WeaponColorID as Set_Default_ColorID after a 0.02 second delay. The
    /// coroutine runs on this component, so the reply is never sent if this GameObject is
    /// deactivated or destroyed during the wait.
    /// </summary>
    public void getDefault_WeaponID(GameObject _myWorkBench)
    {
        StartCoroutine(_SendDefault_Color(_myWorkBench));
    }
    /// <summary>
    /// WeaponColorID is read after the wait, so a color set during those 0.02 seconds is the one
    /// reported.
    /// </summary>
    IEnumerator _SendDefault_Color(GameObject _myWorkBench)
    {
        yield return new WaitForSeconds(0.02f);
        _myWorkBench.SendMessage("Set_Default_ColorID", WeaponColorID);
    }
    /// <summary>
    /// SetExtraClips and Uzi_Setup_HClips both raise SMG_HClips, whatever the current model.
    /// </summary>
    public void SetExtraClips()
    {
        SMG_HClips = true;
    }
    public void Uzi_Setup_HClips()
    {
        SMG_HClips = true;
    }
    /// <summary>
    /// Each SetHC_ method raises one upgrade flag. SetHC_ArmorP and SetHC_APierce both raise
    /// SMG_ArmorPiercing.
    /// </summary>
    public void SetHC_Magazine()
    {
        SMG_HCMagazine = true;
    }
    public void SetHC_Polish()
    {
        SMG_PolishBolt = true;
    }
    public void SetHC_ArmorP()
    {
        SMG_ArmorPiercing = true;
    }
    public void SetHC_APierce()
    {
        SMG_ArmorPiercing = true;
    }
    /// <summary>
    /// Raises SMG_PolishBolt only when the passed object reports active. An inactive object leaves
    /// the flag as it was.
    /// </summary>
    public void Uzi_Setup_PolishBolt(GameObject sup)
    {
        if (sup.active)
        {
            SMG_PolishBolt = true;
        }
    }
    /// <summary>
    /// Uzi_Setup_HCMAG and Mp9_Setup_HCMAG both raise SMG_HCMagazine, whatever the current model.
    /// </summary>
    public void Uzi_Setup_HCMAG()
    {
        SMG_HCMagazine = true;
    }
    public void Mp9_Setup_HCMAG()
    {
        SMG_HCMagazine = true;
    }
    /// <summary>
    /// Copies the passed object's active state onto Mp9_Sup. Turning it on also raises
    /// SMG_MuzzleBreak. Turning it off only hides Mp9_Sup, leaving the flag, and so Update's
    /// forwarding, unchanged.
    /// </summary>
    public void Mp9_Setup_Supressor(GameObject sup)
    {
        if (sup.active)
        {
            Mp9_Sup.active = true;
            SMG_MuzzleBreak = true;

        }
        else
        {
            Mp9_Sup.active = false;
        }
    }
    /// <summary>
    /// Shows the suppressor of the current model and raises SMG_MuzzleBreak. For a WeaponID outside
    /// 0 to 2, it only writes the log line.
    /// </summary>
    public void SetMuzzler()
    {
        Debug.Log("Lets set that muzzler");
        if (WeaponID == 0)
        {
            Supressor.active = true;
            SMG_MuzzleBreak = true;
        }
        else if (WeaponID == 1)
        {
            WPN_MP5_surpressor.active = true;
            SMG_MuzzleBreak = true;
        }
        else if (WeaponID == 2)
        {
            Mp9_Sup.active = true;
            SMG_MuzzleBreak = true;
        }
    }
    /// <summary>
    /// Raises SMG_HClips, like SetExtraClips.
    /// </summary>
    public void Mp9_Setup_HClips()
    {
        SMG_HClips = true;
    }
    /// <summary>
    /// Model 0 version of the suppressor copy: the passed object's state goes to Supressor, and
    /// SMG_MuzzleBreak is raised but never cleared.
    /// </summary>
    public void Uzi_Setup_Supressor(GameObject sup)
    {
        if (sup.active)
        {
            Supressor.active = true;
            SMG_MuzzleBreak = true;

        }
        else
        {
            Supressor.active = false;
        }
    }
    /// <summary>
    /// Model 1 version of the same copy, applied to WPN_MP5_surpressor.
    /// </summary>
    public void Mp5_Setup_Supressor(GameObject sup)
    {
        if (sup.active)
        {
            WPN_MP5_surpressor.active = true;
            SMG_MuzzleBreak = true;

        }
        else
        {
            WPN_MP5_surpressor.active = false;
        }
    }
    /// <summary>
    /// Sends the current color and every upgrade setting to the workbench as six messages. The
    /// suppressor goes as its GameObject rather than as a flag, so the receiver can read whether it
    /// is shown. Each SendMessage runs its receivers before returning, so they see the messages in
    /// this order.
    /// </summary>
    public void SendConfig_Uzi(GameObject _myWorkBench)
    {
        _myWorkBench.SendMessage("Uzi_setColor", WeaponColorID);
        _myWorkBench.SendMessage("Uzi_HCMag", SMG_HCMagazine);
        _myWorkBench.SendMessage("Uzi_Supressor", Supressor);
        _myWorkBench.SendMessage("Uzi_XtraClips", SMG_HClips);
        _myWorkBench.SendMessage("Uzi_Setup_PolishBolt", SMG_PolishBolt);
        _myWorkBench.SendMessage("Uzi_Setup_ArmorPierce", SMG_ArmorPiercing);

    }
    /// <summary>
    /// Model 1 counterpart of SendConfig_Uzi, with the same order and WPN_MP5_surpressor as the
    /// suppressor object.
    /// </summary>
    public void SendConfig_MP5(GameObject _myWorkBench)
    {
        _myWorkBench.SendMessage("Mp5_setColor", WeaponColorID);
        _myWorkBench.SendMessage("Mp5_HCMag", SMG_HCMagazine);
        _myWorkBench.SendMessage("MP5_Supressor", WPN_MP5_surpressor);
        _myWorkBench.SendMessage("Mp5_XtraClips", SMG_HClips);
        _myWorkBench.SendMessage("Mp5_Setup_PolishBolt", SMG_PolishBolt);
        _myWorkBench.SendMessage("Mp5_Setup_ArmorPierce", SMG_ArmorPiercing);

    }
    /// <summary>
    /// Model 2 counterpart, passing Mp9_Sup as the suppressor object.
    /// </summary>
    public void SendConfig_MP9(GameObject _myWorkBench)
    {
        _myWorkBench.SendMessage("Mp9_setColor", WeaponColorID);
        _myWorkBench.SendMessage("Mp9_HCMag", SMG_HCMagazine);
        _myWorkBench.SendMessage("MP9_Supressor", Mp9_Sup);
        _myWorkBench.SendMessage("Mp9_XtraClips", SMG_HClips);
        _myWorkBench.SendMessage("Mp9_Setup_PolishBolt", SMG_PolishBolt);
        _myWorkBench.SendMessage("Mp9_Setup_ArmorPierce", SMG_ArmorPiercing);

    }
    /// <summary>
    /// One-based color selection: 1 night, 2 moss, 3 sand, 4 white, matching the value each setter
    /// stores. Unlike AK_Color, 0 and -1 change nothing here.
    /// </summary>
    public void W_Color(int tcolor)
    {

        if (tcolor == 1)
        {
            setNight();
        }
        else if (tcolor == 2)
        {
            setMoss();
        }
        else if (tcolor == 3)
        {
            setSand();
        }
        else if (tcolor == 4)
        {
            setWhite();
        }
    }


    /// <summary>
    /// One-based purchase marker covering all four colors, using the same numbering as W_Color.
    /// </summary>
    public void Skin_SMGBought(int tcolor)
    {


        if (tcolor == 1)
        {
            wColorID1 = true;
        }
        else if (tcolor == 2)
        {
            wColorID2 = true;
        }
        else if (tcolor == 3)
        {
            wColorID3 = true;
        }
        else if (tcolor == 4)
        {
            wColorID4 = true;
        }

    }

    /// <summary>
    /// Stores color 4 and recolors only model 0, with the _1 material set. On models 1 and 2 the
    /// renderers keep the last materials applied, although WeaponColorID still becomes 4.
    /// </summary>
    public void setWhite()
    {
        WeaponColorID = 4;
        if (WeaponID == 0)
        {


            Rend_polySurface2.material = MAT_polySurface2_1;
            Rend_railLow.material = MAT_railLow_1;
            Rend_switch_low.material = MAT_switch_low_1;
            Rend_mag32Rounds.material = MAT_mag32Rounds_1;
            Rend_Supressor.material = MAT_surpressor_1;
        }
    }
    /// <summary>
    /// Stores color 3 and applies the sand set of the current model: the _2 materials on model 0,
    /// MAT_MP5_3 on all seven model 1 renderers, or the materials suffixed 3 on model 2.
    /// </summary>
    public void setSand()
    {
        WeaponColorID = 3;
        if (WeaponID == 0)
        {


            Rend_polySurface2.material = MAT_polySurface2_2;
            Rend_railLow.material = MAT_railLow_2;
            Rend_switch_low.material = MAT_switch_low_2;
            Rend_mag32Rounds.material = MAT_mag32Rounds_2;
            Rend_Supressor.material = MAT_surpressor_2;
        }
        else if (WeaponID == 1)
        {

            R_WPN_MP5.material = MAT_MP5_3;
            R_WPN_MP5_Ejector.material = MAT_MP5_3;
            R_WPN_MP5_FireSelector.material = MAT_MP5_3;
            R_WPN_MP5_flashlight.material = MAT_MP5_3;
            R_WPN_MP5_handle.material = MAT_MP5_3;
            R_WPN_MP5_magazine.material = MAT_MP5_3;
            R_WPN_MP5_trigger.material = MAT_MP5_3;
        }
        else if (WeaponID == 2)
        {

            // Each sight renderer takes Metal or Plastic in a fixed pattern that setNight and
            // setMoss repeat with their own sets, so a part keeps its kind of material across
            // colors: Low3, 5, 6, 8 and 15 are Plastic and the assigned rest are Metal.
            E5531_Low1.material = E0TECH553_Metal3;
            E5531_Low2.material = E0TECH553_Metal3;
            E5531_Low3.material = E0TECH553_Plastic3;
            E5531_Low4.material = E0TECH553_Metal3;
            E5531_Low5.material = E0TECH553_Plastic3;
            E5531_Low6.material = E0TECH553_Plastic3;
            E5531_Low7.material = E0TECH553_Metal3;
            E5531_Low8.material = E0TECH553_Plastic3;
            E5531_Low10.material = E0TECH553_Metal3;
            E5531_Low11.material = E0TECH553_Metal3;
            E5531_Low12.material = E0TECH553_Metal3;
            E5531_Low13.material = E0TECH553_Metal3;
            E5531_Low14.material = E0TECH553_Metal3;
            E5531_Low15.material = E0TECH553_Plastic3;
            E5531_Low16.material = E0TECH553_Metal3;
            E5531_Low17.material = E0TECH553_Metal3;
            E5531_Low18.material = E0TECH553_Metal3;
            E5531_Low19.material = E0TECH553_Metal3;
            E5531_Low20.material = E0TECH553_Metal3;
            E5531_Low21.material = E0TECH553_Metal3;
            E5531_Low22.material = E0TECH553_Metal3;
            E5531_Low23.material = E0TECH553_Metal3;
            E5531_Low24.material = E0TECH553_Metal3;

            // Body pattern, also shared by setNight and setMoss: three renderers take the magazine
            // material and MP9_Surpressor the suppressor material. MP913_LOW1 and MP90_LOW5, 17,
            // 18 and 24 to 27 take Plastic, and the rest take Details.
            MBODY_LOW1.material = MP9MAG3;
            M9x19_LOW2.material = MP9MAG3;
            MRICHAG_LOW3.material = MP9MAG3;
            MP9_Surpressor.material = MP9SUP3;
            MP913_LOW1.material = MP9_Plastic3;
            MP90_LOW2.material = MP9_Details3;
            MP90_LOW3.material = MP9_Details3;
            MP90_LOW4.material = MP9_Details3;
            MP90_LOW5.material = MP9_Plastic3;
            MP90_LOW6.material = MP9_Details3;
            MP90_LOW7.material = MP9_Details3;
            MP90_LOW8.material = MP9_Details3;
            MP90_LOW9.material = MP9_Details3;
            MP90_LOW10.material = MP9_Details3;
            MP90_LOW11.material = MP9_Details3;
            MP90_LOW12.material = MP9_Details3;
            MP90_LOW13.material = MP9_Details3;
            MP90_LOW14.material = MP9_Details3;
            MP90_LOW15.material = MP9_Details3;
            MP90_LOW16.material = MP9_Details3;
            MP90_LOW17.material = MP9_Plastic3;
            MP90_LOW18.material = MP9_Plastic3;
            MP90_LOW19.material = MP9_Details3;
            MP90_LOW20.material = MP9_Details3;
            MP90_LOW21.material = MP9_Details3;
            MP90_LOW22.material = MP9_Details3;
            MP90_LOW23.material = MP9_Details3;
            MP90_LOW24.material = MP9_Plastic3;
            MP90_LOW25.material = MP9_Plastic3;
            MP90_LOW26.material = MP9_Plastic3;
            MP90_LOW27.material = MP9_Plastic3;
            MP90_LOW28.material = MP9_Details3;
            MP90_LOW29.material = MP9_Details3;
        }
    }
    /// <summary>
    /// Stores color 1 and applies the unsuffixed material sets: MAT_ on model 0, MAT_MP5 on model
    /// 1, and the base E0TECH553 and MP9 materials on model 2. AK_Color(0), hk416_Color(-1) and
    /// W_Color(1) all end here.
    /// </summary>
    public void setNight()
    {
        WeaponColorID = 1;
        if (WeaponID == 0)
        {
          

            Rend_polySurface2.material = MAT_polySurface2;
            Rend_railLow.material = MAT_railLow;
            Rend_switch_low.material = MAT_switch_low;
            Rend_mag32Rounds.material = MAT_mag32Rounds;
            Rend_Supressor.material = MAT_surpressor;

        }
        else if (WeaponID == 1)
        {

            R_WPN_MP5.material = MAT_MP5;
            R_WPN_MP5_Ejector.material = MAT_MP5;
            R_WPN_MP5_FireSelector.material = MAT_MP5;
            R_WPN_MP5_flashlight.material = MAT_MP5;
            R_WPN_MP5_handle.material = MAT_MP5;
            R_WPN_MP5_magazine.material = MAT_MP5;
            R_WPN_MP5_trigger.material = MAT_MP5;
        }
        else if (WeaponID == 2)
        {

            E5531_Low1.material = E0TECH553_Metal;
            E5531_Low2.material = E0TECH553_Metal;
            E5531_Low3.material = E0TECH553_Plastic;
            E5531_Low4.material = E0TECH553_Metal;
            E5531_Low5.material = E0TECH553_Plastic;
            E5531_Low6.material = E0TECH553_Plastic;
            E5531_Low7.material = E0TECH553_Metal;
            E5531_Low8.material = E0TECH553_Plastic;
            E5531_Low10.material = E0TECH553_Metal;
            E5531_Low11.material = E0TECH553_Metal;
            E5531_Low12.material = E0TECH553_Metal;
            E5531_Low13.material = E0TECH553_Metal;
            E5531_Low14.material = E0TECH553_Metal;
            E5531_Low15.material = E0TECH553_Plastic;
            E5531_Low16.material = E0TECH553_Metal;
            E5531_Low17.material = E0TECH553_Metal;
            E5531_Low18.material = E0TECH553_Metal;
            E5531_Low19.material = E0TECH553_Metal;
            E5531_Low20.material = E0TECH553_Metal;
            E5531_Low21.material = E0TECH553_Metal;
            E5531_Low22.material = E0TECH553_Metal;
            E5531_Low23.material = E0TECH553_Metal;
            E5531_Low24.material = E0TECH553_Metal;

            MBODY_LOW1.material = MP9MAG;
            M9x19_LOW2.material = MP9MAG;
            MRICHAG_LOW3.material = MP9MAG;
            MP9_Surpressor.material = MP9SUP;
            MP913_LOW1.material = MP9_Plastic;
            MP90_LOW2.material = MP9_Details;
            MP90_LOW3.material = MP9_Details;
            MP90_LOW4.material = MP9_Details;
            MP90_LOW5.material = MP9_Plastic;
            MP90_LOW6.material = MP9_Details;
            MP90_LOW7.material = MP9_Details;
            MP90_LOW8.material = MP9_Details;
            MP90_LOW9.material = MP9_Details;
            MP90_LOW10.material = MP9_Details;
            MP90_LOW11.material = MP9_Details;
            MP90_LOW12.material = MP9_Details;
            MP90_LOW13.material = MP9_Details;
            MP90_LOW14.material = MP9_Details;
            MP90_LOW15.material = MP9_Details;
            MP90_LOW16.material = MP9_Details;
            MP90_LOW17.material = MP9_Plastic;
            MP90_LOW18.material = MP9_Plastic;
            MP90_LOW19.material = MP9_Details;
            MP90_LOW20.material = MP9_Details;
            MP90_LOW21.material = MP9_Details;
            MP90_LOW22.material = MP9_Details;
            MP90_LOW23.material = MP9_Details;
            MP90_LOW24.material = MP9_Plastic;
            MP90_LOW25.material = MP9_Plastic;
            MP90_LOW26.material = MP9_Plastic;
            MP90_LOW27.material = MP9_Plastic;
            MP90_LOW28.material = MP9_Details;
            MP90_LOW29.material = MP9_Details;


        }

    }

    /// <summary>
    /// Stores color 2 and applies the moss sets: the _3 materials on model 0, MAT_MP5_2 on model 1
    /// and the materials suffixed 2 on model 2. For model 0 it also writes a log line.
    /// </summary>
    public void setMoss()
    {
        WeaponColorID = 2;
        if (WeaponID == 0)
        {
            Debug.Log("yup1");

            Rend_polySurface2.material = MAT_polySurface2_3;
            Rend_railLow.material = MAT_railLow_3;
            Rend_switch_low.material = MAT_switch_low_3;
            Rend_mag32Rounds.material = MAT_mag32Rounds_3;
            Rend_Supressor.material = MAT_surpressor_3;
        }
        else if (WeaponID == 1)
        {

            R_WPN_MP5.material = MAT_MP5_2;
            R_WPN_MP5_Ejector.material = MAT_MP5_2;
            R_WPN_MP5_FireSelector.material = MAT_MP5_2;
            R_WPN_MP5_flashlight.material = MAT_MP5_2;
            R_WPN_MP5_handle.material = MAT_MP5_2;
            R_WPN_MP5_magazine.material = MAT_MP5_2;
            R_WPN_MP5_trigger.material = MAT_MP5_2;
        }
        else if (WeaponID == 2)
        {

            E5531_Low1.material = E0TECH553_Metal2;
            E5531_Low2.material = E0TECH553_Metal2;
            E5531_Low3.material = E0TECH553_Plastic2;
            E5531_Low4.material = E0TECH553_Metal2;
            E5531_Low5.material = E0TECH553_Plastic2;
            E5531_Low6.material = E0TECH553_Plastic2;
            E5531_Low7.material = E0TECH553_Metal2;
            E5531_Low8.material = E0TECH553_Plastic2;
            E5531_Low10.material = E0TECH553_Metal2;
            E5531_Low11.material = E0TECH553_Metal2;
            E5531_Low12.material = E0TECH553_Metal2;
            E5531_Low13.material = E0TECH553_Metal2;
            E5531_Low14.material = E0TECH553_Metal2;
            E5531_Low15.material = E0TECH553_Plastic2;
            E5531_Low16.material = E0TECH553_Metal2;
            E5531_Low17.material = E0TECH553_Metal2;
            E5531_Low18.material = E0TECH553_Metal2;
            E5531_Low19.material = E0TECH553_Metal2;
            E5531_Low20.material = E0TECH553_Metal2;
            E5531_Low21.material = E0TECH553_Metal2;
            E5531_Low22.material = E0TECH553_Metal2;
            E5531_Low23.material = E0TECH553_Metal2;
            E5531_Low24.material = E0TECH553_Metal2;

            MBODY_LOW1.material = MP9MAG2;
            M9x19_LOW2.material = MP9MAG2;
            MRICHAG_LOW3.material = MP9MAG2;
            MP9_Surpressor.material = MP9SUP2;
            MP913_LOW1.material = MP9_Plastic2;
            MP90_LOW2.material = MP9_Details2;
            MP90_LOW3.material = MP9_Details2;
            MP90_LOW4.material = MP9_Details2;
            MP90_LOW5.material = MP9_Plastic2;
            MP90_LOW6.material = MP9_Details2;
            MP90_LOW7.material = MP9_Details2;
            MP90_LOW8.material = MP9_Details2;
            MP90_LOW9.material = MP9_Details2;
            MP90_LOW10.material = MP9_Details2;
            MP90_LOW11.material = MP9_Details2;
            MP90_LOW12.material = MP9_Details2;
            MP90_LOW13.material = MP9_Details2;
            MP90_LOW14.material = MP9_Details2;
            MP90_LOW15.material = MP9_Details2;
            MP90_LOW16.material = MP9_Details2;
            MP90_LOW17.material = MP9_Plastic2;
            MP90_LOW18.material = MP9_Plastic2;
            MP90_LOW19.material = MP9_Details2;
            MP90_LOW20.material = MP9_Details2;
            MP90_LOW21.material = MP9_Details2;
            MP90_LOW22.material = MP9_Details2;
            MP90_LOW23.material = MP9_Details2;
            MP90_LOW24.material = MP9_Plastic2;
            MP90_LOW25.material = MP9_Plastic2;
            MP90_LOW26.material = MP9_Plastic2;
            MP90_LOW27.material = MP9_Plastic2;
            MP90_LOW28.material = MP9_Details2;
            MP90_LOW29.material = MP9_Details2;
        }
    }

    /// <summary>
    /// Shows the flashlight attachment with no sound and without touching theLight, which TLight
    /// controls.
    /// </summary>
    public void EquipFlash()
    {
        FlashLight.active = true;
    }
    /// <summary>
    /// Toggles the attachment and plays the attach sound in both directions. Hiding it does not
    /// itself change theLight, but TLight does nothing until the attachment is shown again.
    /// </summary>
    public void ShowFlashLight()
    {
        if (FlashLight.active == false)
        {
            FlashLight.active = true;
            Play_Attach();
        }
        else
        {
            FlashLight.active = false;
            Play_Attach();
        }
    }
    /// <summary>
    /// Plays the light-on event as a one-shot. Calling release right after start lets FMOD free the
    /// instance once it stops, so no handle has to be kept.
    /// </summary>
    public void Flash_On()
    {
        FMOD.Studio.EventInstance Flash_on = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Flash_on");
        Flash_on.start();
        Flash_on.release();
    }
    /// <summary>
    /// Light-off counterpart of Flash_On, using the same one-shot pattern.
    /// </summary>
    public void Flash_Off()
    {
        FMOD.Studio.EventInstance Flash_off = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Flash_off");
        Flash_off.start();
        Flash_off.release();
    }
    /// <summary>
    /// Toggles the light only while the attachment is shown. Switching off hides theLight, plays
    /// the off sound and sends Flash__Off to myMother. Switching on plays the sound, hands theLight
    /// to myMother with AssignFlash, sends Flash__On, sets the intensity, and only then activates
    /// the light.
    /// </summary>
    public void TLight()
    {
        if (FlashLight.active)
        {
            if (theLight.active)
            {
                theLight.active = false;
                Flash_Off();
                myMother.SendMessage("Flash__Off");
            }
            else
            {
                Flash_On();
                myMother.SendMessage("AssignFlash", theLight);
                myMother.SendMessage("Flash__On");
                // The brightness is read from player_manager at each switch-on, so a change there
                // applies the next time the light turns on. The check skips this step when
                // theLight had no Light component in Start.
                if (myLightC)
                {
                    myLightC.intensity = myPmanager.Light_brightness;
                }
                theLight.active = true;
            }
        }



    }


    /// <summary>
    /// UI click sound, played as a one-shot in the same way as Flash_On.
    /// </summary>
    public void mouseClick()
    {
        FMOD.Studio.EventInstance Act1 = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_3");
        Act1.start();
        Act1.release();
    }
    /// <summary>
    /// UI hover sound, played as a one-shot.
    /// </summary>
    public void mouseOver()
    {
        FMOD.Studio.EventInstance Act1 = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_2");
        Act1.start();
        Act1.release();
    }



    /// <summary>
    /// Attachment sound, played by ShowFlashLight on both show and hide.
    /// </summary>
    public void Play_Attach()
    {
        FMOD.Studio.EventInstance Act1 = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Upgrades/Attach");
        Act1.start();
        Act1.release();
    }

}
