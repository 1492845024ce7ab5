/*
 * Orbits the attached camera around the player from touch input. Each LateUpdate turns one-finger
 * drags into yaw and pitch and two-finger pinches into distance. It can also ease the yaw toward
 * the player's facing, then places the camera from CurrentRotationY, CurrentHeight and
 * CurrentDistance, aimed above the player. The finger that owns the joystick is ignored, so
 * steering and looking work together.
 */
using UnityEngine;

public class RpgCameraController : MonoBehaviour
{
    private RpgCharacterController CharController;

    public float LookAtTargetPointHeight = 1.5f;

    public float DefaultRotateAngleToTarget;
    public bool AutoFollowTarget;

    public float SensitivityX = 360;
    public float SensitivityY = 200;
    public float MinAngle = 10;
    public float MaxAngle = 170;

    public float MinDistance = 2;
    public float MaxDistance = 6;
    public float DefaultDistance = 5;
    public float DefaultHeight = 2;

    public float CurrentRotationY;

    /// <summary>
    /// CurrentDistance is the straight-line distance from the look-at point and CurrentHeight its
    /// vertical part, so the pitch is acos(height / distance).
    /// </summary>
    public float CurrentHeight;

    public float CurrentDistance;

    public float AutoFollowRotateAnglePerSecond = 30;
    public float AutoFollowMatchAngleThreshold = 1;

    public float PerspectiveZoomSpeed = 0.5f;

    #region Mono



    private void Start()
    {
        CharController = GetComponent<RpgCharacterController>();

        Debug.Log("xxxxx" + Screen.dpi);
        CurrentRotationY = CharController.Player.eulerAngles.y + DefaultRotateAngleToTarget;
        CurrentHeight = DefaultHeight;
        CurrentDistance = DefaultDistance;

    }

