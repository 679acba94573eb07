using UnityEngine;

/// <summary>
/// A door that slides sideways: OpenDoor moves it by openOffset from where it starts, at speed
/// units per second.
/// </summary>
public class DoorHori : MonoBehaviour
{
    public Vector3 openOffset = new Vector3(1.5f, 0f, 0f);
    public float speed = 2f;
    public bool isOpen;

    private Vector3 closedPos;

    void Start()
    {
        closedPos = transform.localPosition;
    }

    public void OpenDoor()
    {
        isOpen = true;
    }

    void Update()
    {
        if (isOpen)
        {
            transform.localPosition = Vector3.MoveTowards(transform.localPosition, closedPos + openOffset, speed * Time.deltaTime);
        }
    }
}
