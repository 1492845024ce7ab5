// Do not modify, machine generated

using System;
using Config;
using EffectorCfg.Buff.Adddamagepercentby;

namespace EffectorCfg.Buff.Adddamagepercentby {
	/// <summary>
	/// A DataAdddamagepercentby variant tagged CostSenderMp. It has the same three fields as the
	/// Addattackby class of the same name, but it is a separate type.
	/// </summary>
	public class DataCostsendermp : DataAdddamagepercentby
	{
		/// <summary>
		/// Used by _create before the fields are read.
		/// </summary>
		public DataCostsendermp()
		{}

		/// <summary>
		/// The setters are private, so values are set only here or in _create.
		/// </summary>
		public DataCostsendermp(int chance, int transferRate, int maxMpRate)
		{
			Chance = chance;
			TransferRate = transferRate;
			MaxMpRate = maxMpRate;
		}

		/// <summary>
		/// The tag that identifies this variant among the Adddamagepercentby types.
		/// </summary>
		public override DataAdddamagepercentbytype type()
		{
			return DataAdddamagepercentbytype.CostSenderMp;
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
		/// Sums the three values. For example, (3,6,9) gives 18.
		/// </summary>
		public override int GetHashCode()
		{
			return Chance.GetHashCode() + TransferRate.GetHashCode() + MaxMpRate.GetHashCode();
		}

		/// <summary>
		/// Because of the cast, an instance of the Addattackby class with the same name never
		/// compares equal to this one.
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
