/*
 * Controls one creature's visibility and a flare-driven dive. Start stores the spawn position and
 * a point six units down the object's local up axis. GoUnder, which CUnder sends to its own
 * GameObject when a flare touches it, lets Update sink the object to that point, hold it there,
 * then raise it back. Separately, every 0.1 seconds Update measures the distance to thePlayer,
 * enables myTail only within 10 units, and shows _root and _Meshe only within CutDistance. setDead
 * stops the idle sound and deactivates this GameObject, which halts both behaviours because Update
 * no longer runs.
 */
using UnityEngine;

public class CDistance : MonoBehaviour {

    public int ID;
    /// <summary>
    /// Distance below which _root and _Meshe are shown; it is checked every 0.1 seconds, not every
    /// frame.
    /// </summary>
    public float CutDistance = 20f;
    public bool Dead;
    public GameObject thePlayer;
    public GameObject _root;
    public GameObject _Meshe;
    public float tTime;
    public float aDistancia;
    public FMODUnity.StudioEventEmitter _sfxIdle;
    public bool Playing = false;
    public bool UnderWater;
    public float speed = 5f;
    public bool Hide;
    public float moveY;
    public Vector3 BackPosition;
    public Vector3 HidePosition;
    public MonoBehaviour myTail;

    public void Start()
    {
        BackPosition = transform.position;
        HidePosition = transform.position;
        // HidePosition sits six units along local down from the start, so with speed 5 the dive
        // takes 1.2 seconds.
        HidePosition = HidePosition - (transform.up*6f);
    }

    public void setDead()
    {
        Dead = true;
        Playing = false;
        _sfxIdle.Stop();

        _root.active= false;
        this.gameObject.active = false;
    }

    public void StopIdlefx()
    {
        if(_sfxIdle!=null)
        {
            _sfxIdle.Stop();
        }
    }
    public bool Hidden;
    public float Wait_Time;
    public void GoUnder()
    {
        UnderWater = true;
        Hide = true;
        moveY = 0f;
        // This 10 is replaced by 15 once the object reaches HidePosition, so the wait that
        // actually runs is 15 seconds.
        Wait_Time = 10f;
    }
    void Update()
    {

        if (UnderWater && Hide)
        {
            if (!Hidden)
            {
                float step = speed * Time.deltaTime; // calculate distance to move
                transform.position = Vector3.MoveTowards(transform.position, HidePosition, step);
                // MoveTowards never overshoots and lands exactly on the target, so this 0.001 test
                // is met on the frame of arrival.
                if (Vector3.Distance(transform.position, HidePosition) < 0.001f)
                {
                    Hidden = true;
                    moveY = 0f;
                    Wait_Time = 15f;
                }

            }
            else
            {
                Wait_Time -= Time.deltaTime;
                if (Wait_Time <= 0)
                {
                    float step = speed * Time.deltaTime; // calculate distance to move
                    transform.position = Vector3.MoveTowards(transform.position, BackPosition, step);
                    if (Vector3.Distance(transform.position, BackPosition) < 0.001f)
                    {
                        // Clearing all three flags lets a later GoUnder start a new dive from the
                        // restored position.
                        Hidden = false;

                        Hide = false;
                        moveY = 0f;
                        UnderWater = false;
                    }
                }
            }
        }
        if (!Dead && thePlayer != null)
        {
            tTime += Time.deltaTime;
            // Throttled to 0.1-second steps; between steps aDistancia holds the last reading.
            if(tTime>=0.1f)
            {
                tTime = 0;
                aDistancia = Vector3.Distance(thePlayer.transform.position, transform.position);

                if (myTail)
                {
                    if (aDistancia < 10)
                        myTail.enabled = true;
                    else
                        myTail.enabled = false;
                }

                if (aDistancia < CutDistance)
                {
                    _root.active = true;
                    _Meshe.active = true;

                    return;
                }
                else
                {
                    _root.active = false;
                    _Meshe.active = false;
                }

            }
            
        }
    }
}
