/*
 * Relays hit messages to the myMother object. Root and normal messages are renamed, and the impact
 * point is passed through unchanged.
 */
using UnityEngine;

public class _f_wormhit : MonoBehaviour
{
    public GameObject myMother;
    
   void Impact_Root(Transform myTransform)
    {
        myMother.SendMessage("SendHitRoot", myTransform);
    }

    void Impact_Normal(Vector3 myNormal)
    {
        myMother.SendMessage("SendHitNormal", myNormal);
    }

    void Impact(Vector3 myImpact)
    {
        myMother.SendMessage("Impact", myImpact);
    }


}
