/*
 * Takes a memory snapshot of loaded Unity objects and writes a size report to the log. Dump counts
 * the objects GameObject.FindObjectsOfType returns, then separately counts the objects
 * Resources.FindObjectsOfTypeAll returns that the first set lacks. Each set becomes an AllInfo
 * that groups objects by type name, then by their shortened ToString text, summing Profiler
 * runtime sizes times counts. The dump methods sort both levels by total size and print at most
 * ten entries at each level. All output goes through Log into one shared StringBuilder, and
 * FinalLog sends it as a single Debug.Log, so the dump methods are meant to run inside Dump.
 */
using System;
using System.Text;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Profiling;

namespace ResUpdater
{
public class ResDumper
{
    /// <summary>
    /// Totals for one type's objects that share the same shortened string; objidCount counts feed
    /// calls, while objCount adds up their cnt weights.
    /// </summary>
    public class SameObjectStrInfo
    {
        public long sumSize;
        public int objCount;
        public int objidCount;
        public string objstr;
        public Dictionary<long, int> size2Count = new Dictionary<long, int>();

        public SameObjectStrInfo(string objstr)
        {
            this.objstr = objstr;
        }

        /// <summary>
        /// Example: feed(2048, 3) adds 6144 to sumSize, 3 to objCount, 1 to objidCount, and 3 to
        /// size2Count[2048].
        /// </summary>
        public void feed(long objsize, int cnt)
        {
            sumSize += objsize * cnt;
            objCount += cnt;
            ++objidCount;
            int lcnt;
            // When the size is new, TryGetValue leaves lcnt at 0, so the first entry for that size
            // stores cnt.
            size2Count.TryGetValue(objsize, out lcnt);
            size2Count[objsize] = lcnt + cnt;
        }
        public void dump()
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<long, int> pair in size2Count)
            {
                // Produces a size histogram such as "2048=3,512=1," with a trailing comma.
                sb.Append(pair.Key).Append("=").Append(pair.Value).Append(",");
            }
            Log("    obj={0}\tsumSize={1}\tobjCount={2}\tobjidCount={3}\tsize2Count={4}", objstr, sumSize, objCount, objidCount, sb.ToString());
        }
    }

    public class SameObjectStrInfoCmp : IComparer<SameObjectStrInfo>
    {
        /// <summary>
        /// Orders larger sumSize first, so List.Sort puts the biggest groups at the front.
        /// </summary>
        public int Compare(SameObjectStrInfo x, SameObjectStrInfo y)
        {
            return (int)(y.sumSize - x.sumSize);
        }
    }

    public class SameTypeInfo
    {
        public long sumSize;
        public int objCount;
        public string type;
        public Dictionary<string, SameObjectStrInfo> obj2infos = new Dictionary<string, SameObjectStrInfo>();
        public SameTypeInfo(string type)
        {
            this.type = type;
        }

        public void feed(string objstr, long objsize, int cnt)
        {
            SameObjectStrInfo info;
            // Creates a string group the first time its text is seen for this type.
            obj2infos.TryGetValue(objstr, out info);
            if (info == null)
            {
                info = new SameObjectStrInfo(objstr);
                obj2infos.Add(objstr, info);
            }
            // Type totals are updated here and the same values go to the string group, so the type
            // total equals the sum of its groups.
            sumSize += objsize * cnt;
            objCount += cnt;

            info.feed(objsize, cnt);
        }

        public void dump()
        {
            Log("type=={0}\tsumSize={1}\tobjCount={2}", type, sumSize, objCount);
            // Copies the values into a list before sorting because a Dictionary has no order of
            // its own.
            List<SameObjectStrInfo> infos = new List<SameObjectStrInfo>(obj2infos.Values);
            infos.Sort(new SameObjectStrInfoCmp());
            int i = 0;
            foreach(SameObjectStrInfo info in infos)
            {
                info.dump();
                ++i;
                // Only the ten largest string groups for each type are printed.
                if (i >= 10) break;
            }
        }
    }

    public class SameTypeInfoCmp : IComparer<SameTypeInfo>
    {
        public int Compare(SameTypeInfo x, SameTypeInfo y)
        {
            return (int)(y.sumSize - x.sumSize);
        }
    }

    public class AllInfo
    {
        public long sumSize;
        public int objCount;
        public Dictionary<string, SameTypeInfo> type2infos = new Dictionary<string, SameTypeInfo>();

        public AllInfo(Dictionary<UnityEngine.Object, int> obj2cnts)
        {
            foreach(KeyValuePair<UnityEngine.Object, int> pair in obj2cnts)
            {
                feed(pair.Key, pair.Value);
            }
        }

        public void feed(UnityEngine.Object o, int cnt)
        {
            // The runtime type name is the grouping key, so every subclass forms its own group.
            string type = o.GetType().ToString();
            if (type.Equals("UnityEditor.MonoScript")){
                // Editor script objects are skipped and do not count toward the type or grand
                // totals.
                return;
            }
            SameTypeInfo info;
            type2infos.TryGetValue(type, out info);
            if (info == null)
            {
                info = new SameTypeInfo(type);
                type2infos.Add(type, info);
            }
            
            string objstr = obj2str(o);
            // Size reported by the profiler for one instance; it is multiplied by cnt for the
            // totals.
            long objsize = Profiler.GetRuntimeMemorySizeLong(o);
            sumSize += objsize * cnt;
            objCount += cnt;
            info.feed(objstr, objsize, cnt);
        }

        public void dump(string prefix)
        {
            Log("{0} sumSize={1}, objCount={2}", prefix, sumSize, objCount);
            List<SameTypeInfo> infos = new List<SameTypeInfo>(type2infos.Values);
            infos.Sort(new SameTypeInfoCmp());
            int i = 0;
            foreach(SameTypeInfo info in infos)
            {
                info.dump();
                ++i;
                // Only the ten largest types are printed.
                if (i >= 10) break;
            }
        }
    }

    /// <summary>
    /// One snapshot: Mono and heap sizes plus the two object breakdowns that Dump fills in.
    /// </summary>
    public class AllSumInfo
    {
        public long monoUsedSize;
        public long monoHeapSize;
        public long usedHeapSize;

        public AllInfo objectsInfo;
        public AllInfo resourcesInfo;

        public AllSumInfo()
        {
            
        }

        public void dump()
        {
            Log("====================== start Dump {0} monoUsedSize={1}, monoHeapSize={2}, usedHeapSize={3}", Time.time,
                monoUsedSize, monoHeapSize, usedHeapSize);
            // objectsInfo and resourcesInfo must be assigned before dump runs.
            objectsInfo.dump("====== all objects");
            resourcesInfo.dump("====== all resources");
            Log("====================== end Dump");
        }

        public void diffdump(AllSumInfo other)
        {
        }
    }
    /// <summary>
    /// Keeps the previous snapshot from one Dump call to the next.
    /// </summary>
    private static AllSumInfo oldAllSumInfo = null;
    public ResDumper()
    {
    }

    static StringBuilder builder = new StringBuilder();

    public static void Dump()
    {
        // A fresh builder means each Dump logs only its own snapshot.
        builder = new StringBuilder();
        Dictionary<UnityEngine.Object, int> sceneObjectCounts = new Dictionary<UnityEngine.Object, int>();
        UnityEngine.Object[] objs = GameObject.FindObjectsOfType<UnityEngine.Object>();
        foreach (UnityEngine.Object o in objs)
        {
            int cnt = 0;
            sceneObjectCounts.TryGetValue(o, out cnt);
            sceneObjectCounts[o] = cnt + 1;
        }
        
        Dictionary<UnityEngine.Object, int> resourceOnlyCounts = new Dictionary<UnityEngine.Object, int>();
        objs = Resources.FindObjectsOfTypeAll<UnityEngine.Object>();
        foreach (UnityEngine.Object o in objs)
        {
            // Objects already counted as scene objects are left out, so this map holds only
            // objects found by the second query.
            if (!sceneObjectCounts.ContainsKey(o))
            {
                int cnt = 0;
                resourceOnlyCounts.TryGetValue(o, out cnt);
                resourceOnlyCounts[o] = cnt + 1;
            }
        }
        
        {
            AllSumInfo curAllSumInfo = new AllSumInfo();
            curAllSumInfo.monoUsedSize = UnityEngine.Profiling.Profiler.GetMonoUsedSizeLong();
            curAllSumInfo.monoHeapSize = UnityEngine.Profiling.Profiler.GetMonoHeapSizeLong();
            curAllSumInfo.usedHeapSize = UnityEngine.Profiling.Profiler.usedHeapSizeLong;
            curAllSumInfo.objectsInfo = new AllInfo(sceneObjectCounts);
            curAllSumInfo.resourcesInfo = new AllInfo(resourceOnlyCounts);

            curAllSumInfo.dump();
            if (oldAllSumInfo != null)
            {
            }

            // Stored so the next Dump call can see this snapshot.
            oldAllSumInfo = curAllSumInfo;
            FinalLog();
        }
    }

    private static string obj2str(UnityEngine.Object obj)
    {
        string key = obj.ToString();
        // Example: a 150-character name keeps its first 100 characters, so objects that agree in
        // those 100 characters share one group.
        if (key.Length > 100)
        {
            return key.Substring(0, 100);
        }
        return key;
    }

    private static Dictionary<string, int> fmt(Dictionary<UnityEngine.Object, int> objs)
    {
        Dictionary<string, int> result = new Dictionary<string, int>();
        foreach (var kv in objs)
        {
            // Objects with the same shortened string overwrite one another, and the last count
            // wins.
            result[obj2str(kv.Key)] = kv.Value;
        }
        return result;
    }

    private static void diffdump(string prefix, Dictionary<string, int> cur, Dictionary<string, int> old)
    {
        Dictionary<string, int> diffResult = new Dictionary<string, int>();
        foreach (var kv in cur)
        {
            string key = kv.Key;
            int curv = kv.Value;
            int oldv = 0;
            // A key missing from old keeps oldv at 0, so its full current count is reported.
            old.TryGetValue(key, out oldv);
            // Only increases are kept: cur 5 and old 2 give cnt=3, while equal or lower counts are
            // dropped.
            if (curv > oldv)
            {
                diffResult[key] = curv - oldv;
            }
        }
        // The prefix is logged only when at least one count went up.
        if (diffResult.Count > 0)
        {
            Log(prefix);
            foreach (var kv in diffResult)
            {
                string key = kv.Key;
                int v = kv.Value;
                Log("     obj={0}, cnt={1}", key, v);
            }
        }
    }

    private static void Log(string fmt, params object[] args)
    {
        // Formats with string.Format, so the argument count must match the placeholders in fmt.
        builder.AppendLine(string.Format(fmt, args));
    }

    private static void FinalLog()
    {
        Debug.Log(builder.ToString());
    }
}
}
