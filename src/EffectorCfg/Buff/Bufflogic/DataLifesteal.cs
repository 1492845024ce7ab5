/*
 * Holds two ints, Value then Percent, read in that order from the config stream and used together
 * for equality, hashing and text output.
 */
namespace EffectorCfg.Buff.Bufflogic
{
	public class DataLifesteal : DataBufflogic
	{
		public DataLifesteal() { }
		public DataLifesteal(int value, int percent)
		{
			Value = value;
			Percent = percent;
		}
		
		public override DataBufflogictype type()
		{
			return DataBufflogictype.LifeSteal;
		}
		
		public int Value { get; private set; }
		public int Percent { get; private set; }
		
		public override int GetHashCode()
		{
			// A plain sum, so (3, 5) and (5, 3) hash alike; Equals still tells them apart field by
			// field.
			return Value.GetHashCode() + Percent.GetHashCode();
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (obj == this) return true;
			
			var s = obj as DataLifesteal;
			if (s == null) return false;
			return Value.Equals(s.Value) && Percent.Equals(s.Percent);
		}
		
		public override string ToString()
		{
			return "(" + Value + "," + Percent + ")";
		}
		
		internal static DataLifesteal _create(Config.Stream os)
		{
			var d = new DataLifesteal();
			// Value is read before Percent here, the opposite order to DataLockhp.
			d.Value = os.ReadInt32();
			d.Percent = os.ReadInt32();
			return d;
		}
	}
}
