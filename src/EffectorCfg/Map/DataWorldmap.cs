/*
 * Loads the world map table from a Config.Stream and exposes it by map id. It also binds nine
 * named static properties to the rows whose trimmed Ename matches a fixed set of names. Initialize
 * reads every row through _create, stores each row in the shared keyed table, assigns the named
 * properties and reports duplicate, unknown and missing names through Config.LoadErrors. Resolve
 * must run afterwards, once every row is in the table, to turn the child and parent map ids into
 * row references. Get, All and Filter read the same static table, so they need Initialize to have
 * run first.
 */
using System.Collections.Generic;

namespace EffectorCfg.Map
{
	public class DataWorldmap
	{
		/// <summary>
		/// Static table shared by Get, All, Filter and Resolve; Initialize replaces it with a new,
		/// empty table each time it starts.
		/// </summary>
		private static Config.KeyedList<int, EffectorCfg.Map.DataWorldmap> all;

		/// <summary>
		/// Maps each recognised Ename to a case index in Initialize's switch. It is built on the
		/// first row with a non-blank Ename and then reused. The default string comparer makes the
		/// lookup case-sensitive.
		/// </summary>
		private static Dictionary<string, int> enumNameIndexes;

		/// <summary>
		/// This and the eight properties below are set only by Initialize, each from the row whose
		/// trimmed Ename equals its dictionary name. The dictionary spellings are "qixiazhen" for
		/// this property and "jc" for Jc. A property stays null when no row matches.
		/// </summary>
		public static EffectorCfg.Map.DataWorldmap Qixiazhen { get; private set; }

		public static EffectorCfg.Map.DataWorldmap Jc { get; private set; }

		public static EffectorCfg.Map.DataWorldmap JianYu { get; private set; }

		public static EffectorCfg.Map.DataWorldmap BZSD { get; private set; }

		public static EffectorCfg.Map.DataWorldmap FAMILY_ROOM { get; private set; }

		public static EffectorCfg.Map.DataWorldmap PVPLOUNGE_ROOM { get; private set; }

		public static EffectorCfg.Map.DataWorldmap ICEFIRELOUNGE_ROOM { get; private set; }

		public static EffectorCfg.Map.DataWorldmap Battle2v2 { get; private set; }

		public static EffectorCfg.Map.DataWorldmap TNMB { get; private set; }

		public int MapID { get; private set; }

		public string Name { get; private set; }

		public string NameInMapEditor { get; private set; }

		public int CrossServerType { get; private set; }

		public int ChildCrossServerMapId { get; private set; }

		/// <summary>
		/// Filled by _resolve from ChildCrossServerMapId; it is null when no row has that MapID.
		/// </summary>
		public EffectorCfg.Map.DataWorldmap NullableRefChildCrossServerMapId { get; private set; }

		public int ParentLocalServerMapId { get; private set; }

		/// <summary>
		/// Filled by _resolve from ParentLocalServerMapId in the same way as the child reference.
		/// </summary>
		public EffectorCfg.Map.DataWorldmap NullableRefParentLocalServerMapId { get; private set; }

		public string Ename { get; private set; }

		public string Icon { get; private set; }

		public int SceneRuleID { get; private set; }

		public int EnterLevelLimit { get; private set; }

		public int PlayersMaxA { get; private set; }

		public int PlayersMaxB { get; private set; }

		public int PlayersMaxC { get; private set; }

		public int ShowMaxPlayer { get; private set; }

		public int ShowMaxMonster { get; private set; }

		public int Timeout { get; private set; }

		public int MapType { get; private set; }

		public bool IsMultiMirror { get; private set; }

		public int StrategyID { get; private set; }

		public string SceneID { get; private set; }

		public bool Revive_Entrance { get; private set; }

		public bool Revive_MainCity { get; private set; }

		public bool Revive_Origin { get; private set; }

		public int Revive_Entry_Num { get; private set; }

		public int Revive_Origin_Num { get; private set; }

		public string SafePoint { get; private set; }

		public string EntryPoint { get; private set; }

		public string RandomEntryTag { get; private set; }

		public string LookPoint { get; private set; }

		public string MapPath { get; private set; }

		public System.Collections.Generic.List<int> Monsterlist { get; private set; }

		public System.Collections.Generic.List<int> Npclist { get; private set; }

		public int WorldMapIndex { get; private set; }

		public string MiniMap { get; private set; }

		public System.Collections.Generic.List<float> MiniMapCenter { get; private set; }

		public System.Collections.Generic.List<float> MapCenter { get; private set; }

