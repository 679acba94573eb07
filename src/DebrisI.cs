/*
 * Holds twelve rigidbodies. When AddForce_Normal is called, each one gets an impulse of the given
 * force times its own multiplier, and the whole object is destroyed five seconds later.
 */
using UnityEngine;

public class DebrisI : MonoBehaviour
{
    public Rigidbody st1;
    public Rigidbody st2;
    public Rigidbody st3;
    public Rigidbody st4;
    public Rigidbody st5;
    public Rigidbody st6;
    public Rigidbody st7;
    public Rigidbody st8;
    public Rigidbody st9;
    public Rigidbody st10;
    public Rigidbody st11;
    public Rigidbody st12;

    /// <summary>
    /// Multipliers run from 1.1 to 5. A force of (0,1,0) sends st1 up with impulse 5 and st6 with
    /// only 1.1.
    /// </summary>
    void AddForce_Normal(Vector3 frc)
    {
        st1.AddForce(frc * 5, ForceMode.Impulse);
        st2.AddForce(frc * 2.3f, ForceMode.Impulse);
        st3.AddForce(frc * 4.1f, ForceMode.Impulse);
        st4.AddForce(frc * 1.3f, ForceMode.Impulse);
        st5.AddForce(frc * 2.4f, ForceMode.Impulse);
        st6.AddForce(frc * 1.1f, ForceMode.Impulse);
        st7.AddForce(frc * 2.2f, ForceMode.Impulse);
        st8.AddForce(frc * 1.4f, ForceMode.Impulse);
        st9.AddForce(frc * 3.1f, ForceMode.Impulse);
        st10.AddForce(frc * 4, ForceMode.Impulse);
        st11.AddForce(frc * 3.2f, ForceMode.Impulse);
        st12.AddForce(frc * 5, ForceMode.Impulse);

        Destroy(gameObject, 5);
    }
}
