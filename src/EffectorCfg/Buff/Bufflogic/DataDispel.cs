/*
 * Holds a subclass value, a list of buff ids and a count, read from the config stream in that
 * fixed order. _create reads the fields; _resolve then maps Buffidlist to DataBuff objects in
 * RefBuffidlist, which is null until it runs. Equals and GetHashCode use only the three stored
 * fields, never the resolved list.
 */
using System.Collections.Generic;

namespace EffectorCfg.Buff.Bufflogic
{
	public class DataDispel : DataBufflogic
	{
		public DataDispel() { }
		public DataDispel(int buffsubclasses, List<int> buffidlist, int count)
		{
			Buffsubclasses = buffsubclasses;
			Buffidlist = buffidlist;
			Count = count;
		}
		
		public override DataBufflogictype type()
		{
			return DataBufflogictype.Dispel;
		}
		
		public int Buffsubclasses { get; private set; }
		public List<int> Buffidlist { get; private set; }
		public List<DataBuff> RefBuffidlist { get; private set; }
		public int Count { get; private set; }
		
		public override int GetHashCode()
		{
			// Sum of the three field hashes; int addition here wraps silently on overflow rather
			// than throwing.
			return Buffsubclasses.GetHashCode() + Buffidlist.GetHashCode() + Count.GetHashCode();
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (obj == this) return true;
			
			var s = obj as DataDispel;
			if (s == null) return false;
			return Buffsubclasses.Equals(s.Buffsubclasses) && Buffidlist.Equals(s.Buffidlist) && Count.Equals(s.Count);
		}
		
		public override string ToString()
		{
			return "(" + Buffsubclasses + "," + Config.CSV.ToString(Buffidlist) + "," + Count + ")";
		}
		
		internal static DataDispel _create(Config.Stream os)
		{
			var d = new DataDispel();
			d.Buffsubclasses = os.ReadInt32();
			d.Buffidlist = new List<int>();
			// The list sits between the two ints, so a stream of 3, 2, 10, 11, 1 gives
			// Buffsubclasses 3, Buffidlist [10, 11] and Count 1.
			for (int i = os.ReadInt32(); i > 0; --i)
			{
				d.Buffidlist.Add(os.ReadInt32());
			}
			d.Count = os.ReadInt32();
			return d;
		}
		
		internal override void _resolve(Config.LoadErrors errors)
		{
			RefBuffidlist = new List<DataBuff>();
			foreach (var buffId in Buffidlist)
			{
				var buff = DataBuff.Get(buffId);
				// Reporting a missing id does not stop the loop; null is added so RefBuffidlist
				// stays aligned with Buffidlist.
				if (buff == null) errors.RefNull("Dispel", ToString(), "buffidlist", buffId);
				RefBuffidlist.Add(buff);
			}
		}
	}
}
