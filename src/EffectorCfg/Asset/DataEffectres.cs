// Do not modify, machine generated

using System;
using System.Collections.Generic;
using Config;
using EffectorCfg.Asset;

namespace EffectorCfg.Asset {
	/// <summary>
	/// Holds one asset record: an Id, an asset path and a Type. Static lookups by path and by Id
	/// are filled by Initialize.
	/// </summary>
	public class DataEffectres
	{
		public int Id {
			get;
			private set;
		}
		public string Assetpath {
			get;
			private set;
		}
		public int Type {
			get;
			private set;
		}
		#region generated auto

		/// <summary>
		/// Keyed by Assetpath. This table also provides the order used by All and Filter.
		/// </summary>
		static Config.KeyedList<string, DataEffectres> all;
		/// <summary>
		/// Keyed by Id and filled in the same pass as the path table.
		/// </summary>
		static Config.KeyedList<int, DataEffectres> idMap;

		/// <summary>
		/// Hashing and equality both depend only on Assetpath, so two records with the same path
		/// but different Ids compare as equal.
		/// </summary>
		public override int GetHashCode()
		{
			return Assetpath.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			if(obj == null) return false;
			if(obj == this) return true;
			DataEffectres target = obj as DataEffectres;
			return target != null 
				&& Assetpath.Equals(target.Assetpath);
		}

		public override string ToString()
		{
			return "(" + Id + "," + Assetpath + "," + Type + ")";
		}

		/// <summary>
		/// Returns null when the path is not present. Initialize must run first, because until then
		/// both tables are null.
		/// </summary>
		public static DataEffectres Get(string assetpath)
		{
			DataEffectres v;
			return all.TryGetValue(assetpath, out v) ? v : null;
		}

		public static DataEffectres GetById(int id)
		{
			DataEffectres v;
			return idMap.TryGetValue(id, out v) ? v : null;
		}

		/// <summary>
		/// Returns the path table's OrderedValues.
		/// </summary>
		public static List<DataEffectres> All()
		{
			return all.OrderedValues;
		}

		/// <summary>
		/// Tests each record in the path table's order and keeps those that match. The result is
		/// empty when nothing matches.
		/// </summary>
		public static List<DataEffectres> Filter(Predicate<DataEffectres> predicate)
		{
			List<DataEffectres> values = new List<DataEffectres>();
			foreach(DataEffectres v in all.OrderedValues) {
				if(predicate(v)) {
					values.Add(v);
				}
			}
			return values;
		}

		/// <summary>
		/// Replaces both tables and then reads a count followed by that many records. A count of
		/// zero or less leaves the tables empty.
		/// </summary>
		internal static void Initialize(Stream os, LoadErrors errors)
		{
			all = new Config.KeyedList<string, DataEffectres>();
			idMap = new Config.KeyedList<int, DataEffectres>();
			for(int i = os.ReadInt32(); i > 0; i--) {
				DataEffectres v = _create(os);
				all.Add(v.Assetpath, v);
				idMap.Add(v.Id, v);
			}
		}

		/// <summary>
		/// Reads Id, Assetpath and Type in that order. This order must match the layout of the
		/// stream.
		/// </summary>
		internal static DataEffectres _create(Stream os)
		{
			DataEffectres v = new DataEffectres();
			v.Id = os.ReadInt32(); 
			v.Assetpath = os.ReadString(); 
			v.Type = os.ReadInt32(); 
			return v;
		}

		#endregion // generated end
	}
}
