/*
 * Drives the load-game chooser: once _getString has supplied the "not available" caption, Update
 * checks, for each of ten areas, whether one specific ES3 save file exists. If it does not, Update
 * locks that area's button, greys its label and writes the caption into the paired _logT object.
 * The _click_ methods and _Back_Main each switch panels by activating one target GameObject and
 * then deactivating SAVES_TO_LOAD. Update only ever disables things and has no branch that
 * re-enables a button.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using UnityEngine.EventSystems;



/// <summary>
/// Every Button and _logT reference must be assigned in the Inspector, because once _done is set
/// Update dereferences each of them without a null check.
/// </summary>
public class CheckSaves : MonoBehaviour
{
    
    /// <summary>
    /// The save-picker panel; every navigation method below hides it after showing its destination.
    /// </summary>
    public GameObject SAVES_TO_LOAD;

    /// <summary>
    /// One panel per area, each shown by its matching _click_ method; activating a GameObject runs
    /// OnEnable on its enabled components, which is how a loader on that panel gets to fill its
    /// slots.
    /// </summary>
    public GameObject LOAD_WINDOW_SCIENCE;
    public GameObject LOAD_WINDOW_BAUER;
    public GameObject LOAD_WINDOW_MIVAZO;
    public GameObject LOAD_WINDOW_IVANOV;
    public GameObject LOAD_WINDOW_VELLEDEX;
    public GameObject LOAD_WINDOW_SIERRA;
    public GameObject LOAD_WINDOW_BRAVEDEX;
    public GameObject LOAD_WINDOW_CYSATRO;
    public GameObject LOAD_WINDOW_LOSTCITY;
    public GameObject LOAD_WINDOW_SURFACE;

    /// <summary>
    /// Destination panel of _Back_Main.
    /// </summary>
    public GameObject MainMenu;

    //Buttons gameobjects
    public GameObject _ScienceShip;
    /// <summary>
    /// Locked in Update when MySaves/ScienceShip/Sci_1/save.txt is absent, together with its
    /// EventTrigger, its ButtonHoverMove and its child text named "white".
    /// </summary>
    public Button ScienceButton;

    /// <summary>
    /// Each _logT object needs a component with an UpdateText(string) method, because SendMessage
    /// with default options reports an error when no receiver is found.
    /// </summary>
    public GameObject _ScienceShip_logT;

    public GameObject _Bauer;
    public Button BauerButton;

    public GameObject _Bauer_logT;

    public GameObject _Mivazo;
    public Button MivazoButton;

    public GameObject _Mivazo_logT;

    public GameObject _Ivanov;
    public Button IvanovButton;

    public GameObject _Ivanov_logT;

    public GameObject _Velledex;
    public Button VelledexButton;

    public GameObject _Velledex_logT;

    public GameObject _Sierra;
    public Button SierraButton;

    public GameObject _Sierra_logT;

    public GameObject _Bravedex;
    public Button BravedexButton;

    public GameObject _Bravedex_logT;

    public GameObject _Cysatro;
    public Button CysatroButton;

    public GameObject _Cysatro_logT;

    public GameObject _LostCity;
    public Button LostCityButton;

    public GameObject _LostCity_logT;

    public GameObject _Back_Surface;
    /// <summary>
    /// Unlike the other area buttons, this one is gated on the EndBauer save path rather than on a
    /// folder named after the area.
    /// </summary>
    public Button SurfaceButton;

    public GameObject _Back_Surface_logT;

    /// <summary>
    /// Caption written into every locked area's _logT object; it stays unset until _getString runs,
    /// and Update does nothing before then.
    /// </summary>
    public string Not_AvailableString;

    /// <summary>
    /// Gate for Update; only _getString sets it and nothing here clears it, so after the first call
    /// the whole set of file checks repeats on every frame.
    /// </summary>
    public bool _done = false;

    /// <summary>
    /// Receives the caption, sets the gate, and so starts the checks on the next Update. Calling it
    /// again with a new string changes the text sent on subsequent frames.
    /// </summary>
    public void _getString(string myString)
    {

        Not_AvailableString = myString;
        _done = true;

    }

    /// <summary>
    /// Runs ten independent blocks in a fixed order, one per area. Each block follows the same lock
    /// sequence, and a missing file in one block does not affect the others.
    /// </summary>
    void Update()
    {

        if (_done == true)
        {

            // ES3.FileExists resolves the relative path against ES3's default save location; an
            // existing file leaves the button exactly as it is.
            if (ES3.FileExists("MySaves/ScienceShip/Sci_1/save.txt"))
            {
                //Do Nothing
            }
            else
            {
                //Disable
                EventTrigger eventTrigger = ScienceButton.GetComponent<EventTrigger>();

                if (eventTrigger != null)
                {
                    eventTrigger.enabled = false;
                }

                // GetComponent returns null when the component is absent, hence the guard;
                // disabling this component stops its Update-driven behaviour on the locked button.
                ButtonHoverMove buttonHoverMove= ScienceButton.GetComponent<ButtonHoverMove>();

                if (buttonHoverMove != null)
                {
                    buttonHoverMove.enabled = false;
                }

                // Delivers the caption synchronously to every component on the log object that has
                // an UpdateText method.
                _ScienceShip_logT.SendMessage("UpdateText", Not_AvailableString);

                // A non-interactable Button ignores clicks, so its onClick listeners, such as a
                // call to _click_Science, no longer fire, and its disabled colour transition
                // applies.
                ScienceButton.interactable = false;

                // Transform.Find with a plain name searches only direct children, so a label named
                // "white" nested deeper is not found, and in that case the colour step is skipped.
                Transform white = ScienceButton.transform.Find("white");

                if (white != null)
                {
                    TextMeshProUGUI scienceButtonText = white.GetComponent<TextMeshProUGUI>();

                    if (scienceButtonText != null)
                    {
                        // Overrides the label colour directly, independent of the Button's own
                        // transition colours.
                        scienceButtonText.color = Color.grey;
                    }
                }

            }

            // Same lock sequence, keyed on Bauer_1, which is the same file LoadBauer reads for its
            // first slot.
            if (ES3.FileExists("MySaves/Bauer/Bauer_1/save.txt"))
            {
                //Do Nothing
            }
            else
            {
                //Disable
                EventTrigger eventTrigger = BauerButton.GetComponent<EventTrigger>();

                if (eventTrigger != null)
                {
                    eventTrigger.enabled = false;
                }

                ButtonHoverMove buttonHoverMove = BauerButton.GetComponent<ButtonHoverMove>();

                if (buttonHoverMove != null)
                {
                    buttonHoverMove.enabled = false;
                }

                _Bauer_logT.SendMessage("UpdateText", Not_AvailableString);

                BauerButton.interactable = false;

                Transform white = BauerButton.transform.Find("white");

                if (white != null)
                {
                    TextMeshProUGUI scienceButtonText = white.GetComponent<TextMeshProUGUI>();

                    if (scienceButtonText != null)
                    {
                        scienceButtonText.color = Color.grey;
                    }
                }
            }

            // Same lock sequence for the Mivazo button, keyed on its _1 save file.
            if (ES3.FileExists("MySaves/Mivazo/Mivazo_1/save.txt"))
            {
                //Do Nothing
            }
            else
            {
                //Disable
                EventTrigger eventTrigger = MivazoButton.GetComponent<EventTrigger>();

                if (eventTrigger != null)
                {
                    eventTrigger.enabled = false;
                }

                ButtonHoverMove buttonHoverMove = MivazoButton.GetComponent<ButtonHoverMove>();

                if (buttonHoverMove != null)
                {
                    buttonHoverMove.enabled = false;
                }

                _Mivazo_logT.SendMessage("UpdateText", Not_AvailableString);

                MivazoButton.interactable = false;

                Transform white = MivazoButton.transform.Find("white");

                if (white != null)
                {
                    TextMeshProUGUI scienceButtonText = white.GetComponent<TextMeshProUGUI>();

                    if (scienceButtonText != null)
                    {
                        scienceButtonText.color = Color.grey;
                    }
                }
            }

            // Same lock sequence for the Ivanov button, keyed on its _1 save file.
            if (ES3.FileExists("MySaves/Ivanov/Ivanov_1/save.txt"))
            {
                //Do Nothing
            }
            else
            {
                //Disable
                EventTrigger eventTrigger = IvanovButton.GetComponent<EventTrigger>();

                if (eventTrigger != null)
                {
                    eventTrigger.enabled = false;
                }

                ButtonHoverMove buttonHoverMove = IvanovButton.GetComponent<ButtonHoverMove>();

                if (buttonHoverMove != null)
                {
                    buttonHoverMove.enabled = false;
                }

                _Ivanov_logT.SendMessage("UpdateText", Not_AvailableString);

                IvanovButton.interactable = false;

                Transform white = IvanovButton.transform.Find("white");

                if (white != null)
                {
                    TextMeshProUGUI scienceButtonText = white.GetComponent<TextMeshProUGUI>();

                    if (scienceButtonText != null)
                    {
                        scienceButtonText.color = Color.grey;
                    }
                }
            }

            // Same lock sequence for the Velledex button, keyed on its _1 save file.
            if (ES3.FileExists("MySaves/Velledex/Velledex_1/save.txt"))
            {
                //Do Nothing
            }
            else
            {
                //Disable
                EventTrigger eventTrigger = VelledexButton.GetComponent<EventTrigger>();

                if (eventTrigger != null)
                {
                    eventTrigger.enabled = false;
                }

                ButtonHoverMove buttonHoverMove = VelledexButton.GetComponent<ButtonHoverMove>();

                if (buttonHoverMove != null)
                {
                    buttonHoverMove.enabled = false;
                }

                _Velledex_logT.SendMessage("UpdateText", Not_AvailableString);

                VelledexButton.interactable = false;

                Transform white = VelledexButton.transform.Find("white");

                if (white != null)
                {
                    TextMeshProUGUI scienceButtonText = white.GetComponent<TextMeshProUGUI>();

                    if (scienceButtonText != null)
                    {
                        scienceButtonText.color = Color.grey;
                    }
                }
            }

            // Same lock sequence for the Sierra button, keyed on its _1 save file.
            if (ES3.FileExists("MySaves/Sierra/Sierra_1/save.txt"))
            {
                //Do Nothing
            }
            else
            {
                //Disable
                EventTrigger eventTrigger = SierraButton.GetComponent<EventTrigger>();

                if (eventTrigger != null)
                {
                    eventTrigger.enabled = false;
                }

                ButtonHoverMove buttonHoverMove = SierraButton.GetComponent<ButtonHoverMove>();

                if (buttonHoverMove != null)
                {
                    buttonHoverMove.enabled = false;
                }

                _Sierra_logT.SendMessage("UpdateText", Not_AvailableString);

                SierraButton.interactable = false;

                Transform white = SierraButton.transform.Find("white");

                if (white != null)
                {
                    TextMeshProUGUI scienceButtonText = white.GetComponent<TextMeshProUGUI>();

                    if (scienceButtonText != null)
                    {
                        scienceButtonText.color = Color.grey;
                    }
                }
            }

            // Same lock sequence for the Bravedex button, keyed on its _1 save file.
            if (ES3.FileExists("MySaves/Bravedex/Bravedex_1/save.txt"))
            {
                //Do Nothing
            }
            else
            {
                //Disable
                EventTrigger eventTrigger = BravedexButton.GetComponent<EventTrigger>();

                if (eventTrigger != null)
                {
                    eventTrigger.enabled = false;
                }

                ButtonHoverMove buttonHoverMove = BravedexButton.GetComponent<ButtonHoverMove>();

                if (buttonHoverMove != null)
                {
                    buttonHoverMove.enabled = false;
                }

                _Bravedex_logT.SendMessage("UpdateText", Not_AvailableString);

                BravedexButton.interactable = false;

                Transform white = BravedexButton.transform.Find("white");

                if (white != null)
                {
                    TextMeshProUGUI scienceButtonText = white.GetComponent<TextMeshProUGUI>();

                    if (scienceButtonText != null)
                    {
                        scienceButtonText.color = Color.grey;
                    }
                }
            }

            // Same lock sequence for the Cysatro button, keyed on its _1 save file.
            if (ES3.FileExists("MySaves/Cysatro/Cysatro_1/save.txt"))
            {
                //Do Nothing
            }
            else
            {
                //Disable
                EventTrigger eventTrigger = CysatroButton.GetComponent<EventTrigger>();

                if (eventTrigger != null)
                {
                    eventTrigger.enabled = false;
                }

                ButtonHoverMove buttonHoverMove = CysatroButton.GetComponent<ButtonHoverMove>();

                if (buttonHoverMove != null)
                {
                    buttonHoverMove.enabled = false;
                }

                _Cysatro_logT.SendMessage("UpdateText", Not_AvailableString);

                CysatroButton.interactable = false;

                Transform white = CysatroButton.transform.Find("white");

                if (white != null)
                {
                    TextMeshProUGUI scienceButtonText = white.GetComponent<TextMeshProUGUI>();

                    if (scienceButtonText != null)
                    {
                        scienceButtonText.color = Color.grey;
                    }
                }
            }

            // This area is keyed on a _0 slot file, and the path string is used exactly as
            // written, including its spelling.
            if (ES3.FileExists("MySaves/LostCity/Lostcity_0/save.txt"))
            {
                //Do Nothing
            }
            else
            {
                //Disable
                EventTrigger eventTrigger = LostCityButton.GetComponent<EventTrigger>();

                if (eventTrigger != null)
                {
                    eventTrigger.enabled = false;
                }

                ButtonHoverMove buttonHoverMove = LostCityButton.GetComponent<ButtonHoverMove>();

                if (buttonHoverMove != null)
                {
                    buttonHoverMove.enabled = false;
                }

                _LostCity_logT.SendMessage("UpdateText", Not_AvailableString);

                LostCityButton.interactable = false;

                Transform white = LostCityButton.transform.Find("white");

                if (white != null)
                {
                    TextMeshProUGUI scienceButtonText = white.GetComponent<TextMeshProUGUI>();

                    if (scienceButtonText != null)
                    {
                        scienceButtonText.color = Color.grey;
                    }
                }
            }

            // The surface button and its _Back_Surface_logT text depend on the EndBauer folder,
            // not on a folder named Surface.
            if (ES3.FileExists("MySaves/EndBauer/EndBauer_0/save.txt"))
            {
                //Do Nothing
            }
            else
            {
                //Disable
                EventTrigger eventTrigger = SurfaceButton.GetComponent<EventTrigger>();

                if (eventTrigger != null)
                {
                    eventTrigger.enabled = false;
                }

                ButtonHoverMove buttonHoverMove = SurfaceButton.GetComponent<ButtonHoverMove>();

                if (buttonHoverMove != null)
                {
                    buttonHoverMove.enabled = false;
                }

                _Back_Surface_logT.SendMessage("UpdateText", Not_AvailableString);

                SurfaceButton.interactable = false;

                Transform white = SurfaceButton.transform.Find("white");

                if (white != null)
                {
                    TextMeshProUGUI scienceButtonText = white.GetComponent<TextMeshProUGUI>();

                    if (scienceButtonText != null)
                    {
                        scienceButtonText.color = Color.grey;
                    }
                }
            }



        } /// if (_done == true)

    }


    public void _Back_Main()
    {

        // Shows the main menu before hiding the picker; both state changes take effect within this
        // single call.
        MainMenu.active = true;
        SAVES_TO_LOAD.active = false;


    }


    public void _click_Science()
    {

        // Showing the window first runs its components' OnEnable; only then is the picker hidden.
        LOAD_WINDOW_SCIENCE.active = true;
        SAVES_TO_LOAD.active = false;

    }

    public void _click_Bauer()
    {

        // Activating the Bauer window runs OnEnable on its components, for example LoadBauer if it
        // is attached there.
        LOAD_WINDOW_BAUER.active = true;
        SAVES_TO_LOAD.active = false;

    }

    public void _click_Mivazo()
    {

        LOAD_WINDOW_MIVAZO.active = true;
        SAVES_TO_LOAD.active = false;

    }

    public void _click_Ivanov()
    {

        LOAD_WINDOW_IVANOV.active = true;
        SAVES_TO_LOAD.active = false;

    }

    public void _click_Velledex()
    {

        LOAD_WINDOW_VELLEDEX.active = true;
        SAVES_TO_LOAD.active = false;

    }

    public void _click_Sierra()
    {

        LOAD_WINDOW_SIERRA.active = true;
        SAVES_TO_LOAD.active = false;

    }
    public void _click_Bravedex()
    {

        LOAD_WINDOW_BRAVEDEX.active = true;
        SAVES_TO_LOAD.active = false;

    }

    public void _click_Cysatro()
    {

        LOAD_WINDOW_CYSATRO.active = true;
        SAVES_TO_LOAD.active = false;

    }

    public void _click_LostCity()
    {

        LOAD_WINDOW_LOSTCITY.active = true;
        SAVES_TO_LOAD.active = false;

    }

    public void _click_BackSurface()
    {

        // The surface load window has no file check of its own here; reaching it depends on
        // SurfaceButton still being interactable.
        LOAD_WINDOW_SURFACE.active = true;
        SAVES_TO_LOAD.active = false;

    }

}
