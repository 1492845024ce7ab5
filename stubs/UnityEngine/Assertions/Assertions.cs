// Stand-in for the engine: the UnityEngine.Assertions namespace, which Lua_CentreNoticeController.cs
// imports and does not use.
namespace UnityEngine.Assertions
{
}
