// Do not modify, machine generated

using System;
using Config;
using EffectorCfg.Buff.Adddamagepercentby;

namespace EffectorCfg.Buff.Adddamagepercentby {
	/// <summary>
	/// A DataAdddamagepercentby variant tagged ReceiverCurHpRate. It holds Chance and TransferRate.
	/// </summary>
	public class DataReceivercurhprate : DataAdddamagepercentby
	{
		/// <summary>
		/// Used by _create before the two fields are read.
		/// </summary>
		public DataReceivercurhprate()
		{}

		/// <summary>
		/// With private setters, values are set only here or in _create.
		/// </summary>
		public DataReceivercurhprate(int chance, int transferRate)
		{
			Chance = chance;
			TransferRate = transferRate;
		}

		/// <summary>
		/// The tag that identifies this variant.
		/// </summary>
		public override DataAdddamagepercentbytype type()
		{
			return DataAdddamagepercentbytype.ReceiverCurHpRate;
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
		/// The hash is Chance plus TransferRate. For example, (50,25) gives 75, the same as
		/// (25,50), although those two are not equal.
		/// </summary>
		public override int GetHashCode()
		{
			return Chance.GetHashCode() + TransferRate.GetHashCode();
		}

		/// <summary>
		/// Equal when obj is a DataReceivercurhprate and both fields match.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj == null) return false;
			if(obj == this) return true;
			DataReceivercurhprate target = obj as DataReceivercurhprate;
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
		internal static DataReceivercurhprate _create(Stream os)
		{
			DataReceivercurhprate v = new DataReceivercurhprate();
			v.Chance = os.ReadInt32(); 
			v.TransferRate = os.ReadInt32(); 
			return v;
		}

		#endregion // generated end
	}
}
