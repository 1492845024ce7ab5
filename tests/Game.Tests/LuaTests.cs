/*
 * Runs Lua on a fresh LuaSvr per test to check that generated binders expose C# members,
 * delegates, structs, enums and overloads. Most tests register only the binders they need and
 * exchange values through doString. Two call init to load every bind list. Lua integers come back
 * to C# as long, and Lua formats floats such as "1.0". Dispose releases the Lua state after each
 * test.
 */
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
    public void RichTextShortcodeReplacedFromLua()
    {
        // Registering just this binder is enough for RichTextProcess to be global in Lua.
        Lua_RichTextProcess.reg(svr.luaState.L);
        object r = svr.luaState.doString(@"
            RichTextProcess.AddAnimateData('{ab}', 'smile', 'anim/smile')
            return RichTextProcess.ProcessText('hi {ab}!')");
        // The shortcode is replaced by the second argument. The third does not appear in the
        // processed text.
        Assert.Equal("hi smile!", r);
    }

    [Fact]
    public void ComponentDrivenFromLuaThroughItsBinder()
    {
        UnityEngine.StandIn.Player.Reset();
        ScrollLayout layout = new UnityEngine.GameObject("list").AddComponent<ScrollLayout>();
        Lua_ScrollLayout.reg(svr.luaState.L);
        ((LuaFunction)svr.luaState.doString("return function(o) layout = o end")).call(layout);
        svr.luaState.doString(@"
            seen = {}
            function first(item, idx) seen[#seen + 1] = 'first ' .. idx end
            function second(item, idx) seen[#seen + 1] = 'second ' .. idx end
            layout:InitItemRender(first)
            layout.ItemCount = 3");
        // The count set from Lua is visible on the C# object.
        Assert.Equal(3, layout.ItemCount);
        layout.itemrender(null, 1);
        // The {'+=', fn} table adds `second` next to `first`, and {'-=', fn} removes one. Trace:
        // call 1 gives first; call 2 gives first and second; call 3 gives second only.
        svr.luaState.doString("layout.itemrender = {'+=', second}");
        layout.itemrender(null, 2);
        svr.luaState.doString("layout.itemrender = {'-=', first}");
        layout.itemrender(null, 3);
        object r = svr.luaState.doString("return table.concat(seen, ',') .. ' ' .. layout.ItemCount");
        Assert.Equal("first 1,first 2,second 2,second 3 3", r);
    }

    [Fact]
    public void StructWrittenBackAndEnumFromBinders()
    {
        Lua_AStarPathfinding_PathResult.reg(svr.luaState.L);
        Lua_WL_EMoveResult.reg(svr.luaState.L);
        object[] r = (object[])svr.luaState.doString(@"
            local result = AStarPathfinding.PathResult({}, false, false)
            result.success = true
            return result.success, result.jumpAtEnd, WL.EMoveResult.BLOCK");
        // The binder exposes the enum under WL, and its value compares with
        // QUARANIA.EMoveResult.BLOCK as a long.
        Assert.Equal(new object[] { true, false, (long)QUARANIA.EMoveResult.BLOCK }, r);
    }

    [Fact]
    public void LuaModuleDoFileThenCallMethod()
    {
        // A unique folder keeps parallel or repeated runs from clashing.
        string dir = Path.Combine(Path.GetTempPath(), "luamodule-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(dir, "module"));
        File.WriteAllText(Path.Combine(dir, "module", "sound.lua"), @"
            local M = {}
            function M.PlaySound(id, stopLast) return id * 10, stopLast end
            return M");
        // DoFile's relative name is resolved by this delegate against the temp folder.
        svr.luaState.loaderDelegate = fn => File.ReadAllBytes(Path.Combine(dir, fn));
        try
        {
            LuaModule module = new LuaModule();
            module.DoFile("module/sound.lua");
            object[] r = (object[])module.CallMethod("PlaySound", 2, true);
            // 2 * 10 comes back as the long 20, and the boolean passes through unchanged.
            Assert.Equal(new object[] { 20L, true }, r);
        }
        finally
        {
            // Deleting in finally removes the folder even when an assertion fails.
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void ResBinderCallsTheOverloadItsArgumentsName()
    {
        Lua_ResUpdater_Res.reg(svr.luaState.L);
        object[] r = (object[])svr.luaState.doString(
            "return ResUpdater.Res.GetResPath('lua/none.lua'), ResUpdater.Res.GetResPath(false, 'lua/none.lua')");
        Assert.Equal(new object[] { UnityEngine.Application.streamingAssetsPath + "/lua/none.lua",
            "file://" + UnityEngine.Application.persistentDataPath + "/lua/none.lua" }, r);
    }

    [Fact]
    public void InitRunsEveryBindList()
    {
        int progress = 0;
        bool done = false;
        // Both callbacks have run by the time init returns, with progress at 100.
        svr.init(p => progress = p, () => done = true);
        Assert.Equal(100, progress);
        Assert.True(done);
        Assert.Equal(3L, svr.luaState.doString("return 1 + 2"));
        // BindCustom's list: the project's own classes, under their Lua names; an engine object reaches Lua as itself.
        ResUpdater.Res.SetMonoBehaviour(new UnityEngine.GameObject("boot").AddComponent<ScrollLayout>());
        Assert.Equal("boot", svr.luaState.doString("return ResUpdater.Res.MyBehaviour.name"));
        Assert.Equal("hi", svr.luaState.doString(@"
            local key = '0123456789abcdef'
            assert(WL.GridApi and ResUpdater.Res and Platform.AndroidHelper and Aio.Link and WeatherSystem)
            return Utils.AESUtil.Decrypt(Utils.AESUtil.Encrypt('hi', key), key)"));
    }

    [Fact]
    public void LuaAddsAndFindsComponentsAndListensToUiEvents()
    {
        UnityEngine.StandIn.Player.Reset();
        // init without callbacks still registers everything the script below uses.
        svr.init();
        object[] r = (object[])svr.luaState.doString(@"
            local function rect(name, w, h)
              local rt = UnityEngine.GameObject(name):AddComponent(UnityEngine.RectTransform)
              rt.sizeDelta = UnityEngine.Vector2(w, h)
              return rt
            end
            local view, content, cell = rect('view', 200, 300), rect('content', 200, 0), rect('cell', 200, 100)
            content:SetParent(view, false)
            cell.gameObject:SetActive(false)
            local tv = view.gameObject:AddComponent(WL.TableView)
            view:GetComponent(UnityEngine.UI.ScrollRect).content = content
            tv.m_cellPrototype = cell.gameObject
            tv:SetItemRenderer(function(item, i) item.name = 'row' .. i end)
            tv:SetItemCount(10)
            tv.scrollY = 450
            local shown = {}
            for i = 0, content.childCount - 1 do
              local c = content:GetChild(i)
              if c.gameObject.activeSelf then shown[#shown + 1] = c.name end
            end
            local clicks = {}
            local button = UnityEngine.GameObject('button')
            button:AddComponent(PointerClickTrigger)
            local copy = UnityEngine.Object.Instantiate(button)
            local trigger = copy:GetComponent(PointerClickTrigger)
            trigger.onPointerClickHandler:AddListener(function(d) clicks[#clicks + 1] = d.position.x end)
            for x = 1, 2 do
              local d = UnityEngine.EventSystems.PointerEventData()
              d.position = UnityEngine.Vector2(x, 0)
              trigger:OnPointerClick(d)
            end
            return table.concat(shown, ','), table.concat(clicks, ','), copy.name, UnityEngine.ScreenOrientation.LandscapeLeft");
        // With 100-high cells in a 300-high view scrolled to 450, rows 4 through 7 intersect the
        // visible range 450 to 750. Each click stores the position's float x, the clone keeps its
        // "(Clone)" suffix, and the orientation enum arrives as 3.
        Assert.Equal(new object[] { "row4,row5,row6,row7", "1.0,2.0", "button(Clone)", 3L }, r);
    }
}
