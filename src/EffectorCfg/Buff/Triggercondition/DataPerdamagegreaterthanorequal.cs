using System.Xml.Serialization;

namespace EffectorCfg.Buff.Triggercondition
{
	public class DataPerdamagegreaterthanorequal : DataTriggercondition
	{

		
		public DataPerdamagegreaterthanorequal()
		{
		}
		public DataPerdamagegreaterthanorequal(
		    int limit)
		{
			
			Limit = limit;
			
		}

		/// <summary>
		/// This tag, not the field layout, tells this class apart from the other single-limit
		/// conditions, whose stored data look the same.
		/// </summary>
		public override DataTriggerconditiontype type() { return DataTriggerconditiontype.PerDamageGreaterThanOrEqual; }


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
				
			var _other = obj as DataPerdamagegreaterthanorequal;
			if (_other == null)
				return false;
				
                    	if (!Limit.Equals(_other.Limit)) return false;

				
			return true;
		}
		
		public override string ToString()
		{
			return "(" + Limit + ")";
		}
		
		internal static DataPerdamagegreaterthanorequal _create(Config.Stream os)
		{
			var d = new DataPerdamagegreaterthanorequal();
			// Only four bytes are read, which leaves the stream at the next item.
			d.Limit = os.ReadInt32();
			
			return d;
		}
	}
}
