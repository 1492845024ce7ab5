using System.Xml.Serialization;

namespace EffectorCfg.Buff.Triggercondition
{
	public class DataHasbufflogic : DataTriggercondition
	{

		
		public DataHasbufflogic()
		{
		}
		public DataHasbufflogic(
		    int bufflogictype)
		{
			
			Bufflogictype = bufflogictype;
			
		}

		public override DataTriggerconditiontype type() { return DataTriggerconditiontype.HasBuffLogic; }


		public int Bufflogictype { get; private set; }
		
		public DataBufflogictype RefBufflogictype { get; private set; }
		

		
		public override int GetHashCode()
		{
			// Only the raw id takes part in hashing and equality, so the resolved reference never
			// affects them.
			return Bufflogictype.GetHashCode();
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			if (obj == this)
				return true;
				
			var _other = obj as DataHasbufflogic;
			if (_other == null)
				return false;
				
                    	if (!Bufflogictype.Equals(_other.Bufflogictype)) return false;

				
			return true;
		}
		
		public override string ToString()
		{
			return "(" + Bufflogictype + ")";
		}
		
		internal static DataHasbufflogic _create(Config.Stream os)
		{
			var d = new DataHasbufflogic();
			d.Bufflogictype = os.ReadInt32();
			
			return d;
		}
	
		internal override void _resolve(Config.LoadErrors errors)
		{
			// A missing row is recorded through errors.RefNull rather than thrown, so loading can
			// go on and report other problems as well.
			RefBufflogictype = DataBufflogictype.Get(Bufflogictype);
			if (RefBufflogictype == null) errors.RefNull("HasBuffLogic", ToString(), "bufflogictype", Bufflogictype);
		}
	}
}
