using System.Collections;
using UnityEngine;

namespace UnityStandardAssets.Characters.FirstPerson
{
    /// <summary>
    /// The body's state that the world sends it: knock-backs, splashes and wading, the stamina bar,
    /// the camera link after the wake-up, the stealth takedown, and the locks that the Main Camera's
    /// player_manager sets (Locking_Move, _LockPCamera).
    /// </summary>
    public partial class FirstPersonController
    {
        /// <summary>Set by player_manager while a document, tablet or dialogue choice is up: neither walking nor the view turns.</summary>
        public bool cameraLocked;
        /// <summary>KillAI: the body neither walks nor turns while the knife does its work.</summary>
        public bool takingDown;
        /// <summary>The soldier's stab point (setTarget before KillAI), which the takedown faces.</summary>
        public GameObject stabTarget;
        /// <summary>How long the takedown holds the body: the soldier's knife timeline (Enable_Rag2) runs 1.89 s to its KillStab.</summary>
        public float StabTime = 1.9f;
        /// <summary>The last knock-back an enemy's hit gave: the attacker's forward.</summary>
        public Vector3 impact;
        public bool inSplash;
        public bool inSplashDeep;
        /// <summary>SplashOn, after a fast fall into water, until FallInWater_Out.</summary>
        public bool fallInWater;
        public GameObject StaminaBar;
        /// <summary>Sprint stamina, 0 to 1.</summary>
        public float Stamina = 1f;

        bool Held { get { return cameraLocked || takingDown; } }

        public void AddImpact(Vector3 forward) { impact = forward; }
        public void AddImpactZombie(Vector3 forward) { AddImpact(forward); }

        public void InSplash() { inSplash = true; }
        public void OutSplash() { inSplash = false; }
        public void InSplashDeep() { inSplashDeep = true; }
        public void OutSplashDeep() { inSplashDeep = false; }

        /// <summary>A fast fall into water: the next step drops the vertical speed.</summary>
        public void SplashOn() { fallInWater = true; noDirY = true; }
        public void FallInWater_Out() { fallInWater = false; }

        public void HideStaminaBar() { if (StaminaBar) StaminaBar.SetActive(false); }
        public void ResetStaminaBar() { Stamina = 1f; }

        /// <summary>
        /// ResetAcceleration only clears the speed of that moment, and the movement builds up again
        /// by itself once the body is unlocked: there is nothing to switch back on.
        /// </summary>
        public void ResumeAcceleration() { }

        /// <summary>
        /// Sent on leaving a terminal or the bench with Esc or pad B: the stance the body has now is
        /// kept while pad B stays down and one frame more, so that press does not crouch the player.
        /// </summary>
        public void CroucheZ() { StartCoroutine(KeepStance(crouching)); }

        IEnumerator KeepStance(bool stance)
        {
            InputController pad = InputController.m_InputController;
            do
            {
                yield return null;
                if (crouching != stance)
                    SetCrouch(stance);
            } while (pad != null && pad.BTN_B.ButtonPressed);
        }

        /// <summary>
        /// After the wake-up cutscene the main camera is enabled again: the body takes it as its
        /// camera and the view goes on from that camera's rotation.
        /// </summary>
        public void CameraLink()
        {
            if (Camera.main != null)
                m_Camera = Camera.main;
            if (m_Camera != null)
                m_MouseLook.Init(transform, m_Camera.transform);
        }

        public void setTarget(GameObject target) { stabTarget = target; }

        /// <summary>
        /// The player's stealth takedown of the soldier that sent it: the body turns to the stab
        /// point that setTarget gave and is held while the soldier's knife timeline runs.
        /// </summary>
        public void KillAI() { StartCoroutine(TakeDown()); }

        IEnumerator TakeDown()
        {
            takingDown = true;
            m_Jump = false;
            if (stabTarget)
            {
                Vector3 to = stabTarget.transform.position - transform.position;
                to.y = 0f;
                if (to.sqrMagnitude > 0f)
                    transform.rotation = Quaternion.LookRotation(to);
                if (m_Camera != null)
                    m_MouseLook.Init(transform, m_Camera.transform);
            }
            yield return new WaitForSeconds(StabTime);
            takingDown = false;
        }
    }
}
