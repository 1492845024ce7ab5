/*
 * Defines the concrete buff-logic records. Each is a subclass of DataBufflogic that reports its
 * kind through type() and holds a few read-only values. Instances are built by each class's static
 * _create, which reads fields from a Config.Stream in a fixed order, so the order in _create must
 * match the order the stream was written in. Classes that point at other records (DataPeriod,
 * DataSceneeffect, DataTriggerbuff) also override _resolve, which runs after loading to turn ids
 * into references and to report missing targets to LoadErrors. Equality, hashing and ToString all
 * work field by field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Config;

namespace EffectorCfg
{
namespace Buff
{

namespace Bufflogic
{
/// <summary>
/// Buff logic of kind MpToHp, carrying a float period and two integer percentages. The public
/// constructor builds values in code. Loading instead goes through the parameterless constructor
/// and _create, which can fill the private setters because it is declared inside the class.
/// </summary>
public class DataMptohp : DataBufflogic
{
    public DataMptohp() {}
    public DataMptohp(float period, int costPercent, int transferPercent)
    {
        this.Period = period;
        this.CostPercent = costPercent;
        this.TransferPercent = transferPercent;
    }
    public override DataBufflogictype type()
    {
        return DataBufflogictype.MpToHp;
    }
    public float Period { get; private set; }
    public int CostPercent { get; private set; }
    public int TransferPercent { get; private set; }
    public override int GetHashCode()
    {
        // Sums the field hashes, so equal objects hash equal. The sum ignores field order and
        // wraps on overflow in the default unchecked context; any collisions this causes are
        // settled by Equals.
        return Period.GetHashCode() + CostPercent.GetHashCode() + TransferPercent.GetHashCode();
    }
    public override bool Equals(object obj)
    {
        if (obj == null) { return false; }
        // obj == this compares references here, because both sides are typed as object; it
        // shortcuts comparing an instance with itself.
        if (obj == this) { return true; }
        // as yields null for any type not derived from DataMptohp, so records of other buff-logic
        // kinds never compare equal to this one.
        var rhs = obj as DataMptohp;
        if (object.ReferenceEquals(rhs, null)) { return false; }
        // Single.Equals treats NaN as equal to NaN, unlike ==, so a record whose period is NaN
        // still equals itself field by field.
        return Period.Equals(rhs.Period) && CostPercent.Equals(rhs.CostPercent) && TransferPercent.Equals(rhs.TransferPercent);
    }
    public override string ToString()
    {
        // Renders as (period,cost,transfer), for example (1.5,10,20). The float is formatted with
        // the current culture.
        return "(" + Period + "," + CostPercent + "," + TransferPercent + ")";
    }
    internal static DataMptohp _create(Config.Stream os)
    {
        var v = new DataMptohp();
        // Reads one Single, then two Int32 values. Changing this order or any value width would
        // misalign every later read from the same stream.
        v.Period = os.ReadSingle();
        v.CostPercent = os.ReadInt32();
        v.TransferPercent = os.ReadInt32();
        return v;
    }
}
} // Bufflogic

} // Buff

namespace Buff
{

namespace Bufflogic
{
/// <summary>
/// Buff logic of kind NumericalBalance: an integer Combatpower and two float parameters. Nothing in
/// this class interprets them.
/// </summary>
public class DataNumericalbalance : DataBufflogic
{
    public DataNumericalbalance() {}
    public DataNumericalbalance(int combatpower, float paramA, float paramB)
    {
        this.Combatpower = combatpower;
        this.ParamA = paramA;
        this.ParamB = paramB;
    }
    public override DataBufflogictype type()
    {
        return DataBufflogictype.NumericalBalance;
    }
    public int Combatpower { get; private set; }
    public float ParamA { get; private set; }
    public float ParamB { get; private set; }
    public override int GetHashCode()
    {
        // Int32.GetHashCode returns the value itself, so a Combatpower of 100 contributes exactly
        // 100; the two float hashes are added on top.
        return Combatpower.GetHashCode() + ParamA.GetHashCode() + ParamB.GetHashCode();
    }
    public override bool Equals(object obj)
    {
        if (obj == null) { return false; }
        if (obj == this) { return true; }
        var rhs = obj as DataNumericalbalance;
        if (object.ReferenceEquals(rhs, null)) { return false; }
        return Combatpower.Equals(rhs.Combatpower) && ParamA.Equals(rhs.ParamA) && ParamB.Equals(rhs.ParamB);
    }
    public override string ToString()
    {
        return "(" + Combatpower + "," + ParamA + "," + ParamB + ")";
    }
    internal static DataNumericalbalance _create(Config.Stream os)
    {
        var v = new DataNumericalbalance();
        // The layout is Int32 followed by two Singles, the reverse of DataMptohp's float-first
        // layout, so the two readers are not interchangeable.
        v.Combatpower = os.ReadInt32();
        v.ParamA = os.ReadSingle();
        v.ParamB = os.ReadSingle();
        return v;
    }
}
} // Bufflogic

} // Buff

namespace Buff
{

namespace Bufflogic
{
/// <summary>
/// Buff logic of kind Period: an integer period plus a list of buff ids. _resolve later turns those
/// ids into DataBuff references held in RefBuffids.
/// </summary>
public class DataPeriod : DataBufflogic
{
    public DataPeriod() {}
    public DataPeriod(int period, List<int> buffids)
    {
        this.Period = period;
        this.Buffids = buffids;
    }
    public override DataBufflogictype type()
    {
        return DataBufflogictype.Period;
    }
    public int Period { get; private set; }
    public List<int> Buffids { get; private set; }
    /// <summary>
    /// Null until _resolve runs. After that it has one entry per Buffids entry, in the same order,
    /// with null wherever an id did not resolve.
    /// </summary>
    public List<DataBuff> RefBuffids { get; private set; }
    public override int GetHashCode()
    {
        // List<int> overrides neither GetHashCode nor Equals, so the list part hashes and compares
        // by reference, not by its contents.
        return Period.GetHashCode() + Buffids.GetHashCode();
    }
    public override bool Equals(object obj)
    {
        if (obj == null) { return false; }
        if (obj == this) { return true; }
        var rhs = obj as DataPeriod;
        if (object.ReferenceEquals(rhs, null)) { return false; }
        return Period.Equals(rhs.Period) && Buffids.Equals(rhs.Buffids);
    }
    public override string ToString()
    {
        // This text is what _resolve passes to RefNull, so it identifies the record in load error
        // messages.
        return "(" + Period + "," + CSV.ToString(Buffids) + ")";
    }
    internal static DataPeriod _create(Config.Stream os)
    {
        var v = new DataPeriod();
        v.Period = os.ReadInt32();
        // A new list is created even when the count is zero, so Buffids is never null after
        // loading.
        v.Buffids = new List<int>();
        // The count prefix is read once, and the loop runs while n is positive, so a count of 0 or
        // less yields an empty list. For stream values 2, 7, 9 the list becomes [7, 9].
        for (int n = os.ReadInt32(); n > 0; --n)
        {
            v.Buffids.Add(os.ReadInt32());
        }
        return v;
    }
    internal override void _resolve(LoadErrors errors)
    {
        {
            // Rebuilt from scratch on each call, so running _resolve again replaces earlier
            // references instead of appending to them.
            RefBuffids = new List<DataBuff>();
            foreach (var n in Buffids)
            {
                // Looks each id up through DataBuff.Get, so that table must already hold its
                // entries when this runs.
                var r = EffectorCfg.Buff.DataBuff.Get(n);
                // A missing id is reported with the kind name, this record's text and the field
                // name. Loading continues, and the null is still added so positions stay aligned
                // with Buffids.
                if (r == null) { errors.RefNull("Period", ToString(), "buffids", n); }
                RefBuffids.Add(r);
            }
        }
    }
}
} // Bufflogic

} // Buff

namespace Buff
{

namespace Bufflogic
{
/// <summary>
/// Buff logic of kind Pull, holding two float distances read in the order Distance, then
/// Stopdistance.
/// </summary>
public class DataPull : DataBufflogic
{
    public DataPull() {}
    public DataPull(float distance, float stopdistance)
    {
        this.Distance = distance;
        this.Stopdistance = stopdistance;
    }
    public override DataBufflogictype type()
    {
        return DataBufflogictype.Pull;
    }
    public float Distance { get; private set; }
    public float Stopdistance { get; private set; }
    public override int GetHashCode()
    {
        return Distance.GetHashCode() + Stopdistance.GetHashCode();
    }
    public override bool Equals(object obj)
    {
        if (obj == null) { return false; }
        if (obj == this) { return true; }
        var rhs = obj as DataPull;
        if (object.ReferenceEquals(rhs, null)) { return false; }
        return Distance.Equals(rhs.Distance) && Stopdistance.Equals(rhs.Stopdistance);
    }
    public override string ToString()
    {
        return "(" + Distance + "," + Stopdistance + ")";
    }
    internal static DataPull _create(Config.Stream os)
    {
        var v = new DataPull();
        v.Distance = os.ReadSingle();
        v.Stopdistance = os.ReadSingle();
        return v;
    }
}
} // Bufflogic

} // Buff

namespace Buff
{

namespace Bufflogic
{
/// <summary>
/// Buff logic of kind RandomBuff, holding a counted list of DataWeight entries. This class does not
/// override _resolve.
/// </summary>
public class DataRandombuff : DataBufflogic
{
    public DataRandombuff() {}
    public DataRandombuff(List<DataWeight> buffMap)
    {
        this.BuffMap = buffMap;
    }
    public override DataBufflogictype type()
    {
        return DataBufflogictype.RandomBuff;
    }
    public List<DataWeight> BuffMap { get; private set; }
    public override int GetHashCode()
    {
        // The hash and the comparison below use the list reference, so two separately loaded
        // records with identical weights are not equal.
        return BuffMap.GetHashCode();
    }
    public override bool Equals(object obj)
    {
        if (obj == null) { return false; }
        if (obj == this) { return true; }
        var rhs = obj as DataRandombuff;
        if (object.ReferenceEquals(rhs, null)) { return false; }
        return BuffMap.Equals(rhs.BuffMap);
    }
    public override string ToString()
    {
        return "(" + CSV.ToString(BuffMap) + ")";
    }
    internal static DataRandombuff _create(Config.Stream os)
    {
        var v = new DataRandombuff();
        v.BuffMap = new List<DataWeight>();
        for (int n = os.ReadInt32(); n > 0; --n)
        {
            // Each DataWeight._create reads its own fields from the same stream, so the entries
            // must follow the count back to back.
            v.BuffMap.Add(DataWeight._create(os));
        }
        return v;
    }
}
} // Bufflogic

} // Buff

namespace Buff
{

namespace Bufflogic
{
/// <summary>
/// Buff logic of kind ReduceSkillCDs: a list of skill ids and one float Delta. The ids stay plain
/// integers, since no _resolve is defined here.
/// </summary>
public class DataReduceskillcds : DataBufflogic
{
    public DataReduceskillcds() {}
    public DataReduceskillcds(List<int> skillList, float delta)
    {
        this.SkillList = skillList;
        this.Delta = delta;
    }
    public override DataBufflogictype type()
    {
        return DataBufflogictype.ReduceSkillCDs;
    }
    public List<int> SkillList { get; private set; }
    public float Delta { get; private set; }
    public override int GetHashCode()
    {
        return SkillList.GetHashCode() + Delta.GetHashCode();
    }
    public override bool Equals(object obj)
    {
        if (obj == null) { return false; }
        if (obj == this) { return true; }
        var rhs = obj as DataReduceskillcds;
        if (object.ReferenceEquals(rhs, null)) { return false; }
        return SkillList.Equals(rhs.SkillList) && Delta.Equals(rhs.Delta);
    }
    public override string ToString()
    {
        return "(" + CSV.ToString(SkillList) + "," + Delta + ")";
    }
    internal static DataReduceskillcds _create(Config.Stream os)
    {
        var v = new DataReduceskillcds();
        v.SkillList = new List<int>();
        for (int n = os.ReadInt32(); n > 0; --n)
        {
            v.SkillList.Add(os.ReadInt32());
        }
        // Delta is read only after the whole list, so the count prefix must be exact or Delta
        // comes from the wrong position.
        v.Delta = os.ReadSingle();
        return v;
    }
}
} // Bufflogic

} // Buff

namespace Buff
{

namespace Bufflogic
{
/// <summary>
/// Buff logic of kind Relive, with three integer percentages for HP, MP and XP, read in that order.
/// </summary>
public class DataRelive : DataBufflogic
{
    public DataRelive() {}
    public DataRelive(int hpPercent, int mpPercent, int xpPercent)
    {
        this.HpPercent = hpPercent;
        this.MpPercent = mpPercent;
        this.XpPercent = xpPercent;
    }
    public override DataBufflogictype type()
    {
        return DataBufflogictype.Relive;
    }
    public int HpPercent { get; private set; }
    public int MpPercent { get; private set; }
    public int XpPercent { get; private set; }
    public override int GetHashCode()
    {
        // Example: 50, 30 and 0 hash to 80, and so do 30, 50 and 0. Such collisions are settled by
        // Equals, which compares each field in its own position.
        return HpPercent.GetHashCode() + MpPercent.GetHashCode() + XpPercent.GetHashCode();
    }
    public override bool Equals(object obj)
    {
        if (obj == null) { return false; }
        if (obj == this) { return true; }
        var rhs = obj as DataRelive;
        if (object.ReferenceEquals(rhs, null)) { return false; }
        return HpPercent.Equals(rhs.HpPercent) && MpPercent.Equals(rhs.MpPercent) && XpPercent.Equals(rhs.XpPercent);
    }
    public override string ToString()
    {
        return "(" + HpPercent + "," + MpPercent + "," + XpPercent + ")";
    }
    internal static DataRelive _create(Config.Stream os)
    {
        var v = new DataRelive();
        v.HpPercent = os.ReadInt32();
        v.MpPercent = os.ReadInt32();
        v.XpPercent = os.ReadInt32();
        return v;
    }
}
} // Bufflogic

} // Buff

namespace Buff
{

namespace Bufflogic
{
/// <summary>
/// Buff logic of kind Rest that carries only _dummy. _create still reads one Int32 for it, so the
/// stream advances past that value.
/// </summary>
public class DataRest : DataBufflogic
{
    public DataRest() {}
    public DataRest(int _dummy)
    {
        this._dummy = _dummy;
    }
    public override DataBufflogictype type()
    {
        return DataBufflogictype.Rest;
    }
    public int _dummy { get; private set; }
    public override int GetHashCode()
    {
        return _dummy.GetHashCode();
    }
    public override bool Equals(object obj)
    {
        if (obj == null) { return false; }
        if (obj == this) { return true; }
        var rhs = obj as DataRest;
        if (object.ReferenceEquals(rhs, null)) { return false; }
        return _dummy.Equals(rhs._dummy);
    }
    public override string ToString()
    {
        return "(" + _dummy + ")";
    }
    internal static DataRest _create(Config.Stream os)
    {
        var v = new DataRest();
        // Skipping this read would leave the Int32 in the stream, where the next reader would take
        // it as its own data.
        v._dummy = os.ReadInt32();
        return v;
    }
}
} // Bufflogic

} // Buff

namespace Buff
{

namespace Bufflogic
{
/// <summary>
/// Buff logic of kind Root with a single flag, Hit, read with ReadBool. DataSilent, DataSleep and
/// DataStun share this shape and differ only in their type() value.
/// </summary>
public class DataRoot : DataBufflogic
{
    public DataRoot() {}
    public DataRoot(bool hit)
    {
        this.Hit = hit;
    }
    public override DataBufflogictype type()
    {
        return DataBufflogictype.Root;
    }
    public bool Hit { get; private set; }
    public override int GetHashCode()
    {
        // Boolean.GetHashCode returns 1 for true and 0 for false, so only two hash values occur.
        return Hit.GetHashCode();
    }
    public override bool Equals(object obj)
    {
        if (obj == null) { return false; }
        if (obj == this) { return true; }
        var rhs = obj as DataRoot;
        if (object.ReferenceEquals(rhs, null)) { return false; }
        return Hit.Equals(rhs.Hit);
    }
    public override string ToString()
    {
        // Shows as (True) or (False), the standard text for a bool.
        return "(" + Hit + ")";
    }
    internal static DataRoot _create(Config.Stream os)
    {
        var v = new DataRoot();
        v.Hit = os.ReadBool();
        return v;
    }
}
} // Bufflogic

} // Buff

namespace Buff
{

namespace Bufflogic
{
/// <summary>
/// Buff logic of kind Rush, with three float distances read as Mindistance, Maxdistance, then
/// Stopdistance.
/// </summary>
public class DataRush : DataBufflogic
{
    public DataRush() {}
    public DataRush(float mindistance, float maxdistance, float stopdistance)
    {
        this.Mindistance = mindistance;
        this.Maxdistance = maxdistance;
        this.Stopdistance = stopdistance;
    }
    public override DataBufflogictype type()
    {
        return DataBufflogictype.Rush;
    }
    public float Mindistance { get; private set; }
    public float Maxdistance { get; private set; }
    public float Stopdistance { get; private set; }
    public override int GetHashCode()
    {
        return Mindistance.GetHashCode() + Maxdistance.GetHashCode() + Stopdistance.GetHashCode();
    }
    public override bool Equals(object obj)
    {
        if (obj == null) { return false; }
        if (obj == this) { return true; }
        var rhs = obj as DataRush;
        if (object.ReferenceEquals(rhs, null)) { return false; }
        return Mindistance.Equals(rhs.Mindistance) && Maxdistance.Equals(rhs.Maxdistance) && Stopdistance.Equals(rhs.Stopdistance);
    }
    public override string ToString()
    {
        return "(" + Mindistance + "," + Maxdistance + "," + Stopdistance + ")";
    }
    internal static DataRush _create(Config.Stream os)
    {
        var v = new DataRush();
        // All three values are Singles, so twelve bytes are consumed if ReadSingle reads four-byte
        // floats.
        v.Mindistance = os.ReadSingle();
        v.Maxdistance = os.ReadSingle();
        v.Stopdistance = os.ReadSingle();
        return v;
    }
}
} // Bufflogic

} // Buff

namespace Buff
{

namespace Bufflogic
{
/// <summary>
/// Buff logic of kind SceneEffect. It holds a scene effect id and, after _resolve, the matching
/// record from the Buff-level DataSceneeffect table.
/// </summary>
public class DataSceneeffect : DataBufflogic
{
    public DataSceneeffect() {}
    public DataSceneeffect(int effectid)
    {
        this.Effectid = effectid;
    }
    public override DataBufflogictype type()
    {
        return DataBufflogictype.SceneEffect;
    }
    public int Effectid { get; private set; }
    /// <summary>
    /// Fully qualified because inside this class the bare name DataSceneeffect would mean this
    /// Bufflogic class itself, not the Buff-level type it points to.
    /// </summary>
    public EffectorCfg.Buff.DataSceneeffect RefEffectid { get; private set; }
    public override int GetHashCode()
    {
        return Effectid.GetHashCode();
    }
    public override bool Equals(object obj)
    {
        if (obj == null) { return false; }
        if (obj == this) { return true; }
        var rhs = obj as DataSceneeffect;
        if (object.ReferenceEquals(rhs, null)) { return false; }
        return Effectid.Equals(rhs.Effectid);
    }
    public override string ToString()
    {
        return "(" + Effectid + ")";
    }
    internal static DataSceneeffect _create(Config.Stream os)
    {
        var v = new DataSceneeffect();
        v.Effectid = os.ReadInt32();
        return v;
    }
    internal override void _resolve(LoadErrors errors)
    {
        // Assigned even when the lookup fails, so RefEffectid is null both before _resolve and
        // after a failed lookup. The failure is reported to errors, not thrown.
        RefEffectid = EffectorCfg.Buff.DataSceneeffect.Get(Effectid);
        if (RefEffectid == null) { errors.RefNull("SceneEffect", ToString(), "effectid", Effectid); }
    }
}
} // Bufflogic

} // Buff

namespace Buff
{

namespace Bufflogic
{
/// <summary>
/// Buff logic of kind SetAttr, holding a KeyedList that maps integer keys to DataModify entries.
/// </summary>
public class DataSetattr : DataBufflogic
{
    public DataSetattr() {}
    public DataSetattr(KeyedList<int, DataModify> attrMap)
    {
        this.AttrMap = attrMap;
    }
    public override DataBufflogictype type()
    {
        return DataBufflogictype.SetAttr;
    }
    public KeyedList<int, DataModify> AttrMap { get; private set; }
    public override int GetHashCode()
    {
        return AttrMap.GetHashCode();
    }
    public override bool Equals(object obj)
    {
        if (obj == null) { return false; }
        if (obj == this) { return true; }
        var rhs = obj as DataSetattr;
        if (object.ReferenceEquals(rhs, null)) { return false; }
        return AttrMap.Equals(rhs.AttrMap);
    }
    public override string ToString()
    {
        // AttrMap is concatenated directly, so the text is whatever KeyedList's ToString yields,
        // not the CSV form used by the list-based classes.
        return "(" + AttrMap + ")";
    }
    internal static DataSetattr _create(Config.Stream os)
    {
        var v = new DataSetattr();
        v.AttrMap = new KeyedList<int, DataModify>();
        for (int n = os.ReadInt32(); n > 0; --n)
        {
            // C# evaluates arguments left to right, so the Int32 key is read before
            // DataModify._create reads the value. Each entry in the stream is therefore a key
            // followed by its value.
            v.AttrMap.Add(os.ReadInt32(), DataModify._create(os));
        }
        return v;
    }
}
} // Bufflogic

} // Buff

namespace Buff
{

namespace Bufflogic
{
/// <summary>
/// Buff logic of kind SetHpMp: a type, a flat amount and a percentage for HP, then the same three
/// for MP, all as Int32.
/// </summary>
public class DataSethpmp : DataBufflogic
{
    public DataSethpmp() {}
    public DataSethpmp(int hptype, int hp, int hppercent, int mptype, int mp, int mppercent)
    {
        this.Hptype = hptype;
        this.Hp = hp;
        this.Hppercent = hppercent;
        this.Mptype = mptype;
        this.Mp = mp;
        this.Mppercent = mppercent;
    }
    public override DataBufflogictype type()
    {
        return DataBufflogictype.SetHpMp;
    }
    public int Hptype { get; private set; }
    public int Hp { get; private set; }
    public int Hppercent { get; private set; }
    public int Mptype { get; private set; }
    public int Mp { get; private set; }
    public int Mppercent { get; private set; }
    public override int GetHashCode()
    {
        return Hptype.GetHashCode() + Hp.GetHashCode() + Hppercent.GetHashCode() + Mptype.GetHashCode() + Mp.GetHashCode() + Mppercent.GetHashCode();
    }
    public override bool Equals(object obj)
    {
        if (obj == null) { return false; }
        if (obj == this) { return true; }
        var rhs = obj as DataSethpmp;
        if (object.ReferenceEquals(rhs, null)) { return false; }
        return Hptype.Equals(rhs.Hptype) && Hp.Equals(rhs.Hp) && Hppercent.Equals(rhs.Hppercent) && Mptype.Equals(rhs.Mptype) && Mp.Equals(rhs.Mp) && Mppercent.Equals(rhs.Mppercent);
    }
    public override string ToString()
    {
        return "(" + Hptype + "," + Hp + "," + Hppercent + "," + Mptype + "," + Mp + "," + Mppercent + ")";
    }
    internal static DataSethpmp _create(Config.Stream os)
    {
        var v = new DataSethpmp();
        // Six Int32 reads in HP-then-MP order, matching the constructor's parameter order.
        v.Hptype = os.ReadInt32();
        v.Hp = os.ReadInt32();
        v.Hppercent = os.ReadInt32();
        v.Mptype = os.ReadInt32();
        v.Mp = os.ReadInt32();
        v.Mppercent = os.ReadInt32();
        return v;
    }
}
} // Bufflogic

} // Buff

namespace Buff
{

namespace Bufflogic
{
/// <summary>
/// Buff logic of kind ShareDamage, with the same single-Int32 _dummy layout as DataRest. Two
/// instances are equal exactly when _dummy matches.
/// </summary>
public class DataSharedamage : DataBufflogic
{
    public DataSharedamage() {}
    public DataSharedamage(int _dummy)
    {
        this._dummy = _dummy;
    }
    public override DataBufflogictype type()
    {
        return DataBufflogictype.ShareDamage;
    }
    public int _dummy { get; private set; }
    public override int GetHashCode()
    {
        return _dummy.GetHashCode();
    }
    public override bool Equals(object obj)
    {
        if (obj == null) { return false; }
        if (obj == this) { return true; }
        var rhs = obj as DataSharedamage;
        if (object.ReferenceEquals(rhs, null)) { return false; }
        return _dummy.Equals(rhs._dummy);
    }
    public override string ToString()
    {
        return "(" + _dummy + ")";
    }
    internal static DataSharedamage _create(Config.Stream os)
    {
        var v = new DataSharedamage();
        v._dummy = os.ReadInt32();
        return v;
    }
}
} // Bufflogic

} // Buff

namespace Buff
{

namespace Bufflogic
{
/// <summary>
/// Buff logic of kind Silent, with the one-flag layout of DataRoot.
/// </summary>
public class DataSilent : DataBufflogic
{
    public DataSilent() {}
    public DataSilent(bool hit)
    {
        this.Hit = hit;
    }
    public override DataBufflogictype type()
    {
        return DataBufflogictype.Silent;
    }
    public bool Hit { get; private set; }
    public override int GetHashCode()
    {
        return Hit.GetHashCode();
    }
    public override bool Equals(object obj)
    {
        if (obj == null) { return false; }
        if (obj == this) { return true; }
        var rhs = obj as DataSilent;
        if (object.ReferenceEquals(rhs, null)) { return false; }
        return Hit.Equals(rhs.Hit);
    }
    public override string ToString()
    {
        return "(" + Hit + ")";
    }
    internal static DataSilent _create(Config.Stream os)
    {
        var v = new DataSilent();
        v.Hit = os.ReadBool();
        return v;
    }
}
} // Bufflogic

} // Buff

namespace Buff
{

namespace Bufflogic
{
/// <summary>
/// Buff logic of kind Sleep, with the one-flag layout of DataRoot.
/// </summary>
public class DataSleep : DataBufflogic
{
    public DataSleep() {}
    public DataSleep(bool hit)
    {
        this.Hit = hit;
    }
    public override DataBufflogictype type()
    {
        return DataBufflogictype.Sleep;
    }
    public bool Hit { get; private set; }
    public override int GetHashCode()
    {
        return Hit.GetHashCode();
    }
    public override bool Equals(object obj)
    {
        if (obj == null) { return false; }
        if (obj == this) { return true; }
        var rhs = obj as DataSleep;
        if (object.ReferenceEquals(rhs, null)) { return false; }
        return Hit.Equals(rhs.Hit);
    }
    public override string ToString()
    {
        return "(" + Hit + ")";
    }
    internal static DataSleep _create(Config.Stream os)
    {
        var v = new DataSleep();
        v.Hit = os.ReadBool();
        return v;
    }
}
} // Bufflogic

} // Buff

namespace Buff
{

namespace Bufflogic
{
/// <summary>
/// Buff logic of kind Stun, with the one-flag layout of DataRoot.
/// </summary>
public class DataStun : DataBufflogic
{
    public DataStun() {}
    public DataStun(bool hit)
    {
        this.Hit = hit;
    }
    public override DataBufflogictype type()
    {
        return DataBufflogictype.Stun;
    }
    public bool Hit { get; private set; }
    public override int GetHashCode()
    {
        return Hit.GetHashCode();
    }
    public override bool Equals(object obj)
    {
        if (obj == null) { return false; }
        if (obj == this) { return true; }
        var rhs = obj as DataStun;
        if (object.ReferenceEquals(rhs, null)) { return false; }
        return Hit.Equals(rhs.Hit);
    }
    public override string ToString()
    {
        return "(" + Hit + ")";
    }
    internal static DataStun _create(Config.Stream os)
    {
        var v = new DataStun();
        v.Hit = os.ReadBool();
        return v;
    }
}
} // Bufflogic

} // Buff

namespace Buff
{

namespace Bufflogic
{
/// <summary>
/// Buff logic of kind Taunt, again shaped as a lone _dummy. Because Equals rejects other classes by
/// type, it never equals a DataRest or DataSharedamage with the same value.
/// </summary>
public class DataTaunt : DataBufflogic
{
    public DataTaunt() {}
    public DataTaunt(int _dummy)
    {
        this._dummy = _dummy;
    }
    public override DataBufflogictype type()
    {
        return DataBufflogictype.Taunt;
    }
    public int _dummy { get; private set; }
    public override int GetHashCode()
    {
        return _dummy.GetHashCode();
    }
    public override bool Equals(object obj)
    {
        if (obj == null) { return false; }
        if (obj == this) { return true; }
        var rhs = obj as DataTaunt;
        if (object.ReferenceEquals(rhs, null)) { return false; }
        return _dummy.Equals(rhs._dummy);
    }
    public override string ToString()
    {
        return "(" + _dummy + ")";
    }
    internal static DataTaunt _create(Config.Stream os)
    {
        var v = new DataTaunt();
        v._dummy = os.ReadInt32();
        return v;
    }
}
} // Bufflogic

} // Buff

namespace Buff
{

namespace Bufflogic
{
/// <summary>
/// Buff logic of kind TempProfessionAttack, with a profession id and a skill level. Both are plain
/// Int32 values and are not looked up.
/// </summary>
public class DataTempprofessionattack : DataBufflogic
{
    public DataTempprofessionattack() {}
    public DataTempprofessionattack(int professionID, int skilllevel)
    {
        this.ProfessionID = professionID;
        this.Skilllevel = skilllevel;
    }
    public override DataBufflogictype type()
    {
        return DataBufflogictype.TempProfessionAttack;
    }
    public int ProfessionID { get; private set; }
    public int Skilllevel { get; private set; }
    public override int GetHashCode()
    {
        return ProfessionID.GetHashCode() + Skilllevel.GetHashCode();
    }
    public override bool Equals(object obj)
    {
        if (obj == null) { return false; }
        if (obj == this) { return true; }
        var rhs = obj as DataTempprofessionattack;
        if (object.ReferenceEquals(rhs, null)) { return false; }
        return ProfessionID.Equals(rhs.ProfessionID) && Skilllevel.Equals(rhs.Skilllevel);
    }
    public override string ToString()
    {
        return "(" + ProfessionID + "," + Skilllevel + ")";
    }
    internal static DataTempprofessionattack _create(Config.Stream os)
    {
        var v = new DataTempprofessionattack();
        v.ProfessionID = os.ReadInt32();
        v.Skilllevel = os.ReadInt32();
        return v;
    }
}
} // Bufflogic

} // Buff

namespace Buff
{

namespace Bufflogic
{
/// <summary>
/// Buff logic of kind TempSkills, holding only a counted list of skill ids. This is the same layout
/// as the list part of DataReduceskillcds.
/// </summary>
public class DataTempskills : DataBufflogic
{
    public DataTempskills() {}
    public DataTempskills(List<int> skillList)
    {
        this.SkillList = skillList;
    }
    public override DataBufflogictype type()
    {
        return DataBufflogictype.TempSkills;
    }
    public List<int> SkillList { get; private set; }
    public override int GetHashCode()
    {
        return SkillList.GetHashCode();
    }
    public override bool Equals(object obj)
    {
        if (obj == null) { return false; }
        if (obj == this) { return true; }
        var rhs = obj as DataTempskills;
        if (object.ReferenceEquals(rhs, null)) { return false; }
        return SkillList.Equals(rhs.SkillList);
    }
    public override string ToString()
    {
        return "(" + CSV.ToString(SkillList) + ")";
    }
    internal static DataTempskills _create(Config.Stream os)
    {
        var v = new DataTempskills();
        v.SkillList = new List<int>();
        for (int n = os.ReadInt32(); n > 0; --n)
        {
            v.SkillList.Add(os.ReadInt32());
        }
        return v;
    }
}
} // Bufflogic

} // Buff

namespace Buff
{

namespace Bufflogic
{
/// <summary>
/// Buff logic of kind TransferBuff, with a single Int32 Count.
/// </summary>
public class DataTransferbuff : DataBufflogic
{
    public DataTransferbuff() {}
    public DataTransferbuff(int count)
    {
        this.Count = count;
    }
    public override DataBufflogictype type()
    {
        return DataBufflogictype.TransferBuff;
    }
    public int Count { get; private set; }
    public override int GetHashCode()
    {
        return Count.GetHashCode();
    }
    public override bool Equals(object obj)
    {
        if (obj == null) { return false; }
        if (obj == this) { return true; }
        var rhs = obj as DataTransferbuff;
        if (object.ReferenceEquals(rhs, null)) { return false; }
        return Count.Equals(rhs.Count);
    }
    public override string ToString()
    {
        return "(" + Count + ")";
    }
    internal static DataTransferbuff _create(Config.Stream os)
    {
        var v = new DataTransferbuff();
        v.Count = os.ReadInt32();
        return v;
    }
}
} // Bufflogic

} // Buff

namespace Buff
{

namespace Bufflogic
{
/// <summary>
/// Buff logic of kind Transfiguration, holding a model id as a plain Int32 with no lookup in this
/// class.
/// </summary>
public class DataTransfiguration : DataBufflogic
{
    public DataTransfiguration() {}
    public DataTransfiguration(int modelid)
    {
        this.Modelid = modelid;
    }
    public override DataBufflogictype type()
    {
        return DataBufflogictype.Transfiguration;
    }
    public int Modelid { get; private set; }
    public override int GetHashCode()
    {
        return Modelid.GetHashCode();
    }
    public override bool Equals(object obj)
    {
        if (obj == null) { return false; }
        if (obj == this) { return true; }
        var rhs = obj as DataTransfiguration;
        if (object.ReferenceEquals(rhs, null)) { return false; }
        return Modelid.Equals(rhs.Modelid);
    }
    public override string ToString()
    {
        return "(" + Modelid + ")";
    }
    internal static DataTransfiguration _create(Config.Stream os)
    {
        var v = new DataTransfiguration();
        v.Modelid = os.ReadInt32();
        return v;
    }
}
} // Bufflogic

} // Buff

namespace Buff
{

namespace Bufflogic
{
/// <summary>
/// Buff logic of kind TriggerBuff: a Times count, a float Cooldowntime and a list of DataEvt2action
/// entries, which _resolve passes on for their own resolution.
/// </summary>
public class DataTriggerbuff : DataBufflogic
{
    public DataTriggerbuff() {}
    public DataTriggerbuff(int times, float cooldowntime, List<DataEvt2action> evt2actions)
    {
        this.Times = times;
        this.Cooldowntime = cooldowntime;
        this.Evt2actions = evt2actions;
    }
    public override DataBufflogictype type()
    {
        return DataBufflogictype.TriggerBuff;
    }
    public int Times { get; private set; }
    public float Cooldowntime { get; private set; }
    public List<DataEvt2action> Evt2actions { get; private set; }
    public override int GetHashCode()
    {
        return Times.GetHashCode() + Cooldowntime.GetHashCode() + Evt2actions.GetHashCode();
    }
    public override bool Equals(object obj)
    {
        if (obj == null) { return false; }
        if (obj == this) { return true; }
        var rhs = obj as DataTriggerbuff;
        if (object.ReferenceEquals(rhs, null)) { return false; }
        return Times.Equals(rhs.Times) && Cooldowntime.Equals(rhs.Cooldowntime) && Evt2actions.Equals(rhs.Evt2actions);
    }
    public override string ToString()
    {
        return "(" + Times + "," + Cooldowntime + "," + CSV.ToString(Evt2actions) + ")";
    }
    internal static DataTriggerbuff _create(Config.Stream os)
    {
        var v = new DataTriggerbuff();
        // The layout is Int32, then Single, then an Int32 count followed by that many
        // DataEvt2action records.
        v.Times = os.ReadInt32();
        v.Cooldowntime = os.ReadSingle();
        v.Evt2actions = new List<DataEvt2action>();
        for (int n = os.ReadInt32(); n > 0; --n)
        {
            v.Evt2actions.Add(DataEvt2action._create(os));
        }
        return v;
    }
    internal override void _resolve(LoadErrors errors)
    {
        {
            // Calls each entry's own _resolve with the same LoadErrors, so failures from nested
            // actions are collected in one place. Nothing is looked up at this level.
            foreach (var evt2action in Evt2actions)
            {
                evt2action._resolve(errors);
            }
        }
    }
}
} // Bufflogic

} // Buff

namespace Buff
{

namespace Bufflogic
{
/// <summary>
/// Buff logic of kind Weak, with one Int32, DieToWeakBuffId. Unlike DataPeriod's buff ids, it stays
/// a number and is not looked up in a _resolve here.
/// </summary>
public class DataWeak : DataBufflogic
{
    public DataWeak() {}
    public DataWeak(int dieToWeakBuffId)
    {
        this.DieToWeakBuffId = dieToWeakBuffId;
    }
    public override DataBufflogictype type()
    {
        return DataBufflogictype.Weak;
    }
    public int DieToWeakBuffId { get; private set; }
    public override int GetHashCode()
    {
        return DieToWeakBuffId.GetHashCode();
    }
    public override bool Equals(object obj)
    {
        if (obj == null) { return false; }
        if (obj == this) { return true; }
        var rhs = obj as DataWeak;
        if (object.ReferenceEquals(rhs, null)) { return false; }
        return DieToWeakBuffId.Equals(rhs.DieToWeakBuffId);
    }
    public override string ToString()
    {
        return "(" + DieToWeakBuffId + ")";
    }
    internal static DataWeak _create(Config.Stream os)
    {
        var v = new DataWeak();
        v.DieToWeakBuffId = os.ReadInt32();
        return v;
    }
}
} // Bufflogic

} // Buff

} // EffectorCfg
