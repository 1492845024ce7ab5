using System.Collections.Generic;

namespace EffectorCfg.Fashioncloth {
/// <summary>
/// Fashion cloth row (fashioncloth.fashioncloth), looked up by the character creation looks.
/// </summary>
public class DataFashioncloth
{
    public DataFashioncloth() {}

    // int PRIMARY KEY
    public int ID { get; private set; }

    /// <summary>
    /// Replaced on each Initialize; lookups before it fail with a null reference.
    /// </summary>
    private static Config.KeyedList<int, DataFashioncloth> all;

    public static DataFashioncloth Get(int iD)
    {
        DataFashioncloth v;
        if (all.TryGetValue(iD, out v))
            return v;
        return null;
    }

    // internal methods
    internal static void Initialize(Config.Stream os, Config.LoadErrors errors)
    {
        all = new Config.KeyedList<int, DataFashioncloth>();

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

    internal static DataFashioncloth _create(Config.Stream os)
    {
        var v = new DataFashioncloth();
        v.ID = os.ReadInt32();
        return v;
    }
}
}
