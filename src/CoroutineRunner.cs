/*
 * On first read, Instance builds a lone GameObject that survives scene loads, adds this component
 * to it, and returns that same component on every later read.
 */
using UnityEngine;

public class CoroutineRunner : MonoBehaviour
{
    private static CoroutineRunner instance;

    public static CoroutineRunner Instance
    {
        get
        {
            // Unity's overloaded == also treats a destroyed component as null, so a destroyed
            // runner is rebuilt here.
            if (instance == null)
            {
                GameObject runnerObject = new GameObject("CoroutineRunner");
                DontDestroyOnLoad(runnerObject);
                instance = runnerObject.AddComponent<CoroutineRunner>();
            }
            return instance;
        }
    }
}
