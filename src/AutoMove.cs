using UnityEngine;

public class AutoMove : MonoBehaviour
{
    public float Speed = 1f;
    public Transform PointStart;
    public Transform PointEnd;

    // Start is called before the first frame update
    void Start()
    {
        transform.position = PointStart.position;
    }

    // Update is called once per frame
    void Update()
    {

        // PingPong bounces between 0 and 1, so Speed 0.5 takes two seconds each way.
        float xValue = Mathf.PingPong(Time.time * Speed, 1f);

        transform.position = Vector3.Lerp(PointStart.position, PointEnd.position, xValue);

    }
}
