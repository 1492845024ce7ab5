using UnityEngine;

/// <summary>
/// Marker component: an object carrying it, and everything under it, is kept off the shadow layer
/// (see Utils.TransformUtils.SetLayerExceptIgnoreShadow).
/// </summary>
#if ENABLE_LUA
[SLua.CustomLuaClassAttribute]
#endif
public class IgnoreShadow : MonoBehaviour {
}
