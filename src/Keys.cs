/*
 * Switches between four image objects with number keys 1 to 4. The pressed key's image is shown
 * and the other three are hidden.
 */
using UnityEngine;

public class Keys : MonoBehaviour
{
    public GameObject Image1;
    public GameObject Image2;
    public GameObject Image3;
    public GameObject Image4;
    
    // Update is called once per frame
    void Update()
    {
        // GetKeyDown fires only on the frame the key goes down. The else-if chain handles at most
        // one key per frame, and the lowest number wins if several are pressed together.
        if (Input.GetKeyDown("1"))
        {
            Image1.SetActive(true);
            // Image2 to Image4 are null-checked before use, so those slots may be left empty.
            // Image1 is used directly in every branch and must be assigned.
            if (Image2)
            {
                Image2.SetActive(false);
            }
            if (Image3)
            {
                Image3.SetActive(false);
            }
            if (Image4)
            {
                Image4.SetActive(false);
            }
        }
        else if (Input.GetKeyDown("2"))
        {
            Image1.SetActive(false);
            if (Image2)
            {
                Image2.SetActive(true);
            }
            if (Image3)
            {
                Image3.SetActive(false);
            }
            if (Image4)
            {
                Image4.SetActive(false);
            }
        }
        else if (Input.GetKeyDown("3"))
        {
            Image1.SetActive(false);
            if (Image2)
            {
                Image2.SetActive(false);
            }
            if (Image3)
            {
                Image3.SetActive(true);
            }
            if (Image4)
            {
                Image4.SetActive(false);
            }
        }
        else if (Input.GetKeyDown("4"))
        {
            Image1.SetActive(false);
            if (Image2)
            {
                Image2.SetActive(false);
            }
            if (Image3)
            {
                Image3.SetActive(false);
            }
            if (Image4)
            {
                Image4.SetActive(true);
            }
        }
    }
}
