/*
 * Holds a list of buff ids read from a config stream and, after resolving, the DataBuff objects
 * they name in the same order. _create fills Bufflist from a count-prefixed run of ints; _resolve
 * must run afterwards to build RefBufflist, which stays null until then.
 */
using System.Collections.Generic;

namespace EffectorCfg.Buff.Bufflogic
{
	public class DataDeathrattle : DataBufflogic
	{
		public DataDeathrattle() { }
		public DataDeathrattle(List<int> bufflist)
		{
			Bufflist = bufflist;
		}
		
		public override DataBufflogictype type()
		{
			return DataBufflogictype.DeathRattle;
		}
		
		public List<int> Bufflist { get; private set; }
		public List<DataBuff> RefBufflist { get; private set; }
		
		public override int GetHashCode()
		{
			return Bufflist.GetHashCode();
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (obj == this) return true;
			
			var s = obj as DataDeathrattle;
			if (s == null) return false;
			return Bufflist.Equals(s.Bufflist);
		}
		
		public override string ToString()
		{
			return "(" + Config.CSV.ToString(Bufflist) + ")";
		}
		
		internal static DataDeathrattle _create(Config.Stream os)
		{
			var d = new DataDeathrattle();
			d.Bufflist = new List<int>();
			// The first int is the element count and each pass reads one id, so a stream of 2, 7,
			// 9 gives [7, 9]; a count of zero or below gives an empty list.
			for (int i = os.ReadInt32(); i > 0; --i)
			{
				d.Bufflist.Add(os.ReadInt32());
			}
			return d;
		}
		
		internal override void _resolve(Config.LoadErrors errors)
		{
			RefBufflist = new List<DataBuff>();
			foreach (var buffId in Bufflist)
			{
				var buff = DataBuff.Get(buffId);
				// A missing id is reported with this object's text as context, yet null is still
				// added, so RefBufflist keeps the length and index order of Bufflist.
				if (buff == null) errors.RefNull("DeathRattle", ToString(), "bufflist", buffId);
				RefBufflist.Add(buff);
			}
		}
	}
}
