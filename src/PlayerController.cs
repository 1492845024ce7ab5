/*
 * Drives a third-person character with a CharacterController and a separate camera pivot found by
 * the name CameraPoint. Each frame, Update moves the pivot to keep its starting offset from the
 * character, and Move reads WASD to face the character relative to the pivot's yaw and set speed.
 * On Android, touches steer and move (left half), turn the pivot (right half) or zoom (two
 * fingers); in the Windows editor, the character moves forward at speed and a right-mouse drag
 * turns the pivot. Speed is shared state written by Move and TouchMove and consumed by SimpleMove.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
public class PlayerController : MonoBehaviour
{
    #region 各种变量
    public float moveSpeed = 10f;
    private float rotateSpeed = 0.5f;
    private Transform m_transform;
    private CharacterController m_character;
    private float speed;
    private GameObject cameraPoint;
    private Vector3 pointAngels;
    private Vector3 pointOverAngels;
    private Vector3 cameraDistance;//人物与摄像机挂点的距离
    /// <summary>
    /// Touch-down and current positions of the left-half finger that steers the character.
    /// </summary>
    private Vector3 touchPos;
    private Vector3 tagetPos;
    private Vector3 touch02Pos;
    private Vector3 taget02Pos;
    private Vector3 mouseBaganPos = Vector3.zero;
    private Vector3 mouseOverPos = Vector3.zero;
    #endregion
    void Start()
    {
        m_transform = transform;
        m_character = GetComponent<CharacterController>();
        cameraPoint = GameObject.Find("CameraPoint");
        // The offset is captured once, so afterwards only the pivot's position follows the
        // character, never its rotation.
        cameraDistance = m_transform.position - cameraPoint.transform.position;
    }
    void Update()
    {
        cameraPoint.transform.position = m_transform.position + cameraDistance;//摄像机挂点跟随人物

        Move();//移动

        if (Application.platform == RuntimePlatform.Android)//判断平台,我写的是安卓端的旋转
        {
            TouchMove();//安卓端视角绕着人物和人物移动
        }

        if (Application.platform == RuntimePlatform.WindowsEditor)
        {
            Vector3 forward= this.m_transform.TransformDirection(Vector3.forward);
            // SimpleMove runs every editor frame, standing still when Move left speed at 0.
            m_character.SimpleMove(forward * speed);
            if (Input.GetMouseButtonDown(1))//鼠标右键
            {
                mouseBaganPos = Input.mousePosition;//获取开始的鼠标位置
                pointAngels = cameraPoint.transform.eulerAngles;
            }
            if (Input.GetMouseButton(1))//鼠标右键
            {
                // Rotation is measured from the press point, not accumulated per frame: dragging
                // 30 pixels right and 15 up gives yaw +10 and pitch -5 degrees relative to
                // pointAngels.
                mouseOverPos = Input.mousePosition;
                //计算出摄像机应该旋转的角度
                pointOverAngels = new Vector3(pointAngels.x - ((mouseOverPos.y - mouseBaganPos.y) / 3), pointAngels.y + ((mouseOverPos.x - mouseBaganPos.x) / 3), cameraPoint.transform.eulerAngles.z);
                //设置摄像机的旋转轴
                cameraPoint.transform.eulerAngles = pointOverAngels;
            }
        }

        if (Input.GetAxis("Mouse ScrollWheel") < 0)//鼠标滚轮下
        {
            // Wheel down moves the pivot's first child 1 unit forward along its own z, and wheel
            // up moves it 1 unit back.
            cameraPoint.transform.GetChild(0).Translate(0, 0, 1f, Space.Self);
        }
        if (Input.GetAxis("Mouse ScrollWheel") > 0)//鼠标滚轮上
        {
            cameraPoint.transform.GetChild(0).Translate(0, 0, -1f, Space.Self);
        }
    }
    /// <summary>
    /// Keys are tested in the order W, S, A, D, so W beats the others and S beats A and D. W with A
    /// or D turns 45 degrees toward that side of the pivot's yaw, while single keys turn 0, 180,
    /// -90 or +90. Any key sets speed to moveSpeed; no key sets it to 0.
    /// </summary>
    private void Move()//移动
    {
        //判断按键的方向是否往斜方向移动
        if (Input.GetKey(KeyCode.W))
        {
            if (Input.GetKey(KeyCode.A))
            {
                //W+A键
                m_transform.eulerAngles = new Vector3(m_transform.eulerAngles.x, cameraPoint.transform.eulerAngles.y - 45, m_transform.eulerAngles.z);
            }
            else if (Input.GetKey(KeyCode.D))
            {
                //W+D键
                m_transform.eulerAngles = new Vector3(m_transform.eulerAngles.x, cameraPoint.transform.eulerAngles.y + 45, m_transform.eulerAngles.z);
            }
            else
            {
                //W
                m_transform.eulerAngles = new Vector3(m_transform.eulerAngles.x, cameraPoint.transform.eulerAngles.y, m_transform.eulerAngles.z);
            }
            speed = moveSpeed;
        }

        else if (Input.GetKey(KeyCode.S))
        {
            //S键
            m_transform.eulerAngles = new Vector3(m_transform.eulerAngles.x, cameraPoint.transform.eulerAngles.y - 180, m_transform.eulerAngles.z);
            speed = moveSpeed;
        }
        else if (Input.GetKey(KeyCode.A))
        {

            //A键
            m_transform.eulerAngles = new Vector3(m_transform.eulerAngles.x, cameraPoint.transform.eulerAngles.y - 90, m_transform.eulerAngles.z);
            speed = moveSpeed;
        }
        else if (Input.GetKey(KeyCode.D))
        {

            //D键
            m_transform.eulerAngles = new Vector3(m_transform.eulerAngles.x, cameraPoint.transform.eulerAngles.y + 90, m_transform.eulerAngles.z);
            speed = moveSpeed;
        }
        else
        {
            speed = 0;
        }
    }
    //安卓端
    private void TouchMove()
    {
        //判断单点触控是否存在
        if (Input.touchCount == 1)
        {
            //获取单点触控的Touch
            for (int i = 0; i < Input.touchCount; i++)
            {
                //获取当前位置
                Touch touch = Input.GetTouch(i);
                // The loop body handles the single touch only. Screen.width / 2 is integer
                // division, and a touch exactly on that column passes neither half test.
                Vector2 touchPosition = touch.position;
                //判断是否是在左半屏幕
                if (touchPosition.x < Screen.width / 2)
                {
                    //获取相应的触摸点坐标
                    if (Input.GetTouch(i).phase == TouchPhase.Began)
                    {
                        //当前位置
                        this.touchPos = Input.GetTouch(i).position;
                    }
                    if (Input.GetTouch(i).phase == TouchPhase.Moved || Input.GetTouch(i).phase == TouchPhase.Stationary)
                    {
                        //目标位置
                        tagetPos = Input.GetTouch(i).position;
                        //计算出两点之间的向量
                        Vector2 PosDistance = tagetPos - touchPos;
                        //x轴
                        float x = PosDistance.x;
                        //y轴
                        float y = PosDistance.y;
                        // The drag from the touch-down point is split by the diagonals y = x and y
                        // = -x: a drag of (40, 10) counts as right, (-40, 10) as left, and (10,
                        // 40) as up.
                        if (y < x && y > -(x))//右
                        {
                            m_transform.eulerAngles = new Vector3(m_transform.eulerAngles.x, cameraPoint.transform.eulerAngles.y + 90, m_transform.eulerAngles.z);
                            speed = moveSpeed;
                        }
                        else if (y > x && y < -(x))//左
                        {
                            m_transform.eulerAngles = new Vector3(m_transform.eulerAngles.x, cameraPoint.transform.eulerAngles.y - 90, m_transform.eulerAngles.z);
                            speed = moveSpeed;
                        }
                        else if (y > x && y > -(x))//上
                        {
                            m_transform.eulerAngles = new Vector3(m_transform.eulerAngles.x, cameraPoint.transform.eulerAngles.y, m_transform.eulerAngles.z);
                            speed = moveSpeed;
                        }
                        else//下
                        {
                            m_transform.eulerAngles = new Vector3(m_transform.eulerAngles.x, cameraPoint.transform.eulerAngles.y - 180, m_transform.eulerAngles.z);
                            speed = moveSpeed;
                        }
                    }
                    // Speed keeps its last value until the finger lifts, and the SimpleMove below
                    // runs on every frame the left-half touch exists.
                    if (Input.GetTouch(i).phase == TouchPhase.Ended)
                    {
                        speed = 0;
                    }
                    Vector3 forward = this.m_transform.TransformDirection(Vector3.forward);
                    m_character.SimpleMove(forward * speed);
                }
                //判断是否在右半屏幕
                if (touch.position.x > Screen.width / 2)
                {
                    // Turns the pivot like the editor's mouse drag, from the angles stored at
                    // touch-down, but only on Moved phases; pointAngels is shared with the mouse
                    // path.
                    if (Input.GetTouch(i).phase == TouchPhase.Began)
                    {
                        touch02Pos = Input.GetTouch(i).position;
                        pointAngels = cameraPoint.transform.eulerAngles;
                    }
                    if (Input.GetTouch(i).phase == TouchPhase.Moved)
                    {
                        taget02Pos = Input.GetTouch(i).position;
                        //计算出摄像机应该旋转的角度
                        pointOverAngels = new Vector3(pointAngels.x - ((taget02Pos.y - touch02Pos.y) / 3), pointAngels.y + ((taget02Pos.x - touch02Pos.x) / 3), cameraPoint.transform.eulerAngles.z);
                        //设置摄像机的旋转轴
                        cameraPoint.transform.eulerAngles = pointOverAngels;
                    }
                }
            }
        }
        //判断是否是两点触控
        if (Input.touchCount > 1)
        {
            //判断触发的阶段是否是移动阶段
            if (Input.GetTouch(0).phase == TouchPhase.Moved || Input.GetTouch(1).phase == TouchPhase.Moved)
            {
                //通过摄像机的拉进拉远实现人物放大和缩小
                Touch t0 = Input.GetTouch(0);
                Touch t1 = Input.GetTouch(1);
                float curDist = Vector2.Distance(t0.position, t1.position);
                // The previous spacing is rebuilt by subtracting each finger's deltaPosition.
                // Spreading the fingers moves the main camera 1 unit forward along its local z per
                // frame, pinching moves it back, and unchanged spacing leaves it still.
                float prevDist = Vector2.Distance(t0.position - t0.deltaPosition, t1.position - t1.deltaPosition);
                if (curDist > prevDist)
                {
                    Camera.main.gameObject.transform.Translate(0, 0, 1f, Space.Self);
                }
                else if (curDist < prevDist)
                {
                    Camera.main.gameObject.transform.Translate(0, 0, -1f, Space.Self);
                }
            }
        }
    }
}
