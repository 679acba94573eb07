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
}
