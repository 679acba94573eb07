/*
 * Manages portal-based visibility for 105 myPortal blocks (Block0 through Block103, plus Block3_3)
 * and runs a few scene-wide light, sound and door actions. ResetAll is the main culling step. It
 * stores the block it is given as currentPortal, calls ResetPass and HideAll on every other
 * assigned block except that block's enabled connections, and then calls _ShowLights on each block
 * whose ImVisible is true. The noCulling field switches culling on and off: EnableAll_Lights sets
 * it, which turns ResetAll into a no-op, and EnableCulling and _Disable_Lights clear it.
 * ShutOff_Lights and Lights_BackOn broadcast messages to the myLights objects and play an FMOD
 * one-shot, and TurnOff sends door and camera messages and swaps a few scene objects.
 * Search_And_Parent re-parents an object under the lights of whichever block's box contains its
 * position.
 */
using System;
using UnityEngine;
using XInputDotNetPure;
using UnityEngine.UI;
using FMOD.Studio;
using FMODUnity;

/// <summary>
/// Holds scene references assigned in the Inspector. The block fields are all optional, because
/// every pass checks each one for null before using it. The other object references are used
/// directly by the methods that read them, so those methods need them assigned.
/// </summary>
public class Portal_Management : MonoBehaviour
{
	/// <summary>
	/// The block treated as current. Only ResetAll writes it, and only while noCulling is false.
	/// IsCullingException, EnableCulling and SyncLightsToVisibility read it, and each of them still
	/// works when it is null.
	/// </summary>
	public myPortal currentPortal;
	/// <summary>
	/// Emitter that StopSnap stops and then destroys. Once the component is destroyed, Unity's null
	/// comparison makes both checks in StopSnap fail, so repeat calls do nothing.
	/// </summary>
	public StudioEventEmitter myCurrentSnapshot;
	/// <summary>
	/// Every pass visits the blocks in the same order: Block0 to Block3, then Block3_3, then Block4
	/// to Block103. The order only changes the result in Search_And_Parent, where a later match
	/// replaces an earlier one.
	/// </summary>
	public myPortal Block0;
	public myPortal Block1;
	public myPortal Block2;
	public myPortal Block3;
	/// <summary>
	/// Block3_3 is named explicitly in every method that walks the blocks, right after Block3. Any
	/// new block field has to be added by hand to each of those methods and to both passes inside
	/// ResetAll.
	/// </summary>
	public myPortal Block3_3;
	public myPortal Block4;
	public myPortal Block5;
	public myPortal Block6;
	public myPortal Block7;
	public myPortal Block8;
	public myPortal Block9;
	public myPortal Block10;
	public myPortal Block11;
	public myPortal Block12;
	public myPortal Block13;
	public myPortal Block14;
	public myPortal Block15;
	public myPortal Block16;
	public myPortal Block17;
	public myPortal Block18;
	public myPortal Block19;
	public myPortal Block20;
	public myPortal Block21;
	public myPortal Block22;
	public myPortal Block23;
	public myPortal Block24;
	public myPortal Block25;
	public myPortal Block26;
	public myPortal Block27;
	public myPortal Block28;
	public myPortal Block29;
	public myPortal Block30;
	public myPortal Block31;
	public myPortal Block32;
	public myPortal Block33;
	public myPortal Block34;
	public myPortal Block35;
	public myPortal Block36;
	public myPortal Block37;
	public myPortal Block38;
	public myPortal Block39;
	public myPortal Block40;
	public myPortal Block41;
	public myPortal Block42;
	public myPortal Block43;
	public myPortal Block44;
	public myPortal Block45;
	public myPortal Block46;
	public myPortal Block47;
	public myPortal Block48;
	public myPortal Block49;
	public myPortal Block50;
	public myPortal Block51;
	public myPortal Block52;
	public myPortal Block53;
	public myPortal Block54;
	public myPortal Block55;
	public myPortal Block56;
	public myPortal Block57;
	public myPortal Block58;
	public myPortal Block59;
	public myPortal Block60;
	public myPortal Block61;
	public myPortal Block62;
	public myPortal Block63;
	public myPortal Block64;
	public myPortal Block65;
	public myPortal Block66;
	public myPortal Block67;
	public myPortal Block68;
	public myPortal Block69;
	public myPortal Block70;
	public myPortal Block71;
	public myPortal Block72;
	public myPortal Block73;
	public myPortal Block74;
	public myPortal Block75;
	public myPortal Block76;
	public myPortal Block77;
	public myPortal Block78;
	public myPortal Block79;
	public myPortal Block80;
	public myPortal Block81;
	public myPortal Block82;
	public myPortal Block83;
	public myPortal Block84;
	public myPortal Block85;
	public myPortal Block86;
	public myPortal Block87;
	public myPortal Block88;
	public myPortal Block89;
	public myPortal Block90;
	public myPortal Block91;
	public myPortal Block92;
	public myPortal Block93;
	public myPortal Block94;
	public myPortal Block95;
	public myPortal Block96;
	public myPortal Block97;
	public myPortal Block98;
	public myPortal Block99;
	public myPortal Block100;
	public myPortal Block101;
	public myPortal Block102;
	public myPortal Block103;
	/// <summary>
	/// Awake deactivates this object once at load.
	/// </summary>
	public GameObject myTerrainHide;
	/// <summary>
	/// Awake activates this object once at load.
	/// </summary>
	public GameObject myTerrainShow;
	/// <summary>
	/// Objects messaged one by one by ShutOff_Lights and Lights_BackOn. Entries that are
	/// unassigned, destroyed or inactive are skipped. The array itself must be assigned, because
	/// both methods read its Length first.
	/// </summary>
	public GameObject[] myLights;
	/// <summary>
	/// Started at most once by ResetAll, guarded by the played flag, and only while culling is on.
	/// </summary>
	public StudioEventEmitter myEnvironmentSound;
	public GameObject gameplay_Monsters;
	public GameObject DecompressionDoor;
	public GameObject OutdoorDoor;
	public GameObject StuckDoor;
	/// <summary>
	/// Becomes true the first time ResetAll reaches the environment sound with culling on. While it
	/// stays true, ResetAll does not try to start the sound again, even if the sound has since
	/// stopped.
	/// </summary>
	public bool played;
	private bool dDone;
	private bool Lights_Out;
	public GameObject Spawn_Monsters;
	public int Tempo;
	public int AI_talk;
	public GameObject myCamera;
	public GameObject TalkingGuy;
	public GameObject Capacete;
	public GameObject BloodDecals;
	public GameObject ScreamTrigger;
	/// <summary>
	/// Cleared by ShutOff_Lights and set again by Lights_BackOn. In both methods it changes before
	/// any light is messaged.
	/// </summary>
	public bool Lights_on = true;
	/// <summary>
	/// Starts at 60. This class never changes it.
	/// </summary>
	public float Remaining_Time = 60;
	/// <summary>
	/// When true, ResetAll returns without doing anything, including updating currentPortal. Only
	/// EnableAll_Lights sets it; EnableCulling and _Disable_Lights clear it.
	/// </summary>
	public bool noCulling;

