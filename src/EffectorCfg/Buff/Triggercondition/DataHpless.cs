using System.Xml.Serialization;

namespace EffectorCfg.Buff.Triggercondition
{
	public class DataHpless : DataTriggercondition
	{

		
		public DataHpless()
		{
		}
		public DataHpless(
		    int limit)
		{
			
			Limit = limit;
			
		}

		public override DataTriggerconditiontype type() { return DataTriggerconditiontype.HpLess; }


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
				
			// The as-cast makes a DataHpgreaterthanorequal with the same limit compare unequal,
			// even though it has the same single Limit field.
			var _other = obj as DataHpless;
			if (_other == null)
				return false;
				
                    	if (!Limit.Equals(_other.Limit)) return false;

				
			return true;
		}
		
		public override string ToString()
		{
			return "(" + Limit + ")";
		}
		
		internal static DataHpless _create(Config.Stream os)
		{
			var d = new DataHpless();
			d.Limit = os.ReadInt32();
			
			return d;
		}
	}
}
