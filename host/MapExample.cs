// The host's map example (--example map): the map editor's part. A map made in code (two points, a cube region and a
// cylinder region) is turned into its objects with MapEditor.InstantiateMap and their tree printed; the objects stay
// in the scene for the frames given, one point is moved, and the map is read back with ParseMap and printed.
using System;
using System.Globalization;
using System.Linq;
using MapEditor;
using MapEditor.Utils;
using UnityEngine;
using UnityEngine.StandIn;

static class MapExample
{
    static readonly Type[] Marks = { typeof(MapEditor.MapEditor), typeof(AddPoint), typeof(AddRegion), typeof(AddPath), typeof(Cube), typeof(Cylinder), typeof(Group) };
    static readonly string[] Keys = { "id", "type", "pos", "center", "dir", "xlen", "zlen", "radius", "height" };

    public static int Run(int frames)
    {
        var map = new MapData();
        map.SetProperty("id", "example_map");
        map.points.Add(Elem("Point", "id", "born", "pos", new Vector3(2, 0, 3), "dir", 90f));
        map.points.Add(Elem("Point", "id", "gate", "pos", new Vector3(10, 0, 3), "dir", 180f));
        map.regions.Add(Elem("Region", "id", "hall", "type", "cube", "center", new Vector3(6, 1, 4), "xlen", 8f, "zlen", 6f, "height", 2f, "dir", 30f));
        map.regions.Add(Elem("Region", "id", "arena", "type", "cylinder", "center", new Vector3(14, 0.5f, 4), "radius", 3f, "height", 1f));
        Print("the map made", map);

        var root = MapEditor.MapEditor.InstantiateMap(map);
        Console.WriteLine("its objects:");
        Tree(root.transform, 1);
        for (int frame = 0; frame < frames; frame++) Player.Step();

        var gate = root.transform.Find("PointRoot/gate");
        gate.position = new Vector3(12, 0, 5);
        Console.WriteLine("after " + frames + " frames, gate moved to " + gate.position);
        Print("read back", MapEditor.MapEditor.ParseMap(root));
        return 0;
    }

    static MapElem Elem(string name, params object[] properties)
    {
        var elem = new MapElem(name);
        for (int i = 0; i < properties.Length; i += 2) elem.SetProperty((string)properties[i], properties[i + 1]);
        return elem;
    }

    static void Print(string title, MapData map)
    {
        Console.WriteLine(title + ": map " + map.GetMapName());
        foreach (var elem in map.points.Concat(map.regions))
            Console.WriteLine("  " + elem.Name + " " + string.Join(", ", Keys.Where(k => elem.GetProperty(k) != null).Select(k => k + " " + Text(elem.GetProperty(k)))));
    }

    static void Tree(Transform t, int depth)
    {
        var marks = Marks.Where(m => t.gameObject.GetComponent(m) != null).Select(m => m.Name);
        Console.WriteLine(new string(' ', 2 * depth) + t.name + " [" + string.Join(" ", marks) + "] at " + t.position
            + ", turned " + Text(t.eulerAngles.y) + ", scale " + t.localScale);
        foreach (Transform child in t) Tree(child, depth + 1);
    }

    static string Text(object value)
    {
        return value is float f ? f.ToString("0.##", CultureInfo.InvariantCulture) : value.ToString();
    }
}
