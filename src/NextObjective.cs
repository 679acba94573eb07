using UnityEngine;
using FMODUnity;
using FMOD.Studio;
using UnityEngine.UI;

// Troca o objetivo atual pelo próximo quando
// o player entra na zona de trigger dedicada a isso
public class NextObjective : MonoBehaviour
{
    private string tPlayer = "Player";           // tag do player
    public bool done;                            // controla execução única
    public MonoBehaviour Current_Obj;           // script do objetivo atual
    public MonoBehaviour Next_Obj;              // script do próximo objetivo

    /// <summary>
    /// Releasing right after start lets FMOD free the instance once the sound finishes.
    /// </summary>
    public void PlayObjective()
    {
        // Toca som da troca de objetivo 
        var ev = RuntimeManager.CreateInstance("event:/UI/UI_Objective");
        ev.start();
        ev.release();
    }

    void OnTriggerEnter(Collider other)
    {
        // Only the first entry by an object tagged "Player" counts. Later entries are ignored.
        if (!done && other.gameObject.CompareTag(tPlayer))
        {
            done = true;

            // Desativa objetivo atual
            Current_Obj.enabled = false;

            // Ativa o próximo objetivo
            Next_Obj.enabled = true;

            // Proteção caso Current_Obj seja igual ao Next_Obj
            if (Current_Obj == Next_Obj)
            {
                Current_Obj.enabled = false;
                Next_Obj.enabled = false;
                return;
            }

            PlayObjective();  // Toca som
        }
    }
}
