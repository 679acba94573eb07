using UnityEngine;

/// <summary>
/// The call button of Cysatro's elevator (BOTAO_ELEVADOR): where the elevator stands, which a
/// checkpoint load sets from the checkpoint (IM_UP or IM_DOWN).
/// </summary>
public class Botao_Elevador : MonoBehaviour
{
    /// <summary>True while the elevator is at the lower level, so the next ride goes up.</summary>
    public bool Down;

    public void IM_UP() { Down = false; }
    public void IM_DOWN() { Down = true; }
}
