/*
 * Keeps a static table of DataConfig entries, each a name (Ename) paired with a float Value, and
 * offers three ways to read it. Get looks an entry up by name, All returns every entry in list
 * order, and Filter returns the entries that match a predicate. Many static properties also point
 * at single named entries. Their setters are private, so only code inside DataConfig can assign
 * them. Equality and hashing use the name alone, so two entries with the same Ename but different
 * values count as the same entry. Every lookup reads the static field `all`, so that field must be
 * assigned before Get, All or Filter is called.
 */
namespace EffectorCfg.Common {
	using System.Collections.Generic;

	using Config;

	public partial class DataConfig {
		/// <summary>
		/// Shared table behind Get, All and Filter. Get reads it by name through TryGetValue. All
		/// and Filter read OrderedValues, so entries come back in that list's order. While this
		/// field is still null, any of those three calls throws a NullReferenceException.
		/// </summary>
		static KeyedList<string,DataConfig> all;

        /// <summary>
        /// Each static property like this one holds a single entry from the same table. It reads as
        /// null until code inside DataConfig assigns it, because a reference-typed auto-property
        /// starts out null and its setter is private. Callers should check for null or make sure
        /// assignment has run first.
        /// </summary>
        public static DataConfig ZDTZZG_SCENE_MAX_PLAYER_COUNT {
            get;
            private set;
        }


        public static DataConfig SAMSARA_SKILL_POINT {
            get;
            private set;
        }


        public static DataConfig PotentialPointsDailyUseMax {
            get;
            private set;
        }


        public static DataConfig PotentialItemUseRoleLifeMax {
            get;
            private set;
        }


        public static DataConfig TEAMPVP_BUILD_TEAM_VALID_SECOND {
            get;
            private set;
        }


        public static DataConfig TEAMPVP_DISMISS_TEAM_PLAYERS_NUM_LIMIT {
            get;
            private set;
        }


        public static DataConfig TEAMPVP_DISMISS_TEAM_FEW_PLAYERS_CONTINUOUS_DAYS {
            get;
            private set;
        }


        public static DataConfig TEAMPVP_TEAM_MXA_SIZE {
            get;
            private set;
        }


        public static DataConfig TEAMPVP_DISMISS_TEAM_MISS_SEASONS {
            get;
            private set;
        }


        public static DataConfig TEAMPVP_BUILD_TEAM_PLAYERS_NUM_LIMIT {
            get;
            private set;
        }


        public static DataConfig TEAMPVP_BUILD_TEAM_ROLE_LEVEL_LIMIT {
            get;
            private set;
        }


        public static DataConfig TEAMPVP_TEAM_NAME_LEGTH_LIMIT {
            get;
            private set;
        }


        public static DataConfig TEAMPVP_BUILD_TEAM_USE_COIN_TYPE {
            get;
            private set;
        }


        public static DataConfig TEAMPVP_BUILD_TEAM_USE_COIN_COUNT {
            get;
            private set;
        }


        public static DataConfig TEAMPVP_TEAM_JOIN_REQUEST_MAX_SIZE {
            get;
            private set;
        }


        public static DataConfig TEAMPVP_TEAM_INVITE_JOIN_VALID_SECOND {
            get;
            private set;
        }


        public static DataConfig TEAMPVP_GAME_COUNT_PER_SERIES {
            get;
            private set;
        }


        public static DataConfig TEAMPVP_SERIES_COUNT_PER_SEASON {
            get;
            private set;
        }


        public static DataConfig TEAMPVP_CountDown {
            get;
            private set;
        }


        public static DataConfig TEAMPVP_EXPECTED_VALUE_CAL_COEFFICIENT {
            get;
            private set;
        }


        public static DataConfig TEAMPVP_TEAM_LEADER_TITLE_ID {
            get;
            private set;
        }


        public static DataConfig TEAMPVP_TEAM_MEMBER_TITLE_ID {
            get;
            private set;
        }


