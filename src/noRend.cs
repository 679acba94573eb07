/*
 * After noRenderR is called, Update checks every frame whether either renderer is visible. On the
 * first frame both are unseen, it plays the vanish sound and deactivates the object.
 */
using UnityEngine;

public class noRend : MonoBehaviour
{

    public bool rRender;
    public bool ImVisible;
    public FMODUnity.StudioEventEmitter _sfxVanish;
    public Renderer rend1;
    public Renderer rend2;

    public void noRenderR()
    {
        rRender = true;
    }

    


    void Update()
    {
        if (rRender)
        {
            ImVisible = false;

            // The object counts as visible while either renderer is seen by some camera.
            if (rend1.isVisible || rend2.isVisible)
            {
                ImVisible = true;
            }

            if (!ImVisible)
            {
                _sfxVanish.Play();
                // Deactivation stops Update, so the sound plays only once.
                gameObject.active = false;
            }
        }
    }

   
}
