/*
 * Holds a float period and two int limits read from the config stream, period first. All three
 * fields take part in equality and hashing.
 */
namespace EffectorCfg.Buff.Bufflogic
{
	public class DataHplosslimit : DataBufflogic
	{
		public DataHplosslimit() { }
		public DataHplosslimit(float period, int hpvalue, int hppercent)
		{
			Period = period;
			Hpvalue = hpvalue;
			Hppercent = hppercent;
		}
		
		public override DataBufflogictype type()
		{
			return DataBufflogictype.HpLossLimit;
		}
		
		public float Period { get; private set; }
		public int Hpvalue { get; private set; }
		public int Hppercent { get; private set; }
		
		public override int GetHashCode()
		{
			// Float and int hashes are added together; int addition wraps on overflow instead of
			// throwing.
			return Period.GetHashCode() + Hpvalue.GetHashCode() + Hppercent.GetHashCode();
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (obj == this) return true;
			
			var s = obj as DataHplosslimit;
			if (s == null) return false;
			return Period.Equals(s.Period) && Hpvalue.Equals(s.Hpvalue) && Hppercent.Equals(s.Hppercent);
		}
		
		public override string ToString()
		{
			return "(" + Period + "," + Hpvalue + "," + Hppercent + ")";
		}
		
		internal static DataHplosslimit _create(Config.Stream os)
		{
			var d = new DataHplosslimit();
			// Period is read as a single-precision float, unlike the int Period in DataMovedamage,
			// so a stream must supply four float bytes here.
			d.Period = os.ReadSingle();
			d.Hpvalue = os.ReadInt32();
			d.Hppercent = os.ReadInt32();
			return d;
		}
	}
}