        public static DataConfig TEAMPVP_MATCH_ONLINE_NUM_LIMIT {
            get;
            private set;
        }


        public static DataConfig CROSSTEAMPVP_DISMISS_TEAM_MISS_SEASONS {
            get;
            private set;
        }


        public static DataConfig CROSSTEAMPVP_GAME_COUNT_PER_SERIES {
            get;
            private set;
        }


        public static DataConfig CROSSTEAMPVP_SERIES_COUNT_PER_SEASON {
            get;
            private set;
        }


        public static DataConfig CROSSTEAMPVP_COUNTDOWN {
            get;
            private set;
        }


        public static DataConfig CROSSTEAMPVP_EXPECTED_VALUE_CAL_COEFFICIENT {
            get;
            private set;
        }


        public static DataConfig CROSSTEAMPVP_MATCH_ONLINE_NUM_LIMIT {
            get;
            private set;
        }


        public static DataConfig CROSSTEAMPVP_LOUNGE_MAPID {
            get;
            private set;
        }


        public static DataConfig CROSSTEAMPVP_CELEBRATE_TOP_TEAM_NUM {
            get;
            private set;
        }


        public static DataConfig CROSSTEAMPVP_CELEBRATE_DURATION_HOUR {
            get;
            private set;
        }


        public static DataConfig CROSSTEAMPVP_CELEBRATE_BUFF_ID {
            get;
            private set;
        }


        public static DataConfig CROSSTEAMPVP_CELEBRATE_SCENE_NPC_ID {
            get;
            private set;
        }


        public static DataConfig CROSSTEAMPVP_STATUE_TEAM_TITLE_ID {
            get;
            private set;
        }


        public static DataConfig PanelModuleOpenPreviewOpenSoundID {
            get;
            private set;
        }


        public static DataConfig PanelModuleOpenPreviewAniTime {
            get;
            private set;
        }


        public static DataConfig CURRENT_REGRESSION_ID {
            get;
            private set;
        }


        public static DataConfig FOURTASK_FASHION_ID {
            get;
            private set;
        }


        public static DataConfig FOURTASK_FASHION_IDFemale {
            get;
            private set;
        }


        public static DataConfig FOURTASK_GUIDE_ID {
            get;
            private set;
        }


        public static DataConfig SEVENTASK_GUIDE_ID {
            get;
            private set;
        }


        public static DataConfig SAMSARA_DEFAULT_OPEN_TIME {
            get;
            private set;
        }


        public static DataConfig AUTO_USE_SKILL_POINT {
            get;
            private set;
        }


        public static DataConfig FAMILY_CREATE_COST_MEMBER {
            get;
            private set;
        }


        public static DataConfig FAMILY_CREATE_COST_LEADER {
            get;
            private set;
        }


        public static DataConfig FAMILY_CREATE_MIN_MEMBER_COUNT {
            get;
            private set;
        }


        public static DataConfig FAMILY_FRIEND_FLAVOR {
            get;
            private set;
        }


        public static DataConfig FAMILY_CREATING_CONFIRM_TIME {
            get;
            private set;
        }


        public static DataConfig FAMILYTREE_STUDENT_FINISH_NUM {
            get;
            private set;
        }


        public static DataConfig MOONLIGHT_INIT_VALUE {
            get;
            private set;
        }


        public static DataConfig MOONLIGHT_MAX_LIMIT {
            get;
            private set;
        }


        public static DataConfig MOONBOX_NEED_MOONLIGHT_COUNT {
            get;
            private set;
        }


        public static DataConfig MOONBOX_GENERATE_ITEM_CFG_ID {
            get;
            private set;
        }


        public static DataConfig MOONLIGHT_TO_ACTIVENESS_WITH_ONE {
            get;
            private set;
        }


        public static DataConfig MOONLIGHT_MAX_LIMIT_FOR_ACTIVENESS_EVERYDAY {
            get;
            private set;
        }


        public static DataConfig MOONLIGHT_MAX_LIMIT_FOR_CARD_EVERYDAY {
            get;
            private set;
        }


