/*
 * Holds two flags read from the config stream as booleans, in the order IsInterruptByMove then
 * IsInterruptBySendAttack; both take part in equality and hashing.
 */
namespace EffectorCfg.Buff.Bufflogic
{
	public class DataGod : DataBufflogic
	{
		public DataGod() { }
		public DataGod(bool isInterruptByMove, bool isInterruptBySendAttack)
		{
			IsInterruptByMove = isInterruptByMove;
			IsInterruptBySendAttack = isInterruptBySendAttack;
		}
		
		public override DataBufflogictype type()
		{
			return DataBufflogictype.God;
		}
		
		public bool IsInterruptByMove { get; private set; }
		public bool IsInterruptBySendAttack { get; private set; }
		
		public override int GetHashCode()
		{
			// Boolean hashes are 1 for true and 0 for false, so the sum is 0, 1 or 2; (true,
			// false) and (false, true) both hash to 1, and Equals still tells them apart.
			return IsInterruptByMove.GetHashCode() + IsInterruptBySendAttack.GetHashCode();
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (obj == this) return true;
			
			var s = obj as DataGod;
			if (s == null) return false;
			return IsInterruptByMove.Equals(s.IsInterruptByMove) && IsInterruptBySendAttack.Equals(s.IsInterruptBySendAttack);
		}
		
		public override string ToString()
		{
			return "(" + IsInterruptByMove + "," + IsInterruptBySendAttack + ")";
		}
		
		internal static DataGod _create(Config.Stream os)
		{
			var d = new DataGod();
			// The two reads must stay in this order, since swapping them would swap the meaning of
			// the flags.
			d.IsInterruptByMove = os.ReadBool();
			d.IsInterruptBySendAttack = os.ReadBool();
			return d;
		}
	}
}
