using System.Collections.Generic;

namespace EffectorCfg.Fight {
/// <summary>
/// Be-hit type row (fight.behittype), looked up by the Behit buff logic.
/// </summary>
public class DataBehittype
{
    public DataBehittype() {}

    // int PRIMARY KEY
    public int ID { get; private set; }

    /// <summary>
    /// Replaced on each Initialize; lookups before it fail with a null reference.
    /// </summary>
    private static Config.KeyedList<int, DataBehittype> all;

    public static DataBehittype Get(int iD)
    {
        DataBehittype v;
        if (all.TryGetValue(iD, out v))
            return v;
        return null;
    }

    // internal methods
    internal static void Initialize(Config.Stream os, Config.LoadErrors errors)
    {
        all = new Config.KeyedList<int, DataBehittype>();

        // A count of zero or less leaves the table empty.
        for(int row = os.ReadInt32(); row>0; row--)
        {
            var res = _create(os);
            all.Add(res.ID, res);
        }
    }

    internal static DataBehittype _create(Config.Stream os)
    {
        var v = new DataBehittype();
        v.ID = os.ReadInt32();
        return v;
    }
}
}
