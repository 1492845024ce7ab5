/*
 * Moves and turns the player from joystick drags relative to the camera's facing. Start subscribes
 * to the joystick's Drag and DragEnd events. Those handlers set IsMoving and JoystickDir and
 * switch between run and stand animations, using an Animator trigger if present or a legacy
 * Animation clip otherwise. Update reads that shared state each frame to steer and move the
 * player.
 */
using UnityEngine;

public class RpgCharacterController : MonoBehaviour
{
    public Camera AttachedCamera;

    public Transform Player;

    public RpgJoystick Joystick;

    public float MoveSpeed = 4;

    public bool UseWASD = true;

    public string RunAnimName = "run";

    public string StandAnimName = "Stand01";

    public string RunStateName = "run";
    public string RunTriggerName = "run";
    public string StandTriggerName = "idle";

    /// <summary>
    /// if angle between old player direction and new player direction 
    /// is bigger than this value, then update player forward and rotation
    /// to prevent shaking.
    /// </summary>
    public float AngleDeltaThreshold = 1;

    /// <summary>
    /// 角色是否正在运动状态
    /// </summary>
    public bool IsMoving = false;

    /// <summary>
    /// Stick direction on the ground plane, with x from stick x and z from stick y; it is kept
    /// between drag events and cleared on release.
    /// </summary>
    private Vector3 JoystickDir;

    #region Mono
    // Use this for initialization
    void Start()
    {
        JoystickDir = Vector3.zero;

        if (Joystick)
        {
            Joystick.Drag += OnDrag;
            Joystick.DragEnd += OnDragEnd;
        }
    }

    private void OnDrag(Vector2 normalizedDir)
    {
        if (!Player || !AttachedCamera) { return; }

        IsMoving = true;
        JoystickDir = new Vector3(normalizedDir.x, 0, normalizedDir.y);

        // 处理动画播放
        var animator = Player.GetComponent<Animator>();
        if (animator)
        {
            // 如果已经在播放run动画了,就不用重复播放了!
            if (!animator.GetCurrentAnimatorStateInfo(0).IsName(RunStateName))
            {
                animator.StopPlayback();
                animator.SetTrigger(RunTriggerName);
            }
            // NOTE: animation可能需要BlendShape? 如何进入idle状态?目前
            //       animation在松开摇杆不会回到idle状态，而animator会
        }
        else
        {
            var anim = Player.GetComponent<Animation>();
            if (anim && anim.GetClip(RunAnimName) != null && !anim.IsPlaying(RunAnimName))
            {
                anim.Play(RunAnimName);
            }

        }

    }
    private void OnDragEnd()
    {
        if (!Player || !AttachedCamera) { return; }

        IsMoving = false;
        JoystickDir = Vector3.zero;

        // 处理动画停止播放
        var animator = Player.GetComponent<Animator>();
        if (animator)
        {
            // Only a player currently in the run state is sent the idle trigger.
            if (animator.GetCurrentAnimatorStateInfo(0).IsName(RunAnimName))
            {
                animator.StopPlayback();
                animator.SetTrigger(StandTriggerName);
            }
        }
        else
        {
            var anim = Player.GetComponent<Animation>();
            if (anim && anim.GetClip(StandAnimName) != null && !anim.IsPlaying(StandAnimName))
            {
                anim.Play(StandAnimName);
            }
        }
    }


    // Update is called once per frame
    void Update()
    {
        if (Player == null) { return; }
        
        if (IsMoving)
        {
            Quaternion quaternion = new Quaternion();
            var forward = AttachedCamera.transform.forward;
            // Flattening the camera forward keeps movement on the ground plane; the rotation maps
            // stick up to camera forward, so with the camera facing +x a stick pushed right gives
            // (0, 0, -1).
            forward.y = 0;
            quaternion.SetLookRotation(forward);

            // make it relative to camera
            var toDir = quaternion * JoystickDir;

            if (toDir != Vector3.zero)
            {
                var playerDir = Player.forward;
                var dirDelta = Vector3.Angle(playerDir, toDir);
                // Movement follows Player.forward rather than toDir, so a direction change under
                // the threshold leaves both the heading and the path unchanged.
                if (dirDelta >= AngleDeltaThreshold)
                {
                    Player.forward = toDir;
                }
            }


            // update player position
            Player.position += Player.forward * MoveSpeed * Time.deltaTime;

        }

    }
    #endregion
}
