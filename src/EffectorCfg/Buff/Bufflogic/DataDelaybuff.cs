/*
 * Stores a list of buff ids read from a config stream and resolves each into a DataBuff. _create
 * reads a count and then that many ints; _resolve, called later, builds RefBuffList, which is null
 * before it runs.
 */
using System.Collections.Generic;

namespace EffectorCfg.Buff.Bufflogic
{
	public class DataDelaybuff : DataBufflogic
	{
		public DataDelaybuff() { }
		public DataDelaybuff(List<int> buffList)
		{
			BuffList = buffList;
		}
		
		public override DataBufflogictype type()
		{
			return DataBufflogictype.DelayBuff;
		}
		
		public List<int> BuffList { get; private set; }
		public List<DataBuff> RefBuffList { get; private set; }
		
		public override int GetHashCode()
		{
			return BuffList.GetHashCode();
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (obj == this) return true;
			
			var s = obj as DataDelaybuff;
			if (s == null) return false;
			return BuffList.Equals(s.BuffList);
		}
		
		public override string ToString()
		{
			return "(" + Config.CSV.ToString(BuffList) + ")";
		}
		
		internal static DataDelaybuff _create(Config.Stream os)
		{
			var d = new DataDelaybuff();
			d.BuffList = new List<int>();
			// Count-prefixed read: 3, 4, 5, 6 yields [4, 5, 6], while a count of 0 or less reads
			// no ids and leaves the list empty.
			for (int i = os.ReadInt32(); i > 0; --i)
			{
				d.BuffList.Add(os.ReadInt32());
			}
			return d;
		}
		
		internal override void _resolve(Config.LoadErrors errors)
		{
			RefBuffList = new List<DataBuff>();
			foreach (var buffId in BuffList)
			{
				var buff = DataBuff.Get(buffId);
				// The failed lookup is recorded but null is still appended, so index i of
				// RefBuffList always matches index i of BuffList.
				if (buff == null) errors.RefNull("DelayBuff", ToString(), "buffList", buffId);
				RefBuffList.Add(buff);
			}
		}
	}
}
