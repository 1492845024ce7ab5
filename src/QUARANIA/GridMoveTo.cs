namespace QUARANIA {
    using UnityEngine;

    /// <summary>
    /// Walking and flying over the merged columns (static map plus every dynamic collider but the
    /// mover's own). Gaps lower than agentHeight are merged away, so any gap left has headroom.
    /// </summary>
    public partial class GridMove {

        private const float MIN_SLIDE = 0.001f;

        /// <summary>
        /// Walks the line from current to target cell by cell. Each next cell needs a top within
        /// maxHeightThatCanWalk of the current one with agentHeight of room above it. A cell
        /// outside the grid or with no cubes is the EDGE; a higher cube in the way is a BLOCK (with
        /// detour the mover slides along it); ground that falls away further is a DROP onto it.
        /// A start below the surface by more than a step is STUCK; no ground at all is INVALID.
        /// </summary>
        public EMoveResult MoveTo(long uuid, float agentHeight, float maxHeightThatCanWalk, Vector3 current, Vector3 target, bool detour, out Vector3 actualTarget, out int terrainType) {
            actualTarget = current;
            terrainType = GridCube.TERRAIN_TYPE_INVALID;
            ColliderShape<GridCube> grid = scene.staticMap.collider;
            int gridX = GridScene.GetGridByPosition(current.x, grid.Step);
            int gridZ = GridScene.GetGridByPosition(current.z, grid.Step);
            if (!grid.IsGridValid(gridX, gridZ)) {
                return EMoveResult.INVALID;
            }
            CompositedCube startCube = scene.GetUnderfootingCube(gridX, gridZ, current.y, agentHeight, uuid);
            if (startCube == null) {
                return EMoveResult.INVALID;
            }
            float y = startCube.TopY;
            terrainType = startCube.TerrainType;
            CubeArray._decreaseRefCntAndAutoRelease(startCube);
            if (current.y < y - maxHeightThatCanWalk) {
                return EMoveResult.STUCK;
            }
            if (current.y > y + maxHeightThatCanWalk) {
                actualTarget = new Vector3(current.x, y, current.z);
                return EMoveResult.DROP;
            }

            Line2DIterator iterator = new Line2DIterator(grid.Step, current.x, current.z, target.x, target.z);
            while (iterator.MoveNext()) {
                BorderPoint point = iterator.Current;
                Vector3 stop = new Vector3(scene.AdjustMargin(gridX, point.LocalX), y, scene.AdjustMargin(gridZ, point.LocalZ));
                actualTarget = stop;
                if (!grid.IsGridValid(point.GridX, point.GridZ)) {
                    return EMoveResult.EDGE;
                }
                CubeArray cubeArray = scene.GetGridCubeArray(point.GridX, point.GridZ, agentHeight, uuid);
                try {
                    if (cubeArray.Count() == 0) {
                        return EMoveResult.EDGE;
                    }
                    CompositedCube next = null;
                    CompositedCube lower = null;
                    bool blocked = false;
                    for (int i = 0; i < cubeArray.Count(); i++) {
                        CompositedCube cube = cubeArray.get(i);
                        CompositedCube upCube = i + 1 < cubeArray.Count() ? cubeArray.get(i + 1) : null;
                        if (Mathf.Abs(cube.TopY - y) <= maxHeightThatCanWalk && CanPass(cube.TopY, agentHeight, cube, upCube)) {
                            if (next == null || Mathf.Abs(cube.TopY - y) < Mathf.Abs(next.TopY - y)) {
                                next = cube;
                            }
                        } else if (cube.TopY < y) {
                            lower = cube;
                        } else if (cube.BottomY < y + agentHeight) {
                            blocked = true;
                        }
                    }
                    if (next != null) {
                        y = next.TopY;
                        terrainType = next.TerrainType;
                        gridX = point.GridX;
                        gridZ = point.GridZ;
                        continue;
                    }
                    if (blocked) {
                        if (detour) {
                            // Slides along the wall: the blocked axis keeps the stop's coordinate
                            // and the other axis still heads for the target.
                            if (point.GridX != gridX && Slide(uuid, agentHeight, maxHeightThatCanWalk, stop, new Vector3(stop.x, target.y, target.z), ref actualTarget, ref terrainType)) {
                                return EMoveResult.PASS;
                            }
                            if (point.GridZ != gridZ && Slide(uuid, agentHeight, maxHeightThatCanWalk, stop, new Vector3(target.x, target.y, stop.z), ref actualTarget, ref terrainType)) {
                                return EMoveResult.PASS;
                            }
                        }
                        return EMoveResult.BLOCK;
                    }
                    if (lower != null) {
                        actualTarget = new Vector3(scene.AdjustMargin(point.GridX, point.LocalX), lower.TopY, scene.AdjustMargin(point.GridZ, point.LocalZ));
                        terrainType = lower.TerrainType;
                        return EMoveResult.DROP;
                    }
                    return EMoveResult.EDGE;
                } finally {
                    cubeArray._release();
                }
            }
            actualTarget = new Vector3(target.x, y, target.z);
            return EMoveResult.PASS;
        }

        /// <summary>
        /// True when walking from stop towards slideTarget gets anywhere; actualTarget and
        /// terrainType are then where it got to.
        /// </summary>
        private bool Slide(long uuid, float agentHeight, float maxHeightThatCanWalk, Vector3 stop, Vector3 slideTarget, ref Vector3 actualTarget, ref int terrainType) {
            Vector3 slid;
            int slidTerrainType;
            MoveTo(uuid, agentHeight, maxHeightThatCanWalk, stop, slideTarget, false, out slid, out slidTerrainType);
            if (Mathf.Abs(slid.x - stop.x) + Mathf.Abs(slid.z - stop.z) < MIN_SLIDE) {
                return false;
            }
            actualTarget = slid;
            terrainType = slidTerrainType;
            return true;
        }

        /// <summary>
        /// Flies the segment from current to target (one step of a jump or knock-back curve),
        /// column by column with the height taken along the segment. It ends with GROUND where it
        /// comes down on a top (or runs into one within a step of its feet), BLOCK at a wall or a
        /// ceiling, INVALID when it leaves the grid or falls below it, and PASS when it reaches
        /// target. A start buried deeper than a step is STUCK. With isDetourWhenBlocked a wall
        /// only stops the blocked axis and the rest of the step goes on from there.
        /// </summary>
        public ECurveResult Curve(long uuid, float agentHeight, Vector3 current, Vector3 target, bool isDetourWhenBlocked, out Vector3 actualTarget) {
            actualTarget = current;
            ColliderShape<GridCube> grid = scene.staticMap.collider;
            float maxHeightThatCanWalk = scene.staticMap.MaxHeightThatCanWalk;
            int gridX = GridScene.GetGridByPosition(current.x, grid.Step);
            int gridZ = GridScene.GetGridByPosition(current.z, grid.Step);
            if (!grid.IsGridValid(gridX, gridZ)) {
                return ECurveResult.INVALID;
            }

            CubeArray cubeArray = scene.GetGridCubeArray(gridX, gridZ, agentHeight, uuid);
            try {
                CompositedCube downCube = cubeArray.GetUnderfootingCube(current.y);
                if (downCube != null && current.y < downCube.TopY - maxHeightThatCanWalk) {
                    return ECurveResult.STUCK;
                }
                if (downCube != null) {
                    current.y = ClampY(current.y, agentHeight, downCube, cubeArray.GetUpCube(downCube));
                    actualTarget = current;
                }
            } finally {
                cubeArray._release();
            }

            float distance = new Vector2(target.x - current.x, target.z - current.z).magnitude;
            Vector3 from = current;
            Line2DIterator iterator = new Line2DIterator(grid.Step, current.x, current.z, target.x, target.z);
            while (iterator.MoveNext()) {
                BorderPoint point = iterator.Current;
                float borderY = current.y + (target.y - current.y) * new Vector2(point.LocalX - current.x, point.LocalZ - current.z).magnitude / distance;
                Vector3 border = new Vector3(point.LocalX, borderY, point.LocalZ);
                ECurveResult result;
                if (FlyInColumn(uuid, agentHeight, gridX, gridZ, from, border, out actualTarget, out result)) {
                    return result;
                }
                Vector3 stop = new Vector3(scene.AdjustMargin(gridX, point.LocalX), borderY, scene.AdjustMargin(gridZ, point.LocalZ));
                actualTarget = stop;
                if (!grid.IsGridValid(point.GridX, point.GridZ)) {
                    return ECurveResult.INVALID;
                }
                cubeArray = scene.GetGridCubeArray(point.GridX, point.GridZ, agentHeight, uuid);
                try {
                    for (int i = 0; i < cubeArray.Count(); i++) {
                        CompositedCube cube = cubeArray.get(i);
                        if (cube.BottomY < borderY + agentHeight && cube.TopY > borderY) {
                            if (cube.TopY - borderY <= maxHeightThatCanWalk) {
                                actualTarget = new Vector3(scene.AdjustMargin(point.GridX, point.LocalX), cube.TopY, scene.AdjustMargin(point.GridZ, point.LocalZ));
                                return ECurveResult.GROUND;
                            }
                            if (!isDetourWhenBlocked) {
                                return ECurveResult.BLOCK;
                            }
                            Vector3 slideTarget = point.GridX != gridX ? new Vector3(stop.x, target.y, target.z) : new Vector3(target.x, target.y, stop.z);
                            return Curve(uuid, agentHeight, stop, slideTarget, false, out actualTarget);
                        }
                    }
                } finally {
                    cubeArray._release();
                }
                gridX = point.GridX;
                gridZ = point.GridZ;
                from = border;
            }
            ECurveResult lastResult;
            if (FlyInColumn(uuid, agentHeight, gridX, gridZ, from, target, out actualTarget, out lastResult)) {
                return lastResult;
            }
            return ECurveResult.PASS;
        }

        /// <summary>
        /// The part of a curve inside one column, from 'from' to 'to'. True with the result when
        /// it comes down on the floor below (GROUND), reaches the ceiling above (BLOCK) or falls
        /// below the map (INVALID); actualTarget is then where that happens, else 'to'.
        /// </summary>
        private bool FlyInColumn(long uuid, float agentHeight, int gridX, int gridZ, Vector3 from, Vector3 to, out Vector3 actualTarget, out ECurveResult result) {
            actualTarget = to;
            result = ECurveResult.PASS;
            CubeArray cubeArray = scene.GetGridCubeArray(gridX, gridZ, agentHeight, uuid);
            try {
                CompositedCube downCube = null;
                CompositedCube upCube = null;
                for (int i = 0; i < cubeArray.Count(); i++) {
                    CompositedCube cube = cubeArray.get(i);
                    if (cube.TopY <= from.y) {
                        downCube = cube;
                    } else if (upCube == null) {
                        upCube = cube;
                    }
                }
                if (downCube != null && to.y <= downCube.TopY) {
                    actualTarget = from + (to - from) * ((from.y - downCube.TopY) / (from.y - to.y));
                    actualTarget.y = downCube.TopY;
                    result = ECurveResult.GROUND;
                    return true;
                }
                if (upCube != null && to.y + agentHeight > upCube.BottomY) {
                    float ceilingY = upCube.BottomY - agentHeight;
                    actualTarget = to.y > from.y ? from + (to - from) * ((ceilingY - from.y) / (to.y - from.y)) : from;
                    actualTarget.y = Mathf.Min(actualTarget.y, ceilingY);
                    result = ECurveResult.BLOCK;
                    return true;
                }
                if (downCube == null && to.y < StaticMap.MIN_Y) {
                    result = ECurveResult.INVALID;
                    return true;
                }
                return false;
            } finally {
                cubeArray._release();
            }
        }
    }
}
