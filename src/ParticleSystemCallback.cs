/*
 * Kills particles of the attached system when they enter the trigger module's first collider,
 * which VisualEffect positions as the put-out area. VisualEffect adds this component in its Awake.
 */
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(ParticleSystem))]
public class ParticleSystemCallback : MonoBehaviour
{
	ParticleSystem ps;
	private void Awake()
	{
		ps = GetComponent<ParticleSystem>();
		trigger = ps.trigger;
	}

	List<ParticleSystem.Particle> enter = new List<ParticleSystem.Particle>();
	List<ParticleSystem.Particle> exit = new List<ParticleSystem.Particle>();
	ParticleSystem.TriggerModule trigger;

	void OnParticleTrigger()
	{

		// get
		var count = ps.GetTriggerParticles(ParticleSystemTriggerEventType.Enter, enter, out var data);		

		var collision = trigger.GetCollider(0);
		// iterate
		for (int i = 0; i < count; ++i)
		{
			// Particle is a struct, so the edited copy is stored back into the list, and the list
			// is handed back through SetTriggerParticles.
			ParticleSystem.Particle p = enter[i];
			if (data.GetCollider(i, 0) == collision)
			{
				p.remainingLifetime = 0;
				enter[i] = p;
			}
		}

		// set
		ps.SetTriggerParticles(ParticleSystemTriggerEventType.Enter, enter);
	}
}
