using UnityEngine;

/// <summary>
/// A breakable table piece (named "rigidB") held to the rest by two joints. A joint that has broken
/// is gone and compares equal to null; the QuickSave scripts store, per table ID, which joint is
/// gone and on load remove it again through loadJoint1 and loadJoint2.
/// </summary>
public class BreakTable : MonoBehaviour
{
    public int ID;

    public Joint joint1;
    public Joint joint2;

    /// <summary>
    /// Restores a broken first joint from a save by removing it.
    /// </summary>
    public void loadJoint1()
    {
        if (joint1)
        {
            Destroy(joint1);
        }
    }

    /// <summary>
    /// Restores a broken second joint from a save by removing it.
    /// </summary>
    public void loadJoint2()
    {
        if (joint2)
        {
            Destroy(joint2);
        }
    }
}
