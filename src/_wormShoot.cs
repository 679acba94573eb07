/*
 * An empty component that holds no fields and runs no behaviour.
 */
using UnityEngine;
using FMODUnity;
using UnityEngine.AI;

public class _wormShoot : MonoBehaviour
{
    
    
    
    
    
    
    
    
    
    
}
