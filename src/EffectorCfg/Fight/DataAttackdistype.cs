/*
 * Loads attack distance type rows from a config Stream and looks them up by ID. Initialize reads a
 * row count, then builds each row with _create into all. Get searches all and returns null for an
 * unknown ID.
 */
using System.Collections.Generic;

namespace EffectorCfg.Fight {
/// <summary>
/// Attack distance type row (fight.attackdistype), looked up by monsters through AttackDisType.
/// </summary>
public class DataAttackdistype
{
    public DataAttackdistype() {}

    // int PRIMARY KEY
    public int ID { get; private set; }

    private static Config.KeyedList<int, DataAttackdistype> all;

    public static DataAttackdistype Get(int iD)
    {
        DataAttackdistype v;
        if (all.TryGetValue(iD, out v))
            return v;
        return null;
    }

    // internal methods
    internal static void Initialize(Config.Stream os, Config.LoadErrors errors)
    {
        all = new Config.KeyedList<int, DataAttackdistype>();

        // A count of zero or less reads no rows; each row is one int32 ID.
        for(int row = os.ReadInt32(); row>0; row--)
        {
            var res = _create(os);
            all.Add(res.ID, res);
        }
    }

    internal static DataAttackdistype _create(Config.Stream os)
    {
        var v = new DataAttackdistype();
        v.ID = os.ReadInt32();
        return v;
    }
}
}