		public System.Collections.Generic.List<float> MiniMapSamplePoint { get; private set; }

		public System.Collections.Generic.List<float> MapSamplePoint { get; private set; }

		public int RecommendMinLevel { get; private set; }

		public int RecommendMaxLevel { get; private set; }

		public bool IsCanWatchLive { get; private set; }

		public bool IsCanLive { get; private set; }

		public int InitCameraView { get; private set; }

		public string ForbidFollowRegion { get; private set; }

		public bool StartAutoFight { get; private set; }

		public int JumpTaskNum { get; private set; }

		public string Statue { get; private set; }

		public bool IsCanCampChat { get; private set; }

		public bool IsCanCampVoice { get; private set; }

		public override int GetHashCode()
		{
			return this.MapID.GetHashCode();
		}

		/// <summary>
		/// Equality and the hash code use MapID only, matching the key used in the table.
		/// </summary>
		public override bool Equals(object obj)
		{
			EffectorCfg.Map.DataWorldmap dataWorldmap = obj as EffectorCfg.Map.DataWorldmap;
			bool result;
			if (dataWorldmap == null)
			{
				result = false;
			}
			else
			{
				result = this.MapID.Equals(dataWorldmap.MapID);
			}
			return result;
		}

		/// <summary>
		/// Serves as the row text passed to EnumDup and EnumDataAdd. List fields go through
		/// Config.CSV.ToString, and the two resolved references are left out.
		/// </summary>
		public override string ToString()
		{
			return string.Concat(new object[]
			{
				"(",
				this.MapID,
				",",
				this.Name,
				",",
				this.NameInMapEditor,
				",",
				this.CrossServerType,
				",",
				this.ChildCrossServerMapId,
				",",
				this.ParentLocalServerMapId,
				",",
				this.Ename,
				",",
				this.Icon,
				",",
				this.SceneRuleID,
				",",
				this.EnterLevelLimit,
				",",
				this.PlayersMaxA,
				",",
				this.PlayersMaxB,
				",",
				this.PlayersMaxC,
				",",
				this.ShowMaxPlayer,
				",",
				this.ShowMaxMonster,
				",",
				this.Timeout,
				",",
				this.MapType,
				",",
				this.IsMultiMirror,
				",",
				this.StrategyID,
				",",
				this.SceneID,
				",",
				this.Revive_Entrance,
				",",
				this.Revive_MainCity,
				",",
				this.Revive_Origin,
				",",
				this.Revive_Entry_Num,
				",",
				this.Revive_Origin_Num,
				",",
				this.SafePoint,
				",",
				this.EntryPoint,
				",",
				this.RandomEntryTag,
				",",
				this.LookPoint,
				",",
				this.MapPath,
				",",
				Config.CSV.ToString<int>(this.Monsterlist),
				",",
				Config.CSV.ToString<int>(this.Npclist),
				",",
				this.WorldMapIndex,
				",",
				this.MiniMap,
				",",
				Config.CSV.ToString<float>(this.MiniMapCenter),
				",",
				Config.CSV.ToString<float>(this.MapCenter),
				",",
				Config.CSV.ToString<float>(this.MiniMapSamplePoint),
				",",
				Config.CSV.ToString<float>(this.MapSamplePoint),
				",",
				this.RecommendMinLevel,
				",",
				this.RecommendMaxLevel,
				",",
				this.IsCanWatchLive,
				",",
				this.IsCanLive,
				",",
				this.InitCameraView,
				",",
				this.ForbidFollowRegion,
				",",
				this.StartAutoFight,
				",",
				this.JumpTaskNum,
				",",
				this.Statue,
				",",
				this.IsCanCampChat,
				",",
				this.IsCanCampVoice,
				")"
			});
		}

		/// <summary>
		/// Returns null instead of throwing when no row has this mapID, which is also how _resolve
		/// detects a missing child or parent.
		/// </summary>
		public static EffectorCfg.Map.DataWorldmap Get(int mapID)
		{
			EffectorCfg.Map.DataWorldmap result;
			if (!EffectorCfg.Map.DataWorldmap.all.TryGetValue(mapID, out result))
			{
				result = null;
			}
			return result;
		}

		public static System.Collections.Generic.List<EffectorCfg.Map.DataWorldmap> All()
		{
			return EffectorCfg.Map.DataWorldmap.all.OrderedValues;
		}

