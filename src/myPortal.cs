/*
 * Switches a room's content on and off as the player moves between trigger volumes. Each component
 * owns its renderers, particles, lights, decals, water, triggers and spawn points, plus up to
 * eleven linked components, and each link is gated by a ConnectNB flag. While the player overlaps
 * the trigger, OnTriggerStay queues an entry and Update hands it to ProcessEnter. ProcessEnter
 * makes this the current portal on myPortals, swaps the shared audio snapshot and shows itself and
 * its enabled links. ShowAll and HideAll share the ImVisible flag, so repeated calls do no work,
 * and SetProtection(true) also blocks HideAll.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class myPortal : MonoBehaviour {
	public Portal_Management myPortals;
	public FMODUnity.StudioEventEmitter mySnapshot;
	public GameObject myPlayer;
	private Vector3 m_Point;
	
	public GameObject myMeshes_GameObject;
	/// <summary>
	/// Created empty so Start can append with AddRange; particle systems set in the inspector stay
	/// first and the children of myMeshes_GameObject are added after them.
	/// </summary>
	public List<ParticleSystem> myParticles=new List<ParticleSystem>();
	public Renderer[] myMeshes;
	public GameObject myDecals;
	public GameObject myLights;
	public GameObject myDetails_GameObject;
	public Renderer[] myDetails;
	public FMODUnity.StudioEventEmitter[] myFmodSounds;
	public GameObject Water;
	public GameObject myTriggers;
	public GameObject TerrainToEnable;
	public Renderer myWater;
	public GameObject LightsCulling1;
	public GameObject LightsCulling2;
	
	/// <summary>
	/// Reference this component hands to myPortals as currentPortal and to ResetAll, and compares
	/// against currentPortal in ProcessEnter.
	/// </summary>
	public myPortal mySelf;
	
	public Button_ myDoor;
	
	
	/// <summary>
	/// Linked portals that are shown with this one on entry and hidden in HideAllNow. A null or
	/// destroyed entry is skipped, because the checks use Unity's object truth test.
	/// </summary>
	public myPortal Connect1;
	public myPortal Connect2;
	public myPortal Connect3;
	public myPortal Connect4;
	public myPortal Connect5;
	public myPortal Connect6;
	public myPortal Connect7;
	public myPortal Connect8;
	public myPortal Connect9;
	public myPortal Connect10;
	public myPortal Connect11;
	
	public GameObject InsanitySpawnPoints;
	
	/// <summary>
	/// Gate for each link: a false value keeps the matching ConnectN out of every show and hide
	/// call in this class, and SetBool_ConnectN changes it at run time.
	/// </summary>
	public bool Connect1B=true;
	public bool Connect2B=true;
	public bool Connect3B=true;
	public bool Connect4B=true;
	public bool Connect5B=true;
	public bool Connect6B=true;
	public bool Connect7B=true;
	public bool Connect8B=true;
	public bool Connect9B=true;
	public bool Connect10B=true;
	public bool Connect11B=true;
	
	/// <summary>
	/// Set true by OnTriggerEnter and ProcessEnter, and false by OnTriggerExit and HideAll.
	/// </summary>
	public bool InsideN;
	/// <summary>
	/// Guards ShowAll and HideAll: ShowAll works only while this is false and HideAll only while it
	/// is true, so the second of two identical calls in a row does nothing.
	/// </summary>
	public bool ImVisible;
	public bool debugText;
	
	private string tPlayer = "Player";
	
	private Collider triggerCollider;
	/// <summary>
	/// When true, HideAll does nothing, but HideAllNow still hides this portal's own content.
	/// </summary>
	private bool isProtectedFromCulling = false;
	
	/// <summary>
	/// Shared by all instances, so ResetTriggerCoroutine does not allocate a new wait on each loop.
	/// </summary>
	private static readonly WaitForSeconds waitShort = new WaitForSeconds(0.3f);
	public Vector3 ToriginalPosition;
	
	
	private float stopTime = 0.2f;
	private bool  inside_v;
	public float tTime;
	
	/// <summary>
	/// Minimum number of seconds between handled entries, measured from _lastEnterProcessedTime;
	/// both OnTriggerStay and Update read it.
	/// </summary>
	public float enterCooldown = 0.15f;
	
	/// <summary>
	/// Set by OnTriggerStay and consumed by Update, so the entry work runs in the frame loop rather
	/// than inside the physics callback.
	/// </summary>
	private bool _enterQueued;
	private float _lastEnterProcessedTime;
	private Collider _lastEnterCollider;
	
	void Awake() {
		stopTime = Random.Range(0.3f, 0.5f);
		triggerCollider = GetComponent<Collider>();
		gameObject.layer = LayerMask.NameToLayer ("Portal");
	} 
	 
	
	void Start()
	{
		
		// Recorded before anything moves the portal, so ResetTriggerCoroutine can put it back here
		// after its upward jump.
		ToriginalPosition = this.transform.position;
		 
		//_____________IN
		if(myMeshes_GameObject != null)
		{
			// Without the includeInactive argument, only renderers on active children are
			// gathered, so objects inactive at Start are never toggled by _ShowMeshes or
			// _HideMeshes; the same holds for details below.
			myMeshes = myMeshes_GameObject.GetComponentsInChildren<Renderer>();
		}
		
		//_____________IN
		if(myDetails_GameObject != null)
		{
			myDetails = myDetails_GameObject.GetComponentsInChildren<Renderer>();
		}
		
		//_____________IN
		if(myMeshes_GameObject != null)
		{
			// Particles come from the mesh parent, so _ShowMeshes and _HideMeshes play and pause
			// them together with the mesh renderers.
			myParticles.AddRange(myMeshes_GameObject.GetComponentsInChildren<ParticleSystem>());
		}
		
		//_____________IN
		if(myFmodSounds != null && myMeshes_GameObject != null)
		{
			// Passing true includes emitters on inactive children. FindAll then keeps only the
			// emitters whose Event string equals the given path, and the result replaces the
			// inspector array.
			FMODUnity.StudioEventEmitter[] sounds = myMeshes_GameObject.GetComponentsInChildren<FMODUnity.StudioEventEmitter>(true);
			
			myFmodSounds = System.Array.FindAll(sounds, (e) => e.Event == "event:/Environment/WaterDropping");
		}
		
		// Content is treated as visible at scene start; otherwise the first HideAll would be
		// skipped, since its guard needs ImVisible to be true.
		ImVisible = true;
	}
	
	public void SetProtection(bool protectedState) {
		isProtectedFromCulling = protectedState;
	}
	
	
	/// <summary>
	/// Turns on this portal's own lights, decals, details, meshes, water and triggers without
	/// checking or setting ImVisible. It touches no linked portal.
	/// </summary>
	public void ShowAllNow()
	{
		_ShowLights();
		_ShowDecals();
		_ShowDetails();
		_ShowMeshes();
		_ShowWater();
		_ShowTriggers();
	}
	
	
	
	
	/// <summary>
	/// Hides this portal's own content even while protected, then asks each enabled link to run
	/// HideAll, where that link's own protection and ImVisible guard still apply. Unlike HideAll,
	/// it leaves InsideN and InsanitySpawnPoints unchanged.
	/// </summary>
	public void HideAllNow()
	{
		
		ImVisible = false;
		
		_HideLights();
		_HideDecals();
		_HideDetails();
		_HideMeshes();
		_HideWater();
		_HideTriggers();
		
		//_____________OUT
		if(Connect1 && Connect1B)
		{
			Connect1.HideAll();
		}
		
		//_____________OUT
		if(Connect2 && Connect2B)
		{
			Connect2.HideAll();
		}
		
		//_____________OUT
		if(Connect3 && Connect3B)
		{
			Connect3.HideAll();
		}
		
		//_____________OUT
		if(Connect4 && Connect4B)
		{
			Connect4.HideAll();
		}
		
		//_____________OUT
		if(Connect5 && Connect5B)
		{
			Connect5.HideAll();
		}
		
		//_____________OUT
		if(Connect6 && Connect6B)
		{
			Connect6.HideAll();
		}
		
		//_____________OUT
		if(Connect7 && Connect7B)
		{
			Connect7.HideAll();
		}
		
		//_____________OUT
		if(Connect8 && Connect8B)
		{
			Connect8.HideAll();
		}
		
		//_____________OUT
		if(Connect9 && Connect9B)
		{
			Connect9.HideAll();
		}
		
		//_____________OUT
		if(Connect10 && Connect10B)
		{
			Connect10.HideAll();
		}
		
		
		//_____________OUT
		if(Connect11 && Connect11B)
		{
			Connect11.HideAll();
		}
		
		
		
	}
	
	
	/// <summary>
	/// Runs only while hidden, so showing an already visible portal is a no-op. It also turns on
	/// TerrainToEnable, which HideAll does not turn back off, and it does not cascade to linked
	/// portals.
	/// </summary>
	public void ShowAll()
	{
		if(!ImVisible)
		{
			ImVisible = true;
			
			if(TerrainToEnable)
			{
				TerrainToEnable.active = true;
			}
			
			//_____________IN
			_ShowLights();
			
			//_____________IN
			_ShowDecals();
			
			
			//_____________IN
			_ShowDetails();
			
			//_____________IN
			_ShowMeshes();
			
			//_____________IN
			_ShowWater();
			
			//_____________IN
			_ShowTriggers();	
			
			_ShowInsanity();
		}
	}
	
	
	
	
	
	public void ResetPass()
	{
	}
	
	/// <summary>
	/// Skipped when the portal is already hidden or protected. Otherwise it clears InsideN and
	/// ImVisible first, then hides the content and the insanity spawn points; it does not cascade
	/// to links.
	/// </summary>
	public void HideAll()
	{
		
		
		if(ImVisible && !isProtectedFromCulling)
		{
			InsideN = false;
			ImVisible = false;
			
			//_____________OUT
			_HideLights();
			
			//_____________OUT
			_HideDecals();
			
			//_____________OUT
			_HideDetails();
			
			//_____________OUT
			_HideMeshes();
			
			//_____________OUT
			_HideWater();
			
			_HideTriggers();
			
			_HideInsanity();

		}
		
		
	}
	
	public void _ShowInsanity()
	{
		if(InsanitySpawnPoints != null)
		{
			InsanitySpawnPoints.active = true;
		}
	}
	
	public void _HideInsanity()
	{
		if(InsanitySpawnPoints != null)
		{
			InsanitySpawnPoints.active = false;
		}
	}
	
	
	public void _ShowTriggers()
	{
		if(myTriggers != null)
		{
			myTriggers.active = true;
		}
	}
	
	public void _HideTriggers()
	{
		if(myTriggers != null)
		{
			myTriggers.active = false;
		}
	}
	
	
	public void _ShowWater()
	{
		if(Water != null)
		{
			myWater.enabled = true;
		}
	}
	
	public void _HideWater()
	{
		if(Water != null)
		{
			myWater.enabled = false;
		}
	}
	
	
	public void ShowExtaLights1()
	{
		if(LightsCulling1)
		{
			LightsCulling1.active = true;
		}
	}
	
	
	public void HideExtaLights1()
	{
		if(LightsCulling1)
		{
			LightsCulling1.active = false;
		}
	}
	
	
	public void ShowExtaLights2()
	{
		if(LightsCulling2)
		{
			LightsCulling2.active = true;
		}
	}
	
	
	public void HideExtaLights2()
	{
		if(LightsCulling2)
		{
			LightsCulling2.active = false;
		}
	}
	
	
	public void _ShowLights()
	{
		
		if(myLights != null)
		{
			myLights.active = true;
		}
		
		if(LightsCulling1)
		{
			LightsCulling1.active = true;
		}
		
		if(LightsCulling2)
		{
			LightsCulling2.active = true;
		}
		
	}
	
	public void _HideLights()
	{
		
		if(myLights != null)
		{
			myLights.active = false;
			
			if(LightsCulling1)
			{
				LightsCulling1.active = false;
			}
			
			if(LightsCulling2)
			{
				LightsCulling2.active = false;
			}
		}
	}
	
	public void _ShowDecals()
	{
		if(myDecals != null)
		{
			myDecals.active = true;
		}
	}
	
	public void _HideDecals()
	{
		if(myDecals != null)
		{
			myDecals.active = false;
		}
	}
	
	public void _ShowDetails()
	{
		if(myDetails_GameObject != null)
		{
			foreach (Renderer r in myDetails)
			{
				if(myDetails != null)
				{
					r.enabled = true;
				}
			}
		}
	}
	
	public void _HideDetails()
	{
		if(myDetails_GameObject != null)
		{
			foreach (Renderer r in myDetails)
			{
				if(myDetails != null)
				{
					r.enabled = false;
				}
			}
		}
	}
	
	public void _ShowMeshes()
	{
		if(myMeshes_GameObject != null)
		{
			foreach (Renderer r in myMeshes)
			{
				if(myMeshes != null)
				{ 
					if(r)
					{
						r.enabled = true;
					}
				}
			}
			
			foreach (ParticleSystem r in myParticles)
			{
				if(myMeshes != null)
				{
					if(r)
					{
						// Pause keeps each system's state, so this Play resumes from where
						// _HideMeshes left it.
						r.Play();	
					}
				}
			}
		}
	}
	
	public void _HideMeshes()
	{
		if(myMeshes_GameObject != null)
		{
			foreach (Renderer r in myMeshes)
			{
				if(myMeshes != null)
				{
					if(r)
					{
						r.enabled = false;
					}
				}
			}
			
			foreach (ParticleSystem r in myParticles)
			{
				if(myMeshes != null)
				{ 
					if(r)
					{
						r.Pause();	
					}
				}
			}
		}
	}
	
	
	
	/// <summary>
	/// Each HideConnection_N and ShowConnection_N forwards to one link's HideAll or ShowAll, and
	/// only when that link exists and its ConnectNB gate is true.
	/// </summary>
	public void HideConnection_1()
	{
		if(Connect1 && Connect1B)
		{
			Connect1.HideAll();
		}
	}
	
	public void HideConnection_2()
	{
		if(Connect2 && Connect2B)
		{
			Connect2.HideAll();
		}
	}
	public void HideConnection_3()
	{
		if(Connect3 && Connect3B)
		{
			Connect3.HideAll();
		}
	}
	
	public void HideConnection_4()
	{
		if(Connect4 && Connect4B)
		{
			Connect4.HideAll();
		}
	}
	
	public void HideConnection_5()
	{
		if(Connect5 && Connect5B)
		{
			Connect5.HideAll();
		}
	}
	
	public void HideConnection_6()
	{
		if(Connect6 && Connect6B)
		{
			Connect6.HideAll();
		}
	}
	
	public void HideConnection_7()
	{
		if(Connect7 && Connect7B)
		{
			Connect7.HideAll();
		}
	}
	
	public void HideConnection_8()
	{
		if(Connect8 && Connect8B)
		{
			Connect8.HideAll();
		}
	}
	
	public void HideConnection_9()
	{
		if(Connect9 && Connect9B)
		{
			Connect9.HideAll();
		}
	}
	
	public void HideConnection_10()
	{
		if(Connect10 && Connect10B)
		{
			Connect10.HideAll();
		}
	}
	
	public void HideConnection_11()
	{
		if(Connect11 && Connect11B)
		{
			Connect11.HideAll();
		}
	}
	
	
	public void ShowConnection_1()
	{
		if(Connect1 && Connect1B)
		{
			Connect1.ShowAll();
		}
	}
	
	public void ShowConnection_2()
	{
		if(Connect2 && Connect2B)
		{
			Connect2.ShowAll();
		}
	}
	public void ShowConnection_3()
	{
		if(Connect3 && Connect3B)
		{
			Connect3.ShowAll();
		}
	}
	
	public void ShowConnection_4()
	{
		if(Connect4 && Connect4B)
		{
			Connect4.ShowAll();
		}
	}
	
	public void ShowConnection_5()
	{
		if(Connect5 && Connect5B)
		{
			Connect5.ShowAll();
		}
	}
	
	public void ShowConnection_6()
	{
		if(Connect6 && Connect6B)
		{
			Connect6.ShowAll();
		}
	}
	
	public void ShowConnection_7()
	{
		if(Connect7 && Connect7B)
		{
			Connect7.ShowAll();
		}
	}
	
	public void ShowConnection_8()
	{
		if(Connect8 && Connect8B)
		{
			Connect8.ShowAll();
		}
	}
	
	public void ShowConnection_9()
	{
		if(Connect9 && Connect9B)
		{
			Connect9.ShowAll();
		}
	}
	
	public void ShowConnection_10()
	{
		if(Connect10 && Connect10B)
		{
			Connect10.ShowAll();
		}
	}
	
	public void ShowConnection_11()
	{
		if(Connect11 && Connect11B)
		{
			Connect11.ShowAll();
		}
	}
	
	
	/// <summary>
	/// Moves the point into the box's local space, where size and center are expressed, then checks
	/// the offset from the box's minimum corner against the range 0 to size on each axis, edges
	/// included. Example: with size.x 2, center.x 0 and local x 0.5, the offset is 1 + 0.5 - 0 =
	/// 1.5, which is inside; local x 1.5 gives 2.5, which is above 2, so the result is false.
	/// </summary>
	public bool PointInOABB(Vector3 point, BoxCollider box) {
	    point = box.transform.InverseTransformPoint(point);
	    Vector3 center = box.center;
	    Vector3 size = box.size;
	        float num = size.x * 0.5f + point.x - center.x;
	        if (num < 0f || num > size.x)
			return false;

	        num = size.y * 0.5f + point.y - center.y;
	        if (num < 0f || num > size.y)
			return false;

        	num = size.z * 0.5f + point.z - center.z;
		if (num < 0f || num > size.z)
            		return false;

	return true;
	}
	
	/// <summary>
	/// Every 0.3 s this lifts the portal 100 units for one frame, then puts it back at
	/// ToriginalPosition. The loop has no exit, so it ends only when the coroutine or its object is
	/// stopped.
	/// </summary>
	private IEnumerator ResetTriggerCoroutine()
	{
		while (true)
		{
			yield return waitShort;
			transform.position += Vector3.up * 100.0f;
			
			yield return null;
			
			transform.position = ToriginalPosition;
		}
	}
	
	
	void Update3()
	{
		enterCooldown = 0.05f;
		if (_enterQueued)
		{
			_enterQueued = false;
			_lastEnterProcessedTime = Time.time;
			ProcessEnter(_lastEnterCollider);
			_lastEnterCollider = null;
		}
	}
	
	void Update ()
	{
		// Handles at most one queued entry per frame, and only once enterCooldown seconds have
		// passed since _lastEnterProcessedTime; the stored collider is cleared after use.
		if (_enterQueued && (Time.time - _lastEnterProcessedTime) >= enterCooldown)
		{
			_enterQueued = false;
			ProcessEnter(_lastEnterCollider);
			_lastEnterCollider = null;
		}
	}

	
	void DeleteSnapshot()
	{
		if (mySnapshot != null)
		{
			mySnapshot.Stop();
			myPortals.myCurrentSnapshot.Stop();
			
			if (mySnapshot != null)
			{
				Destroy(mySnapshot);
			}
			if (myPortals.myCurrentSnapshot != null)
			{
				Destroy(myPortals.myCurrentSnapshot);
			}
		}
	}
	
	
	private void ProcessEnter(Collider other)
	{
		InsideN = true;
		
		if(myPortals != null)
		{
			// Staying in the same portal ends here, so repeated queued entries do not redo the
			// reset, the snapshot swap or the show pass.
			if(myPortals.currentPortal == mySelf)
			{
				return;
			}
			
			myPortals.currentPortal = mySelf;
			myPortals.ResetAll(mySelf);
		}
		
		//_________________snapshot
		if(mySnapshot != null)
		{
			// if new
			if(myPortals.myCurrentSnapshot != mySnapshot)
			{
				//remove previous
				if(myPortals.myCurrentSnapshot != null)
				{
					// Only a change of snapshot stops the old one and plays the new one, so two
					// portals that share one emitter keep it playing without a restart.
					myPortals.myCurrentSnapshot.Stop();
				}
				//set new
				myPortals.myCurrentSnapshot = mySnapshot;
				myPortals.myCurrentSnapshot.Play();	
			}
		}
		//no snapshot
		else
		{
			//remove previous
			if(myPortals.myCurrentSnapshot != null)
			{
				// A portal without its own snapshot stops and clears the shared one, so moving
				// from a portal with a snapshot to one without ends that snapshot.
				myPortals.myCurrentSnapshot.Stop();
			}
			myPortals.myCurrentSnapshot = null;
		}
		
		
		InsideN = true;
		
		// ShowAll runs for this portal first and then for each enabled link; each call is a no-op
		// for a portal that is already visible.
		ShowAll();
		
		//_____________________________________sons
		if(Connect1 && Connect1B)
		{
			Connect1.ShowAll();
		}
		
		//_____________OUT
		if(Connect2 && Connect2B)
		{
			Connect2.ShowAll();
		}
		
		//_____________OUT
		if(Connect3 && Connect3B)
		{
			Connect3.ShowAll();
		}
		
		//_____________OUT
		if(Connect4 && Connect4B)
		{
			Connect4.ShowAll();
		}
		
		//_____________OUT
		if(Connect5 && Connect5B)
		{
			Connect5.ShowAll();
		}
		
		//_____________OUT
		if(Connect6 && Connect6B)
		{
			Connect6.ShowAll();
		}
		
		//_____________OUT
		if(Connect7 && Connect7B)
		{
			Connect7.ShowAll();
		}
		
		//_____________OUT
		if(Connect8 && Connect8B)
		{
			Connect8.ShowAll();
		}
		
		//_____________OUT
		if(Connect9 && Connect9B)
		{
			Connect9.ShowAll();
		}
		
		//_____________OUT
		if(Connect10 && Connect10B)
		{
			Connect10.ShowAll();
		}
		
		
		//_____________OUT
		if(Connect11 && Connect11B)
		{
			Connect11.ShowAll();
		}
		
		
	}
	
	void StopSnapshot()
	{
		//_________________snapshot
			//remove previous
		if(myPortals.myCurrentSnapshot != null)
		{
			myPortals.myCurrentSnapshot.Stop();
		}
		myPortals.myCurrentSnapshot = null;
	}
	
	/// <summary>
	/// Fires on each physics step while a collider overlaps the trigger, and ignores non-player
	/// colliders and stays inside the cooldown window. Example: with enterCooldown 0.15 and
	/// _lastEnterProcessedTime 2.0, a stay at 2.1 is dropped and one at 2.2 queues an entry.
	/// </summary>
	void OnTriggerStay(Collider other)
	{
		if (!other.CompareTag(tPlayer) || Time.time - _lastEnterProcessedTime < enterCooldown) return;
		_enterQueued = true;
		_lastEnterCollider = other;
	}
	
	/// <summary>
	/// Only marks InsideN; the portal switch waits for OnTriggerStay and Update.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.CompareTag(tPlayer))
		{
			InsideN = true;
		}
	}
	
	void OnTriggerExit(Collider other)
	{
		if(other.gameObject.CompareTag(tPlayer))
		{
			InsideN = false;
		}
	}
	/// <summary>
	/// Each SetBool_ConnectN only changes the gate; nothing is shown or hidden until the next call
	/// that reads it.
	/// </summary>
	public void SetBool_Connect1(bool valor)
	{
		Connect1B = valor;
	}
	public void SetBool_Connect2(bool valor)
	{
		Connect2B = valor;
	}
	public void SetBool_Connect3(bool valor)
	{
		Connect3B = valor;
	}
	public void SetBool_Connect4(bool valor)
	{
		Connect4B = valor;
	}
	public void SetBool_Connect5(bool valor)
	{
		Connect5B = valor;
	}
	public void SetBool_Connect6(bool valor)
	{
		Connect6B = valor;
	}
	public void SetBool_Connect7(bool valor)
	{
		Connect7B = valor;
	}
	public void SetBool_Connect8(bool valor)
	{
		Connect8B = valor;
	}
	public void SetBool_Connect9(bool valor)
	{
		Connect9B = valor;
	}
	public void SetBool_Connect10(bool valor)
	{
		Connect10B = valor;
	}
	public void SetBool_Connect11(bool valor)
	{
		Connect11B = valor;
	}
	
	
	/// <summary>
	/// Runs the same show pass as ProcessEnter but skips the currentPortal check, the currentPortal
	/// update and the snapshot change, so ResetAll and every show call run each time. myPortals
	/// must be set.
	/// </summary>
	public void OnRenderConnections()
	{
		myPortals.ResetAll(mySelf);
		
		InsideN = true;
		
		
		InsideN = true;
		
		ShowAll();
		
		//_____________________________________sons
		if(Connect1 && Connect1B)
		{
			Connect1.ShowAll();
		}
		
		//_____________OUT
		if(Connect2 && Connect2B)
		{
			Connect2.ShowAll();
		}
		
		//_____________OUT
		if(Connect3 && Connect3B)
		{
			Connect3.ShowAll();
		}
		
		//_____________OUT
		if(Connect4 && Connect4B)
		{
			Connect4.ShowAll();
		}
		
		//_____________OUT
		if(Connect5 && Connect5B)
		{
			Connect5.ShowAll();
		}
		
		//_____________OUT
		if(Connect6 && Connect6B)
		{
			Connect6.ShowAll();
		}
		
		//_____________OUT
		if(Connect7 && Connect7B)
		{
			Connect7.ShowAll();
		}
		
		//_____________OUT
		if(Connect8 && Connect8B)
		{
			Connect8.ShowAll();
		}
		
		//_____________OUT
		if(Connect9 && Connect9B)
		{
			Connect9.ShowAll();
		}
		
		//_____________OUT
		if(Connect10 && Connect10B)
		{
			Connect10.ShowAll();
		}
		
		
		//_____________OUT
		if(Connect11 && Connect11B)
		{
			Connect11.ShowAll();
		}
		
	}

}
