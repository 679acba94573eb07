// Stand-in for XInputDotNetPure (the XInput gamepad wrapper): no pad is ever connected.
// GetState reports a state with IsConnected false; SetVibration drives nothing.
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
        public static GamePadState GetState(PlayerIndex playerIndex)
        {
            return new GamePadState();
        }

        public static void SetVibration(PlayerIndex playerIndex, float leftMotor, float rightMotor)
        {
        }
    }
}
