/*
 * At Start, loads each named FMOD bank in array order and logs each one. The main thread sleeps in
 * 10 ms steps until each bank reports loaded.
 */
using UnityEngine;
using FMODUnity;

public class AudioBankManager : MonoBehaviour
{
    [SerializeField]
    public string[] banksToLoad = new string[] { "Master", "Master.strings", "Menu", "UI" };

    void Start()
    {
        foreach (var bank in banksToLoad)
        {
            RuntimeManager.LoadBank(bank, true);  // Synchronously load the bank
            // Start returns only after every listed bank reports loaded.
            while (!RuntimeManager.HasBankLoaded(bank)) 
            {
                System.Threading.Thread.Sleep(10);  // Wait until bank is fully loaded
            }
            Debug.Log("Loaded bank: " + bank);
        }
        Debug.Log("All banks loaded synchronously!");
    }
}
