// Do not modify, machine generated

using System;
using Config;
using EffectorCfg.Buff.Addattackby;

namespace EffectorCfg.Buff.Addattackby {
	/// <summary>
	/// A DataAddattackby variant whose type tag is CostSenderCurHp. It carries three integer
	/// parameters.
	/// </summary>
	public class DataCostsendercurhp : DataAddattackby
	{
		/// <summary>
		/// Used by _create, which then fills the properties from the stream.
		/// </summary>
		public DataCostsendercurhp()
		{}

		/// <summary>
		/// The private setters mean that only this constructor or _create can set the values.
		/// </summary>
		public DataCostsendercurhp(int chance, int transferRate, int curHpRate)
		{
			Chance = chance;
			TransferRate = transferRate;
			CurHpRate = curHpRate;
		}

		/// <summary>
		/// The tag that identifies this variant among the DataAddattackby subclasses.
		/// </summary>
		public override DataAddattackbytype type()
		{
			return DataAddattackbytype.CostSenderCurHp;
		}

		public int Chance {
			get;
			private set;
		}
		public int TransferRate {
			get;
			private set;
		}
		public int CurHpRate {
			get;
			private set;
		}
		#region generated auto

		/// <summary>
		/// Sums the three int hashes, which are the values themselves. For example, (10,20,30)
		/// hashes to 60.
		/// </summary>
		public override int GetHashCode()
		{
			return Chance.GetHashCode() + TransferRate.GetHashCode() + CurHpRate.GetHashCode();
		}

		/// <summary>
		/// Equal when obj is a DataCostsendercurhp and all three fields match.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj == null) return false;
			if(obj == this) return true;
			DataCostsendercurhp target = obj as DataCostsendercurhp;
			return target != null 
				&& Chance.Equals(target.Chance)
				&& TransferRate.Equals(target.TransferRate)
				&& CurHpRate.Equals(target.CurHpRate);
		}

		public override string ToString()
		{
			return "(" + Chance + "," + TransferRate + "," + CurHpRate + ")";
		}

		/// <summary>
		/// Reads Chance, TransferRate and CurHpRate in that order. The stream must match this
		/// order.
		/// </summary>
		internal static DataCostsendercurhp _create(Stream os)
		{
			DataCostsendercurhp v = new DataCostsendercurhp();
			v.Chance = os.ReadInt32(); 
			v.TransferRate = os.ReadInt32(); 
			v.CurHpRate = os.ReadInt32(); 
			return v;
		}

		#endregion // generated end
	}
}