        public static DataConfig MOONBOX_BLESS_TYPE {
            get;
            private set;
        }


        public static DataConfig TUTOR_EXP_MAX_LEVEL {
            get;
            private set;
        }


        public static DataConfig FURNITURE_MAX {
            get;
            private set;
        }


        public static DataConfig FURNITURE_BAG_MAX {
            get;
            private set;
        }


        public static DataConfig XINFA_LEVEL_STEP {
            get;
            private set;
        }


        public static DataConfig XINFA_SKILLBONUS_COMBATPOWER_1 {
            get;
            private set;
        }


        public static DataConfig XINFA_SKILLBONUS_COMBATPOWER_2 {
            get;
            private set;
        }


        public static DataConfig ICE_FIRE_MAX_PEOPLE {
            get;
            private set;
        }


        /// <summary>
        /// The three numbered match-time properties are separate entries. Nothing in this class
        /// links them or orders them, so each must be read on its own.
        /// </summary>
        public static DataConfig ICE_FIRE_MATCH_TIME1 {
            get;
            private set;
        }


        public static DataConfig ICE_FIRE_MATCH_TIME2 {
            get;
            private set;
        }


        public static DataConfig ICE_FIRE_MATCH_TIME3 {
            get;
            private set;
        }


        public static DataConfig BEGIN_TASK_ID {
            get;
            private set;
        }


        public static DataConfig SkillItem_Tips_Time {
            get;
            private set;
        }


        public static DataConfig SkillItem_Drag_Distance {
            get;
            private set;
        }


        public static DataConfig SHENBING_WASH_COST {
            get;
            private set;
        }


        public static DataConfig SHENBING_RARE_QUALITY {
            get;
            private set;
        }


        public static DataConfig SHENBING_RARE_ATTRID_1 {
            get;
            private set;
        }


        public static DataConfig SHENBING_RARE_ATTRID_2 {
            get;
            private set;
        }


        public static DataConfig SHENBING_RARE_ATTRID_3 {
            get;
            private set;
        }


        public static DataConfig SHENBING_RARE_ATTRID_4 {
            get;
            private set;
        }


        public static DataConfig SHENBING_RARE_PVPATTRID_1 {
            get;
            private set;
        }


        public static DataConfig SHENBING_RARE_PVPATTRID_2 {
            get;
            private set;
        }


        public static DataConfig SHENBING_RARE_PVPATTRID_3 {
            get;
            private set;
        }


        public static DataConfig SHENBING_RARE_PVPATTRID_4 {
            get;
            private set;
        }


        public static DataConfig SHENBING_EXP_QUICKBUY_ITEMID {
            get;
            private set;
        }


        public static DataConfig XIUGUA_TRANSFER_COST_ITEMID {
            get;
            private set;
        }


        public static DataConfig XIUGUA_TRANSFER_COST_ITEMNUM {
            get;
            private set;
        }


        public static DataConfig XIUGUA_TRANSFER_FREE_LEVEL {
            get;
            private set;
        }


        public static DataConfig Mushroom_Count {
            get;
            private set;
        }


        public static DataConfig YZQXZ_Prepare_Time {
            get;
            private set;
        }


        public static DataConfig Default_HeadFrameId {
            get;
            private set;
        }


        public static DataConfig DreamJGC_Rand_Count {
            get;
            private set;
        }


        public static DataConfig JIANGHUPUNPCCHATCOUNT {
            get;
            private set;
        }


        public static DataConfig JIANGHUPUNPCCHATADDFAVOR {
            get;
            private set;
        }


        public static DataConfig JIANGHUPUNPCCHATDELY {
            get;
            private set;
        }


        public static DataConfig FAMILYCHATDELY {
            get;
            private set;
        }


        public static DataConfig VIP_19_RECHARGE_ACHIEVEMENT_ID {
            get;
            private set;
        }


        public static DataConfig ANNIVERSARY_CARD_MAX {
            get;
            private set;
        }


