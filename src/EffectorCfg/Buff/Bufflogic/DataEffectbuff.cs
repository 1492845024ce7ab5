/*
 * Holds a template id and a list of int parameters read from the config stream. _create reads the
 * template id first, then a count followed by that many parameter ints; nothing here looks either
 * value up in another table.
 */
using System.Collections.Generic;

namespace EffectorCfg.Buff.Bufflogic
{
	public class DataEffectbuff : DataBufflogic
	{
		public DataEffectbuff() { }
		public DataEffectbuff(int templateid, List<int> parameters)
		{
			Templateid = templateid;
			Parameters = parameters;
		}
		
		public override DataBufflogictype type()
		{
			return DataBufflogictype.EffectBuff;
		}
		
		public int Templateid { get; private set; }
		public List<int> Parameters { get; private set; }
		
		public override int GetHashCode()
		{
			// Adds the two parts' hashes, so it changes if either the id or the Parameters list
			// object changes.
			return Templateid.GetHashCode() + Parameters.GetHashCode();
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (obj == this) return true;
			
			var s = obj as DataEffectbuff;
			if (s == null) return false;
			return Templateid.Equals(s.Templateid) && Parameters.Equals(s.Parameters);
		}
		
		public override string ToString()
		{
			return "(" + Templateid + "," + Config.CSV.ToString(Parameters) + ")";
		}
		
		internal static DataEffectbuff _create(Config.Stream os)
		{
			var d = new DataEffectbuff();
			d.Templateid = os.ReadInt32();
			d.Parameters = new List<int>();
			// With 5 as the template id, a stream tail of 3, 1, 2, 3 yields Parameters [1, 2, 3].
			for (int i = os.ReadInt32(); i > 0; --i)
			{
				d.Parameters.Add(os.ReadInt32());
			}
			return d;
		}
	}
}
