/*
 * Loads part rows (Id, Model string and PartType id) from a Config.Stream into a static table
 * keyed by Id. In Resolve it links each row to its DataParttype row. Resolve must follow
 * Initialize, and DataParttype must already be loaded at that point, because _resolve looks the
 * type up with DataParttype.Get. DataCharmodel resolves its part ids against this table through
 * Get.
 */
namespace EffectorCfg.Model
{
	public class DataPart
	{
		private static Config.KeyedList<int, EffectorCfg.Model.DataPart> all;

		public DataPart()
		{
		}

		public int Id
		{
			get;
			private set;
		}

		public string Model
		{
			get;
			private set;
		}

		public int PartType
		{
			get;
			private set;
		}

		public EffectorCfg.Model.DataParttype RefPartType
		{
			get;
			private set;
		}

		public override int GetHashCode()
		{
			return this.Id.GetHashCode();
		}

		/// <summary>
		/// Equality and the hash code use Id only, the same key the table uses.
		/// </summary>
		public override bool Equals(object obj)
		{
			EffectorCfg.Model.DataPart dataPart = obj as EffectorCfg.Model.DataPart;
			bool result;
			if (dataPart == null)
			{
				result = false;
			}
			else
			{
				result = this.Id.Equals(dataPart.Id);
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
				this.Model,
				",",
				this.PartType,
				")"
			});
		}

		public static EffectorCfg.Model.DataPart Get(int id)
		{
			EffectorCfg.Model.DataPart result;
			if (!EffectorCfg.Model.DataPart.all.TryGetValue(id, out result))
			{
				result = null;
			}
			return result;
		}

		public static System.Collections.Generic.List<EffectorCfg.Model.DataPart> All()
		{
			return EffectorCfg.Model.DataPart.all.OrderedValues;
		}

		public static System.Collections.Generic.List<EffectorCfg.Model.DataPart> Filter(System.Predicate<EffectorCfg.Model.DataPart> predicate)
		{
			System.Collections.Generic.List<EffectorCfg.Model.DataPart> list = new System.Collections.Generic.List<EffectorCfg.Model.DataPart>();
			foreach (EffectorCfg.Model.DataPart dataPart in EffectorCfg.Model.DataPart.all.OrderedValues)
			{
				if (predicate(dataPart))
				{
					list.Add(dataPart);
				}
			}
			return list;
		}

		internal static void Initialize(Config.Stream os, Config.LoadErrors errors)
		{
			EffectorCfg.Model.DataPart.all = new Config.KeyedList<int, EffectorCfg.Model.DataPart>();
			// The leading Int32 is the row count; a count of zero or less leaves the table empty.
			for (int n = os.ReadInt32(); n > 0; n--)
			{
				EffectorCfg.Model.DataPart dataPart = EffectorCfg.Model.DataPart._create(os);
				EffectorCfg.Model.DataPart.all.Add(dataPart.Id, dataPart);
			}
		}

		internal static void Resolve(Config.LoadErrors errors)
		{
			foreach (EffectorCfg.Model.DataPart dataPart in EffectorCfg.Model.DataPart.All())
			{
				dataPart._resolve(errors);
			}
		}

		/// <summary>
		/// The field order Id, Model, PartType must match the stream layout.
		/// </summary>
		internal static EffectorCfg.Model.DataPart _create(Config.Stream os)
		{
			EffectorCfg.Model.DataPart dataPart = new EffectorCfg.Model.DataPart();
			dataPart.Id = os.ReadInt32();
			dataPart.Model = os.ReadString();
			dataPart.PartType = os.ReadInt32();
			return dataPart;
		}

		internal void _resolve(Config.LoadErrors errors)
		{
			this.RefPartType = EffectorCfg.Model.DataParttype.Get(this.PartType);
			// An unknown PartType is passed to RefNull under the field name partType together with
			// the bad id, and RefPartType stays null.
			if (this.RefPartType == null)
			{
				errors.RefNull("model.part", this.ToString(), "partType", this.PartType);
			}
		}
	}
}
