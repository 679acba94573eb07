/*
 * Runs a scripted scene when an object tagged Player enters the trigger. The dialog event plays,
 * and if LetsMove is set a timer runs until stopTime. Then the first AI walks to goto1, the second
 * walks to goto2 0.4 s later, and, with Activate_Search, both receive AI_Can_Search 6.4 s after
 * that. Once moving is set, a second timer deactivates toDisable after DisableTime.
 */
using UnityEngine;
using System.Collections;
using FMODUnity;

public class AI_talk0 : MonoBehaviour
{
	public bool done;
	public bool done1;
	public bool done2;
	public GameObject AI1;
	public GameObject AI2;
	public GameObject goto1;
	public GameObject goto2;

	public GameObject toDisable;
	public float DisableTime=0.0f;
	public GameObject TalkTrigger;


	public float contaTime2;

	string tPlayer="Player";
	public float stopTime=20.0f;
	public float contaTime;
	public StudioEventEmitter _fmod_Dialog;
	public bool Activate_Search;

	public bool LetsMove=true;
	public bool moving;

	void OnTriggerEnter(Collider other)
	{
		if(!done)
		{
			if(other.gameObject.CompareTag(tPlayer))
			{
				// With LetsMove off, done stays false, so the dialog plays again each time the
				// player enters.
				if(LetsMove)
				{
					done=true;
					done1=true;
				}
				_fmod_Dialog.Play();
				if(TalkTrigger)
				{
					TalkTrigger.active=false;
				}
			}
		}
	}

	void Update()
	{
		if(done1)
		{
			contaTime+=Time.deltaTime;
			if(contaTime>=stopTime)
			{
				done1=false;
				moving=true;
				// moving is what starts the toDisable timer below, so DisableTime counts from this
				// walk order, not from trigger entry.
				AI1.SendMessage("MoveTo_Walk",goto1.transform.position);
				StartCoroutine(Move_Second());
			}
		}
		if(!done2)
		{
			if(moving)
			{
				if(toDisable)
				{
					contaTime2+=Time.deltaTime;
					if(contaTime2>=DisableTime)
					{
						toDisable.active=false;
						done2=true;
					}
				}
			}
		}
	}

	IEnumerator Move_Second()
	{
		yield return new WaitForSeconds(0.4f);
		AI2.SendMessage("MoveTo_Walk",goto2.transform.position);
		if(Activate_Search)
		{
			StartCoroutine(Activate_S());
		}
	}

	IEnumerator Activate_S()
	{
		yield return new WaitForSeconds(6.4f);
		AI1.SendMessage("AI_Can_Search");
		AI2.SendMessage("AI_Can_Search");
	}
}
