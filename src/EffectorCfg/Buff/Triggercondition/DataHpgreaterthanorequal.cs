using System.Xml.Serialization;

namespace EffectorCfg.Buff.Triggercondition
{
	public class DataHpgreaterthanorequal : DataTriggercondition
	{

		
		public DataHpgreaterthanorequal()
		{
		}
		public DataHpgreaterthanorequal(
		    int limit)
		{
			
			Limit = limit;
			
		}

		public override DataTriggerconditiontype type() { return DataTriggerconditiontype.HpGreaterThanOrEqual; }


		public int Limit { get; private set; }
		

		
		public override int GetHashCode()
		{
			return Limit.GetHashCode();
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			if (obj == this)
				return true;
				
			var _other = obj as DataHpgreaterthanorequal;
			if (_other == null)
				return false;
				
                    	if (!Limit.Equals(_other.Limit)) return false;

				
			return true;
		}
		
		public override string ToString()
		{
			return "(" + Limit + ")";
		}
		
		internal static DataHpgreaterthanorequal _create(Config.Stream os)
		{
			var d = new DataHpgreaterthanorequal();
			// The parameterless constructor and the private setters let _create fill the value
			// after the object is constructed.
			d.Limit = os.ReadInt32();
			
			return d;
		}
	}
}
