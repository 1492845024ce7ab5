// Do not modify, machine generated

using System;
using Config;
using EffectorCfg.Buff.Addattackby;

namespace EffectorCfg.Buff.Addattackby {
	/// <summary>
	/// A DataAddattackby variant tagged CostSenderCurMp. It has three integer parameters.
	/// </summary>
	public class DataCostsendercurmp : DataAddattackby
	{
		/// <summary>
		/// Used by _create before the fields are read.
		/// </summary>
		public DataCostsendercurmp()
		{}

		/// <summary>
		/// The setters are private, so values are set only here or in _create.
		/// </summary>
		public DataCostsendercurmp(int chance, int transferRate, int curMpRate)
		{
			Chance = chance;
			TransferRate = transferRate;
			CurMpRate = curMpRate;
		}

		/// <summary>
		/// The tag that identifies this variant to code working with the base type.
		/// </summary>
		public override DataAddattackbytype type()
		{
			return DataAddattackbytype.CostSenderCurMp;
		}

		public int Chance {
			get;
			private set;
		}
		public int TransferRate {
			get;
			private set;
		}
		public int CurMpRate {
			get;
			private set;
		}
		#region generated auto

		/// <summary>
		/// Adds the three int values. For example, (5,50,10) gives a hash of 65.
		/// </summary>
		public override int GetHashCode()
		{
			return Chance.GetHashCode() + TransferRate.GetHashCode() + CurMpRate.GetHashCode();
		}

		/// <summary>
		/// Requires a DataCostsendercurmp with the same Chance, TransferRate and CurMpRate.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj == null) return false;
			if(obj == this) return true;
			DataCostsendercurmp target = obj as DataCostsendercurmp;
			return target != null 
				&& Chance.Equals(target.Chance)
				&& TransferRate.Equals(target.TransferRate)
				&& CurMpRate.Equals(target.CurMpRate);
		}

		public override string ToString()
		{
			return "(" + Chance + "," + TransferRate + "," + CurMpRate + ")";
		}

		/// <summary>
		/// Reads Chance, TransferRate and CurMpRate in that order, matching the stream layout.
		/// </summary>
		internal static DataCostsendercurmp _create(Stream os)
		{
			DataCostsendercurmp v = new DataCostsendercurmp();
			v.Chance = os.ReadInt32(); 
			v.TransferRate = os.ReadInt32(); 
			v.CurMpRate = os.ReadInt32(); 
			return v;
		}

		#endregion // generated end
	}
}
