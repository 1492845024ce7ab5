/*
 * Tests UI components: a table view, a bar, centre notices, an emoticon's pointer handling, damage
 * numbers, a hit knock-back, a sector mesh and a Lua printer. Most are driven from Lua after their
 * binder is registered and the object is made a global with Give. Time passes only through Frames,
 * which steps the static player loop, and the worked timings assume 30 frames a second. Rect
 * builds sized RectTransforms. Table builds a 200 by 300 view with an empty content rect and an
 * inactive 40-high cell prototype.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SLua;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

public class UiCharacterTests : IDisposable
{
    readonly LuaSvr svr = new LuaSvr();

    public UiCharacterTests()
    {
        // Only the player loop is reset here; svr.init is not called, so each test registers the
        // binders it uses.
        Player.Reset();
    }

    public void Dispose()
    {
        svr.luaState.Dispose();
    }

    /// <summary>Makes o the Lua global name.</summary>
    void Give(string name, object o)
    {
        ((LuaFunction)svr.luaState.doString("return function(o) " + name + " = o end")).call(o);
    }

    static void Frames(int n)
    {
        for (int i = 0; i < n; i++) Player.Step();
    }

    static RectTransform Rect(string name, float width, float height, Transform parent = null)
    {
        var rt = new GameObject(name).AddComponent<RectTransform>();
        rt.sizeDelta = new Vector2(width, height);
        // SetParent with false keeps the rect's local size and position instead of preserving its
        // world placement.
        if (parent != null) rt.SetParent(parent, false);
        return rt;
    }

    /// <summary>A table view 300 high whose cells are copies of a 40 high prototype.</summary>
    static QUARANIA.TableView Table(out RectTransform content, out GameObject prototype)
    {
        var view = Rect("table", 200, 300);
        content = Rect("content", 200, 0, view);
        prototype = Rect("cell", 200, 40).gameObject;
        // The prototype is kept inactive so that only its copies show as rows.
        prototype.SetActive(false);
        var table = view.gameObject.AddComponent<QUARANIA.TableView>();
        // Adding TableView brings a ScrollRect along, which must get the content rect before cells
        // are laid out.
        view.GetComponent<ScrollRect>().content = content;
        table.m_cellPrototype = prototype;
        return table;
    }

    static string Range(int from, int to)
    {
        // Both ends are inclusive: Range(0, 8) gives "0,1,2,3,4,5,6,7,8".
        return string.Join(",", Enumerable.Range(from, to - from + 1));
    }

    [Fact]
    public void TableViewRendersTheRowsScrolledIntoViewAndCleansThoseThatLeft()
    {
        RectTransform content;
        GameObject prototype;
        var table = Table(out content, out prototype);
        // The Object and GameObject binders let the renderer set item.name.
        Lua_WL_TableView.reg(svr.luaState.L);
        Lua_UnityEngine_Object.reg(svr.luaState.L);
        Lua_UnityEngine_GameObject.reg(svr.luaState.L);
        Give("view", table);
        object[] r = (object[])svr.luaState.doString(@"
            local shown, cleaned = {}, {}
            -- rows 20, 30, 40, 50, 60 high, again and again: 200 for every 5 rows
            view:SetItemCalculator(function(row) return 20 + (row % 5) * 10 end)
            view:SetItemRenderer(function(item, i) item.name = 'row' .. i; shown[#shown + 1] = i end)
            view:SetItemCleaner(function(item, i) cleaned[#cleaned + 1] = i end)
            view:SetItemCount(100)
            local first = table.concat(shown, ',')
            shown = {}
            view:ScrollToRowNoAnimated(50)
            return first, table.concat(shown, ','), table.concat(cleaned, ','), view.scrollY");
        // Rows 0 to 8 start above 300 (row 8 spans 290 to 340); row 50 starts at 2000.
        Assert.Equal(Range(0, 8), r[0]);
        // Row 50 starts at 10 blocks × 200 = 2000. Scrolling there shows rows 50 to 58, since row
        // 58 starts at 2290 (under 2300) and row 59 at 2340, and it cleans rows 0 to 8, which have
        // left.
        Assert.Equal(Range(50, 58), r[1]);
        Assert.Equal(Range(0, 8), r[2]);
        Assert.Equal(2000.0, (double)r[3], 3);
        Assert.Equal(50, table.visibleRowRange.start);
        Assert.Equal(9, table.visibleRowRange.length);
        // Pooled cells may stay under content while inactive, so the match also requires
        // activeSelf.
        var row53 = Enumerable.Range(0, content.childCount).Select(content.GetChild).Single(t => t.name == "row53" && t.gameObject.activeSelf);
        // Row 53 starts at 2000 + 20 + 30 + 40 = 2090 and is 50 high. Rows are laid downward, so
        // its y is negative.
        Assert.Equal(-2090f, ((RectTransform)row53).anchoredPosition.y, 3);
        Assert.Equal(50f, ((RectTransform)row53).sizeDelta.y, 3);
        // The content moves up by scrollY.
        Assert.Equal(2000f, content.anchoredPosition.y, 3);
    }

    [Fact]
    public void TableViewScrollsAnimatedUnderThePlayerLoopReusingItsCells()
    {
        RectTransform content;
        GameObject prototype;
        var table = Table(out content, out prototype);
        table.SetItemCount(100);
        // 100 rows of 40 make 4000, minus the 300-high view, so 3700 can be scrolled.
        Assert.Equal(100 * 40 - 300, table.scrollableHeight, 3);
        table.ScrollToBottom(true);
        Player.Step();
        // The animated scroll is partway after one frame and has reached the bottom after ten
        // more.
        Assert.InRange(table.scrollY, 1f, table.scrollableHeight - 1f);
        Frames(10);
        Assert.Equal(table.scrollableHeight, table.scrollY, 3);
        // At 3700 the first visible row is 3700 / 40 = 92.5, floored to 92. Rows 92 to 99 fill the
        // rest, 8 in all.
        Assert.Equal(92, table.visibleRowRange.start);
        Assert.Equal(8, table.visibleRowRange.length);
        // Cells of rows that left went back to the pool: no more than two screens' worth were made.
        Assert.InRange(content.childCount, 8, 16);
        table.ScrollToTop(false);
        Assert.Equal(0f, table.scrollY);
        Assert.Equal(0, table.visibleRowRange.start);
        // The player drags the content: the rows follow on the next frame.
        content.anchoredPosition = new Vector2(0, 400);
        // Moving the content by hand is read on the next frame: 400 / 40 puts row 10 at the top.
        Player.Step();
        Assert.Equal(10, table.visibleRowRange.start);
    }

    [Fact]
    public void TableViewCellsHoldSeveralItemsAndTheLastRowHidesItsEmptyPlaces()
    {
        RectTransform content;
        GameObject prototype;
        var table = Table(out content, out prototype);
        // Each cell prototype holds three items whose names share the prefix set below.
        for (int i = 0; i < 3; i++) Rect("item" + i, 60, 40, prototype.transform);
        table.m_itemCountPerCell = 3;
        table.m_itemNamePrefixInPrototype = "item";
        var rendered = new List<int>();
        table.SetItemRenderer((item, i) => rendered.Add(i));
        table.SetItemCount(7);
        Assert.False(table.isEmpty);
        Assert.Equal(3, table.visibleRowRange.length);
        // The renderer runs per item, not per cell: items 0 to 6 fill 3 cells (7 / 3 rounded up).
        Assert.Equal(Enumerable.Range(0, 7), rendered);
        // The third cell holds only item 6, so its second and third places are hidden.
        var lastRow = content.GetChild(2);
        Assert.True(lastRow.Find("item0").gameObject.activeSelf);
        Assert.False(lastRow.Find("item1").gameObject.activeSelf);
        Assert.False(lastRow.Find("item2").gameObject.activeSelf);
        table.SetItemCount(0);
        Assert.True(table.isEmpty);
        Assert.Equal(0, table.visibleRowRange.length);
        // An empty table gives scroll position 0 for any row.
        Assert.Equal(0f, table.GetScrollYForRow(5, true));
    }

    [Fact]
    public void BarValueMovesToItsTargetOverFramesPassingAFullBar()
    {
        var bar = Rect("bar", 0, 10).gameObject.AddComponent<BarValueIncrement>();
        Lua_BarValueIncrement.reg(svr.luaState.L);
        Give("bar", bar);
        svr.luaState.doString(@"
            bar.fullWidth = 200
            bar.lastSecond = 1
            bar:SetStartPos(0.5)
            bar:SetTargetPos(0.25, 1)");
        var rt = (RectTransform)bar.transform;
        // fullWidth 200 at position 0.5 gives width 100.
        Assert.Equal(100f, rt.sizeDelta.x, 3);
        // 30 frames a second: 0.5 goes through 1 (full, then empty) to 0.25, 0.75 in all.
        Frames(15);
        // The travel of 0.75 over 1 s is 0.025 a frame. After 15 frames the position is 0.5 +
        // 0.375 = 0.875, width 175.
        Assert.Equal(175f, rt.sizeDelta.x, 1);
        Frames(10);
        // After 25 frames the position is 1.125, which wraps past full to 0.125, width 25.
        Assert.Equal(25f, rt.sizeDelta.x, 1);
        Frames(6);
        // After 31 frames the bar has stopped at the target 0.25, width 50. The height is left
        // alone.
        Assert.Equal(50f, rt.sizeDelta.x, 3);
        Assert.Equal(10f, rt.sizeDelta.y, 3);
    }

    [Fact]
    public void CentreNoticesShowOneAfterAnotherForTheirSeconds()
    {
        var go = new GameObject("centre");
        var text = Rect("Text", 300, 40, go.transform).gameObject.AddComponent<Text>();
        var notices = go.AddComponent<CentreNoticeController>();
        Lua_CentreNoticeController.reg(svr.luaState.L);
        Give("notices", notices);
        svr.luaState.doString(@"
            notices.ShowDuration = 1
            notices:Add('first', false, 0)
            notices:Add('second', false, 0.5)");
        // Nothing is shown until the first frame runs.
        Assert.False(text.gameObject.activeSelf);
        Player.Step();
        Assert.Equal("first", text.text);
        Assert.True(text.gameObject.activeSelf);
        // First was shown for ShowDuration, 1 s or 30 frames, and then second took its place.
        Frames(31);
        Assert.Equal("second", text.text);
        svr.luaState.doString("notices:Add('urgent', true, 0)");
        // With true as its second argument, the notice is shown at once, without waiting for a
        // frame.
        Assert.Equal("urgent", text.text);
        Frames(29);
        // Urgent is still showing after 29 frames and gone by 31, about one ShowDuration.
        Assert.True(text.gameObject.activeSelf);
        Frames(2);
        Assert.False(text.gameObject.activeSelf);
    }

    // UsualExpression is a UsualEmoticon: one test covers both.
    [Fact]
    public void UsualEmoticonAndExpressionPassOnWhatThePointerGivesThem()
    {
        Lua_UsualEmoticon.reg(svr.luaState.L);
        Lua_UsualExpression.reg(svr.luaState.L);
        UsualEmoticon usual = new GameObject("usual").AddComponent<UsualExpression>();
        Give("usual", usual);
        svr.luaState.doString(@"
            log = {}
            usual.pointerDownHandler = function(e) log[#log + 1] = 'down'; last = e end
            usual.pointerDragHandler = function(e) log[#log + 1] = 'drag'; last = e end
            usual.pointerUpHandler = function(e) log[#log + 1] = 'up'; last = e end
            usual.pointerPressed = function() log[#log + 1] = 'pressed' end");
        // The same event objects go to the handlers, so Lua's last must be identical to what was
        // passed.
        var down = new PointerEventData { position = new Vector2(5, 6) };
        var up = new PointerEventData();
        ((IPointerDownHandler)usual).OnPointerDown(down);
        Assert.Same(down, svr.luaState["last"]);
        // 14 frames is under half a second, so no long press is reported.
        Frames(14);
        ((IPointerUpHandler)usual).OnPointerUp(up);
        Assert.Same(up, svr.luaState["last"]);
        // Held for half a second: a long press, said once.
        ((IPointerDownHandler)usual).OnPointerDown(down);
        Frames(20);
        ((IPointerUpHandler)usual).OnPointerUp(up);
        // A drag is no long press.
        ((IPointerDownHandler)usual).OnPointerDown(down);
        ((IDragHandler)usual).OnDrag(down);
        Frames(20);
        Assert.Equal("down,up,down,pressed,up,down,drag", svr.luaState.doString("return table.concat(log, ',')"));
    }

    [Fact]
    public void DamageMotionRisesFallsFadesThenCallsBack()
    {
        var go = Rect("damage", 50, 20).gameObject;
        var number = Rect("number", 50, 20, go.transform).gameObject.AddComponent<Text>();
        var motion = go.AddComponent<DamageMotion>();
        // The checks below fit a 0.5 s rise to (0, 2, 0) with scale 1 to 2, a 0.5 s fall to (1, 1,
        // 0) with scale 2 to 1.5, a 0.2 s stay and a 0.3 s fade.
        motion.Init(Vector3.zero, new Vector3(0, 2, 0), new Vector3(1, 1, 0), 0.5f, 0.5f, 1f, 2f, 1.5f, 0.2f, 0.3f);
        Lua_DamageMotion.reg(svr.luaState.L);
        Give("motion", motion);
        svr.luaState.doString("done = false; motion:Run(function() done = true end)");
        Frames(9); // 0.3 s: three fifths of the rise
        // 3/5 of the rise: y = 0.6 × 2 = 1.2 and scale = 1 + 0.6 = 1.6.
        Assert.Equal(1.2f, go.transform.localPosition.y, 3);
        Assert.Equal(1.6f, go.transform.localScale.x, 3);
        Frames(15); // 0.8 s: three fifths of the fall
        Assert.Equal(0.6f, go.transform.localPosition.x, 3);
        // 3/5 of the fall: x = 0.6, y = 2 − 0.6 = 1.4 and scale = 2 − 0.6 × 0.5 = 1.7.
        Assert.Equal(1.4f, go.transform.localPosition.y, 3);
        Assert.Equal(1.7f, go.transform.localScale.x, 3);
        Assert.Equal(1f, number.color.a, 3);
        Frames(12); // 1.2 s: the stay ends
        Assert.Equal(1f, number.color.a, 3);
        Assert.Equal(false, svr.luaState["done"]);
        Frames(4); // 4/30 s into the 0.3 s fade
        // 4/30 s of a 0.3 s fade leaves alpha 1 − 0.133 / 0.3 ≈ 0.556.
        Assert.Equal(0.556f, number.color.a, 2);
        // 46 frames is 1.53 s, past the 1.5 s end, so alpha is 0, the end position holds and the
        // callback has run.
        Frames(6);
        Assert.Equal(0f, number.color.a, 3);
        Assert.True(go.transform.localPosition == new Vector3(1, 1, 0));
        Assert.Equal(true, svr.luaState["done"]);
    }

    [Fact]
    public void BeHitKnocksItsObjectBackThenHidesIt()
    {
        var go = new GameObject("hit");
        go.transform.localPosition = new Vector3(1, 0, 1);
        // A 90 degree turn about y faces the object along +x, so it is knocked back along −x.
        go.transform.localRotation = Quaternion.Euler(0, 90, 0);
        var hit = go.AddComponent<BeHitScript>();
        Lua_BeHitScript.reg(svr.luaState.L);
        Give("hit", hit);
        svr.luaState.doString("hit.HideTime = 0.4");
        Frames(6); // 0.2 s: the middle, knocked furthest back, against its facing (+x)
        Assert.Equal(0.8f, go.transform.localPosition.x, 3);
        Assert.Equal(1f, go.transform.localPosition.z, 3);
        // 13 frames (0.43 s) passes HideTime 0.4: the object is hidden and put back where it
        // started.
        Frames(7);
        Assert.False(go.activeSelf);
        Assert.True(go.transform.localPosition == new Vector3(1, 0, 1));
        go.SetActive(true);
        // Reactivating starts the knock-back again: 0.1 s in, x is between the start and the
        // furthest point.
        Frames(3);
        Assert.InRange(go.transform.localPosition.x, 0.8f, 0.9f);
    }

    [Fact]
    public void SectorOpensToItsAngleOverASecond()
    {
        var go = new GameObject("sector");
        var filter = go.AddComponent<MeshFilter>();
        var sector = go.AddComponent<shanxingkaihe>();
        Lua_shanxingkaihe.reg(svr.luaState.L);
        Give("sector", sector);
        svr.luaState.doString("sector.radius = 3; sector.angleDegree = 120; sector.mode = 0; sector.m_Timer = 0");
        Frames(15); // half a second: open to 60 degrees, from +30 to -30 about +x
        var rim = filter.mesh.vertices;
        // Vertex 1 and the last vertex are the two rim ends. Their angle about +x is measured with
        // Atan2 of z over x.
        Assert.Equal(30.0, Math.Atan2(rim[1].z, rim[1].x) * 180 / Math.PI, 1);
        Assert.Equal(-30.0, Math.Atan2(rim[rim.Length - 1].z, rim[rim.Length - 1].x) * 180 / Math.PI, 1);
        Assert.Equal(3f, rim[1].magnitude, 3);
        // At 45 frames (1.5 s) the sector is fully open, so its rim ends lie at ±60 degrees.
        Frames(30);
        rim = filter.mesh.vertices;
        Assert.Equal(60.0, Math.Atan2(rim[1].z, rim[1].x) * 180 / Math.PI, 1);
    }

    [Fact]
    public void PrintLuaRunsItsContentAndPrintsTheResultThroughLua()
    {
        var printer = new GameObject("printer").AddComponent<PrintLua>();
        Lua_PrintLua.reg(svr.luaState.L);
        Give("printer", printer);
        // print is replaced so the printed arguments can be read back, joined with '|'.
        object[] r = (object[])svr.luaState.doString(@"
            print = function(...) printed = table.concat({...}, '|') end
            printer.prefix = 'lua>'
            printer.content = 'return 1 + 2, ""x""'
            printer:DoString()
            local first = printed
            printer.content = 'return +'
            local ok, err = pcall(printer.DoString, printer)
            return first, ok, err, printed");
        Assert.Equal("lua>|3|x", r[0]);
        // A content that fails to compile raises a Lua error naming PrintLua, and nothing new is
        // printed.
        Assert.Equal(false, r[1]);
        Assert.Contains("PrintLua", (string)r[2]);
        Assert.Equal("lua>|3|x", r[3]);
    }
}
