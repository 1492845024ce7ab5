/*
 * Turns a MapData into a scene hierarchy and reads such a hierarchy back into a new MapData.
 * InstantiateMap builds a root named after the map id, adds child roots for points, regions and
 * paths, and fills them from MapElemFactory, recursing into groups. ParseMap walks only the point
 * and region roots and rebuilds elements from transforms and marker components, so paths are not
 * read back. The fixed root names link the two directions, because saving classifies each element
 * by the named root it sits under.
 */
using UnityEngine;
using System.Collections.Generic;

using MapEditor.Utils;

namespace MapEditor
{
    [ExecuteInEditMode]
    public class MapEditor : MonoBehaviour
    {
        /// <summary>
        /// These names are matched exactly by IsPointRoot, IsRegionRoot and GetMapElemName, so
        /// renaming a root object in the scene hides its elements from ParseMap.
        /// </summary>
        public const string PointRoot = "PointRoot";
        public const string RegionRoot = "RegionRoot";
        public const string PathRoot = "PathRoot";
        public const string Cube = "cube";
        public const string Cylinder = "cylinder";

        #region Helper
        public static bool IsPointRoot(Transform t)
        {
            return t.gameObject.name == PointRoot;
        }

        public static bool IsRegionRoot(Transform t)
        {
            return t.gameObject.name == RegionRoot;
        }
        #endregion

        #region Instantiate
        /// <summary>
        /// 初始化地图
        /// </summary>
        /// <param name="map"></param>
        /// <returns>返回Editor级地图根节点</returns>
        public static GameObject InstantiateMap(MapData map)
        {
            // ParseMap reads the root's name back as the id, so the map id survives a
            // build-and-save round trip.
            var editorRoot = new GameObject(map.GetMapName());
            editorRoot.AddComponent<MapEditor>();

            InstantiateElementsRoot(PointRoot, map, map.points, editorRoot.transform);
            InstantiateElementsRoot(RegionRoot, map, map.regions, editorRoot.transform);
            InstantiateElementsRoot(PathRoot, map, map.paths, editorRoot.transform);

            return editorRoot.gameObject;
        }


        private static void InstantiateElementsRoot(
            string rootName,
            MapData map,
            List<MapElem> elements,
            Transform parent)
        {
            var root = new GameObject(rootName).transform;
            TransformUtils.ResetTransform(root, parent);

            // The root name picks both the marker component and the per-element builder; an
            // unknown name logs an error but still leaves an empty root object behind.
            switch (rootName)
            {
                case PointRoot:
                    root.gameObject.AddComponent<AddPoint>();
                    elements.ForEach((elem) =>
                    {
                        InstantiatePoint(map, elem, root);
                    });
                    break;
                case RegionRoot:
                    root.gameObject.AddComponent<AddRegion>();
                    elements.ForEach((elem) =>
                    {
                        InstantiateRegion(map, elem, root);
                    });
                    break;
                case PathRoot:
                    root.gameObject.AddComponent<AddPath>();
                    elements.ForEach((elem) =>
                    {
                        InstantiatePath(map, elem, root);
                    });
                    break;
                default:
                    Debug.LogError("MapEditor.InstantiateElementsRoot wrong element name: " + rootName);
                    break;
            }

        }


        private static GameObject InstantiatePoint(MapData map, MapElem elem, Transform parent)
        {
            GameObject result = null;

            string id = (string)elem.GetProperty("id");
            var children = elem.GetChildren();
            // An element becomes a group if it has children or is typed list, so a list with no
            // children still becomes an empty group, while a childless element of any other type
            // becomes a single point.
            if (children.Count == 0 && (string)elem.GetProperty("type") != "list")
            {
                // instantiate point

                Vector3 pos = (Vector3)elem.GetProperty("pos");
                // These are unboxing casts, so pos must be stored as a Vector3 and dir as a float,
                // which is what ParsePoint writes.
                float dir = (float)elem.GetProperty("dir");

                result = MapElemFactory.CreatePoint(id, pos, dir, parent);
            }
            else
            {
                // instantiate group
                result = MapElemFactory.CreateGroup(id, parent);
                result.AddComponent<AddPoint>();

                // create children
                var selfPar = result.transform;
                children.ForEach((child) =>
                {
                    InstantiatePoint(map, child, selfPar);
                });

            }

            return result;
        }

        private static GameObject InstantiateRegion(MapData map, MapElem elem, Transform parent)
        {
            GameObject result = null;

            string id = (string)elem.GetProperty("id");
            var children = elem.GetChildren();
            // Same group test as for points; a leaf region reads its center and height before
            // branching on its type.
            if (children.Count == 0 && (string)elem.GetProperty("type") != "list")
            {
                // instantiate region
                string type = (string)elem.GetProperty("type");
                Vector3 center = (Vector3)elem.GetProperty("center");
                float height = (float)elem.GetProperty("height");
                // A cube also needs xlen, zlen and dir, and a cylinder only radius; the cube size
                // (xlen, height, zlen) matches the scale axes ParseRegion reads back.
                switch (type)
                {
                    case Cube:
                        float xlen = (float)elem.GetProperty("xlen");
                        float zlen = (float)elem.GetProperty("zlen");
                        float dir = (float)elem.GetProperty("dir"); // Cube方向
                        result = MapElemFactory.CreateCube(id, center, new Vector3(xlen, height, zlen), dir, parent);
                        break;
                    case Cylinder:
                        float radius = (float)elem.GetProperty("radius");
                        result = MapElemFactory.CreateCylinder(id, center, radius, height, parent);
                        break;
                    // An unknown type logs and returns null, so nothing is created for that
                    // element.
                    default:
                        Debug.LogError("MapEditor.InstantiateRegion wrong type: " + type);
                        break;
                }

            }
            else
            {
                // instantiate group
                result = MapElemFactory.CreateGroup(id, parent);
                result.AddComponent<AddRegion>();

                // create children
                var selfPar = result.transform;
                children.ForEach((child) =>
                {
                    InstantiateRegion(map, child, selfPar);
                });
            }

            return result;
        }

