/*
 * Holds one map element's kind name, a string-keyed property table and a list of child elements.
 */
using System.Collections.Generic;

namespace MapEditor.Utils
{
    /// <summary>
    /// 地图中的一个元素(点、区域或它们的组),带属性表和子元素
    /// </summary>
    public class MapElem : Properties
    {
        /// <summary>
        /// 元素种类名,如Point、Region
        /// </summary>
        public readonly string Name;

        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();
        private readonly List<MapElem> children = new List<MapElem>();

        public MapElem(string name)
        {
            Name = name;
        }

        public object GetProperty(string key)
        {
            object obj;
            // A missing key leaves obj null, so absent and null-valued properties both read as
            // null.
            properties.TryGetValue(key, out obj);
            return obj;
        }

        public void SetProperty(string key, object value)
        {
            // The indexer overwrites an existing key instead of throwing on a duplicate.
            properties[key] = value;
        }

        public List<MapElem> GetChildren()
        {
            // Returns the live list, so callers add children by changing it directly.
            return children;
        }
    }
}
