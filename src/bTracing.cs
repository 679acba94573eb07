/*
 * Moves a tracer from a start point to an end point over a set time, then destroys it on arrival.
 * Motion begins only after SetDuration sets m_done; SetValues fills in the points and the time but
 * leaves m_done unchanged.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

// ProTracer Bullet Projectile

public class bTracing : MonoBehaviour
{
    private Vector3 m_startPos;
    private Vector3 m_endPos;
    private float m_travelTime;
    private float m_timer;

    public bool m_done;

    void Update()
    {
        // While m_done is false, the object stays where it is and is never destroyed.
        if(m_done)
        {
        // Update timer
        m_timer += Time.deltaTime;

        // Lerp the position from start to end
        transform.position = Vector3.Lerp(m_startPos, m_endPos, m_timer / m_travelTime);

        // Destroy the object once the travel time has elapsed
            if (m_timer >= m_travelTime)
            {
                // Lerp clamps t at 1, so the last frame lands exactly on m_endPos. For example, a
                // duration of 0.5 with a timer of 0.25 gives the midpoint.
                Destroy(this.gameObject);
            }
        }
    }

    public void SetStart(Vector3 start)
    {
        m_startPos = start;
    }

    public void SetEnd(Vector3 end)
    {
        m_endPos = end;
    }

    public void SetDuration(float duration)
    {
        m_travelTime = duration;
        m_timer = 0f;
        m_done = true;
    }


    public void SetValues(Vector3 start, Vector3 end, float duration)
    {
        m_startPos = start;
        m_endPos = end;
        m_travelTime = duration;
        // The timer is reset, so a second SetValues call restarts travel from the new start point.
        m_timer = 0f;
    }
}
