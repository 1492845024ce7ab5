using System.Xml.Serialization;

namespace EffectorCfg.Buff.Triggercondition
{
	public class DataLethaldamage : DataTriggercondition
	{

		
		public DataLethaldamage()
		{
		}
		public DataLethaldamage(
		    int _dummy)
		{
			
			this._dummy = _dummy;
			
		}

		public override DataTriggerconditiontype type() { return DataTriggerconditiontype.LethalDamage; }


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
				
			// Because of the as-cast, a DataIdelrole or DataNocondition with the same _dummy value
			// still compares unequal to this type.
			var _other = obj as DataLethaldamage;
			if (_other == null)
				return false;
				
                    	if (!_dummy.Equals(_other._dummy)) return false;

				
			return true;
		}
		
		public override string ToString()
		{
			return "(" + _dummy + ")";
		}
		
		internal static DataLethaldamage _create(Config.Stream os)
		{
			var d = new DataLethaldamage();
			d._dummy = os.ReadInt32();
			
			return d;
		}
	}
}
