using SLua;

/// <summary>
/// A Lua file run on the main Lua state, whose functions C# calls by name. The module is the table
/// the file returns, or the global table when it returns none.
/// </summary>
public class LuaModule
{
    private LuaTable module;

    public void DoFile(string path)
    {
        LuaState state = LuaSvr.mainState;
        if (state == null)
            throw new System.InvalidOperationException("LuaModule needs a LuaSvr");
        if (module != null)
            module.Dispose();
        module = state.doFile(path) as LuaTable ?? state["_G"] as LuaTable;
    }

    /// <summary>Calls the module's function name with args; returns its result (object[] for several).</summary>
    public object CallMethod(string name, params object[] args)
    {
        LuaFunction f = module == null ? null : module[name] as LuaFunction;
        if (f == null)
            throw new System.MissingMethodException("Lua module has no function " + name);
        using (f)
            return f.call(args);
    }
}
