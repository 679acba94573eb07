/*
 * Goes back to the saves list: _cancel_back shows SAVES_TO_LOAD and hides myWindow.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using DevionGames.UIWidgets;
public class LoadSaves : MonoBehaviour
{

    public GameObject SAVES_TO_LOAD;
    public GameObject myWindow;




    public void _cancel_back()
    {
        SAVES_TO_LOAD.active = true;
        myWindow.active = false;
    }

}
