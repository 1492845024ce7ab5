/*
 * Holds heal settings built from two ints, three DataModifymax values and a closing int. _create
 * reads them in a fixed order, handing the stream to DataModifymax._create for each nested value,
 * so every nested read must consume exactly its own part before the next field is read. Equals,
 * GetHashCode and ToString combine all six fields, deferring to the nested objects' own overrides
 * for the three DataModifymax values.
 */
namespace EffectorCfg.Buff.Bufflogic
{
	public class DataHeal : DataBufflogic
	{
		public DataHeal() { }
		public DataHeal(int healModifyPercent, int healAdd, DataModifymax hpAdd, DataModifymax mpAdd, DataModifymax xpAdd, int energy)
		{
			HealModifyPercent = healModifyPercent;
			HealAdd = healAdd;
			HpAdd = hpAdd;
			MpAdd = mpAdd;
			XpAdd = xpAdd;
			Energy = energy;
		}
		
		public override DataBufflogictype type()
		{
			return DataBufflogictype.Heal;
		}
		
		public int HealModifyPercent { get; private set; }
		public int HealAdd { get; private set; }
		public DataModifymax HpAdd { get; private set; }
		public DataModifymax MpAdd { get; private set; }
		public DataModifymax XpAdd { get; private set; }
		public int Energy { get; private set; }
		
		public override int GetHashCode()
		{
			// Sum of six hashes, three of them from DataModifymax; int addition wraps on overflow
			// instead of throwing.
			return HealModifyPercent.GetHashCode() + HealAdd.GetHashCode() + HpAdd.GetHashCode() + MpAdd.GetHashCode() + XpAdd.GetHashCode() + Energy.GetHashCode();
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (obj == this) return true;
			
			var s = obj as DataHeal;
			if (s == null) return false;
			return HealModifyPercent.Equals(s.HealModifyPercent) && HealAdd.Equals(s.HealAdd) && HpAdd.Equals(s.HpAdd) && MpAdd.Equals(s.MpAdd) && XpAdd.Equals(s.XpAdd) && Energy.Equals(s.Energy);
		}
		
		public override string ToString()
		{
			return "(" + HealModifyPercent + "," + HealAdd + "," + HpAdd + "," + MpAdd + "," + XpAdd + "," + Energy + ")";
		}
		
		internal static DataHeal _create(Config.Stream os)
		{
			var d = new DataHeal();
			d.HealModifyPercent = os.ReadInt32();
			d.HealAdd = os.ReadInt32();
			// Each nested _create advances the shared stream, so HpAdd, MpAdd and XpAdd must be
			// read in this order, and Energy is only read after all three.
			d.HpAdd = DataModifymax._create(os);
			d.MpAdd = DataModifymax._create(os);
			d.XpAdd = DataModifymax._create(os);
			d.Energy = os.ReadInt32();
			return d;
		}
	}
}
