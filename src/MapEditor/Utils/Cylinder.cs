using UnityEngine;

namespace MapEditor.Utils
{
    /// <summary>
    /// 标记:圆柱区域
    /// </summary>
    public class Cylinder : MonoBehaviour
    {
    }
}