	/// <summary>
	/// Parents the object to the lights of each block whose box contains it.
	/// </summary>
	public void Search_And_Parent(GameObject myGameObject)
	{
		// Each block is tested on its own with no early exit. If boxes overlap, the object ends up
		// under the last matching block in pass order. For example, a position inside both Block2
		// and Block40 is first parented to Block2's lights and then moved to Block40's.
		if (Block0 != null)
		{
			// GetComponent returns null when a block has no BoxCollider. Unity's bool conversion
			// of col then skips the block, so PointInOABB is never called with a null box.
			BoxCollider col = Block0.GetComponent<BoxCollider>();
			if (col && Block0.PointInOABB(myGameObject.transform.position, col))
			{
				// Setting transform.parent keeps the object's world position, so only its place in
				// the hierarchy changes. The matching block must have myLights assigned, because
				// its transform is read here.
				myGameObject.transform.parent = Block0.myLights.transform;
			}
		}
		if (Block1 != null)
		{
			BoxCollider col = Block1.GetComponent<BoxCollider>();
			if (col && Block1.PointInOABB(myGameObject.transform.position, col))
			{
				myGameObject.transform.parent = Block1.myLights.transform;
			}
		}
		if (Block2 != null)
		{
			BoxCollider col = Block2.GetComponent<BoxCollider>();
			if (col && Block2.PointInOABB(myGameObject.transform.position, col))
			{
				myGameObject.transform.parent = Block2.myLights.transform;
			}
		}
		if (Block3 != null)
		{
			BoxCollider col = Block3.GetComponent<BoxCollider>();
			if (col && Block3.PointInOABB(myGameObject.transform.position, col))
			{
				myGameObject.transform.parent = Block3.myLights.transform;
			}
		}
		// Tested between Block3 and Block4, so a match here replaces a Block3 match and is itself
		// replaced by a match in Block4 or any later block.
		if (Block3_3 != null)
		{
			BoxCollider col = Block3_3.GetComponent<BoxCollider>();
			if (col && Block3_3.PointInOABB(myGameObject.transform.position, col))
			{
				myGameObject.transform.parent = Block3_3.myLights.transform;
			}
		}
		if (Block4 != null)
		{
			BoxCollider col = Block4.GetComponent<BoxCollider>();
			if (col && Block4.PointInOABB(myGameObject.transform.position, col))
			{
				myGameObject.transform.parent = Block4.myLights.transform;
			}
		}
		if (Block5 != null)
		{
			BoxCollider col = Block5.GetComponent<BoxCollider>();
			if (col && Block5.PointInOABB(myGameObject.transform.position, col))
			{
				myGameObject.transform.parent = Block5.myLights.transform;
			}
		}
		if (Block6 != null)
		{
			BoxCollider col = Block6.GetComponent<BoxCollider>();
			if (col && Block6.PointInOABB(myGameObject.transform.position, col))
			{
				myGameObject.transform.parent = Block6.myLights.transform;
			}
		}
		if (Block7 != null)
		{
			BoxCollider col = Block7.GetComponent<BoxCollider>();
			if (col && Block7.PointInOABB(myGameObject.transform.position, col))
			{
				myGameObject.transform.parent = Block7.myLights.transform;
			}
		}
		if (Block8 != null)
		{
			BoxCollider col = Block8.GetComponent<BoxCollider>();
			if (col && Block8.PointInOABB(myGameObject.transform.position, col))
			{
				myGameObject.transform.parent = Block8.myLights.transform;
			}
		}
		if (Block9 != null)
		{
			BoxCollider col = Block9.GetComponent<BoxCollider>();
			if (col && Block9.PointInOABB(myGameObject.transform.position, col))
			{
				myGameObject.transform.parent = Block9.myLights.transform;
			}
		}
		if (Block10 != null)
		{
			BoxCollider col = Block10.GetComponent<BoxCollider>();
			if (col && Block10.PointInOABB(myGameObject.transform.position, col))
			{
				myGameObject.transform.parent = Block10.myLights.transform;
			}
		}
		if (Block11 != null)
		{
			BoxCollider col = Block11.GetComponent<BoxCollider>();
			if (col && Block11.PointInOABB(myGameObject.transform.position, col))
			{
				myGameObject.transform.parent = Block11.myLights.transform;
			}
		}
		if (Block12 != null)
		{
			BoxCollider col = Block12.GetComponent<BoxCollider>();
			if (col && Block12.PointInOABB(myGameObject.transform.position, col))
			{
				myGameObject.transform.parent = Block12.myLights.transform;
			}
		}
		if (Block13 != null)
		{
			BoxCollider col = Block13.GetComponent<BoxCollider>();
			if (col && Block13.PointInOABB(myGameObject.transform.position, col))
			{
				myGameObject.transform.parent = Block13.myLights.transform;
			}
		}
		if (Block14 != null)
		{
			BoxCollider col = Block14.GetComponent<BoxCollider>();
			if (col && Block14.PointInOABB(myGameObject.transform.position, col))
			{
				myGameObject.transform.parent = Block14.myLights.transform;
			}
		}
		if (Block15 != null)
		{
			BoxCollider col = Block15.GetComponent<BoxCollider>();
			if (col && Block15.PointInOABB(myGameObject.transform.position, col))
			{
				myGameObject.transform.parent = Block15.myLights.transform;
			}
		}
		if (Block16 != null)
		{
			BoxCollider col = Block16.GetComponent<BoxCollider>();
			if (col && Block16.PointInOABB(myGameObject.transform.position, col))
			{
				myGameObject.transform.parent = Block16.myLights.transform;
			}
		}
		if (Block17 != null)
		{
			BoxCollider col = Block17.GetComponent<BoxCollider>();
			if (col && Block17.PointInOABB(myGameObject.transform.position, col))
			{
				myGameObject.transform.parent = Block17.myLights.transform;
			}
		}
		if (Block18 != null)
		{
			BoxCollider col = Block18.GetComponent<BoxCollider>();
			if (col && Block18.PointInOABB(myGameObject.transform.position, col))
			{
				myGameObject.transform.parent = Block18.myLights.transform;
			}
		}
		if (Block19 != null)
		{
			BoxCollider col = Block19.GetComponent<BoxCollider>();
			if (col && Block19.PointInOABB(myGameObject.transform.position, col))
			{
				myGameObject.transform.parent = Block19.myLights.transform;
			}
		}
		if (Block20 != null)
		{
			BoxCollider col = Block20.GetComponent<BoxCollider>();
			if (col && Block20.PointInOABB(myGameObject.transform.position, col))
			{
				myGameObject.transform.parent = Block20.myLights.transform;
			}
		}
		// The remaining 83 blocks go into a temporary array that is rebuilt on every call. They
		// are tested with the same rule in the same order, after Block0 to Block20, so a match
		// here still replaces any earlier one.
		myPortal[] moreBlocks = new myPortal[]
		{
			Block21, Block22, Block23, Block24, Block25, Block26, Block27, Block28, Block29, Block30,
			Block31, Block32, Block33, Block34, Block35, Block36, Block37, Block38, Block39, Block40,
			Block41, Block42, Block43, Block44, Block45, Block46, Block47, Block48, Block49, Block50,
			Block51, Block52, Block53, Block54, Block55, Block56, Block57, Block58, Block59, Block60,
			Block61, Block62, Block63, Block64, Block65, Block66, Block67, Block68, Block69, Block70,
			Block71, Block72, Block73, Block74, Block75, Block76, Block77, Block78, Block79, Block80,
			Block81, Block82, Block83, Block84, Block85, Block86, Block87, Block88, Block89, Block90,
			Block91, Block92, Block93, Block94, Block95, Block96, Block97, Block98, Block99, Block100,
			Block101, Block102, Block103
		};
		foreach (myPortal block in moreBlocks)
		{
			// Unassigned fields become null entries in the array and are skipped here, the same
			// way the explicit checks above skip them.
			if (block != null)
			{
				BoxCollider col = block.GetComponent<BoxCollider>();
				// Same test as above: the block must have a BoxCollider, and PointInOABB must
				// accept the object's current world position against that box.
				if (col && block.PointInOABB(myGameObject.transform.position, col))
				{
					// No break follows, so the loop keeps going and a later block in the array can
					// re-parent the object again.
					myGameObject.transform.parent = block.myLights.transform;
				}
			}
		}
	}

	/// <summary>
	/// Decides which blocks EnableCulling leaves alone: null, currentPortal, or a connection whose
	/// flag is set (Connect1B for Connect1, and so on up to 11). A connection that is assigned but
	/// has its flag off is not exempt. For example, with currentPortal = Block5, Connect1B true and
	/// Connect1 = Block6, but Connect2B false and Connect2 = Block7, the method returns true for
	/// Block6 and false for Block7.
	/// </summary>
	private bool IsCullingException(myPortal portal)
	{
		// A null argument counts as exempt, so callers never try to hide through it. EnableCulling
		// also checks for null before calling.
		if (portal == null) return true;
		// When currentPortal is null this line only matches a null argument, which the line above
		// has already handled. So with no current portal, every assigned block is not exempt.
		if (portal == currentPortal) return true;
		if (currentPortal != null)
		{
			// The flag is tested before the reference. A null ConnectN never equals a non-null
			// argument, so no separate null check is needed on each connection.
			if (currentPortal.Connect1B && currentPortal.Connect1 == portal) return true;
			if (currentPortal.Connect2B && currentPortal.Connect2 == portal) return true;
			if (currentPortal.Connect3B && currentPortal.Connect3 == portal) return true;
			if (currentPortal.Connect4B && currentPortal.Connect4 == portal) return true;
			if (currentPortal.Connect5B && currentPortal.Connect5 == portal) return true;
			if (currentPortal.Connect6B && currentPortal.Connect6 == portal) return true;
			if (currentPortal.Connect7B && currentPortal.Connect7 == portal) return true;
			if (currentPortal.Connect8B && currentPortal.Connect8 == portal) return true;
			if (currentPortal.Connect9B && currentPortal.Connect9 == portal) return true;
			if (currentPortal.Connect10B && currentPortal.Connect10 == portal) return true;
			if (currentPortal.Connect11B && currentPortal.Connect11 == portal) return true;
		}
		return false;
	}

