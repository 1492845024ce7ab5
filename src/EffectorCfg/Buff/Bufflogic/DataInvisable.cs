/*
 * Holds two flags and a list of buff ids read from the config stream, flags first. _create fills
 * the fields; _resolve then builds RefBuffList of DataBuff objects in the same order as BuffList,
 * and RefBuffList is null until that call.
 */
using System.Collections.Generic;

namespace EffectorCfg.Buff.Bufflogic
{
	public class DataInvisable : DataBufflogic
	{
		public DataInvisable() { }
		public DataInvisable(bool appearWhenCasting, bool appearWhenBeHit, List<int> buffList)
		{
			AppearWhenCasting = appearWhenCasting;
			AppearWhenBeHit = appearWhenBeHit;
			BuffList = buffList;
		}
		
		public override DataBufflogictype type()
		{
			return DataBufflogictype.Invisable;
		}
		
		public bool AppearWhenCasting { get; private set; }
		public bool AppearWhenBeHit { get; private set; }
		public List<int> BuffList { get; private set; }
		public List<DataBuff> RefBuffList { get; private set; }
		
		public override int GetHashCode()
		{
			// Sum of two bool hashes (each 0 or 1) and the list's hash; int addition wraps on
			// overflow.
			return AppearWhenCasting.GetHashCode() + AppearWhenBeHit.GetHashCode() + BuffList.GetHashCode();
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (obj == this) return true;
			
			var s = obj as DataInvisable;
			if (s == null) return false;
			return AppearWhenCasting.Equals(s.AppearWhenCasting) && AppearWhenBeHit.Equals(s.AppearWhenBeHit) && BuffList.Equals(s.BuffList);
		}
		
		public override string ToString()
		{
			return "(" + AppearWhenCasting + "," + AppearWhenBeHit + "," + Config.CSV.ToString(BuffList) + ")";
		}
		
		internal static DataInvisable _create(Config.Stream os)
		{
			var d = new DataInvisable();
			d.AppearWhenCasting = os.ReadBool();
			d.AppearWhenBeHit = os.ReadBool();
			d.BuffList = new List<int>();
			// After the two bools, a count-prefixed run: 2, 30, 31 gives [30, 31], and a count of
			// 0 or less gives an empty list.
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
				// Lookup failures are reported but still add a null entry, so RefBuffList always
				// has as many items as BuffList, in matching positions.
				if (buff == null) errors.RefNull("Invisable", ToString(), "buffList", buffId);
				RefBuffList.Add(buff);
			}
		}
	}
}