		/// <summary>
		/// Tests every row in All() order against predicate and collects matches into a new list,
		/// so changing the result does not change the table; no match gives an empty list.
		/// </summary>
		public static System.Collections.Generic.List<EffectorCfg.Map.DataWorldmap> Filter(System.Predicate<EffectorCfg.Map.DataWorldmap> predicate)
		{
			System.Collections.Generic.List<EffectorCfg.Map.DataWorldmap> list = new System.Collections.Generic.List<EffectorCfg.Map.DataWorldmap>();
			foreach (EffectorCfg.Map.DataWorldmap dataWorldmap in EffectorCfg.Map.DataWorldmap.all.OrderedValues)
			{
				if (predicate(dataWorldmap))
				{
					list.Add(dataWorldmap);
				}
			}
			return list;
		}

		/// <summary>
		/// Every row is added to the table before its Ename is checked, so a row with a bad or
		/// duplicate name can still be found through Get.
		/// </summary>
		internal static void Initialize(Config.Stream os, Config.LoadErrors errors)
		{
			EffectorCfg.Map.DataWorldmap.all = new Config.KeyedList<int, EffectorCfg.Map.DataWorldmap>();
			// The leading Int32 is the row count; a count of zero or less leaves the table empty,
			// and EnumNull is then reported for all nine names.
			for (int n = os.ReadInt32(); n > 0; n--)
			{
				EffectorCfg.Map.DataWorldmap dataWorldmap = EffectorCfg.Map.DataWorldmap._create(os);
				EffectorCfg.Map.DataWorldmap.all.Add(dataWorldmap.MapID, dataWorldmap);
				// Only rows with a non-blank Ename take part in naming. Whitespace is trimmed
				// first, so " jc " matches jc, while an Ename of spaces only is skipped with no
				// report.
				if (dataWorldmap.Ename.Trim().Length != 0)
				{
					string text = dataWorldmap.Ename.Trim();
					if (text != null)
					{
						Dictionary<string, int> dictionary;
						if (EffectorCfg.Map.DataWorldmap.enumNameIndexes == null)
						{
							dictionary = new Dictionary<string, int>(9);
							dictionary.Add("qixiazhen", 0);
							dictionary.Add("jc", 1);
							dictionary.Add("JianYu", 2);
							dictionary.Add("BZSD", 3);
							dictionary.Add("FAMILY_ROOM", 4);
							dictionary.Add("PVPLOUNGE_ROOM", 5);
							dictionary.Add("ICEFIRELOUNGE_ROOM", 6);
							dictionary.Add("Battle2v2", 7);
							dictionary.Add("TNMB", 8);
							EffectorCfg.Map.DataWorldmap.enumNameIndexes = dictionary;
						}
						int index;
						// A name missing from the dictionary, such as "JC", falls through to the
						// EnumDataAdd report below.
						if (EffectorCfg.Map.DataWorldmap.enumNameIndexes.TryGetValue(text, out index))
						{
							// Each case reports a duplicate when its property is already set, but
							// still overwrites the property, so the last matching row wins. The
							// continue skips the EnumDataAdd report for recognised names.
							switch (index)
							{
							case 0:
								if (EffectorCfg.Map.DataWorldmap.Qixiazhen != null)
								{
									errors.EnumDup("map.worldmap", dataWorldmap.ToString());
								}
								EffectorCfg.Map.DataWorldmap.Qixiazhen = dataWorldmap;
								continue;
							case 1:
								if (EffectorCfg.Map.DataWorldmap.Jc != null)
								{
									errors.EnumDup("map.worldmap", dataWorldmap.ToString());
								}
								EffectorCfg.Map.DataWorldmap.Jc = dataWorldmap;
								continue;
							case 2:
								if (EffectorCfg.Map.DataWorldmap.JianYu != null)
								{
									errors.EnumDup("map.worldmap", dataWorldmap.ToString());
								}
								EffectorCfg.Map.DataWorldmap.JianYu = dataWorldmap;
								continue;
							case 3:
								if (EffectorCfg.Map.DataWorldmap.BZSD != null)
								{
									errors.EnumDup("map.worldmap", dataWorldmap.ToString());
								}
								EffectorCfg.Map.DataWorldmap.BZSD = dataWorldmap;
								continue;
							case 4:
								if (EffectorCfg.Map.DataWorldmap.FAMILY_ROOM != null)
								{
									errors.EnumDup("map.worldmap", dataWorldmap.ToString());
								}
								EffectorCfg.Map.DataWorldmap.FAMILY_ROOM = dataWorldmap;
								continue;
							case 5:
								if (EffectorCfg.Map.DataWorldmap.PVPLOUNGE_ROOM != null)
								{
									errors.EnumDup("map.worldmap", dataWorldmap.ToString());
								}
								EffectorCfg.Map.DataWorldmap.PVPLOUNGE_ROOM = dataWorldmap;
								continue;
							case 6:
								if (EffectorCfg.Map.DataWorldmap.ICEFIRELOUNGE_ROOM != null)
								{
									errors.EnumDup("map.worldmap", dataWorldmap.ToString());
								}
								EffectorCfg.Map.DataWorldmap.ICEFIRELOUNGE_ROOM = dataWorldmap;
								continue;
							case 7:
								if (EffectorCfg.Map.DataWorldmap.Battle2v2 != null)
								{
									errors.EnumDup("map.worldmap", dataWorldmap.ToString());
								}
								EffectorCfg.Map.DataWorldmap.Battle2v2 = dataWorldmap;
								continue;
							case 8:
								if (EffectorCfg.Map.DataWorldmap.TNMB != null)
								{
									errors.EnumDup("map.worldmap", dataWorldmap.ToString());
								}
								EffectorCfg.Map.DataWorldmap.TNMB = dataWorldmap;
								continue;
							}
						}
					}
					// Reached only for a non-blank Ename that is not one of the nine dictionary
					// names.
					errors.EnumDataAdd("map.worldmap", dataWorldmap.ToString());
				}
			}
			// After all rows are read, each of the nine names that matched no row is reported once
			// through EnumNull, under its dictionary spelling.
			if (EffectorCfg.Map.DataWorldmap.Qixiazhen == null)
			{
				errors.EnumNull("map.worldmap", "qixiazhen");
			}
			if (EffectorCfg.Map.DataWorldmap.Jc == null)
			{
				errors.EnumNull("map.worldmap", "jc");
			}
			if (EffectorCfg.Map.DataWorldmap.JianYu == null)
			{
				errors.EnumNull("map.worldmap", "JianYu");
			}
			if (EffectorCfg.Map.DataWorldmap.BZSD == null)
			{
				errors.EnumNull("map.worldmap", "BZSD");
			}
			if (EffectorCfg.Map.DataWorldmap.FAMILY_ROOM == null)
			{
				errors.EnumNull("map.worldmap", "FAMILY_ROOM");
			}
			if (EffectorCfg.Map.DataWorldmap.PVPLOUNGE_ROOM == null)
			{
				errors.EnumNull("map.worldmap", "PVPLOUNGE_ROOM");
			}
			if (EffectorCfg.Map.DataWorldmap.ICEFIRELOUNGE_ROOM == null)
			{
				errors.EnumNull("map.worldmap", "ICEFIRELOUNGE_ROOM");
			}
			if (EffectorCfg.Map.DataWorldmap.Battle2v2 == null)
			{
				errors.EnumNull("map.worldmap", "Battle2v2");
			}
			if (EffectorCfg.Map.DataWorldmap.TNMB == null)
			{
				errors.EnumNull("map.worldmap", "TNMB");
			}
		}

