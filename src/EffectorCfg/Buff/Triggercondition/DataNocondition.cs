using System.Xml.Serialization;

namespace EffectorCfg.Buff.Triggercondition
{
	public class DataNocondition : DataTriggercondition
	{

		
		public DataNocondition()
		{
		}
		public DataNocondition(
		    int _dummy)
		{
			
			this._dummy = _dummy;
			
		}

		public override DataTriggerconditiontype type() { return DataTriggerconditiontype.NoCondition; }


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
				
			var _other = obj as DataNocondition;
			if (_other == null)
				return false;
				
                    	if (!_dummy.Equals(_other._dummy)) return false;

				
			return true;
		}
		
		public override string ToString()
		{
			return "(" + _dummy + ")";
		}
		
		internal static DataNocondition _create(Config.Stream os)
		{
			var d = new DataNocondition();
			// Each condition consumes exactly four bytes here, and the next read starts right
			// after them.
			d._dummy = os.ReadInt32();
			
			return d;
		}
	}
}
