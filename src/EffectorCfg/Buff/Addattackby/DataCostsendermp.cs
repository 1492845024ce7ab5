// Do not modify, machine generated

using System;
using Config;
using EffectorCfg.Buff.Addattackby;

namespace EffectorCfg.Buff.Addattackby {
	/// <summary>
	/// A DataAddattackby variant tagged CostSenderMp. It holds Chance, TransferRate and MaxMpRate.
	/// </summary>
	public class DataCostsendermp : DataAddattackby
	{
		/// <summary>
		/// Used by _create before the fields are read.
		/// </summary>
		public DataCostsendermp()
		{}

		/// <summary>
		/// Sets all three values. The setters are private, so only this constructor and _create can
		/// set them.
		/// </summary>
		public DataCostsendermp(int chance, int transferRate, int maxMpRate)
		{
			Chance = chance;
			TransferRate = transferRate;
			MaxMpRate = maxMpRate;
		}

		/// <summary>
		/// The tag that identifies this variant among the Addattackby types.
		/// </summary>
		public override DataAddattackbytype type()
		{
			return DataAddattackbytype.CostSenderMp;
		}

		public int Chance {
			get;
			private set;
		}
		public int TransferRate {
			get;
			private set;
		}
		public int MaxMpRate {
			get;
			private set;
		}
		#region generated auto

		/// <summary>
		/// The hash is the sum of the three values. For example, (2,4,6) gives 12.
		/// </summary>
		public override int GetHashCode()
		{
			return Chance.GetHashCode() + TransferRate.GetHashCode() + MaxMpRate.GetHashCode();
		}

		/// <summary>
		/// Equal only to a DataCostsendermp of this namespace whose three fields all match.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj == null) return false;
			if(obj == this) return true;
			DataCostsendermp target = obj as DataCostsendermp;
			return target != null 
				&& Chance.Equals(target.Chance)
				&& TransferRate.Equals(target.TransferRate)
				&& MaxMpRate.Equals(target.MaxMpRate);
		}

		public override string ToString()
		{
			return "(" + Chance + "," + TransferRate + "," + MaxMpRate + ")";
		}

		/// <summary>
		/// Reads Chance, TransferRate and MaxMpRate in that order, matching the stream.
		/// </summary>
		internal static DataCostsendermp _create(Stream os)
		{
			DataCostsendermp v = new DataCostsendermp();
			v.Chance = os.ReadInt32(); 
			v.TransferRate = os.ReadInt32(); 
			v.MaxMpRate = os.ReadInt32(); 
			return v;
		}

		#endregion // generated end
	}
}