		/// <summary>
		/// Must run after Initialize has loaded every row, because _resolve looks ids up through
		/// Get. Because of that, a child or parent id that points at a row stored later in the
		/// stream still resolves.
		/// </summary>
		internal static void Resolve(Config.LoadErrors errors)
		{
			foreach (EffectorCfg.Map.DataWorldmap dataWorldmap in EffectorCfg.Map.DataWorldmap.All())
			{
				dataWorldmap._resolve(errors);
			}
		}

		/// <summary>
		/// Reads the fields in a fixed order that must match the stream layout exactly; one read
		/// out of place shifts every field after it. Each list is an Int32 count followed by that
		/// many values: Int32 for Monsterlist and Npclist, Single for the four float lists. A count
		/// of zero or less gives an empty list.
		/// </summary>
		internal static EffectorCfg.Map.DataWorldmap _create(Config.Stream os)
		{
			EffectorCfg.Map.DataWorldmap dataWorldmap = new EffectorCfg.Map.DataWorldmap();
			dataWorldmap.MapID = os.ReadInt32();
			dataWorldmap.Name = os.ReadString();
			dataWorldmap.NameInMapEditor = os.ReadString();
			dataWorldmap.CrossServerType = os.ReadInt32();
			dataWorldmap.ChildCrossServerMapId = os.ReadInt32();
			dataWorldmap.ParentLocalServerMapId = os.ReadInt32();
			dataWorldmap.Ename = os.ReadString();
			dataWorldmap.Icon = os.ReadString();
			dataWorldmap.SceneRuleID = os.ReadInt32();
			dataWorldmap.EnterLevelLimit = os.ReadInt32();
			dataWorldmap.PlayersMaxA = os.ReadInt32();
			dataWorldmap.PlayersMaxB = os.ReadInt32();
			dataWorldmap.PlayersMaxC = os.ReadInt32();
			dataWorldmap.ShowMaxPlayer = os.ReadInt32();
			dataWorldmap.ShowMaxMonster = os.ReadInt32();
			dataWorldmap.Timeout = os.ReadInt32();
			dataWorldmap.MapType = os.ReadInt32();
			dataWorldmap.IsMultiMirror = os.ReadBool();
			dataWorldmap.StrategyID = os.ReadInt32();
			dataWorldmap.SceneID = os.ReadString();
			dataWorldmap.Revive_Entrance = os.ReadBool();
			dataWorldmap.Revive_MainCity = os.ReadBool();
			dataWorldmap.Revive_Origin = os.ReadBool();
			dataWorldmap.Revive_Entry_Num = os.ReadInt32();
			dataWorldmap.Revive_Origin_Num = os.ReadInt32();
			dataWorldmap.SafePoint = os.ReadString();
			dataWorldmap.EntryPoint = os.ReadString();
			dataWorldmap.RandomEntryTag = os.ReadString();
			dataWorldmap.LookPoint = os.ReadString();
			dataWorldmap.MapPath = os.ReadString();
			dataWorldmap.Monsterlist = new System.Collections.Generic.List<int>();
			for (int n = os.ReadInt32(); n > 0; n--)
			{
				// For example, a count of 3 followed by 101, 102 and 103 gives Monsterlist [101,
				// 102, 103].
				dataWorldmap.Monsterlist.Add(os.ReadInt32());
			}
			dataWorldmap.Npclist = new System.Collections.Generic.List<int>();
			for (int n = os.ReadInt32(); n > 0; n--)
			{
				dataWorldmap.Npclist.Add(os.ReadInt32());
			}
			dataWorldmap.WorldMapIndex = os.ReadInt32();
			dataWorldmap.MiniMap = os.ReadString();
			dataWorldmap.MiniMapCenter = new System.Collections.Generic.List<float>();
			for (int n = os.ReadInt32(); n > 0; n--)
			{
				dataWorldmap.MiniMapCenter.Add(os.ReadSingle());
			}
			dataWorldmap.MapCenter = new System.Collections.Generic.List<float>();
			for (int n = os.ReadInt32(); n > 0; n--)
			{
				dataWorldmap.MapCenter.Add(os.ReadSingle());
			}
			dataWorldmap.MiniMapSamplePoint = new System.Collections.Generic.List<float>();
			for (int n = os.ReadInt32(); n > 0; n--)
			{
				dataWorldmap.MiniMapSamplePoint.Add(os.ReadSingle());
			}
			dataWorldmap.MapSamplePoint = new System.Collections.Generic.List<float>();
			for (int n = os.ReadInt32(); n > 0; n--)
			{
				dataWorldmap.MapSamplePoint.Add(os.ReadSingle());
			}
			dataWorldmap.RecommendMinLevel = os.ReadInt32();
			dataWorldmap.RecommendMaxLevel = os.ReadInt32();
			dataWorldmap.IsCanWatchLive = os.ReadBool();
			dataWorldmap.IsCanLive = os.ReadBool();
			dataWorldmap.InitCameraView = os.ReadInt32();
			dataWorldmap.ForbidFollowRegion = os.ReadString();
			dataWorldmap.StartAutoFight = os.ReadBool();
			dataWorldmap.JumpTaskNum = os.ReadInt32();
			dataWorldmap.Statue = os.ReadString();
			dataWorldmap.IsCanCampChat = os.ReadBool();
			dataWorldmap.IsCanCampVoice = os.ReadBool();
			return dataWorldmap;
		}

		/// <summary>
		/// Only sets the two references. An id with no matching row leaves the reference null and
		/// adds nothing to errors, unlike the part references checked in DataCharmodel.
		/// </summary>
		internal void _resolve(Config.LoadErrors errors)
		{
			this.NullableRefChildCrossServerMapId = EffectorCfg.Map.DataWorldmap.Get(this.ChildCrossServerMapId);
			this.NullableRefParentLocalServerMapId = EffectorCfg.Map.DataWorldmap.Get(this.ParentLocalServerMapId);
		}
	}
}
