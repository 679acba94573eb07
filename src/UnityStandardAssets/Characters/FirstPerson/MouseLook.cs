/*
 * Turns per-frame look input into yaw on the character transform and pitch plus a fixed roll on
 * the camera transform. Init must run first so the accumulated yaw and pitch start from the
 * transforms' current angles. LookRotation then adds input to those running angles each call and
 * rebuilds both rotations from scratch, either directly or through a slerp. Public block flags let
 * other code replace input on either axis with a fixed step of one unit per call.
 */
using System;
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;
using XInputDotNetPure;

namespace UnityStandardAssets.Characters.FirstPerson
{
    [Serializable]
    public class MouseLook
    {
        public bool ApplyRotationFromInput;
        public float XSensitivity = 2f;
        public float YSensitivity = 2f;
        public bool clampVerticalRotation = true;
        public bool clampHorizontallRotation = true;
        public float MinimumX = -90F;
        public float MaximumX = 90F;
        public float MinimumY = -90F;
        public float MaximumY = 90F;
        public bool smooth;
        public float smoothTime = 5f;
        public bool lockCursor = true;
        public bool invertY;
        /// <summary>
        /// Set by Init.
        /// </summary>
        private Quaternion m_CharacterTargetRot;
        private Quaternion m_CameraTargetRot;
        private bool m_cursorIsLocked = true;
        private float Blob;
        private bool inBoat;
        public float OldRotx;
        public float AddRotx;
        public float oldY2;
        public float yRot;
        public float xRot;
        public bool block_itL = false;
        public bool block_itR = false;
        public bool block_itD = false;
        public bool block_itU = false;
        public int Dir = 1;

        /// <summary>
        /// Lowers the pitch ceiling to 60 degrees, although the name says minimum; UnlimitMinX
        /// restores the 90-degree default.
        /// </summary>
        public void LimitMinX()
        {
            MaximumX = 60f;
        }

        public void UnlimitMinX()
        {
            MaximumX = 90f;
        }

        public void LetsclampHorizontallRotation()
        {
            clampHorizontallRotation = true;
        }

        public void Init(Transform character, Transform camera)
        {
            // Only these two copies are set here, while LookRotation works from m_Yaw and m_Pitch.
            m_CharacterTargetRot = character.localRotation;
            m_CameraTargetRot = camera.localRotation;

            m_Yaw = character.localEulerAngles.y;
            m_Pitch = camera.localEulerAngles.x;

            // Euler angles come back in 0..360, so a camera tilted 10 degrees upward reads 350;
            // shifting it to -10 keeps the clamp against MinimumX..MaximumX correct.
            if (m_Pitch > 180f)
            {
                m_Pitch -= 360f;
            }
        }

        /// <summary>
        /// While a flag is set, LookRotation ignores input on that axis and forces a unit step: L
        /// gives +1 yaw, R -1, U +1 pitch, D -1 pitch. L wins over R and U over D.
        /// </summary>
        public void BlockNowL()
        {
            block_itL = true;
        }

        public void BlockNowR()
        {
            block_itR = true;
        }

        public void BlockNowU()
        {
            block_itU = true;
        }

        public void BlockNowD()
        {
            block_itD = true;
        }

        public void unBlockNowL()
        {
            block_itL = false;
        }

        public void unBlockNowR()
        {
            block_itR = false;
        }

        public void unBlockNowU()
        {
            block_itU = false;
        }

        public void unBlockNowD()
        {
            block_itD = false;
        }

        public void LookRotation(Transform character, Transform camera)
        {
            // Get inputs
            var mouseX = CrossPlatformInputManager.GetAxis("Mouse X") * XSensitivity;
            var mouseY = CrossPlatformInputManager.GetAxis("Mouse Y") * YSensitivity;

            // Right-stick axes are read only when the mouse axis returned exactly zero, so mouse
            // input takes priority within a frame.
            if (mouseX == 0f) mouseX = Input.GetAxis("Right_H_Xbox_PC") * XSensitivity;
            if (mouseY == 0f) mouseY = Input.GetAxis("Right_V_Xbox_PC") * YSensitivity;
            if (invertY) mouseY = -mouseY;

            // Update yaw/pitch
            OldRotx = AddRotx;
            // AddRotx adds up the scaled horizontal input before the block flags override it, and
            // OldRotx keeps the previous total.
            AddRotx += mouseX;
            if (block_itL) mouseX = 1f;
            else if (block_itR) mouseX = -1f;

            if (block_itU) mouseY = -1f;
            else if (block_itD) mouseY = 1f;

            // Yaw accumulates without any limit or wrap.
            m_Yaw += mouseX;
            m_Pitch -= mouseY;

            // The clamp range is MinimumX..MaximumX degrees.
            if (clampVerticalRotation) m_Pitch = Mathf.Clamp(m_Pitch, MinimumX, MaximumX);

            // Create Quaternions
            var x = Quaternion.Euler(0f, m_Yaw, 0f);
            // Blob is a roll angle around the camera's z axis.
            var y = Quaternion.Euler(m_Pitch, 0f, Blob);


            // Apply rotations
            if (smooth)
            {
                // The interpolation factor depends on frame time: with smoothTime 5 and a 0.02 s
                // frame, each call closes 10% of the remaining gap.
                character.localRotation = Quaternion.Slerp(character.localRotation, x, smoothTime * Time.deltaTime);
                camera.localRotation = Quaternion.Slerp(camera.localRotation, y, smoothTime * Time.deltaTime);
            }
            else
            {
                character.localRotation = x;
                camera.localRotation = y;
            }

            UpdateCursorLock();
        }

        public void UpdateCursorLock()
        {
        }

        /// <summary>
        /// Running angles in degrees, set by Init and updated by LookRotation.
        /// </summary>
        private float m_Yaw;
        private float m_Pitch;

        float _lastPadActivityTime;

        /// <summary>
        /// Lowercase device-name fragments held in two static lists.
        /// </summary>
        static readonly string[] bad = { "spacemouse", "3dconnexion", "vjoy", "wheel", "t300", "fanatec", "pedal", "throttle", "t-flight", "rudder", "hotas" };
        static readonly string[] good = { "xbox", "xinput", "dualshock", "dualsense", "controller", "gamepad", "ps4", "ps5" };
        static string[] cachedJoystickNames = null;
        static int lastFrameChecked = -1;
    }
}
