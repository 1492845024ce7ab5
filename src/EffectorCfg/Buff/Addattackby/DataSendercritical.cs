// Do not modify, machine generated

using System;
using Config;
using EffectorCfg.Buff.Addattackby;

namespace EffectorCfg.Buff.Addattackby {
	/// <summary>
	/// A DataAddattackby variant tagged SenderCritical. It holds Chance, CriticalRate and
	/// DamageRate.
	/// </summary>
	public class DataSendercritical : DataAddattackby
	{
		/// <summary>
		/// Used by _create before the fields are read.
		/// </summary>
		public DataSendercritical()
		{}

		/// <summary>
		/// With private setters, this constructor and _create are the only places that set the
		/// values.
		/// </summary>
		public DataSendercritical(int chance, int criticalRate, int damageRate)
		{
			Chance = chance;
			CriticalRate = criticalRate;
			DamageRate = damageRate;
		}

		/// <summary>
		/// The tag that identifies this variant.
		/// </summary>
		public override DataAddattackbytype type()
		{
			return DataAddattackbytype.SenderCritical;
		}

		public int Chance {
			get;
			private set;
		}
		public int CriticalRate {
			get;
			private set;
		}
		public int DamageRate {
			get;
			private set;
		}
		#region generated auto

		/// <summary>
		/// Sums the three values. For example, (10,150,200) gives 360.
		/// </summary>
		public override int GetHashCode()
		{
			return Chance.GetHashCode() + CriticalRate.GetHashCode() + DamageRate.GetHashCode();
		}

		/// <summary>
		/// Equal only to a DataSendercritical with matching Chance, CriticalRate and DamageRate.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj == null) return false;
			if(obj == this) return true;
			DataSendercritical target = obj as DataSendercritical;
			return target != null 
				&& Chance.Equals(target.Chance)
				&& CriticalRate.Equals(target.CriticalRate)
				&& DamageRate.Equals(target.DamageRate);
		}

		public override string ToString()
		{
			return "(" + Chance + "," + CriticalRate + "," + DamageRate + ")";
		}

		/// <summary>
		/// Reads Chance, CriticalRate and DamageRate in that order, matching the stream.
		/// </summary>
		internal static DataSendercritical _create(Stream os)
		{
			DataSendercritical v = new DataSendercritical();
			v.Chance = os.ReadInt32(); 
			v.CriticalRate = os.ReadInt32(); 
			v.DamageRate = os.ReadInt32(); 
			return v;
		}

		#endregion // generated end
	}
}
