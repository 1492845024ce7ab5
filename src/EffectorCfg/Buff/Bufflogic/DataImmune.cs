/*
 * Holds a subclass value, a buff id and a count, read as three ints. _resolve looks the id up as
 * an optional DataBuff; Equals, GetHashCode and ToString use only the three ints and ignore the
 * looked-up reference.
 */
namespace EffectorCfg.Buff.Bufflogic
{
	public class DataImmune : DataBufflogic
	{
		public DataImmune() { }
		public DataImmune(int buffsubclasses, int buffid, int count)
		{
			Buffsubclasses = buffsubclasses;
			Buffid = buffid;
			Count = count;
		}
		
		public override DataBufflogictype type()
		{
			return DataBufflogictype.Immune;
		}
		
		public int Buffsubclasses { get; private set; }
		public int Buffid { get; private set; }
		public DataBuff NullableRefBuffid { get; private set; }
		public int Count { get; private set; }
		
		public override int GetHashCode()
		{
			return Buffsubclasses.GetHashCode() + Buffid.GetHashCode() + Count.GetHashCode();
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (obj == this) return true;
			
			var s = obj as DataImmune;
			if (s == null) return false;
			return Buffsubclasses.Equals(s.Buffsubclasses) && Buffid.Equals(s.Buffid) && Count.Equals(s.Count);
		}
		
		public override string ToString()
		{
			return "(" + Buffsubclasses + "," + Buffid + "," + Count + ")";
		}
		
		internal static DataImmune _create(Config.Stream os)
		{
			var d = new DataImmune();
			d.Buffsubclasses = os.ReadInt32();
			d.Buffid = os.ReadInt32();
			d.Count = os.ReadInt32();
			return d;
		}
		
		internal override void _resolve(Config.LoadErrors errors)
		{
			// No error is reported when the lookup fails; NullableRefBuffid is simply left null,
			// so callers must check it before use.
			NullableRefBuffid = DataBuff.Get(Buffid);
		}
	}
}