	/// <summary>
	/// Turns culling back on right away instead of waiting for the next ResetAll. It clears
	/// noCulling, calls _HideLights on every assigned block that IsCullingException does not
	/// exempt, and then has currentPortal call ShowAllNow and OnRenderConnections. It does not call
	/// ResetPass, HideAll or SetProtection, and it does not change currentPortal. It works from
	/// whatever block ResetAll last stored.
	/// </summary>
	public void EnableCulling()
	{
		// Clearing the flag first means a ResetAll made after this call runs its full culling pass
		// again.
		noCulling = false;
		myPortal[] nearby = new myPortal[]
		{
			currentPortal?.Connect1, currentPortal?.Connect2, currentPortal?.Connect3,
			currentPortal?.Connect4, currentPortal?.Connect5, currentPortal?.Connect6,
			currentPortal?.Connect7, currentPortal?.Connect8, currentPortal?.Connect9,
			currentPortal?.Connect10, currentPortal?.Connect11
		};

		// Each block goes through the same null check and exemption test, in pass order. Using the
		// example on IsCullingException, Block7 is passed to _HideLights, while Block5 and Block6
		// are skipped.
		if (Block0 != null && !IsCullingException(Block0)) { Block0._HideLights(); }
		if (Block1 != null && !IsCullingException(Block1)) { Block1._HideLights(); }
		if (Block2 != null && !IsCullingException(Block2)) { Block2._HideLights(); }
		if (Block3 != null && !IsCullingException(Block3)) { Block3._HideLights(); }
		if (Block3_3 != null && !IsCullingException(Block3_3)) { Block3_3._HideLights(); }
		if (Block4 != null && !IsCullingException(Block4)) { Block4._HideLights(); }
		if (Block5 != null && !IsCullingException(Block5)) { Block5._HideLights(); }
		if (Block6 != null && !IsCullingException(Block6)) { Block6._HideLights(); }
		if (Block7 != null && !IsCullingException(Block7)) { Block7._HideLights(); }
		if (Block8 != null && !IsCullingException(Block8)) { Block8._HideLights(); }
		if (Block9 != null && !IsCullingException(Block9)) { Block9._HideLights(); }
		if (Block10 != null && !IsCullingException(Block10)) { Block10._HideLights(); }
		if (Block11 != null && !IsCullingException(Block11)) { Block11._HideLights(); }
		if (Block12 != null && !IsCullingException(Block12)) { Block12._HideLights(); }
		if (Block13 != null && !IsCullingException(Block13)) { Block13._HideLights(); }
		if (Block14 != null && !IsCullingException(Block14)) { Block14._HideLights(); }
		if (Block15 != null && !IsCullingException(Block15)) { Block15._HideLights(); }
		if (Block16 != null && !IsCullingException(Block16)) { Block16._HideLights(); }
		if (Block17 != null && !IsCullingException(Block17)) { Block17._HideLights(); }
		if (Block18 != null && !IsCullingException(Block18)) { Block18._HideLights(); }
		if (Block19 != null && !IsCullingException(Block19)) { Block19._HideLights(); }
		if (Block20 != null && !IsCullingException(Block20)) { Block20._HideLights(); }
		if (Block21 != null && !IsCullingException(Block21)) { Block21._HideLights(); }
		if (Block22 != null && !IsCullingException(Block22)) { Block22._HideLights(); }
		if (Block23 != null && !IsCullingException(Block23)) { Block23._HideLights(); }
		if (Block24 != null && !IsCullingException(Block24)) { Block24._HideLights(); }
		if (Block25 != null && !IsCullingException(Block25)) { Block25._HideLights(); }
		if (Block26 != null && !IsCullingException(Block26)) { Block26._HideLights(); }
		if (Block27 != null && !IsCullingException(Block27)) { Block27._HideLights(); }
		if (Block28 != null && !IsCullingException(Block28)) { Block28._HideLights(); }
		if (Block29 != null && !IsCullingException(Block29)) { Block29._HideLights(); }
		if (Block30 != null && !IsCullingException(Block30)) { Block30._HideLights(); }
		if (Block31 != null && !IsCullingException(Block31)) { Block31._HideLights(); }
		if (Block32 != null && !IsCullingException(Block32)) { Block32._HideLights(); }
		if (Block33 != null && !IsCullingException(Block33)) { Block33._HideLights(); }
		if (Block34 != null && !IsCullingException(Block34)) { Block34._HideLights(); }
		if (Block35 != null && !IsCullingException(Block35)) { Block35._HideLights(); }
		if (Block36 != null && !IsCullingException(Block36)) { Block36._HideLights(); }
		if (Block37 != null && !IsCullingException(Block37)) { Block37._HideLights(); }
		if (Block38 != null && !IsCullingException(Block38)) { Block38._HideLights(); }
		if (Block39 != null && !IsCullingException(Block39)) { Block39._HideLights(); }
		if (Block40 != null && !IsCullingException(Block40)) { Block40._HideLights(); }
		if (Block41 != null && !IsCullingException(Block41)) { Block41._HideLights(); }
		if (Block42 != null && !IsCullingException(Block42)) { Block42._HideLights(); }
		if (Block43 != null && !IsCullingException(Block43)) { Block43._HideLights(); }
		if (Block44 != null && !IsCullingException(Block44)) { Block44._HideLights(); }
		if (Block45 != null && !IsCullingException(Block45)) { Block45._HideLights(); }
		if (Block46 != null && !IsCullingException(Block46)) { Block46._HideLights(); }
		if (Block47 != null && !IsCullingException(Block47)) { Block47._HideLights(); }
		if (Block48 != null && !IsCullingException(Block48)) { Block48._HideLights(); }
		if (Block49 != null && !IsCullingException(Block49)) { Block49._HideLights(); }
		if (Block50 != null && !IsCullingException(Block50)) { Block50._HideLights(); }
		if (Block51 != null && !IsCullingException(Block51)) { Block51._HideLights(); }
		if (Block52 != null && !IsCullingException(Block52)) { Block52._HideLights(); }
		if (Block53 != null && !IsCullingException(Block53)) { Block53._HideLights(); }
		if (Block54 != null && !IsCullingException(Block54)) { Block54._HideLights(); }
		if (Block55 != null && !IsCullingException(Block55)) { Block55._HideLights(); }
		if (Block56 != null && !IsCullingException(Block56)) { Block56._HideLights(); }
		if (Block57 != null && !IsCullingException(Block57)) { Block57._HideLights(); }
		if (Block58 != null && !IsCullingException(Block58)) { Block58._HideLights(); }
		if (Block59 != null && !IsCullingException(Block59)) { Block59._HideLights(); }
		if (Block60 != null && !IsCullingException(Block60)) { Block60._HideLights(); }
		if (Block61 != null && !IsCullingException(Block61)) { Block61._HideLights(); }
		if (Block62 != null && !IsCullingException(Block62)) { Block62._HideLights(); }
		if (Block63 != null && !IsCullingException(Block63)) { Block63._HideLights(); }
		if (Block64 != null && !IsCullingException(Block64)) { Block64._HideLights(); }
		if (Block65 != null && !IsCullingException(Block65)) { Block65._HideLights(); }
		if (Block66 != null && !IsCullingException(Block66)) { Block66._HideLights(); }
		if (Block67 != null && !IsCullingException(Block67)) { Block67._HideLights(); }
		if (Block68 != null && !IsCullingException(Block68)) { Block68._HideLights(); }
		if (Block69 != null && !IsCullingException(Block69)) { Block69._HideLights(); }
		if (Block70 != null && !IsCullingException(Block70)) { Block70._HideLights(); }
		if (Block71 != null && !IsCullingException(Block71)) { Block71._HideLights(); }
		if (Block72 != null && !IsCullingException(Block72)) { Block72._HideLights(); }
		if (Block73 != null && !IsCullingException(Block73)) { Block73._HideLights(); }
		if (Block74 != null && !IsCullingException(Block74)) { Block74._HideLights(); }
		if (Block75 != null && !IsCullingException(Block75)) { Block75._HideLights(); }
		if (Block76 != null && !IsCullingException(Block76)) { Block76._HideLights(); }
		if (Block77 != null && !IsCullingException(Block77)) { Block77._HideLights(); }
		if (Block78 != null && !IsCullingException(Block78)) { Block78._HideLights(); }
		if (Block79 != null && !IsCullingException(Block79)) { Block79._HideLights(); }
		if (Block80 != null && !IsCullingException(Block80)) { Block80._HideLights(); }
		if (Block81 != null && !IsCullingException(Block81)) { Block81._HideLights(); }
		if (Block82 != null && !IsCullingException(Block82)) { Block82._HideLights(); }
		if (Block83 != null && !IsCullingException(Block83)) { Block83._HideLights(); }
		if (Block84 != null && !IsCullingException(Block84)) { Block84._HideLights(); }
		if (Block85 != null && !IsCullingException(Block85)) { Block85._HideLights(); }
		if (Block86 != null && !IsCullingException(Block86)) { Block86._HideLights(); }
		if (Block87 != null && !IsCullingException(Block87)) { Block87._HideLights(); }
		if (Block88 != null && !IsCullingException(Block88)) { Block88._HideLights(); }
		if (Block89 != null && !IsCullingException(Block89)) { Block89._HideLights(); }
		if (Block90 != null && !IsCullingException(Block90)) { Block90._HideLights(); }
		if (Block91 != null && !IsCullingException(Block91)) { Block91._HideLights(); }
		if (Block92 != null && !IsCullingException(Block92)) { Block92._HideLights(); }
		if (Block93 != null && !IsCullingException(Block93)) { Block93._HideLights(); }
		if (Block94 != null && !IsCullingException(Block94)) { Block94._HideLights(); }
		if (Block95 != null && !IsCullingException(Block95)) { Block95._HideLights(); }
		if (Block96 != null && !IsCullingException(Block96)) { Block96._HideLights(); }
		if (Block97 != null && !IsCullingException(Block97)) { Block97._HideLights(); }
		if (Block98 != null && !IsCullingException(Block98)) { Block98._HideLights(); }
		if (Block99 != null && !IsCullingException(Block99)) { Block99._HideLights(); }
		if (Block100 != null && !IsCullingException(Block100)) { Block100._HideLights(); }
		if (Block101 != null && !IsCullingException(Block101)) { Block101._HideLights(); }
		if (Block102 != null && !IsCullingException(Block102)) { Block102._HideLights(); }
		if (Block103 != null && !IsCullingException(Block103)) { Block103._HideLights(); }

		// The hide pass over all blocks finishes before currentPortal is asked to show anything,
		// so these two calls act last. If no portal has been stored yet, every assigned block has
		// been given _HideLights and nothing is shown again.
		if (currentPortal != null)
		{
			// ShowAllNow runs before OnRenderConnections. Keep this order if either call is moved.
			currentPortal.ShowAllNow();
			currentPortal.OnRenderConnections();
		}
	}

