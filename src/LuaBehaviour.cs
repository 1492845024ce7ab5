using SLua;
using UnityEngine;

/// <summary>
/// A component scripted in Lua: the table set as luaTable gets the engine's Start, Update and
/// OnDestroy, each called as table:Name(gameObject) when the table has that function.
/// </summary>
[CustomLuaClass]
public class LuaBehaviour : MonoBehaviour
{
    public LuaTable luaTable;

    void Start()
    {
        CallLua("Start");
    }

    void Update()
    {
        CallLua("Update");
    }

    void OnDestroy()
    {
        CallLua("OnDestroy");
        if (luaTable != null)
            luaTable.Dispose();
        luaTable = null;
    }

    private void CallLua(string name)
    {
        LuaFunction f = luaTable == null ? null : luaTable[name] as LuaFunction;
        if (f == null)
            return;
        using (f)
            f.call(luaTable, gameObject);
    }
}
