/*
 * Builds a height map of each sampled object's collider geometry and saves it as a zip archive of
 * binary grids. For each object collected under this component, Create samples vertical columns on
 * a square grid with physics box overlaps and records the solid spans of each column as
 * DynamicCube pairs held in hundredths. The create button runs CreateAll, RemoveClosedSpace and
 * Save in that order, and all three work on ColliderMap. The read button replaces ColliderMap from
 * the archive, and OnDrawGizmos draws whatever ColliderMap currently holds. AddMeshColliders gives
 * renderers mesh colliders so that the overlap queries can hit them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;


namespace GridEditor
{
    /// <summary>
    /// Placed on a direct child of the creator, it makes that child a group. The child's own
    /// children are sampled with this grid step instead of the default, and the child itself is not
    /// sampled.
    /// </summary>
    public class DynamicCreator_StepSetting : MonoBehaviour
    {
        public float Step = 0.5f;
    }

    public class DynamicCreator : MonoBehaviour
    {
        /// <summary>
        /// One sampled object: its grid of columns, plus what is needed to place that grid in the
        /// world again.
        /// </summary>
        private class DynamicCollider
        {
            public string Name;
            public float Step = 0.5f;
            /// <summary>
            /// Negated cell index of the grid's minimum X relative to the object's position, so
            /// array index i sits at object position plus (i - OriginOffsetIndexX) * Step.
            /// </summary>
            public short OriginOffsetIndexX;
            public short OriginOffsetIndexZ;
            /// <summary>
            /// World Y of the object when it was sampled; the span heights are absolute world Y
            /// values from that moment.
            /// </summary>
            public float OriginOffsetY;
            /// <summary>
            /// Indexed [x, z]. Each entry lists the solid vertical spans of that column from lowest
            /// to highest, and may be empty.
            /// </summary>
            public DynamicCube[,][] CubeArrayMap;

            public DynamicCollider(string name, float step, short originOffsetIndexX, short originOffsetIndexZ, float originOffsetY, DynamicCube[,][] cubeArrayMap)
            {
                Name = name;
                Step = step;
                OriginOffsetIndexX = originOffsetIndexX;
                OriginOffsetIndexZ = originOffsetIndexZ;
                OriginOffsetY = originOffsetY;
                CubeArrayMap = cubeArrayMap;
            }
        }

        public class DynamicCube : AbstractCube
        {
            /// <summary>
            /// Heights are held as hundredths of a unit, so a short limits them to about ±327.67.
            /// </summary>
            public short _ShortTopY;
            public short _ShortBottomY;

            public DynamicCube(float topY, float bottomY)
            {
                TopY = topY;
                BottomY = bottomY;
            }

            public override float TopY
            {
                get { return GetFloatFromShort(_ShortTopY); }
                set { _ShortTopY = GetShortFromFloat(value); }
            }

            public override float BottomY
            {
                get { return GetFloatFromShort(_ShortBottomY); }
                set { _ShortBottomY = GetShortFromFloat(value); }
            }

            /// <summary>
            /// Stores the raw shorts again after construction, so values read from a file come back
            /// exactly instead of being re-rounded through float.
            /// </summary>
            public static DynamicCube FromRead(short _topY, short _bottomY)
            {
                var dynamicCube = new DynamicCube(GetFloatFromShort(_topY), GetFloatFromShort(_bottomY));
                dynamicCube._ShortTopY = _topY;
                dynamicCube._ShortBottomY = _bottomY;
                return dynamicCube;
            }
        }

        private const ushort VERSION = 1;

        /// <summary>
        /// Relative path, resolved against the process working directory; Save overwrites this file
        /// and Read opens it.
        /// </summary>
        public string SavePath = "Assets/StreamingAssets/blockcfg/dynamic.colliders";

        /// <summary>
        /// Fraction of the step used as the gizmo cube footprint, so 0.6 with step 0.5 draws boxes
        /// 0.3 wide.
        /// </summary>
        [Range(0, 1)] public float GridSizeRate = 0.6f;

        [Range(0, .2f)] public float GridHeightRate = 0.1f;

        [Space(10)] public Config CreateConfig = new Config();

        /// <summary>在指定碰撞体名称的地方绘制碰撞体立方体（为空则全部绘制）</summary>
        public string ShowColliderName;

        /// <summary>
        /// Keyed by object name. CreateAll or Read fills it; gizmo drawing, RemoveClosedSpace and
        /// Save consume it. It stays null until one of them runs.
        /// </summary>
        private Dictionary<string, DynamicCollider> ColliderMap;

        private void OnGUI()
        {
            if (GUI.Button(new Rect(10, 10, 180, 40), "addMeshCollider"))
            {
                AddMeshColliders(transform.gameObject);
            }

            if (GUI.Button(new Rect(10, 70, 180, 40), "create"))
            {
                var stopwatch = new Stopwatch();
                stopwatch.Start();
                // Order matters: RemoveClosedSpace and Save both work on the ColliderMap that
                // CreateAll has just replaced.
                CreateAll();
                RemoveClosedSpace();
                Save();
                stopwatch.Stop();
                // Integer division reports whole seconds, truncated, so 2999 ms prints 2.
                UnityEngine.Debug.Log("Create OK!!!  total cost " + stopwatch.ElapsedMilliseconds / 1000 + " seconds");
            }

            if (GUI.Button(new Rect(10, 130, 180, 40), "read"))
            {
                Read();
            }
        }

        private void OnDrawGizmos()
        {
            if (ColliderMap == null)
            {
                return;
            }

            foreach (var item in ColliderMap)
            {
                var key = item.Key;
                var value = item.Value;
                var step = value.Step;
                // An empty filter draws every collider; otherwise only the entry whose name
                // matches is drawn.
                if (!string.IsNullOrEmpty(ShowColliderName) && ShowColliderName != key)
                {
                    continue;
                }

                // GameObject.Find returns only an active object with that name, so entries whose
                // object is inactive or absent are not drawn.
                var gameObject = GameObject.Find(key);
                if (gameObject != null)
                {
                    var offset = gameObject.transform.position;
                    // This reverses the negated origin indices, so array index 0 is drawn at the
                    // object's min cell. It uses the world position, which Create also sampled
                    // relative to.
                    float xOffset = offset.x - value.OriginOffsetIndexX * step;
                    float zOffset = offset.z - value.OriginOffsetIndexZ * step;
                    // Subtracts the stored offset because the span heights are world-space Y
                    // values sampled while the world Y was OriginOffsetY.
                    var yOffset = offset.y - value.OriginOffsetY;

                    var arrayMap = value.CubeArrayMap;

                    Gizmos.color = Color.blue;
                    for (int i = 0; i < arrayMap.GetLength(0); i++)
                    {
                        var x = i * step + xOffset;
                        for (int j = 0; j < arrayMap.GetLength(1); j++)
                        {
                            var z = j * step + zOffset;
                            var cubeArray = arrayMap[i, j];
                            foreach (var cube in cubeArray)
                            {
                                // Each span is drawn as a box centred between its bottom and top,
                                // shifted by how far the object has moved in Y since sampling.
                                Gizmos.DrawCube(new Vector3(x, yOffset + (cube.TopY + cube.BottomY) * .5f, z),
                                    new Vector3(GridSizeRate * step, cube.TopY - cube.BottomY, GridSizeRate * step));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gives every renderer under go, inactive ones included, a mesh collider unless it is
        /// tagged NoMeshCollider, so that Create's overlap tests can detect it. Renderers that
        /// already have a collider are left alone, so a second call adds nothing.
        /// </summary>
        public void AddMeshColliders(GameObject go)
        {
            if (go != null)
            {
                var meshRenderers = go.GetComponentsInChildren<MeshRenderer>(true);
                for (int i = 0; i < meshRenderers.Length; i++)
                {
                    //有碰撞的MeshRendere跳过
                    var collider = meshRenderers[i].GetComponent<MeshCollider>();
                    if (collider == null)
                    {
                        //没有碰撞但带NoMeshCollider标签的node
                        if (meshRenderers[i].gameObject.tag != "NoMeshCollider")
                        {
                            meshRenderers[i].gameObject.AddComponent<MeshCollider>();
                        }
                    }
                }

                var skinnedMeshRenderers = go.GetComponentsInChildren<SkinnedMeshRenderer>(true);
                for (int i = 0; i < skinnedMeshRenderers.Length; i++)
                {
                    var meshRenderer = skinnedMeshRenderers[i];

                    // Skinned meshes get their collider on a dedicated child. An existing child
                    // that already has a MeshCollider means the renderer is already handled.
                    var skinnedMeshColliderTransform = meshRenderer.transform.Find("__skinnedMeshColliderForScale");
                    if (skinnedMeshColliderTransform == null ||
                        skinnedMeshColliderTransform.GetComponent<MeshCollider>() == null)
                    {
                        //没有碰撞但带NoMeshCollider标签的node
                        if (meshRenderer.gameObject.tag != "NoMeshCollider")
                        {
                            if (skinnedMeshColliderTransform == null)
                            {
                                GameObject colliderGo = new GameObject("__skinnedMeshColliderForScale");
                                colliderGo.transform.SetParent(meshRenderer.transform);
                                skinnedMeshColliderTransform = colliderGo.transform;
                            }

                            var meshCollider = skinnedMeshColliderTransform.GetComponent<MeshCollider>();
                            if (meshCollider == null)
                            {
                                //有些Mesh的lossyScale和localScale不一致，容易导致Mesh碰撞问题
                                meshCollider = skinnedMeshColliderTransform.gameObject.AddComponent<MeshCollider>();
                                var lossyScale = meshCollider.transform.lossyScale;
                                var localScale = meshCollider.transform.localScale;
                                var bakeMesh = new Mesh();
                                // BakeMesh snapshots the current pose, so the collider matches the
                                // pose at the time of this call and does not follow later
                                // animation.
                                meshRenderer.BakeMesh(bakeMesh);
                                meshCollider.sharedMesh = null;
                                meshCollider.sharedMesh = bakeMesh;
                                meshCollider.transform.localPosition = Vector3.zero;
                                meshCollider.transform.localRotation = Quaternion.identity;
                                // Dividing by the measured world scale cancels the inherited
                                // scale. For example, lossy 2 and local 1 give local 0.5, which
                                // brings the world scale back to 1.
                                meshCollider.transform.localScale = new Vector3(
                                    localScale.x / lossyScale.x,
                                    localScale.y / lossyScale.y,
                                    localScale.z / lossyScale.z
                                );
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds ColliderMap from scratch for every collected object. ColliderMap is replaced
        /// only after all objects have been sampled, so an exception leaves the previous map in
        /// place.
        /// </summary>
        private void CreateAll()
        {
            var defaultStep = CreateConfig.Step;
            // Keeps the angle away from 0 and 90 degrees so the tangent stays finite; step 0.5 at
            // 45 degrees gives a walkable height of 0.5.
            CreateConfig.WalkableAngle = Mathf.Clamp(CreateConfig.WalkableAngle, 5f, 85f);
            CreateConfig.MaxHeightThatCanWalk = defaultStep * Mathf.Tan(Mathf.Deg2Rad * CreateConfig.WalkableAngle);

            var stopwatch = new Stopwatch();
            stopwatch.Start();

            var newColliderMap = new Dictionary<string, DynamicCollider>();

            Dictionary<GameObject, float> map = new Dictionary<GameObject, float>();
            // Only direct children, plus the children of groups, are collected. Deeper objects are
            // sampled as part of their collected ancestor.
            foreach (Transform tf1 in transform)
            {
                var gridSetting1 = tf1.GetComponent<DynamicCreator_StepSetting>();
                if (gridSetting1 == null)
                {
                    map.Add(tf1.gameObject, defaultStep);
                    continue;
                }

                var step1 = gridSetting1.Step;
                foreach (Transform tf2 in tf1)
                {
                    var gridSetting2 = tf2.GetComponent<DynamicCreator_StepSetting>();
                    if (gridSetting2 == null)
                    {
                        map.Add(tf2.gameObject, step1);
                        continue;
                    }

                    throw new Exception("StepSetting不允许嵌套");
                }
            }

            // Deactivating everything first means each overlap query in Create sees only the
            // colliders of the one object activated below. Active colliders elsewhere in the scene
            // are still hit.
            foreach (var gameObject in map.Keys)
            {
                gameObject.SetActive(false);
            }

            try
            {
                foreach (var item in map.Keys)
                {
                    var step = map[item];
                    item.SetActive(true);
                    var collider = Create(item, step);
                    // Names key the map, so two sampled objects with the same name make Add throw.
                    newColliderMap.Add(collider.Name, collider);
                    item.SetActive(false);
                }
            }
            finally
            {
                // Runs even on failure, so the scene is not left with objects switched off.
                foreach (var item in map.Keys)
                {
                    item.SetActive(true);
                }
            }

            ColliderMap = newColliderMap;
        }


        /// <summary>
        /// 创建Mesh对应网格碰撞
        /// </summary>
        private DynamicCollider Create(GameObject gameObject, float step)
        {
            // This call skips inactive child colliders. With no colliders, the bounds stay a
            // zero-size box at the world origin.
            var colliders = gameObject.GetComponentsInChildren<Collider>();
            var bounds = colliders.Length > 0 ? colliders[0].bounds : new Bounds();
            for (int i = 1; i < colliders.Length; i++)
            {
                bounds.Encapsulate(colliders[i].bounds);
            }

            // World position is used with the world-space collider bounds below.
            var offset = gameObject.transform.position;
            float xOffset = offset.x;
            float zOffset = offset.z;
            // These are cell indices relative to the object's world position. The cast truncates
            // toward zero, so a negative min such as -1.3 / 0.5 = -2.6 gives -2, and cell centres
            // may not reach the exact edge of the bounds.
            var originIndexX = (int)((bounds.min.x - offset.x) / step);
            // The +1 adds a margin cell beyond the max. Example with step 0.5, object at x 0 and
            // bounds -1.3 to 1.2: origin -2 and max (int)2.4 + 1 = 3, so countX = 3 - (-2) + 1 = 6
            // cells, centred at -1.0 through 1.5.
            var widthIndexMax = (int)((bounds.max.x - offset.x) / step) + 1;
            var originIndexZ = (int)((bounds.min.z - offset.z) / step);
            var heightIndexMax = (int)((bounds.max.z - offset.z) / step) + 1;

            var bottomY = bounds.min.y;
            var topY = bounds.max.y;

            // Origin indices must fit a short and the cell counts a ushort, because Marshal stores
            // them in those sizes.
            var dynamicCollider = new DynamicCollider(gameObject.name, step, (short)-originIndexX, (short)-originIndexZ,
                offset.y, null);

            var countX = widthIndexMax - originIndexX + 1;
            var countZ = heightIndexMax - originIndexZ + 1;
            dynamicCollider.CubeArrayMap = new DynamicCube[countX, countZ][];
            var arrayMap = dynamicCollider.CubeArrayMap;
            const float cubeStep = .1f;
            for (int xIndex = originIndexX; xIndex <= widthIndexMax; xIndex++)
            {
                for (int zIndex = originIndexZ; zIndex <= heightIndexMax; zIndex++)
                {
                    var list = new List<DynamicCube>();
                    // float.MaxValue marks that no span is open.
                    const float initValue = float.MaxValue;
                    float tempTop = initValue;
                    float tempBottom = initValue;
                    // Scans top down in 0.1 slabs. Each query box covers [y - 0.1, y] vertically
                    // and a full step square horizontally, so the boxes of neighbouring columns
                    // touch.
                    for (float y = topY;
                        y >= bottomY;
                        y -= cubeStep)
                    {
                        var cols = Physics.OverlapBox(
                            new Vector3(xOffset + xIndex * step, y - cubeStep / 2, zOffset + zIndex * step),
                            new Vector3(step / 2, cubeStep / 2, step / 2));
                        if (cols.Length > 0)
                        {
                            // A hit starts a span at its first slab top or extends its bottom; a
                            // miss closes the open span. Example: hits at y = 2.0 and 1.9 followed
                            // by a miss give a span from 2.0 down to 1.8.
                            tempTop = tempTop != initValue ? tempTop : y;
                            tempBottom = y - cubeStep;
                        }
                        else
                        {
                            if (tempTop != initValue)
                            {
                                list.Add(new DynamicCube(tempTop, tempBottom));
                                tempTop = tempBottom = initValue;
                            }
                        }
                    }

                    // Closes a span that is still open when the scan reaches the bottom of the
                    // bounds.
                    if (tempTop != initValue)
                    {
                        list.Add(new DynamicCube(tempTop, tempBottom));
                        tempTop = tempBottom = initValue;
                    }

                    // Spans were found top down; reversing stores them lowest first.
                    list.Reverse();

                    arrayMap[xIndex - originIndexX, zIndex - originIndexZ] = list.ToArray();
                }
            }

            return dynamicCollider;
        }

        /// <summary>
        /// Requires ColliderMap from CreateAll or Read; with a null map the loop throws. Climb
        /// height is computed per collider from its own step, so a group with step 0.25 at 45
        /// degrees gets 0.25.
        /// </summary>
        public void RemoveClosedSpace()
        {
            foreach (var item in ColliderMap)
            {
                var arrayMap = item.Value.CubeArrayMap;
                var climbHeight = item.Value.Step * Mathf.Tan(Mathf.Deg2Rad * CreateConfig.WalkableAngle);
                var remover = new CloseSpaceRemover<DynamicCube>(arrayMap, climbHeight);
                remover.RemoveClosedSpace();
            }
        }

        private void Save()
        {
            var map = this.ColliderMap;
            var list = new List<DynamicCollider>();
            foreach (var item in map)
            {
                list.Add(item.Value);
            }

            // Sorting by name makes the archive's entry order independent of dictionary order.
            list.Sort((collider1, collider2) => { return collider1.Name.CompareTo(collider2.Name); });
            // FileMode.Create truncates an existing archive, so only the current map is kept.
            using (var fileStream =
                new ZipOutputStream(new FileStream(SavePath, FileMode.Create)))
            {
                foreach (var collider in list)
                {
                    // One entry per collider. The entry name is the only place the collider name
                    // is stored.
                    var zipEntry = new ZipEntry(collider.Name);

                    fileStream.PutNextEntry(zipEntry);

                    var buffer = Marshal(collider);

                    fileStream.Write(buffer, 0, buffer.Length);
                }
            }
        }

        /// <summary>
        /// Replaces ColliderMap with the archive contents, assigning it only after every entry has
        /// been read.
        /// </summary>
        private void Read()
        {
            var dic = new Dictionary<string, DynamicCollider>();
            using (ZipInputStream fileStream = new ZipInputStream(new FileStream(SavePath, FileMode.Open)))
            {
                // The reader wraps the zip stream, so after each GetNextEntry it reads that
                // entry's data. Unmarshal must consume exactly what Marshal wrote.
                using (var br = new BinaryReader(fileStream))
                {
                    ZipEntry entry;
                    while ((entry = fileStream.GetNextEntry()) != null)
                    {
                        var value = Unmarshal(br, entry.Name);
                        // Duplicate entry names make Add throw.
                        dic.Add(entry.Name, value);
                    }
                }
            }

            ColliderMap = dic;
        }

        public static float GetFloatFromShort(short value)
        {
            return value / 100.0f;
        }

        /// <summary>
        /// Adds half a hundredth and truncates: 1.234 gives 1.239 * 100 = 123, which reads back as
        /// 1.23. Truncation is toward zero, so -1.234 gives -122, which reads back as -1.22.
        /// </summary>
        public static short GetShortFromFloat(float value)
        {
            return (short) ((value + 0.005) * 100d);
        }

        /// <summary>
        /// Little-endian layout: X and Z origin offsets as int16, Y offset and step as float32,
        /// width and height as uint16. Then, for each cell in x-major order, a byte span count
        /// followed by top and bottom int16 pairs. A 6 by 4 grid with one span per cell takes 16 +
        /// 24 * 5 = 136 bytes.
        /// </summary>
        private byte[] Marshal(DynamicCollider collider)
        {
            byte[] bytes;
            using (MemoryStream stream = new MemoryStream())
            {
                using (BinaryWriter bw = new BinaryWriter(stream))
                {
                    var originIndexOffsetX = collider.OriginOffsetIndexX;
                    var originIndexOffsetZ = collider.OriginOffsetIndexZ;
                    var originOffsetY = collider.OriginOffsetY;
                    var step = collider.Step;
                    bw.Write(originIndexOffsetX);
                    bw.Write(originIndexOffsetZ);
                    bw.Write(originOffsetY);
                    bw.Write(step);

                    var arrayMap = collider.CubeArrayMap;
                    bw.Write((UInt16) arrayMap.GetLength(0));
                    bw.Write((UInt16) arrayMap.GetLength(1));
                    for (int i = 0; i < arrayMap.GetLength(0); i++)
                    {
                        for (int j = 0; j < arrayMap.GetLength(1); j++)
                        {
                            var cubeArray = arrayMap[i, j];
                            // The count is a single byte, so a column with more than 255 spans
                            // throws instead of being truncated.
                            var cubeArrayLength = (byte) cubeArray.Length;
                            if (cubeArrayLength != cubeArray.Length)
                            {
                                throw new Exception("cubeArrayLength != cubeArray.Length");
                            }

                            bw.Write(cubeArrayLength);

                            foreach (var it in cubeArray)
                            {
                                bw.Write(it._ShortTopY);
                                bw.Write(it._ShortBottomY);
                            }
                        }
                    }

                    stream.Seek(0, SeekOrigin.Begin);
                    bytes = stream.ToArray();
                }
            }

            return bytes;
        }

        /// <summary>
        /// Mirrors Marshal field for field. The name comes from the zip entry because the payload
        /// does not hold it.
        /// </summary>
        private DynamicCollider Unmarshal(BinaryReader br, string name)
        {
            var originIndexOffsetX = br.ReadInt16();
            var originIndexOffsetZ = br.ReadInt16();
            var originOffsetY = br.ReadSingle();
            var step = br.ReadSingle();

            var width = br.ReadUInt16();
            var height = br.ReadUInt16();
            var arrayMap = new DynamicCube[width, height][];
            for (int i = 0; i < arrayMap.GetLength(0); i++)
            {
                for (int j = 0; j < arrayMap.GetLength(1); j++)
                {
                    byte sizeOfCubeArray = br.ReadByte();
                    var array = new DynamicCube[sizeOfCubeArray];
                    for (int cubeArrayIndex = 0; cubeArrayIndex < sizeOfCubeArray; cubeArrayIndex++)
                    {
                        var topY = br.ReadInt16();
                        var bottomY = br.ReadInt16();
                        array[cubeArrayIndex] = DynamicCube.FromRead(topY, bottomY);
                    }

                    arrayMap[i, j] = array;
                }
            }

            return new DynamicCollider(name, step, originIndexOffsetX, originIndexOffsetZ, originOffsetY, arrayMap);
        }
    }
}
