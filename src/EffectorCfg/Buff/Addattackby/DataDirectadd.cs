// Do not modify, machine generated

using System;
using Config;
using EffectorCfg.Buff.Addattackby;

namespace EffectorCfg.Buff.Addattackby {
	/// <summary>
	/// A DataAddattackby variant tagged DirectAdd. It carries a single integer value.
	/// </summary>
	public class DataDirectadd : DataAddattackby
	{
		/// <summary>
		/// Used by _create before Val is read.
		/// </summary>
		public DataDirectadd()
		{}

		public DataDirectadd(int val)
		{
			Val = val;
		}

		/// <summary>
		/// The tag that identifies this variant.
		/// </summary>
		public override DataAddattackbytype type()
		{
			return DataAddattackbytype.DirectAdd;
		}

		public int Val {
			get;
			private set;
		}
		#region generated auto

		/// <summary>
		/// An int hashes to itself, so Val 7 hashes to 7.
		/// </summary>
		public override int GetHashCode()
		{
			return Val.GetHashCode();
		}

		/// <summary>
		/// Equal when obj is a DataDirectadd with the same Val.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj == null) return false;
			if(obj == this) return true;
			DataDirectadd target = obj as DataDirectadd;
			return target != null 
				&& Val.Equals(target.Val);
		}

		public override string ToString()
		{
			return "(" + Val + ")";
		}

		/// <summary>
		/// Reads the single Val field from the stream.
		/// </summary>
		internal static DataDirectadd _create(Stream os)
		{
			DataDirectadd v = new DataDirectadd();
			v.Val = os.ReadInt32(); 
			return v;
		}

		#endregion // generated end
	}
}