	/// <summary>
	/// Calls _ShowLights on every assigned block with no exemption and no ImVisible check. It
	/// differs from EnableAll_Lights only in setting noCulling to false rather than true, so the
	/// next ResetAll still culls and hides blocks again.
	/// </summary>
	public void _Disable_Lights()
	{
		// Leaving culling on is the only difference between this method and EnableAll_Lights.
		noCulling = false;

		// Block order matches the other passes. No block is skipped except an unassigned one.
		if (Block0 != null) { Block0._ShowLights(); }
		if (Block1 != null) { Block1._ShowLights(); }
		if (Block2 != null) { Block2._ShowLights(); }
		if (Block3 != null) { Block3._ShowLights(); }
		if (Block3_3 != null) { Block3_3._ShowLights(); }
		if (Block4 != null) { Block4._ShowLights(); }
		if (Block5 != null) { Block5._ShowLights(); }
		if (Block6 != null) { Block6._ShowLights(); }
		if (Block7 != null) { Block7._ShowLights(); }
		if (Block8 != null) { Block8._ShowLights(); }
		if (Block9 != null) { Block9._ShowLights(); }
		if (Block10 != null) { Block10._ShowLights(); }
		if (Block11 != null) { Block11._ShowLights(); }
		if (Block12 != null) { Block12._ShowLights(); }
		if (Block13 != null) { Block13._ShowLights(); }
		if (Block14 != null) { Block14._ShowLights(); }
		if (Block15 != null) { Block15._ShowLights(); }
		if (Block16 != null) { Block16._ShowLights(); }
		if (Block17 != null) { Block17._ShowLights(); }
		if (Block18 != null) { Block18._ShowLights(); }
		if (Block19 != null) { Block19._ShowLights(); }
		if (Block20 != null) { Block20._ShowLights(); }
		if (Block21 != null) { Block21._ShowLights(); }
		if (Block22 != null) { Block22._ShowLights(); }
		if (Block23 != null) { Block23._ShowLights(); }
		if (Block24 != null) { Block24._ShowLights(); }
		if (Block25 != null) { Block25._ShowLights(); }
		if (Block26 != null) { Block26._ShowLights(); }
		if (Block27 != null) { Block27._ShowLights(); }
		if (Block28 != null) { Block28._ShowLights(); }
		if (Block29 != null) { Block29._ShowLights(); }
		if (Block30 != null) { Block30._ShowLights(); }
		if (Block31 != null) { Block31._ShowLights(); }
		if (Block32 != null) { Block32._ShowLights(); }
		if (Block33 != null) { Block33._ShowLights(); }
		if (Block34 != null) { Block34._ShowLights(); }
		if (Block35 != null) { Block35._ShowLights(); }
		if (Block36 != null) { Block36._ShowLights(); }
		if (Block37 != null) { Block37._ShowLights(); }
		if (Block38 != null) { Block38._ShowLights(); }
		if (Block39 != null) { Block39._ShowLights(); }
		if (Block40 != null) { Block40._ShowLights(); }
		if (Block41 != null) { Block41._ShowLights(); }
		if (Block42 != null) { Block42._ShowLights(); }
		if (Block43 != null) { Block43._ShowLights(); }
		if (Block44 != null) { Block44._ShowLights(); }
		if (Block45 != null) { Block45._ShowLights(); }
		if (Block46 != null) { Block46._ShowLights(); }
		if (Block47 != null) { Block47._ShowLights(); }
		if (Block48 != null) { Block48._ShowLights(); }
		if (Block49 != null) { Block49._ShowLights(); }
		if (Block50 != null) { Block50._ShowLights(); }
		if (Block51 != null) { Block51._ShowLights(); }
		if (Block52 != null) { Block52._ShowLights(); }
		if (Block53 != null) { Block53._ShowLights(); }
		if (Block54 != null) { Block54._ShowLights(); }
		if (Block55 != null) { Block55._ShowLights(); }
		if (Block56 != null) { Block56._ShowLights(); }
		if (Block57 != null) { Block57._ShowLights(); }
		if (Block58 != null) { Block58._ShowLights(); }
		if (Block59 != null) { Block59._ShowLights(); }
		if (Block60 != null) { Block60._ShowLights(); }
		if (Block61 != null) { Block61._ShowLights(); }
		if (Block62 != null) { Block62._ShowLights(); }
		if (Block63 != null) { Block63._ShowLights(); }
		if (Block64 != null) { Block64._ShowLights(); }
		if (Block65 != null) { Block65._ShowLights(); }
		if (Block66 != null) { Block66._ShowLights(); }
		if (Block67 != null) { Block67._ShowLights(); }
		if (Block68 != null) { Block68._ShowLights(); }
		if (Block69 != null) { Block69._ShowLights(); }
		if (Block70 != null) { Block70._ShowLights(); }
		if (Block71 != null) { Block71._ShowLights(); }
		if (Block72 != null) { Block72._ShowLights(); }
		if (Block73 != null) { Block73._ShowLights(); }
		if (Block74 != null) { Block74._ShowLights(); }
		if (Block75 != null) { Block75._ShowLights(); }
		if (Block76 != null) { Block76._ShowLights(); }
		if (Block77 != null) { Block77._ShowLights(); }
		if (Block78 != null) { Block78._ShowLights(); }
		if (Block79 != null) { Block79._ShowLights(); }
		if (Block80 != null) { Block80._ShowLights(); }
		if (Block81 != null) { Block81._ShowLights(); }
		if (Block82 != null) { Block82._ShowLights(); }
		if (Block83 != null) { Block83._ShowLights(); }
		if (Block84 != null) { Block84._ShowLights(); }
		if (Block85 != null) { Block85._ShowLights(); }
		if (Block86 != null) { Block86._ShowLights(); }
		if (Block87 != null) { Block87._ShowLights(); }
		if (Block88 != null) { Block88._ShowLights(); }
		if (Block89 != null) { Block89._ShowLights(); }
		if (Block90 != null) { Block90._ShowLights(); }
		if (Block91 != null) { Block91._ShowLights(); }
		if (Block92 != null) { Block92._ShowLights(); }
		if (Block93 != null) { Block93._ShowLights(); }
		if (Block94 != null) { Block94._ShowLights(); }
		if (Block95 != null) { Block95._ShowLights(); }
		if (Block96 != null) { Block96._ShowLights(); }
		if (Block97 != null) { Block97._ShowLights(); }
		if (Block98 != null) { Block98._ShowLights(); }
		if (Block99 != null) { Block99._ShowLights(); }
		if (Block100 != null) { Block100._ShowLights(); }
		if (Block101 != null) { Block101._ShowLights(); }
		if (Block102 != null) { Block102._ShowLights(); }
		if (Block103 != null) { Block103._ShowLights(); }
	}

