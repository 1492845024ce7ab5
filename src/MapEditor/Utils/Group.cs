using UnityEngine;

namespace MapEditor.Utils
{
    /// <summary>
    /// 标记:组节点,其子节点为组内元素
    /// </summary>
    public class Group : MonoBehaviour
    {
    }
}
