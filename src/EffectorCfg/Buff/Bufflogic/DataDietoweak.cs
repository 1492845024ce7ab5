/*
 * Carries a single buff id, taken as one int from the config stream. The class does not override
 * _resolve, so WeakBuffId stays a raw id with no DataBuff lookup here.
 */
namespace EffectorCfg.Buff.Bufflogic
{
	public class DataDietoweak : DataBufflogic
	{
		public DataDietoweak() { }
		public DataDietoweak(int weakBuffId)
		{
			WeakBuffId = weakBuffId;
		}
		
		public override DataBufflogictype type()
		{
			return DataBufflogictype.DieToWeak;
		}
		
		public int WeakBuffId { get; private set; }
		
		public override int GetHashCode()
		{
			return WeakBuffId.GetHashCode();
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (obj == this) return true;
			
			var s = obj as DataDietoweak;
			if (s == null) return false;
			return WeakBuffId.Equals(s.WeakBuffId);
		}
		
		public override string ToString()
		{
			// The text is just the id in parentheses, so an id of 42 prints as (42).
			return "(" + WeakBuffId + ")";
		}
		
		internal static DataDietoweak _create(Config.Stream os)
		{
			var d = new DataDietoweak();
			d.WeakBuffId = os.ReadInt32();
			return d;
		}
	}
}
