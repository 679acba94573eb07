using UnityEngine;

/// <summary>
/// A ring that spins about its z axis while powered (the battery machine's PropRing1 and 2, or the
/// machine that EnableLight lights up), at the speed it is given in degrees a second.
/// </summary>
public class PropRing : MonoBehaviour
{
    public bool On;
    public float Speed;

    public void setOn() { On = true; }
    public void SetOff() { On = false; }
    public void setSpeed(float speed) { Speed = speed; }
    public void setSpeed(int speed) { Speed = speed; }

    void Update()
    {
        if (On)
            transform.Rotate(0f, 0f, Speed * Time.deltaTime);
    }
}
