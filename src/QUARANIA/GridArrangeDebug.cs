/*
 * An editor gizmo tool for testing placement on the grid. On each gizmo pass it asks the loaded
 * GridApi whether the collider chosen by colliderName can be placed at this object's position, or
 * at the point under the mouse while Ctrl is held. It draws the snapped result in a colour that
 * shows whether placement is allowed. It can then drag the object to that point and draw the
 * collider's cube columns around it. It reads the static GridLoader state, so nothing is drawn
 * until a grid has been loaded.
 */
namespace QUARANIA {
    using SLua;
    using UnityEngine;
    using Utils;

    public class GridArrangeDebug : MonoBehaviour {
        /// <summary>
        /// Passed unchanged to the GridApi raycast and placement queries.
        /// </summary>
        public long uuid;
        /// <summary>
        /// If left empty, this is filled from Camera.main on the first gizmo pass.
        /// </summary>
        public Camera mainCamera;

        // 当布阵失败时是否停止布阵位置
        public bool stopWhenArrangeConflict = false;
        /// <summary>
        /// Key into GridLoader.colliderMap; an unknown name makes ApplyArrange draw nothing.
        /// </summary>
        public string colliderName = string.Empty;
        [Range(0, 1)]
        public float GridSizeRate = 0.6f;
        public float ResultHeight = 100;
        /// <summary>
        /// Overwritten on every pass with the snapped point from CanArrangeAt; it is public so the
        /// Inspector shows it.
        /// </summary>
        public Vector3 result = Vector3.zero;
        public bool showColliderShape = true;

        /// <summary>
        /// Filled once from the collider map's keys while empty, so the Inspector can list the
        /// available names.
        /// </summary>
        public string[] colliderNames = new string[0];

        /// <summary>
        /// Unity会隔一段时间调用一次这个方法用来绘制Debug的方格
        /// </summary>
        public void OnDrawGizmos() {
            if (mainCamera == null) {
                mainCamera = Camera.main;
            }
            ApplyArrange();
        }

        /// <summary>
        /// 按住Ctrl键时小方块跟随鼠标移动
        /// </summary>
        /// <returns></returns>
        private bool isFollowMouseMove() {
            return Input.GetKey(KeyCode.LeftControl) || Input.GetKey(KeyCode.RightControl);
        }
        private void ApplyArrange() {
            GridApi api = GridLoader.GridApi;
            if (api == null || api.scene == null) {
                return;
            }
            if (colliderNames.Length == 0) {
                colliderNames = new string[GridLoader.colliderMap.Count];
                int i = 0;
                foreach (string s in GridLoader.colliderMap.Keys) {
                    colliderNames[i++] = s;
                }
            }
            DynamicCollider collider = GridLoader.GetDynamicCollider(colliderName);
            if (collider == null) {
                return;
            }
            Vector3 attemptPoint = transform.position;
            if (isFollowMouseMove()) {
                Ray ray = mainCamera.ScreenPointToRay(Input.mousePosition);
                Vector3 RaycastPoint;
                // The raycast length is capped at 100; on a miss the object's own position stays
                // the attempt point.
                bool isRayAvaliable = api.GetRaycastPointByArrange(uuid, ray.origin, ray.direction, 100, out RaycastPoint);
                if (isRayAvaliable) {
                    attemptPoint = RaycastPoint;
                }
            }
            ColliderShape<DynamicCube> shape = collider.collider;
            Vector3 forward = transform.forward;
            // The returned flag picks the colours below; result gets the position the placement
            // query chose.
            bool isPointAvaliable = api.CanArrangeAt(uuid, colliderName, 0.5f, attemptPoint, forward, out result);

            Gizmos.color = isPointAvaliable ? Color.green : Color.red;
            // A flat marker the width of one cell. GridSizeRate leaves gaps between cells: with
            // Step 0.5 and rate 0.6 the marker is 0.3 wide.
            Gizmos.DrawCube(result, new Vector3(GridSizeRate * shape.Step, 0.5f, GridSizeRate * shape.Step));
            Gizmos.color = isPointAvaliable ? Color.gray : Color.yellow;
            // A thin column half a cell wide, centred on result, so it reaches ResultHeight/2
            // above and below it.
            Gizmos.DrawCube(result, new Vector3(GridSizeRate * shape.Step * 0.5f, ResultHeight, GridSizeRate * shape.Step * 0.5f));
            // The object is dragged only when placement succeeds, or when stopWhenArrangeConflict
            // allows it to move onto blocked spots.
            if (isFollowMouseMove() && (isPointAvaliable || !stopWhenArrangeConflict)) {
                gameObject.transform.position = attemptPoint;
            }
            // shape
            if (showColliderShape) {
                Vector3 position = gameObject.transform.position;
                float radiansAngle = CoordinateUtils.toXZRadiansAngle(forward);

                DynamicCube[,][] xzArray = shape.CubeArrayMap;
                Gizmos.color = Color.blue;
                for (int m = 0; m < xzArray.GetLength(0); ++m) {
                    // The anchor shifts the cell indices to local offsets. With Step 0.5 and
                    // anchor.x -1.5, cell m=3 lands at local x 0.
                    float x = m * shape.Step + collider.anchor.x;
                    for (int n = 0; n < xzArray.GetLength(1); ++n) {
                        float z = n * shape.Step + collider.anchor.z;
                        foreach (DynamicCube cube in xzArray[m, n]) {
                            // Each cell is rotated by the forward direction's XZ angle around the
                            // object, and the cube is raised to its mid-height relative to
                            // anchor.y.
                            Vector3 center = CoordinateUtils.toWorldSpace(x, z, position.x, position.z, radiansAngle);
                            center += new Vector3(0, position.y + (cube.TopY + cube.BottomY) * 0.5f - collider.anchor.y, 0);
                            Gizmos.DrawCube(center, new Vector3(GridSizeRate * shape.Step, cube.TopY - cube.BottomY, GridSizeRate * shape.Step));
                        }
                    }
                }
            }
        }
    }
}
