/*
 * Holds a read-only table of records, each an integer Id, a description string and two integer
 * lists, read from a Config.Stream. Initialize reads a record count and then calls _create once
 * per record, storing each record in a static KeyedList keyed by Id. Get, All and Filter all query
 * that shared table. The table stays null until Initialize runs, so the query methods depend on
 * Initialize having been called first.
 */
namespace EffectorCfg.Map
{
	public class DataCopyscenedrop
	{
		private static Config.KeyedList<int, DataCopyscenedrop> all;

		public DataCopyscenedrop()
		{
		}

		public int Id
		{
			get;
			private set;
		}

		public string Desc
		{
			get;
			private set;
		}

		public System.Collections.Generic.List<int> DropList
		{
			get;
			private set;
		}

		public System.Collections.Generic.List<int> FirstDropList
		{
			get;
			private set;
		}

		public override int GetHashCode()
		{
			return this.Id.GetHashCode();
		}

		/// <summary>
		/// Equality and the hash code depend on Id alone, so two records with the same Id compare
		/// equal even if their Desc or lists differ.
		/// </summary>
		public override bool Equals(object obj)
		{
			EffectorCfg.Map.DataCopyscenedrop dataCopyscenedrop = obj as EffectorCfg.Map.DataCopyscenedrop;
			bool result;
			if (dataCopyscenedrop == null)
			{
				result = false;
			}
			else
			{
				result = this.Id.Equals(dataCopyscenedrop.Id);
			}
			return result;
		}

		public override string ToString()
		{
			return string.Concat(new object[]
			{
				"(",
				this.Id,
				",",
				this.Desc,
				",",
				Config.CSV.ToString<int>(this.DropList),
				",",
				Config.CSV.ToString<int>(this.FirstDropList),
				")"
			});
		}

		public static EffectorCfg.Map.DataCopyscenedrop Get(int id)
		{
			EffectorCfg.Map.DataCopyscenedrop result;
			// An Id that is not in the table gives null rather than an exception.
			if (!EffectorCfg.Map.DataCopyscenedrop.all.TryGetValue(id, out result))
			{
				result = null;
			}
			return result;
		}

		public static System.Collections.Generic.List<EffectorCfg.Map.DataCopyscenedrop> All()
		{
			return EffectorCfg.Map.DataCopyscenedrop.all.OrderedValues;
		}

		public static System.Collections.Generic.List<EffectorCfg.Map.DataCopyscenedrop> Filter(System.Predicate<EffectorCfg.Map.DataCopyscenedrop> predicate)
		{
			System.Collections.Generic.List<EffectorCfg.Map.DataCopyscenedrop> list = new System.Collections.Generic.List<EffectorCfg.Map.DataCopyscenedrop>();
			foreach (EffectorCfg.Map.DataCopyscenedrop dataCopyscenedrop in EffectorCfg.Map.DataCopyscenedrop.all.OrderedValues)
			{
				if (predicate(dataCopyscenedrop))
				{
					list.Add(dataCopyscenedrop);
				}
			}
			return list;
		}

		internal static void Initialize(Config.Stream os, Config.LoadErrors errors)
		{
			EffectorCfg.Map.DataCopyscenedrop.all = new Config.KeyedList<int, EffectorCfg.Map.DataCopyscenedrop>();
			// The leading Int32 is the record count; a count of zero or less reads no records and
			// leaves the table empty.
			for (int n = os.ReadInt32(); n > 0; n--)
			{
				EffectorCfg.Map.DataCopyscenedrop dataCopyscenedrop = EffectorCfg.Map.DataCopyscenedrop._create(os);
				EffectorCfg.Map.DataCopyscenedrop.all.Add(dataCopyscenedrop.Id, dataCopyscenedrop);
			}
		}

		/// <summary>
		/// Reads the fields in the fixed stream order Id, Desc, DropList, FirstDropList; changing
		/// this order misaligns every later read. Each list is an Int32 count followed by that many
		/// Int32 values: a count of 2 followed by 7 and 9 gives [7, 9].
		/// </summary>
		internal static EffectorCfg.Map.DataCopyscenedrop _create(Config.Stream os)
		{
			EffectorCfg.Map.DataCopyscenedrop dataCopyscenedrop = new EffectorCfg.Map.DataCopyscenedrop();
			dataCopyscenedrop.Id = os.ReadInt32();
			dataCopyscenedrop.Desc = os.ReadString();
			dataCopyscenedrop.DropList = new System.Collections.Generic.List<int>();
			for (int n = os.ReadInt32(); n > 0; n--)
			{
				dataCopyscenedrop.DropList.Add(os.ReadInt32());
			}
			dataCopyscenedrop.FirstDropList = new System.Collections.Generic.List<int>();
			for (int n = os.ReadInt32(); n > 0; n--)
			{
				dataCopyscenedrop.FirstDropList.Add(os.ReadInt32());
			}
			return dataCopyscenedrop;
		}
	}
}