    private void LateUpdate()
    {
        var camera = CharController.AttachedCamera;
        var target = CharController.Player;
        if (camera == null || target == null) { return; }

        var inputs = Input.touches;

        switch (inputs.Length)
        {
            case 0:
                break;
            case 1:
                HandleSingleTouch(0);
                break;
            case 2:
                // While the joystick is held, the second finger is a look drag rather than a
                // pinch, and HandleSingleTouch drops whichever finger is the joystick's.
                if (CharController && CharController.Joystick && CharController.Joystick.IsUsing)
                {
                    HandleSingleTouch(0);
                    HandleSingleTouch(1);
                }
                else
                {
                    // multi touch for zoom
                    Touch touchZero = Input.GetTouch(0);
                    Touch touchOne = Input.GetTouch(1);

                    // Find the position in the previous frame of each touch.
                    Vector2 touchZeroPrevPos = touchZero.position - touchZero.deltaPosition;
                    Vector2 touchOnePrevPos = touchOne.position - touchOne.deltaPosition;

                    // Find the magnitude of the vector (the distance) between the touches in each frame.
                    float prevTouchDeltaMag = (touchZeroPrevPos - touchOnePrevPos).magnitude;
                    float touchDeltaMag = (touchZero.position - touchOne.position).magnitude;

                    // Find the difference in the distances between each frame.
                    float deltaMagDiff = prevTouchDeltaMag - touchDeltaMag;

                    PinchZoom(deltaMagDiff);
                }
                break;
            default:
                break;
        }

        if (AutoFollowTarget)
        {
            var targetAngle = target.eulerAngles.y;
            var cameraAngle = camera.transform.eulerAngles.y;
            // With target yaw 10 and camera yaw 350, match is -340 and wraps to 20, which is under
            // 180, so the yaw increases; a match of 340 would decrease it.
            var match = targetAngle - cameraAngle;
            if (match < 0) { match += 360; }
            if (match > AutoFollowMatchAngleThreshold && match < 360 - AutoFollowMatchAngleThreshold)
            {
                var clockWiseInt = match < 180 ? 1 : -1;
                CurrentRotationY += Time.deltaTime * AutoFollowRotateAnglePerSecond * clockWiseInt;
            }
        }

        float distance, height;
        ZoomIfNeeded(out distance, out height);

        var lookAtTargetPoint = target.position;

        lookAtTargetPoint.y += this.LookAtTargetPointHeight;

        // translate and rotate the camera
        var yawRotation = Quaternion.Euler(0, CurrentRotationY, 0);


        // b is distance on xz panel, c is height on y axis
        var b = Mathf.Sqrt(Mathf.Max(distance * distance - height * height, 0));
        var cameraPosition = lookAtTargetPoint;

        cameraPosition -= yawRotation * Vector3.forward * b;
        cameraPosition.y = lookAtTargetPoint.y + height;

        camera.transform.position = cameraPosition;
        camera.transform.LookAt(lookAtTargetPoint);

    }
    #endregion
    #region Function
    private void AdjustView(float deltaX, float deltaY)
    {
        // 转换来自手机的delta position
        deltaX = deltaX / Screen.dpi * SensitivityX;
        deltaY = deltaY / Screen.dpi * SensitivityY;

        // translate and rotate the camera
        CurrentRotationY += deltaX;

        // Pitch is measured from straight up: height 2 at distance 5 gives acos(0.4) ≈ 66.4°, a
        // deltaY of 10 gives 76.4° and a height of about 1.17. Angles above 90° put the camera
        // below the look-at point.
        var curAngle = Mathf.Acos(CurrentHeight / CurrentDistance) * Mathf.Rad2Deg;
        curAngle = Mathf.Clamp(curAngle + deltaY, MinAngle, MaxAngle);
        CurrentHeight = CurrentDistance * Mathf.Cos(curAngle * Mathf.Deg2Rad);
    }
    private void HandleSingleTouch(int touchIdx)
    {
        var touch = Input.GetTouch(touchIdx);
        if (CharController && CharController.Joystick && CharController.Joystick.IsUsing && CharController.Joystick.PointerId == touch.fingerId)
        {
            return;
        }

        AdjustView(touch.deltaPosition.x, touch.deltaPosition.y);
    }
    private void PinchZoom(float deltaMagnitudeDiff)
    {
        var oldDistance = CurrentDistance;
        CurrentDistance = Mathf.Clamp(
            CurrentDistance + deltaMagnitudeDiff * PerspectiveZoomSpeed,
            MinDistance,
            MaxDistance
        );

        if (CurrentDistance != oldDistance)
        {
            // Height is scaled by the same ratio, so the pitch is unchanged: distance 5 to 6 turns
            // height 2 into 2.4. The check skips scaling when clamping left the distance
            // unchanged.
            CurrentHeight *= CurrentDistance / oldDistance;
        }
    }
    private void ZoomIfNeeded(out float distance, out float height)
    {
        // Below the look-at point, the camera is pulled in along its own line of sight (b1/h1 =
        // b/h), so it stays aimed at the player; only the returned values change, not
        // CurrentHeight or CurrentDistance.
        if (CurrentHeight < 0)
        {
            // 因为高度过低会导致和主角将起来,这时候保证相机始终对着主角
            var d = CurrentDistance;
            var h2 = LookAtTargetPointHeight;
            var h = CurrentHeight;

            var b = Mathf.Sqrt(Mathf.Max(d * d - h * h, 0));
            var h2_2 = h2 * h2;
            var b_2 = b * b;
            var h_2 = h * h;
            var d_2 = d * d;

            // With d 5, h -3 and look height 1.5: b is 4 and h1² = 25·9·2.25 / (2.25·16 + 25·9) ≈
            // 1.94, so h1 ≈ 1.39, b1 ≈ 1.86 and the distance used is about 2.32. With b 0, h1
            // equals the look height, level with the player's position.
            var h1_2 = d_2 * h_2 * h2_2 / (h2_2 * b_2 + d_2 * h_2);

            var b1_2 = h1_2 * b_2 / h_2;

            distance = Mathf.Sqrt(Mathf.Max(h1_2 + b1_2, 0));
            height = -Mathf.Sqrt(Mathf.Max(h1_2, 0));
        }
        else
        {
            distance = CurrentDistance;
            height = CurrentHeight;
        }

    }



    #endregion


}
