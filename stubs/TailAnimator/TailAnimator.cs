// Stand-in for the Tail Animator package's tail component on the boss's small tentacles: it keeps
// how much of its tail motion it plays (0 to 1); nothing moves.
using UnityEngine;

public class TailAnimator : MonoBehaviour
{
    public float Amount = 1f;

    public void Set_Tail_Animator_Amount(float amount) { Amount = amount; }
}
