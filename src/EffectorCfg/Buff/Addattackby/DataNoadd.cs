// Do not modify, machine generated

using System;
using Config;
using EffectorCfg.Buff.Addattackby;

namespace EffectorCfg.Buff.Addattackby {
	/// <summary>
	/// A DataAddattackby variant tagged NoAdd. Its only field is one integer named _dummy.
	/// </summary>
	public class DataNoadd : DataAddattackby
	{
		/// <summary>
		/// Used by _create before _dummy is read.
		/// </summary>
		public DataNoadd()
		{}

		public DataNoadd(int _dummy)
		{
			this._dummy = _dummy;
		}

		/// <summary>
		/// The tag that identifies this variant.
		/// </summary>
		public override DataAddattackbytype type()
		{
			return DataAddattackbytype.NoAdd;
		}

		public int _dummy {
			get;
			private set;
		}
		#region generated auto

		/// <summary>
		/// Hashing and equality depend only on _dummy, so any two instances with the same value
		/// compare as equal.
		/// </summary>
		public override int GetHashCode()
		{
			return _dummy.GetHashCode();
		}

		/// <summary>
		/// Requires a DataNoadd from this namespace. The NoAdd class in Adddamagepercentby is a
		/// different type.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj == null) return false;
			if(obj == this) return true;
			DataNoadd target = obj as DataNoadd;
			return target != null 
				&& _dummy.Equals(target._dummy);
		}

		public override string ToString()
		{
			return "(" + _dummy + ")";
		}

		/// <summary>
		/// Consumes one int32 from the stream and stores it as _dummy.
		/// </summary>
		internal static DataNoadd _create(Stream os)
		{
			DataNoadd v = new DataNoadd();
			v._dummy = os.ReadInt32(); 
			return v;
		}

		#endregion // generated end
	}
}
