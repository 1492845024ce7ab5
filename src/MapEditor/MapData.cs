/*
 * Holds parsed map data: three element lists for points, regions and paths, plus a table of
 * map-level properties read and written by key. The constructor seeds that table with defaults,
 * and callers then read or overwrite entries by key.
 */
using UnityEngine;
using System.Collections.Generic;

using MapEditor.Utils;


namespace MapEditor
{
    /// <summary>
    /// 保存从xml解析出来的地图数据
    /// </summary>
    public class MapData : Properties
    {
        public List<MapElem> points = new List<MapElem>();
        public List<MapElem> regions = new List<MapElem>();
        public List<MapElem> paths = new List<MapElem>();

        protected Dictionary<string, object> properties = new Dictionary<string, object>();

        private const string DEFAULT_MAP_NAME = "NO_MAP_NAME";

        public MapData()
        {
            properties["id"] = DEFAULT_MAP_NAME;
            properties["gridsize"] = 0;
            properties["width"] = 0;
            properties["height"] = 0;
            properties["offsetx"] = 0;
            properties["offsetz"] = 0;
        }

        #region Properties
        public Dictionary<string, object> GetProperties()
        {
            return properties;
        }

        public object GetProperty(string key)
        {
            object obj;
            properties.TryGetValue(key, out obj);
            // A missing key and a stored null both come back as an empty string, never null.
            return (obj == null) ? string.Empty : obj;
        }

        public void SetProperty(string key, object value)
        {
            properties[key] = value;
        }


        #endregion


        #region Helper

        public string GetMapName()
        {
            // The constructor stores id, so this lookup finds it unless a caller removes it
            // through GetProperties; a null id falls back to the default name.
            return (string)properties["id"] ?? DEFAULT_MAP_NAME;
        }
        #endregion

    }
}
