/*
 * On the first entry of an object tagged Player, switches on physics_Obj and kicks myRigid with an
 * impulse of (px, py, pz).
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

using InControl;
using TMPro;


#pragma warning disable 0168 // variable declared but not used.
#pragma warning disable 0219 // variable assigned but not used.
#pragma warning disable 0414 // private field assigned but not used.

public class ThrowObject : MonoBehaviour
{
    /// <summary>The on_enter.</summary>
    public bool On_enter;

    public GameObject physics_Obj;
    /// <summary>The t player.</summary>
    private string tPlayer = "Player";
    /// <summary>My rigid.</summary>
    public Rigidbody myRigid;

    public float px, py, pz;

    /// <summary>Called when [trigger enter].</summary>
    /// <param name="other">The other.</param>
    void OnTriggerEnter(Collider other)
    {

        if (other.gameObject.CompareTag(tPlayer))
        {
            if (!On_enter)
            {
                On_enter = true;

               physics_Obj.active = true;

                 // ForceMode.Impulse changes the velocity by the force divided by the mass. For
                 // example, py = 5 on a 2 kg body gives 2.5 m/s upward at once.
                 myRigid.AddForce(px,py,pz, ForceMode.Impulse);
            }
        }
    }
}
