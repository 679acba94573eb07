/*
 * Turns its own GameObject off 0.04 s after each enable; OnEnable restarts the timer.
 */
using UnityEngine;

public class hideMuzzleLight : MonoBehaviour
{
    private float timerC;
    void OnEnable()
    {
        timerC = 0f;
    }

    void Update()
    {
        timerC = timerC + Time.deltaTime;

        if (timerC >= 0.04f)
        {
            gameObject.SetActive(false);
        }
    }
}
