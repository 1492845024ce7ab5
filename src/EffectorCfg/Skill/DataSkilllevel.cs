using System.Collections.Generic;

namespace EffectorCfg.Skill {
/// <summary>
/// Skill level row (skill.skilllevel).
/// </summary>
public class DataSkilllevel
{
    public DataSkilllevel() {}

    // int PRIMARY KEY
    public int ID { get; private set; }

    /// <summary>
    /// Replaced on each Initialize; lookups before it fail with a null reference.
    /// </summary>
    private static Config.KeyedList<int, DataSkilllevel> all;

    // internal methods
    internal static void Initialize(Config.Stream os, Config.LoadErrors errors)
    {
        all = new Config.KeyedList<int, DataSkilllevel>();

        // A count of zero or less leaves the table empty.
        for(int row = os.ReadInt32(); row>0; row--)
        {
            var res = _create(os);
            all.Add(res.ID, res);
        }
    }

    /// <summary>
    /// The rows hold no field that links to another table, so there is nothing to resolve.
    /// </summary>
    internal static void Resolve(Config.LoadErrors errors)
    {
    }

    internal static DataSkilllevel _create(Config.Stream os)
    {
        var v = new DataSkilllevel();
        v.ID = os.ReadInt32();
        return v;
    }
}
}