        public static DataConfig ANNIVERSARY_HELPCOUNT_DAILY {
            get;
            private set;
        }


        public static DataConfig ANNIVERSARY_VIBRATE_CD {
            get;
            private set;
        }


        public static DataConfig ANNIVERSARY_VIBRATE_RANGE {
            get;
            private set;
        }


        /// <summary>
        /// The last named entry in the set of properties. The members below it work only on the
        /// `all` table and the instance properties Ename and Value; none of them touches these
        /// static properties.
        /// </summary>
        public static DataConfig VIP_LEVEL_MIN_ENTER_MAXBSCENE {
            get;
            private set;
        }


        /// <summary>
        /// The hash comes from the name alone, which keeps it consistent with Equals: entries whose
        /// names are equal always get the same hash, whatever their values. If Ename is changed
        /// after the entry is put in a hash-based collection, that collection can no longer find
        /// it.
        /// </summary>
        public override int GetHashCode() {
			return Ename.GetHashCode();
		}

		/// <summary>
		/// Two entries are equal when their names are equal, even if their Value fields differ. For
		/// example, ("FURNITURE_MAX", 10) equals ("FURNITURE_MAX", 20).
		/// </summary>
		public override bool Equals(object obj) {
			if(obj == null)
				return false;
			// Both operands are typed as object here, so this is a reference comparison. It
			// returns early when an entry is compared with itself.
			if(obj == this)
				return true;
			// `as` gives null for any object that is not a DataConfig, and the null check on the
			// next line then makes the result false instead of throwing.
			DataConfig o = obj as DataConfig;
			return o != null && Ename.Equals(o.Ename);
		}

		/// <summary>
		/// Builds the text from the name and value, with the float formatted by the current
		/// culture. For Ename "A" and Value 1.5 this gives "(A,1.5)", or "(A,1,5)" in cultures that
		/// use a comma as the decimal mark.
		/// </summary>
		public override string ToString() {
			return "("+Ename+","+Value+")";
		}

		/// <summary>
		/// Looks an entry up by its exact name. When the name is not in the table it returns null
		/// rather than throwing, so callers must check the result before using it.
		/// </summary>
		public static DataConfig Get(string ename) {
			DataConfig config;
			// TryGetValue sets config through the out parameter. The conditional passes that value
			// on only when the key was found, so a missing name always gives null.
			return all.TryGetValue(ename, out config) ? config : null;
		}

		/// <summary>
		/// Returns the table's OrderedValues directly, without building a new list here. Whether a
		/// caller can change the table through the returned list therefore depends on what
		/// OrderedValues hands out.
		/// </summary>
		public static List<DataConfig> All() {
			return all.OrderedValues;
		}

		/// <summary>
		/// Returns a new list, so changing it never changes the table. If nothing matches, the
		/// result is an empty list, never null. The predicate runs once for each entry, in table
		/// order.
		/// </summary>
		public static List<DataConfig> Filter(System.Predicate<DataConfig> predicate) {
			List<DataConfig> configs = new List<DataConfig>();
			// Walking OrderedValues in order keeps the matches in the same relative order that All
			// would show them. For example, if entries are ordered A, B, C and the predicate keeps
			// those with Value > 0, where A = 1, B = 0 and C = 2, the result is A, C.
			foreach(DataConfig config in all.OrderedValues) {
				// A null predicate throws here as soon as there is at least one entry to test. On
				// an empty table it is never called, so no exception occurs.
				if(predicate(config)) configs.Add(config);
			}
			return configs;
		}

		/// <summary>
		/// The key used by Get, Equals and GetHashCode. Because the setter is private, only
		/// DataConfig code can assign it.
		/// </summary>
		public string Ename { get; private set; }

		/// <summary>
		/// The entry's value, stored as a float. Whole numbers and fractions share this one type,
		/// and ToString prints it using the current culture.
		/// </summary>
		public float Value { get; private set; }
	}
}
