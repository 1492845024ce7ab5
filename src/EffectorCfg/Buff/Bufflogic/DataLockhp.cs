/*
 * Holds two ints, Percent then Value, read in that order from the config stream and used together
 * for equality, hashing and text output.
 */
namespace EffectorCfg.Buff.Bufflogic
{
	public class DataLockhp : DataBufflogic
	{
		public DataLockhp() { }
		public DataLockhp(int percent, int value)
		{
			Percent = percent;
			Value = value;
		}
		
		public override DataBufflogictype type()
		{
			return DataBufflogictype.LockHp;
		}
		
		public int Percent { get; private set; }
		public int Value { get; private set; }
		
		public override int GetHashCode()
		{
			// Summed field hashes mean (10, 0) and (0, 10) collide; Equals separates them.
			return Percent.GetHashCode() + Value.GetHashCode();
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (obj == this) return true;
			
			var s = obj as DataLockhp;
			if (s == null) return false;
			return Percent.Equals(s.Percent) && Value.Equals(s.Value);
		}
		
		public override string ToString()
		{
			return "(" + Percent + "," + Value + ")";
		}
		
		internal static DataLockhp _create(Config.Stream os)
		{
			var d = new DataLockhp();
			// Percent comes first in the stream, so reordering these reads would swap the two
			// values.
			d.Percent = os.ReadInt32();
			d.Value = os.ReadInt32();
			return d;
		}
	}
}
