/*
 * Checks several map-editor and UI helpers, each test building its own objects. A map is sent
 * through the editor's instantiate and parse and must come back unchanged. Logger output is
 * captured from the console. A paged ScrollRect has sprite tabs, a scroll list shows its first
 * items, and a toggle swaps sprites. Elem and Tab build the map elements and sprite-list tabs the
 * assertions read. Tests that create scene objects reset the player loop first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MapEditor;
using MapEditor.Utils;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

public class MiscTests
{
    /// <summary>
    /// Arguments come in key, value pairs. With an odd count, the last key has no value and
    /// indexing past the end throws. A key that is not a string fails the cast.
    /// </summary>
    static MapElem Elem(string name, params object[] keyValues)
    {
        var e = new MapElem(name);
        for (int i = 0; i < keyValues.Length; i += 2) e.SetProperty((string)keyValues[i], keyValues[i + 1]);
        return e;
    }

    [Fact]
    public void MapInstantiatedInTheEditorParsesBackToTheSameMap()
    {
        Player.Reset();
        var map = new MapData();
        map.SetProperty("id", "map7");
        // The direction is compared below only to three decimal places, so small float drift
        // through the round trip is allowed.
        map.points.Add(Elem("Point", "id", "born", "pos", new Vector3(1, 0, 2), "dir", 90f));
        var group = Elem("Point", "id", "spawns");
        group.GetChildren().Add(Elem("Point", "id", "s1", "pos", new Vector3(3, 0, 4), "dir", 0f));
        map.points.Add(group);
        // Empty groups, as saved, load as groups.
        group.GetChildren().Add(Elem("Point", "id", "later", "type", "list"));
        // A cube region carries center, height, xlen, zlen and dir, and a cylinder carries center,
        // height and radius. The third region is a list with no children.
        map.regions.Add(Elem("Region", "id", "box", "type", "cube", "center", new Vector3(5, 1, 5), "height", 2f, "xlen", 4f, "zlen", 6f, "dir", 45f));
        map.regions.Add(Elem("Region", "id", "ring", "type", "cylinder", "center", new Vector3(0, 0, 9), "height", 3f, "radius", 1.5f));
        map.regions.Add(Elem("Region", "id", "none", "type", "list"));

        // InstantiateMap turns the data into scene objects and ParseMap reads them back. The
        // assertions check that element order and every property survive.
        var parsed = MapEditor.MapEditor.ParseMap(MapEditor.MapEditor.InstantiateMap(map));

        Assert.Equal("map7", parsed.GetMapName());
        // Only two top-level points come back: s1 and later stay under their group.
        Assert.Equal(2, parsed.points.Count);
        Assert.Equal("born", parsed.points[0].GetProperty("id"));
        Assert.True((Vector3)parsed.points[0].GetProperty("pos") == new Vector3(1, 0, 2));
        Assert.Equal(90f, (float)parsed.points[0].GetProperty("dir"), 3);
        // The group was built with only an id, yet it comes back typed as a list.
        Assert.Equal("list", parsed.points[1].GetProperty("type"));
        Assert.Equal("s1", parsed.points[1].GetChildren()[0].GetProperty("id"));
        var box = parsed.regions[0];
        Assert.Equal("cube", box.GetProperty("type"));
        Assert.True((Vector3)box.GetProperty("center") == new Vector3(5, 1, 5));
        // The values are compared as boxed objects, so they must come back as floats exactly 4, 6
        // and 2.
        Assert.Equal(new object[] { 4f, 6f, 2f }, new[] { box.GetProperty("xlen"), box.GetProperty("zlen"), box.GetProperty("height") });
        Assert.Equal(45f, (float)box.GetProperty("dir"), 3);
        var ring = parsed.regions[1];
        Assert.Equal("cylinder", ring.GetProperty("type"));
        Assert.Equal(1.5f, (float)ring.GetProperty("radius"), 3);
        Assert.Equal(3f, (float)ring.GetProperty("height"), 3);
        Assert.Equal("list", parsed.points[1].GetChildren()[1].GetProperty("type"));
        // The childless list region keeps its id and type and comes back with a child count of
        // zero.
        Assert.Equal(new object[] { "none", "list", 0 }, new[] { parsed.regions[2].GetProperty("id"), parsed.regions[2].GetProperty("type"), parsed.regions[2].GetChildren().Count });
    }

    [Fact]
    public void MapEditorLoggerColorsMessageAndHighlightsWords()
    {
        // The logger writes to Console.Out. The test swaps in a StringWriter and restores the old
        // writer in finally, even if a call throws.
        var old = Console.Out;
        var sw = new StringWriter();
        Console.SetOut(sw);
        try
        {
            MapEditorLogger.Log("saved {0}", "map7");
            MapEditorLogger.LogError("bad {0}", 3);
        }
        finally { Console.SetOut(old); }
        // Log wraps the message in lightblue and LogError in bold red. Each formatted argument is
        // bold yellow inside that colour.
        Assert.Equal(new[]
        {
            "<color=lightblue>saved <b><color=yellow>map7</color></b></color>",
            "<b><color=red>bad <b><color=yellow>3</color></b></color></b>",
        }, sw.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
    }

    /// <summary>
    /// Each tab is a child of the pages object. Its SpriteList holds the unlit sprite at index 0
    /// and the lit one at index 1.
    /// </summary>
    static SpriteList Tab(Transform parent, Sprite off, Sprite on)
    {
        var go = new GameObject("tab");
        go.transform.SetParent(parent);
        go.AddComponent<Image>();
        var list = go.AddComponent<SpriteList>();
        list.Sprites = new List<Sprite> { off, on };
        return list;
    }

    [Fact]
    public void ScrollPageSwipeMovesOnePageAndLightsItsTab()
    {
        Player.Reset();
        Sprite off = new Sprite(), on = new Sprite();
        var go = new GameObject("pages");
        var rect = go.AddComponent<ScrollRect>();
        rect.content = new GameObject("content").AddComponent<RectTransform>();
        // There are three pages, so the middle page sits at a normalized position of 0.5, where
        // the test ends with the second tab lit.
        for (int i = 0; i < 3; i++) new GameObject("p" + i).transform.SetParent(rect.content);
        var page = go.AddComponent<ScrollPage>();
        var tabs = new[] { Tab(go.transform, off, on), Tab(go.transform, off, on), Tab(go.transform, off, on) };
        page.ImageTabs = new List<RectTransform>();
        // ImageTabs takes RectTransforms, so one is added to each tab object.
        foreach (var t in tabs) page.ImageTabs.Add(t.gameObject.AddComponent<RectTransform>());
        var reported = new List<int>();
        page.OnDragBeginHandler = reported.Add;
        // This runs once the content pages and tabs are in place.
        page.ListPageValueInit();

        // A quick swipe back on the first page, while it still eases back from 0.2, stays on it.
        rect.horizontalNormalizedPosition = 0.2f;
        page.OnBeginDrag(null);
        rect.horizontalNormalizedPosition = 0f;
        page.OnEndDrag(null);
        // The first drag has ended at 0, starting the ease back, and this second drag begins
        // before the ease settles.
        page.OnBeginDrag(null);
        rect.horizontalNormalizedPosition = 0.8f;
        // Dragging to 0.8 during the second gesture is held at 0.5, one page on from the first, so
        // one swipe moves at most one page.
        page.OnDrag(null);
        Assert.Equal(0.5f, rect.horizontalNormalizedPosition);
        page.OnEndDrag(null);
        // Sixty frames let the easing settle on the middle page.
        for (int i = 0; i < 60; i++) Player.Step();

        // Across the two OnBeginDrag calls the handler reports once, with the value 2.
        Assert.Equal(new[] { 2 }, reported);
        Assert.Equal(0.5f, rect.horizontalNormalizedPosition, 2);
        Assert.Equal(new[] { off, on, off }, Array.ConvertAll(tabs, t => t.GetComponent<Image>().sprite));
    }

    [Fact]
    public void ScrollLayoutShowsItsItemsFromTheFirstIndex()
    {
        Player.Reset();
        var layout = new GameObject("list").AddComponent<ScrollLayout>();
        layout.scrollviewrt = new GameObject("view").AddComponent<RectTransform>();
        // The view is 250 high and each item is 100 high.
        layout.scrollviewrt.sizeDelta = new Vector2(100, 250);
        layout.itemrt = new GameObject("item").AddComponent<RectTransform>();
        layout.itemrt.sizeDelta = new Vector2(100, 100);
        layout.contentrt = new GameObject("content").AddComponent<RectTransform>();
        var shown = new List<int>();

        // A view 250 high shows three items 100 high: the first three, with none above the first.
        layout.InitData(5, (item, idx) => shown.Add(idx));
        // There is no item above index 0, so addtop returns null.
        Assert.Null(layout.addtop());
        Assert.Equal(new[] { 0, 1, 2 }, shown);
    }

    [Fact]
    public void ToggleStateShowsTheSpriteOfTheToggleState()
    {
        Player.Reset();
        Sprite off = new Sprite(), on = new Sprite();
        var go = new GameObject("talent");
        var toggle = go.AddComponent<Toggle>();
        // The children are named Static_Normal and ImageTalent, and ToggleState is given no
        // reference to either. A frame is stepped before SetToggleState is called.
        var normal = new GameObject("Static_Normal");
        normal.transform.SetParent(go.transform);
        var image = new GameObject("ImageTalent");
        image.transform.SetParent(go.transform);
        image.AddComponent<Image>();
        image.AddComponent<SpriteList>().Sprites = new List<Sprite> { off, on };
        var state = go.AddComponent<ToggleState>();
        Player.Step();

        // Turned on, the image shows the lit sprite at index 1 and Static_Normal is hidden; turned
        // off, both are reversed.
        toggle.isOn = true;
        state.SetToggleState();
        Assert.Same(on, image.GetComponent<Image>().sprite);
        Assert.False(normal.activeSelf);
        toggle.isOn = false;
        state.SetToggleState();
        Assert.Same(off, image.GetComponent<Image>().sprite);
        Assert.True(normal.activeSelf);
    }
}
