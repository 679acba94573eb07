using UnityEngine;

/// <summary>An animated object that onPlayAnim starts (its theAnim): it plays its animation.</summary>
public class Anim_Play : MonoBehaviour
{
    public void LetsPlay()
    {
        Animation a = GetComponent<Animation>();
        if (a)
            a.Play();
    }
}
