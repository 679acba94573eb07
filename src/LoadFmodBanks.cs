/*
 * Requests the Master, Master.strings, Menu and UI FMOD banks, in that order, when the component
 * starts.
 */
using UnityEngine;
using FMODUnity;

public class LoadFmodBanks : MonoBehaviour
{
	
	void Start()
	{
        RuntimeManager.LoadBank("Master", true);
        RuntimeManager.LoadBank("Master.strings", true);

        RuntimeManager.LoadBank("Menu", true);
        RuntimeManager.LoadBank("UI", true);
    }

}
