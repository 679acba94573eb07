/*
 * Breaks a statue into loose pieces by enabling the first xi_i colliders and making the matching
 * rigidbodies dynamic with gravity. Break_it does this at once, with a positioned stone sound, and
 * also activates Skarg, destroys Luzes and sends setDestroyed to Mother. processImpact does the
 * same once it has been called six times, and also disables the whole-statue collider and removes
 * its rigidbody. Break_it_fromSave frees the pieces and removes Luzes, with no sound.
 */
using UnityEngine;
using FMOD.Studio;
using FMODUnity;
public class statue_break : MonoBehaviour
{
    /// <summary>
    /// Both arrays need at least xi_i entries, 28 by default, since every loop indexes them up to
    /// xi_i − 1.
    /// </summary>
    public int xi_i=28;
    public Collider theBoxCollider;
    public Rigidbody theRigid;
    public Collider[] theColliders;
    public Rigidbody[] theRigidb;
    public int _Impact;
    public GameObject Skarg;
    public GameObject Mother;
    public GameObject Luzes;


	public void Break_it_fromSave()
	{
		for (int xi = 0; xi < xi_i; xi++)
		{
			theColliders[xi].enabled = true;
			theRigidb[xi].isKinematic = false;
			theRigidb[xi].useGravity = true;
			if (Luzes)
			{
				Destroy(Luzes);

			}
		}

	}
	public void Break_it()
	{
		EventInstance Soundfx;

		for (int xi = 0; xi < xi_i; xi++)
		{
			theColliders[xi].enabled = true;
			theRigidb[xi].isKinematic = false;
			theRigidb[xi].useGravity = true;
		}


		Soundfx = RuntimeManager.CreateInstance("event:/Lost City/breakStone");
        Soundfx.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
        Soundfx.start();
        Soundfx.release();



		if (Skarg)
		{
			Skarg.active = true;
		}
		if (Luzes)
		{
			Destroy(Luzes);
		}
		if (Mother)
		{
			Mother.SendMessage("setDestroyed");
		}

	}
	public void processImpact()
	{
		_Impact = _Impact +1;
		// Every call is counted, so the sixth call and each one after it repeat the break and the
		// sound.
		if (_Impact >= 6)
		{
			if (theBoxCollider)
			{
				theBoxCollider.enabled = false;
			}
			if (theRigid)
			{
				Destroy(theRigid);
			}
			EventInstance Soundfx;

			for (int xi = 0; xi < xi_i; xi++)
			{
				theColliders[xi].enabled = true;
				theRigidb[xi].isKinematic = false;
				theRigidb[xi].useGravity = true;
			}
			if (Skarg)
			{
				Skarg.active = true;
			}

			Soundfx = RuntimeManager.CreateInstance("event:/Lost City/breakStone");
			Soundfx.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
			Soundfx.start();
			Soundfx.release();

			if (Luzes)
			{
				Destroy(Luzes);
			}
			if (Mother)
			{
				Mother.SendMessage("setDestroyed");
			}

		}

	}
}
