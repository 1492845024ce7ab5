using UnityEngine;

namespace MapEditor.Utils
{
    /// <summary>
    /// 标记:长方体区域
    /// </summary>
    public class Cube : MonoBehaviour
    {
    }
}
