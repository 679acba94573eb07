using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

using InControl;
using TMPro;


#pragma warning disable 0168 // variable declared but not used.
#pragma warning disable 0219 // variable assigned but not used.
#pragma warning disable 0414 // private field assigned but not used.

/// <summary>
/// Swaps an intact vase for its broken version and plays the break sound.
/// </summary>
public class rigidClay : MonoBehaviour
{

    /// <summary>The break vase sound.</summary>
    public FMODUnity.StudioEventEmitter _breakVase;



    /// <summary>The broken clay.</summary>
    public GameObject brokenClay;

    public GameObject Clay;

    /// <summary>Swaps the clay for the broken clay.</summary>
    public void Xchange_Clay()
    {
        brokenClay.active = true;
        _breakVase.Play();
        Clay.active = false;
    }


}
