// Stand-in for the Ignis fire package's flammable component (namespace Ignis) on a burning prop or
// a zombie's limb: it keeps whether it was set on fire; no fire spreads or is drawn.
using UnityEngine;

namespace Ignis
{
    public class FlammableObject : MonoBehaviour
    {
        public bool onFire;

        public void SetOnFireFromCenter() { onFire = true; }
        public void Set_OnFire() { onFire = true; }
    }
}
