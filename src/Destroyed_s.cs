using UnityEngine;

/// <summary>
/// Destroyed state of a statue (object named "creature_statue_pieces"), the Mother of its
/// statue_break. The QuickSave scripts save ID and Destroyed_n, and on load send Breakit to the
/// statues saved as destroyed.
/// </summary>
public class Destroyed_s : MonoBehaviour
{
    public int ID;

    public bool Destroyed_n;

    /// <summary>
    /// Sent by statue_break when the statue breaks in play.
    /// </summary>
    public void setDestroyed()
    {
        Destroyed_n = true;
    }

    /// <summary>
    /// Sent by the load: breaks the statues whose Mother this is, without their sound or
    /// messages, and keeps the destroyed state for the next save.
    /// </summary>
    public void Breakit()
    {
        Destroyed_n = true;
        foreach (statue_break statue in FindObjectsOfType<statue_break>())
        {
            if (statue.Mother == gameObject)
            {
                statue.Break_it_fromSave();
            }
        }
    }
}