        private static GameObject InstantiatePath(MapData map, MapElem elem, Transform parent)
        {
            GameObject result = null;

            return result;
        }
        #endregion

        #region Save
        /// <summary>
        /// 将地图编辑器根节点中的数据保存到地图Data中
        /// </summary>
        /// <param name="editorRoot"></param>
        /// <returns></returns>
        public static MapData ParseMap(GameObject editorRoot)
        {
            // A fresh MapData keeps its constructor defaults, and only id is overwritten here, so
            // gridsize, width, height and the offsets are saved as zero.
            var map = new MapData();

            // Any exception during the walk is logged and the partly filled map is still returned,
            // keeping the elements read before the failure.
            try
            {
                // parse map properties
                map.SetProperty("id", editorRoot.name);

                // parse points and regions
                foreach (Transform t in editorRoot.transform)
                {
                    List<MapElem> container = null;
                    if (IsPointRoot(t)) { container = map.points; }
                    else if (IsRegionRoot(t)) { container = map.regions; }

                    if (container != null)
                    {
                        foreach (Transform r in t)
                        {
                            container.Add(ParseMapElem(map, r));
                        }
                    }
                }

            }
            catch (System.Exception e)
            {
                Debug.LogError(e);
            }


            return map;
        }



        private static MapElem ParseMapElem(MapData map, Transform t)
        {
            // The category comes from the nearest named root above t, so an element under
            // PointRoot is a Point even inside nested groups.
            var type = GetMapElemName(t);
            MapElem elem = new MapElem(type);

            // A Group component marks a container: it is saved as type list with its name as id
            // and its children parsed recursively, which the Instantiate methods rebuild as a
            // group.
            if (t.GetComponent<Group>())
            {
                // group
                elem.SetProperty("type", "list");
                elem.SetProperty("id", t.gameObject.name);

                foreach (Transform c in t)
                    elem.GetChildren().Add(ParseMapElem(map, c));
            }
            else
            {
                // Non-group objects are parsed by category; an empty category reaches the default
                // case and yields an element with no properties.
                switch (type)
                {
                    case "Point":
                        ParsePoint(elem, t);
                        break;
                    case "Region":
                        ParseRegion(elem, t);
                        break;
                    default:
                        Debug.LogError("MapEditor.ParseMapElem wrong map element name:" + type);
                        break;
                }
            }
            return elem;
        }

        private static void ParsePoint(MapElem elem, Transform t)
        {
            elem.SetProperty("id", t.gameObject.name);
            // The position is in world space and dir is the world yaw in degrees, the same pair
            // InstantiatePoint passes to CreatePoint.
            elem.SetProperty("pos", t.position);
            elem.SetProperty("dir", t.eulerAngles.y);
        }

        private static void ParseRegion(MapElem elem, Transform t)
        {
            elem.SetProperty("id", t.gameObject.name);

            // The shape is taken from a Cube or Cylinder component; an object with neither keeps
            // only its id.
            if (t.GetComponent<Cube>())
            {
                elem.SetProperty("type", Cube);
                elem.SetProperty("center", t.position);
                // Center is the world position, but size comes from local scale and dir from local
                // yaw, which equal world values only when the parents have no scale or rotation.
                elem.SetProperty("xlen", t.localScale.x);
                elem.SetProperty("zlen", t.localScale.z);
                elem.SetProperty("height", t.localScale.y);
                elem.SetProperty("dir", t.localEulerAngles.y);

            }
            else if (t.GetComponent<Cylinder>())
            {
                elem.SetProperty("type", Cylinder);
                elem.SetProperty("center", t.position);
                // The radius is half the x scale, so an x scale of 4 is saved as radius 2; the z
                // scale is not read.
                elem.SetProperty("radius", t.localScale.x / 2.0f); // 以x轴为半径，暂时索引Editor的设计
                elem.SetProperty("height", t.localScale.y);
            }
        }
        #endregion

        private static string GetMapElemName(Transform t)
        {
            var isPoint = false;
            var isRegion = false;

            // Walks upward from t itself until a named root is found; Transform's bool conversion
            // ends the loop once parent is null.
            while (t)
            {
                if (IsPointRoot(t))
                {
                    isPoint = true;
                    break;
                }
                else if (IsRegionRoot(t))
                {
                    isRegion = true;
                    break;
                }

                t = t.parent;
            }

            if (isPoint) { return "Point"; }
            if (isRegion) { return "Region"; }


            // bad
            Debug.Log("MapEditor.GetMapElemName can not judge map element name, go:"
                + t.gameObject.name);
            return string.Empty;
        }
    }
}
