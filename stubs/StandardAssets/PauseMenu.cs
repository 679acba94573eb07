// Stand-in for the Standard Assets sample PauseMenu (global namespace, as in the package): shows
// nothing. No script turns the menu on, so turning it off has nothing to undo.
using UnityEngine;

public class PauseMenu : MonoBehaviour
{
    public void MenuOff()
    {
    }
}
