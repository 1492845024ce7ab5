/*
 * Holds a trigger condition made of two integers, a buff id and a buff count, which _create reads
 * from the config stream in that order. Equality checks both values, so two instances holding the
 * same pair compare equal.
 */
using System.Xml.Serialization;

namespace EffectorCfg.Buff.Triggercondition
{
	public class DataHasbuff : DataTriggercondition
	{

		
		public DataHasbuff()
		{
		}
		public DataHasbuff(
		    int buffid,
		    int buffcount)
		{
			
			Buffid = buffid;
			Buffcount = buffcount;
			
		}

		public override DataTriggerconditiontype type() { return DataTriggerconditiontype.HasBuff; }


		public int Buffid { get; private set; }
		public int Buffcount { get; private set; }
		

		
		public override int GetHashCode()
		{
			// Int32 hashes are the values themselves, so the sum makes (1,2) and (2,1) both hash
			// to 3, and only Equals tells them apart; a sum past int.MaxValue wraps around.
			return Buffid.GetHashCode() + Buffcount.GetHashCode();
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			if (obj == this)
				return true;
				
			var _other = obj as DataHasbuff;
			if (_other == null)
				return false;
				
                    	if (!Buffid.Equals(_other.Buffid)) return false;
                    	if (!Buffcount.Equals(_other.Buffcount)) return false;

				
			return true;
		}
		
		public override string ToString()
		{
			return "(" + Buffid + "," + Buffcount + ")";
		}
		
		internal static DataHasbuff _create(Config.Stream os)
		{
			var d = new DataHasbuff();
			d.Buffid = os.ReadInt32();
			d.Buffcount = os.ReadInt32();
			
			return d;
		}
	}
}
