using UnityEngine;

/// <summary>
/// The display of the science ship's puzzle box (QuickSave_ScienceS's puzzleDisplay). A load past
/// the solved puzzle shows it solved, communications OK (Visor_fromSave).
/// </summary>
public class PuzzleDisplay : MonoBehaviour
{
    public bool CommunicationsOK;

    public void Visor_fromSave() { CommunicationsOK = true; }
}
