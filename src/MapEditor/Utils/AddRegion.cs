using UnityEngine;

namespace MapEditor.Utils
{
    /// <summary>
    /// 标记:区域的根节点或区域组
    /// </summary>
    public class AddRegion : MonoBehaviour
    {
    }
}
