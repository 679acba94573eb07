/*
 * Declares an empty MonoBehaviour; attaching it adds no behaviour.
 */
using UnityEngine;
using FMODUnity;
using FMOD.Studio;

public class OnMouseOver : MonoBehaviour{
}
