/*
 * Localize_Now shows icn1, sends objective ID 33 to myUI, then sends setVisibleID to myCamera.
 */
using UnityEngine;

public class Mivazo_localize : MonoBehaviour
{
    public GameObject myUI;
    public GameObject icn1;
    public GameObject myCamera;


    void Localize_Now()
    {
        icn1.active = true;
        myUI.SendMessage("GetIObjID_Objectives", 33);
        myCamera.SendMessage("setVisibleID");
    }
}
