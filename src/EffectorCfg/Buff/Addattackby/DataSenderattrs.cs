// Do not modify, machine generated

using System;
using System.Collections.Generic;
using Config;
using EffectorCfg.Buff.Addattackby;

namespace EffectorCfg.Buff.Addattackby {
	/// <summary>
	/// A DataAddattackby variant tagged SenderAttrs. It holds a Chance and two integer lists, Atts
	/// and Percents.
	/// </summary>
	public class DataSenderattrs : DataAddattackby
	{
		/// <summary>
		/// Used by _create, which creates both lists before filling them.
		/// </summary>
		public DataSenderattrs()
		{}

		/// <summary>
		/// Stores the lists that are passed in, so the caller's list objects become these
		/// properties.
		/// </summary>
		public DataSenderattrs(int chance, List<int> atts, List<int> percents)
		{
			Chance = chance;
			Atts = atts;
			Percents = percents;
		}

		/// <summary>
		/// The tag that identifies this variant.
		/// </summary>
		public override DataAddattackbytype type()
		{
			return DataAddattackbytype.SenderAttrs;
		}

		public int Chance {
			get;
			private set;
		}
		public List<int> Atts {
			get;
			private set;
		}
		public List<int> Percents {
			get;
			private set;
		}
		#region generated auto

		public override int GetHashCode()
		{
			return Chance.GetHashCode() + Atts.GetHashCode() + Percents.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			if(obj == null) return false;
			if(obj == this) return true;
			DataSenderattrs target = obj as DataSenderattrs;
			return target != null 
				&& Chance.Equals(target.Chance)
				&& Atts.Equals(target.Atts)
				&& Percents.Equals(target.Percents);
		}

		/// <summary>
		/// Formats both lists with CSV.ToString between the parentheses.
		/// </summary>
		public override string ToString()
		{
			return "(" + Chance + "," + CSV.ToString(Atts) + "," + CSV.ToString(Percents) + ")";
		}

		/// <summary>
		/// Reads Chance, then a count followed by that many Atts values, then a count followed by
		/// that many Percents values. A count of zero or less leaves that list empty, but the list
		/// is still non-null.
		/// </summary>
		internal static DataSenderattrs _create(Stream os)
		{
			DataSenderattrs v = new DataSenderattrs();
			v.Chance = os.ReadInt32(); 
			v.Atts = new List<int>();
			for(int i = os.ReadInt32(); i > 0; i--) {
				v.Atts.Add(os.ReadInt32());
			}
			v.Percents = new List<int>();
			for(int i = os.ReadInt32(); i > 0; i--) {
				v.Percents.Add(os.ReadInt32());
			}
			return v;
		}

		#endregion // generated end
	}
}
