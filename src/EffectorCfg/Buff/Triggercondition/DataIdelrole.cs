using System.Xml.Serialization;

namespace EffectorCfg.Buff.Triggercondition
{
	public class DataIdelrole : DataTriggercondition
	{

		
		public DataIdelrole()
		{
		}
		public DataIdelrole(
		    int _dummy)
		{
			
			this._dummy = _dummy;
			
		}

		public override DataTriggerconditiontype type() { return DataTriggerconditiontype.IdelRole; }


		public int _dummy { get; private set; }
		

		
		public override int GetHashCode()
		{
			return _dummy.GetHashCode();
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			if (obj == this)
				return true;
				
			var _other = obj as DataIdelrole;
			if (_other == null)
				return false;
				
                    	if (!_dummy.Equals(_other._dummy)) return false;

				
			return true;
		}
		
		public override string ToString()
		{
			return "(" + _dummy + ")";
		}
		
		internal static DataIdelrole _create(Config.Stream os)
		{
			var d = new DataIdelrole();
			// Leaving out this read would shift every later read from the stream by four bytes.
			d._dummy = os.ReadInt32();
			
			return d;
		}
	}
}
