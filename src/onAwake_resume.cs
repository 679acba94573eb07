/*
 * Every time this component is enabled, it sends CheckResume to mainMenu.
 */
using UnityEngine;

public class onAwake_resume : MonoBehaviour
{
    public GameObject mainMenu;
    
    
    void OnEnable()
    {
        mainMenu.SendMessage("CheckResume");
    }
    
}
