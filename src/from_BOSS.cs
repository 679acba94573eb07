/*
 * On scene start, sends QuickLoad_ID with 11 to myCamera, with no save-file check and no movement
 * lock.
 */
using UnityEngine;

using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

public class from_BOSS : MonoBehaviour
{
    public int[] mySave = new int[100];
    public GameObject fpsPlayer;
    public GameObject myCamera;

    public bool hackSave;
    public bool _loaded;
    public bool Velledex;

    public void Start()
    {
        myCamera.SendMessage("QuickLoad_ID", 11);
    }


}
