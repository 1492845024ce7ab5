using System;
using System.Linq;
using SLua;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

// The project's text components under the frame's canvas update, driven from Lua as the game's scripts
// drive them (every bind list registered, as at the start).
public class UiTextTests : IDisposable
{
    readonly LuaSvr svr = new LuaSvr();

    public UiTextTests()
    {
        Player.Reset();
        svr.init();
    }

    public void Dispose()
    {
        Player.Reset();
        svr.luaState.Dispose();
    }

    object CallLua(string function, params object[] args)
    {
        return ((LuaFunction)svr.luaState.doString("return " + function)).call(args);
    }

    [Fact]
    public void RichTextLinkClickedAfterTheFrameReachesLua()
    {
        var canvas = new GameObject("canvas").AddComponent<Canvas>();
        var go = new GameObject("text");
        go.AddComponent<RectTransform>().sizeDelta = new Vector2(200, 0);
        go.transform.SetParent(canvas.transform, false);
        go.transform.position = new Vector3(100, 200, 0);
        // The UI prefab holds the component; Lua hands it its click function and text.
        var rich = go.AddComponent<RichText>();
        CallLua(@"function(rich)
            clicked = {}
            rich.m_OnHyperLinkClick = function(id) clicked[#clicked + 1] = id end
            rich.text = 'go <link id=shop>here</link>!'
        end", rich);

        // 14 px a character from the rect's left edge: "here" spans screen x 42..98. The event system
        // hands the clicks on.
        Player.Step();
        ((IPointerClickHandler)rich).OnPointerClick(new PointerEventData { position = new Vector2(110, 195) });
        ((IPointerClickHandler)rich).OnPointerClick(new PointerEventData { position = new Vector2(70, 195) });
        Assert.Equal("shop", svr.luaState.doString("return table.concat(clicked, ',')"));
    }

    [Fact]
    public void RichTextShortcodesPlaceTheirPrefabsUnderTheAnimatesRootUntilTheTextChanges()
    {
        // Prefabs without a RectTransform are placed through the main camera.
        var camera = new GameObject("camera") { tag = "MainCamera" };
        camera.AddComponent<Camera>();
        var rich = (RichText)CallLua(@"function()
            RichTextProcess.AddAnimateData('{sl}', '<quad name={sl} size=24 width=1>', 'effect/slash')
            RichTextProcess.AddAnimateData('{bu}', '<quad name={bu} size=24 width=1>', 'effect/burst')
            local go = UnityEngine.GameObject('chat')
            go:AddComponent(UnityEngine.RectTransform)
            local rich = go:AddComponent(UnityEngine.UI.RichText)
            rich.text = 'a ' .. RichTextProcess.ProcessText('{sl} b {bu}')
            return rich
        end");
        var root = rich.transform.Find("AnimatesRoot");

        Player.Step();
        Assert.Equal(new[] { "slash(Clone) True", "burst(Clone) True" },
            new[] { root.GetChild(0), root.GetChild(1) }.Select(c => c.name + " " + c.gameObject.activeSelf));
        Assert.Equal(2, root.childCount);

        rich.text = "plain";
        Player.Step();
        Assert.Equal(0, root.childCount);
    }

    [Fact]
    public void TextEventTriggerHandsTheRebuiltVerticesToLuaOncePerChange()
    {
        CallLua(@"function()
            local go = UnityEngine.GameObject('label')
            go:AddComponent(UnityEngine.RectTransform).sizeDelta = UnityEngine.Vector2(100, 20)
            local label = go:AddComponent(TextEventTrigger)
            seen = {}
            label.onPopulateMesh = function(vh)
                local ok, v = label:PopulateUIVertex(vh, UnityEngine.UIVertex(), 6)
                local past = label:PopulateUIVertex(vh, UnityEngine.UIVertex(), vh.currentVertCount)
                seen[#seen + 1] = string.format('%d %s %g,%g %s', vh.currentVertCount, tostring(ok), v.position.x, v.position.y, tostring(past))
            end
            label.text = 'ab'
        end");

        // Two quads from the rect's top left (-50, 10); vertex 6 is the lower right of "b". Nothing
        // changes in the second frame.
        Player.Step();
        Player.Step();
        Assert.Equal("8 true -22,-4 false", svr.luaState.doString("return table.concat(seen, ' / ')"));
    }

    [Fact]
    public void TextBgSizeFitterSizesTheBackgroundToAShortAndAWrappedText()
    {
        object sizes = CallLua(@"function()
            local bg = UnityEngine.GameObject('bg'):AddComponent(UnityEngine.RectTransform)
            local label = UnityEngine.GameObject('label')
            label:AddComponent(UnityEngine.RectTransform)
            local fitter = UnityEngine.GameObject('bubble'):AddComponent(TextBgSizeFitter)
            fitter.TextBg = bg
            fitter.TargetText = label:AddComponent(UnityEngine.UI.Text)
            fitter.DefaultWidth = 140
            fitter.PaddingLeftAndRight = 20
            fitter.PaddingTopAndBottom = 10
            local sizes = {}
            for _, text in ipairs({'hello', 'a longer line than ten'}) do
                fitter.TargetText.text = text
                fitter:SizeFitter()
                local t = label.transform.sizeDelta
                sizes[#sizes + 1] = string.format('%gx%g %gx%g', bg.sizeDelta.x, bg.sizeDelta.y, t.x, t.y)
            end
            return table.concat(sizes, ' / ')
        end");

        // 14 px characters: "hello" fits in one 70 px line; the long text (308 px) wraps at 140 px into
        // three lines.
        Assert.Equal("90x24 70x14 / 160x52 140x42", sizes);
    }
}
