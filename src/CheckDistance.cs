/*
 * Shows ObjectR only while the player is within showDistance, checking every stopTime seconds
 * instead of every frame; Start looks up a GameObject named Player when thePlayer is unassigned.
 */
using UnityEngine;

public class checkDistance : MonoBehaviour {

    public GameObject ObjectR;
    public float showDistance = 10f;
    public float stopTime = 0.2f;
    private float Distance = 100f;

    private float tTime = 0;
    public GameObject thePlayer;

    public GameObject theRoot;
    public float timeToDisableRoot;
    System.Collections.IEnumerator _Disable_Root()
    {
        yield return new WaitForSeconds(3);

        if(theRoot!=null)
        {
            theRoot.active = false;
        }

    }

    private void Start()
    {
        if(thePlayer==null)
        {
            // If no object named Player exists, thePlayer stays null and Update does nothing.
            thePlayer = GameObject.Find("Player");

        }
    }

    void Update ()
    {

        if( thePlayer!=null)
        {
            tTime += Time.deltaTime;

            if (tTime >= stopTime)
            {
                tTime = 0;
                Distance = Vector3.Distance(transform.position, thePlayer.transform.position);
                // Example: showDistance 10 and the player 12 units away hide ObjectR until a later
                // check finds it within 10.
                if (Distance > showDistance)
                {
                    ObjectR.active = false;
                }
                else
                {
                    ObjectR.active = true;
                }
            }
        }
       

    }
}
