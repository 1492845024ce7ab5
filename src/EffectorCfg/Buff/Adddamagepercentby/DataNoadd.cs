// Do not modify, machine generated

using System;
using Config;
using EffectorCfg.Buff.Adddamagepercentby;

namespace EffectorCfg.Buff.Adddamagepercentby {
	/// <summary>
	/// A DataAdddamagepercentby variant tagged NoAdd. It holds one integer named _dummy.
	/// </summary>
	public class DataNoadd : DataAdddamagepercentby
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
		/// The tag that identifies this variant among the Adddamagepercentby types.
		/// </summary>
		public override DataAdddamagepercentbytype type()
		{
			return DataAdddamagepercentbytype.NoAdd;
		}

		public int _dummy {
			get;
			private set;
		}
		#region generated auto

		/// <summary>
		/// The hash is the _dummy value itself.
		/// </summary>
		public override int GetHashCode()
		{
			return _dummy.GetHashCode();
		}

		/// <summary>
		/// Equal only to a DataNoadd from this namespace with the same _dummy. The Addattackby
		/// class of the same name never matches.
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
