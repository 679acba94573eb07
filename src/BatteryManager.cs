/*
 * Keeps two marker objects per battery slot, a place marker and a remove marker, in step with
 * whether that slot's EnergyStatus reports _BatteryOnline, for up to eight slots. Each public
 * method applies one fixed rule to every slot, and the caller picks which rule runs.
 * PlayerHoldingBattery shows place markers on offline slots, and PlayerPlacingBattery shows remove
 * markers on online slots. StartBatterysCheck only clears offline slots, and All_Red_fromState
 * shows every place marker. Slot 1 is read without the assigned check that guards slots 2 to 8, so
 * it must always be wired.
 */
using UnityEngine;

public class BatteryManager : MonoBehaviour {

	public player_manager myPlayer;
	
	/// <summary>
	/// Each slot is a battery status plus its place and remove markers. For slots 2 to 8 only the
	/// battery is tested for assignment, so whenever a battery is set, its two markers must be set
	/// too.
	/// </summary>
	public EnergyStatus _Battery1;
	public GameObject _event1_Place;
	public GameObject _event1_Remove;

	public EnergyStatus _Battery2;
	public GameObject _event2_Place;
	public GameObject _event2_Remove;

	public EnergyStatus _Battery3;
	public GameObject _event3_Place;
	public GameObject _event3_Remove;

	public EnergyStatus _Battery4;
	public GameObject _event4_Place;
	public GameObject _event4_Remove;

	public EnergyStatus _Battery5;
	public GameObject _event5_Place;
	public GameObject _event5_Remove;
	
	public EnergyStatus _Battery6;
	public GameObject _event6_Place;
	public GameObject _event6_Remove;

	public EnergyStatus _Battery7;
	public GameObject _event7_Place;
	public GameObject _event7_Remove;

	public EnergyStatus _Battery8;
	public GameObject _event8_Place;
	public GameObject _event8_Remove;

	/// <summary>
	/// Offline slots end with the place marker on and the remove marker off, and online slots end
	/// with both off. For example, slot 3 offline and slot 4 online leaves place marker 3 visible
	/// and both slot 4 markers hidden.
	/// </summary>
	public void PlayerHoldingBattery(){
		if(!_Battery1._BatteryOnline){
			// The active checks only skip calls that would change nothing, so the end state is the
			// same as setting both markers unconditionally.
			if(_event1_Remove.active ==true){
				_event1_Remove.SetActive(false);
			}
			if(_event1_Place.active == false){
				_event1_Place.SetActive(true);
			}
		}else{
			_event1_Remove.SetActive(false);
			_event1_Place.SetActive(false);
		}

		// Unity's object truth test skips a slot whose battery is unassigned or destroyed, and
		// leaves that slot's markers as they were.
		if(_Battery2){
			if(!_Battery2._BatteryOnline){
				if(_event2_Remove.active ==true){
					_event2_Remove.SetActive(false);
				}
				if(_event2_Place.active == false){
					_event2_Place.SetActive(true);
				}
			}else{
				_event2_Remove.SetActive(false);
				_event2_Place.SetActive(false);
			}
		}

		if(_Battery3){
			if(!_Battery3._BatteryOnline){
				if(_event3_Remove.active ==true){
					_event3_Remove.SetActive(false);
				}
				if(_event3_Place.active == false){
					_event3_Place.SetActive(true);
				}
			}else{
				_event3_Remove.SetActive(false);
				_event3_Place.SetActive(false);
			}
		}

		if(_Battery4){
			if(!_Battery4._BatteryOnline){
				if(_event4_Remove.active ==true){
					_event4_Remove.SetActive(false);
				}
				if(_event4_Place.active == false){
					_event4_Place.SetActive(true);
				}
			}else{
				_event4_Remove.SetActive(false);
				_event4_Place.SetActive(false);
			}
		}

		if(_Battery5){
			if(!_Battery5._BatteryOnline){
				if(_event5_Remove.active ==true){
					_event5_Remove.SetActive(false);
				}
				if(_event5_Place.active == false){
					_event5_Place.SetActive(true);
				}
			}else{
				_event5_Remove.SetActive(false);
				_event5_Place.SetActive(false);
			}
		}

		if(_Battery6){
			if(!_Battery6._BatteryOnline){
				if(_event6_Remove.active ==true){
					_event6_Remove.SetActive(false);
				}
				if(_event6_Place.active == false){
					_event6_Place.SetActive(true);
				}
			}else{
				_event6_Remove.SetActive(false);
				_event6_Place.SetActive(false);
			}
		}

		if(_Battery7){
			if(!_Battery7._BatteryOnline){
				if(_event7_Remove.active ==true){
					_event7_Remove.SetActive(false);
				}
				if(_event7_Place.active == false){
					_event7_Place.SetActive(true);
				}
			}else{
				_event7_Remove.SetActive(false);
				_event7_Place.SetActive(false);
			}
		}

		if(_Battery8){
			if(!_Battery8._BatteryOnline){
				if(_event8_Remove.active ==true){
					_event8_Remove.SetActive(false);
				}
				if(_event8_Place.active == false){
					_event8_Place.SetActive(true);
				}
			}else{
				_event8_Remove.SetActive(false);
				_event8_Place.SetActive(false);
			}
		}
		
	}