	/// <summary>
	/// Calls _ShowLights on every assigned block and sets noCulling. This stops ResetAll from doing
	/// anything until EnableCulling or _Disable_Lights clears the flag. While the flag is set,
	/// currentPortal stops following the calls to ResetAll.
	/// </summary>
	public void EnableAll_Lights()
	{
		// Set before the lights pass. Any ResetAll made after this returns at its first check.
		noCulling = true;

		if (Block0 != null) { Block0._ShowLights(); }
		if (Block1 != null) { Block1._ShowLights(); }
		if (Block2 != null) { Block2._ShowLights(); }
		if (Block3 != null) { Block3._ShowLights(); }
		if (Block3_3 != null) { Block3_3._ShowLights(); }
		if (Block4 != null) { Block4._ShowLights(); }
		if (Block5 != null) { Block5._ShowLights(); }
		if (Block6 != null) { Block6._ShowLights(); }
		if (Block7 != null) { Block7._ShowLights(); }
		if (Block8 != null) { Block8._ShowLights(); }
		if (Block9 != null) { Block9._ShowLights(); }
		if (Block10 != null) { Block10._ShowLights(); }
		if (Block11 != null) { Block11._ShowLights(); }
		if (Block12 != null) { Block12._ShowLights(); }
		if (Block13 != null) { Block13._ShowLights(); }
		if (Block14 != null) { Block14._ShowLights(); }
		if (Block15 != null) { Block15._ShowLights(); }
		if (Block16 != null) { Block16._ShowLights(); }
		if (Block17 != null) { Block17._ShowLights(); }
		if (Block18 != null) { Block18._ShowLights(); }
		if (Block19 != null) { Block19._ShowLights(); }
		if (Block20 != null) { Block20._ShowLights(); }
		if (Block21 != null) { Block21._ShowLights(); }
		if (Block22 != null) { Block22._ShowLights(); }
		if (Block23 != null) { Block23._ShowLights(); }
		if (Block24 != null) { Block24._ShowLights(); }
		if (Block25 != null) { Block25._ShowLights(); }
		if (Block26 != null) { Block26._ShowLights(); }
		if (Block27 != null) { Block27._ShowLights(); }
		if (Block28 != null) { Block28._ShowLights(); }
		if (Block29 != null) { Block29._ShowLights(); }
		if (Block30 != null) { Block30._ShowLights(); }
		if (Block31 != null) { Block31._ShowLights(); }
		if (Block32 != null) { Block32._ShowLights(); }
		if (Block33 != null) { Block33._ShowLights(); }
		if (Block34 != null) { Block34._ShowLights(); }
		if (Block35 != null) { Block35._ShowLights(); }
		if (Block36 != null) { Block36._ShowLights(); }
		if (Block37 != null) { Block37._ShowLights(); }
		if (Block38 != null) { Block38._ShowLights(); }
		if (Block39 != null) { Block39._ShowLights(); }
		if (Block40 != null) { Block40._ShowLights(); }
		if (Block41 != null) { Block41._ShowLights(); }
		if (Block42 != null) { Block42._ShowLights(); }
		if (Block43 != null) { Block43._ShowLights(); }
		if (Block44 != null) { Block44._ShowLights(); }
		if (Block45 != null) { Block45._ShowLights(); }
		if (Block46 != null) { Block46._ShowLights(); }
		if (Block47 != null) { Block47._ShowLights(); }
		if (Block48 != null) { Block48._ShowLights(); }
		if (Block49 != null) { Block49._ShowLights(); }
		if (Block50 != null) { Block50._ShowLights(); }
		if (Block51 != null) { Block51._ShowLights(); }
		if (Block52 != null) { Block52._ShowLights(); }
		if (Block53 != null) { Block53._ShowLights(); }
		if (Block54 != null) { Block54._ShowLights(); }
		if (Block55 != null) { Block55._ShowLights(); }
		if (Block56 != null) { Block56._ShowLights(); }
		if (Block57 != null) { Block57._ShowLights(); }
		if (Block58 != null) { Block58._ShowLights(); }
		if (Block59 != null) { Block59._ShowLights(); }
		if (Block60 != null) { Block60._ShowLights(); }
		if (Block61 != null) { Block61._ShowLights(); }
		if (Block62 != null) { Block62._ShowLights(); }
		if (Block63 != null) { Block63._ShowLights(); }
		if (Block64 != null) { Block64._ShowLights(); }
		if (Block65 != null) { Block65._ShowLights(); }
		if (Block66 != null) { Block66._ShowLights(); }
		if (Block67 != null) { Block67._ShowLights(); }
		if (Block68 != null) { Block68._ShowLights(); }
		if (Block69 != null) { Block69._ShowLights(); }
		if (Block70 != null) { Block70._ShowLights(); }
		if (Block71 != null) { Block71._ShowLights(); }
		if (Block72 != null) { Block72._ShowLights(); }
		if (Block73 != null) { Block73._ShowLights(); }
		if (Block74 != null) { Block74._ShowLights(); }
		if (Block75 != null) { Block75._ShowLights(); }
		if (Block76 != null) { Block76._ShowLights(); }
		if (Block77 != null) { Block77._ShowLights(); }
		if (Block78 != null) { Block78._ShowLights(); }
		if (Block79 != null) { Block79._ShowLights(); }
		if (Block80 != null) { Block80._ShowLights(); }
		if (Block81 != null) { Block81._ShowLights(); }
		if (Block82 != null) { Block82._ShowLights(); }
		if (Block83 != null) { Block83._ShowLights(); }
		if (Block84 != null) { Block84._ShowLights(); }
		if (Block85 != null) { Block85._ShowLights(); }
		if (Block86 != null) { Block86._ShowLights(); }
		if (Block87 != null) { Block87._ShowLights(); }
		if (Block88 != null) { Block88._ShowLights(); }
		if (Block89 != null) { Block89._ShowLights(); }
		if (Block90 != null) { Block90._ShowLights(); }
		if (Block91 != null) { Block91._ShowLights(); }
		if (Block92 != null) { Block92._ShowLights(); }
		if (Block93 != null) { Block93._ShowLights(); }
		if (Block94 != null) { Block94._ShowLights(); }
		if (Block95 != null) { Block95._ShowLights(); }
		if (Block96 != null) { Block96._ShowLights(); }
		if (Block97 != null) { Block97._ShowLights(); }
		if (Block98 != null) { Block98._ShowLights(); }
		if (Block99 != null) { Block99._ShowLights(); }
		if (Block100 != null) { Block100._ShowLights(); }
		if (Block101 != null) { Block101._ShowLights(); }
		if (Block102 != null) { Block102._ShowLights(); }
		if (Block103 != null) { Block103._ShowLights(); }
	}

	/// <summary>
	/// Fire-and-forget FMOD playback. CreateInstance builds the event from its path, start plays
	/// it, and release lets FMOD free the instance once it stops. No handle is kept, and repeated
	/// calls simply overlap separate instances.
	/// </summary>
	private void PlayLights_Out()
	{
		EventInstance EventName = RuntimeManager.CreateInstance("event:/AI/AI_Computer/AI_Lights_Out");
		EventName.start();
		EventName.release();
	}

	/// <summary>
	/// Burnout Lights.
	/// </summary>
	public void ShutOff_Lights()
	{
		Color myAmbient = new Color(0.02803922f, 0.02803922f, 0.02803922f, 0f);
		// Cleared before the sound plays and before any light is messaged.
		Lights_on = false;
		// Same create, start and release pattern as PlayLights_Out, so no event handle outlives
		// this call.
		EventInstance light_oneshot = RuntimeManager.CreateInstance("event:/Environment/Lights_Out_Single");
		light_oneshot.start();
		light_oneshot.release();
		// Length is read once before the loop. myLights must be assigned, or this line throws
		// before any light is messaged.
		int length = myLights.Length;
		// Writes the number of entries, including null and inactive ones, to the console on every
		// call.
		Debug.Log(length);
		for (int i = 0; i < length; i++)
		{
			// Unity's bool conversion skips unassigned or destroyed entries, and active is false
			// for an inactive object. Only live, active entries get the message.
			if (myLights[i] && myLights[i].active)
			{
				// SendMessage calls every method named ShutOff on the components of that object.
				// With the default options, Unity logs an error if none of them has one.
				myLights[i].SendMessage("ShutOff");
			}
		}
	}

	/// <summary>
	/// Reload Lights.
	/// </summary>
	public void Lights_BackOn()
	{
		// Set before any other step, matching the order in ShutOff_Lights.
		Lights_on = true;
		// The ambient colour applied below, with alpha 0.
		Color myAmbient = new Color(0.08235294f, 0.09019608f, 0.1137255f, 0f);
		// Same event path as ShutOff_Lights, so turning lights off and back on plays the same
		// one-shot.
		EventInstance light_oneshot = RuntimeManager.CreateInstance("event:/Environment/Lights_Out_Single");
		light_oneshot.start();
		light_oneshot.release();
		// RenderSettings.ambientLight is scene-wide. It changes the lighting everywhere, whatever
		// culling has hidden or shown.
		RenderSettings.ambientLight = myAmbient;
		// Like ShutOff_Lights, this needs myLights assigned.
		int length = myLights.Length;
		for (int i = 0; i < length; i++)
		{
			// The same skip rule as ShutOff_Lights applies. An entry that was inactive when the
			// lights went off and is active now still gets TurnOn.
			if (myLights[i] && myLights[i].active)
			{
				// Needs a TurnOn method on the target; with the default SendMessage options, Unity
				// logs an error if none is found.
				myLights[i].SendMessage("TurnOn");
			}
		}
	}

	/// <summary>
	/// Sends Unlock_Door to DecompressionDoor and IncID to myCamera. Then, if TalkingGuy is
	/// assigned, it deactivates TalkingGuy and activates Capacete, BloodDecals and ScreamTrigger.
	/// DecompressionDoor and myCamera must be assigned. When TalkingGuy is set, the three objects
	/// it activates must be set too, because none of them is null-checked.
	/// </summary>
	public void TurnOff()
	{
		// Both messages are sent before the object swap. If the first target has no receiver,
		// Unity logs an error and execution continues.
		DecompressionDoor.SendMessage("Unlock_Door");
		myCamera.SendMessage("IncID");

		// Deactivating TalkingGuy does not make it test false. A later call repeats the same four
		// assignments, which leaves every state as it already is.
		if (TalkingGuy)
		{
			TalkingGuy.active = false;
			Capacete.active = true;
			BloodDecals.active = true;
			ScreamTrigger.active = true;
		}
	}

