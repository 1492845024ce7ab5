/*
 * An editor gizmo view of the loaded grid near this object. A ShowType of DynamicCollider draws
 * the cube columns of every dynamic object within Radius. Invalid marks static cells that are
 * empty or whose first cube is invalid. Any other type colours each valid static cube by region.
 * Both paths read GridLoader.GridApi and return silently until a scene is loaded. Offset is a
 * local offset, turned into the world-space centre of the view.
 */
namespace QUARANIA {
    using System;
    using UnityEngine;

    public class GridDebug : MonoBehaviour {
        /// <summary>
        /// Static region view only: non-mainland cubes are drawn as a 0.2-high slab at their bottom
        /// instead of their full span.
        /// </summary>
        public bool OnlyGround;
        public Vector3 Offset = Vector3.zero;

        public ShowType ShowType = ShowType.DynamicCollider;

        /// <summary>
        /// World units. The static view turns this into a cell count; the dynamic view compares it
        /// with the full 3D distance.
        /// </summary>
        public float Radius = 20;

        [Range(0, 1)]
        public float GridSizeRate = 0.6f;

        [Range(0, 0.2f)]
        public float GridHeightRate = 0.1f;

        /// <summary>
        /// Unity会隔一段时间调用一次这个方法用来绘制Debug的方格
        /// </summary>  
        public void OnDrawGizmos() {
            if (ShowType != ShowType.DynamicCollider) {
                DrawStatic();
            } else {
                DrawDynamic();
            }
        }

        void DrawStatic() {
            GridApi api = GridLoader.GridApi;
            if (api == null || api.scene == null) return;

            StaticMap map = api.scene.staticMap;
            Vector3 point = gameObject.transform.TransformPoint(Offset);

            float gridLength = map.collider.Step;
            // Cells drawn on each side of the centre: Radius 20 with Step 0.5 gives 40, so x runs
            // over [c-40, c+40) clamped to the map.
            int gridToDraw = (int)(Radius / gridLength);

            // There are ten colours, so regions are coloured by RegionID modulo 10: regions 3 and
            // 13 both draw red.
            Color[] colors = {
                Color.green,
                Color.blue,
                Color.red,
                Color.yellow,
                Color.cyan,
                Color.gray,
                Color.white,
                Color.grey,
                Color.magenta,
                Color.black
            };

            int cGrid = GridScene.GetGridByPosition(point.x, gridLength);
            int cGridZ = GridScene.GetGridByPosition(point.z, gridLength);
            for (int x = Mathf.Max(0, cGrid - gridToDraw); x < Mathf.Min(map.collider.GridCountX, cGrid + gridToDraw); ++x) {
                for (int z = Mathf.Max(0, cGridZ - gridToDraw); z < Mathf.Min(map.collider.GridCountZ, cGridZ + gridToDraw); ++z) {
                    float realX = GridScene.GetPositionByGrid(x, map.collider.Step);
                    float realZ = GridScene.GetPositionByGrid(z, map.collider.Step);
                    GridCube[] cubes = map.collider.CubeArrayMap[x, z];

                    if (ShowType == ShowType.Invalid) {
                        // Only the first cube in the cell is checked. An empty cell also counts as
                        // invalid.
                        GridCube cube = cubes.Length > 0 ? cubes[0] : null;
                        if (cube == null || !cube.IsValid()) {
                            Gizmos.color = Color.red;
                            // A red pillar 50 units tall, centred about 25 above the view centre's
                            // height, so it shows whatever the terrain height.
                            Gizmos.DrawCube(new Vector3(realX, point.y + 25 - GridHeightRate * gridLength * 0.5f, realZ), new Vector3(GridSizeRate * gridLength, 50, GridSizeRate * gridLength));
                        }
                    } else {
                        foreach (GridCube cube in cubes) {
                            if (!cube.IsValid()) {
                                continue;
                            }
                            Gizmos.color = colors[cube.RegionID % colors.GetLength(0)];
                            if (cube.IsMainland()) {
                                // The thin slab is lowered by half its thickness, so its top sits
                                // flush with the walkable TopY.
                                Gizmos.DrawCube(new Vector3(realX, cube.TopY - GridHeightRate * gridLength * 0.5f, realZ), new Vector3(GridSizeRate * gridLength, GridHeightRate * gridLength, GridSizeRate * gridLength));
                            } else {
                                float startY = cube.BottomY;
                                float endY = cube.TopY;
                                if (OnlyGround) {
                                    endY = startY + 0.2f;
                                }
                                // Non-mainland cubes show their full vertical span, unless
                                // OnlyGround cuts them down.
                                Gizmos.DrawCube(new Vector3(realX, (endY + startY) * 0.5f, realZ), new Vector3(GridSizeRate * gridLength, endY - startY, GridSizeRate * gridLength));
                            }
                        }
                    }
                }
            }
        }

        private void DrawDynamic() {
            GridApi api = GridLoader.GridApi;
            if (api == null || api.scene == null) return;

            Vector3 point = gameObject.transform.TransformPoint(Offset);

            foreach (var kvp in api.scene.dynamicObjects) {
                DynamicObject dynamicObject = kvp.Value;
                if (dynamicObject.collider == null) continue;

                // The distance includes height, so objects far above or below are skipped even
                // when they are near in XZ.
                Vector3 dis = dynamicObject.position - point;
                if (dis.magnitude > Radius) {
                    continue;
                }

                ColliderShape<DynamicCube> shape = dynamicObject.collider.collider;
                Vector3 position = dynamicObject.position;
                float radiansAngle = dynamicObject.radiansAngle;

                DynamicCube[,][] xzArray = shape.CubeArrayMap;
                Gizmos.color = Color.blue;
                for (int m = 0; m < xzArray.GetLength(0); ++m) {
                    float x = m * shape.Step + dynamicObject.collider.anchor.x;
                    for (int n = 0; n < xzArray.GetLength(1); ++n) {
                        float z = n * shape.Step + dynamicObject.collider.anchor.z;
                        foreach (DynamicCube cube in xzArray[m, n]) {
                            // The same cell-to-world transform as in GridArrangeDebug, but using
                            // the object's stored angle rather than a transform's forward.
                            Vector3 center = CoordinateUtils.toWorldSpace(x, z, position.x, position.z, radiansAngle);
                            center += new Vector3(0, position.y + (cube.TopY + cube.BottomY) * 0.5f - dynamicObject.collider.anchor.y, 0);
                            Gizmos.DrawCube(center, new Vector3(GridSizeRate * shape.Step, cube.TopY - cube.BottomY, GridSizeRate * shape.Step));
                        }
                    }
                }
            }
        }
    }
}
