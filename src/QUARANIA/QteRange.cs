/*
 * Component holding a float min/max pair, exported to Lua through SLua.
 */
using SLua;
using UnityEngine;

namespace QUARANIA
{
    [CustomLuaClass]
    public class QteRange : MonoBehaviour
    {
        public float min;
        public float max;
    }
}
