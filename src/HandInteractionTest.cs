using UnityEngine;

public class HandInteractionTest : MonoBehaviour
{
    public HandInteraction interaction;
    public HandInteractionObject obj;

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.I))
        {
            interaction.StartInteraction(obj);
        }
    }

    public void Log0()
    {
        Debug.Log("Event 0");
    }

    public void Log1()
    {
        Debug.Log("Event 1");
    }

    public void Log2()
    {
        Debug.Log("Event 2");
    }
}
