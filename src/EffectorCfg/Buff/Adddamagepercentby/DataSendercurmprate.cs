// Do not modify, machine generated

using System;
using Config;
using EffectorCfg.Buff.Adddamagepercentby;

namespace EffectorCfg.Buff.Adddamagepercentby {
	/// <summary>
	/// A DataAdddamagepercentby variant tagged SenderCurMpRate. It holds Chance and TransferRate.
	/// </summary>
	public class DataSendercurmprate : DataAdddamagepercentby
	{
		/// <summary>
		/// Used by _create before the two fields are read.
		/// </summary>
		public DataSendercurmprate()
		{}

		/// <summary>
		/// With private setters, values are set only here or in _create.
		/// </summary>
		public DataSendercurmprate(int chance, int transferRate)
		{
			Chance = chance;
			TransferRate = transferRate;
		}

		/// <summary>
		/// The tag that identifies this variant.
		/// </summary>
		public override DataAdddamagepercentbytype type()
		{
			return DataAdddamagepercentbytype.SenderCurMpRate;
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
		/// The hash is Chance plus TransferRate. For example, (100,10) gives 110.
		/// </summary>
		public override int GetHashCode()
		{
			return Chance.GetHashCode() + TransferRate.GetHashCode();
		}

		/// <summary>
		/// Equal when obj is a DataSendercurmprate and both fields match.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj == null) return false;
			if(obj == this) return true;
			DataSendercurmprate target = obj as DataSendercurmprate;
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
		internal static DataSendercurmprate _create(Stream os)
		{
			DataSendercurmprate v = new DataSendercurmprate();
			v.Chance = os.ReadInt32(); 
			v.TransferRate = os.ReadInt32(); 
			return v;
		}

		#endregion // generated end
	}
}
