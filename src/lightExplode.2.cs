using UnityEngine;

/// <summary>
/// Explodes on its first Update: it alerts squads within 15 units and gives every rigidbody within
/// 1 unit a small random push.
/// </summary>
public class lightExplode : MonoBehaviour {

    public GameObject theExplosion;
    public bool done;



    void ExplosionNoise()
	{
		GameObject[] array = GameObject.FindGameObjectsWithTag("SquadManager");
		foreach (GameObject gameObject in array)
		{
			if (Vector3.Distance(transform.position, gameObject.transform.position) < 15f)
			{
				gameObject.SendMessage("Alert");
			}
		}
	}


	void Update()
	{
        if (!done)
        {
            done = true;
            this.ExplosionNoise();
            Instantiate(this.theExplosion, this.transform.position, Quaternion.identity);
           
                Collider[] array2 = Physics.OverlapSphere(this.transform.position, 1f);
                Collider[] array3 = array2;
                for (int l = 0; l < array3.Length; l++)
                {
                    Collider collider = array3[l];
                    Rigidbody component = collider.GetComponent<Rigidbody>();
                    if (component != null)
                    {
                    // Each component ranges from 0 to 1, so the push never points along negative
                    // x, y or z. At most it is about (80, 80, 80).
                    float x = UnityEngine.Random.Range(0f,1f);
                    float y = UnityEngine.Random.Range(0f, 1f);
                    float z = UnityEngine.Random.Range(0f, 1f);
                    Vector3 v1 = new Vector3();
                    v1.x = x;
                    v1.y = y;
                    v1.z = z;

                        component.AddForce(v1 * 80);
                    }
                

            }
        }
    }
}
