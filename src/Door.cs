/*
 * Holds a reference to a button object set in the inspector and has no behaviour of its own.
 */
using UnityEngine;

public class Door : MonoBehaviour
{
    public GameObject _Button;

}
