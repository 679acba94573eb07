using UnityEngine;

public class LightOptimize : MonoBehaviour
{
    public float availableDistance;
    float Distance;
    Light Lightcomponent;
    GameObject Player;
    // Start is called before the first frame update
    void Start()
    {
        Lightcomponent = gameObject.GetComponent<Light>();
        // An object tagged Player must exist when Start runs.
        Player = GameObject.FindGameObjectWithTag("Player");
    }

    // Update is called once per frame
    void Update()
    {
        Distance = Vector3.Distance(Player.transform.position, transform.position);
        if (Distance < availableDistance)
        {
            Lightcomponent.enabled = true;
        }
        // At exactly availableDistance neither branch runs, so the light keeps its last state.
        if (Distance > availableDistance)
        {
            Lightcomponent.enabled = false;
        }
    }
}
