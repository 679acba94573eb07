// Stand-in for XInputDotNetPure (the XInput gamepad wrapper): no pad is ever connected.
// GetState reports a state with IsConnected false; SetVibration keeps the motor values set and drives nothing.
namespace XInputDotNetPure
{
    public enum PlayerIndex
    {
        One = 0,
        Two = 1,
        Three = 2,
        Four = 3
    }

    public struct GamePadState
    {
        // No pad is connected here, so every state reads as disconnected.
        public bool IsConnected { get { return false; } }
    }

    public static class GamePad
    {
        private static readonly float[] leftMotor = new float[4];
        private static readonly float[] rightMotor = new float[4];

        // A reset of the engine stand-in is a fresh run: the motors start at rest.
        static GamePad()
        {
            UnityEngine.Host.Runtime.AfterReset += () =>
            {
                System.Array.Clear(leftMotor, 0, 4);
                System.Array.Clear(rightMotor, 0, 4);
            };
        }

        public static GamePadState GetState(PlayerIndex playerIndex)
        {
            return new GamePadState();
        }

        public static void SetVibration(PlayerIndex playerIndex, float leftMotor, float rightMotor)
        {
            int i = (int)playerIndex;
            if (i < 0 || i > 3) return;
            GamePad.leftMotor[i] = leftMotor;
            GamePad.rightMotor[i] = rightMotor;
        }

        // The motor values last set for a pad (kept only; nothing vibrates).
        public static float GetLeftMotor(PlayerIndex playerIndex) { return leftMotor[(int)playerIndex]; }
        public static float GetRightMotor(PlayerIndex playerIndex) { return rightMotor[(int)playerIndex]; }
    }
}
