/*
 * Counts ten seconds after the scene starts, sends BlendIn to black_, then loads the MenuD scene
 * one second later. Start also reads the settings array from the save file when that file exists.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;

public class Load_MainMenu : MonoBehaviour
{
    public float tTime;
    public bool _done;

    public int[] myConfig = new int[100];
    public GameObject black_;

    void Start()
    {
        if (ES3.FileExists("MyConfig/settings.bin"))
        {
            myConfig = ES3.Load<int[]>("BENEATH_SETTINGS", "MyConfig/settings.bin");
        }
    }

    public void Load_Menu()
    {
        StartCoroutine(_LoadM());
    }

    IEnumerator _LoadM()
    {
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("MenuD");
    }

    void Update()
    {
        if (!_done)
        {
            tTime += Time.deltaTime;
            // _done is set first so the fade and the scene load start only once.
            if (tTime >= 10)
            {
                _done = true;
                black_.SendMessage("BlendIn");
                Load_Menu();
            }
        }
    }
}
