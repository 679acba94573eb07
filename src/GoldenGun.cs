/*
 * Roughly 3 s after this component starts, each frame asks Steam whether the DLC app is installed.
 * If it is, slot 2 is made interactable with the normal tint. If it isn't and slot 2 is still
 * interactable, slot 2 is dimmed, slot 5 is clicked and selected, and slot 2 is disabled. The
 * interactable check makes that fallback run once per change.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Steamworks;

public class GoldenGun : MonoBehaviour
{
    public Button Slot2B;
    public Image Slot2_UI;
    public Button Slot5;
    private float tTime = 0;

    private Color _Black;
    private Color _NormalC;

    public uint dlcAppID = 0;



    void Start()
    {
        _Black.r = 0;
        _Black.g = 0;
        _Black.b = 0;
        // Semi-transparent black used to dim slot 2 when the DLC is missing.
        _Black.a = 0.7f;

        _NormalC.r = 1;
        _NormalC.g = 1;
        _NormalC.b = 1;
        _NormalC.a = 0.784f;




    }
    void Update()
    {
        tTime += Time.deltaTime;
        if (tTime >= 3)
        {
            if (SteamApps.BIsDlcInstalled(new AppId_t(dlcAppID)))
            {
                Slot2B.interactable = true;
                Slot2_UI.color = _NormalC;
            }
            else
            {
                if (Slot2B.interactable == true)
                {
                    Slot2_UI.color = _Black;
                    Slot5.onClick.Invoke();
                    EventSystem.current.SetSelectedGameObject(Slot5.gameObject);
                    Slot2B.interactable = false;
                }
            }
        }
    }
}
