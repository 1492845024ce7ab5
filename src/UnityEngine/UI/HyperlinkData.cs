/*
 * Holds one hyperlink's id, its start and end values, and the bounds collected for it.
 */
namespace UnityEngine.UI
{
    using System.Collections.Generic;

    /// <summary>
    /// 保存超链接的数据
    /// </summary>
    public class HyperlinkData
    {
        public readonly List<Bounds> bounds = new List<Bounds>();
        public int start;
        public int end;
        public string id;
    }
}
