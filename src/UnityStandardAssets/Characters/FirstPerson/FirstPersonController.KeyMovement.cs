using UnityEngine;

namespace UnityStandardAssets.Characters.FirstPerson
{
    /// <summary>
    /// The keys the options bind (player_manager on the camera reads them in Setup_Keys): walking on
    /// KeyUp, KeyBack, KeyLeft and KeyRight, running on KeyRun, crouching on KeyCrouch. The pad's
    /// left stick (the H_Xbox_PC and V_Xbox_PC axes) walks while none of the walking keys is held.
    /// </summary>
    public partial class FirstPersonController
    {
        private player_manager m_Keys;

        player_manager Keys
        {
            get
            {
                if (!m_Keys)
                    m_Keys = GetComponentInChildren<player_manager>();
                return m_Keys;
            }
        }

        /// <summary>Walking input along one axis: the bound keys give -1, 0 or 1; with neither held, the pad's stick.</summary>
        float MoveAxis(bool forward)
        {
            float keys = 0f;
            if (Keys)
                keys = forward ? KeyAxis(m_Keys.KYB_Back, m_Keys.KYB_Up) : KeyAxis(m_Keys.KYB_Left, m_Keys.KYB_Right);
            return keys != 0f ? keys : Input.GetAxis(forward ? "V_Xbox_PC" : "H_Xbox_PC");
        }

        static float KeyAxis(KeyCode negative, KeyCode positive)
        {
            return (Input.GetKey(positive) ? 1f : 0f) - (Input.GetKey(negative) ? 1f : 0f);
        }

        bool RunHeld()
        {
            return Keys && Input.GetKey(m_Keys.KYB_Run);
        }

        /// <summary>A press of KeyCrouch crouches the player, the next one stands it up, while it may walk.</summary>
        void CrouchKey()
        {
            if (Keys && CanWalk && Input.GetKeyDown(m_Keys.KYB_Crouch))
                SetCrouch(!crouching);
        }
    }
}
