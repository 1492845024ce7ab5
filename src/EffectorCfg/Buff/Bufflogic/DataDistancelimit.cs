/*
 * Stores an int, a float distance and a list of buff ids read from the config stream. The class
 * does not override _resolve, so BuffList stays a list of raw ids rather than DataBuff objects.
 */
using System.Collections.Generic;

namespace EffectorCfg.Buff.Bufflogic
{
	public class DataDistancelimit : DataBufflogic
	{
		public DataDistancelimit() { }
		public DataDistancelimit(int type, float distance, List<int> buffList)
		{
			Type = type;
			Distance = distance;
			BuffList = buffList;
		}
		
		public override DataBufflogictype type()
		{
			return DataBufflogictype.DistanceLimit;
		}
		
		public int Type { get; private set; }
		public float Distance { get; private set; }
		public List<int> BuffList { get; private set; }
		
		public override int GetHashCode()
		{
			return Type.GetHashCode() + Distance.GetHashCode() + BuffList.GetHashCode();
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (obj == this) return true;
			
			var s = obj as DataDistancelimit;
			if (s == null) return false;
			return Type.Equals(s.Type) && Distance.Equals(s.Distance) && BuffList.Equals(s.BuffList);
		}
		
		public override string ToString()
		{
			return "(" + Type + "," + Distance + "," + Config.CSV.ToString(BuffList) + ")";
		}
		
		internal static DataDistancelimit _create(Config.Stream os)
		{
			var d = new DataDistancelimit();
			d.Type = os.ReadInt32();
			// Distance is read as a single-precision float between the two int-based fields, so
			// the read order must match the stream exactly.
			d.Distance = os.ReadSingle();
			d.BuffList = new List<int>();
			// Count-prefixed: 2, 8, 9 after the distance gives BuffList [8, 9]; a count of zero or
			// below leaves it empty.
			for (int i = os.ReadInt32(); i > 0; --i)
			{
				d.BuffList.Add(os.ReadInt32());
			}
			return d;
		}
	}
}
