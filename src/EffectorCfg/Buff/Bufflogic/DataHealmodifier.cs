/*
 * Holds three DataModify values, each read in turn from the config stream by DataModify._create.
 * All equality, hashing and text output defer to the nested objects' own overrides.
 */
namespace EffectorCfg.Buff.Bufflogic
{
	public class DataHealmodifier : DataBufflogic
	{
		public DataHealmodifier() { }
		public DataHealmodifier(DataModify hpHealModify, DataModify mpHealModify, DataModify xpHealModify)
		{
			HpHealModify = hpHealModify;
			MpHealModify = mpHealModify;
			XpHealModify = xpHealModify;
		}
		
		public override DataBufflogictype type()
		{
			return DataBufflogictype.HealModifier;
		}
		
		public DataModify HpHealModify { get; private set; }
		public DataModify MpHealModify { get; private set; }
		public DataModify XpHealModify { get; private set; }
		
		public override int GetHashCode()
		{
			// Sum of the three nested hashes, so it depends on how DataModify computes its own
			// hash.
			return HpHealModify.GetHashCode() + MpHealModify.GetHashCode() + XpHealModify.GetHashCode();
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (obj == this) return true;
			
			var s = obj as DataHealmodifier;
			if (s == null) return false;
			// A null nested value would throw here instead of comparing false, so all three fields
			// are expected to be set, as _create does.
			return HpHealModify.Equals(s.HpHealModify) && MpHealModify.Equals(s.MpHealModify) && XpHealModify.Equals(s.XpHealModify);
		}
		
		public override string ToString()
		{
			return "(" + HpHealModify + "," + MpHealModify + "," + XpHealModify + ")";
		}
		
		internal static DataHealmodifier _create(Config.Stream os)
		{
			var d = new DataHealmodifier();
			// The stream is shared, so the hp, mp, xp reading order must match the order the
			// values were written.
			d.HpHealModify = DataModify._create(os);
			d.MpHealModify = DataModify._create(os);
			d.XpHealModify = DataModify._create(os);
			return d;
		}
	}
}
