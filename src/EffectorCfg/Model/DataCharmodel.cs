/*
 * Loads character model rows from a Config.Stream into a static table keyed by Id and links each
 * row to its part rows and to an optional ride offset row. Initialize reads a row count and then
 * calls _create for each row. Resolve, run later, calls _resolve on every row, which looks part
 * ids up in DataPart and the ride offset in DataOnrideoffset. DataPart must therefore be
 * initialized before Resolve runs here. Get, All and Filter need Initialize first, because the
 * table is null until then.
 */
namespace EffectorCfg.Model
{
	public class DataCharmodel
	{
		/// <summary>
		/// Static table shared by every query method and by Resolve; Initialize replaces it with a
		/// new, empty table each time it runs.
		/// </summary>
		private static Config.KeyedList<int, EffectorCfg.Model.DataCharmodel> all;

		public DataCharmodel()
		{
		}

		public int Id
		{
			get;
			private set;
		}

		public System.Collections.Generic.List<int> PartList
		{
			get;
			private set;
		}

		/// <summary>
		/// Built by _resolve with one entry per PartList id, in the same order, so index i here
		/// matches PartList[i]. An id with no DataPart row leaves a null entry at its position.
		/// </summary>
		public System.Collections.Generic.List<EffectorCfg.Model.DataPart> RefPartList
		{
			get;
			private set;
		}

		public string AnimDir
		{
			get;
			private set;
		}

		public int RideOffset
		{
			get;
			private set;
		}

		/// <summary>
		/// Holds whatever DataOnrideoffset.Get returns for RideOffset; no error is reported when
		/// that is null.
		/// </summary>
		public EffectorCfg.Ride.DataOnrideoffset NullableRefRideOffset
		{
			get;
			private set;
		}

		public int MusicID
		{
			get;
			private set;
		}

		public int UpMusicId
		{
			get;
			private set;
		}

		public float BodyRadius
		{
			get;
			private set;
		}

		public float Height
		{
			get;
			private set;
		}

		public float NPHeight
		{
			get;
			private set;
		}

		public int IdleCount
		{
			get;
			private set;
		}

		public string HeadPic
		{
			get;
			private set;
		}

		public int HalfFakeOjbID
		{
			get;
			private set;
		}

		public float HeadInfoHeight
		{
			get;
			private set;
		}

		public int DamageBoardHeight
		{
			get;
			private set;
		}

		public float Scale
		{
			get;
			private set;
		}

		public System.Collections.Generic.List<string> DeadSoundList
		{
			get;
			private set;
		}

		public string DeadEffect
		{
			get;
			private set;
		}

		public int SpecialStandAnimId
		{
			get;
			private set;
		}

		public int SpecialRunAnimId
		{
			get;
			private set;
		}

		public int SpecialDeadAnimId
		{
			get;
			private set;
		}

		public int HitSoundRate
		{
			get;
			private set;
		}

		public System.Collections.Generic.List<string> HitSoundList
		{
			get;
			private set;
		}

		public System.Collections.Generic.List<string> HitAnimList
		{
			get;
			private set;
		}

		public string HitEffect
		{
			get;
			private set;
		}

		public int ModelType
		{
			get;
			private set;
		}

		public int EffectScale
		{
			get;
			private set;
		}

		public int OffsetX
		{
			get;
			private set;
		}

		public int OffsetY
		{
			get;
			private set;
		}

		public int OffsetZ
		{
			get;
			private set;
		}

		public float ColliderRadius
		{
			get;
			private set;
		}

		public int ColliderHeight
		{
			get;
			private set;
		}

		public string DynamicColliderName
		{
			get;
			private set;
		}

		public string RunEffectLand
		{
			get;
			private set;
		}

		public string RunEffectWater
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
			EffectorCfg.Model.DataCharmodel dataCharmodel = obj as EffectorCfg.Model.DataCharmodel;
			bool result;
			if (dataCharmodel == null)
			{
				result = false;
			}
			else
			{
				result = this.Id.Equals(dataCharmodel.Id);
			}
			return result;
		}

