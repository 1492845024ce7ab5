/*
 * Holds two int limits and a float rate read from the config stream in that order, all used for
 * equality, hashing and text output.
 */
namespace EffectorCfg.Buff.Bufflogic
{
	public class DataMagicshield : DataBufflogic
	{
		public DataMagicshield() { }
		public DataMagicshield(int absorbLimit, int absorbDamagePercent, float perDamageCostMpCount)
		{
			AbsorbLimit = absorbLimit;
			AbsorbDamagePercent = absorbDamagePercent;
			PerDamageCostMpCount = perDamageCostMpCount;
		}
		
		public override DataBufflogictype type()
		{
			return DataBufflogictype.MagicShield;
		}
		
		public int AbsorbLimit { get; private set; }
		public int AbsorbDamagePercent { get; private set; }
		/// <summary>
		/// The only float field; it is read last with ReadSingle after the two ints.
		/// </summary>
		public float PerDamageCostMpCount { get; private set; }
		
		public override int GetHashCode()
		{
			// Adds the three field hashes; int addition wraps on overflow instead of throwing.
			return AbsorbLimit.GetHashCode() + AbsorbDamagePercent.GetHashCode() + PerDamageCostMpCount.GetHashCode();
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (obj == this) return true;
			
			var s = obj as DataMagicshield;
			if (s == null) return false;
			return AbsorbLimit.Equals(s.AbsorbLimit) && AbsorbDamagePercent.Equals(s.AbsorbDamagePercent) && PerDamageCostMpCount.Equals(s.PerDamageCostMpCount);
		}
		
		public override string ToString()
		{
			return "(" + AbsorbLimit + "," + AbsorbDamagePercent + "," + PerDamageCostMpCount + ")";
		}
		
		internal static DataMagicshield _create(Config.Stream os)
		{
			var d = new DataMagicshield();
			// Read order is AbsorbLimit, AbsorbDamagePercent, then the float, matching the
			// constructor's parameter order.
			d.AbsorbLimit = os.ReadInt32();
			d.AbsorbDamagePercent = os.ReadInt32();
			d.PerDamageCostMpCount = os.ReadSingle();
			return d;
		}
	}
}
