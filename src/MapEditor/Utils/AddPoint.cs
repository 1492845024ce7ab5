using UnityEngine;

namespace MapEditor.Utils
{
    /// <summary>
    /// 标记:点的根节点或点组
    /// </summary>
    public class AddPoint : MonoBehaviour
    {
    }
}
