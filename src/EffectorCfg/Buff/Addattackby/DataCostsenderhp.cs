// Do not modify, machine generated

using System;
using Config;
using EffectorCfg.Buff.Addattackby;

namespace EffectorCfg.Buff.Addattackby {
	/// <summary>
	/// A DataAddattackby variant tagged CostSenderHp. It holds Chance, TransferRate and MaxHpRate.
	/// </summary>
	public class DataCostsenderhp : DataAddattackby
	{
		/// <summary>
		/// Used by _create, which fills the fields afterward.
		/// </summary>
		public DataCostsenderhp()
		{}

		/// <summary>
		/// Apart from _create, this is the only way to set the values, since the setters are
		/// private.
		/// </summary>
		public DataCostsenderhp(int chance, int transferRate, int maxHpRate)
		{
			Chance = chance;
			TransferRate = transferRate;
			MaxHpRate = maxHpRate;
		}

		/// <summary>
		/// The tag that identifies this variant among the Addattackby types.
		/// </summary>
		public override DataAddattackbytype type()
		{
			return DataAddattackbytype.CostSenderHp;
		}

		public int Chance {
			get;
			private set;
		}
		public int TransferRate {
			get;
			private set;
		}
		public int MaxHpRate {
			get;
			private set;
		}
		#region generated auto

		/// <summary>
		/// The hash is the sum of the three values. For example, (1,2,3) gives 6.
		/// </summary>
		public override int GetHashCode()
		{
			return Chance.GetHashCode() + TransferRate.GetHashCode() + MaxHpRate.GetHashCode();
		}

		/// <summary>
		/// Equal only to a DataCostsenderhp whose three fields all match.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj == null) return false;
			if(obj == this) return true;
			DataCostsenderhp target = obj as DataCostsenderhp;
			return target != null 
				&& Chance.Equals(target.Chance)
				&& TransferRate.Equals(target.TransferRate)
				&& MaxHpRate.Equals(target.MaxHpRate);
		}

		public override string ToString()
		{
			return "(" + Chance + "," + TransferRate + "," + MaxHpRate + ")";
		}

		/// <summary>
		/// Reads Chance, TransferRate and MaxHpRate in order, matching the stream.
		/// </summary>
		internal static DataCostsenderhp _create(Stream os)
		{
			DataCostsenderhp v = new DataCostsenderhp();
			v.Chance = os.ReadInt32(); 
			v.TransferRate = os.ReadInt32(); 
			v.MaxHpRate = os.ReadInt32(); 
			return v;
		}

		#endregion // generated end
	}
}
