/*
 * Shatters a group of glass panes when the player enters this trigger or when BreakNow is called.
 * Both paths go through every child of myFolder. For each one they play a positioned FMOD break
 * sound, spawn a windowSplinters copy, and strip the collider, culling tag and renderer. The
 * shared On_enter flag means a break by either path keeps the trigger from firing again.
 */
using UnityEngine;

public class CustomGlassBreak : MonoBehaviour
{

    public GameObject myFolder;
    public GameObject[] myGlass;
    public GameObject windowSplinters;
    private string tPlayer = "Player";
    public bool playWhispers;
    public FMODUnity.StudioEventEmitter _sfxWhispers;
    void OnTriggerEnter(Collider other)
    {
        // Only objects tagged Player count, and On_enter limits the trigger path to one break.
        if (other.gameObject.CompareTag(tPlayer) && !On_enter)
        {
            On_enter = true;
            int childCount = this.myFolder.transform.childCount;
            // myGlass is rebuilt from the folder's current children, replacing any inspector list;
            // with 3 children this gives 3 sounds and 3 splinter copies.
            this.myGlass = new GameObject[childCount];
            for (int i = 0; i < childCount; i++)
            {
                //find each child
                this.myGlass[i] = this.myFolder.transform.GetChild(i).gameObject;

                FMOD.Studio.EventInstance soundInstance = FMODUnity.RuntimeManager.CreateInstance("event:/Environment/GlassBreak2");
                soundInstance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(myGlass[i].transform.position));
                soundInstance.start();

                //create splinters
                Instantiate(this.windowSplinters, new Vector3(this.myGlass[i].transform.position.x,
                    this.myGlass[i].transform.position.y, this.myGlass[i].transform.position.z), Quaternion.identity);

                //destroy collider of the original glass
                Destroy(this.myGlass[i].GetComponent<Collider>());
                // With the collider, culling tag and renderer removed, the pane can't be seen or
                // hit, but its GameObject stays in the scene.
                Destroy(this.myGlass[i].GetComponent<Koenigz.PerfectCulling.PerfectCullingRendererTag>());
                Destroy(this.myGlass[i].GetComponent<Renderer>());
            }
            if (playWhispers)
            {
                // Plays once per break, after the loop, not once per pane.
                _sfxWhispers.Play();
            }
        }
    }

    public bool On_enter;
    /// <summary>
    /// Repeats the trigger's steps without the tag or On_enter test; it sets On_enter so the
    /// trigger stays silent afterwards.
    /// </summary>
    void BreakNow()
    {
        On_enter = true;
        int childCount = this.myFolder.transform.childCount;
        this.myGlass = new GameObject[childCount];
        for (int i = 0; i < childCount; i++)
        {
            //find each child
            this.myGlass[i] = this.myFolder.transform.GetChild(i).gameObject;

            FMOD.Studio.EventInstance soundInstance = FMODUnity.RuntimeManager.CreateInstance("event:/Environment/GlassBreak2");
            soundInstance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(myGlass[i].transform.position));
            soundInstance.start();

            //create splinters
            Instantiate(this.windowSplinters, new Vector3(this.myGlass[i].transform.position.x,
                this.myGlass[i].transform.position.y, this.myGlass[i].transform.position.z), Quaternion.identity);

            //destroy collider of the original glass
            Destroy(this.myGlass[i].GetComponent<Collider>());
            Destroy(this.myGlass[i].GetComponent<Koenigz.PerfectCulling.PerfectCullingRendererTag>());
            Destroy(this.myGlass[i].GetComponent<Renderer>());
        }
        if (playWhispers)
        {
            _sfxWhispers.Play();
        }
    }
}
