/*
 * Loads grid data for a scene on a coroutine. It downloads a zipped block file and extracts the
 * entry named after it. It parses the static map across several frames, then builds a GridScene,
 * its arrange settings and A* pathfinding, and publishes the result in the static GridApi. The
 * dynamic-collider archive is downloaded only while colliderMap is still null, and each entry
 * becomes a named collider. The callback runs after that. The static GridApi and colliderMap are
 * shared state, read by the debug gizmo components and by GetDynamicCollider.
 */
namespace QUARANIA {
    using SLua;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Compression;
    using UnityEngine;
    using Utils;

    using ICSharpCode.SharpZipLib.Zip;

    [CustomLuaClass]
    public class GridLoader {
        public delegate void GridLoaderCallback(GridApi gridApi);

        /// <summary>
        /// Assigned near the end of ReadBlockFile, before the collider file is fetched, and cleared
        /// by UnloadGrid.
        /// </summary>
        public static GridApi GridApi;

        /// <summary>
        /// Loaded once. Later loads reuse it while it is non-null, UnloadGrid leaves it alone, and
        /// it stays null after a download error.
        /// </summary>
        public static Dictionary<string, DynamicCollider> colliderMap;

        /// <summary>
        /// Returns at once. The work runs as a coroutine on the given behaviour, so it stops if
        /// that behaviour's object is destroyed or deactivated.
        /// </summary>
        public static void LoadFile(MonoBehaviour behaviour, GridLoaderArg arg, GridLoaderCallback done) {
            behaviour.StartCoroutine(ReadBlockFile(behaviour, arg, done));
        }

        public static void UnloadGrid() {
            if (GridApi != null) {
                GridApi.Dispose();
                GridApi = null;
            }
        }

        private static IEnumerator ReadBlockFile(MonoBehaviour behaviour, GridLoaderArg arg, GridLoaderCallback done) {
            WWW www = new WWW(ResUpdater.Res.GetResPath(arg.blockfileName));
            yield return www;

            // The archive bytes are copied out before the WWW is disposed. The following yield
            // gives up a frame before parsing starts.
            byte[] resData = unZipBytes(www.bytes, arg.blockfileName);
            www.Dispose();
            www = null;
            yield return null;

            StaticMap staticMap = null;
            using (BinaryReader br = new BinaryReader(new MemoryStream(resData))) {
                StaticMapLoader staticMapLoader = new StaticMapLoader(5);
                // Yielding on the nested coroutine makes this method wait until the static map has
                // been fully parsed.
                yield return behaviour.StartCoroutine(staticMapLoader.LoadStaticMap(br, arg.hitTypeArray));
                staticMap = staticMapLoader.GetResult();
                resData = null;
            }
            yield return null;

            GridScene scene = new GridScene(staticMap);

            // arrange
            scene.arrange.setSetting(arg.arrangeSetting);

            // The pathfinding is sized from the map's total cube count and initialised against the
            // scene before it is published.
            AStarPathfinding.Pathfinding pathfinding = new AStarPathfinding.Pathfinding(arg.pathfindingSettingArg, scene.staticMap.TotalCubeCount);
            pathfinding.Initialize(scene);

            GridApi = new GridApi(scene, pathfinding);
            if (colliderMap == null) {
                www = new WWW(ResUpdater.Res.GetResPath(arg.dynamicColliderFileName));
                yield return www;
                // On error the message is logged, colliderMap stays null and done is still called.
                if (!string.IsNullOrEmpty(www.error)) {
                    GameLogger.LogError("Load File [" + arg.dynamicColliderFileName + "] Error. " + www.error);
                } else {
                    colliderMap = LoadDynamicColliders(www.bytes);
                }
            }

            if (done != null) {
                done(GridApi);
            }
        }

