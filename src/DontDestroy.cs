/*
 * Keeps its GameObject alive across scene loads and stores the chosen save ID and floor, both -1
 * until set.
 */
using UnityEngine;

public class DontDestroy : MonoBehaviour
{
    
    public int current_saveID = -1;
    public int current_floor = -1;

    private void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }

    public void SetCurrent_saveID(int saveid)
    {
        current_saveID = saveid;
    }

    public void SetCurrent_Floor(int saveid)
    {
        current_floor = saveid;
    }

}
