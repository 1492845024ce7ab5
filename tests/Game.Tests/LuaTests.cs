using System;
using System.IO;
using SLua;
using Xunit;

public class LuaTests : IDisposable
{
    readonly LuaSvr svr = new LuaSvr();

    public void Dispose()
    {
        svr.luaState.Dispose();
    }

    [Fact]
    public void AesRoundTripFromLua()
    {
        Lua_Utils_AESUtil.reg(svr.luaState.L);
        object r = svr.luaState.doString(@"
            local key = '0123456789abcdef'
            local secret = Utils.AESUtil.Encrypt('hello lua', key, '')
            assert(secret ~= 'hello lua')
            return Utils.AESUtil.Decrypt(secret, key, '')");
        Assert.Equal("hello lua", r);
    }

    [Fact]
    public void CSharpExceptionBecomesCatchableLuaError()
    {
        Lua_Utils_AESUtil.reg(svr.luaState.L);
        object[] r = (object[])svr.luaState.doString(@"
            return pcall(Utils.AESUtil.Encrypt, 'x', 'short key', '')");
        Assert.Equal(false, r[0]);
        Assert.Contains("Specified key is not a valid size", (string)r[1]);
    }

    [Fact]
    public void RichTextShortcodeReplacedFromLua()
    {
        Lua_RichTextProcess.reg(svr.luaState.L);
        object r = svr.luaState.doString(@"
            RichTextProcess.AddAnimateData('{ab}', 'smile', 'anim/smile')
            return RichTextProcess.ProcessText('hi {ab}!')");
        Assert.Equal("hi smile!", r);
    }

    // No binder in the build has a delegate member yet, so this one is written here in their shape.
    static Action<int> handler;

    static int set_handler(IntPtr l)
    {
        try
        {
            Action<int> v;
            int op = LuaDelegation.checkDelegate(l, 2, out v);
            if (op == 0) handler = v;
            else if (op == 1) handler += v;
            else if (op == 2) handler -= v;
            LuaObject.pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return LuaObject.error(l, e);
        }
    }

    [Fact]
    public void LuaFunctionCalledBackAsDelegate()
    {
        IntPtr l = svr.luaState.L;
        LuaObject.getTypeTable(l, "Test.Holder");
        LuaObject.addMember(l, "handler", null, set_handler, false);
        LuaObject.createTypeMetatable(l, null, typeof(LuaTests));
        svr.luaState.doString(@"
            seen = {}
            function first(n) seen[#seen + 1] = 'first ' .. n end
            function second(n) seen[#seen + 1] = 'second ' .. n end
            Test.Holder.handler = first");
        handler(1);
        svr.luaState.doString("Test.Holder.handler = {'+=', second}");
        handler(2);
        svr.luaState.doString("Test.Holder.handler = {'-=', first}");
        handler(3);
        object r = svr.luaState.doString("return table.concat(seen, ',')");
        Assert.Equal("first 1,first 2,second 2,second 3", r);
    }

    [Fact]
    public void EnumValuesFromBinder()
    {
        Lua_System_DateTimeKind.reg(svr.luaState.L);
        Assert.Equal((long)DateTimeKind.Utc, svr.luaState.doString("return DateTimeKind.Utc"));
    }

    [Fact]
    public void LuaModuleDoFileThenCallMethod()
    {
        string dir = Path.Combine(Path.GetTempPath(), "luamodule-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(dir, "module"));
        File.WriteAllText(Path.Combine(dir, "module", "sound.lua"), @"
            local M = {}
            function M.PlaySound(id, stopLast) return id * 10, stopLast end
            return M");
        svr.luaState.loaderDelegate = fn => File.ReadAllBytes(Path.Combine(dir, fn));
        try
        {
            LuaModule module = new LuaModule();
            module.DoFile("module/sound.lua");
            object[] r = (object[])module.CallMethod("PlaySound", 2, true);
            Assert.Equal(new object[] { 20L, true }, r);
        }
        finally
        {
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void InitRunsEveryBindList()
    {
        int progress = 0;
        bool done = false;
        svr.init(p => progress = p, () => done = true);
        Assert.Equal(100, progress);
        Assert.True(done);
        Assert.Equal(3L, svr.luaState.doString("return 1 + 2"));
    }
}
