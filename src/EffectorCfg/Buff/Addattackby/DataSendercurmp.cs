// Do not modify, machine generated

using System;
using Config;
using EffectorCfg.Buff.Addattackby;

namespace EffectorCfg.Buff.Addattackby {
	/// <summary>
	/// A DataAddattackby variant tagged SenderCurMp. It holds Chance and TransferRate.
	/// </summary>
	public class DataSendercurmp : DataAddattackby
	{
		/// <summary>
		/// Used by _create before the fields are read.
		/// </summary>
		public DataSendercurmp()
		{}

		/// <summary>
		/// Along with _create, this is the only place the private setters are used.
		/// </summary>
		public DataSendercurmp(int chance, int transferRate)
		{
			Chance = chance;
			TransferRate = transferRate;
		}

		/// <summary>
		/// The tag that identifies this variant.
		/// </summary>
		public override DataAddattackbytype type()
		{
			return DataAddattackbytype.SenderCurMp;
		}

		public int Chance {
			get;
			private set;
		}
		public int TransferRate {
			get;
			private set;
		}
		#region generated auto

		/// <summary>
		/// The hash is the sum of both values. For example, (20,30) gives 50.
		/// </summary>
		public override int GetHashCode()
		{
			return Chance.GetHashCode() + TransferRate.GetHashCode();
		}

		/// <summary>
		/// Equal when obj is a DataSendercurmp with the same two values.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj == null) return false;
			if(obj == this) return true;
			DataSendercurmp target = obj as DataSendercurmp;
			return target != null 
				&& Chance.Equals(target.Chance)
				&& TransferRate.Equals(target.TransferRate);
		}

		public override string ToString()
		{
			return "(" + Chance + "," + TransferRate + ")";
		}

		/// <summary>
		/// Reads Chance and then TransferRate, in stream order.
		/// </summary>
		internal static DataSendercurmp _create(Stream os)
		{
			DataSendercurmp v = new DataSendercurmp();
			v.Chance = os.ReadInt32(); 
			v.TransferRate = os.ReadInt32(); 
			return v;
		}

		#endregion // generated end
	}
}
