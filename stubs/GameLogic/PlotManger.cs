// Stand-in for the game's battle layer: the plot manager of an ectype (a component; Instance is the live one). It
// holds the plot's heroes by config id and monster counts by group name, keeps what the tasks report to it in
// order, and plays no plot UI: a UI plot ends as it starts.
using System;
using System.Collections.Generic;
using UnityEngine;

public class PlotManger : MonoBehaviour
{
    public static PlotManger Instance;

    public readonly Dictionary<int, long> HeroIdByConfigId = new Dictionary<int, long>();
    public readonly Dictionary<string, int> CountByGroupName = new Dictionary<string, int>();
    /// <summary>What was reported, in order, e.g. "NodeStart 1" or "GroupMonsterEnd 1 2 wolves".</summary>
    public readonly List<string> Reports = new List<string>();

    void Awake() { Instance = this; }

    public long GetHeroIdByConfigId(int configId)
    {
        long heroId;
        return HeroIdByConfigId.TryGetValue(configId, out heroId) ? heroId : 0;
    }

    public int GetCountForGroupName(string groupName)
    {
        int count;
        return CountByGroupName.TryGetValue(groupName, out count) ? count : 0;
    }

    public void CallUIPlotByTask(int id, Action done)
    {
        Reports.Add("UIPlot " + id);
        done();
    }

    public void ReportNodeStart(int node) { Reports.Add("NodeStart " + node); }
    public void ReportNodeEnd(int node) { Reports.Add("NodeEnd " + node); }
    public void ReportGroupMonsterStart(int node, int group, string name) { Reports.Add("GroupMonsterStart " + node + " " + group + " " + name); }
    public void ReportGroupMonsterEnd(int node, int group, string name) { Reports.Add("GroupMonsterEnd " + node + " " + group + " " + name); }
    public void OpenLeapPointDoor(int leapPointId) { Reports.Add("OpenLeapPointDoor " + leapPointId); }
}
