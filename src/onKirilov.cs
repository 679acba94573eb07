/*
 * Runs a one-shot, skippable talk scene with Kirilov. The first Player-tagged entry locks
 * movement, UI and interactions, stores the camera pose, hides and records the held weapon, and
 * sets Open_now. Update then eases the camera toward myCamera2 and, after a second, adds a sine
 * sway. The interact key, a released A button or reaching stopTalkTime sets Close_now. The close
 * phase eases back for 0.4 s, then snaps to the stored pose, swaps the fake actors for the real
 * ones, alerts the squad, restores control and weapons, and disables this object.
 */
using UnityEngine;
using System.Collections;

public class onKirilov : MonoBehaviour {

// Open dialogue window with true kirilov


	public bool done;
	private string tPlayer = "Player";

	public float smooth = 5f;

	/// <summary>
	/// Seconds of the open phase, measured by enterTime, after which the talk ends by itself.
	/// </summary>
	public float stopTalkTime = 20;

	// soldiers actions
	public GameObject mySquad;
	public GameObject fakeSoldier1;
	public GameObject fakeSoldier2;
	public GameObject fakeKirilov;

	public GameObject Soldier1;
	public GameObject Soldier2;
	public GameObject trueKirilov;
	public GameObject move_here1;
	public GameObject move_here2;
	public bool Open_now;
	public bool Close_now;

	public bool sActive;
	public GameObject oJogador;
	public GameObject fpsPlayer;
    public player_manager myPlayerM;
	public GameObject oJogadorRecoil;
	private Vector3 myCamera_Pos;
	private Quaternion myCamera_Rot;
	public GameObject myCamera2;

	// roudinhos travados
	private Vector3 pos;
	private Quaternion rot;

	// times
	public float exitTime;
	public float enterTime;

	public GameObject _myTarget;
	public Animator myAnimator;
	public GameObject StoneDoor2;
	public GameObject KirilovHelp;
	public GameObject Submarine_goDown;
    public float swayAmplitude = 1f;        // Grau de inclinação máxima (em graus)
    public float swayFrequency = 1f;        // Velocidade do balanço (em radianos por segundo)
    private float swayTimer = 0f;           // Timer interno para calcular o seno

	public GameObject myUI;
	public GameObject toSkip;

    // weapon id
    public int _weapon_id;

	private bool goFire;

    /// <summary>
    /// Checks the weapons in a fixed order and hides only the first active one, storing its code
    /// from 1 to 11. For example, an active shotgun gives 3. If none is active, _weapon_id keeps
    /// whatever value it had.
    /// </summary>
    public void Hidefps_Weapons_id(){// to save weapon_id

        // pistol
        if (myPlayerM._Pistol.active) {
            myPlayerM._Pistol.active = false;
            _weapon_id = 1;
        }
        // beretta
        else if (myPlayerM._Beretta.active) {
            myPlayerM._Beretta.active = false;
            _weapon_id = 2;
        }
        // shotgun
        else if (myPlayerM._Shotgun.active) {
            myPlayerM._Shotgun.active = false;
            _weapon_id = 3;
        }
        // double
        else if (myPlayerM._DoubleBarrelShotgun.active) {
            myPlayerM._DoubleBarrelShotgun.active = false;
            _weapon_id = 4;
        }
        // ak47
        else if (myPlayerM._Machinegun.active) {
            myPlayerM._Machinegun.active = false;
            _weapon_id = 5;
        }
        // ak12
        else if (myPlayerM._Machinegun_AK12.active) {
            myPlayerM._Machinegun_AK12.active = false;
            _weapon_id = 6;
        }
        // hk
        else if (myPlayerM._Machinegun_HK416.active) {
            myPlayerM._Machinegun_HK416.active = false;
            _weapon_id = 7;
        }
        // mp5
        else if (myPlayerM._Mp5.active) {
            myPlayerM._Mp5.active = false;
            _weapon_id = 8;
        }
        // mp9
        else if (myPlayerM._Mp9.active) {
            myPlayerM._Mp9.active = false;
            _weapon_id = 9;
        }
        // uzi
        else if (myPlayerM._Uzi.active) {
            myPlayerM._Uzi.active = false;
            _weapon_id = 10;
        }
        else if (myPlayerM.Knife.active) {
            myPlayerM.Knife.active = false;
            _weapon_id = 11;
        }
        else {
            return;
        }

    }
    /// <summary>
    /// Re-enables the weapon matching _weapon_id with the same codes. Any other value, such as 0,
    /// shows nothing.
    /// </summary>
    public void Showfps_Weapons_id(){// to unPause
        if (_weapon_id == 1) {
            myPlayerM._Pistol.active = true;
        }
        else if (_weapon_id == 2) {
            myPlayerM._Beretta.active = true;
        }
        else if (_weapon_id == 3) {
            myPlayerM._Shotgun.active = true;
        }
        else if (_weapon_id == 4) {
            myPlayerM._DoubleBarrelShotgun.active = true;
        }
        else if (_weapon_id == 5) {
            myPlayerM._Machinegun.active = true;
        }
        else if (_weapon_id == 6) {
            myPlayerM._Machinegun_AK12.active = true;
        }
        else if (_weapon_id == 7) {
            myPlayerM._Machinegun_HK416.active = true;
        }
        else if (_weapon_id == 8) {
            myPlayerM._Mp5.active = true;
        }
        else if (_weapon_id == 9) {
            myPlayerM._Mp9.active = true;
        }
        else if (_weapon_id == 10) {
            myPlayerM._Uzi.active = true;
        }
        else if (_weapon_id == 11) {
            myPlayerM.Knife.active = true;
        }
    }

