/*
 * Shows one object of the array at a time and puts that object's name in the text; NextCamera
 * moves on to the next object in a cycle.
 */
using UnityEngine;
using UnityEngine.UI;

public class CameraSwitch : MonoBehaviour
{
    public GameObject[] objects;
    public Text text;

    int m_CurrentActiveObject;

    void OnEnable()
    {
        text.text = objects[m_CurrentActiveObject].name;
    }

    public void NextCamera()
    {
        // Wraps around at the end: with three objects, index 2 goes to 0.
        int nextactiveObject = m_CurrentActiveObject + 1 >= objects.Length ? 0 : m_CurrentActiveObject + 1;

        for (int i = 0; i < objects.Length; i++)
        {
            objects[i].SetActive(i == nextactiveObject);
        }

        m_CurrentActiveObject = nextactiveObject;
        text.text = objects[m_CurrentActiveObject].name;
    }
}
