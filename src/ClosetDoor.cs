using UnityEngine;

/// <summary>
/// The equipment closet of the flood chamber (ButtonFlood's and _lever's ClosetDoor). It shuts when
/// the chamber floods, can't be used while the water is in (it loses its tag), and once the chamber
/// has drained it opens and can be used again.
/// </summary>
public class ClosetDoor : MonoBehaviour
{
    public Animator myAnimator;
    /// <summary>The tag it had before the flood, which makes it usable.</summary>
    public string usableTag = "";

    public void CloseCloset_Flooding()
    {
        myAnimator.SetBool("Open", false);
    }

    public void ClosetClosed_changeTag()
    {
        if (!gameObject.CompareTag("Untagged"))
            usableTag = gameObject.tag;
        gameObject.tag = "Untagged";
    }

    public void Activate_Closet()
    {
        if (usableTag != "")
            gameObject.tag = usableTag;
        myAnimator.SetBool("Open", true);
    }
}
