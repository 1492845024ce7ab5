// Stand-in for the game's battle layer: the main city (GFS.MainCity) with the current scene, the ectype scenes with
// their born positions, points, fight regions, heroes and ectype script (its events and their conditions).
using System.Collections.Generic;
using NodeCanvas.Framework;
using UnityEngine;

namespace GameLogic
{
    public static class GFS
    {
        public static MainCity MainCity = new MainCity();
    }

    public class MainCity
    {
        public EctypeScene CurrentScene;
        public EctypeScene IndexCurrentScene() { return CurrentScene; }
        public EctypeScene IndexCurrentEctypeScene() { return CurrentScene; }
    }

    public class EctypeScene
    {
        public readonly List<Vector3> BornPositions = new List<Vector3>();
        public readonly Dictionary<string, BaseRegion> Points = new Dictionary<string, BaseRegion>();
        /// <summary>Heroes (and monsters) in the scene, by generated id.</summary>
        public readonly Dictionary<long, GameObject> Heroes = new Dictionary<long, GameObject>();
        public readonly FightRegions scene = new FightRegions();
        public EctypeScript ektScript;

        public Vector3 GetBornPos(int index) { return BornPositions[index]; }

        public BaseRegion GetPointById(string id)
        {
            BaseRegion point;
            return Points.TryGetValue(id, out point) ? point : null;
        }

        public void DestroyHeroByID(long genId)
        {
            GameObject hero;
            if (!Heroes.TryGetValue(genId, out hero)) return;
            Heroes.Remove(genId);
            Object.Destroy(hero);
        }
    }

    /// <summary>The resident ectype (a player's own instance).</summary>
    public class PResidentEctypeScene : EctypeScene { }

    /// <summary>A level with NPC enemies, where players' hits count in the area of interest.</summary>
    public class ENpcLevelScene : EctypeScene { }

    public class BaseRegion { public Bounds area; }

    public class GridRegion : BaseRegion { }

    /// <summary>The scene's fight regions by name.</summary>
    public class FightRegions
    {
        public readonly Dictionary<string, GridRegion> Regions = new Dictionary<string, GridRegion>();

        public GridRegion GetFightRegionByName(string name)
        {
            GridRegion region;
            return Regions.TryGetValue(name, out region) ? region : null;
        }

        public bool IsInFightRegion(GridRegion region, Character character)
        {
            return region != null && character != null && region.area.Contains(character.Position);
        }
    }

    public class ScriptFrag { public string FragId; }

    public enum ConditionParams { Name, FragName, Value }

    public enum ActionParams { IsLocal }

    /// <summary>The ectype's script: events triggered on it are kept, and a condition checks whether its event fired.</summary>
    public class EctypeScript
    {
        public ScriptFrag ScriptFrag = new ScriptFrag();
        readonly HashSet<int> fired = new HashSet<int>();

        public InternalIConditions CreateConditionsInstance { get { return new InternalIConditions(); } }

        public void Trigger(int condition, Dictionary<int, object> args)
        {
            if (condition != (int)NodeCanvas.Tasks.Actions.Conditions.CheckEvent) return;
            var fire = CreateConditionsInstance;
            fire.SetSyncName((string)args[(int)ConditionParams.Name]);
            fire.Bind("value", args[(int)ConditionParams.Value]);
            fired.Add(fire.GetHashId());
        }

        public bool CheckCondition(int hashId) { return fired.Contains(hashId); }
    }

    /// <summary>A script condition: an event name and the values bound to it; conditions alike share a hash id.</summary>
    public class InternalIConditions
    {
        string name;
        readonly SortedDictionary<string, object> bound = new SortedDictionary<string, object>();

        public void SetSyncName(string name) { this.name = name; }
        public void Bind(string key, object value) { bound[key] = value; }

        public int GetHashId()
        {
            var text = name;
            foreach (var pair in bound) text += "|" + pair.Key + "=" + pair.Value;
            return text.GetHashCode();
        }
    }
}

namespace NodeCanvas.Tasks.Actions
{
    // The ectype script's condition kinds. Here, not in GameLogic: inside NodeCanvas.Tasks the name Conditions
    // would bind to the namespace NodeCanvas.Tasks.Conditions before any imported type.
    public enum Conditions { CheckEvent }
}
