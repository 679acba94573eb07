using UnityEngine;

/// <summary>
/// Rocks the camera as a ship rolls: a slow roll and pitch around its starting local rotation.
/// Pickup_ and Zombie_getup switch it off while they take over the view.
/// </summary>
public class ShipSway : MonoBehaviour
{
    public float rollAngle = 2f;
    public float pitchAngle = 1f;
    public float period = 6f;

    private Quaternion originRotation;
    private float tTime;

    void Start()
    {
        originRotation = transform.localRotation;
    }

    void Update()
    {
        tTime += Time.deltaTime;
        float phase = tTime * 2f * Mathf.PI / period;
        transform.localRotation = originRotation * Quaternion.Euler(Mathf.Sin(phase * 0.5f) * pitchAngle, 0f, Mathf.Sin(phase) * rollAngle);
    }
}
