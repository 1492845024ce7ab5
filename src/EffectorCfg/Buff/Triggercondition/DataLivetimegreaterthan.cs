using System.Xml.Serialization;

namespace EffectorCfg.Buff.Triggercondition
{
	public class DataLivetimegreaterthan : DataTriggercondition
	{

		
		public DataLivetimegreaterthan()
		{
		}
		public DataLivetimegreaterthan(
		    int limit)
		{
			
			Limit = limit;
			
		}

		public override DataTriggerconditiontype type() { return DataTriggerconditiontype.LiveTimeGreaterThan; }


		public int Limit { get; private set; }
		

		
		public override int GetHashCode()
		{
			// An Int32 hash is the value itself, so a Limit of 30 hashes to 30, the same as other
			// condition types with limit 30.
			return Limit.GetHashCode();
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			if (obj == this)
				return true;
				
			var _other = obj as DataLivetimegreaterthan;
			if (_other == null)
				return false;
				
                    	if (!Limit.Equals(_other.Limit)) return false;

				
			return true;
		}
		
		public override string ToString()
		{
			return "(" + Limit + ")";
		}
		
		internal static DataLivetimegreaterthan _create(Config.Stream os)
		{
			var d = new DataLivetimegreaterthan();
			d.Limit = os.ReadInt32();
			
			return d;
		}
	}
}