        /// <summary>
        /// Looks up the entry by the file name without its directory, and reads exactly
        /// zipEntry.Size bytes. Stream.Read may return fewer bytes than asked, hence the loop.
        /// </summary>
        private static byte[] unZipBytes(byte[] zipData, string fileName) {
            using (ICSharpCode.SharpZipLib.Zip.ZipFile zipFile = new ICSharpCode.SharpZipLib.Zip.ZipFile(new MemoryStream(zipData))) {
                ZipEntry zipEntry = zipFile.GetEntry(Path.GetFileName(fileName));
                using (Stream inputStream = zipFile.GetInputStream(zipEntry)) {
                    byte[] buffer = new byte[zipEntry.Size];
                    int i = 0;
                    while (i < buffer.Length) {
                        i += inputStream.Read(buffer, i, buffer.Length - i);
                    }
                    return buffer;
                }
            }
        }

        /// <summary>
        /// A signed value in hundredths: -250 reads as -2.5, covering roughly ±327.67.
        /// </summary>
        private static float ReadFloatFromShort(BinaryReader br) {
            return br.ReadInt16() / 100.0f;
        }

        /// <summary>
        /// Returns null both when no collider file has been loaded and when the name is absent.
        /// </summary>
        public static DynamicCollider GetDynamicCollider(string name) {
            DynamicCollider result;
            if (colliderMap != null && colliderMap.TryGetValue(name, out result)) {
                return result;
            }
            return null;
        }

        //        CollisionModelFile                                          byte[]
        //        ============                                    =>          ======
        //		short anchorX															* -step
        //		short anchorZ															* -step
        //		float anchorY
        //		float step
        //      ushort countXInArray
        //      ushort countZInArray
        //      foreach{
        //            byte length                             =>           Cube[]{count
        //            foreach{                                                 {count
        //                 short BottomY                      =>           {Y  /100f
        //                 short TopY	                      =>           {Y  /100f
        //            }}
        //      }
        //
        private static Dictionary<string, DynamicCollider> LoadDynamicColliders(byte[] bytes) {
            // Each zip entry is one collider keyed by its entry name. The reader reads the current
            // entry, and GetNextEntry moves it on. A repeated entry name makes Add throw.
            Dictionary<string, DynamicCollider> result = new Dictionary<string, DynamicCollider>();
            using (ZipInputStream zis = new ZipInputStream(new MemoryStream(bytes))) {
                using (BinaryReader br = new BinaryReader(zis)) {
                    ZipEntry zipEntry;
                    while ((zipEntry = zis.GetNextEntry()) != null) {
                        DynamicCollider collider = LoadDynamicCollider(br, zipEntry.Name);
                        result.Add(zipEntry.Name, collider);
                    }
                }
            }
            return result;
        }

        private static DynamicCollider LoadDynamicCollider(BinaryReader br, string name) {
            // 1. loading start
            short _anchorX = br.ReadInt16();
            short _anchorZ = br.ReadInt16();
            float anchorY = br.ReadSingle();
            float step = br.ReadSingle();
            UInt16 countXInArray = br.ReadUInt16();
            UInt16 countZInArray = br.ReadUInt16();

            // Cells are read with x outer and z inner, each starting with a cube count byte, so
            // one cell holds at most 255 cubes.
            DynamicCube[,][] CubeArrayMap = new DynamicCube[countXInArray, countZInArray][];
            for (int j = 0; j < CubeArrayMap.GetLength(0); j++) {
                for (int k = 0; k < CubeArrayMap.GetLength(1); k++) {
                    byte length = br.ReadByte();
                    DynamicCube[] cubeArray = new DynamicCube[length];
                    for (int l = 0; l < length; l++) {
                        float BottomY = ReadFloatFromShort(br);
                        float TopY = ReadFloatFromShort(br);
                        cubeArray[l] = new DynamicCube(BottomY, TopY);
                    }
                    CubeArrayMap[j, k] = cubeArray;
                }
            }

            // 载入结束
            Vector3 anchor = new Vector3(-_anchorX * step, anchorY, -_anchorZ * step);
            ColliderShape<DynamicCube> shape = new ColliderShape<DynamicCube>(CubeArrayMap, step);
            return new DynamicCollider(name, anchor, shape);
        }

        /// <summary>
        /// Builds the StaticMap through a coroutine. GetResult is null until LoadStaticMap has run
        /// to the end.
        /// </summary>
        internal class StaticMapLoader {
            private StaticMap staticMap;
            private int pieceX = 5;

