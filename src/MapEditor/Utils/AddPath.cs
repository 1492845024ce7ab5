using UnityEngine;

namespace MapEditor.Utils
{
    /// <summary>
    /// 标记:路径的根节点
    /// </summary>
    public class AddPath : MonoBehaviour
    {
    }
}
