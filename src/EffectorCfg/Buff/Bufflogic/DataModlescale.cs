/*
 * Holds a single float scale read from the config stream; equality, hashing and text output all
 * use that value.
 */
namespace EffectorCfg.Buff.Bufflogic
{
	public class DataModlescale : DataBufflogic
	{
		public DataModlescale() { }
		public DataModlescale(float scale)
		{
			Scale = scale;
		}
		
		public override DataBufflogictype type()
		{
			return DataBufflogictype.ModleScale;
		}
		
		public float Scale { get; private set; }
		
		public override int GetHashCode()
		{
			return Scale.GetHashCode();
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (obj == this) return true;
			
			var s = obj as DataModlescale;
			if (s == null) return false;
			// Compares with float.Equals, an exact bitwise-value check with no tolerance, so 1.0
			// and 1.0000001 differ.
			return Scale.Equals(s.Scale);
		}
		
		public override string ToString()
		{
			return "(" + Scale + ")";
		}
		
		internal static DataModlescale _create(Config.Stream os)
		{
			var d = new DataModlescale();
			d.Scale = os.ReadSingle();
			return d;
		}
	}
}
