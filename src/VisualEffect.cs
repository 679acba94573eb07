/*
 * Drives a child ParticleSystem from named float and vector parameters, turning each one into
 * particle module settings. Awake caches the module handles and applies default values. The
 * setters store each value and then push it into the modules. Several of them also recompute the
 * emission multiplier from the box surface and three multiplier floats. LateUpdate pauses or
 * resumes playback to match the pause flag.
 */
using UnityEngine;
using System.Collections.Generic;

public class VisualEffect : MonoBehaviour
{
	public bool pause;
	
	private readonly Dictionary<string, float> floats = new Dictionary<string, float> ();
	private readonly Dictionary<string, Vector3> vectors = new Dictionary<string, Vector3> ();
	private ParticleSystem ps;
	private ParticleSystem.MainModule main; 
	private ParticleSystem.EmissionModule emis;
	private ParticleSystem.ShapeModule shape;
	private ParticleSystem.TriggerModule trigger;
	private ParticleSystem.SizeOverLifetimeModule size;
	private ParticleSystem.VelocityOverLifetimeModule velocity;
	

	private void Awake()
	{
		ps = GetComponentInChildren<ParticleSystem>();
		// This callback culls particles that enter the put-out area, trigger collider 0.
		ps.gameObject.AddComponent<ParticleSystemCallback>();

		// Module properties are struct handles bound to the system, so writes through these cached
		// copies change the live system.
		main = ps.main; emis = ps.emission; shape = ps.shape; trigger = ps.trigger;
		size = ps.sizeOverLifetime;
		velocity = ps.velocityOverLifetime;

		// Spread_radius scales trigger collider 1, so the trigger module needs at least two
		// colliders before Awake runs.
		SetFloat("Spread_radius", 0.1f);
		// BurnOutMultiplier is set before the other two multipliers exist, so its SetParticleMult
		// call is skipped. The emission multiplier is first computed when FireParticleMultiplier
		// is set.
		SetFloat("BurnOutMultiplier", 1f);
		SetFloat("FireVFXMultiplier", 1f);
		SetFloat("FireParticleMultiplier", 1f);

		SetVector2("BurstDelayRange", new Vector2(0f, 0.1f));
		SetVector3("Box_size", Vector3.one * 0.5f);
	}
	void LateUpdate()
	{
        // Handle pause
        if (pause)
        {
			// Checking isPlaying keeps Pause and Play from being reissued every frame.
			if (ps.isPlaying)
			{
				ps.Pause();
			}
        } else
        {
			if (!ps.isPlaying)
            {
				ps.Play();
            }
        }
    }

	void SetParticleMult()
    {
        if (HasFloat("FireVFXMultiplier") && HasFloat("FireParticleMultiplier") && HasFloat("BurnOutMultiplier"))
        {
			Vector3 boxSize = Vector3.one * 0.5f;
			vectors.TryGetValue("Box_size", out boxSize);
			// This is half the box's surface area: with the default 0.5 cube, 0.25 × 3 = 0.75.
			float shellSize = (boxSize.x * boxSize.y + boxSize.x * boxSize.z + boxSize.y * boxSize.z);
			// The factor is zero at BurnOutMultiplier 0.5 or below and full at 1. With 1 and the
			// default box, the rate multiplier becomes 1 × 1 × 0.75.
			shellSize *= Mathf.Clamp01((floats["BurnOutMultiplier"] - 0.5f)* 2) *floats["BurnOutMultiplier"];
			emis.rateOverTimeMultiplier = (floats["FireVFXMultiplier"] * floats["FireParticleMultiplier"] * shellSize); 
        }
	}
	public void SetFloat(string id, float f)
	{
		// List Parameters from FireVFX & corresponding Action
		floats[id] = f;
		switch (id)
		{
			case "FlameParticleSize":		size.sizeMultiplier = f;									 break;
			// Requires Ignis.FlameEngine.instance to exist whenever this id is set.
			case "FlameLength":				if (Ignis.FlameEngine.instance.fireVFXVariant == Ignis.FlameEngine.FireVFXVariant.Lively)
                                            {
												main.startLifetime = new ParticleSystem.MinMaxCurve(f * 1f, f * 4f); // Lively look
                                            } else
                                            {
												main.startLifetime = new ParticleSystem.MinMaxCurve(f * 0.4f, f * 1.1f); // Dry look
											}
											break;

			case "FlameSpeed":				break;
			case "FireVFXMultiplier":		SetParticleMult();break;
			case "FireParticleMultiplier":	SetParticleMult();break;
			// Floored at 0.025: 1 gives 0.6, and 0.4 or less gives 0.025.
			case "BurnOutMultiplier":		main.startLifetimeMultiplier = Mathf.Max(0.025f, f - 0.4f); SetParticleMult(); break;

			// Collider 1 is the spread area and collider 0 is the put-out area, matching the
			// positions set in SetVector3.
			case "Spread_radius":			trigger.GetCollider(1).transform.localScale = Vector3.one * f;break;
			case "PutOutArea_radius":		trigger.GetCollider(0).transform.localScale = Vector3.one * f;break;
			case "WindMultiplier":			ParticleSystem.ExternalForcesModule ext = ps.externalForces;
											ext.multiplier  = f * 0.2f;							break;
		}
	}
	public bool HasFloat(string id)
	{
		return floats.ContainsKey(id);
	}
	public void SetVector2(string id, Vector2 v)
	{
		// List Parameters from FireVFX & corresponding Action
		if (id == "BurstDelayRange")
		{
			// Delays become per-second rates, floored at 0.0333 s. The default range 0 to 0.1
			// gives x ≈ 30.03 and y = 10.
			v.x = 1f / Mathf.Max(v.x, 0.0333f);
			v.y = 1f / Mathf.Max(v.y, 0.0333f);
			Vector2 burstCount = new Vector2(90f, 135f);

			// The minimum comes from the longest delay and the maximum from the shortest. The
			// defaults give 10 × 135 = 1350 and 30.03 × 90 ≈ 2703.
			emis.rateOverTime = new ParticleSystem.MinMaxCurve(v.y * burstCount.y, v.x * burstCount.x);
			SetParticleMult();
		}
	}
	public void SetVector3(string id, Vector3 v)
	{
		// List Parameters from FireVFX & corresponding Action
		vectors[id] = v;
		switch (id)
		{
			case "Box_center": ps.transform.position = v;                break;  // From Ignis
			case "Box_size": shape.scale = v; 
				SetParticleMult(); 
				break;  // From Ignis
			case "Rotation": shape.rotation = v;                         break;
			case "Spread_center": trigger.GetCollider(1).transform.position = v; break;
			case "PutOutArea_center": trigger.GetCollider(0).transform.position = v; break;  // From Ignis
		}

	}
	public Vector3 GetVector3(string id)
    {
		// Throws KeyNotFoundException for ids never passed to SetVector3.
		return vectors[id];
    }
	public bool HasVector3(string id)
	{
		return true;
	}
	public void SetVector4(string id, Vector4 v)
	{
		// List Parameters from FireVFX & corresponding Action
		switch (id)
		{
		}
	}
	public void SendEvent(string id)
	{
		// List Parameters from FireVFX & corresponding Action
		switch (id)
		{
			// Fires sub-emitter index 2 of the system.
			case "SteamBurst": ps.TriggerSubEmitter(2); break;
		}
	}
}
