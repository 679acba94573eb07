/*
 * Declares Pickupable, a component with no fields and an empty constructor.
 */
using UnityEngine;

public class Pickupable : MonoBehaviour
{
    public Pickupable()
    {
        
    }

}