	/// <summary>
	/// Online slots show only the remove marker and offline slots hide both. After this runs, no
	/// assigned slot has a visible place marker.
	/// </summary>
	public void PlayerPlacingBattery(){
		if(!_Battery1._BatteryOnline){
			_event1_Remove.SetActive(false);
			_event1_Place.SetActive(false);
		}else{
			_event1_Remove.SetActive(true);
			_event1_Place.SetActive(false);
		}
		if(_Battery2){
			if(!_Battery2._BatteryOnline){
				_event2_Remove.SetActive(false);
				_event2_Place.SetActive(false);
			}else{
				_event2_Remove.SetActive(true);
				_event2_Place.SetActive(false);
			}
		}
		if(_Battery3){
			if(!_Battery3._BatteryOnline){
				_event3_Remove.SetActive(false);
				_event3_Place.SetActive(false);
			}else{
				_event3_Place.SetActive(false);
				_event3_Remove.SetActive(true);
			}
		}
		if(_Battery4){
			if(!_Battery4._BatteryOnline){
				_event4_Remove.SetActive(false);
				_event4_Place.SetActive(false);
			}else{
				_event4_Place.SetActive(false);
				_event4_Remove.SetActive(true);
			}
		}
		if(_Battery5){
			if(!_Battery5._BatteryOnline){
				_event5_Remove.SetActive(false);
				_event5_Place.SetActive(false);
			}else{
				_event5_Place.SetActive(false);
				_event5_Remove.SetActive(true);
			}
		}
		if(_Battery6){
			if(!_Battery6._BatteryOnline){
				_event6_Remove.SetActive(false);
				_event6_Place.SetActive(false);
			}else{
				_event6_Place.SetActive(false);
				_event6_Remove.SetActive(true);
			}
		}

		if(_Battery7){
			if(!_Battery7._BatteryOnline){
				_event7_Remove.SetActive(false);
				_event7_Place.SetActive(false);
			}else{
				_event7_Place.SetActive(false);
				_event7_Remove.SetActive(true);
			}
		}

		if(_Battery8){
			if(!_Battery8._BatteryOnline){
				_event8_Remove.SetActive(false);
				_event8_Place.SetActive(false);
			}else{
				_event8_Place.SetActive(false);
				_event8_Remove.SetActive(true);
			}
		}

	}

	/// <summary>
	/// Only offline slots are touched, and both their markers are hidden. Online slots keep
	/// whatever markers an earlier call left, so running this after PlayerPlacingBattery keeps its
	/// remove markers.
	/// </summary>
	public void StartBatterysCheck(){
		if(!_Battery1._BatteryOnline){
			_event1_Remove.SetActive(false);
			_event1_Place.SetActive(false);
		}
		
		if(_Battery2){
			if(!_Battery2._BatteryOnline){
				_event2_Remove.SetActive(false);
				_event2_Place.SetActive(false);
			}
		}

		if(_Battery3){
			if(!_Battery3._BatteryOnline){
				_event3_Remove.SetActive(false);
				_event3_Place.SetActive(false);
			}
		}

		if(_Battery4){
			if(!_Battery4._BatteryOnline){
				_event4_Remove.SetActive(false);
				_event4_Place.SetActive(false);
			}
		}

		if(_Battery5){
			if(!_Battery5._BatteryOnline){
				_event5_Remove.SetActive(false);
				_event5_Place.SetActive(false);
			}
		}

		if(_Battery6){
			if(!_Battery6._BatteryOnline){
				_event6_Remove.SetActive(false);
				_event6_Place.SetActive(false);
			}
		}

		if(_Battery7){
			if(!_Battery7._BatteryOnline){
				_event7_Remove.SetActive(false);
				_event7_Place.SetActive(false);
			}
		}

		if(_Battery8){
			if(!_Battery8._BatteryOnline){
				_event8_Remove.SetActive(false);
				_event8_Place.SetActive(false);
			}
		}

	}

	/// <summary>
	/// _BatteryOnline is not read here. Every assigned slot, slot 1 included under the same
	/// assignment check, shows its place marker and hides its remove marker, whatever its battery
	/// reports.
	/// </summary>
	public void All_Red_fromState(){
		if(_Battery1){
			_event1_Remove.SetActive(false);
			_event1_Place.SetActive(true);		
		}
		
		if(_Battery2){
			_event2_Remove.SetActive(false);
			_event2_Place.SetActive(true);		
		}

		if(_Battery3){
			_event3_Remove.SetActive(false);
			_event3_Place.SetActive(true);		
		}

		if(_Battery4){
			_event4_Remove.SetActive(false);
			_event4_Place.SetActive(true);		
		}
	
		if(_Battery5){
			_event5_Remove.SetActive(false);
			_event5_Place.SetActive(true);		
		}
		
		if(_Battery6){
			_event6_Remove.SetActive(false);
			_event6_Place.SetActive(true);		
		}

		if(_Battery7){
			_event7_Remove.SetActive(false);
			_event7_Place.SetActive(true);		
		}

		if(_Battery8){
			_event8_Remove.SetActive(false);
			_event8_Place.SetActive(true);		
		}

	}
}
