/*
 * Shows one object of each green/red pair for the inside door, outside door and chamber, derived
 * from the suit, filled, transitioning and outside-door flags. UpdateLights recomputes every pair
 * from those flags; EnterChamber and the chamber button change flags and then call it. The chamber
 * button runs a three-second transition during which the outside-door and chamber pairs show red.
 */
using UnityEngine;
using System.Collections;
public class Light_Manager : MonoBehaviour
{

    [Header("Light Materials")]
    public Material redMaterial;
    public Material greenMaterial;

    [Header("Button References")]
    public GameObject doorInsideLightGreen;
    public GameObject doorInsideLightRed;
    public GameObject doorOutsideLightGreen;
    public GameObject doorOutsideLightRed;
    public GameObject chamberLightGreen;
    public GameObject chamberLightRed;

    [Header("State Flags")]
    public bool isChamberFilled = false;
    public bool isSuitEquipped = false;
    public bool isChamberTransitioning = false;

    private Renderer insideRenderer;
    private Renderer outsideRenderer;
    private Renderer chamberRenderer;
    
    // Start is called once before the first execution of Update after the MonoBehaviour is created
    void Start()
    {
        Debug.Log($"Inside renderer found: {insideRenderer != null}");
        Debug.Log($"Outside renderer found: {outsideRenderer != null}");
        Debug.Log($"Chamber renderer found: {chamberRenderer != null}");
        UpdateLights();
    }

    private void SetLightMaterial(Renderer targetRenderer, bool active)
    {
        if (targetRenderer != null)
        {
            // Green for active, red otherwise; assigning .material gives this renderer its own
            // material instance instead of editing the shared one.
            Material mat = active ? greenMaterial : redMaterial;
            targetRenderer.material = mat; // Apply to specific renderer
            Debug.Log("Set material on " + targetRenderer.gameObject.name + " to " + mat.name);
        }
    }
    /// <summary>
    /// Only 0 and 1 are used; the door methods change this flag without refreshing, so the lights
    /// follow on the next UpdateLights call.
    /// </summary>
    public int OutsideDoorOpen = 0; //0 = CLOSED 1 = OPEN;
    public void OpenOutsideDoor()
    {
        OutsideDoorOpen = 1;
    }

    public void CloseOutsideDoor()
    {
        OutsideDoorOpen = 0;
    }

    public void EnterChamber()
    {
        // Sets the filled and suited state at once and clears the transition flag; a ToggleChamber
        // already waiting will still flip isChamberFilled when its wait ends.
        isChamberFilled = true;
        isSuitEquipped = true;
        isChamberTransitioning = false;
        UpdateLights();
    }
    public void UpdateLights()
    {
        Debug.Log($"=== UpdateLights() called at {Time.time} ===");
        Debug.Log($"Suit equipped? {isSuitEquipped}");

        // ————— 1) Inside door light —————
        if (isSuitEquipped)
        {
            // Inside door shows red while the suit is on and green otherwise.
            doorInsideLightRed.SetActive(true);
            doorInsideLightGreen.SetActive(false);
            Debug.Log("Inside light: RED active");
        }
        else
        {
            doorInsideLightRed.SetActive(false);
            doorInsideLightGreen.SetActive(true);
            Debug.Log("Inside light: GREEN active");
        }

        // ————— 2) Outside door & chamber “glass” lights —————
        if (isChamberFilled)
        {
            // outside-door “interior” glass logic:
            if (OutsideDoorOpen == 1)
            {
                // The chamber pair set in this block is overwritten below unless a transition is
                // running; only the outside-door pair from this step lasts. Example: filled, suit
                // on, door closed gives outside green and, after step 3, chamber green.
                Debug.Log("CASE 1");
                chamberLightGreen.SetActive(false);
                chamberLightRed.SetActive(true);
            }
            else                  // chamber is filled but door open==0
            {
                Debug.Log("CASE 2");
                chamberLightGreen.SetActive(true);
                chamberLightRed.SetActive(false);
            }

            // outside-door button light: green normally
            doorOutsideLightGreen.SetActive(true);
            doorOutsideLightRed.SetActive(false);
        }
        else
        {
            // Not filled: the outside door is red whatever the door flag or suit.
            Debug.Log("CASE 3");
            // chamber not filled → force outside door light to RED
            doorOutsideLightGreen.SetActive(false);
            doorOutsideLightRed.SetActive(true);
        }

        // A running transition forces both the outside and chamber pairs red and skips step 3.
        if (isChamberTransitioning)
        {
            chamberLightGreen.SetActive(false);
            chamberLightRed.SetActive(true);
            doorOutsideLightGreen.SetActive(false);
            doorOutsideLightRed.SetActive(true);
            return;          // end of override
        }

        // ————— 3) If the chamber is idle – follow suit status —————
        if (isSuitEquipped)
        {
            // With the suit on, the chamber is green only while the door flag is 0; without the
            // suit it is red whether or not the chamber is filled.
            if (OutsideDoorOpen == 0)
            {
                chamberLightGreen.SetActive(true);
                chamberLightRed.SetActive(false);
            }
            else
            {
                chamberLightGreen.SetActive(false);
                chamberLightRed.SetActive(true);
            }
        }
        else   // <<< NO SUIT EQUIPPED
        {
            chamberLightGreen.SetActive(false);
            chamberLightRed.SetActive(true);
        }

    }
    public void OnChamberButtonPressed()
    {
        // Ignored without the suit or while a transition is running, so two ToggleChamber
        // coroutines never overlap.
        if (!isSuitEquipped || isChamberTransitioning) return;
        StartCoroutine(ToggleChamber());
    }

    IEnumerator ToggleChamber()
    {
        // Set before the first refresh so the red override shows for the whole wait; after three
        // seconds the filled state flips, the flag clears and a second refresh shows the result.
        isChamberTransitioning = true;

        UpdateLights();
        float waitTime = 3f;


        yield return new WaitForSeconds(waitTime);

        isChamberFilled = !isChamberFilled;
        isChamberTransitioning = false;

        UpdateLights();
    }

}
