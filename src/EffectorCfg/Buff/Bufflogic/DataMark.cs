/*
 * Holds one int field read from the stream and used alone for equality, hashing and text output.
 */
namespace EffectorCfg.Buff.Bufflogic
{
	public class DataMark : DataBufflogic
	{
		public DataMark() { }
		public DataMark(int _dummy)
		{
			this._dummy = _dummy;
		}
		
		public override DataBufflogictype type()
		{
			return DataBufflogictype.Mark;
		}
		
		public int _dummy { get; private set; }
		
		public override int GetHashCode()
		{
			return _dummy.GetHashCode();
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (obj == this) return true;
			
			var s = obj as DataMark;
			if (s == null) return false;
			return _dummy.Equals(s._dummy);
		}
		
		public override string ToString()
		{
			return "(" + _dummy + ")";
		}
		
		internal static DataMark _create(Config.Stream os)
		{
			var d = new DataMark();
			// Consumes exactly one int, the whole payload of this type.
			d._dummy = os.ReadInt32();
			return d;
		}
	}
}