	/// <summary>
	/// Runs the culling step around IgnoreThisOne. First it protects that block and its enabled
	/// connections. Phase 1 calls ResetPass and HideAll on every other assigned block. Then
	/// protection is lifted, and Phase 2 calls _ShowLights on each block whose ImVisible is true.
	/// IgnoreThisOne must not be null while culling is on, because it is dereferenced without a
	/// check.
	/// </summary>
	public void ResetAll(myPortal IgnoreThisOne)
	{
		// With noCulling set the whole body is skipped, so currentPortal keeps its old value and
		// the environment sound is not touched.
		if (!noCulling)
		{
			// Stored here so that a later EnableCulling knows which block and connections to keep.
			currentPortal = IgnoreThisOne;
			// The emitter must be assigned, and this branch runs only once per component because
			// played is never cleared here.
			if (myEnvironmentSound && !played)
			{
				played = true;
				// The IsPlaying check keeps an emitter that is already running from being
				// restarted.
				if (!myEnvironmentSound.IsPlaying()) { myEnvironmentSound.Play(); }
			}

			// Protect the current portalspace and its connections
			IgnoreThisOne.SetProtection(true);
			// A connection is protected only when its flag is set and its reference tests true.
			// The same two conditions decide which blocks Phase 1 skips and which are unprotected
			// later, so all three stay in step.
			if (IgnoreThisOne.Connect1B && IgnoreThisOne.Connect1) { IgnoreThisOne.Connect1.SetProtection(true); }
			if (IgnoreThisOne.Connect2B && IgnoreThisOne.Connect2) { IgnoreThisOne.Connect2.SetProtection(true); }
			if (IgnoreThisOne.Connect3B && IgnoreThisOne.Connect3) { IgnoreThisOne.Connect3.SetProtection(true); }
			if (IgnoreThisOne.Connect4B && IgnoreThisOne.Connect4) { IgnoreThisOne.Connect4.SetProtection(true); }
			if (IgnoreThisOne.Connect5B && IgnoreThisOne.Connect5) { IgnoreThisOne.Connect5.SetProtection(true); }
			if (IgnoreThisOne.Connect6B && IgnoreThisOne.Connect6) { IgnoreThisOne.Connect6.SetProtection(true); }
			if (IgnoreThisOne.Connect7B && IgnoreThisOne.Connect7) { IgnoreThisOne.Connect7.SetProtection(true); }
			if (IgnoreThisOne.Connect8B && IgnoreThisOne.Connect8) { IgnoreThisOne.Connect8.SetProtection(true); }
			if (IgnoreThisOne.Connect9B && IgnoreThisOne.Connect9) { IgnoreThisOne.Connect9.SetProtection(true); }
			if (IgnoreThisOne.Connect10B && IgnoreThisOne.Connect10) { IgnoreThisOne.Connect10.SetProtection(true); }
			if (IgnoreThisOne.Connect11B && IgnoreThisOne.Connect11) { IgnoreThisOne.Connect11.SetProtection(true); }

			// Build exception pointers (avoid repeated resolving)
			myPortal c1 = IgnoreThisOne.Connect1B ? IgnoreThisOne.Connect1 : null;
			// c1 to c11 capture which connections are enabled when the method starts. A connection
			// with its flag off becomes null here, so it never matches in IsException and is
			// hidden in Phase 1 like any other block.
			myPortal c2 = IgnoreThisOne.Connect2B ? IgnoreThisOne.Connect2 : null;
			myPortal c3 = IgnoreThisOne.Connect3B ? IgnoreThisOne.Connect3 : null;
			myPortal c4 = IgnoreThisOne.Connect4B ? IgnoreThisOne.Connect4 : null;
			myPortal c5 = IgnoreThisOne.Connect5B ? IgnoreThisOne.Connect5 : null;
			myPortal c6 = IgnoreThisOne.Connect6B ? IgnoreThisOne.Connect6 : null;
			myPortal c7 = IgnoreThisOne.Connect7B ? IgnoreThisOne.Connect7 : null;
			myPortal c8 = IgnoreThisOne.Connect8B ? IgnoreThisOne.Connect8 : null;
			myPortal c9 = IgnoreThisOne.Connect9B ? IgnoreThisOne.Connect9 : null;
			myPortal c10 = IgnoreThisOne.Connect10B ? IgnoreThisOne.Connect10 : null;
			myPortal c11 = IgnoreThisOne.Connect11B ? IgnoreThisOne.Connect11 : null;

			// The same exemption rule as IsCullingException, but checked against IgnoreThisOne and
			// the captured connections rather than the currentPortal field. This lets Phase 1 rely
			// only on the argument.
			bool IsException(myPortal p)
			{
				// Null counts as exempt, matching IsCullingException. Phase 1 also checks each
				// block for null before asking.
				if (p == null) return true;
				// The block passed in is never reset or hidden in Phase 1.
				if (p == IgnoreThisOne) return true;
				if (c1 != null && p == c1) return true;
				if (c2 != null && p == c2) return true;
				if (c3 != null && p == c3) return true;
				if (c4 != null && p == c4) return true;
				if (c5 != null && p == c5) return true;
				if (c6 != null && p == c6) return true;
				if (c7 != null && p == c7) return true;
				if (c8 != null && p == c8) return true;
				if (c9 != null && p == c9) return true;
				if (c10 != null && p == c10) return true;
				if (c11 != null && p == c11) return true;
				return false;
			}

			// Phase 1: Reset and hide (culling pass)
			if (Block0 != null && !IsException(Block0)) { Block0.ResetPass(); Block0.HideAll(); }
			// Each block that is not exempt gets ResetPass and then HideAll, in that order, while
			// IgnoreThisOne and its enabled connections are skipped and still protected. For
			// example, with IgnoreThisOne = Block5, Connect1B true and Connect1 = Block6, but
			// Connect2B false and Connect2 = Block7, Block5 and Block6 are skipped and Block7 is
			// reset and hidden.
			if (Block1 != null && !IsException(Block1)) { Block1.ResetPass(); Block1.HideAll(); }
			if (Block2 != null && !IsException(Block2)) { Block2.ResetPass(); Block2.HideAll(); }
			if (Block3 != null && !IsException(Block3)) { Block3.ResetPass(); Block3.HideAll(); }
			// Handled between Block3 and Block4, in the same order as every other pass.
			if (Block3_3 != null && !IsException(Block3_3)) { Block3_3.ResetPass(); Block3_3.HideAll(); }
			if (Block4 != null && !IsException(Block4)) { Block4.ResetPass(); Block4.HideAll(); }
			if (Block5 != null && !IsException(Block5)) { Block5.ResetPass(); Block5.HideAll(); }
			if (Block6 != null && !IsException(Block6)) { Block6.ResetPass(); Block6.HideAll(); }
			if (Block7 != null && !IsException(Block7)) { Block7.ResetPass(); Block7.HideAll(); }
			if (Block8 != null && !IsException(Block8)) { Block8.ResetPass(); Block8.HideAll(); }
			if (Block9 != null && !IsException(Block9)) { Block9.ResetPass(); Block9.HideAll(); }
			if (Block10 != null && !IsException(Block10)) { Block10.ResetPass(); Block10.HideAll(); }
			if (Block11 != null && !IsException(Block11)) { Block11.ResetPass(); Block11.HideAll(); }
			if (Block12 != null && !IsException(Block12)) { Block12.ResetPass(); Block12.HideAll(); }
			if (Block13 != null && !IsException(Block13)) { Block13.ResetPass(); Block13.HideAll(); }
			if (Block14 != null && !IsException(Block14)) { Block14.ResetPass(); Block14.HideAll(); }
			if (Block15 != null && !IsException(Block15)) { Block15.ResetPass(); Block15.HideAll(); }
			if (Block16 != null && !IsException(Block16)) { Block16.ResetPass(); Block16.HideAll(); }
			if (Block17 != null && !IsException(Block17)) { Block17.ResetPass(); Block17.HideAll(); }
			if (Block18 != null && !IsException(Block18)) { Block18.ResetPass(); Block18.HideAll(); }
			if (Block19 != null && !IsException(Block19)) { Block19.ResetPass(); Block19.HideAll(); }
			if (Block20 != null && !IsException(Block20)) { Block20.ResetPass(); Block20.HideAll(); }
			if (Block21 != null && !IsException(Block21)) { Block21.ResetPass(); Block21.HideAll(); }
			if (Block22 != null && !IsException(Block22)) { Block22.ResetPass(); Block22.HideAll(); }
			if (Block23 != null && !IsException(Block23)) { Block23.ResetPass(); Block23.HideAll(); }
			if (Block24 != null && !IsException(Block24)) { Block24.ResetPass(); Block24.HideAll(); }
			if (Block25 != null && !IsException(Block25)) { Block25.ResetPass(); Block25.HideAll(); }
			if (Block26 != null && !IsException(Block26)) { Block26.ResetPass(); Block26.HideAll(); }
			if (Block27 != null && !IsException(Block27)) { Block27.ResetPass(); Block27.HideAll(); }
			if (Block28 != null && !IsException(Block28)) { Block28.ResetPass(); Block28.HideAll(); }
			if (Block29 != null && !IsException(Block29)) { Block29.ResetPass(); Block29.HideAll(); }
			if (Block30 != null && !IsException(Block30)) { Block30.ResetPass(); Block30.HideAll(); }
			if (Block31 != null && !IsException(Block31)) { Block31.ResetPass(); Block31.HideAll(); }
			if (Block32 != null && !IsException(Block32)) { Block32.ResetPass(); Block32.HideAll(); }
			if (Block33 != null && !IsException(Block33)) { Block33.ResetPass(); Block33.HideAll(); }
			if (Block34 != null && !IsException(Block34)) { Block34.ResetPass(); Block34.HideAll(); }
			if (Block35 != null && !IsException(Block35)) { Block35.ResetPass(); Block35.HideAll(); }
			if (Block36 != null && !IsException(Block36)) { Block36.ResetPass(); Block36.HideAll(); }
			if (Block37 != null && !IsException(Block37)) { Block37.ResetPass(); Block37.HideAll(); }
			if (Block38 != null && !IsException(Block38)) { Block38.ResetPass(); Block38.HideAll(); }
			if (Block39 != null && !IsException(Block39)) { Block39.ResetPass(); Block39.HideAll(); }
			if (Block40 != null && !IsException(Block40)) { Block40.ResetPass(); Block40.HideAll(); }
			if (Block41 != null && !IsException(Block41)) { Block41.ResetPass(); Block41.HideAll(); }
			if (Block42 != null && !IsException(Block42)) { Block42.ResetPass(); Block42.HideAll(); }
			if (Block43 != null && !IsException(Block43)) { Block43.ResetPass(); Block43.HideAll(); }
			if (Block44 != null && !IsException(Block44)) { Block44.ResetPass(); Block44.HideAll(); }
			if (Block45 != null && !IsException(Block45)) { Block45.ResetPass(); Block45.HideAll(); }
			if (Block46 != null && !IsException(Block46)) { Block46.ResetPass(); Block46.HideAll(); }
			if (Block47 != null && !IsException(Block47)) { Block47.ResetPass(); Block47.HideAll(); }
			if (Block48 != null && !IsException(Block48)) { Block48.ResetPass(); Block48.HideAll(); }
			if (Block49 != null && !IsException(Block49)) { Block49.ResetPass(); Block49.HideAll(); }
			if (Block50 != null && !IsException(Block50)) { Block50.ResetPass(); Block50.HideAll(); }
			if (Block51 != null && !IsException(Block51)) { Block51.ResetPass(); Block51.HideAll(); }
			if (Block52 != null && !IsException(Block52)) { Block52.ResetPass(); Block52.HideAll(); }
			if (Block53 != null && !IsException(Block53)) { Block53.ResetPass(); Block53.HideAll(); }
			if (Block54 != null && !IsException(Block54)) { Block54.ResetPass(); Block54.HideAll(); }
			if (Block55 != null && !IsException(Block55)) { Block55.ResetPass(); Block55.HideAll(); }
			if (Block56 != null && !IsException(Block56)) { Block56.ResetPass(); Block56.HideAll(); }
			if (Block57 != null && !IsException(Block57)) { Block57.ResetPass(); Block57.HideAll(); }
			if (Block58 != null && !IsException(Block58)) { Block58.ResetPass(); Block58.HideAll(); }
			if (Block59 != null && !IsException(Block59)) { Block59.ResetPass(); Block59.HideAll(); }
			if (Block60 != null && !IsException(Block60)) { Block60.ResetPass(); Block60.HideAll(); }
			if (Block61 != null && !IsException(Block61)) { Block61.ResetPass(); Block61.HideAll(); }
			if (Block62 != null && !IsException(Block62)) { Block62.ResetPass(); Block62.HideAll(); }
			if (Block63 != null && !IsException(Block63)) { Block63.ResetPass(); Block63.HideAll(); }
			if (Block64 != null && !IsException(Block64)) { Block64.ResetPass(); Block64.HideAll(); }
			if (Block65 != null && !IsException(Block65)) { Block65.ResetPass(); Block65.HideAll(); }
			if (Block66 != null && !IsException(Block66)) { Block66.ResetPass(); Block66.HideAll(); }
			if (Block67 != null && !IsException(Block67)) { Block67.ResetPass(); Block67.HideAll(); }
			if (Block68 != null && !IsException(Block68)) { Block68.ResetPass(); Block68.HideAll(); }
			if (Block69 != null && !IsException(Block69)) { Block69.ResetPass(); Block69.HideAll(); }
			if (Block70 != null && !IsException(Block70)) { Block70.ResetPass(); Block70.HideAll(); }
			if (Block71 != null && !IsException(Block71)) { Block71.ResetPass(); Block71.HideAll(); }
			if (Block72 != null && !IsException(Block72)) { Block72.ResetPass(); Block72.HideAll(); }
			if (Block73 != null && !IsException(Block73)) { Block73.ResetPass(); Block73.HideAll(); }
			if (Block74 != null && !IsException(Block74)) { Block74.ResetPass(); Block74.HideAll(); }
			if (Block75 != null && !IsException(Block75)) { Block75.ResetPass(); Block75.HideAll(); }
			if (Block76 != null && !IsException(Block76)) { Block76.ResetPass(); Block76.HideAll(); }
			if (Block77 != null && !IsException(Block77)) { Block77.ResetPass(); Block77.HideAll(); }
			if (Block78 != null && !IsException(Block78)) { Block78.ResetPass(); Block78.HideAll(); }
			if (Block79 != null && !IsException(Block79)) { Block79.ResetPass(); Block79.HideAll(); }
			if (Block80 != null && !IsException(Block80)) { Block80.ResetPass(); Block80.HideAll(); }
			if (Block81 != null && !IsException(Block81)) { Block81.ResetPass(); Block81.HideAll(); }
			if (Block82 != null && !IsException(Block82)) { Block82.ResetPass(); Block82.HideAll(); }
			if (Block83 != null && !IsException(Block83)) { Block83.ResetPass(); Block83.HideAll(); }
			if (Block84 != null && !IsException(Block84)) { Block84.ResetPass(); Block84.HideAll(); }
			if (Block85 != null && !IsException(Block85)) { Block85.ResetPass(); Block85.HideAll(); }
			if (Block86 != null && !IsException(Block86)) { Block86.ResetPass(); Block86.HideAll(); }
			if (Block87 != null && !IsException(Block87)) { Block87.ResetPass(); Block87.HideAll(); }
			if (Block88 != null && !IsException(Block88)) { Block88.ResetPass(); Block88.HideAll(); }
			if (Block89 != null && !IsException(Block89)) { Block89.ResetPass(); Block89.HideAll(); }
			if (Block90 != null && !IsException(Block90)) { Block90.ResetPass(); Block90.HideAll(); }
			if (Block91 != null && !IsException(Block91)) { Block91.ResetPass(); Block91.HideAll(); }
			if (Block92 != null && !IsException(Block92)) { Block92.ResetPass(); Block92.HideAll(); }
			if (Block93 != null && !IsException(Block93)) { Block93.ResetPass(); Block93.HideAll(); }
			if (Block94 != null && !IsException(Block94)) { Block94.ResetPass(); Block94.HideAll(); }
			if (Block95 != null && !IsException(Block95)) { Block95.ResetPass(); Block95.HideAll(); }
			if (Block96 != null && !IsException(Block96)) { Block96.ResetPass(); Block96.HideAll(); }
			if (Block97 != null && !IsException(Block97)) { Block97.ResetPass(); Block97.HideAll(); }
			if (Block98 != null && !IsException(Block98)) { Block98.ResetPass(); Block98.HideAll(); }
			if (Block99 != null && !IsException(Block99)) { Block99.ResetPass(); Block99.HideAll(); }
			if (Block100 != null && !IsException(Block100)) { Block100.ResetPass(); Block100.HideAll(); }
			if (Block101 != null && !IsException(Block101)) { Block101.ResetPass(); Block101.HideAll(); }
			if (Block102 != null && !IsException(Block102)) { Block102.ResetPass(); Block102.HideAll(); }
			if (Block103 != null && !IsException(Block103)) { Block103.ResetPass(); Block103.HideAll(); }

			// Unprotect all portalspaces
			IgnoreThisOne.SetProtection(false);
			// Protection is lifted with the same flag-and-reference test used to set it. Every
			// block protected above is unprotected and no other block is touched. This happens
			// before Phase 2, so the light pass runs with no block protected.
			if (IgnoreThisOne.Connect1B && IgnoreThisOne.Connect1) { IgnoreThisOne.Connect1.SetProtection(false); }
			if (IgnoreThisOne.Connect2B && IgnoreThisOne.Connect2) { IgnoreThisOne.Connect2.SetProtection(false); }
			if (IgnoreThisOne.Connect3B && IgnoreThisOne.Connect3) { IgnoreThisOne.Connect3.SetProtection(false); }
			if (IgnoreThisOne.Connect4B && IgnoreThisOne.Connect4) { IgnoreThisOne.Connect4.SetProtection(false); }
			if (IgnoreThisOne.Connect5B && IgnoreThisOne.Connect5) { IgnoreThisOne.Connect5.SetProtection(false); }
			if (IgnoreThisOne.Connect6B && IgnoreThisOne.Connect6) { IgnoreThisOne.Connect6.SetProtection(false); }
			if (IgnoreThisOne.Connect7B && IgnoreThisOne.Connect7) { IgnoreThisOne.Connect7.SetProtection(false); }
			if (IgnoreThisOne.Connect8B && IgnoreThisOne.Connect8) { IgnoreThisOne.Connect8.SetProtection(false); }
			if (IgnoreThisOne.Connect9B && IgnoreThisOne.Connect9) { IgnoreThisOne.Connect9.SetProtection(false); }
			if (IgnoreThisOne.Connect10B && IgnoreThisOne.Connect10) { IgnoreThisOne.Connect10.SetProtection(false); }
			if (IgnoreThisOne.Connect11B && IgnoreThisOne.Connect11) { IgnoreThisOne.Connect11.SetProtection(false); }

			// Phase 2: Lights on for every visible portalspace
			if (Block0 != null && Block0.ImVisible) { Block0._ShowLights(); }
			// Lights follow each block's ImVisible as it stands after Phase 1. This includes the
			// current block and its connections, which Phase 1 skipped. The pass only calls
			// _ShowLights. A block whose ImVisible is false gets no call here, so any hiding comes
			// from Phase 1.
			if (Block1 != null && Block1.ImVisible) { Block1._ShowLights(); }
			if (Block2 != null && Block2.ImVisible) { Block2._ShowLights(); }
			if (Block3 != null && Block3.ImVisible) { Block3._ShowLights(); }
			// Block3_3 is checked in its usual place, after Block3.
			if (Block3_3 != null && Block3_3.ImVisible) { Block3_3._ShowLights(); }
			if (Block4 != null && Block4.ImVisible) { Block4._ShowLights(); }
			if (Block5 != null && Block5.ImVisible) { Block5._ShowLights(); }
			if (Block6 != null && Block6.ImVisible) { Block6._ShowLights(); }
			if (Block7 != null && Block7.ImVisible) { Block7._ShowLights(); }
			if (Block8 != null && Block8.ImVisible) { Block8._ShowLights(); }
			if (Block9 != null && Block9.ImVisible) { Block9._ShowLights(); }
			if (Block10 != null && Block10.ImVisible) { Block10._ShowLights(); }
			if (Block11 != null && Block11.ImVisible) { Block11._ShowLights(); }
			if (Block12 != null && Block12.ImVisible) { Block12._ShowLights(); }
			if (Block13 != null && Block13.ImVisible) { Block13._ShowLights(); }
			if (Block14 != null && Block14.ImVisible) { Block14._ShowLights(); }
			if (Block15 != null && Block15.ImVisible) { Block15._ShowLights(); }
			if (Block16 != null && Block16.ImVisible) { Block16._ShowLights(); }
			if (Block17 != null && Block17.ImVisible) { Block17._ShowLights(); }
			if (Block18 != null && Block18.ImVisible) { Block18._ShowLights(); }
			if (Block19 != null && Block19.ImVisible) { Block19._ShowLights(); }
			if (Block20 != null && Block20.ImVisible) { Block20._ShowLights(); }
			if (Block21 != null && Block21.ImVisible) { Block21._ShowLights(); }
			if (Block22 != null && Block22.ImVisible) { Block22._ShowLights(); }
			if (Block23 != null && Block23.ImVisible) { Block23._ShowLights(); }
			if (Block24 != null && Block24.ImVisible) { Block24._ShowLights(); }
			if (Block25 != null && Block25.ImVisible) { Block25._ShowLights(); }
			if (Block26 != null && Block26.ImVisible) { Block26._ShowLights(); }
			if (Block27 != null && Block27.ImVisible) { Block27._ShowLights(); }
			if (Block28 != null && Block28.ImVisible) { Block28._ShowLights(); }
			if (Block29 != null && Block29.ImVisible) { Block29._ShowLights(); }
			if (Block30 != null && Block30.ImVisible) { Block30._ShowLights(); }
			if (Block31 != null && Block31.ImVisible) { Block31._ShowLights(); }
			if (Block32 != null && Block32.ImVisible) { Block32._ShowLights(); }
			if (Block33 != null && Block33.ImVisible) { Block33._ShowLights(); }
			if (Block34 != null && Block34.ImVisible) { Block34._ShowLights(); }
			if (Block35 != null && Block35.ImVisible) { Block35._ShowLights(); }
			if (Block36 != null && Block36.ImVisible) { Block36._ShowLights(); }
			if (Block37 != null && Block37.ImVisible) { Block37._ShowLights(); }
			if (Block38 != null && Block38.ImVisible) { Block38._ShowLights(); }
			if (Block39 != null && Block39.ImVisible) { Block39._ShowLights(); }
			if (Block40 != null && Block40.ImVisible) { Block40._ShowLights(); }
			if (Block41 != null && Block41.ImVisible) { Block41._ShowLights(); }
			if (Block42 != null && Block42.ImVisible) { Block42._ShowLights(); }
			if (Block43 != null && Block43.ImVisible) { Block43._ShowLights(); }
			if (Block44 != null && Block44.ImVisible) { Block44._ShowLights(); }
			if (Block45 != null && Block45.ImVisible) { Block45._ShowLights(); }
			if (Block46 != null && Block46.ImVisible) { Block46._ShowLights(); }
			if (Block47 != null && Block47.ImVisible) { Block47._ShowLights(); }
			if (Block48 != null && Block48.ImVisible) { Block48._ShowLights(); }
			if (Block49 != null && Block49.ImVisible) { Block49._ShowLights(); }
			if (Block50 != null && Block50.ImVisible) { Block50._ShowLights(); }
			if (Block51 != null && Block51.ImVisible) { Block51._ShowLights(); }
			if (Block52 != null && Block52.ImVisible) { Block52._ShowLights(); }
			if (Block53 != null && Block53.ImVisible) { Block53._ShowLights(); }
			if (Block54 != null && Block54.ImVisible) { Block54._ShowLights(); }
			if (Block55 != null && Block55.ImVisible) { Block55._ShowLights(); }
			if (Block56 != null && Block56.ImVisible) { Block56._ShowLights(); }
			if (Block57 != null && Block57.ImVisible) { Block57._ShowLights(); }
			if (Block58 != null && Block58.ImVisible) { Block58._ShowLights(); }
			if (Block59 != null && Block59.ImVisible) { Block59._ShowLights(); }
			if (Block60 != null && Block60.ImVisible) { Block60._ShowLights(); }
			if (Block61 != null && Block61.ImVisible) { Block61._ShowLights(); }
			if (Block62 != null && Block62.ImVisible) { Block62._ShowLights(); }
			if (Block63 != null && Block63.ImVisible) { Block63._ShowLights(); }
			if (Block64 != null && Block64.ImVisible) { Block64._ShowLights(); }
			if (Block65 != null && Block65.ImVisible) { Block65._ShowLights(); }
			if (Block66 != null && Block66.ImVisible) { Block66._ShowLights(); }
			if (Block67 != null && Block67.ImVisible) { Block67._ShowLights(); }
			if (Block68 != null && Block68.ImVisible) { Block68._ShowLights(); }
			if (Block69 != null && Block69.ImVisible) { Block69._ShowLights(); }
			if (Block70 != null && Block70.ImVisible) { Block70._ShowLights(); }
			if (Block71 != null && Block71.ImVisible) { Block71._ShowLights(); }
			if (Block72 != null && Block72.ImVisible) { Block72._ShowLights(); }
			if (Block73 != null && Block73.ImVisible) { Block73._ShowLights(); }
			if (Block74 != null && Block74.ImVisible) { Block74._ShowLights(); }
			if (Block75 != null && Block75.ImVisible) { Block75._ShowLights(); }
			if (Block76 != null && Block76.ImVisible) { Block76._ShowLights(); }
			if (Block77 != null && Block77.ImVisible) { Block77._ShowLights(); }
			if (Block78 != null && Block78.ImVisible) { Block78._ShowLights(); }
			if (Block79 != null && Block79.ImVisible) { Block79._ShowLights(); }
			if (Block80 != null && Block80.ImVisible) { Block80._ShowLights(); }
			if (Block81 != null && Block81.ImVisible) { Block81._ShowLights(); }
			if (Block82 != null && Block82.ImVisible) { Block82._ShowLights(); }
			if (Block83 != null && Block83.ImVisible) { Block83._ShowLights(); }
			if (Block84 != null && Block84.ImVisible) { Block84._ShowLights(); }
			if (Block85 != null && Block85.ImVisible) { Block85._ShowLights(); }
			if (Block86 != null && Block86.ImVisible) { Block86._ShowLights(); }
			if (Block87 != null && Block87.ImVisible) { Block87._ShowLights(); }
			if (Block88 != null && Block88.ImVisible) { Block88._ShowLights(); }
			if (Block89 != null && Block89.ImVisible) { Block89._ShowLights(); }
			if (Block90 != null && Block90.ImVisible) { Block90._ShowLights(); }
			if (Block91 != null && Block91.ImVisible) { Block91._ShowLights(); }
			if (Block92 != null && Block92.ImVisible) { Block92._ShowLights(); }
			if (Block93 != null && Block93.ImVisible) { Block93._ShowLights(); }
			if (Block94 != null && Block94.ImVisible) { Block94._ShowLights(); }
			if (Block95 != null && Block95.ImVisible) { Block95._ShowLights(); }
			if (Block96 != null && Block96.ImVisible) { Block96._ShowLights(); }
			if (Block97 != null && Block97.ImVisible) { Block97._ShowLights(); }
			if (Block98 != null && Block98.ImVisible) { Block98._ShowLights(); }
			if (Block99 != null && Block99.ImVisible) { Block99._ShowLights(); }
			if (Block100 != null && Block100.ImVisible) { Block100._ShowLights(); }
			if (Block101 != null && Block101.ImVisible) { Block101._ShowLights(); }
			if (Block102 != null && Block102.ImVisible) { Block102._ShowLights(); }
			if (Block103 != null && Block103.ImVisible) { Block103._ShowLights(); }
		}
	}

