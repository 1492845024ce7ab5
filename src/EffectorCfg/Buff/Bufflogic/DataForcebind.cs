/*
 * Wraps one buff id read as a single int from the config stream, compared, hashed and printed by
 * that value alone.
 */
namespace EffectorCfg.Buff.Bufflogic
{
	public class DataForcebind : DataBufflogic
	{
		public DataForcebind() { }
		public DataForcebind(int buffID)
		{
			// This class does not override _resolve, so BuffID is never turned into a DataBuff
			// here.
			BuffID = buffID;
		}
		
		public override DataBufflogictype type()
		{
			return DataBufflogictype.ForceBind;
		}
		
		public int BuffID { get; private set; }
		
		public override int GetHashCode()
		{
			return BuffID.GetHashCode();
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (obj == this) return true;
			
			var s = obj as DataForcebind;
			if (s == null) return false;
			return BuffID.Equals(s.BuffID);
		}
		
		public override string ToString()
		{
			return "(" + BuffID + ")";
		}
		
		internal static DataForcebind _create(Config.Stream os)
		{
			var d = new DataForcebind();
			d.BuffID = os.ReadInt32();
			return d;
		}
	}
}
