/*
 * Wraps one buff id read as a single int, compared, hashed and printed by that value alone.
 */
namespace EffectorCfg.Buff.Bufflogic
{
	public class DataMarkspot : DataBufflogic
	{
		public DataMarkspot() { }
		public DataMarkspot(int buffID)
		{
			// This class does not override _resolve, so BuffID is kept as a raw id.
			BuffID = buffID;
		}
		
		public override DataBufflogictype type()
		{
			return DataBufflogictype.MarkSpot;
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
			
			var s = obj as DataMarkspot;
			if (s == null) return false;
			return BuffID.Equals(s.BuffID);
		}
		
		public override string ToString()
		{
			return "(" + BuffID + ")";
		}
		
		internal static DataMarkspot _create(Config.Stream os)
		{
			var d = new DataMarkspot();
			d.BuffID = os.ReadInt32();
			return d;
		}
	}
}
