/*
 * Turns this object's local rotation toward an offset from its starting rotation each frame, using
 * look input from the mouse or a controller's right stick, until `PauseSway` stops it. The offset
 * is clamped and then eased in with a lerp. The public methods forward named messages to the
 * camera object and start FMOD sound events. The player manager is fetched from that camera on
 * demand. Sway only runs while the manager's `Game_Interact` flag is set.
 */
using UnityEngine;

public class SwayTest : MonoBehaviour
{
    private float t_x_ = 1;
    private bool left = true;

    public float intensity;

    public float smoothWalk;

    public float smooth;

    private Quaternion origin_rotation;

    [SerializeField, Range(0, 1)]
    private float verticalSwayAmount = 0.5f; // Vertical sway amount

    [SerializeField, Range(0, 1)]
    private float horiztonalSwayAmount = 1f; // Horizontal sway amount

    [SerializeField, Range(0, 15)]
    private float swaySpeed = 4f; // Sway speed

    public float maxX = 10;
    public float minX = -10;

    public float maxY = 5;

    public float amount;
    public float maxAmount;
    public float smoothAmount;

    private float tTime;
    private float t_y_;
    private Vector3 initialPosition;

    public bool SwayPaused = false;

    public GameObject myCamera;
    public player_manager myPlayerManager;

    public void KnifeAttack()
    {
        myCamera.SendMessage("Knife_Shooting");
        // `Random.Range` with ints excludes the upper bound, so `rando_` is 0 to 99 and the effort
        // sound plays on about half of the calls.
        int rando_ = Random.Range(0, 100);

        if (rando_ < 50)
        {
            FMOD.Studio.EventInstance instance_;

            instance_ = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Emotions/effort");

            // Releasing right after starting lets FMOD free the instance once it finishes playing,
            // so no handle needs to be kept.
            instance_.start();
            instance_.release();
        }
    }

    public void EndKnife_()
    {
        myCamera.SendMessage("End_Knife");
    }

    public void Play_CrowbarSound()
    {
        FMOD.Studio.EventInstance instance_;

        instance_ = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Weapons/Crowbar/Swing");

        instance_.start();
        instance_.release();
    }

    public void Pause__CrowBar()
    {
        myCamera.SendMessage("PauseCrowBar_");
    }

    private void Start()
    {
        // When no camera is assigned in the inspector, the object tagged `MainCamera` is used.
        if (myCamera == null)
            myCamera = GameObject.FindWithTag("MainCamera");

        this.initialPosition = this.transform.position;
        // Every target rotation is built from this starting rotation, so sway offsets never pile
        // up from frame to frame.
        this.origin_rotation = this.transform.localRotation;
    }

    [SerializeField] private Transform weapon;

    public void SetWeaponY(Vector3 pos)
    {
        weapon.localPosition = pos;
    }

    public void PauseSway()
    {
        SwayPaused = true;
    }

    public void UnPauseSway()
    {
        SwayPaused = false;
    }

    private void Update()
    {
        if (!SwayPaused)
        {
            UpdateSway();
        }
    }

    private void UpdateSway()
    {
        if (myCamera)
        {
            // The frame that finds the manager returns without swaying. If the camera has no
            // `player_manager`, this lookup repeats every frame and no sway happens.
            if (myPlayerManager == null)
            {
                myPlayerManager = myCamera.GetComponent<player_manager>();
                return;
            }

            if (myPlayerManager.Game_Interact)
            {
                float t_x_mouse = Input.GetAxis("Mouse X");
                float t_y_mouse = Input.GetAxis("Mouse Y");
                
                // The controller stick is read only when the mouse axis is exactly zero.
                if (t_x_mouse == 0)
                    t_x_mouse = Input.GetAxisRaw("Right_H_Xbox_PC");

                if (t_y_mouse == 0)
                    t_y_mouse = Input.GetAxisRaw("Right_V_Xbox_PC");

                if (t_x_mouse >= maxX)
                    t_x_mouse = maxX;

                if (t_x_mouse <= minX)
                    t_x_mouse = minX;

                // Y has only an upper clamp, so large downward input is not limited. For example,
                // with `maxY` 5 an input of 8 becomes 5, while -8 stays -8.
                if (t_y_mouse >= maxY)
                    t_y_mouse = maxY;

                // With `intensity` 2 and X input 3, this gives -6 degrees about the up axis, so
                // the yaw goes against the horizontal input.
                Quaternion t_x_adj = Quaternion.AngleAxis(-intensity * t_x_mouse, Vector3.up);
                Quaternion t_y_adj = Quaternion.AngleAxis(intensity * t_y_mouse, Vector3.right);
                Quaternion target_rotation = origin_rotation * t_x_adj * t_y_adj;

                // The blend factor is `deltaTime` times `smooth`. Once that product reaches 1, the
                // rotation snaps straight to the target.
                transform.localRotation = Quaternion.Lerp(transform.localRotation, target_rotation, Time.deltaTime * smooth);
            }
        }
    }
}
