/*
 * Holds one int field, read from the stream and used alone for equality, hashing and text output.
 */
namespace EffectorCfg.Buff.Bufflogic
{
	public class DataInterrupt : DataBufflogic
	{
		public DataInterrupt() { }
		public DataInterrupt(int _dummy)
		{
			this._dummy = _dummy;
		}
		
		public override DataBufflogictype type()
		{
			return DataBufflogictype.Interrupt;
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
			
			var s = obj as DataInterrupt;
			if (s == null) return false;
			return _dummy.Equals(s._dummy);
		}
		
		public override string ToString()
		{
			return "(" + _dummy + ")";
		}
		
		internal static DataInterrupt _create(Config.Stream os)
		{
			var d = new DataInterrupt();
			// Exactly one int is consumed, so the stream position after this call is four bytes
			// further on.
			d._dummy = os.ReadInt32();
			return d;
		}
	}
}