	/// <summary>
	/// Calls _ShowLights on currentPortal and on Connect1 and Connect2 when their flags are set and
	/// their references are assigned. Connect3 to Connect11 are not visited here. Nothing is
	/// hidden, and a null currentPortal makes all three lines do nothing.
	/// </summary>
	private void SyncLightsToVisibility()
	{
		if (currentPortal != null) { currentPortal._ShowLights(); }
		// Each line re-checks currentPortal on its own, so a null current portal never reaches the
		// connection fields.
		if (currentPortal != null && currentPortal.Connect1B && currentPortal.Connect1 != null) { currentPortal.Connect1._ShowLights(); }
		if (currentPortal != null && currentPortal.Connect2B && currentPortal.Connect2 != null) { currentPortal.Connect2._ShowLights(); }
	}

	/// <summary>
	/// Stops the snapshot emitter and then removes it.
	/// </summary>
	public void StopSnap()
	{
		// Stop runs before Destroy, so the emitter is told to stop while the component still
		// exists.
		if (myCurrentSnapshot) { myCurrentSnapshot.Stop(); }
		// Destroy on a component removes only the StudioEventEmitter, not its GameObject. Unity
		// applies it at the end of the frame. After that, myCurrentSnapshot tests false and later
		// calls do nothing.
		if (myCurrentSnapshot) { Destroy(myCurrentSnapshot); }
	}

	/// <summary>
	/// Awake runs once when the object loads, before any Start in the scene. The terrain swap below
	/// is therefore in place before any other script's Start runs.
	/// </summary>
	private void Awake()
	{
		// Each terrain object is optional and is checked before its state is set.
		if (myTerrainHide) { myTerrainHide.active = false; }
		if (myTerrainShow) { myTerrainShow.active = true; }
	}
}
