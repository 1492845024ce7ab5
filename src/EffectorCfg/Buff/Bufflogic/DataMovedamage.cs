/*
 * Holds two ints, Period then Percent, read from the config stream in that order. Unlike
 * DataHplosslimit, Period here is an int.
 */
namespace EffectorCfg.Buff.Bufflogic
{
	public class DataMovedamage : DataBufflogic
	{
		public DataMovedamage() { }
		public DataMovedamage(int period, int percent)
		{
			Period = period;
			Percent = percent;
		}
		
		public override DataBufflogictype type()
		{
			return DataBufflogictype.MoveDamage;
		}
		
		public int Period { get; private set; }
		public int Percent { get; private set; }
		
		public override int GetHashCode()
		{
			// A plain sum, so (2, 50) and (50, 2) share a hash; Equals compares each field
			// separately.
			return Period.GetHashCode() + Percent.GetHashCode();
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (obj == this) return true;
			
			var s = obj as DataMovedamage;
			if (s == null) return false;
			return Period.Equals(s.Period) && Percent.Equals(s.Percent);
		}
		
		public override string ToString()
		{
			return "(" + Period + "," + Percent + ")";
		}
		
		internal static DataMovedamage _create(Config.Stream os)
		{
			var d = new DataMovedamage();
			// Period is read first, then Percent; the order must match the stream layout.
			d.Period = os.ReadInt32();
			d.Percent = os.ReadInt32();
			return d;
		}
	}
}
