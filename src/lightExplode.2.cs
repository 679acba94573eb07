/*
 * One-shot light explosion that acts on the first Update and then does nothing more. It alerts
 * squad managers within 15 units, spawns theExplosion at its position, and gives every Rigidbody
 * within 1 unit a random push.
 */
using UnityEngine;

public class lightExplode : MonoBehaviour {

    public GameObject theExplosion;
    public bool done;



    void ExplosionNoise()
	{
		GameObject[] squads = GameObject.FindGameObjectsWithTag("SquadManager");
		foreach (GameObject squad in squads)
		{
			if (Vector3.Distance(transform.position, squad.transform.position) < 15f)
			{
				squad.SendMessage("Alert");
			}
		}
	}


	void Update()
	{
        if (!done)
        {
            // done is set first, so the blast runs on one frame only.
            done = true;
            this.ExplosionNoise();
            Instantiate(this.theExplosion, this.transform.position, Quaternion.identity);
           
                // Only colliders within 1 unit that carry a Rigidbody are pushed.
                Collider[] colliders = Physics.OverlapSphere(this.transform.position, 1f);
                for (int l = 0; l < colliders.Length; l++)
                {
                    Collider collider = colliders[l];
                    Rigidbody body = collider.GetComponent<Rigidbody>();
                    if (body != null)
                    {
                    // Each component is drawn from 0 to 1, so the push always points into positive
                    // x, y and z. Its strength reaches about 138.6 at most, since √3 × 80 ≈ 138.6.
                    float x = UnityEngine.Random.Range(0f,1f);
                    float y = UnityEngine.Random.Range(0f, 1f);
                    float z = UnityEngine.Random.Range(0f, 1f);
                    Vector3 push = new Vector3();
                    push.x = x;
                    push.y = y;
                    push.z = z;

                        body.AddForce(push * 80);
                    }
                

            }
        }
    }
}
