/*
 * Once Hide_Now is received, Update curls the tentacle toward full by sending SetCurling to the
 * root. After it is fully curled and 12 seconds have passed since hiding began, it disables the
 * myMother object.
 */
using UnityEngine;
using FMODUnity;
using UnityEngine.AI;

public class _fakeWorm : MonoBehaviour
{
    public GameObject myRoot;
    
    public GameObject myMother;
    
    public GameObject myTentacle_Anim1;
    
    public Vector3 HidePosition;
    public Vector3 BackPosition;
    
    public float speed = 15;
    
    
    public float TimeDown;
    
    public float _Curling = 0.085f;
    
    
    public bool Dead;
    public bool HideNow;
    string tPlayer = ("Tentacles");
    //_____________________________________________________________
    // Hide Tentacle
    
    void Hide_Now()
    {
        HideNow = true;
    }
    
    
    
    void Update()
    {
        if (HideNow)
        {
            
          
              TimeDown += Time.deltaTime;

            if (_Curling < 1.000f)
            {
                // The curl grows at 1.5 per second and its final step is clamped to exactly 1.
                // From 0.085 it takes about 0.61 seconds (0.915 / 1.5).
                if (_Curling + Time.deltaTime < 1.000f)
                {
                     _Curling += Time.deltaTime * 1.5f;
                }
                else
                {
                    _Curling = 1f;
                }
          
                myRoot.SendMessage("SetCurling", _Curling);
            }
            
            // Both conditions must hold. A full curl alone does not disable the object, because
            // TimeDown counts from the moment hiding started.
            if (_Curling >= 1.000f && TimeDown >= 12f)
            {
                myMother.active = false;
            }
            
            
            
            
            
        
        
        }
    }




}
