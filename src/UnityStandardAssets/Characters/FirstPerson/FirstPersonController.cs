using System;
using UnityEngine;

namespace UnityStandardAssets.Characters.FirstPerson
{
    /// <summary>
    /// Moves the player: walks, runs and crouches on the bound keys (FirstPersonController.KeyMovement.cs), jumps (Jump button)
    /// through its CharacterController, and turns the body and the camera with its MouseLook.
    /// The game's scripts switch parts of it off and on by messages: LockMovement/UnLockMovement
    /// (walking and the view), cantMove/canMove (walking), Stop_toFollow/Resume_toFollow (around a
    /// teleport), the crouch, water and view-limit messages below.
    /// </summary>
    [RequireComponent(typeof(CharacterController))]
    public partial class FirstPersonController : MonoBehaviour
    {
        public bool m_IsWalking = true;
        public float m_WalkSpeed = 5f;
        public float m_RunSpeed = 10f;
        public float m_CrouchSpeed = 2f;
        public float m_JumpSpeed = 10f;
        public float m_StickToGroundForce = 10f;
        public float m_GravityMultiplier = 2f;
        public MouseLook m_MouseLook = new MouseLook { ApplyRotationFromInput = true };
        public bool m_UseHeadBob = true;
        public float m_StepInterval = 5f;
        public Camera m_Camera;
        public float m_StandHeight = 1.8f;
        public float m_CrouchHeight = 1f;

        /// <summary>In a vent: no running and no jumping.</summary>
        public bool inVent;
        /// <summary>Under water (the AI does not shoot at the player then); no running and no jumping.</summary>
        public bool under;
        /// <summary>Set by a splash: the next step drops the vertical speed, then it clears.</summary>
        public bool noDirY;
        public bool inShip;
        public bool crouching;
        /// <summary>LockMovement: neither walking nor the view turns.</summary>
        public bool movementLocked;
        /// <summary>cantMove: no walking.</summary>
        public bool canMoveNow = true;
        /// <summary>canRotateView: the view turns even while the movement is locked.</summary>
        public bool rotateWhileLocked;
        /// <summary>Stop_toFollow: the controller neither moves nor turns until Resume_toFollow.</summary>
        public bool following = true;
        public bool playSoundFalling = true;

        private CharacterController m_CharacterController;
        private Vector2 m_Input;
        private Vector3 m_MoveDir = Vector3.zero;
        private bool m_Jump;
        private bool m_Jumping;
        private bool m_PreviouslyGrounded;

        void Awake()
        {
            if (m_Camera == null)
                m_Camera = GetComponentInChildren<Camera>();
            if (m_Camera == null)
                m_Camera = Camera.main;
        }

        void Start()
        {
            m_CharacterController = GetComponent<CharacterController>();
            if (m_MouseLook == null)
                m_MouseLook = new MouseLook { ApplyRotationFromInput = true };
            if (m_Camera != null)
                m_MouseLook.Init(transform, m_Camera.transform);
            m_Jumping = false;
        }

        bool CanWalk { get { return following && !movementLocked && canMoveNow && !Held; } }
        bool CanLook { get { return following && (!movementLocked || rotateWhileLocked) && !Held; } }
        bool CanJumpOrRun { get { return !inVent && !under && !crouching; } }

        void Update()
        {
            if (CanLook)
                RotateView();

            if (!m_Jump && CanWalk && CanJumpOrRun)
                m_Jump = Input.GetButtonDown("Jump");
            CrouchKey();

            bool grounded = m_CharacterController != null && m_CharacterController.isGrounded;
            if (!m_PreviouslyGrounded && grounded)
            {
                m_MoveDir.y = 0f;
                m_Jumping = false;
            }
            if (!grounded && !m_Jumping && m_PreviouslyGrounded)
                m_MoveDir.y = 0f;
            m_PreviouslyGrounded = grounded;
        }

        void FixedUpdate()
        {
            if (m_CharacterController == null || !m_CharacterController.enabled || !following)
                return;

            float speed;
            GetInput(out speed);
            Vector3 desiredMove = transform.forward * m_Input.y + transform.right * m_Input.x;

            m_MoveDir.x = desiredMove.x * speed;
            m_MoveDir.z = desiredMove.z * speed;

            if (noDirY)
            {
                m_MoveDir.y = 0f;
                noDirY = false;
            }

            if (m_CharacterController.isGrounded)
            {
                m_MoveDir.y = -m_StickToGroundForce;
                if (m_Jump)
                {
                    m_MoveDir.y = m_JumpSpeed;
                    m_Jump = false;
                    m_Jumping = true;
                }
            }
            else
            {
                m_Jump = false;
                m_MoveDir += Physics.gravity * m_GravityMultiplier * Time.fixedDeltaTime;
            }

            m_CharacterController.Move(m_MoveDir * Time.fixedDeltaTime);
        }

