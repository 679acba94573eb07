using UnityEngine;
using RootMotion.FinalIK;

/// <summary>
/// Zombie hit reaction: every hit takes 20 health and plays a short stagger; the ragdoll switches
/// on with the hit that brings health to zero.
/// </summary>
public class AI_Zombie : MonoBehaviour
{
    public RagdollUtility ragdollUtility;

    public Animator myAnimator;
	public UnityEngine.AI.NavMeshAgent myNavMesh;    

	private float Health = 100f;
    
    private bool Imhit;
    private float imHitTime;

	private void DoneHit()
    {
        Imhit = false;
        imHitTime = 0;

        myAnimator.SetBool("Hit_1", false);
		myAnimator.SetBool("Hit_2", false);
        myAnimator.CrossFade("Idle", 0.5f, -1, 0.3f);

    }


    private void Kill(Vector3 hitPoint)
    {

        // The hit that brings health to zero calls Kill again, which enables the ragdoll, so with
        // 100 health the fifth hit does.
        if (Health <= 0) { ragdollUtility.EnableRagdoll(); }
		else
		{
            Health -= 20;
            if (Health <= 0) { Kill(hitPoint); return; }

            // A hit during the stagger does not restart the animation or the 0.8 s timer; it only
            // stops the agent again.
            if (!Imhit){
                Imhit = true;
                imHitTime = 0;
                myNavMesh.Stop();

                if (Random.Range(0, 100) < 50) { myAnimator.Play("Hit_1"); }
                else { myAnimator.Play("Hit_2");  }}
            else { myNavMesh.Stop(); }
        }
		
    }

    private void Update()
    {
        ////// HIT 
        if (Imhit)
        {
            imHitTime += Time.deltaTime;
            // The stagger ends 0.8 s after the first hit.
            if (imHitTime >= 0.8f)
            {
                DoneHit();
            }
            
        }       
       
    }

}
