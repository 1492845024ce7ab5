/*
 * Loads the fight.belongtype rows from the config stream into a static table keyed by ID, and Get
 * returns one row by ID. Initialize must run before Get, because the table field stays null until
 * Initialize sets it.
 */
using System.Collections.Generic;

namespace EffectorCfg.Fight {
/// <summary>
/// Belong type row (fight.belongtype), looked up by monsters through BelongType.
/// </summary>
public class DataBelongtype
{
    public DataBelongtype() {}

    // int PRIMARY KEY
    public int ID { get; private set; }

    private static Config.KeyedList<int, DataBelongtype> all;

    public static DataBelongtype Get(int iD)
    {
        DataBelongtype v;
        if (all.TryGetValue(iD, out v))
            return v;
        return null;
    }

    // internal methods
    internal static void Initialize(Config.Stream os, Config.LoadErrors errors)
    {
        all = new Config.KeyedList<int, DataBelongtype>();

        // The stream gives the row count first and then each row's fields. A count of zero or less
        // skips the loop and leaves an empty table.
        for(int row = os.ReadInt32(); row>0; row--)
        {
            var res = _create(os);
            all.Add(res.ID, res);
        }
    }

    internal static DataBelongtype _create(Config.Stream os)
    {
        var v = new DataBelongtype();
        v.ID = os.ReadInt32();
        return v;
    }
}
}