        void GetInput(out float speed)
        {
            if (!CanWalk)
            {
                m_Input = Vector2.zero;
                m_IsWalking = true;
                speed = 0f;
                return;
            }
            float horizontal = MoveAxis(false);
            float vertical = MoveAxis(true);
            m_IsWalking = !(RunHeld() && CanJumpOrRun);
            speed = crouching ? m_CrouchSpeed : (m_IsWalking ? m_WalkSpeed : m_RunSpeed);
            m_Input = new Vector2(horizontal, vertical);
            // Diagonal input is no faster than straight input.
            if (m_Input.sqrMagnitude > 1f)
                m_Input.Normalize();
        }

        void RotateView()
        {
            if (m_MouseLook == null || m_Camera == null || !m_MouseLook.ApplyRotationFromInput)
                return;
            m_MouseLook.LookRotation(transform, m_Camera.transform);
        }

        // ---- messages ----

        public void LockMovement() { movementLocked = true; rotateWhileLocked = false; m_Jump = false; }
        public void UnLockMovement() { movementLocked = false; rotateWhileLocked = false; }
        public void cantMove() { canMoveNow = false; m_Jump = false; }
        public void canMove() { canMoveNow = true; }
        public void canRotateView() { rotateWhileLocked = true; }

        /// <summary>Stops before a teleport, so nothing of the old place carries over.</summary>
        public void Stop_toFollow()
        {
            following = false;
            m_MoveDir = Vector3.zero;
            m_Jump = false;
        }

        /// <summary>
        /// Goes on after a teleport from the player's new place and facing: the view starts from
        /// the new rotation instead of turning back to the old one.
        /// </summary>
        public void Resume_toFollow(Transform player)
        {
            m_MoveDir = Vector3.zero;
            if (m_MouseLook != null && m_Camera != null)
                m_MouseLook.Init(player != null ? player : transform, m_Camera.transform);
            following = true;
        }

        public void ResetAcceleration() { m_MoveDir = Vector3.zero; m_Jump = false; }

        public void Can_HeadBob() { m_UseHeadBob = true; }
        public void No_HeadBob() { m_UseHeadBob = false; }
        public void setStepInterval(float interval) { m_StepInterval = interval; }

        public void pCrouch() { SetCrouch(true); }
        public void Stand() { SetCrouch(false); }

        void SetCrouch(bool on)
        {
            crouching = on;
            CharacterController cc = m_CharacterController != null ? m_CharacterController : GetComponent<CharacterController>();
            if (cc != null)
                cc.height = on ? m_CrouchHeight : m_StandHeight;
        }

        public void setUnderWater() { under = true; }
        public void setAboveWater() { under = false; }
        public void SetinShip() { inShip = true; }
        public void canPlaySoundFalling() { playSoundFalling = true; }
        public void no_PlaySoundFalling() { playSoundFalling = false; }

        // View limits and blocks: MouseLook owns them.
        public void Lets_ClampHorizontalRotation() { m_MouseLook.LetsclampHorizontallRotation(); }
        public void SetMaxLimitX(float v) { m_MouseLook.MaximumX = v; }
        public void SetMinLimitX(float v) { m_MouseLook.MinimumX = v; }
        public void SetMaxLimitY(float v) { m_MouseLook.MaximumY = v; }
        public void SetMinLimitY(float v) { m_MouseLook.MinimumY = v; }
        public void BlockRotationL() { m_MouseLook.BlockNowL(); }
        public void BlockRotationR() { m_MouseLook.BlockNowR(); }
        public void BlockRotationU() { m_MouseLook.BlockNowU(); }
        public void BlockRotationD() { m_MouseLook.BlockNowD(); }
        public void unBlockRotationL() { m_MouseLook.unBlockNowL(); }
        public void unBlockRotationR() { m_MouseLook.unBlockNowR(); }
        public void unBlockRotationU() { m_MouseLook.unBlockNowU(); }
        public void unBlockRotationD() { m_MouseLook.unBlockNowD(); }
    }
}