		/// <summary>
		/// Serves as the row text in RefNull reports. It prints only raw ids and values, never the
		/// resolved references, so _resolve can call it before those are set.
		/// </summary>
		public override string ToString()
		{
			return string.Concat(new object[]
			{
				"(",
				this.Id,
				",",
				Config.CSV.ToString<int>(this.PartList),
				",",
				this.AnimDir,
				",",
				this.RideOffset,
				",",
				this.MusicID,
				",",
				this.UpMusicId,
				",",
				this.BodyRadius,
				",",
				this.Height,
				",",
				this.NPHeight,
				",",
				this.IdleCount,
				",",
				this.HeadPic,
				",",
				this.HalfFakeOjbID,
				",",
				this.HeadInfoHeight,
				",",
				this.DamageBoardHeight,
				",",
				this.Scale,
				",",
				Config.CSV.ToString<string>(this.DeadSoundList),
				",",
				this.DeadEffect,
				",",
				this.SpecialStandAnimId,
				",",
				this.SpecialRunAnimId,
				",",
				this.SpecialDeadAnimId,
				",",
				this.HitSoundRate,
				",",
				Config.CSV.ToString<string>(this.HitSoundList),
				",",
				Config.CSV.ToString<string>(this.HitAnimList),
				",",
				this.HitEffect,
				",",
				this.ModelType,
				",",
				this.EffectScale,
				",",
				this.OffsetX,
				",",
				this.OffsetY,
				",",
				this.OffsetZ,
				",",
				this.ColliderRadius,
				",",
				this.ColliderHeight,
				",",
				this.DynamicColliderName,
				",",
				this.RunEffectLand,
				",",
				this.RunEffectWater,
				")"
			});
		}

		/// <summary>
		/// An id that is not in the table gives null rather than an exception.
		/// </summary>
		public static EffectorCfg.Model.DataCharmodel Get(int id)
		{
			EffectorCfg.Model.DataCharmodel result;
			if (!EffectorCfg.Model.DataCharmodel.all.TryGetValue(id, out result))
			{
				result = null;
			}
			return result;
		}

		public static System.Collections.Generic.List<EffectorCfg.Model.DataCharmodel> All()
		{
			return EffectorCfg.Model.DataCharmodel.all.OrderedValues;
		}

		/// <summary>
		/// Tests every row in All() order against predicate and collects matches into a new list;
		/// no match gives an empty list.
		/// </summary>
		public static System.Collections.Generic.List<EffectorCfg.Model.DataCharmodel> Filter(System.Predicate<EffectorCfg.Model.DataCharmodel> predicate)
		{
			System.Collections.Generic.List<EffectorCfg.Model.DataCharmodel> list = new System.Collections.Generic.List<EffectorCfg.Model.DataCharmodel>();
			foreach (EffectorCfg.Model.DataCharmodel dataCharmodel in EffectorCfg.Model.DataCharmodel.all.OrderedValues)
			{
				if (predicate(dataCharmodel))
				{
					list.Add(dataCharmodel);
				}
			}
			return list;
		}

		internal static void Initialize(Config.Stream os, Config.LoadErrors errors)
		{
			EffectorCfg.Model.DataCharmodel.all = new Config.KeyedList<int, EffectorCfg.Model.DataCharmodel>();
			// The leading Int32 is the row count; a count of zero or less reads nothing.
			for (int n = os.ReadInt32(); n > 0; n--)
			{
				EffectorCfg.Model.DataCharmodel dataCharmodel = EffectorCfg.Model.DataCharmodel._create(os);
				EffectorCfg.Model.DataCharmodel.all.Add(dataCharmodel.Id, dataCharmodel);
			}
		}

		internal static void Resolve(Config.LoadErrors errors)
		{
			foreach (EffectorCfg.Model.DataCharmodel dataCharmodel in EffectorCfg.Model.DataCharmodel.All())
			{
				dataCharmodel._resolve(errors);
			}
		}

