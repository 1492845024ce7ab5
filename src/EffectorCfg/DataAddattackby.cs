/*
 * Reads one Addattackby record from a Config.Stream. A string tag names the subclass, and that
 * subclass's _create reads the rest. The tag-to-index map is built on the first call and reused
 * after that.
 */
using System.Collections.Generic;
using Config;

namespace EffectorCfg
{
namespace Buff
{
public abstract class DataAddattackby
{
    public abstract DataAddattackbytype type();
    internal static DataAddattackby _create(Config.Stream os)
    {
        var id = os.ReadString();
        if (id != null)
        {
            if (_string_to_type_map == null)
            {
                var map = new Dictionary<string, int>(10);
                map.Add("NoAdd", 0);
                map.Add("DirectAdd", 1);
                map.Add("CostSenderHp", 2);
                map.Add("SenderCurHp", 3);
                map.Add("CostSenderMp", 4);
                map.Add("SenderCurMp", 5);
                map.Add("CostSenderCurHp", 6);
                map.Add("CostSenderCurMp", 7);
                map.Add("SenderCritical", 8);
                map.Add("SenderAttrs", 9);
                // The map is filled in a local variable and stored only when complete, so the
                // static field never holds a partial map.
                _string_to_type_map = map;
            }
            int n_id;
            if (_string_to_type_map.TryGetValue(id, out n_id))
            {
                switch (n_id)
                {
                case 0: return Addattackby.DataNoadd._create(os);
                case 1: return Addattackby.DataDirectadd._create(os);
                case 2: return Addattackby.DataCostsenderhp._create(os);
                case 3: return Addattackby.DataSendercurhp._create(os);
                case 4: return Addattackby.DataCostsendermp._create(os);
                case 5: return Addattackby.DataSendercurmp._create(os);
                case 6: return Addattackby.DataCostsendercurhp._create(os);
                case 7: return Addattackby.DataCostsendercurmp._create(os);
                case 8: return Addattackby.DataSendercritical._create(os);
                case 9: return Addattackby.DataSenderattrs._create(os);
                }
            }
        }
        // A null tag or an unknown name returns null, and nothing more is read from the stream for
        // this record.
        return null;
    }
    
    private static Dictionary<string, int> _string_to_type_map;
}

}
}
