/*
 * Scrolls a credits panel upward from a fixed start each time it is enabled. The roll ends when
 * its world height reaches 24000 or any key is pressed. In the end-game case it shows and fades in
 * a black panel and loads the backMainMenu scene 4.2 seconds later. Otherwise it tells mainMenuM
 * the credits have ended and deactivates itself, which clears _enabled through OnDisable.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class _credits : MonoBehaviour
{
    public bool _enabled;

    public Vector3 myPosition;

    public GameObject mainMenuM;

    public float scrollSpeed = 50f;

    public bool endGame;

    public GameObject theBlack_EndCredits;

    private void OnEnable()
    {
        myPosition.x = -101f;
        myPosition.y = -410f;
        myPosition.z = 0f;
        // Resetting the position here makes every activation start the roll from the same place.
        base.transform.localPosition = myPosition;
        _enabled = true;
    }

    private void OnDisable()
    {
        _enabled = false;
    }

    private void Update()
    {
        if (_enabled)
        {
            // Translate moves in local space at scrollSpeed units per second, while the stop test
            // below reads the world position.
            base.transform.Translate(Vector3.up * scrollSpeed * Time.deltaTime);
            if (base.transform.position.y >= 24000f)
            {
                _enabled = false;
                if (endGame)
                {
                    theBlack_EndCredits.active = true;
                    theBlack_EndCredits.SendMessage("BlendIn");
                    StartCoroutine(BackMainMenu());
                }
                else
                {
                    mainMenuM.SendMessage("EndCredits");
                    base.gameObject.active = false;
                }
            }
            // Skipping with a key takes the same path as reaching the end.
            if (Input.anyKeyDown)
            {
                _enabled = false;
                if (endGame)
                {
                    theBlack_EndCredits.active = true;
                    theBlack_EndCredits.SendMessage("BlendIn");
                    StartCoroutine(BackMainMenu());
                }
                else
                {
                    mainMenuM.SendMessage("EndCredits");
                    base.gameObject.active = false;
                }
            }
        }
    }

    private IEnumerator BackMainMenu()
    {
        // The scene loads 4.2 seconds after BlendIn is sent.
        yield return new WaitForSeconds(4.2f);
        SceneManager.LoadScene("backMainMenu");
    }
}
