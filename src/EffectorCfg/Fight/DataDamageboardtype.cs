/*
 * Reads the fight.damageboardtype rows into a static table keyed by ID, and Get looks them up.
 * Each row holds only its ID, so a row found by Get has nothing beyond the key it was found by.
 */
using System.Collections.Generic;

namespace EffectorCfg.Fight {
/// <summary>
/// Damage board type row (fight.damageboardtype), looked up by skills through DisplayId.
/// </summary>
public class DataDamageboardtype
{
    public DataDamageboardtype() {}

    // int PRIMARY KEY
    public int ID { get; private set; }

    private static Config.KeyedList<int, DataDamageboardtype> all;

    public static DataDamageboardtype Get(int iD)
    {
        DataDamageboardtype v;
        // An unknown ID gives null rather than an exception, so callers must check the result.
        if (all.TryGetValue(iD, out v))
            return v;
        return null;
    }

    // internal methods
    internal static void Initialize(Config.Stream os, Config.LoadErrors errors)
    {
        all = new Config.KeyedList<int, DataDamageboardtype>();

        // Each call to Initialize starts a new table, so rows from an earlier load are dropped,
        // not merged.
        for(int row = os.ReadInt32(); row>0; row--)
        {
            var res = _create(os);
            all.Add(res.ID, res);
        }
    }

    internal static DataDamageboardtype _create(Config.Stream os)
    {
        var v = new DataDamageboardtype();
        v.ID = os.ReadInt32();
        return v;
    }
}
}
