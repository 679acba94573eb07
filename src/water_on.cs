using UnityEngine;

/// <summary>
/// Activates WaterV first, because SendMessage is not delivered to an inactive object.
/// </summary>
public class water_on : MonoBehaviour
{
    public GameObject WaterV;

    void OnTriggerEnter(Collider other)
    {
        if(other.tag == "Player")
        {
            if (!WaterV.active)
                WaterV.SetActive(true);
            WaterV.SendMessage("EnterWaterVolume");
        }
    }

    /// <summary>
    /// Switches this trigger's collider off (sent when a chamber door closes or its flood starts), so
    /// it no longer sends the player into WaterV.
    /// </summary>
    public void setColision_Off()
    {
        Collider c = GetComponent<Collider>();
        if (c)
            c.enabled = false;
    }
}
