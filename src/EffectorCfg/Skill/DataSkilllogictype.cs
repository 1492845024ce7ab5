/*
 * Reads the skill.skilllogictype rows from the config stream into a private static table keyed by
 * ID. Each row is one integer, its ID.
 */
using System.Collections.Generic;

namespace EffectorCfg.Skill {
/// <summary>
/// Skill logic type row (skill.skilllogictype).
/// </summary>
public class DataSkilllogictype
{
    public DataSkilllogictype() {}

    // int PRIMARY KEY
    public int ID { get; private set; }

    private static Config.KeyedList<int, DataSkilllogictype> all;

    // internal methods
    internal static void Initialize(Config.Stream os, Config.LoadErrors errors)
    {
        all = new Config.KeyedList<int, DataSkilllogictype>();

        // Initialize replaces the table on every call, so a reload drops rows from any earlier
        // load.
        for(int row = os.ReadInt32(); row>0; row--)
        {
            var res = _create(os);
            all.Add(res.ID, res);
        }
    }

    internal static DataSkilllogictype _create(Config.Stream os)
    {
        var v = new DataSkilllogictype();
        v.ID = os.ReadInt32();
        return v;
    }
}
}
