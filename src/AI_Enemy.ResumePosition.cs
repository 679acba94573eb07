/*
 * Restores an enemy's behaviour flags from their saved BACKup_ copies when it leaves a
 * hold-position state, either plainly or as a timed aggressive attack. Both resume methods clear
 * the hold, cover-search and trigger-move flags, copy each saved value back, force CloseQuarters
 * on and finish with Alert_fromResume. The attack variant also raises _Resuming_And_Attacking and
 * starts a coroutine that lowers it after waiting on wait8Second.
 */
using System.Collections;
using UnityEngine;

public partial class AI_Enemy : MonoBehaviour

{
	/// <summary>
	/// The BACKup_ fields are copied back as they stand, so they must already hold the saved state.
	/// The hold and trigger flags are set false rather than restored. Alert_fromResume runs last so
	/// it sees the fully restored flags.
	/// </summary>
	public void Resume_Position()
	{
		_Hold_Position = false;
		_Search_Cover_Hold_Position = false;
		Run_ForCover = false;
		_currently_Holding = false;
		Lets_Send_Grenade = BACKup_Lets_Send_Grenade;
		inCombat = BACKup_inCombat;
		Idle = BACKup_Idle;
		Patrol = BACKup_Patrol;
		Cover = BACKup_Cover;
		StaticCover = BACKup_StaticCover;
		RealCover = BACKup_RealCover;
		RealCover_history = BACKup_RealCover_history;
		Stand_Fire_Static = BACKup_Stand_Fire_Static;
		go_Stand_Fire_Static = BACKup_go_Stand_Fire_Static;
		Stand_Fire_CloseQuarters = BACKup_Stand_Fire_CloseQuarters;
		RunGrenade = BACKup_RunGrenade;
		Always_Stay_in_Cover = BACKup_Always_Stay_in_Cover;
		TimeA_Cover = BACKup_TimeA_Cover;
		TimeB_Cover = BACKup_TimeB_Cover;
		myTime = BACKup_myTime;
		OnSubIdle = BACKup_OnSubIdle;
		Move_toTrigger = false;
		Move_toTrigger_Caution = false;
		MOVE_Flanking = BACKup_MOVE_Flanking;
		onAlert_runTo = BACKup_onAlert_runTo;
		Walking_Crouch = BACKup_Walking_Crouch;
		Walking_BackWard = BACKup_Walking_BackWard;
		IncomingGrenade = BACKup_IncomingGrenade;
		Run = BACKup_Run;
		Stand_Fire = BACKup_Stand_Fire;
		Reloading = BACKup_Reloading;
		Agressive = BACKup_Agressive;
		AgressiveRun = BACKup_AgressiveRun;
		_onWaiting = BACKup_onWaiting;
		OnPatrol_and_Waiting = BACKup_OnPatrol_and_Waiting;
		CanBecomeAgressive = BACKup_CanBecomeAgressive;
		xTimes_I_CanMiss_Then_I_Engage = BACKup_xTimes_I_CanMiss_Then_I_Engage;
		NeverAgressive = BACKup_NeverAgressive;
		CloseQuarters=true;
		Alert_fromResume();
	}

	/// <summary>
	/// After yielding wait8Second, this clears the attack-resume flag and zeroes its grenade timer.
	/// Each Resume_Position_Attack call starts another instance.
	/// </summary>
	private IEnumerator _Reseting_Resume_Attack()
	{
		yield return wait8Second;
		_Resuming_And_Attacking_TimeGrenade = 0f;
		_Resuming_And_Attacking = false;
	}

	public void Resume_Position_Attack()
	{
		// This is raised before the coroutine starts, so the coroutine's later reset clears it.
		_Resuming_And_Attacking = true;
		StartCoroutine(_Reseting_Resume_Attack());
		_Hold_Position = false;
		_Search_Cover_Hold_Position = false;
		Run_ForCover = false;
		_currently_Holding = false;
		Lets_Send_Grenade = BACKup_Lets_Send_Grenade;
		inCombat = BACKup_inCombat;
		Idle = BACKup_Idle;
		Patrol = BACKup_Patrol;
		Cover = BACKup_Cover;
		StaticCover = BACKup_StaticCover;
		RealCover = BACKup_RealCover;
		RealCover_history = BACKup_RealCover_history;
		Stand_Fire_Static = BACKup_Stand_Fire_Static;
		go_Stand_Fire_Static = BACKup_go_Stand_Fire_Static;
		Stand_Fire_CloseQuarters = BACKup_Stand_Fire_CloseQuarters;
		RunGrenade = BACKup_RunGrenade;
		Always_Stay_in_Cover = BACKup_Always_Stay_in_Cover;
		TimeA_Cover = BACKup_TimeA_Cover;
		TimeB_Cover = BACKup_TimeB_Cover;
		myTime = BACKup_myTime;
		OnSubIdle = BACKup_OnSubIdle;
		Move_toTrigger = false;
		Move_toTrigger_Caution = false;
		MOVE_Flanking = BACKup_MOVE_Flanking;
		onAlert_runTo = BACKup_onAlert_runTo;
		Walking_Crouch = BACKup_Walking_Crouch;
		Walking_BackWard = BACKup_Walking_BackWard;
		IncomingGrenade = BACKup_IncomingGrenade;
		Run = BACKup_Run;
		Stand_Fire = BACKup_Stand_Fire;
		Reloading = BACKup_Reloading;
		Agressive = BACKup_Agressive;
		AgressiveRun = BACKup_AgressiveRun;
		_onWaiting = BACKup_onWaiting;
		OnPatrol_and_Waiting = BACKup_OnPatrol_and_Waiting;
		CanBecomeAgressive = BACKup_CanBecomeAgressive;
		xTimes_I_CanMiss_Then_I_Engage = BACKup_xTimes_I_CanMiss_Then_I_Engage;
		NeverAgressive = BACKup_NeverAgressive;
		CloseQuarters=true;
		// This comes after the restore from BACKup_Agressive and overrides it, so this path always
		// ends aggressive.
		Agressive = true;
		Alert_fromResume();
	}
	/// <summary>
	/// Either aim component is enabled only if its reference is set, but _setAimController is
	/// called either way.
	/// </summary>
	private void LookAtPlayer_fromAnimation()
	{
		if (AimIK) { AimIK.enabled = true;}
		if (AimController) {  AimController.enabled = true;}
		_setAimController(AimPlayerH);
	}
}