            internal StaticMapLoader(int _pieceX) {
                // Clamped to at least 1, so the division that sets divideX cannot be by zero.
                pieceX = Math.Max(1, _pieceX);
            }

            internal StaticMap GetResult() {
                return staticMap;
            }

            internal IEnumerator LoadStaticMap(BinaryReader br, int[] hitTypeArray) {
                // hitTypeArray
                int[] old = hitTypeArray;
                // The table is normalised to 16 entries, one per 4-bit terrain type: a shorter
                // input is padded with zeros and a longer one truncated.
                hitTypeArray = new int[16];
                int highestIndexToCopy = Math.Min(old.Length, hitTypeArray.Length);
                Array.Copy(old, hitTypeArray, highestIndexToCopy);

                ushort Version = br.ReadUInt16();
                float StartX = br.ReadSingle();
                float StartZ = br.ReadSingle();
                float Step = br.ReadSingle(); // 每隔多少距离检测地围
                float MaxHeightThatCanWalk = br.ReadSingle();
                ushort GridXCount = br.ReadUInt16();
                ushort GridZCount = br.ReadUInt16();

                GridCube[,][] CubeArrayMap = new GridCube[GridXCount, GridZCount][];

                GridCube[] emptyCubeArray = new GridCube[0];

                // 1. loading start
                int maxRegionCubeCount = 0;
                int totalCubeCount = 0;
                // The loop yields after every divideX columns, with a floor of 5. With 100 columns
                // and pieceX 5 it yields at x=19, 39, 59, 79 and 99; with 12 columns it yields at
                // x=4 and 9.
                int divideX = Math.Max(5, GridXCount / pieceX);
                for (ushort x = 0; x < GridXCount; x++) {
                    for (ushort z = 0; z < GridZCount; z++) {
                        // cube count
                        byte count = br.ReadByte();
                        totalCubeCount += count;
                        if (count <= 0) {
                            // The count is a byte, so this only catches 0. All empty cells share
                            // one zero-length array.
                            CubeArrayMap[x, z] = emptyCubeArray;
                            continue;
                        }

                        GridCube[] subCubeArray = CubeArrayMap[x, z] = new GridCube[count];
                        for (byte i = 0; i < count; i++) {
                            byte Mask = br.ReadByte();
                            byte TerrainType = GridCube.GetTerrainType(Mask);

                            // hitTypeArray
                            int hitType = hitTypeArray[TerrainType];
                            // The terrain's configured hit type is folded into the mask as a flag.
                            // Other hit values leave the mask unchanged.
                            switch (hitType) {
                                case StaticMap.HIT_TYPE_ALWAYS_HIT_BY_CLICK:
                                    Mask = GridCube.AddMask(Mask, GridCube.MASK_ALWAYS_HIT_BY_CLICK);
                                    break;
                                case StaticMap.HIT_TYPE_IGNORE_HIT:
                                    Mask = GridCube.AddMask(Mask, GridCube.MASK_IGNORE_HIT);
                                    break;
                            }

                            float TopY = ReadFloatFromUShort(br);
                            // The file stores the top and a thickness, both unsigned hundredths:
                            // 1234 and 200 give a top of 12.34 and a bottom of 10.34.
                            float BottomY = TopY - ReadFloatFromUShort(br);
                            ushort RegionID = br.ReadUInt16();
                            // Counts the cubes whose region is 1. The count is handed to StaticMap
                            // as maxRegionCubeCount.
                            if (RegionID == 1) {
                                maxRegionCubeCount++;
                            }
                            subCubeArray[i] = new GridCube(Mask, RegionID,
                                TopY, BottomY,
                                x, z, i);
                        }
                    }
                    if (x % divideX == divideX - 1) {
                        yield return null;
                    }
                }
                ColliderShape<GridCube> shape = new ColliderShape<GridCube>(CubeArrayMap, Step);
                staticMap = new StaticMap(shape, MaxHeightThatCanWalk, maxRegionCubeCount, totalCubeCount);
            }

            private static float ReadFloatFromUShort(BinaryReader br) {
                // Unsigned hundredths, range 0 to 655.35.
                return br.ReadUInt16() / 100.0f;
            }
        }
    }
}
