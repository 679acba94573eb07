using UnityEngine;
using UnityEngine.Host;
using UnityStandardAssets.Characters.FirstPerson;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// What the engine stand-in answers the scripts with: rays from the scene's colliders, triggers
    /// and the ground under the player.
    /// </summary>
    public class EngineTests : World
    {
        static BoxCollider Box(string name, Vector3 at, Vector3 size)
        {
            BoxCollider box = SceneBuilder.Create<BoxCollider>(name);
            box.transform.position = at;
            box.size = size;
            return box;
        }

        [Theory]
        [InlineData(2f, 0, 0f, false)]   // a wall between them
        [InlineData(6f, 0, 0f, true)]    // the wall past the light: beyond the ray's distance
        [InlineData(2f, 2, 0f, true)]    // the wall on "Ignore Raycast", outside the default mask
        [InlineData(2f, 0, 1f, true)]    // the lamp's own Light_BlowUp nearer than the wall
        [InlineData(1f, 0, 2f, false)]   // the wall nearer than the Light_BlowUp
        public void The_light_check_is_blocked_by_the_nearest_collider_on_its_ray(float wallZ, int wallLayer, float blowUpZ, bool lit)
        {
            CharacterController player = SceneBuilder.Create<CharacterController>("Player");
            Light lamp = SceneBuilder.Create<Light>("Lamp");
            lamp.transform.position = new Vector3(0f, 0f, 4f);
            lamp.shadows = LightShadows.Hard;
            Box("Wall", new Vector3(0f, 0f, wallZ), new Vector3(4f, 4f, 0.2f)).gameObject.layer = wallLayer;
            if (blowUpZ > 0f)
                Box("Light_BlowUp", new Vector3(0f, 0f, blowUpZ), new Vector3(1f, 1f, 0.2f));
            CheckP_Light check = SceneBuilder.Create<CheckP_Light>("CheckLight");
            check.thePlayer = player.gameObject;

            Seconds(0.2f);

            Assert.Equal(lit, check.inLight);
        }

        FirstPersonController PlayerOnAFloor()
        {
            FirstPersonController player = BuildPlayer(false);
            player.transform.position = new Vector3(0f, 1f, 0f);   // its controller, 2 high, stands on the floor
            Box("Floor", new Vector3(0f, -0.5f, 0f), new Vector3(20f, 1f, 40f));
            return player;
        }

        [Theory]
        [InlineData(KeyCode.W, 0f, 1f)]
        [InlineData(KeyCode.DownArrow, 0f, -1f)]
        [InlineData(KeyCode.A, -1f, 0f)]
        [InlineData(KeyCode.RightArrow, 1f, 0f)]
        public void A_held_key_moves_its_axis(KeyCode key, float x, float z)
        {
            BasicMouvement mover = SceneBuilder.Create<BasicMouvement>("Mover");
            mover._speed = 5f;
            Runtime.Frame();

            InputState.SetKey(key, true);
            Seconds(0.5f);
            InputState.SetKey(key, false);
            Seconds(0.5f);

            Vector3 moved = mover.transform.position;
            Assert.InRange(moved.magnitude, 2.5f, 3f);   // 5 m/s for half a second, then it stops
            Assert.Equal(x, moved.x / moved.magnitude, 3);
            Assert.Equal(z, moved.z / moved.magnitude, 3);
        }

        [Fact]
        public void Player_walking_on_a_floor_into_the_lift_opens_it_and_walking_out_closes_it()
        {
            FirstPersonController player = PlayerOnAFloor();
            OnElevator lift = SceneBuilder.Create<OnElevator>("Lift");
            lift.transform.position = new Vector3(0f, 1f, 5f);
            BoxCollider volume = lift.gameObject.AddComponent<BoxCollider>();
            volume.size = new Vector3(2f, 2f, 2f);
            volume.isTrigger = true;
            Runtime.Frame();

            InputState.SetKey(KeyCode.W, true);
            Seconds(1f);   // 5 m/s: the player is in the lift

            Assert.Equal(1f, player.transform.position.y, 3);
            Assert.Equal(1, lift.go_to);
            Assert.True(lift.myAnimator.GetBool("Open"));

            Seconds(1f);   // and out of it

            Assert.Equal(0, lift.go_to);
            Assert.False(lift.myAnimator.GetBool("Open"));
        }
    }
}
