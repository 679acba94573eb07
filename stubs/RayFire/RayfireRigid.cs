// Stand-in for RayFire's RayfireRigid component and its setting enums (namespace RayFire):
// keeps the settings and the damage applied to it; no fragmentation or demolition is simulated.
using UnityEngine;

namespace RayFire
{
    public enum SimType
    {
        Dynamic
    }

    public enum DemolitionType
    {
        None,
        Runtime
    }

    public enum ObjectType
    {
        Mesh
    }

    public class RayfireRigid : MonoBehaviour
    {
        public SimType simulationType;
        public DemolitionType demolitionType;
        public ObjectType objectType;

        // Sum of the damage values applied; nothing demolishes here.
        public float damage { get; private set; }

        public void Initialize()
        {
        }

        // Returns whether the damage demolished the object: never, here.
        public bool ApplyDamage(float damageValue, Vector3 damagePoint, float damageRadius)
        {
            damage += damageValue;
            return false;
        }
    }
}