    void OnTriggerEnter( Collider other ) {
		if (other.gameObject.CompareTag (tPlayer) && !done) {

			done = true;
			oJogador.SendMessage ("No_UICursor");
			oJogador.SendMessage ("No_Interactions");
            oJogador.SendMessage("HideFpsWeapons");
			oJogador.SendMessage ("HideInjection");

			fpsPlayer.SendMessage ("LockMovement");
			fpsPlayer.SendMessage ("cantMove");
			// Stored before the camera moves, so the close phase has an exact pose to return to.
			myCamera_Pos = oJogador.transform.position;
			myCamera_Rot = oJogador.transform.rotation;

			oJogador.SendMessage ("setObjectives_0");
			oJogador.SendMessage ("HideUIObjectives");
			oJogador.SendMessage ("Deactivate_FpsWeapons");
			Open_now = true;
			myAnimator.SetBool ("Talk", true);

            // Records which weapon was held so Showfps_Weapons_id can bring it back when the talk
            // ends.
            Hidefps_Weapons_id();
            StoneDoor2.active = true;

			toSkip.active = true;
		}
	}
	void Update () {

		if (Open_now) {
			goFire = false;
			// goFire is rebuilt every frame. It is true while the interact key is held or on the
			// frame the A button is released.
			if (Input.GetKey (myPlayerM.KYB_Interact)) {
				goFire = true;
			}
			if (InputController.m_InputController.BTN_A.ButtonUP) {
				goFire = true;
			}

			// Close_now makes the skip run once. The held weapon is shown here and again when the
			// close phase ends.
			if (goFire && !Close_now) {
				Close_now = true;
				toSkip.active = false;
				oJogador.SendMessage ("StopDialogs");
				fakeKirilov.SendMessage ("ClearTextAI");
				fakeKirilov.SendMessage ("ClearText");
                Showfps_Weapons_id();
			}
		}

		// after close
		if (Close_now) {
			
			pos = oJogador.transform.position;
			rot = oJogador.transform.rotation;

			// Lerping from the current pose by deltaTime times smooth moves a fixed fraction of
			// the remaining gap each frame. At 60 fps with smooth 5 that is about 8%, so the
			// camera slows as it nears the target.
			oJogador.transform.position = Vector3.Lerp (pos, myCamera_Pos, Time.deltaTime * smooth);
			oJogador.transform.rotation = Quaternion.Lerp (rot, myCamera_Rot, Time.deltaTime * smooth);

			exitTime += Time.deltaTime;
			// After 0.4 s the return is cut short and the pose is set to the stored one.
			if (exitTime >= 0.4f) {
				Close_now = false;
				fakeSoldier1.active = false;
				fakeSoldier2.active = false;
				fakeKirilov.active = false;

				Soldier1.active = true;
				Soldier2.active = true;
				trueKirilov.active = true;

				toSkip.active = false;

				oJogador.SendMessage ("Activate_FpsWeapons");

				mySquad.SendMessage ("Alert");

				oJogador.transform.position = myCamera_Pos;
				oJogador.transform.rotation = myCamera_Rot;
				oJogador.transform.parent = oJogadorRecoil.transform;

				oJogador.SendMessage ("UICursor");
				fpsPlayer.SendMessage ("UnLockMovement");
				fpsPlayer.SendMessage ("canMove");

				oJogador.SendMessage ("setUnderWaterTrue");

				oJogador.SendMessage ("Weapons_OutWater");
				oJogador.SendMessage ("Interactions");

				Submarine_goDown.active = true;           
				Showfps_Weapons_id ();
				KirilovHelp.active = true;

				// Deactivating this object stops its Update, so the scene cannot run again.
				gameObject.active = false;
			}
		} else if (Open_now) {

			pos = oJogador.transform.position;
			rot = oJogador.transform.rotation;

			// Uses the same fixed-fraction easing as the close phase, here toward myCamera2.
			oJogador.transform.position = Vector3.Lerp (pos, myCamera2.transform.position, Time.deltaTime * smooth);
			oJogador.transform.rotation = Quaternion.Lerp (rot, myCamera2.transform.rotation, Time.deltaTime * smooth);

			enterTime += Time.deltaTime;

			// From one second in, the eased rotation is replaced by the myCamera2 rotation times a
			// small sway. Pitch and yaw sines run at frequencies in a 1 to 0.7 ratio, so their
			// peaks drift apart instead of repeating together.
			if (enterTime >= 1) { // Sway

				// Atualiza o timer com o tempo decorrido
				swayTimer += Time.deltaTime;

				// Calcula rotação de balanço com base em seno
				float pitchSway = Mathf.Sin(swayTimer * swayFrequency) * swayAmplitude;
				float yawSway = Mathf.Sin(swayTimer * swayFrequency * 0.7f) * swayAmplitude;

				// Cria uma rotação temporária de sway
				Quaternion swayRot = Quaternion.Euler(pitchSway, yawSway, 0f);

				// Aplica o sway à rotação atual (por cima da rot interpolada)
				oJogador.transform.rotation = myCamera2.transform.rotation * swayRot;
			}

			// Timing out jumps straight to the close phase. The skip-time messages (StopDialogs
			// and the text clearing) and the first weapon show are therefore not sent.
			if (enterTime >= stopTalkTime) {
				Open_now = false;
				Close_now = true;
			}

		}

	}
	/// <summary>
	/// After one second, sends Flank with each target's position to the two real soldiers.
	/// </summary>
	IEnumerator onMove_Soldiers(){
		yield return new WaitForSeconds (1);
		Soldier1.SendMessage ("Flank", move_here1.transform.position);
		Soldier2.SendMessage ("Flank", move_here2.transform.position);
	}
}
