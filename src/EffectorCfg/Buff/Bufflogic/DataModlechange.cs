/*
 * Holds one model id read as a single int from the config stream; equality, hashing and text
 * output all use that value.
 */
namespace EffectorCfg.Buff.Bufflogic
{
	public class DataModlechange : DataBufflogic
	{
		public DataModlechange() { }
		public DataModlechange(int modelid)
		{
			Modelid = modelid;
		}
		
		public override DataBufflogictype type()
		{
			return DataBufflogictype.ModleChange;
		}
		
		public int Modelid { get; private set; }
		
		public override int GetHashCode()
		{
			return Modelid.GetHashCode();
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (obj == this) return true;
			
			var s = obj as DataModlechange;
			if (s == null) return false;
			return Modelid.Equals(s.Modelid);
		}
		
		public override string ToString()
		{
			return "(" + Modelid + ")";
		}
		
		internal static DataModlechange _create(Config.Stream os)
		{
			var d = new DataModlechange();
			// The whole payload is this one int.
			d.Modelid = os.ReadInt32();
			return d;
		}
	}
}
