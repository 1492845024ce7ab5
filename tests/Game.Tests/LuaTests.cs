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
}
