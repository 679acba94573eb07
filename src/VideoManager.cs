using UnityEngine;

/// <summary>
/// Switches on the video screens by number. VideosSetup calls these every frame while its flags
/// are set, so each one only makes sure its screen is on.
/// </summary>
public class VideoManager : MonoBehaviour
{
    public GameObject Video1;
    public GameObject Video4;
    public GameObject Video5;
    public GameObject Video6;
    public GameObject Video8;
    public GameObject Video9;

    public void Enable_Video1() { Enable(Video1); }
    public void Enable_Video4() { Enable(Video4); }
    public void Enable_Video5() { Enable(Video5); }
    public void Enable_Video6() { Enable(Video6); }
    public void Enable_Video8() { Enable(Video8); }
    public void Enable_Video9() { Enable(Video9); }

    void Enable(GameObject video)
    {
        if (video && !video.activeSelf)
        {
            video.SetActive(true);
        }
    }
}