		/// <summary>
		/// Reads the fields in a fixed order that must match the stream exactly. PartList comes
		/// directly after Id, and each string list is an Int32 count followed by that many strings:
		/// a count of 2 followed by two strings gives a two-element list, and a count of zero gives
		/// an empty one.
		/// </summary>
		internal static EffectorCfg.Model.DataCharmodel _create(Config.Stream os)
		{
			EffectorCfg.Model.DataCharmodel dataCharmodel = new EffectorCfg.Model.DataCharmodel();
			dataCharmodel.Id = os.ReadInt32();
			dataCharmodel.PartList = new System.Collections.Generic.List<int>();
			for (int n = os.ReadInt32(); n > 0; n--)
			{
				dataCharmodel.PartList.Add(os.ReadInt32());
			}
			dataCharmodel.AnimDir = os.ReadString();
			dataCharmodel.RideOffset = os.ReadInt32();
			dataCharmodel.MusicID = os.ReadInt32();
			dataCharmodel.UpMusicId = os.ReadInt32();
			dataCharmodel.BodyRadius = os.ReadSingle();
			dataCharmodel.Height = os.ReadSingle();
			dataCharmodel.NPHeight = os.ReadSingle();
			dataCharmodel.IdleCount = os.ReadInt32();
			dataCharmodel.HeadPic = os.ReadString();
			dataCharmodel.HalfFakeOjbID = os.ReadInt32();
			dataCharmodel.HeadInfoHeight = os.ReadSingle();
			dataCharmodel.DamageBoardHeight = os.ReadInt32();
			dataCharmodel.Scale = os.ReadSingle();
			dataCharmodel.DeadSoundList = new System.Collections.Generic.List<string>();
			for (int n = os.ReadInt32(); n > 0; n--)
			{
				dataCharmodel.DeadSoundList.Add(os.ReadString());
			}
			dataCharmodel.DeadEffect = os.ReadString();
			dataCharmodel.SpecialStandAnimId = os.ReadInt32();
			dataCharmodel.SpecialRunAnimId = os.ReadInt32();
			dataCharmodel.SpecialDeadAnimId = os.ReadInt32();
			dataCharmodel.HitSoundRate = os.ReadInt32();
			dataCharmodel.HitSoundList = new System.Collections.Generic.List<string>();
			for (int n = os.ReadInt32(); n > 0; n--)
			{
				dataCharmodel.HitSoundList.Add(os.ReadString());
			}
			dataCharmodel.HitAnimList = new System.Collections.Generic.List<string>();
			for (int n = os.ReadInt32(); n > 0; n--)
			{
				dataCharmodel.HitAnimList.Add(os.ReadString());
			}
			dataCharmodel.HitEffect = os.ReadString();
			dataCharmodel.ModelType = os.ReadInt32();
			dataCharmodel.EffectScale = os.ReadInt32();
			dataCharmodel.OffsetX = os.ReadInt32();
			dataCharmodel.OffsetY = os.ReadInt32();
			dataCharmodel.OffsetZ = os.ReadInt32();
			dataCharmodel.ColliderRadius = os.ReadSingle();
			dataCharmodel.ColliderHeight = os.ReadInt32();
			dataCharmodel.DynamicColliderName = os.ReadString();
			dataCharmodel.RunEffectLand = os.ReadString();
			dataCharmodel.RunEffectWater = os.ReadString();
			return dataCharmodel;
		}

		/// <summary>
		/// Creates a fresh RefPartList, so running Resolve again replaces the earlier list instead
		/// of appending to it.
		/// </summary>
		internal void _resolve(Config.LoadErrors errors)
		{
			this.RefPartList = new System.Collections.Generic.List<EffectorCfg.Model.DataPart>();
			foreach (int item in this.PartList)
			{
				EffectorCfg.Model.DataPart dataPart = EffectorCfg.Model.DataPart.Get(item);
				// A missing part is reported with the field name PartList and the bad id, and null
				// is then still added so that the two lists stay aligned. For example, PartList
				// [5, 99] with no part 99 gives RefPartList [part 5, null].
				if (dataPart == null)
				{
					errors.RefNull("model.charmodel", this.ToString(), "PartList", item);
				}
				this.RefPartList.Add(dataPart);
			}
			this.NullableRefRideOffset = EffectorCfg.Ride.DataOnrideoffset.Get(this.RideOffset);
		}
	}
}
