/*
 * Loads one table of named rows from a sequential stream: a count, then that many rows, each built
 * by _create and added to the static list all under its Ename. A row whose trimmed name equals one
 * of the quoted labels in the switch is also stored in the static field that case assigns. A
 * second row with the same label is reported through EnumDup and then replaces the first. Rows
 * whose name matches no label go to EnumDataAdd, and rows with a blank name are skipped without
 * any report. After every row is read, each field still null is reported through EnumNull under
 * its label, with every report tagged "common.config".
 */
using System;

namespace EffectorCfg.Common
{
	public partial class DataConfig
	{
		/// <summary>
		/// Reads the leading count with ReadInt32 and reads everything else through _create, so os
		/// must be positioned at this table's count and is left just past its last row. The named
		/// fields are never cleared here, so they must be null on entry for the duplicate and
		/// missing checks to mean anything. Problems are handed to errors and loading carries on: a
		/// repeat, an unknown name or a missing key does not stop the loop. It returns nothing; its
		/// results are all and the assigned fields.
		/// </summary>
		internal static void Initialize(Config.Stream os, Config.LoadErrors errors)
		{
			// A new list replaces any earlier one before the first row is read, so rows from an
			// earlier call are not carried over into all.
			all = new Config.KeyedList<string, DataConfig>();
			// The count is read once, and the loop runs that many times. A count of 3 reads three
			// rows. A count of 0 or a negative count reads none, leaving all empty, and then every
			// null check after the loop fires.
			for (int n = os.ReadInt32(); n > 0; n--)
			{
				// The whole row is read from the stream before its name is examined. Rows that are
				// later rejected as blank, unknown or repeated have still been consumed, so the
				// stream stays aligned with the next row.
				DataConfig obj = _create(os);
				// The row goes into all first, under its untrimmed Ename. That happens before the
				// blank, duplicate and unknown checks, so every row read appears in all whatever
				// those checks decide. A repeated name reaches this Add before the switch reports
				// the repeat.
				all.Add(obj.Ename, obj);
				// A name made only of white space trims to length 0. For example "  " becomes "",
				// and the row is skipped here with no EnumDataAdd report. Ename must not be null,
				// because Trim on null throws a NullReferenceException.
				if (obj.Ename.Trim().Length == 0)
				{
					// continue moves on to the next row. It skips both the switch and the
					// EnumDataAdd call after it, so a blank-named row is only in all.
					continue;
				}
				// The name is trimmed again and compared with each label by ordinary string
				// equality. That test is exact, ordinal and case-sensitive: " spiritlimit "
				// matches the spiritlimit case after trimming, but "SpiritLimit" matches nothing.
				switch (obj.Ename.Trim())
				{
				// Every case below repeats this shape: test the field, report a repeat, assign,
				// continue. Take three rows named spirit_restore_interval_second in stream order
				// A, B, C. A finds the field null and sets it. B finds it set, triggers EnumDup,
				// and replaces it. C does the same, so the field ends as C after two duplicate
				// reports.
				case "spirit_restore_interval_second":
					// A null field is the only sign that this label has not been seen yet in this
					// call. A value left in the field before the call would make the first
					// matching row count as a repeat.
					if (Spirit_restore_interval_second != null)
					{
						// The repeat is reported with the later row's own text from ToString, not
						// with the label. The row that filled the field earlier is not named in
						// this report.
						errors.EnumDup("common.config", obj.ToString());
					}
					// The assignment runs whether or not a repeat was reported, which is why the
					// last matching row in the stream wins. DataConfig is a class, so the field
					// and the entry added to all refer to the same object.
					Spirit_restore_interval_second = obj;
					// continue goes back to the for loop and skips EnumDataAdd after the switch. A
					// break here would leave the switch and fall through to EnumDataAdd, so every
					// recognised row would also be reported as unknown.
					continue;
				// Matching uses the trimmed name, so a row named " spirit_restore_value" with a
				// leading space lands in this case. Its entry in all still keeps the space,
				// because all.Add used the untrimmed Ename.
				case "spirit_restore_value":
					if (Spirit_restore_value != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Spirit_restore_value = obj;
					continue;
				// This label is all lower case with no underscore, while the field it fills starts
				// with a capital. Only the quoted label takes part in matching. Rows named
				// SpiritLimit or spirit_limit match no case and go to EnumDataAdd, and EnumNull
				// then reports spiritlimit as missing.
				case "spiritlimit":
					if (Spiritlimit != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Spiritlimit = obj;
					continue;
				// total_vitality_init and vitality_init are separate labels. The comparison is
				// whole-string equality, not a prefix or suffix test, so a vitality_init row never
				// reaches this case even though this label ends with that name.
				case "total_vitality_init":
					if (Total_vitality_init != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Total_vitality_init = obj;
					continue;
				case "vitality_init":
					if (Vitality_init != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Vitality_init = obj;
					continue;
				// In this first group the labels are written in lower case and the fields begin
				// with a capital letter. The field name plays no part in matching. The EnumNull
				// text after the loop repeats the label, so a missing-key report names what the
				// data must contain.
				case "vitality_restore_interval_minute":
					if (Vitality_restore_interval_minute != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Vitality_restore_interval_minute = obj;
					continue;
				case "vitality_real_capacity":
					if (Vitality_real_capacity != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Vitality_real_capacity = obj;
					continue;
				// Each case fills exactly one field, so one row can satisfy only one of the null
				// checks after the loop. buy_vitality_cost_money and buy_vitality_per_time each
				// need a row of their own.
				case "buy_vitality_cost_money":
					if (Buy_vitality_cost_money != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Buy_vitality_cost_money = obj;
					continue;
				case "buy_vitality_per_time":
					if (Buy_vitality_per_time != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Buy_vitality_per_time = obj;
					continue;
				// A label reaches its field only through its own case. Removing this case would
				// not stop arena_wait_time rows from being read and kept in all, but they would go
				// to EnumDataAdd, and the null check for arena_wait_time would fire.
				case "arena_wait_time":
					if (Arena_wait_time != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Arena_wait_time = obj;
					continue;
				// sweepcount_one and sweepcount_five differ only in their last word. Because
				// equality is exact, a row named sweepcount_ or sweepcount_1 matches neither and
				// is reported through EnumDataAdd.
				case "sweepcount_one":
					if (Sweepcount_one != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Sweepcount_one = obj;
					continue;
				case "sweepcount_five":
					if (Sweepcount_five != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Sweepcount_five = obj;
					continue;
				// In this case the label and the field are written identically, unlike the
				// lower-case labels above. Matching still depends only on the quoted text, so a
				// row named targetMaxHeight would not match.
				case "TargetMaxHeight":
					if (TargetMaxHeight != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					TargetMaxHeight = obj;
					continue;
				// Trim removes only leading and trailing white space. "PlaySfxHeight" followed by
				// a tab matches this case, but "Play Sfx Height" does not, because inner spaces
				// survive the Trim and the comparison is exact.
				case "PlaySfxHeight":
					if (PlaySfxHeight != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					PlaySfxHeight = obj;
					continue;
				// C# rejects a switch with two identical case labels at compile time, so a label
				// can appear in only one case. Adding a second TalentTwoUnblock case would not
				// compile rather than silently shadow this one.
				case "TalentTwoUnblock":
					if (TalentTwoUnblock != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					TalentTwoUnblock = obj;
					continue;
				case "TalentThreeUnblock":
					if (TalentThreeUnblock != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					TalentThreeUnblock = obj;
					continue;
				// String equality in a C# switch compares characters ordinally. Rows named
				// talentchangecd or TALENTCHANGECD match nothing and go to EnumDataAdd, and
				// EnumNull then reports TalentChangeCD as missing. One wrongly cased row therefore
				// yields two reports.
				case "TalentChangeCD":
					if (TalentChangeCD != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					TalentChangeCD = obj;
					continue;
				// Here too the label is lower case while the field starts with a capital. The
				// EnumNull call for this key reports teleport_may_sight_distance, the label, which
				// is the text the data has to supply.
				case "teleport_may_sight_distance":
					if (Teleport_may_sight_distance != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Teleport_may_sight_distance = obj;
					continue;
				case "npc_may_sight_distance":
					if (Npc_may_sight_distance != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Npc_may_sight_distance = obj;
					continue;
				// npc_may_sight_distance and npc_conversation_distance share the npc_ prefix but
				// are compared as whole strings. Each needs its own row, and a row named npc_
				// alone is reported as unknown.
				case "npc_conversation_distance":
					if (Npc_conversation_distance != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Npc_conversation_distance = obj;
					continue;
				// Only the name is examined in this method. Nothing else about the row is checked
				// here, so any row named BattleFieldTimesPerDay satisfies the null check whatever
				// else it holds.
				case "BattleFieldTimesPerDay":
					if (BattleFieldTimesPerDay != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					BattleFieldTimesPerDay = obj;
					continue;
				case "AdvanceMax":
					if (AdvanceMax != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					AdvanceMax = obj;
					continue;
				// The order of the cases does not affect which one matches. The switch compares
				// the whole trimmed name against every label, so moving this case elsewhere would
				// change nothing.
				case "SweepCostItem":
					if (SweepCostItem != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SweepCostItem = obj;
					continue;
				case "ChallengeItemID":
					if (ChallengeItemID != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ChallengeItemID = obj;
					continue;
				// Supporting another key takes three things: a static DataConfig field, a case
				// like this one with the exact label, and a null check after the loop if the key
				// is required. Without the case, such a row goes to EnumDataAdd. Without the null
				// check, its absence goes unreported.
				case "Team_Invited_Limit":
					if (Team_Invited_Limit != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Team_Invited_Limit = obj;
					continue;
				case "Team_BindMem_MAX":
					if (Team_BindMem_MAX != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Team_BindMem_MAX = obj;
					continue;
				case "Team_MEMBER_MAXCOUNT":
					if (Team_MEMBER_MAXCOUNT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Team_MEMBER_MAXCOUNT = obj;
					continue;
				// Renaming only a quoted label changes which data rows match; the field and code
				// that reads it stay as they are. If the label changes but the data does not, the
				// old rows go to EnumDataAdd. The EnumNull text, a separate literal, then reports
				// whatever name it still holds.
				case "Team_Empty_Purpose":
					if (Team_Empty_Purpose != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Team_Empty_Purpose = obj;
					continue;
				case "TEAM_CHAT_HEAD_SHOW_TIME":
					if (TEAM_CHAT_HEAD_SHOW_TIME != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					TEAM_CHAT_HEAD_SHOW_TIME = obj;
					continue;
				case "SKILL_ADD_POINT_TIP_LEVEL":
					if (SKILL_ADD_POINT_TIP_LEVEL != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SKILL_ADD_POINT_TIP_LEVEL = obj;
					continue;
				// No value is taken out of the row here. The field holds the whole DataConfig
				// object read by _create, and what that object contains is used only wherever the
				// field is read later.
				case "IS_OPEN_NOVICE":
					if (IS_OPEN_NOVICE != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					IS_OPEN_NOVICE = obj;
					continue;
				// ectype_slow_motion_seconds and ectype_victory_action_seconds are lower-case
				// labels whose fields start with a capital. Their null checks report the
				// lower-case label, not the field name.
				case "ectype_slow_motion_seconds":
					if (Ectype_slow_motion_seconds != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Ectype_slow_motion_seconds = obj;
					continue;
				case "ectype_victory_action_seconds":
					if (Ectype_victory_action_seconds != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Ectype_victory_action_seconds = obj;
					continue;
				// CureWeight, AttackWeight and DmgWeight are three separate cases and fields. A
				// row filling one of them does nothing for the other two, so each weight needs its
				// own row to avoid an EnumNull report.
				case "CureWeight":
					if (CureWeight != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CureWeight = obj;
					continue;
				case "AttackWeight":
					if (AttackWeight != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					AttackWeight = obj;
					continue;
				case "DmgWeight":
					if (DmgWeight != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					DmgWeight = obj;
					continue;
				// A repeated PKMinLevel row keeps the last one read, as in every case. Only one
				// duplicate report is made per extra row: with four PKMinLevel rows, EnumDup fires
				// three times.
				case "PKMinLevel":
					if (PKMinLevel != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					PKMinLevel = obj;
					continue;
				// collect_drop_item_seconds, drop_item_fly_seconds and task_progress_countdown
				// keep the lower-case label with a capitalised field. collect_drop_item_seconds
				// contains drop_item_ inside it, but whole-string equality keeps the two labels
				// apart.
				case "collect_drop_item_seconds":
					if (Collect_drop_item_seconds != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Collect_drop_item_seconds = obj;
					continue;
				case "drop_item_fly_seconds":
					if (Drop_item_fly_seconds != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Drop_item_fly_seconds = obj;
					continue;
				case "task_progress_countdown":
					if (Task_progress_countdown != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Task_progress_countdown = obj;
					continue;
				// The first two NPC_TALK labels differ in one word, FIRST and SECONE. Matching is
				// exact, so each label must appear in the data exactly as written here, letter for
				// letter.
				case "NPC_TALK_FIRST_AUTO_TIME":
					if (NPC_TALK_FIRST_AUTO_TIME != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					NPC_TALK_FIRST_AUTO_TIME = obj;
					continue;
				// This label is matched as written, including SECONE. A row spelled any other way
				// falls through to EnumDataAdd, and this field stays null until the data uses the
				// same spelling.
				case "NPC_TALK_SECONE_AUTO_TIME":
					if (NPC_TALK_SECONE_AUTO_TIME != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					NPC_TALK_SECONE_AUTO_TIME = obj;
					continue;
				case "QINGGONG_JUMP_POINT_SIGHT_DISTANCE":
					if (QINGGONG_JUMP_POINT_SIGHT_DISTANCE != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					QINGGONG_JUMP_POINT_SIGHT_DISTANCE = obj;
					continue;
				case "OVER_TOP_NPC_SIGHT":
					if (OVER_TOP_NPC_SIGHT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					OVER_TOP_NPC_SIGHT = obj;
					continue;
				case "MONSTER_HEAD_BAR_SIGHT":
					if (MONSTER_HEAD_BAR_SIGHT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					MONSTER_HEAD_BAR_SIGHT = obj;
					continue;
				case "PANEL_CD_BAR_TREASURE_TIME":
					if (PANEL_CD_BAR_TREASURE_TIME != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					PANEL_CD_BAR_TREASURE_TIME = obj;
					continue;
				// The label, the field and the EnumNull text all use CAMREA, so they agree with
				// one another. Changing the quoted label alone would stop existing rows matching,
				// while the missing-key report would still name CAMREA.
				case "NPC_INTERACTION_CAMREA_DISTANCE":
					if (NPC_INTERACTION_CAMREA_DISTANCE != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					NPC_INTERACTION_CAMREA_DISTANCE = obj;
					continue;
				// NPC_INTERACTION_CAMERA_Y and NPC_INTERACTION_CAMERA_X differ only in their final
				// letter, yet they are distinct cases. A row named NPC_INTERACTION_CAMERA_Z
				// matches neither and is reported through EnumDataAdd.
				case "NPC_INTERACTION_CAMERA_Y":
					if (NPC_INTERACTION_CAMERA_Y != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					NPC_INTERACTION_CAMERA_Y = obj;
					continue;
				case "NPC_INTERACTION_CAMERA_X":
					if (NPC_INTERACTION_CAMERA_X != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					NPC_INTERACTION_CAMERA_X = obj;
					continue;
				case "NPC_INTERACTION_PERSON_DISTANCE":
					if (NPC_INTERACTION_PERSON_DISTANCE != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					NPC_INTERACTION_PERSON_DISTANCE = obj;
					continue;
				// DEFAUT_BORN_SCENE and the DefaultSceneId case further down are unrelated labels
				// to this switch. Each is matched exactly as written, and a row for one never
				// satisfies the other.
				case "DEFAUT_BORN_SCENE":
					if (DEFAUT_BORN_SCENE != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					DEFAUT_BORN_SCENE = obj;
					continue;
				case "PRESSING_INVOKE_TIME":
					if (PRESSING_INVOKE_TIME != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					PRESSING_INVOKE_TIME = obj;
					continue;
				// The eight Exp labels form four pairs: a base name and a _WildScene variant. Each
				// label is its own case and field, so ExpBonus does not satisfy
				// ExpBonus_WildScene. If only the four base rows are present, EnumNull fires four
				// times after the loop.
				case "ExpBonus":
					if (ExpBonus != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ExpBonus = obj;
					continue;
				// ExpBonus and ExpBonusMax share a prefix. Whole-string equality means the
				// ExpBonus row never lands here and an ExpBonusMax row never lands in the ExpBonus
				// case.
				case "ExpBonusMax":
					if (ExpBonusMax != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ExpBonusMax = obj;
					continue;
				case "ExpReduction":
					if (ExpReduction != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ExpReduction = obj;
					continue;
				case "ExpReductionMax":
					if (ExpReductionMax != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ExpReductionMax = obj;
					continue;
				case "ExpBonus_WildScene":
					if (ExpBonus_WildScene != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ExpBonus_WildScene = obj;
					continue;
				case "ExpBonusMax_WildScene":
					if (ExpBonusMax_WildScene != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ExpBonusMax_WildScene = obj;
					continue;
				case "ExpReduction_WildScene":
					if (ExpReduction_WildScene != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ExpReduction_WildScene = obj;
					continue;
				case "ExpReductionMax_WildScene":
					if (ExpReductionMax_WildScene != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ExpReductionMax_WildScene = obj;
					continue;
				case "DefaultSceneId":
					if (DefaultSceneId != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					DefaultSceneId = obj;
					continue;
				// Each case assigns only its own field, so one row can fill only one of
				// SelectTargetHitDistance, SelectTagClearTime or the two TargetSfx offsets. A
				// stream missing any of these rows leaves that field null and reported.
				case "SelectTargetHitDistance":
					if (SelectTargetHitDistance != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SelectTargetHitDistance = obj;
					continue;
				case "SelectTagClearTime":
					if (SelectTagClearTime != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SelectTagClearTime = obj;
					continue;
				case "TargetSfxDiMianOffset":
					if (TargetSfxDiMianOffset != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					TargetSfxDiMianOffset = obj;
					continue;
				case "TargetSfxTouDingOffset":
					if (TargetSfxTouDingOffset != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					TargetSfxTouDingOffset = obj;
					continue;
				// The three Change_Slide_Time labels differ only in their first two letters: Hp,
				// Mp and Sa. The comparison is case-sensitive, so HP_Change_Slide_Time would not
				// match this case.
				case "Hp_Change_Slide_Time":
					if (Hp_Change_Slide_Time != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Hp_Change_Slide_Time = obj;
					continue;
				case "Mp_Change_Slide_Time":
					if (Mp_Change_Slide_Time != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Mp_Change_Slide_Time = obj;
					continue;
				case "Sa_Change_Slide_Time":
					if (Sa_Change_Slide_Time != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Sa_Change_Slide_Time = obj;
					continue;
				// Sa_To_Full_Time shares the Sa_ prefix with Sa_Change_Slide_Time but is a
				// separate label. A row for one has no effect on the other field.
				case "Sa_To_Full_Time":
					if (Sa_To_Full_Time != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Sa_To_Full_Time = obj;
					continue;
				// This loader checks only that a row with this name exists. It reads no ratio or
				// interval out of Danger_Hp_Ratio or Danger_Sync_Interval, so their contents are
				// not validated here.
				case "Danger_Hp_Ratio":
					if (Danger_Hp_Ratio != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Danger_Hp_Ratio = obj;
					continue;
				case "Danger_Sync_Interval":
					if (Danger_Sync_Interval != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Danger_Sync_Interval = obj;
					continue;
				// The four Friend_ labels each need their own row. A stream with Friend_Max_Count
				// present twice and Friend_Request_Max_Count absent gives one EnumDup report, with
				// the later row kept, and one EnumNull report.
				case "Friend_Request_Max_Count":
					if (Friend_Request_Max_Count != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Friend_Request_Max_Count = obj;
					continue;
				case "Friend_Max_Count":
					if (Friend_Max_Count != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Friend_Max_Count = obj;
					continue;
				case "Friend_Level_Limit":
					if (Friend_Level_Limit != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Friend_Level_Limit = obj;
					continue;
				case "Friend_Group_Max_Count":
					if (Friend_Group_Max_Count != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Friend_Group_Max_Count = obj;
					continue;
				// Zone_Note_Max_Length and Zone_Tag_Max_Length differ in one word. A row named
				// Zone_Max_Length matches neither label and is reported through EnumDataAdd.
				case "Zone_Note_Max_Length":
					if (Zone_Note_Max_Length != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Zone_Note_Max_Length = obj;
					continue;
				case "Zone_Tag_Max_Length":
					if (Zone_Tag_Max_Length != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Zone_Tag_Max_Length = obj;
					continue;
				// These six Sprite_ labels are compared whole, so Sprite_Refresh_Cost and
				// Sprite_Refresh_Level stay separate despite their shared Sprite_Refresh_ start.
				case "Sprite_Refresh_Cost":
					if (Sprite_Refresh_Cost != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Sprite_Refresh_Cost = obj;
					continue;
				case "Sprite_Max_Quality_Id":
					if (Sprite_Max_Quality_Id != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Sprite_Max_Quality_Id = obj;
					continue;
				case "Sprite_Refresh_Level":
					if (Sprite_Refresh_Level != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Sprite_Refresh_Level = obj;
					continue;
				case "Sprite_Level_Max":
					if (Sprite_Level_Max != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Sprite_Level_Max = obj;
					continue;
				case "Sprite_SoulCrystal_Count_Per_RandCrystal":
					if (Sprite_SoulCrystal_Count_Per_RandCrystal != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Sprite_SoulCrystal_Count_Per_RandCrystal = obj;
					continue;
				case "Sprite_Matrix_Slot_Open_Tool_Id":
					if (Sprite_Matrix_Slot_Open_Tool_Id != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Sprite_Matrix_Slot_Open_Tool_Id = obj;
					continue;
				// OldAccountAddExpPer and OldAccountAddExpTime differ only at the end, and exact
				// equality keeps them apart. Neither row can stand in for the other in the null
				// checks.
				case "OldAccountAddExpPer":
					if (OldAccountAddExpPer != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					OldAccountAddExpPer = obj;
					continue;
				case "OldAccountAddExpTime":
					if (OldAccountAddExpTime != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					OldAccountAddExpTime = obj;
					continue;
				case "DefaultTitleid":
					if (DefaultTitleid != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					DefaultTitleid = obj;
					continue;
				// Most Live labels use an underscore after Live, but LiveCountRequestCD further
				// down does not. Each must be written in the data exactly as in its own case;
				// Live_Count_Request_CD would match nothing.
				case "Live_Bullet_Msg_Max_Length":
					if (Live_Bullet_Msg_Max_Length != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Live_Bullet_Msg_Max_Length = obj;
					continue;
				case "Live_Max_Room_Count":
					if (Live_Max_Room_Count != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Live_Max_Room_Count = obj;
					continue;
				case "Live_Praise_CD":
					if (Live_Praise_CD != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Live_Praise_CD = obj;
					continue;
				case "Live_ShareRoom_CD":
					if (Live_ShareRoom_CD != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Live_ShareRoom_CD = obj;
					continue;
				case "Live_RefreshRoomList_CD":
					if (Live_RefreshRoomList_CD != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Live_RefreshRoomList_CD = obj;
					continue;
				case "LiveCountRequestCD":
					if (LiveCountRequestCD != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					LiveCountRequestCD = obj;
					continue;
				// Npc_Distance differs in case from the npc_ labels near the top. Because matching
				// is case-sensitive, npc_distance would match no case here.
				case "Npc_Distance":
					if (Npc_Distance != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Npc_Distance = obj;
					continue;
				case "Duel_CountDown":
					if (Duel_CountDown != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Duel_CountDown = obj;
					continue;
				case "AutoFightStayRadius":
					if (AutoFightStayRadius != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					AutoFightStayRadius = obj;
					continue;
				case "Rank_Count":
					if (Rank_Count != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Rank_Count = obj;
					continue;
				// The three Chubao_ labels each fill a separate field. If the data names all three
				// rows Chubao_Probability, that case reports two repeats, and Chubao_Radius and
				// Chubao_Treasure are both reported missing after the loop.
				case "Chubao_Probability":
					if (Chubao_Probability != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Chubao_Probability = obj;
					continue;
				case "Chubao_Radius":
					if (Chubao_Radius != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Chubao_Radius = obj;
					continue;
				case "Chubao_Treasure":
					if (Chubao_Treasure != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Chubao_Treasure = obj;
					continue;
				// The guild labels mix a Guild_ prefix and a GUILD_ prefix. Matching is
				// case-sensitive, so each label must keep the prefix its own case uses:
				// GUILD_COUNT does not match Guild_Count.
				case "Guild_Count":
					if (Guild_Count != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Guild_Count = obj;
					continue;
				case "Guild_Member_Count":
					if (Guild_Member_Count != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Guild_Member_Count = obj;
					continue;
				case "Guild_Intern_Count":
					if (Guild_Intern_Count != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Guild_Intern_Count = obj;
					continue;
				case "GUILD_NAME_MAX_LENGTH":
					if (GUILD_NAME_MAX_LENGTH != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					GUILD_NAME_MAX_LENGTH = obj;
					continue;
				case "GUILD_DECLARATION_MAX_LENGTH":
					if (GUILD_DECLARATION_MAX_LENGTH != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					GUILD_DECLARATION_MAX_LENGTH = obj;
					continue;
				case "Guild_AutoRequest_Count":
					if (Guild_AutoRequest_Count != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Guild_AutoRequest_Count = obj;
					continue;
				case "Guild_Create_Coin":
					if (Guild_Create_Coin != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Guild_Create_Coin = obj;
					continue;
				case "Guild_Create_Cost":
					if (Guild_Create_Cost != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Guild_Create_Cost = obj;
					continue;
				case "GUILD_MAIL_TITLE_MAX_LENGTH":
					if (GUILD_MAIL_TITLE_MAX_LENGTH != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					GUILD_MAIL_TITLE_MAX_LENGTH = obj;
					continue;
				case "GUILD_MAIL_CONTENT_MAX_LENGTH":
					if (GUILD_MAIL_CONTENT_MAX_LENGTH != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					GUILD_MAIL_CONTENT_MAX_LENGTH = obj;
					continue;
				// Guild_Intern_Time and Guild_Intern_Count share a prefix but are compared whole.
				// A row for one leaves the other field null.
				case "Guild_Intern_Time":
					if (Guild_Intern_Time != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Guild_Intern_Time = obj;
					continue;
				case "GUILD_MASTER_MAX_OFFLINE_TIME":
					if (GUILD_MASTER_MAX_OFFLINE_TIME != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					GUILD_MASTER_MAX_OFFLINE_TIME = obj;
					continue;
				case "GUILD_PROBATION_TIME":
					if (GUILD_PROBATION_TIME != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					GUILD_PROBATION_TIME = obj;
					continue;
				case "GUILD_ABDICATE_DURATION_TIME":
					if (GUILD_ABDICATE_DURATION_TIME != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					GUILD_ABDICATE_DURATION_TIME = obj;
					continue;
				case "GUILD_ABDICATE_NEED_JOIN_TIME":
					if (GUILD_ABDICATE_NEED_JOIN_TIME != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					GUILD_ABDICATE_NEED_JOIN_TIME = obj;
					continue;
				// The label is matched exactly as written, PRSENT included. The field and the
				// EnumNull text use the same spelling, so a report for this key names the string
				// the data must contain.
				case "GUILD_PRSENT_MONEY_ON_CREATE":
					if (GUILD_PRSENT_MONEY_ON_CREATE != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					GUILD_PRSENT_MONEY_ON_CREATE = obj;
					continue;
				case "GUILD_INVITATION_LIST_LIMIT":
					if (GUILD_INVITATION_LIST_LIMIT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					GUILD_INVITATION_LIST_LIMIT = obj;
					continue;
				case "GUILD_INVITATION_PERIOD":
					if (GUILD_INVITATION_PERIOD != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					GUILD_INVITATION_PERIOD = obj;
					continue;
				case "ResetSkillItemId":
					if (ResetSkillItemId != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ResetSkillItemId = obj;
					continue;
				// UserSdkLogin is stored like every other key, with no value read from the row.
				// What the row holds is used only wherever the field is read later.
				case "UserSdkLogin":
					if (UserSdkLogin != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					UserSdkLogin = obj;
					continue;
				// MESSAGEVOICE_MIN_TIME and MESSAGEVOICE_MAX_TIME are loaded independently, and no
				// value of one row is compared with another. A minimum above the maximum passes
				// this loader; only presence and repeats are checked.
				case "MESSAGEVOICE_MIN_TIME":
					if (MESSAGEVOICE_MIN_TIME != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					MESSAGEVOICE_MIN_TIME = obj;
					continue;
				case "MESSAGEVOICE_MAX_TIME":
					if (MESSAGEVOICE_MAX_TIME != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					MESSAGEVOICE_MAX_TIME = obj;
					continue;
				// The MESSAGE_VOICE_ labels here carry an underscore between MESSAGE and VOICE,
				// unlike MESSAGEVOICE_MIN_TIME above. Matching is exact, so the two spellings are
				// not interchangeable.
				case "MESSAGE_VOICE_TIP_SHOW_DELAY_SECOND":
					if (MESSAGE_VOICE_TIP_SHOW_DELAY_SECOND != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					MESSAGE_VOICE_TIP_SHOW_DELAY_SECOND = obj;
					continue;
				case "MESSAGE_VOICE_RECORD_DELAY_SECOND":
					if (MESSAGE_VOICE_RECORD_DELAY_SECOND != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					MESSAGE_VOICE_RECORD_DELAY_SECOND = obj;
					continue;
				case "MESSAGE_VOICE_ADD_DELAY_SECOND_WHEN_BE_BROADCASTER":
					if (MESSAGE_VOICE_ADD_DELAY_SECOND_WHEN_BE_BROADCASTER != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					MESSAGE_VOICE_ADD_DELAY_SECOND_WHEN_BE_BROADCASTER = obj;
					continue;
				case "REALTIME_VOICE_DEFAULT_EXPIRED_SECOND":
					if (REALTIME_VOICE_DEFAULT_EXPIRED_SECOND != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					REALTIME_VOICE_DEFAULT_EXPIRED_SECOND = obj;
					continue;
				case "REALTIME_VOICE_IDLE_DURATION_SECOND_FOR_DESTROY":
					if (REALTIME_VOICE_IDLE_DURATION_SECOND_FOR_DESTROY != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					REALTIME_VOICE_IDLE_DURATION_SECOND_FOR_DESTROY = obj;
					continue;
				// The three CHAT_ cooldown labels differ by NEARBY, WORLD and CROSS_WORLD.
				// CHAT_WORLD_COOLDOWNTIME is not a suffix match for the cross-world row, because
				// equality is whole-string.
				case "CHAT_NEARBY_COOLDOWNTIME":
					if (CHAT_NEARBY_COOLDOWNTIME != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CHAT_NEARBY_COOLDOWNTIME = obj;
					continue;
				case "CHAT_WORLD_COOLDOWNTIME":
					if (CHAT_WORLD_COOLDOWNTIME != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CHAT_WORLD_COOLDOWNTIME = obj;
					continue;
				case "CHAT_CROSS_WORLD_COOLDOWNTIME":
					if (CHAT_CROSS_WORLD_COOLDOWNTIME != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CHAT_CROSS_WORLD_COOLDOWNTIME = obj;
					continue;
				// The six VIGOR labels each have their own case. A missing one leaves its field
				// null after the loop, and the EnumNull report names that label.
				case "MAX_VIGOR":
					if (MAX_VIGOR != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					MAX_VIGOR = obj;
					continue;
				case "WORLD_VIGOR":
					if (WORLD_VIGOR != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					WORLD_VIGOR = obj;
					continue;
				case "CROSS_WORLD_VIGOR":
					if (CROSS_WORLD_VIGOR != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CROSS_WORLD_VIGOR = obj;
					continue;
				case "FRIEND_VIGOR":
					if (FRIEND_VIGOR != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					FRIEND_VIGOR = obj;
					continue;
				case "PRIVATE_VIGOR":
					if (PRIVATE_VIGOR != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					PRIVATE_VIGOR = obj;
					continue;
				case "LIVE_BULLETSCREEN_VIGOR":
					if (LIVE_BULLETSCREEN_VIGOR != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					LIVE_BULLETSCREEN_VIGOR = obj;
					continue;
				case "Dodge_Skill_Open_Level":
					if (Dodge_Skill_Open_Level != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Dodge_Skill_Open_Level = obj;
					continue;
				// VIP_MIN_LEVEL_FOR_CHAT_NOT_COST_VIGOR and the two role-level labels after it are
				// compared whole. A stream with only WORLD_CHAT_ROLE_LEVEL_LIMIT present still
				// gets a missing report for CROSS_WORLD_CHAT_ROLE_LEVEL_LIMIT.
				case "VIP_MIN_LEVEL_FOR_CHAT_NOT_COST_VIGOR":
					if (VIP_MIN_LEVEL_FOR_CHAT_NOT_COST_VIGOR != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					VIP_MIN_LEVEL_FOR_CHAT_NOT_COST_VIGOR = obj;
					continue;
				case "WORLD_CHAT_ROLE_LEVEL_LIMIT":
					if (WORLD_CHAT_ROLE_LEVEL_LIMIT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					WORLD_CHAT_ROLE_LEVEL_LIMIT = obj;
					continue;
				case "CROSS_WORLD_CHAT_ROLE_LEVEL_LIMIT":
					if (CROSS_WORLD_CHAT_ROLE_LEVEL_LIMIT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CROSS_WORLD_CHAT_ROLE_LEVEL_LIMIT = obj;
					continue;
				case "ONE_KEY_YELLING_VIGOR_COST":
					if (ONE_KEY_YELLING_VIGOR_COST != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ONE_KEY_YELLING_VIGOR_COST = obj;
					continue;
				case "ONE_KEY_YELLING_NOT_COST_VIGOR_VIP_LIMIT":
					if (ONE_KEY_YELLING_NOT_COST_VIGOR_VIP_LIMIT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ONE_KEY_YELLING_NOT_COST_VIGOR_VIP_LIMIT = obj;
					continue;
				// The three WorldBoss_ labels keep mixed capitals such as LastHit and MostDamage.
				// Case-sensitive matching means worldboss_lasthit_notify would be reported as
				// unknown.
				case "WorldBoss_LastHit_Notify":
					if (WorldBoss_LastHit_Notify != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					WorldBoss_LastHit_Notify = obj;
					continue;
				case "WorldBoss_MostDamage_Notify":
					if (WorldBoss_MostDamage_Notify != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					WorldBoss_MostDamage_Notify = obj;
					continue;
				case "WorldBoss_Luckprize_Notify":
					if (WorldBoss_Luckprize_Notify != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					WorldBoss_Luckprize_Notify = obj;
					continue;
				// Team_Ectype_Confirm_Time and Teammate_Ectype_Confirm_Time differ by four letters
				// in their first word. Exact equality keeps them apart, so each needs its own row.
				case "Team_Ectype_Confirm_Time":
					if (Team_Ectype_Confirm_Time != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Team_Ectype_Confirm_Time = obj;
					continue;
				case "Teammate_Ectype_Confirm_Time":
					if (Teammate_Ectype_Confirm_Time != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Teammate_Ectype_Confirm_Time = obj;
					continue;
				// Jiguancheng_Upper_Tower and Jiguancheng_Lower_Tower differ by one word. A row
				// carrying either name fills only its own field.
				case "Jiguancheng_Upper_Tower":
					if (Jiguancheng_Upper_Tower != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Jiguancheng_Upper_Tower = obj;
					continue;
				case "Jiguancheng_Lower_Tower":
					if (Jiguancheng_Lower_Tower != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Jiguancheng_Lower_Tower = obj;
					continue;
				case "Escape_Stick_Time":
					if (Escape_Stick_Time != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Escape_Stick_Time = obj;
					continue;
				// The three EQUIP_..._SUPPORT_ACCESSORY_MIN_LEVEL labels differ only in INHERIT,
				// RUNE and REFINE. One row per label is needed to clear all three null checks.
				case "EQUIP_INHERIT_SUPPORT_ACCESSORY_MIN_LEVEL":
					if (EQUIP_INHERIT_SUPPORT_ACCESSORY_MIN_LEVEL != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					EQUIP_INHERIT_SUPPORT_ACCESSORY_MIN_LEVEL = obj;
					continue;
				case "EQUIP_RUNE_SUPPORT_ACCESSORY_MIN_LEVEL":
					if (EQUIP_RUNE_SUPPORT_ACCESSORY_MIN_LEVEL != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					EQUIP_RUNE_SUPPORT_ACCESSORY_MIN_LEVEL = obj;
					continue;
				case "EQUIP_REFINE_SUPPORT_ACCESSORY_MIN_LEVEL":
					if (EQUIP_REFINE_SUPPORT_ACCESSORY_MIN_LEVEL != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					EQUIP_REFINE_SUPPORT_ACCESSORY_MIN_LEVEL = obj;
					continue;
				case "EQUIP_WASH_CLICK_WAIT_SECOND":
					if (EQUIP_WASH_CLICK_WAIT_SECOND != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					EQUIP_WASH_CLICK_WAIT_SECOND = obj;
					continue;
				case "EQUIP_REFINE_AFTER_MOONBOX_COOLDOWN_MINUTES":
					if (EQUIP_REFINE_AFTER_MOONBOX_COOLDOWN_MINUTES != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					EQUIP_REFINE_AFTER_MOONBOX_COOLDOWN_MINUTES = obj;
					continue;
				case "EQUIP_ADVANCED_SFX_ACTIVE_WITH_MIN_VIP":
					if (EQUIP_ADVANCED_SFX_ACTIVE_WITH_MIN_VIP != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					EQUIP_ADVANCED_SFX_ACTIVE_WITH_MIN_VIP = obj;
					continue;
				// As in every case, a duplicate is reported through EnumDup and loading carries
				// on. The method does not stop or throw on this report itself; whatever errors
				// does with it is its own affair.
				case "Mail_Attachment_Limit_Count":
					if (Mail_Attachment_Limit_Count != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Mail_Attachment_Limit_Count = obj;
					continue;
				case "Exam_Second_Score":
					if (Exam_Second_Score != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Exam_Second_Score = obj;
					continue;
				// The PVP_ labels mix upper-case and mixed-case words, such as PVP_LEVEL and
				// PVP_WildStartTime. Each must match exactly, so PVP_Level would go to
				// EnumDataAdd.
				case "PVP_LEVEL":
					if (PVP_LEVEL != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					PVP_LEVEL = obj;
					continue;
				case "PVP_WildStartTime":
					if (PVP_WildStartTime != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					PVP_WildStartTime = obj;
					continue;
				case "PVP_WildInterval":
					if (PVP_WildInterval != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					PVP_WildInterval = obj;
					continue;
				case "PVP_ChaseDis":
					if (PVP_ChaseDis != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					PVP_ChaseDis = obj;
					continue;
				case "PVP_EscapeDis":
					if (PVP_EscapeDis != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					PVP_EscapeDis = obj;
					continue;
				case "PVP_Chase_Buff":
					if (PVP_Chase_Buff != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					PVP_Chase_Buff = obj;
					continue;
				// The label contains no PVP_ prefix even though it sits among the PVP_ cases.
				// Position in the switch has no bearing on matching.
				case "DOUBLE_MOTION_DIS":
					if (DOUBLE_MOTION_DIS != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					DOUBLE_MOTION_DIS = obj;
					continue;
				// Line_Full and Line_Busy are two separate cases. The loader does not compare
				// their rows, so any values pass as long as both names appear.
				case "Line_Full":
					if (Line_Full != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Line_Full = obj;
					continue;
				case "Line_Busy":
					if (Line_Busy != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Line_Busy = obj;
					continue;
				// Four prefixes, Qianghao, Jianke, Shushi and Yishi, each combine with _Show_Time,
				// _Small_Time and _Big_Time, giving twelve separate cases. Leaving out every Yishi
				// row produces three EnumNull reports after the loop.
				case "Qianghao_Show_Time":
					if (Qianghao_Show_Time != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Qianghao_Show_Time = obj;
					continue;
				case "Qianghao_Small_Time":
					if (Qianghao_Small_Time != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Qianghao_Small_Time = obj;
					continue;
				case "Qianghao_Big_Time":
					if (Qianghao_Big_Time != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Qianghao_Big_Time = obj;
					continue;
				case "Jianke_Show_Time":
					if (Jianke_Show_Time != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Jianke_Show_Time = obj;
					continue;
				case "Jianke_Small_Time":
					if (Jianke_Small_Time != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Jianke_Small_Time = obj;
					continue;
				case "Jianke_Big_Time":
					if (Jianke_Big_Time != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Jianke_Big_Time = obj;
					continue;
				case "Shushi_Show_Time":
					if (Shushi_Show_Time != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Shushi_Show_Time = obj;
					continue;
				case "Shushi_Small_Time":
					if (Shushi_Small_Time != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Shushi_Small_Time = obj;
					continue;
				case "Shushi_Big_Time":
					if (Shushi_Big_Time != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Shushi_Big_Time = obj;
					continue;
				case "Yishi_Show_Time":
					if (Yishi_Show_Time != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Yishi_Show_Time = obj;
					continue;
				case "Yishi_Small_Time":
					if (Yishi_Small_Time != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Yishi_Small_Time = obj;
					continue;
				case "Yishi_Big_Time":
					if (Yishi_Big_Time != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Yishi_Big_Time = obj;
					continue;
				// Dodge_Skill_Open_Main_Task_Id1 and Id2 differ only in their final digit and are
				// distinct from the Dodge_Skill_Open_Level case above. Each digit must match
				// exactly; a row named Dodge_Skill_Open_Main_Task_Id matches nothing.
				case "Dodge_Skill_Open_Main_Task_Id1":
					if (Dodge_Skill_Open_Main_Task_Id1 != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Dodge_Skill_Open_Main_Task_Id1 = obj;
					continue;
				case "Dodge_Skill_Open_Main_Task_Id2":
					if (Dodge_Skill_Open_Main_Task_Id2 != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Dodge_Skill_Open_Main_Task_Id2 = obj;
					continue;
				// Monster_Max_Height_That_Can_Walk and Npc_Max_Height_That_Can_Walk differ only in
				// their first word. One row cannot serve both.
				case "Monster_Max_Height_That_Can_Walk":
					if (Monster_Max_Height_That_Can_Walk != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Monster_Max_Height_That_Can_Walk = obj;
					continue;
				case "Npc_Max_Height_That_Can_Walk":
					if (Npc_Max_Height_That_Can_Walk != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Npc_Max_Height_That_Can_Walk = obj;
					continue;
				case "Alert_Auto_Close_Seconds":
					if (Alert_Auto_Close_Seconds != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Alert_Auto_Close_Seconds = obj;
					continue;
				// Jinbi_Yinbi and Yuanbao_Jinbi both contain Jinbi but are compared as whole
				// strings, so neither row fills the other's field.
				case "Jinbi_Yinbi":
					if (Jinbi_Yinbi != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Jinbi_Yinbi = obj;
					continue;
				case "Yuanbao_Jinbi":
					if (Yuanbao_Jinbi != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Yuanbao_Jinbi = obj;
					continue;
				// SignCount_RewardBy_RoundBegin and RewardSignCount_Activeness reuse the same
				// words in a different order. Only exact equality matters, so they are unrelated
				// labels here.
				case "SignCount_RewardBy_RoundBegin":
					if (SignCount_RewardBy_RoundBegin != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SignCount_RewardBy_RoundBegin = obj;
					continue;
				case "RewardSignCount_Activeness":
					if (RewardSignCount_Activeness != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					RewardSignCount_Activeness = obj;
					continue;
				case "NearGuildRank":
					if (NearGuildRank != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					NearGuildRank = obj;
					continue;
				// The Stall_ group is loaded without comparing its rows, so an upper ratio below
				// the lower ratio is not detected here. Only a missing or repeated name is
				// reported.
				case "Stall_Price_Upper_Ratio":
					if (Stall_Price_Upper_Ratio != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Stall_Price_Upper_Ratio = obj;
					continue;
				case "Stall_Price_Lower_Ratio":
					if (Stall_Price_Lower_Ratio != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Stall_Price_Lower_Ratio = obj;
					continue;
				case "Stall_Global_Limit":
					if (Stall_Global_Limit != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Stall_Global_Limit = obj;
					continue;
				case "Stall_Limit":
					if (Stall_Limit != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Stall_Limit = obj;
					continue;
				case "Stall_Sell_Ratio":
					if (Stall_Sell_Ratio != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Stall_Sell_Ratio = obj;
					continue;
				case "Stall_Sell_Tax_Ratio":
					if (Stall_Sell_Tax_Ratio != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Stall_Sell_Tax_Ratio = obj;
					continue;
				// Stall_Sell_Ratio, Stall_Sell_Tax_Ratio and Stall_Sell_Min_Tax share the
				// Stall_Sell_ start. Whole-string equality sends each row only to its own case.
				case "Stall_Sell_Min_Tax":
					if (Stall_Sell_Min_Tax != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Stall_Sell_Min_Tax = obj;
					continue;
				case "Stall_Broadcast_Minutes":
					if (Stall_Broadcast_Minutes != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Stall_Broadcast_Minutes = obj;
					continue;
				case "Stall_Search_Text_Limit":
					if (Stall_Search_Text_Limit != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Stall_Search_Text_Limit = obj;
					continue;
				case "Stall_Follow_Limit":
					if (Stall_Follow_Limit != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Stall_Follow_Limit = obj;
					continue;
				case "Stall_Action_Server_Limit":
					if (Stall_Action_Server_Limit != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Stall_Action_Server_Limit = obj;
					continue;
				case "Stall_Action_Client_Limit":
					if (Stall_Action_Client_Limit != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Stall_Action_Client_Limit = obj;
					continue;
				case "Stall_Min_Cost":
					if (Stall_Min_Cost != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Stall_Min_Cost = obj;
					continue;
				case "Stall_Expiry_Hours":
					if (Stall_Expiry_Hours != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Stall_Expiry_Hours = obj;
					continue;
				// Stall_Items_Per_Page, Stall_Preload_Pages and Stall_Max_Pages_For_Special each
				// need a row. A stream missing two of them yields two EnumNull reports, one per
				// missing label.
				case "Stall_Items_Per_Page":
					if (Stall_Items_Per_Page != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Stall_Items_Per_Page = obj;
					continue;
				case "Stall_Preload_Pages":
					if (Stall_Preload_Pages != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Stall_Preload_Pages = obj;
					continue;
				case "Stall_Max_Pages_For_Special":
					if (Stall_Max_Pages_For_Special != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Stall_Max_Pages_For_Special = obj;
					continue;
				case "Stall_Up_Limit_Per_Day":
					if (Stall_Up_Limit_Per_Day != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Stall_Up_Limit_Per_Day = obj;
					continue;
				// BLACKLIST_MAX_NUM_LIMIT follows the same test, report and assign steps as every
				// case. Rows named in lower case would go to EnumDataAdd instead.
				case "BLACKLIST_MAX_NUM_LIMIT":
					if (BLACKLIST_MAX_NUM_LIMIT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					BLACKLIST_MAX_NUM_LIMIT = obj;
					continue;
				case "EQUIP_RUNE_ADD_TIP_SHOW_TIME":
					if (EQUIP_RUNE_ADD_TIP_SHOW_TIME != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					EQUIP_RUNE_ADD_TIP_SHOW_TIME = obj;
					continue;
				// The ENERGY_ labels include ENERGY_COUNT_LIMIT and ENERGY_COUNT_LIMIT_WHEN_BUY.
				// The shorter one is a prefix of the longer, but exact equality keeps their rows
				// apart.
				case "ENERGY_INITIAL_COUNT":
					if (ENERGY_INITIAL_COUNT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ENERGY_INITIAL_COUNT = obj;
					continue;
				case "ENERGY_COUNT_LIMIT":
					if (ENERGY_COUNT_LIMIT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ENERGY_COUNT_LIMIT = obj;
					continue;
				case "ENERGY_RESTORE_INTERVAL_MINUTE":
					if (ENERGY_RESTORE_INTERVAL_MINUTE != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ENERGY_RESTORE_INTERVAL_MINUTE = obj;
					continue;
				case "ENERGY_RESTORE_ADD_ENERGY_COUNT_PER_PERIOD":
					if (ENERGY_RESTORE_ADD_ENERGY_COUNT_PER_PERIOD != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ENERGY_RESTORE_ADD_ENERGY_COUNT_PER_PERIOD = obj;
					continue;
				case "ENERGY_BUY_ADD_ENERGY_COUNT_PER_TIME":
					if (ENERGY_BUY_ADD_ENERGY_COUNT_PER_TIME != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ENERGY_BUY_ADD_ENERGY_COUNT_PER_TIME = obj;
					continue;
				case "ENERGY_BUY_COST_PER_TIME":
					if (ENERGY_BUY_COST_PER_TIME != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ENERGY_BUY_COST_PER_TIME = obj;
					continue;
				case "ENERGY_COUNT_LIMIT_WHEN_BUY":
					if (ENERGY_COUNT_LIMIT_WHEN_BUY != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ENERGY_COUNT_LIMIT_WHEN_BUY = obj;
					continue;
				case "ENERGY_COUNT_ADD_BY_PER_ACTIVENESS":
					if (ENERGY_COUNT_ADD_BY_PER_ACTIVENESS != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ENERGY_COUNT_ADD_BY_PER_ACTIVENESS = obj;
					continue;
				case "CAST_EQUIP_SPECIAL_CAST_PROFICIENCY_LIMIT":
					if (CAST_EQUIP_SPECIAL_CAST_PROFICIENCY_LIMIT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CAST_EQUIP_SPECIAL_CAST_PROFICIENCY_LIMIT = obj;
					continue;
				case "LeaderGift_MaxCount":
					if (LeaderGift_MaxCount != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					LeaderGift_MaxCount = obj;
					continue;
				// Among the MARRY_ labels, MARRY_AGREE_MAN and MARRY_AGREE_WOMAN differ by two
				// letters. MARRY_AGREE_MAN is matched only by that exact name, not by any name
				// that merely contains it.
				case "MARRY_LEVEL":
					if (MARRY_LEVEL != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					MARRY_LEVEL = obj;
					continue;
				case "MARRY_FRIENDLY_NUM":
					if (MARRY_FRIENDLY_NUM != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					MARRY_FRIENDLY_NUM = obj;
					continue;
				case "MARRY_MAN_TITLE":
					if (MARRY_MAN_TITLE != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					MARRY_MAN_TITLE = obj;
					continue;
				case "MARRY_WOMAN_TITLE":
					if (MARRY_WOMAN_TITLE != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					MARRY_WOMAN_TITLE = obj;
					continue;
				case "MARRY_DIVORCE_FORCE":
					if (MARRY_DIVORCE_FORCE != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					MARRY_DIVORCE_FORCE = obj;
					continue;
				case "MARRY_AGREE_MAN":
					if (MARRY_AGREE_MAN != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					MARRY_AGREE_MAN = obj;
					continue;
				case "MARRY_AGREE_WOMAN":
					if (MARRY_AGREE_WOMAN != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					MARRY_AGREE_WOMAN = obj;
					continue;
				// SCREEN_SAVING_TIME, SCREEN_SAVING_5_TIME and SCREEN_SAVING_10_TIME are three
				// labels. The digits are part of the text, and SCREEN_SAVING_TIME is not a prefix
				// match for the numbered ones.
				case "SCREEN_SAVING_TIME":
					if (SCREEN_SAVING_TIME != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SCREEN_SAVING_TIME = obj;
					continue;
				case "SCREEN_SAVING_5_TIME":
					if (SCREEN_SAVING_5_TIME != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SCREEN_SAVING_5_TIME = obj;
					continue;
				case "SCREEN_SAVING_10_TIME":
					if (SCREEN_SAVING_10_TIME != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SCREEN_SAVING_10_TIME = obj;
					continue;
				// HEAD_ICON_URL_CACHE_NUM and the two custom head icon level labels each fill one
				// field. Their null checks run after the loop, so these rows may appear anywhere
				// in the stream.
				case "HEAD_ICON_URL_CACHE_NUM":
					if (HEAD_ICON_URL_CACHE_NUM != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					HEAD_ICON_URL_CACHE_NUM = obj;
					continue;
				case "CHAT_HORN_CUSTOM_HEADICON_ROLE_LEVEL_LIMIT":
					if (CHAT_HORN_CUSTOM_HEADICON_ROLE_LEVEL_LIMIT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CHAT_HORN_CUSTOM_HEADICON_ROLE_LEVEL_LIMIT = obj;
					continue;
				case "ROLE_BRIEF_CUSTOM_HEADICON_ROLE_LEVEL_LIMIT":
					if (ROLE_BRIEF_CUSTOM_HEADICON_ROLE_LEVEL_LIMIT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ROLE_BRIEF_CUSTOM_HEADICON_ROLE_LEVEL_LIMIT = obj;
					continue;
				case "LOVE_TASK_FAVOR":
					if (LOVE_TASK_FAVOR != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					LOVE_TASK_FAVOR = obj;
					continue;
				case "EXAM_HELP_NUM":
					if (EXAM_HELP_NUM != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					EXAM_HELP_NUM = obj;
					continue;
				case "CAST_MASTERY_COST":
					if (CAST_MASTERY_COST != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CAST_MASTERY_COST = obj;
					continue;
				// The three Dialog_Sound_Limit_ labels differ only after the last underscore:
				// BgEnv, Battle and Dialog. Mixed capitals such as BgEnv must be kept in the data.
				case "Dialog_Sound_Limit_BgEnv":
					if (Dialog_Sound_Limit_BgEnv != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Dialog_Sound_Limit_BgEnv = obj;
					continue;
				case "Dialog_Sound_Limit_Battle":
					if (Dialog_Sound_Limit_Battle != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Dialog_Sound_Limit_Battle = obj;
					continue;
				case "Dialog_Sound_Limit_Dialog":
					if (Dialog_Sound_Limit_Dialog != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Dialog_Sound_Limit_Dialog = obj;
					continue;
				case "Select_Target_H_First":
					if (Select_Target_H_First != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Select_Target_H_First = obj;
					continue;
				// The label is matched as SceneTaskCollectLeve, exactly as written. The field and
				// EnumNull text use the same string, so the data must carry this spelling for the
				// field to be set.
				case "SceneTaskCollectLeve":
					if (SceneTaskCollectLeve != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SceneTaskCollectLeve = obj;
					continue;
				// FASHION_PINCH_COST and FASHION_PINCH_COST_COIN_TYPE share a prefix. Whole-string
				// equality keeps them separate, and each needs its own row.
				case "FASHION_PINCH_COST":
					if (FASHION_PINCH_COST != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					FASHION_PINCH_COST = obj;
					continue;
				case "FASHION_PINCH_COST_COIN_TYPE":
					if (FASHION_PINCH_COST_COIN_TYPE != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					FASHION_PINCH_COST_COIN_TYPE = obj;
					continue;
				case "FASHION_MAX_RANDOM_PALLET":
					if (FASHION_MAX_RANDOM_PALLET != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					FASHION_MAX_RANDOM_PALLET = obj;
					continue;
				// The three unlock cost labels end in 10, 50 and 100.
				// FASHION_UNLOCK_RANDOM_PALLET_COST10 is not matched by the COST100 name, since
				// equality is over the whole string.
				case "FASHION_UNLOCK_RANDOM_PALLET_COST10":
					if (FASHION_UNLOCK_RANDOM_PALLET_COST10 != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					FASHION_UNLOCK_RANDOM_PALLET_COST10 = obj;
					continue;
				case "FASHION_UNLOCK_RANDOM_PALLET_COST50":
					if (FASHION_UNLOCK_RANDOM_PALLET_COST50 != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					FASHION_UNLOCK_RANDOM_PALLET_COST50 = obj;
					continue;
				case "FASHION_UNLOCK_RANDOM_PALLET_COST100":
					if (FASHION_UNLOCK_RANDOM_PALLET_COST100 != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					FASHION_UNLOCK_RANDOM_PALLET_COST100 = obj;
					continue;
				case "FASHION_SHOW_TEAM_REQUIRE":
					if (FASHION_SHOW_TEAM_REQUIRE != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					FASHION_SHOW_TEAM_REQUIRE = obj;
					continue;
				// The SCENE_EXAM_ group is the longest run of related labels. Each label is its
				// own case, so a stream must supply one row for every label to avoid EnumNull
				// reports for this group.
				case "SCENE_EXAM_EASYQUESTION_COUNT":
					if (SCENE_EXAM_EASYQUESTION_COUNT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SCENE_EXAM_EASYQUESTION_COUNT = obj;
					continue;
				case "SCENE_EXAM_NORMALQUESTION_COUNT":
					if (SCENE_EXAM_NORMALQUESTION_COUNT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SCENE_EXAM_NORMALQUESTION_COUNT = obj;
					continue;
				case "SCENE_EXAM_DIFFICULTQUESTION_COUNT":
					if (SCENE_EXAM_DIFFICULTQUESTION_COUNT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SCENE_EXAM_DIFFICULTQUESTION_COUNT = obj;
					continue;
				case "SCENE_EXAM_ROLE_RELIVE_COUNT":
					if (SCENE_EXAM_ROLE_RELIVE_COUNT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SCENE_EXAM_ROLE_RELIVE_COUNT = obj;
					continue;
				case "SCENE_EXAM_ANSWER_TIME":
					if (SCENE_EXAM_ANSWER_TIME != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SCENE_EXAM_ANSWER_TIME = obj;
					continue;
				case "SCENE_EXAM_WAIT_TIME":
					if (SCENE_EXAM_WAIT_TIME != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SCENE_EXAM_WAIT_TIME = obj;
					continue;
				case "SCENE_EXAM_SFX_TIME":
					if (SCENE_EXAM_SFX_TIME != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SCENE_EXAM_SFX_TIME = obj;
					continue;
				case "SCENE_EXAM_RESULT_TIME":
					if (SCENE_EXAM_RESULT_TIME != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SCENE_EXAM_RESULT_TIME = obj;
					continue;
				case "SCENE_EXAM_END_TIME":
					if (SCENE_EXAM_END_TIME != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SCENE_EXAM_END_TIME = obj;
					continue;
				case "SCENE_EXAM_RELIVE_ITEM":
					if (SCENE_EXAM_RELIVE_ITEM != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SCENE_EXAM_RELIVE_ITEM = obj;
					continue;
				case "SCENE_EXAM_RED_NPC":
					if (SCENE_EXAM_RED_NPC != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SCENE_EXAM_RED_NPC = obj;
					continue;
				case "SCENE_EXAM_BLUE_NPC":
					if (SCENE_EXAM_BLUE_NPC != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SCENE_EXAM_BLUE_NPC = obj;
					continue;
				case "SCENE_EXAM_PCU_MIN":
					if (SCENE_EXAM_PCU_MIN != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SCENE_EXAM_PCU_MIN = obj;
					continue;
				case "SCENE_EXAM_AWARDMONEY_MUL":
					if (SCENE_EXAM_AWARDMONEY_MUL != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SCENE_EXAM_AWARDMONEY_MUL = obj;
					continue;
				case "SCENE_EXAM_JOINROLE_MUL":
					if (SCENE_EXAM_JOINROLE_MUL != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SCENE_EXAM_JOINROLE_MUL = obj;
					continue;
				case "SCENE_EXAM_RAND_NUM":
					if (SCENE_EXAM_RAND_NUM != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SCENE_EXAM_RAND_NUM = obj;
					continue;
				// SCENE_EXAM_RATE_1 through SCENE_EXAM_RATE_10 are ten cases. A row named
				// SCENE_EXAM_RATE_10 is not taken by the _1 case even though it begins with that
				// text, because equality is whole-string, not prefix.
				case "SCENE_EXAM_RATE_1":
					if (SCENE_EXAM_RATE_1 != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SCENE_EXAM_RATE_1 = obj;
					continue;
				case "SCENE_EXAM_RATE_2":
					if (SCENE_EXAM_RATE_2 != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SCENE_EXAM_RATE_2 = obj;
					continue;
				case "SCENE_EXAM_RATE_3":
					if (SCENE_EXAM_RATE_3 != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SCENE_EXAM_RATE_3 = obj;
					continue;
				case "SCENE_EXAM_RATE_4":
					if (SCENE_EXAM_RATE_4 != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SCENE_EXAM_RATE_4 = obj;
					continue;
				case "SCENE_EXAM_RATE_5":
					if (SCENE_EXAM_RATE_5 != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SCENE_EXAM_RATE_5 = obj;
					continue;
				case "SCENE_EXAM_RATE_6":
					if (SCENE_EXAM_RATE_6 != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SCENE_EXAM_RATE_6 = obj;
					continue;
				case "SCENE_EXAM_RATE_7":
					if (SCENE_EXAM_RATE_7 != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SCENE_EXAM_RATE_7 = obj;
					continue;
				case "SCENE_EXAM_RATE_8":
					if (SCENE_EXAM_RATE_8 != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SCENE_EXAM_RATE_8 = obj;
					continue;
				case "SCENE_EXAM_RATE_9":
					if (SCENE_EXAM_RATE_9 != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SCENE_EXAM_RATE_9 = obj;
					continue;
				case "SCENE_EXAM_RATE_10":
					if (SCENE_EXAM_RATE_10 != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SCENE_EXAM_RATE_10 = obj;
					continue;
				// SCENE_EXAM_PCU_FAKE and SCENE_EXAM_PCU_MIN above share SCENE_EXAM_PCU_, but
				// exact matching sends each row only to its own case.
				case "SCENE_EXAM_PCU_FAKE":
					if (SCENE_EXAM_PCU_FAKE != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SCENE_EXAM_PCU_FAKE = obj;
					continue;
				// GUILD_RENAME_CD and GUILD_RENAME_COST use the upper-case GUILD_ prefix.
				// Guild_Rename_CD would match neither case and would go to EnumDataAdd.
				case "GUILD_RENAME_CD":
					if (GUILD_RENAME_CD != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					GUILD_RENAME_CD = obj;
					continue;
				case "GUILD_RENAME_COST":
					if (GUILD_RENAME_COST != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					GUILD_RENAME_COST = obj;
					continue;
				case "RECHARGE_GROWTH_ROLELEVEL_LIMIT":
					if (RECHARGE_GROWTH_ROLELEVEL_LIMIT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					RECHARGE_GROWTH_ROLELEVEL_LIMIT = obj;
					continue;
				case "RECHARGE_REBIRTH_BUY_TIP_ROLE_LEVEL_LIMIT":
					if (RECHARGE_REBIRTH_BUY_TIP_ROLE_LEVEL_LIMIT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					RECHARGE_REBIRTH_BUY_TIP_ROLE_LEVEL_LIMIT = obj;
					continue;
				case "RECHARGE_REBIRTH_BUY_RED_ROLE_LEVEL_LIMIT":
					if (RECHARGE_REBIRTH_BUY_RED_ROLE_LEVEL_LIMIT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					RECHARGE_REBIRTH_BUY_RED_ROLE_LEVEL_LIMIT = obj;
					continue;
				case "RECHARGE_REBIRTH_PANEL_SHOW_ROLE_LEVEL_LIMIT":
					if (RECHARGE_REBIRTH_PANEL_SHOW_ROLE_LEVEL_LIMIT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					RECHARGE_REBIRTH_PANEL_SHOW_ROLE_LEVEL_LIMIT = obj;
					continue;
				// The FSHOW_ labels include FSHOW_NPC_ID and FSHOW_NPC_MAP_ID. The first is not a
				// prefix match for the second, so both rows are required.
				case "FSHOW_CONFIRM_EXPIRY_SECONDS":
					if (FSHOW_CONFIRM_EXPIRY_SECONDS != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					FSHOW_CONFIRM_EXPIRY_SECONDS = obj;
					continue;
				case "FSHOW_LEVEL_REQUIRE":
					if (FSHOW_LEVEL_REQUIRE != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					FSHOW_LEVEL_REQUIRE = obj;
					continue;
				case "FSHOW_MAX_PRAISE":
					if (FSHOW_MAX_PRAISE != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					FSHOW_MAX_PRAISE = obj;
					continue;
				case "FSHOW_NPC_ID":
					if (FSHOW_NPC_ID != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					FSHOW_NPC_ID = obj;
					continue;
				case "FSHOW_NPC_MAP_ID":
					if (FSHOW_NPC_MAP_ID != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					FSHOW_NPC_MAP_ID = obj;
					continue;
				case "FSHOW_NPC_DISTANCE":
					if (FSHOW_NPC_DISTANCE != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					FSHOW_NPC_DISTANCE = obj;
					continue;
				case "FSHOW_MAX_SHARE_PRAISE":
					if (FSHOW_MAX_SHARE_PRAISE != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					FSHOW_MAX_SHARE_PRAISE = obj;
					continue;
				case "FSHOW_ALERT_PRAISE":
					if (FSHOW_ALERT_PRAISE != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					FSHOW_ALERT_PRAISE = obj;
					continue;
				case "FSHOW_MAX_REFRESH":
					if (FSHOW_MAX_REFRESH != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					FSHOW_MAX_REFRESH = obj;
					continue;
				case "REFINE_REFRESH_DELAY":
					if (REFINE_REFRESH_DELAY != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					REFINE_REFRESH_DELAY = obj;
					continue;
				case "REFINE_ALERT_LEVEL":
					if (REFINE_ALERT_LEVEL != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					REFINE_ALERT_LEVEL = obj;
					continue;
				// InvitationMaxLvl has no underscores, while the three Invitation_ labels after it
				// use underscores and lower-case words. Each must be written in the data exactly
				// as in its own case.
				case "InvitationMaxLvl":
					if (InvitationMaxLvl != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					InvitationMaxLvl = obj;
					continue;
				case "Invitation_max_friend_num":
					if (Invitation_max_friend_num != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Invitation_max_friend_num = obj;
					continue;
				case "Invitation_max_apply_num":
					if (Invitation_max_apply_num != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Invitation_max_apply_num = obj;
					continue;
				case "Invitation_max_share_yuanbao":
					if (Invitation_max_share_yuanbao != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Invitation_max_share_yuanbao = obj;
					continue;
				case "RESERVED_AWARD_OUT_TIME":
					if (RESERVED_AWARD_OUT_TIME != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					RESERVED_AWARD_OUT_TIME = obj;
					continue;
				// The three REGULAR_PLAYER_RECHARGE_HISTORY_ labels differ only in their last
				// part. A stream with all three rows named ..._MAX triggers two EnumDup reports
				// and leaves the other two fields to be reported null.
				case "REGULAR_PLAYER_RECHARGE_HISTORY_GET_LEVEL_LIMIT":
					if (REGULAR_PLAYER_RECHARGE_HISTORY_GET_LEVEL_LIMIT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					REGULAR_PLAYER_RECHARGE_HISTORY_GET_LEVEL_LIMIT = obj;
					continue;
				case "REGULAR_PLAYER_RECHARGE_HISTORY_ALGORITHM":
					if (REGULAR_PLAYER_RECHARGE_HISTORY_ALGORITHM != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					REGULAR_PLAYER_RECHARGE_HISTORY_ALGORITHM = obj;
					continue;
				case "REGULAR_PLAYER_RECHARGE_HISTORY_MAX":
					if (REGULAR_PLAYER_RECHARGE_HISTORY_MAX != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					REGULAR_PLAYER_RECHARGE_HISTORY_MAX = obj;
					continue;
				// The CHINESE_MARRY_ labels are matched exactly as written, including the NORAML
				// and CHINESD spellings in some cases. The data must use the same letters for
				// those fields to be set.
				case "CHINESE_MARRY_NORMAL_TASK":
					if (CHINESE_MARRY_NORMAL_TASK != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CHINESE_MARRY_NORMAL_TASK = obj;
					continue;
				case "CHINESE_MARRY_GOOD_TASK":
					if (CHINESE_MARRY_GOOD_TASK != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CHINESE_MARRY_GOOD_TASK = obj;
					continue;
				case "CHINESE_MARRY_NORMAL_HEAD_FASHION":
					if (CHINESE_MARRY_NORMAL_HEAD_FASHION != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CHINESE_MARRY_NORMAL_HEAD_FASHION = obj;
					continue;
				case "CHINESE_MARRY_NORAML_BODY_FASHION":
					if (CHINESE_MARRY_NORAML_BODY_FASHION != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CHINESE_MARRY_NORAML_BODY_FASHION = obj;
					continue;
				case "CHINESE_MARRY_NORAML_SHOE_FASHION":
					if (CHINESE_MARRY_NORAML_SHOE_FASHION != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CHINESE_MARRY_NORAML_SHOE_FASHION = obj;
					continue;
				case "CHINESE_MARRY_GOOD_HEAD_FASHION":
					if (CHINESE_MARRY_GOOD_HEAD_FASHION != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CHINESE_MARRY_GOOD_HEAD_FASHION = obj;
					continue;
				case "CHINESE_MARRY_GOOD_BODY_FASHION":
					if (CHINESE_MARRY_GOOD_BODY_FASHION != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CHINESE_MARRY_GOOD_BODY_FASHION = obj;
					continue;
				// This label begins with CHINESD, and the field and EnumNull text use the same
				// spelling. A row starting CHINESE_MARRY_GOOD_SHOE_FASHION would match no case and
				// go to EnumDataAdd.
				case "CHINESD_MARRY_GOOD_SHOE_FASHION":
					if (CHINESD_MARRY_GOOD_SHOE_FASHION != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CHINESD_MARRY_GOOD_SHOE_FASHION = obj;
					continue;
				case "CHINESE_MARRY_NORMAL_HEAD_CAP_FASHION":
					if (CHINESE_MARRY_NORMAL_HEAD_CAP_FASHION != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CHINESE_MARRY_NORMAL_HEAD_CAP_FASHION = obj;
					continue;
				case "CHINESE_MARRY_GOOD_HEAD_CAP_FASHION":
					if (CHINESE_MARRY_GOOD_HEAD_CAP_FASHION != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CHINESE_MARRY_GOOD_HEAD_CAP_FASHION = obj;
					continue;
				case "GUILD_QUIZ":
					if (GUILD_QUIZ != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					GUILD_QUIZ = obj;
					continue;
				// Each label is checked independently of its neighbours. COLLECT_RARE_FAILED_CD
				// and TEAM_GOAL_TEAMATE_LEVEL_MAX each need a row regardless of whether the other
				// appears.
				case "COLLECT_RARE_FAILED_CD":
					if (COLLECT_RARE_FAILED_CD != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					COLLECT_RARE_FAILED_CD = obj;
					continue;
				case "TEAM_GOAL_TEAMATE_LEVEL_MAX":
					if (TEAM_GOAL_TEAMATE_LEVEL_MAX != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					TEAM_GOAL_TEAMATE_LEVEL_MAX = obj;
					continue;
				case "EQUIP_UPGRADE_OUT_RED_ROLE_LEVEL_LIMIT":
					if (EQUIP_UPGRADE_OUT_RED_ROLE_LEVEL_LIMIT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					EQUIP_UPGRADE_OUT_RED_ROLE_LEVEL_LIMIT = obj;
					continue;
				// The EQUIP_ upgrade, gem and refine labels are compared whole.
				// EQUIP_GEM_RED_ROLE_LEVLE_LIMIT must appear with LEVLE as written for this field
				// to be set.
				case "EQUIP_UPGRADE_FAIL_COUNT_TO_NEXT_SUCC":
					if (EQUIP_UPGRADE_FAIL_COUNT_TO_NEXT_SUCC != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					EQUIP_UPGRADE_FAIL_COUNT_TO_NEXT_SUCC = obj;
					continue;
				case "EQUIP_GEM_RECOMMEND_LEVEL":
					if (EQUIP_GEM_RECOMMEND_LEVEL != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					EQUIP_GEM_RECOMMEND_LEVEL = obj;
					continue;
				case "EQUIP_GEM_RED_ROLE_LEVLE_LIMIT":
					if (EQUIP_GEM_RED_ROLE_LEVLE_LIMIT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					EQUIP_GEM_RED_ROLE_LEVLE_LIMIT = obj;
					continue;
				case "EQUIP_REFINE_MODIFIED_PROBABILITY_DENOMINATOR":
					if (EQUIP_REFINE_MODIFIED_PROBABILITY_DENOMINATOR != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					EQUIP_REFINE_MODIFIED_PROBABILITY_DENOMINATOR = obj;
					continue;
				case "EQUIP_REFINE_MINUS_VALUE_EFFECT_BEFORE_REFINE_LEVEL":
					if (EQUIP_REFINE_MINUS_VALUE_EFFECT_BEFORE_REFINE_LEVEL != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					EQUIP_REFINE_MINUS_VALUE_EFFECT_BEFORE_REFINE_LEVEL = obj;
					continue;
				case "ANIM_SPEED":
					if (ANIM_SPEED != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ANIM_SPEED = obj;
					continue;
				// Prestige_MaxOverTribute and Prestige_MaxWeekCoin share the Prestige_Max start
				// but end differently. Exact equality keeps them apart.
				case "Prestige_MaxOverTribute":
					if (Prestige_MaxOverTribute != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Prestige_MaxOverTribute = obj;
					continue;
				case "Prestige_MaxWeekCoin":
					if (Prestige_MaxWeekCoin != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Prestige_MaxWeekCoin = obj;
					continue;
				case "BackHome_Longest_Time":
					if (BackHome_Longest_Time != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					BackHome_Longest_Time = obj;
					continue;
				// The four CHAT_ labels here are distinct from the chat cooldown labels above.
				// Only an exact match fills a field, so no CHAT_ row can stand in for another.
				case "CHAT_SHOW_TIME_INTERVAL":
					if (CHAT_SHOW_TIME_INTERVAL != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CHAT_SHOW_TIME_INTERVAL = obj;
					continue;
				case "CHAT_SOUND_ID":
					if (CHAT_SOUND_ID != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CHAT_SOUND_ID = obj;
					continue;
				case "CHAT_PAOPAO_SIZE":
					if (CHAT_PAOPAO_SIZE != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CHAT_PAOPAO_SIZE = obj;
					continue;
				case "CHAT_SOUND_CD":
					if (CHAT_SOUND_CD != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CHAT_SOUND_CD = obj;
					continue;
				case "MINI_GAME_ON":
					if (MINI_GAME_ON != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					MINI_GAME_ON = obj;
					continue;
				case "Parkour_Player_Talk":
					if (Parkour_Player_Talk != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Parkour_Player_Talk = obj;
					continue;
				case "Month_Card_First_Charge_CD_Minutes":
					if (Month_Card_First_Charge_CD_Minutes != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Month_Card_First_Charge_CD_Minutes = obj;
					continue;
				case "Month_Card_Min_Charge_Require":
					if (Month_Card_Min_Charge_Require != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Month_Card_Min_Charge_Require = obj;
					continue;
				case "Month_Card_Max_Charge_Require":
					if (Month_Card_Max_Charge_Require != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Month_Card_Max_Charge_Require = obj;
					continue;
				// The four Fake_Recharge_ labels end in Min, Max, A and B. No value in these rows
				// is compared with another here, so any Min and Max values pass as long as both
				// names are present.
				case "Fake_Recharge_Min":
					if (Fake_Recharge_Min != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Fake_Recharge_Min = obj;
					continue;
				case "Fake_Recharge_Max":
					if (Fake_Recharge_Max != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Fake_Recharge_Max = obj;
					continue;
				case "Fake_Recharge_A":
					if (Fake_Recharge_A != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Fake_Recharge_A = obj;
					continue;
				case "Fake_Recharge_B":
					if (Fake_Recharge_B != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Fake_Recharge_B = obj;
					continue;
				case "LUCKY_VALUE_COMBATPOWER_RATIO":
					if (LUCKY_VALUE_COMBATPOWER_RATIO != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					LUCKY_VALUE_COMBATPOWER_RATIO = obj;
					continue;
				// BulletScreen_Live_Second_Max and BulletScreen_Exam_Second_Max differ in one
				// word. Each row fills only its own field.
				case "BulletScreen_Live_Second_Max":
					if (BulletScreen_Live_Second_Max != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					BulletScreen_Live_Second_Max = obj;
					continue;
				case "BulletScreen_Exam_Second_Max":
					if (BulletScreen_Exam_Second_Max != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					BulletScreen_Exam_Second_Max = obj;
					continue;
				// The four DoubleFly labels have no underscores and use mixed capitals.
				// doubleflyneedviplevel in lower case would match nothing.
				case "DoubleFlyRequestValidSecond":
					if (DoubleFlyRequestValidSecond != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					DoubleFlyRequestValidSecond = obj;
					continue;
				case "DoubleFlyRequestCountMax":
					if (DoubleFlyRequestCountMax != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					DoubleFlyRequestCountMax = obj;
					continue;
				case "DoubleFlyRequestValidDistance":
					if (DoubleFlyRequestValidDistance != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					DoubleFlyRequestValidDistance = obj;
					continue;
				case "DoubleFlyNeedVipLevel":
					if (DoubleFlyNeedVipLevel != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					DoubleFlyNeedVipLevel = obj;
					continue;
				case "Ectype_EKRQ_Leader_AWARD_ITEMID":
					if (Ectype_EKRQ_Leader_AWARD_ITEMID != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Ectype_EKRQ_Leader_AWARD_ITEMID = obj;
					continue;
				case "AnimPlay_Time":
					if (AnimPlay_Time != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					AnimPlay_Time = obj;
					continue;
				case "ZDTZZG_SCENE_MAX_PLAYER_COUNT":
					if (ZDTZZG_SCENE_MAX_PLAYER_COUNT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ZDTZZG_SCENE_MAX_PLAYER_COUNT = obj;
					continue;
				case "SAMSARA_SKILL_POINT":
					if (SAMSARA_SKILL_POINT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SAMSARA_SKILL_POINT = obj;
					continue;
				case "PotentialPointsDailyUseMax":
					if (PotentialPointsDailyUseMax != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					PotentialPointsDailyUseMax = obj;
					continue;
				case "PotentialItemUseRoleLifeMax":
					if (PotentialItemUseRoleLifeMax != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					PotentialItemUseRoleLifeMax = obj;
					continue;
				// The TEAMPVP_ labels are all upper case except TEAMPVP_CountDown, which must keep
				// its mixed capitals exactly to match its case.
				case "TEAMPVP_BUILD_TEAM_VALID_SECOND":
					if (TEAMPVP_BUILD_TEAM_VALID_SECOND != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					TEAMPVP_BUILD_TEAM_VALID_SECOND = obj;
					continue;
				case "TEAMPVP_DISMISS_TEAM_PLAYERS_NUM_LIMIT":
					if (TEAMPVP_DISMISS_TEAM_PLAYERS_NUM_LIMIT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					TEAMPVP_DISMISS_TEAM_PLAYERS_NUM_LIMIT = obj;
					continue;
				case "TEAMPVP_DISMISS_TEAM_FEW_PLAYERS_CONTINUOUS_DAYS":
					if (TEAMPVP_DISMISS_TEAM_FEW_PLAYERS_CONTINUOUS_DAYS != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					TEAMPVP_DISMISS_TEAM_FEW_PLAYERS_CONTINUOUS_DAYS = obj;
					continue;
				// The label is matched as TEAMPVP_TEAM_MXA_SIZE, exactly as written. A row spelled
				// with MAX in that position matches no case and leaves this field null.
				case "TEAMPVP_TEAM_MXA_SIZE":
					if (TEAMPVP_TEAM_MXA_SIZE != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					TEAMPVP_TEAM_MXA_SIZE = obj;
					continue;
				case "TEAMPVP_DISMISS_TEAM_MISS_SEASONS":
					if (TEAMPVP_DISMISS_TEAM_MISS_SEASONS != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					TEAMPVP_DISMISS_TEAM_MISS_SEASONS = obj;
					continue;
				case "TEAMPVP_BUILD_TEAM_PLAYERS_NUM_LIMIT":
					if (TEAMPVP_BUILD_TEAM_PLAYERS_NUM_LIMIT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					TEAMPVP_BUILD_TEAM_PLAYERS_NUM_LIMIT = obj;
					continue;
				case "TEAMPVP_BUILD_TEAM_ROLE_LEVEL_LIMIT":
					if (TEAMPVP_BUILD_TEAM_ROLE_LEVEL_LIMIT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					TEAMPVP_BUILD_TEAM_ROLE_LEVEL_LIMIT = obj;
					continue;
				case "TEAMPVP_TEAM_NAME_LEGTH_LIMIT":
					if (TEAMPVP_TEAM_NAME_LEGTH_LIMIT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					TEAMPVP_TEAM_NAME_LEGTH_LIMIT = obj;
					continue;
				case "TEAMPVP_BUILD_TEAM_USE_COIN_TYPE":
					if (TEAMPVP_BUILD_TEAM_USE_COIN_TYPE != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					TEAMPVP_BUILD_TEAM_USE_COIN_TYPE = obj;
					continue;
				case "TEAMPVP_BUILD_TEAM_USE_COIN_COUNT":
					if (TEAMPVP_BUILD_TEAM_USE_COIN_COUNT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					TEAMPVP_BUILD_TEAM_USE_COIN_COUNT = obj;
					continue;
				case "TEAMPVP_TEAM_JOIN_REQUEST_MAX_SIZE":
					if (TEAMPVP_TEAM_JOIN_REQUEST_MAX_SIZE != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					TEAMPVP_TEAM_JOIN_REQUEST_MAX_SIZE = obj;
					continue;
				case "TEAMPVP_TEAM_INVITE_JOIN_VALID_SECOND":
					if (TEAMPVP_TEAM_INVITE_JOIN_VALID_SECOND != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					TEAMPVP_TEAM_INVITE_JOIN_VALID_SECOND = obj;
					continue;
				case "TEAMPVP_GAME_COUNT_PER_SERIES":
					if (TEAMPVP_GAME_COUNT_PER_SERIES != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					TEAMPVP_GAME_COUNT_PER_SERIES = obj;
					continue;
				case "TEAMPVP_SERIES_COUNT_PER_SEASON":
					if (TEAMPVP_SERIES_COUNT_PER_SEASON != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					TEAMPVP_SERIES_COUNT_PER_SEASON = obj;
					continue;
				case "TEAMPVP_CountDown":
					if (TEAMPVP_CountDown != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					TEAMPVP_CountDown = obj;
					continue;
				case "TEAMPVP_EXPECTED_VALUE_CAL_COEFFICIENT":
					if (TEAMPVP_EXPECTED_VALUE_CAL_COEFFICIENT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					TEAMPVP_EXPECTED_VALUE_CAL_COEFFICIENT = obj;
					continue;
				case "TEAMPVP_TEAM_LEADER_TITLE_ID":
					if (TEAMPVP_TEAM_LEADER_TITLE_ID != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					TEAMPVP_TEAM_LEADER_TITLE_ID = obj;
					continue;
				case "TEAMPVP_TEAM_MEMBER_TITLE_ID":
					if (TEAMPVP_TEAM_MEMBER_TITLE_ID != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					TEAMPVP_TEAM_MEMBER_TITLE_ID = obj;
					continue;
				case "TEAMPVP_MATCH_ONLINE_NUM_LIMIT":
					if (TEAMPVP_MATCH_ONLINE_NUM_LIMIT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					TEAMPVP_MATCH_ONLINE_NUM_LIMIT = obj;
					continue;
				// The CROSSTEAMPVP_ labels repeat several TEAMPVP_ endings, but each is a separate
				// case and field. A TEAMPVP_GAME_COUNT_PER_SERIES row does not satisfy
				// CROSSTEAMPVP_GAME_COUNT_PER_SERIES, and CROSSTEAMPVP_COUNTDOWN is written all in
				// upper case, unlike TEAMPVP_CountDown.
				case "CROSSTEAMPVP_DISMISS_TEAM_MISS_SEASONS":
					if (CROSSTEAMPVP_DISMISS_TEAM_MISS_SEASONS != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CROSSTEAMPVP_DISMISS_TEAM_MISS_SEASONS = obj;
					continue;
				case "CROSSTEAMPVP_GAME_COUNT_PER_SERIES":
					if (CROSSTEAMPVP_GAME_COUNT_PER_SERIES != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CROSSTEAMPVP_GAME_COUNT_PER_SERIES = obj;
					continue;
				case "CROSSTEAMPVP_SERIES_COUNT_PER_SEASON":
					if (CROSSTEAMPVP_SERIES_COUNT_PER_SEASON != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CROSSTEAMPVP_SERIES_COUNT_PER_SEASON = obj;
					continue;
				case "CROSSTEAMPVP_COUNTDOWN":
					if (CROSSTEAMPVP_COUNTDOWN != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CROSSTEAMPVP_COUNTDOWN = obj;
					continue;
				case "CROSSTEAMPVP_EXPECTED_VALUE_CAL_COEFFICIENT":
					if (CROSSTEAMPVP_EXPECTED_VALUE_CAL_COEFFICIENT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CROSSTEAMPVP_EXPECTED_VALUE_CAL_COEFFICIENT = obj;
					continue;
				case "CROSSTEAMPVP_MATCH_ONLINE_NUM_LIMIT":
					if (CROSSTEAMPVP_MATCH_ONLINE_NUM_LIMIT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CROSSTEAMPVP_MATCH_ONLINE_NUM_LIMIT = obj;
					continue;
				case "CROSSTEAMPVP_LOUNGE_MAPID":
					if (CROSSTEAMPVP_LOUNGE_MAPID != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CROSSTEAMPVP_LOUNGE_MAPID = obj;
					continue;
				case "CROSSTEAMPVP_CELEBRATE_TOP_TEAM_NUM":
					if (CROSSTEAMPVP_CELEBRATE_TOP_TEAM_NUM != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CROSSTEAMPVP_CELEBRATE_TOP_TEAM_NUM = obj;
					continue;
				case "CROSSTEAMPVP_CELEBRATE_DURATION_HOUR":
					if (CROSSTEAMPVP_CELEBRATE_DURATION_HOUR != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CROSSTEAMPVP_CELEBRATE_DURATION_HOUR = obj;
					continue;
				case "CROSSTEAMPVP_CELEBRATE_BUFF_ID":
					if (CROSSTEAMPVP_CELEBRATE_BUFF_ID != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CROSSTEAMPVP_CELEBRATE_BUFF_ID = obj;
					continue;
				case "CROSSTEAMPVP_CELEBRATE_SCENE_NPC_ID":
					if (CROSSTEAMPVP_CELEBRATE_SCENE_NPC_ID != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CROSSTEAMPVP_CELEBRATE_SCENE_NPC_ID = obj;
					continue;
				case "CROSSTEAMPVP_STATUE_TEAM_TITLE_ID":
					if (CROSSTEAMPVP_STATUE_TEAM_TITLE_ID != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CROSSTEAMPVP_STATUE_TEAM_TITLE_ID = obj;
					continue;
				// The two PanelModuleOpenPreview labels use mixed capitals with no underscores.
				// They must match exactly, so PANELMODULEOPENPREVIEWANITIME would be reported as
				// unknown.
				case "PanelModuleOpenPreviewOpenSoundID":
					if (PanelModuleOpenPreviewOpenSoundID != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					PanelModuleOpenPreviewOpenSoundID = obj;
					continue;
				case "PanelModuleOpenPreviewAniTime":
					if (PanelModuleOpenPreviewAniTime != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					PanelModuleOpenPreviewAniTime = obj;
					continue;
				case "CURRENT_REGRESSION_ID":
					if (CURRENT_REGRESSION_ID != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					CURRENT_REGRESSION_ID = obj;
					continue;
				// FOURTASK_FASHION_ID and FOURTASK_FASHION_IDFemale share a prefix. Whole-string
				// equality sends the row named FOURTASK_FASHION_ID only to this case.
				case "FOURTASK_FASHION_ID":
					if (FOURTASK_FASHION_ID != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					FOURTASK_FASHION_ID = obj;
					continue;
				case "FOURTASK_FASHION_IDFemale":
					if (FOURTASK_FASHION_IDFemale != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					FOURTASK_FASHION_IDFemale = obj;
					continue;
				case "FOURTASK_GUIDE_ID":
					if (FOURTASK_GUIDE_ID != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					FOURTASK_GUIDE_ID = obj;
					continue;
				case "SEVENTASK_GUIDE_ID":
					if (SEVENTASK_GUIDE_ID != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SEVENTASK_GUIDE_ID = obj;
					continue;
				case "SAMSARA_DEFAULT_OPEN_TIME":
					if (SAMSARA_DEFAULT_OPEN_TIME != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SAMSARA_DEFAULT_OPEN_TIME = obj;
					continue;
				case "AUTO_USE_SKILL_POINT":
					if (AUTO_USE_SKILL_POINT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					AUTO_USE_SKILL_POINT = obj;
					continue;
				// The FAMILY_ labels and FAMILYTREE_STUDENT_FINISH_NUM are compared whole.
				// FAMILY_CREATE_COST_MEMBER and FAMILY_CREATE_COST_LEADER each need their own row.
				case "FAMILY_CREATE_COST_MEMBER":
					if (FAMILY_CREATE_COST_MEMBER != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					FAMILY_CREATE_COST_MEMBER = obj;
					continue;
				case "FAMILY_CREATE_COST_LEADER":
					if (FAMILY_CREATE_COST_LEADER != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					FAMILY_CREATE_COST_LEADER = obj;
					continue;
				case "FAMILY_CREATE_MIN_MEMBER_COUNT":
					if (FAMILY_CREATE_MIN_MEMBER_COUNT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					FAMILY_CREATE_MIN_MEMBER_COUNT = obj;
					continue;
				case "FAMILY_FRIEND_FLAVOR":
					if (FAMILY_FRIEND_FLAVOR != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					FAMILY_FRIEND_FLAVOR = obj;
					continue;
				case "FAMILY_CREATING_CONFIRM_TIME":
					if (FAMILY_CREATING_CONFIRM_TIME != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					FAMILY_CREATING_CONFIRM_TIME = obj;
					continue;
				case "FAMILYTREE_STUDENT_FINISH_NUM":
					if (FAMILYTREE_STUDENT_FINISH_NUM != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					FAMILYTREE_STUDENT_FINISH_NUM = obj;
					continue;
				// The MOONLIGHT_ and MOONBOX_ labels interleave, but their order in the switch
				// does not matter. Each row matches only the case whose label equals its trimmed
				// name.
				case "MOONLIGHT_INIT_VALUE":
					if (MOONLIGHT_INIT_VALUE != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					MOONLIGHT_INIT_VALUE = obj;
					continue;
				case "MOONLIGHT_MAX_LIMIT":
					if (MOONLIGHT_MAX_LIMIT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					MOONLIGHT_MAX_LIMIT = obj;
					continue;
				case "MOONBOX_NEED_MOONLIGHT_COUNT":
					if (MOONBOX_NEED_MOONLIGHT_COUNT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					MOONBOX_NEED_MOONLIGHT_COUNT = obj;
					continue;
				case "MOONBOX_GENERATE_ITEM_CFG_ID":
					if (MOONBOX_GENERATE_ITEM_CFG_ID != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					MOONBOX_GENERATE_ITEM_CFG_ID = obj;
					continue;
				case "MOONLIGHT_TO_ACTIVENESS_WITH_ONE":
					if (MOONLIGHT_TO_ACTIVENESS_WITH_ONE != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					MOONLIGHT_TO_ACTIVENESS_WITH_ONE = obj;
					continue;
				case "MOONLIGHT_MAX_LIMIT_FOR_ACTIVENESS_EVERYDAY":
					if (MOONLIGHT_MAX_LIMIT_FOR_ACTIVENESS_EVERYDAY != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					MOONLIGHT_MAX_LIMIT_FOR_ACTIVENESS_EVERYDAY = obj;
					continue;
				case "MOONLIGHT_MAX_LIMIT_FOR_CARD_EVERYDAY":
					if (MOONLIGHT_MAX_LIMIT_FOR_CARD_EVERYDAY != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					MOONLIGHT_MAX_LIMIT_FOR_CARD_EVERYDAY = obj;
					continue;
				case "MOONBOX_BLESS_TYPE":
					if (MOONBOX_BLESS_TYPE != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					MOONBOX_BLESS_TYPE = obj;
					continue;
				case "TUTOR_EXP_MAX_LEVEL":
					if (TUTOR_EXP_MAX_LEVEL != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					TUTOR_EXP_MAX_LEVEL = obj;
					continue;
				case "FURNITURE_MAX":
					if (FURNITURE_MAX != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					FURNITURE_MAX = obj;
					continue;
				case "FURNITURE_BAG_MAX":
					if (FURNITURE_BAG_MAX != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					FURNITURE_BAG_MAX = obj;
					continue;
				// XINFA_SKILLBONUS_COMBATPOWER_1 and _2 differ in their last digit only, and both
				// differ from XINFA_LEVEL_STEP. Each needs a row.
				case "XINFA_LEVEL_STEP":
					if (XINFA_LEVEL_STEP != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					XINFA_LEVEL_STEP = obj;
					continue;
				case "XINFA_SKILLBONUS_COMBATPOWER_1":
					if (XINFA_SKILLBONUS_COMBATPOWER_1 != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					XINFA_SKILLBONUS_COMBATPOWER_1 = obj;
					continue;
				case "XINFA_SKILLBONUS_COMBATPOWER_2":
					if (XINFA_SKILLBONUS_COMBATPOWER_2 != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					XINFA_SKILLBONUS_COMBATPOWER_2 = obj;
					continue;
				// ICE_FIRE_MATCH_TIME1 to TIME3 carry their digit with no underscore before it.
				// ICE_FIRE_MATCH_TIME_1 would match none of them.
				case "ICE_FIRE_MAX_PEOPLE":
					if (ICE_FIRE_MAX_PEOPLE != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ICE_FIRE_MAX_PEOPLE = obj;
					continue;
				case "ICE_FIRE_MATCH_TIME1":
					if (ICE_FIRE_MATCH_TIME1 != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ICE_FIRE_MATCH_TIME1 = obj;
					continue;
				case "ICE_FIRE_MATCH_TIME2":
					if (ICE_FIRE_MATCH_TIME2 != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ICE_FIRE_MATCH_TIME2 = obj;
					continue;
				case "ICE_FIRE_MATCH_TIME3":
					if (ICE_FIRE_MATCH_TIME3 != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ICE_FIRE_MATCH_TIME3 = obj;
					continue;
				case "BEGIN_TASK_ID":
					if (BEGIN_TASK_ID != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					BEGIN_TASK_ID = obj;
					continue;
				case "SkillItem_Tips_Time":
					if (SkillItem_Tips_Time != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SkillItem_Tips_Time = obj;
					continue;
				case "SkillItem_Drag_Distance":
					if (SkillItem_Drag_Distance != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SkillItem_Drag_Distance = obj;
					continue;
				// The SHENBING_RARE_ATTRID_ and SHENBING_RARE_PVPATTRID_ labels run 1 to 4 each,
				// eight cases in all. A row named SHENBING_RARE_ATTRID_1 never fills the
				// PVPATTRID_1 field.
				case "SHENBING_WASH_COST":
					if (SHENBING_WASH_COST != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SHENBING_WASH_COST = obj;
					continue;
				case "SHENBING_RARE_QUALITY":
					if (SHENBING_RARE_QUALITY != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SHENBING_RARE_QUALITY = obj;
					continue;
				case "SHENBING_RARE_ATTRID_1":
					if (SHENBING_RARE_ATTRID_1 != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SHENBING_RARE_ATTRID_1 = obj;
					continue;
				case "SHENBING_RARE_ATTRID_2":
					if (SHENBING_RARE_ATTRID_2 != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SHENBING_RARE_ATTRID_2 = obj;
					continue;
				case "SHENBING_RARE_ATTRID_3":
					if (SHENBING_RARE_ATTRID_3 != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SHENBING_RARE_ATTRID_3 = obj;
					continue;
				case "SHENBING_RARE_ATTRID_4":
					if (SHENBING_RARE_ATTRID_4 != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SHENBING_RARE_ATTRID_4 = obj;
					continue;
				case "SHENBING_RARE_PVPATTRID_1":
					if (SHENBING_RARE_PVPATTRID_1 != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SHENBING_RARE_PVPATTRID_1 = obj;
					continue;
				case "SHENBING_RARE_PVPATTRID_2":
					if (SHENBING_RARE_PVPATTRID_2 != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SHENBING_RARE_PVPATTRID_2 = obj;
					continue;
				case "SHENBING_RARE_PVPATTRID_3":
					if (SHENBING_RARE_PVPATTRID_3 != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SHENBING_RARE_PVPATTRID_3 = obj;
					continue;
				case "SHENBING_RARE_PVPATTRID_4":
					if (SHENBING_RARE_PVPATTRID_4 != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SHENBING_RARE_PVPATTRID_4 = obj;
					continue;
				case "SHENBING_EXP_QUICKBUY_ITEMID":
					if (SHENBING_EXP_QUICKBUY_ITEMID != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					SHENBING_EXP_QUICKBUY_ITEMID = obj;
					continue;
				// The three XIUGUA_TRANSFER_ labels share a prefix. Missing rows among them are
				// reported individually by the null checks after the loop.
				case "XIUGUA_TRANSFER_COST_ITEMID":
					if (XIUGUA_TRANSFER_COST_ITEMID != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					XIUGUA_TRANSFER_COST_ITEMID = obj;
					continue;
				case "XIUGUA_TRANSFER_COST_ITEMNUM":
					if (XIUGUA_TRANSFER_COST_ITEMNUM != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					XIUGUA_TRANSFER_COST_ITEMNUM = obj;
					continue;
				case "XIUGUA_TRANSFER_FREE_LEVEL":
					if (XIUGUA_TRANSFER_FREE_LEVEL != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					XIUGUA_TRANSFER_FREE_LEVEL = obj;
					continue;
				case "Mushroom_Count":
					if (Mushroom_Count != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Mushroom_Count = obj;
					continue;
				case "YZQXZ_Prepare_Time":
					if (YZQXZ_Prepare_Time != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					YZQXZ_Prepare_Time = obj;
					continue;
				case "Default_HeadFrameId":
					if (Default_HeadFrameId != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					Default_HeadFrameId = obj;
					continue;
				case "DreamJGC_Rand_Count":
					if (DreamJGC_Rand_Count != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					DreamJGC_Rand_Count = obj;
					continue;
				// The JIANGHUPUNPC labels and FAMILYCHATDELY have no internal underscores. The
				// data must use the same run-together spelling for these fields to be set.
				case "JIANGHUPUNPCCHATCOUNT":
					if (JIANGHUPUNPCCHATCOUNT != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					JIANGHUPUNPCCHATCOUNT = obj;
					continue;
				case "JIANGHUPUNPCCHATADDFAVOR":
					if (JIANGHUPUNPCCHATADDFAVOR != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					JIANGHUPUNPCCHATADDFAVOR = obj;
					continue;
				case "JIANGHUPUNPCCHATDELY":
					if (JIANGHUPUNPCCHATDELY != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					JIANGHUPUNPCCHATDELY = obj;
					continue;
				case "FAMILYCHATDELY":
					if (FAMILYCHATDELY != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					FAMILYCHATDELY = obj;
					continue;
				case "VIP_19_RECHARGE_ACHIEVEMENT_ID":
					if (VIP_19_RECHARGE_ACHIEVEMENT_ID != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					VIP_19_RECHARGE_ACHIEVEMENT_ID = obj;
					continue;
				// The four ANNIVERSARY_ labels are each a separate case. ANNIVERSARY_VIBRATE_CD
				// and ANNIVERSARY_VIBRATE_RANGE share a prefix but are matched whole.
				case "ANNIVERSARY_CARD_MAX":
					if (ANNIVERSARY_CARD_MAX != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ANNIVERSARY_CARD_MAX = obj;
					continue;
				case "ANNIVERSARY_HELPCOUNT_DAILY":
					if (ANNIVERSARY_HELPCOUNT_DAILY != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ANNIVERSARY_HELPCOUNT_DAILY = obj;
					continue;
				case "ANNIVERSARY_VIBRATE_CD":
					if (ANNIVERSARY_VIBRATE_CD != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ANNIVERSARY_VIBRATE_CD = obj;
					continue;
				case "ANNIVERSARY_VIBRATE_RANGE":
					if (ANNIVERSARY_VIBRATE_RANGE != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					ANNIVERSARY_VIBRATE_RANGE = obj;
					continue;
				// This is the final case, and the switch has no default branch. A non-blank name
				// equal to none of the labels above leaves the switch without a continue and
				// reaches the EnumDataAdd call just after it.
				case "VIP_LEVEL_MIN_ENTER_MAXBSCENE":
					if (VIP_LEVEL_MIN_ENTER_MAXBSCENE != null)
					{
						errors.EnumDup("common.config", obj.ToString());
					}
					VIP_LEVEL_MIN_ENTER_MAXBSCENE = obj;
					continue;
				}
				// Only rows whose trimmed name matched no label get here; blank names and matched
				// rows were sent on by continue. The row text from ToString is passed, and the row
				// is still in all. For example, a row named Vitality_Init is reported here, and
				// vitality_init is then also reported missing below.
				errors.EnumDataAdd("common.config", obj.ToString());
			}
			// The missing-key checks run only after every row is read, so a key may appear
			// anywhere in the stream. Reports come out in the order these checks are written, not
			// in stream order.
			if (Spirit_restore_interval_second == null)
			{
				// EnumNull is given the label text, not a row and not the field name. A missing
				// row therefore produces a report naming exactly what the data needs. The field
				// stays null after the report and the method continues.
				errors.EnumNull("common.config", "spirit_restore_interval_second");
			}
			if (Spirit_restore_value == null)
			{
				errors.EnumNull("common.config", "spirit_restore_value");
			}
			if (Spiritlimit == null)
			{
				errors.EnumNull("common.config", "spiritlimit");
			}
			if (Total_vitality_init == null)
			{
				errors.EnumNull("common.config", "total_vitality_init");
			}
			if (Vitality_init == null)
			{
				errors.EnumNull("common.config", "vitality_init");
			}
			if (Vitality_restore_interval_minute == null)
			{
				errors.EnumNull("common.config", "vitality_restore_interval_minute");
			}
			if (Vitality_real_capacity == null)
			{
				errors.EnumNull("common.config", "vitality_real_capacity");
			}
			if (Buy_vitality_cost_money == null)
			{
				errors.EnumNull("common.config", "buy_vitality_cost_money");
			}
			if (Buy_vitality_per_time == null)
			{
				errors.EnumNull("common.config", "buy_vitality_per_time");
			}
			if (Arena_wait_time == null)
			{
				errors.EnumNull("common.config", "arena_wait_time");
			}
			if (Sweepcount_one == null)
			{
				errors.EnumNull("common.config", "sweepcount_one");
			}
			if (Sweepcount_five == null)
			{
				errors.EnumNull("common.config", "sweepcount_five");
			}
			if (TargetMaxHeight == null)
			{
				// From this check on, the reported text matches the field name except for the few
				// lower-case labels such as teleport_may_sight_distance. In every check the text
				// given is the label the switch compares against.
				errors.EnumNull("common.config", "TargetMaxHeight");
			}
			if (PlaySfxHeight == null)
			{
				errors.EnumNull("common.config", "PlaySfxHeight");
			}
			if (TalentTwoUnblock == null)
			{
				errors.EnumNull("common.config", "TalentTwoUnblock");
			}
			if (TalentThreeUnblock == null)
			{
				errors.EnumNull("common.config", "TalentThreeUnblock");
			}
			if (TalentChangeCD == null)
			{
				errors.EnumNull("common.config", "TalentChangeCD");
			}
			if (Teleport_may_sight_distance == null)
			{
				// The report says teleport_may_sight_distance in lower case, the same text the
				// switch compares against, even though the field starts with a capital.
				errors.EnumNull("common.config", "teleport_may_sight_distance");
			}
			if (Npc_may_sight_distance == null)
			{
				errors.EnumNull("common.config", "npc_may_sight_distance");
			}
			if (Npc_conversation_distance == null)
			{
				errors.EnumNull("common.config", "npc_conversation_distance");
			}
			if (BattleFieldTimesPerDay == null)
			{
				errors.EnumNull("common.config", "BattleFieldTimesPerDay");
			}
			if (AdvanceMax == null)
			{
				errors.EnumNull("common.config", "AdvanceMax");
			}
			if (SweepCostItem == null)
			{
				errors.EnumNull("common.config", "SweepCostItem");
			}
			if (ChallengeItemID == null)
			{
				errors.EnumNull("common.config", "ChallengeItemID");
			}
			if (Team_Invited_Limit == null)
			{
				errors.EnumNull("common.config", "Team_Invited_Limit");
			}
			if (Team_BindMem_MAX == null)
			{
				errors.EnumNull("common.config", "Team_BindMem_MAX");
			}
			if (Team_MEMBER_MAXCOUNT == null)
			{
				errors.EnumNull("common.config", "Team_MEMBER_MAXCOUNT");
			}
			if (Team_Empty_Purpose == null)
			{
				errors.EnumNull("common.config", "Team_Empty_Purpose");
			}
			if (TEAM_CHAT_HEAD_SHOW_TIME == null)
			{
				errors.EnumNull("common.config", "TEAM_CHAT_HEAD_SHOW_TIME");
			}
			if (SKILL_ADD_POINT_TIP_LEVEL == null)
			{
				errors.EnumNull("common.config", "SKILL_ADD_POINT_TIP_LEVEL");
			}
			if (IS_OPEN_NOVICE == null)
			{
				errors.EnumNull("common.config", "IS_OPEN_NOVICE");
			}
			if (Ectype_slow_motion_seconds == null)
			{
				// A row named Ectype_slow_motion_seconds with a capital E would have been reported
				// by EnumDataAdd above. It does not fill this field, so this check then reports
				// the lower-case label too.
				errors.EnumNull("common.config", "ectype_slow_motion_seconds");
			}
			if (Ectype_victory_action_seconds == null)
			{
				errors.EnumNull("common.config", "ectype_victory_action_seconds");
			}
			if (CureWeight == null)
			{
				errors.EnumNull("common.config", "CureWeight");
			}
			if (AttackWeight == null)
			{
				errors.EnumNull("common.config", "AttackWeight");
			}
			if (DmgWeight == null)
			{
				errors.EnumNull("common.config", "DmgWeight");
			}
			if (PKMinLevel == null)
			{
				errors.EnumNull("common.config", "PKMinLevel");
			}
			if (Collect_drop_item_seconds == null)
			{
				errors.EnumNull("common.config", "collect_drop_item_seconds");
			}
			if (Drop_item_fly_seconds == null)
			{
				errors.EnumNull("common.config", "drop_item_fly_seconds");
			}
			if (Task_progress_countdown == null)
			{
				errors.EnumNull("common.config", "task_progress_countdown");
			}
			if (NPC_TALK_FIRST_AUTO_TIME == null)
			{
				errors.EnumNull("common.config", "NPC_TALK_FIRST_AUTO_TIME");
			}
			if (NPC_TALK_SECONE_AUTO_TIME == null)
			{
				errors.EnumNull("common.config", "NPC_TALK_SECONE_AUTO_TIME");
			}
			if (QINGGONG_JUMP_POINT_SIGHT_DISTANCE == null)
			{
				errors.EnumNull("common.config", "QINGGONG_JUMP_POINT_SIGHT_DISTANCE");
			}
			if (OVER_TOP_NPC_SIGHT == null)
			{
				errors.EnumNull("common.config", "OVER_TOP_NPC_SIGHT");
			}
			if (MONSTER_HEAD_BAR_SIGHT == null)
			{
				errors.EnumNull("common.config", "MONSTER_HEAD_BAR_SIGHT");
			}
			if (PANEL_CD_BAR_TREASURE_TIME == null)
			{
				errors.EnumNull("common.config", "PANEL_CD_BAR_TREASURE_TIME");
			}
			if (NPC_INTERACTION_CAMREA_DISTANCE == null)
			{
				errors.EnumNull("common.config", "NPC_INTERACTION_CAMREA_DISTANCE");
			}
			if (NPC_INTERACTION_CAMERA_Y == null)
			{
				errors.EnumNull("common.config", "NPC_INTERACTION_CAMERA_Y");
			}
			if (NPC_INTERACTION_CAMERA_X == null)
			{
				errors.EnumNull("common.config", "NPC_INTERACTION_CAMERA_X");
			}
			if (NPC_INTERACTION_PERSON_DISTANCE == null)
			{
				errors.EnumNull("common.config", "NPC_INTERACTION_PERSON_DISTANCE");
			}
			if (DEFAUT_BORN_SCENE == null)
			{
				errors.EnumNull("common.config", "DEFAUT_BORN_SCENE");
			}
			if (PRESSING_INVOKE_TIME == null)
			{
				errors.EnumNull("common.config", "PRESSING_INVOKE_TIME");
			}
			// These eight Exp checks are independent. A stream containing only the four _WildScene
			// rows triggers four reports here, one for each base label.
			if (ExpBonus == null)
			{
				errors.EnumNull("common.config", "ExpBonus");
			}
			if (ExpBonusMax == null)
			{
				errors.EnumNull("common.config", "ExpBonusMax");
			}
			if (ExpReduction == null)
			{
				errors.EnumNull("common.config", "ExpReduction");
			}
			if (ExpReductionMax == null)
			{
				errors.EnumNull("common.config", "ExpReductionMax");
			}
			if (ExpBonus_WildScene == null)
			{
				errors.EnumNull("common.config", "ExpBonus_WildScene");
			}
			if (ExpBonusMax_WildScene == null)
			{
				errors.EnumNull("common.config", "ExpBonusMax_WildScene");
			}
			if (ExpReduction_WildScene == null)
			{
				errors.EnumNull("common.config", "ExpReduction_WildScene");
			}
			if (ExpReductionMax_WildScene == null)
			{
				errors.EnumNull("common.config", "ExpReductionMax_WildScene");
			}
			if (DefaultSceneId == null)
			{
				errors.EnumNull("common.config", "DefaultSceneId");
			}
			if (SelectTargetHitDistance == null)
			{
				errors.EnumNull("common.config", "SelectTargetHitDistance");
			}
			if (SelectTagClearTime == null)
			{
				errors.EnumNull("common.config", "SelectTagClearTime");
			}
			if (TargetSfxDiMianOffset == null)
			{
				errors.EnumNull("common.config", "TargetSfxDiMianOffset");
			}
			if (TargetSfxTouDingOffset == null)
			{
				errors.EnumNull("common.config", "TargetSfxTouDingOffset");
			}
			if (Hp_Change_Slide_Time == null)
			{
				errors.EnumNull("common.config", "Hp_Change_Slide_Time");
			}
			if (Mp_Change_Slide_Time == null)
			{
				errors.EnumNull("common.config", "Mp_Change_Slide_Time");
			}
			if (Sa_Change_Slide_Time == null)
			{
				errors.EnumNull("common.config", "Sa_Change_Slide_Time");
			}
			if (Sa_To_Full_Time == null)
			{
				errors.EnumNull("common.config", "Sa_To_Full_Time");
			}
			if (Danger_Hp_Ratio == null)
			{
				errors.EnumNull("common.config", "Danger_Hp_Ratio");
			}
			if (Danger_Sync_Interval == null)
			{
				errors.EnumNull("common.config", "Danger_Sync_Interval");
			}
			if (Friend_Request_Max_Count == null)
			{
				errors.EnumNull("common.config", "Friend_Request_Max_Count");
			}
			if (Friend_Max_Count == null)
			{
				errors.EnumNull("common.config", "Friend_Max_Count");
			}
			if (Friend_Level_Limit == null)
			{
				errors.EnumNull("common.config", "Friend_Level_Limit");
			}
			if (Friend_Group_Max_Count == null)
			{
				errors.EnumNull("common.config", "Friend_Group_Max_Count");
			}
			if (Zone_Note_Max_Length == null)
			{
				errors.EnumNull("common.config", "Zone_Note_Max_Length");
			}
			if (Zone_Tag_Max_Length == null)
			{
				errors.EnumNull("common.config", "Zone_Tag_Max_Length");
			}
			if (Sprite_Refresh_Cost == null)
			{
				errors.EnumNull("common.config", "Sprite_Refresh_Cost");
			}
			if (Sprite_Max_Quality_Id == null)
			{
				errors.EnumNull("common.config", "Sprite_Max_Quality_Id");
			}
			if (Sprite_Refresh_Level == null)
			{
				errors.EnumNull("common.config", "Sprite_Refresh_Level");
			}
			if (Sprite_Level_Max == null)
			{
				errors.EnumNull("common.config", "Sprite_Level_Max");
			}
			if (Sprite_SoulCrystal_Count_Per_RandCrystal == null)
			{
				errors.EnumNull("common.config", "Sprite_SoulCrystal_Count_Per_RandCrystal");
			}
			if (Sprite_Matrix_Slot_Open_Tool_Id == null)
			{
				errors.EnumNull("common.config", "Sprite_Matrix_Slot_Open_Tool_Id");
			}
			if (OldAccountAddExpPer == null)
			{
				errors.EnumNull("common.config", "OldAccountAddExpPer");
			}
			if (OldAccountAddExpTime == null)
			{
				errors.EnumNull("common.config", "OldAccountAddExpTime");
			}
			if (DefaultTitleid == null)
			{
				errors.EnumNull("common.config", "DefaultTitleid");
			}
			if (Live_Bullet_Msg_Max_Length == null)
			{
				errors.EnumNull("common.config", "Live_Bullet_Msg_Max_Length");
			}
			if (Live_Max_Room_Count == null)
			{
				errors.EnumNull("common.config", "Live_Max_Room_Count");
			}
			if (Live_Praise_CD == null)
			{
				errors.EnumNull("common.config", "Live_Praise_CD");
			}
			if (Live_ShareRoom_CD == null)
			{
				errors.EnumNull("common.config", "Live_ShareRoom_CD");
			}
			if (Live_RefreshRoomList_CD == null)
			{
				errors.EnumNull("common.config", "Live_RefreshRoomList_CD");
			}
			if (LiveCountRequestCD == null)
			{
				errors.EnumNull("common.config", "LiveCountRequestCD");
			}
			if (Npc_Distance == null)
			{
				errors.EnumNull("common.config", "Npc_Distance");
			}
			if (Duel_CountDown == null)
			{
				errors.EnumNull("common.config", "Duel_CountDown");
			}
			if (AutoFightStayRadius == null)
			{
				errors.EnumNull("common.config", "AutoFightStayRadius");
			}
			if (Rank_Count == null)
			{
				errors.EnumNull("common.config", "Rank_Count");
			}
			if (Chubao_Probability == null)
			{
				// A row whose name was blank never reaches any case, so it cannot satisfy any of
				// these checks. Chubao_Probability is reported here even if a blank-named row was
				// meant for it.
				errors.EnumNull("common.config", "Chubao_Probability");
			}
			if (Chubao_Radius == null)
			{
				errors.EnumNull("common.config", "Chubao_Radius");
			}
			if (Chubao_Treasure == null)
			{
				errors.EnumNull("common.config", "Chubao_Treasure");
			}
			if (Guild_Count == null)
			{
				errors.EnumNull("common.config", "Guild_Count");
			}
			if (Guild_Member_Count == null)
			{
				errors.EnumNull("common.config", "Guild_Member_Count");
			}
			if (Guild_Intern_Count == null)
			{
				errors.EnumNull("common.config", "Guild_Intern_Count");
			}
			if (GUILD_NAME_MAX_LENGTH == null)
			{
				errors.EnumNull("common.config", "GUILD_NAME_MAX_LENGTH");
			}
			if (GUILD_DECLARATION_MAX_LENGTH == null)
			{
				errors.EnumNull("common.config", "GUILD_DECLARATION_MAX_LENGTH");
			}
			if (Guild_AutoRequest_Count == null)
			{
				errors.EnumNull("common.config", "Guild_AutoRequest_Count");
			}
			if (Guild_Create_Coin == null)
			{
				errors.EnumNull("common.config", "Guild_Create_Coin");
			}
			if (Guild_Create_Cost == null)
			{
				errors.EnumNull("common.config", "Guild_Create_Cost");
			}
			if (GUILD_MAIL_TITLE_MAX_LENGTH == null)
			{
				errors.EnumNull("common.config", "GUILD_MAIL_TITLE_MAX_LENGTH");
			}
			if (GUILD_MAIL_CONTENT_MAX_LENGTH == null)
			{
				errors.EnumNull("common.config", "GUILD_MAIL_CONTENT_MAX_LENGTH");
			}
			if (Guild_Intern_Time == null)
			{
				errors.EnumNull("common.config", "Guild_Intern_Time");
			}
			if (GUILD_MASTER_MAX_OFFLINE_TIME == null)
			{
				errors.EnumNull("common.config", "GUILD_MASTER_MAX_OFFLINE_TIME");
			}
			if (GUILD_PROBATION_TIME == null)
			{
				errors.EnumNull("common.config", "GUILD_PROBATION_TIME");
			}
			if (GUILD_ABDICATE_DURATION_TIME == null)
			{
				errors.EnumNull("common.config", "GUILD_ABDICATE_DURATION_TIME");
			}
			if (GUILD_ABDICATE_NEED_JOIN_TIME == null)
			{
				errors.EnumNull("common.config", "GUILD_ABDICATE_NEED_JOIN_TIME");
			}
			if (GUILD_PRSENT_MONEY_ON_CREATE == null)
			{
				errors.EnumNull("common.config", "GUILD_PRSENT_MONEY_ON_CREATE");
			}
			if (GUILD_INVITATION_LIST_LIMIT == null)
			{
				errors.EnumNull("common.config", "GUILD_INVITATION_LIST_LIMIT");
			}
			if (GUILD_INVITATION_PERIOD == null)
			{
				errors.EnumNull("common.config", "GUILD_INVITATION_PERIOD");
			}
			if (ResetSkillItemId == null)
			{
				errors.EnumNull("common.config", "ResetSkillItemId");
			}
			if (UserSdkLogin == null)
			{
				errors.EnumNull("common.config", "UserSdkLogin");
			}
			// These checks test only that a field was set. A repeated MESSAGEVOICE_MIN_TIME row,
			// already reported through EnumDup, still leaves the field set and causes no report
			// here.
			if (MESSAGEVOICE_MIN_TIME == null)
			{
				errors.EnumNull("common.config", "MESSAGEVOICE_MIN_TIME");
			}
			if (MESSAGEVOICE_MAX_TIME == null)
			{
				errors.EnumNull("common.config", "MESSAGEVOICE_MAX_TIME");
			}
			if (MESSAGE_VOICE_TIP_SHOW_DELAY_SECOND == null)
			{
				errors.EnumNull("common.config", "MESSAGE_VOICE_TIP_SHOW_DELAY_SECOND");
			}
			if (MESSAGE_VOICE_RECORD_DELAY_SECOND == null)
			{
				errors.EnumNull("common.config", "MESSAGE_VOICE_RECORD_DELAY_SECOND");
			}
			if (MESSAGE_VOICE_ADD_DELAY_SECOND_WHEN_BE_BROADCASTER == null)
			{
				errors.EnumNull("common.config", "MESSAGE_VOICE_ADD_DELAY_SECOND_WHEN_BE_BROADCASTER");
			}
			if (REALTIME_VOICE_DEFAULT_EXPIRED_SECOND == null)
			{
				errors.EnumNull("common.config", "REALTIME_VOICE_DEFAULT_EXPIRED_SECOND");
			}
			if (REALTIME_VOICE_IDLE_DURATION_SECOND_FOR_DESTROY == null)
			{
				errors.EnumNull("common.config", "REALTIME_VOICE_IDLE_DURATION_SECOND_FOR_DESTROY");
			}
			if (CHAT_NEARBY_COOLDOWNTIME == null)
			{
				errors.EnumNull("common.config", "CHAT_NEARBY_COOLDOWNTIME");
			}
			if (CHAT_WORLD_COOLDOWNTIME == null)
			{
				errors.EnumNull("common.config", "CHAT_WORLD_COOLDOWNTIME");
			}
			if (CHAT_CROSS_WORLD_COOLDOWNTIME == null)
			{
				errors.EnumNull("common.config", "CHAT_CROSS_WORLD_COOLDOWNTIME");
			}
			if (MAX_VIGOR == null)
			{
				errors.EnumNull("common.config", "MAX_VIGOR");
			}
			if (WORLD_VIGOR == null)
			{
				errors.EnumNull("common.config", "WORLD_VIGOR");
			}
			if (CROSS_WORLD_VIGOR == null)
			{
				errors.EnumNull("common.config", "CROSS_WORLD_VIGOR");
			}
			if (FRIEND_VIGOR == null)
			{
				errors.EnumNull("common.config", "FRIEND_VIGOR");
			}
			if (PRIVATE_VIGOR == null)
			{
				errors.EnumNull("common.config", "PRIVATE_VIGOR");
			}
			if (LIVE_BULLETSCREEN_VIGOR == null)
			{
				errors.EnumNull("common.config", "LIVE_BULLETSCREEN_VIGOR");
			}
			if (Dodge_Skill_Open_Level == null)
			{
				errors.EnumNull("common.config", "Dodge_Skill_Open_Level");
			}
			if (VIP_MIN_LEVEL_FOR_CHAT_NOT_COST_VIGOR == null)
			{
				errors.EnumNull("common.config", "VIP_MIN_LEVEL_FOR_CHAT_NOT_COST_VIGOR");
			}
			if (WORLD_CHAT_ROLE_LEVEL_LIMIT == null)
			{
				errors.EnumNull("common.config", "WORLD_CHAT_ROLE_LEVEL_LIMIT");
			}
			if (CROSS_WORLD_CHAT_ROLE_LEVEL_LIMIT == null)
			{
				errors.EnumNull("common.config", "CROSS_WORLD_CHAT_ROLE_LEVEL_LIMIT");
			}
			if (ONE_KEY_YELLING_VIGOR_COST == null)
			{
				errors.EnumNull("common.config", "ONE_KEY_YELLING_VIGOR_COST");
			}
			if (ONE_KEY_YELLING_NOT_COST_VIGOR_VIP_LIMIT == null)
			{
				errors.EnumNull("common.config", "ONE_KEY_YELLING_NOT_COST_VIGOR_VIP_LIMIT");
			}
			if (WorldBoss_LastHit_Notify == null)
			{
				errors.EnumNull("common.config", "WorldBoss_LastHit_Notify");
			}
			if (WorldBoss_MostDamage_Notify == null)
			{
				errors.EnumNull("common.config", "WorldBoss_MostDamage_Notify");
			}
			if (WorldBoss_Luckprize_Notify == null)
			{
				errors.EnumNull("common.config", "WorldBoss_Luckprize_Notify");
			}
			if (Team_Ectype_Confirm_Time == null)
			{
				errors.EnumNull("common.config", "Team_Ectype_Confirm_Time");
			}
			if (Teammate_Ectype_Confirm_Time == null)
			{
				errors.EnumNull("common.config", "Teammate_Ectype_Confirm_Time");
			}
			if (Jiguancheng_Upper_Tower == null)
			{
				errors.EnumNull("common.config", "Jiguancheng_Upper_Tower");
			}
			if (Jiguancheng_Lower_Tower == null)
			{
				errors.EnumNull("common.config", "Jiguancheng_Lower_Tower");
			}
			if (Escape_Stick_Time == null)
			{
				errors.EnumNull("common.config", "Escape_Stick_Time");
			}
			if (EQUIP_INHERIT_SUPPORT_ACCESSORY_MIN_LEVEL == null)
			{
				errors.EnumNull("common.config", "EQUIP_INHERIT_SUPPORT_ACCESSORY_MIN_LEVEL");
			}
			if (EQUIP_RUNE_SUPPORT_ACCESSORY_MIN_LEVEL == null)
			{
				errors.EnumNull("common.config", "EQUIP_RUNE_SUPPORT_ACCESSORY_MIN_LEVEL");
			}
			if (EQUIP_REFINE_SUPPORT_ACCESSORY_MIN_LEVEL == null)
			{
				errors.EnumNull("common.config", "EQUIP_REFINE_SUPPORT_ACCESSORY_MIN_LEVEL");
			}
			if (EQUIP_WASH_CLICK_WAIT_SECOND == null)
			{
				errors.EnumNull("common.config", "EQUIP_WASH_CLICK_WAIT_SECOND");
			}
			if (EQUIP_REFINE_AFTER_MOONBOX_COOLDOWN_MINUTES == null)
			{
				errors.EnumNull("common.config", "EQUIP_REFINE_AFTER_MOONBOX_COOLDOWN_MINUTES");
			}
			if (EQUIP_ADVANCED_SFX_ACTIVE_WITH_MIN_VIP == null)
			{
				errors.EnumNull("common.config", "EQUIP_ADVANCED_SFX_ACTIVE_WITH_MIN_VIP");
			}
			if (Mail_Attachment_Limit_Count == null)
			{
				errors.EnumNull("common.config", "Mail_Attachment_Limit_Count");
			}
			if (Exam_Second_Score == null)
			{
				errors.EnumNull("common.config", "Exam_Second_Score");
			}
			if (PVP_LEVEL == null)
			{
				errors.EnumNull("common.config", "PVP_LEVEL");
			}
			if (PVP_WildStartTime == null)
			{
				errors.EnumNull("common.config", "PVP_WildStartTime");
			}
			if (PVP_WildInterval == null)
			{
				errors.EnumNull("common.config", "PVP_WildInterval");
			}
			if (PVP_ChaseDis == null)
			{
				errors.EnumNull("common.config", "PVP_ChaseDis");
			}
			if (PVP_EscapeDis == null)
			{
				errors.EnumNull("common.config", "PVP_EscapeDis");
			}
			if (PVP_Chase_Buff == null)
			{
				errors.EnumNull("common.config", "PVP_Chase_Buff");
			}
			if (DOUBLE_MOTION_DIS == null)
			{
				errors.EnumNull("common.config", "DOUBLE_MOTION_DIS");
			}
			if (Line_Full == null)
			{
				errors.EnumNull("common.config", "Line_Full");
			}
			if (Line_Busy == null)
			{
				errors.EnumNull("common.config", "Line_Busy");
			}
			// The twelve Show, Small and Big time checks each report separately. A stream missing
			// every Qianghao and Jianke row gives six reports from this stretch.
			if (Qianghao_Show_Time == null)
			{
				errors.EnumNull("common.config", "Qianghao_Show_Time");
			}
			if (Qianghao_Small_Time == null)
			{
				errors.EnumNull("common.config", "Qianghao_Small_Time");
			}
			if (Qianghao_Big_Time == null)
			{
				errors.EnumNull("common.config", "Qianghao_Big_Time");
			}
			if (Jianke_Show_Time == null)
			{
				errors.EnumNull("common.config", "Jianke_Show_Time");
			}
			if (Jianke_Small_Time == null)
			{
				errors.EnumNull("common.config", "Jianke_Small_Time");
			}
			if (Jianke_Big_Time == null)
			{
				errors.EnumNull("common.config", "Jianke_Big_Time");
			}
			if (Shushi_Show_Time == null)
			{
				errors.EnumNull("common.config", "Shushi_Show_Time");
			}
			if (Shushi_Small_Time == null)
			{
				errors.EnumNull("common.config", "Shushi_Small_Time");
			}
			if (Shushi_Big_Time == null)
			{
				errors.EnumNull("common.config", "Shushi_Big_Time");
			}
			if (Yishi_Show_Time == null)
			{
				errors.EnumNull("common.config", "Yishi_Show_Time");
			}
			if (Yishi_Small_Time == null)
			{
				errors.EnumNull("common.config", "Yishi_Small_Time");
			}
			if (Yishi_Big_Time == null)
			{
				errors.EnumNull("common.config", "Yishi_Big_Time");
			}
			if (Dodge_Skill_Open_Main_Task_Id1 == null)
			{
				errors.EnumNull("common.config", "Dodge_Skill_Open_Main_Task_Id1");
			}
			if (Dodge_Skill_Open_Main_Task_Id2 == null)
			{
				errors.EnumNull("common.config", "Dodge_Skill_Open_Main_Task_Id2");
			}
			if (Monster_Max_Height_That_Can_Walk == null)
			{
				errors.EnumNull("common.config", "Monster_Max_Height_That_Can_Walk");
			}
			if (Npc_Max_Height_That_Can_Walk == null)
			{
				errors.EnumNull("common.config", "Npc_Max_Height_That_Can_Walk");
			}
			if (Alert_Auto_Close_Seconds == null)
			{
				errors.EnumNull("common.config", "Alert_Auto_Close_Seconds");
			}
			if (Jinbi_Yinbi == null)
			{
				errors.EnumNull("common.config", "Jinbi_Yinbi");
			}
			if (Yuanbao_Jinbi == null)
			{
				errors.EnumNull("common.config", "Yuanbao_Jinbi");
			}
			if (SignCount_RewardBy_RoundBegin == null)
			{
				errors.EnumNull("common.config", "SignCount_RewardBy_RoundBegin");
			}
			if (RewardSignCount_Activeness == null)
			{
				errors.EnumNull("common.config", "RewardSignCount_Activeness");
			}
			if (NearGuildRank == null)
			{
				errors.EnumNull("common.config", "NearGuildRank");
			}
			// These checks do not compare Stall_Price_Upper_Ratio with Stall_Price_Lower_Ratio.
			// Only whether each field was set matters.
			if (Stall_Price_Upper_Ratio == null)
			{
				errors.EnumNull("common.config", "Stall_Price_Upper_Ratio");
			}
			if (Stall_Price_Lower_Ratio == null)
			{
				errors.EnumNull("common.config", "Stall_Price_Lower_Ratio");
			}
			if (Stall_Global_Limit == null)
			{
				errors.EnumNull("common.config", "Stall_Global_Limit");
			}
			if (Stall_Limit == null)
			{
				errors.EnumNull("common.config", "Stall_Limit");
			}
			if (Stall_Sell_Ratio == null)
			{
				errors.EnumNull("common.config", "Stall_Sell_Ratio");
			}
			if (Stall_Sell_Tax_Ratio == null)
			{
				errors.EnumNull("common.config", "Stall_Sell_Tax_Ratio");
			}
			if (Stall_Sell_Min_Tax == null)
			{
				errors.EnumNull("common.config", "Stall_Sell_Min_Tax");
			}
			if (Stall_Broadcast_Minutes == null)
			{
				errors.EnumNull("common.config", "Stall_Broadcast_Minutes");
			}
			if (Stall_Search_Text_Limit == null)
			{
				errors.EnumNull("common.config", "Stall_Search_Text_Limit");
			}
			if (Stall_Follow_Limit == null)
			{
				errors.EnumNull("common.config", "Stall_Follow_Limit");
			}
			if (Stall_Action_Server_Limit == null)
			{
				errors.EnumNull("common.config", "Stall_Action_Server_Limit");
			}
			if (Stall_Action_Client_Limit == null)
			{
				errors.EnumNull("common.config", "Stall_Action_Client_Limit");
			}
			if (Stall_Min_Cost == null)
			{
				errors.EnumNull("common.config", "Stall_Min_Cost");
			}
			if (Stall_Expiry_Hours == null)
			{
				errors.EnumNull("common.config", "Stall_Expiry_Hours");
			}
			if (Stall_Items_Per_Page == null)
			{
				errors.EnumNull("common.config", "Stall_Items_Per_Page");
			}
			if (Stall_Preload_Pages == null)
			{
				errors.EnumNull("common.config", "Stall_Preload_Pages");
			}
			if (Stall_Max_Pages_For_Special == null)
			{
				errors.EnumNull("common.config", "Stall_Max_Pages_For_Special");
			}
			if (Stall_Up_Limit_Per_Day == null)
			{
				errors.EnumNull("common.config", "Stall_Up_Limit_Per_Day");
			}
			if (BLACKLIST_MAX_NUM_LIMIT == null)
			{
				errors.EnumNull("common.config", "BLACKLIST_MAX_NUM_LIMIT");
			}
			if (EQUIP_RUNE_ADD_TIP_SHOW_TIME == null)
			{
				errors.EnumNull("common.config", "EQUIP_RUNE_ADD_TIP_SHOW_TIME");
			}
			if (ENERGY_INITIAL_COUNT == null)
			{
				errors.EnumNull("common.config", "ENERGY_INITIAL_COUNT");
			}
			if (ENERGY_COUNT_LIMIT == null)
			{
				errors.EnumNull("common.config", "ENERGY_COUNT_LIMIT");
			}
			if (ENERGY_RESTORE_INTERVAL_MINUTE == null)
			{
				errors.EnumNull("common.config", "ENERGY_RESTORE_INTERVAL_MINUTE");
			}
			if (ENERGY_RESTORE_ADD_ENERGY_COUNT_PER_PERIOD == null)
			{
				errors.EnumNull("common.config", "ENERGY_RESTORE_ADD_ENERGY_COUNT_PER_PERIOD");
			}
			if (ENERGY_BUY_ADD_ENERGY_COUNT_PER_TIME == null)
			{
				errors.EnumNull("common.config", "ENERGY_BUY_ADD_ENERGY_COUNT_PER_TIME");
			}
			if (ENERGY_BUY_COST_PER_TIME == null)
			{
				errors.EnumNull("common.config", "ENERGY_BUY_COST_PER_TIME");
			}
			if (ENERGY_COUNT_LIMIT_WHEN_BUY == null)
			{
				errors.EnumNull("common.config", "ENERGY_COUNT_LIMIT_WHEN_BUY");
			}
			if (ENERGY_COUNT_ADD_BY_PER_ACTIVENESS == null)
			{
				errors.EnumNull("common.config", "ENERGY_COUNT_ADD_BY_PER_ACTIVENESS");
			}
			if (CAST_EQUIP_SPECIAL_CAST_PROFICIENCY_LIMIT == null)
			{
				errors.EnumNull("common.config", "CAST_EQUIP_SPECIAL_CAST_PROFICIENCY_LIMIT");
			}
			if (LeaderGift_MaxCount == null)
			{
				errors.EnumNull("common.config", "LeaderGift_MaxCount");
			}
			if (MARRY_LEVEL == null)
			{
				errors.EnumNull("common.config", "MARRY_LEVEL");
			}
			if (MARRY_FRIENDLY_NUM == null)
			{
				errors.EnumNull("common.config", "MARRY_FRIENDLY_NUM");
			}
			if (MARRY_MAN_TITLE == null)
			{
				errors.EnumNull("common.config", "MARRY_MAN_TITLE");
			}
			if (MARRY_WOMAN_TITLE == null)
			{
				errors.EnumNull("common.config", "MARRY_WOMAN_TITLE");
			}
			if (MARRY_DIVORCE_FORCE == null)
			{
				errors.EnumNull("common.config", "MARRY_DIVORCE_FORCE");
			}
			if (MARRY_AGREE_MAN == null)
			{
				errors.EnumNull("common.config", "MARRY_AGREE_MAN");
			}
			if (MARRY_AGREE_WOMAN == null)
			{
				errors.EnumNull("common.config", "MARRY_AGREE_WOMAN");
			}
			if (SCREEN_SAVING_TIME == null)
			{
				errors.EnumNull("common.config", "SCREEN_SAVING_TIME");
			}
			if (SCREEN_SAVING_5_TIME == null)
			{
				errors.EnumNull("common.config", "SCREEN_SAVING_5_TIME");
			}
			if (SCREEN_SAVING_10_TIME == null)
			{
				errors.EnumNull("common.config", "SCREEN_SAVING_10_TIME");
			}
			if (HEAD_ICON_URL_CACHE_NUM == null)
			{
				errors.EnumNull("common.config", "HEAD_ICON_URL_CACHE_NUM");
			}
			if (CHAT_HORN_CUSTOM_HEADICON_ROLE_LEVEL_LIMIT == null)
			{
				errors.EnumNull("common.config", "CHAT_HORN_CUSTOM_HEADICON_ROLE_LEVEL_LIMIT");
			}
			if (ROLE_BRIEF_CUSTOM_HEADICON_ROLE_LEVEL_LIMIT == null)
			{
				errors.EnumNull("common.config", "ROLE_BRIEF_CUSTOM_HEADICON_ROLE_LEVEL_LIMIT");
			}
			if (LOVE_TASK_FAVOR == null)
			{
				errors.EnumNull("common.config", "LOVE_TASK_FAVOR");
			}
			if (EXAM_HELP_NUM == null)
			{
				errors.EnumNull("common.config", "EXAM_HELP_NUM");
			}
			if (CAST_MASTERY_COST == null)
			{
				errors.EnumNull("common.config", "CAST_MASTERY_COST");
			}
			if (Dialog_Sound_Limit_BgEnv == null)
			{
				errors.EnumNull("common.config", "Dialog_Sound_Limit_BgEnv");
			}
			if (Dialog_Sound_Limit_Battle == null)
			{
				errors.EnumNull("common.config", "Dialog_Sound_Limit_Battle");
			}
			if (Dialog_Sound_Limit_Dialog == null)
			{
				errors.EnumNull("common.config", "Dialog_Sound_Limit_Dialog");
			}
			if (Select_Target_H_First == null)
			{
				errors.EnumNull("common.config", "Select_Target_H_First");
			}
			if (SceneTaskCollectLeve == null)
			{
				errors.EnumNull("common.config", "SceneTaskCollectLeve");
			}
			if (FASHION_PINCH_COST == null)
			{
				errors.EnumNull("common.config", "FASHION_PINCH_COST");
			}
			if (FASHION_PINCH_COST_COIN_TYPE == null)
			{
				errors.EnumNull("common.config", "FASHION_PINCH_COST_COIN_TYPE");
			}
			if (FASHION_MAX_RANDOM_PALLET == null)
			{
				errors.EnumNull("common.config", "FASHION_MAX_RANDOM_PALLET");
			}
			if (FASHION_UNLOCK_RANDOM_PALLET_COST10 == null)
			{
				errors.EnumNull("common.config", "FASHION_UNLOCK_RANDOM_PALLET_COST10");
			}
			if (FASHION_UNLOCK_RANDOM_PALLET_COST50 == null)
			{
				errors.EnumNull("common.config", "FASHION_UNLOCK_RANDOM_PALLET_COST50");
			}
			if (FASHION_UNLOCK_RANDOM_PALLET_COST100 == null)
			{
				errors.EnumNull("common.config", "FASHION_UNLOCK_RANDOM_PALLET_COST100");
			}
			if (FASHION_SHOW_TEAM_REQUIRE == null)
			{
				errors.EnumNull("common.config", "FASHION_SHOW_TEAM_REQUIRE");
			}
			if (SCENE_EXAM_EASYQUESTION_COUNT == null)
			{
				errors.EnumNull("common.config", "SCENE_EXAM_EASYQUESTION_COUNT");
			}
			if (SCENE_EXAM_NORMALQUESTION_COUNT == null)
			{
				errors.EnumNull("common.config", "SCENE_EXAM_NORMALQUESTION_COUNT");
			}
			if (SCENE_EXAM_DIFFICULTQUESTION_COUNT == null)
			{
				errors.EnumNull("common.config", "SCENE_EXAM_DIFFICULTQUESTION_COUNT");
			}
			if (SCENE_EXAM_ROLE_RELIVE_COUNT == null)
			{
				errors.EnumNull("common.config", "SCENE_EXAM_ROLE_RELIVE_COUNT");
			}
			if (SCENE_EXAM_ANSWER_TIME == null)
			{
				errors.EnumNull("common.config", "SCENE_EXAM_ANSWER_TIME");
			}
			if (SCENE_EXAM_WAIT_TIME == null)
			{
				errors.EnumNull("common.config", "SCENE_EXAM_WAIT_TIME");
			}
			if (SCENE_EXAM_SFX_TIME == null)
			{
				errors.EnumNull("common.config", "SCENE_EXAM_SFX_TIME");
			}
			if (SCENE_EXAM_RESULT_TIME == null)
			{
				errors.EnumNull("common.config", "SCENE_EXAM_RESULT_TIME");
			}
			if (SCENE_EXAM_END_TIME == null)
			{
				errors.EnumNull("common.config", "SCENE_EXAM_END_TIME");
			}
			if (SCENE_EXAM_RELIVE_ITEM == null)
			{
				errors.EnumNull("common.config", "SCENE_EXAM_RELIVE_ITEM");
			}
			if (SCENE_EXAM_RED_NPC == null)
			{
				errors.EnumNull("common.config", "SCENE_EXAM_RED_NPC");
			}
			if (SCENE_EXAM_BLUE_NPC == null)
			{
				errors.EnumNull("common.config", "SCENE_EXAM_BLUE_NPC");
			}
			if (SCENE_EXAM_PCU_MIN == null)
			{
				errors.EnumNull("common.config", "SCENE_EXAM_PCU_MIN");
			}
			if (SCENE_EXAM_AWARDMONEY_MUL == null)
			{
				errors.EnumNull("common.config", "SCENE_EXAM_AWARDMONEY_MUL");
			}
			if (SCENE_EXAM_JOINROLE_MUL == null)
			{
				errors.EnumNull("common.config", "SCENE_EXAM_JOINROLE_MUL");
			}
			if (SCENE_EXAM_RAND_NUM == null)
			{
				errors.EnumNull("common.config", "SCENE_EXAM_RAND_NUM");
			}
			// The ten rate checks report by label, so a missing SCENE_EXAM_RATE_7 row is reported
			// as exactly that text.
			if (SCENE_EXAM_RATE_1 == null)
			{
				errors.EnumNull("common.config", "SCENE_EXAM_RATE_1");
			}
			if (SCENE_EXAM_RATE_2 == null)
			{
				errors.EnumNull("common.config", "SCENE_EXAM_RATE_2");
			}
			if (SCENE_EXAM_RATE_3 == null)
			{
				errors.EnumNull("common.config", "SCENE_EXAM_RATE_3");
			}
			if (SCENE_EXAM_RATE_4 == null)
			{
				errors.EnumNull("common.config", "SCENE_EXAM_RATE_4");
			}
			if (SCENE_EXAM_RATE_5 == null)
			{
				errors.EnumNull("common.config", "SCENE_EXAM_RATE_5");
			}
			if (SCENE_EXAM_RATE_6 == null)
			{
				errors.EnumNull("common.config", "SCENE_EXAM_RATE_6");
			}
			if (SCENE_EXAM_RATE_7 == null)
			{
				errors.EnumNull("common.config", "SCENE_EXAM_RATE_7");
			}
			if (SCENE_EXAM_RATE_8 == null)
			{
				errors.EnumNull("common.config", "SCENE_EXAM_RATE_8");
			}
			if (SCENE_EXAM_RATE_9 == null)
			{
				errors.EnumNull("common.config", "SCENE_EXAM_RATE_9");
			}
			if (SCENE_EXAM_RATE_10 == null)
			{
				errors.EnumNull("common.config", "SCENE_EXAM_RATE_10");
			}
			if (SCENE_EXAM_PCU_FAKE == null)
			{
				errors.EnumNull("common.config", "SCENE_EXAM_PCU_FAKE");
			}
			if (GUILD_RENAME_CD == null)
			{
				errors.EnumNull("common.config", "GUILD_RENAME_CD");
			}
			if (GUILD_RENAME_COST == null)
			{
				errors.EnumNull("common.config", "GUILD_RENAME_COST");
			}
			if (RECHARGE_GROWTH_ROLELEVEL_LIMIT == null)
			{
				errors.EnumNull("common.config", "RECHARGE_GROWTH_ROLELEVEL_LIMIT");
			}
			if (RECHARGE_REBIRTH_BUY_TIP_ROLE_LEVEL_LIMIT == null)
			{
				errors.EnumNull("common.config", "RECHARGE_REBIRTH_BUY_TIP_ROLE_LEVEL_LIMIT");
			}
			if (RECHARGE_REBIRTH_BUY_RED_ROLE_LEVEL_LIMIT == null)
			{
				errors.EnumNull("common.config", "RECHARGE_REBIRTH_BUY_RED_ROLE_LEVEL_LIMIT");
			}
			if (RECHARGE_REBIRTH_PANEL_SHOW_ROLE_LEVEL_LIMIT == null)
			{
				errors.EnumNull("common.config", "RECHARGE_REBIRTH_PANEL_SHOW_ROLE_LEVEL_LIMIT");
			}
			if (FSHOW_CONFIRM_EXPIRY_SECONDS == null)
			{
				errors.EnumNull("common.config", "FSHOW_CONFIRM_EXPIRY_SECONDS");
			}
			if (FSHOW_LEVEL_REQUIRE == null)
			{
				errors.EnumNull("common.config", "FSHOW_LEVEL_REQUIRE");
			}
			if (FSHOW_MAX_PRAISE == null)
			{
				errors.EnumNull("common.config", "FSHOW_MAX_PRAISE");
			}
			if (FSHOW_NPC_ID == null)
			{
				errors.EnumNull("common.config", "FSHOW_NPC_ID");
			}
			if (FSHOW_NPC_MAP_ID == null)
			{
				errors.EnumNull("common.config", "FSHOW_NPC_MAP_ID");
			}
			if (FSHOW_NPC_DISTANCE == null)
			{
				errors.EnumNull("common.config", "FSHOW_NPC_DISTANCE");
			}
			if (FSHOW_MAX_SHARE_PRAISE == null)
			{
				errors.EnumNull("common.config", "FSHOW_MAX_SHARE_PRAISE");
			}
			if (FSHOW_ALERT_PRAISE == null)
			{
				errors.EnumNull("common.config", "FSHOW_ALERT_PRAISE");
			}
			if (FSHOW_MAX_REFRESH == null)
			{
				errors.EnumNull("common.config", "FSHOW_MAX_REFRESH");
			}
			if (REFINE_REFRESH_DELAY == null)
			{
				errors.EnumNull("common.config", "REFINE_REFRESH_DELAY");
			}
			if (REFINE_ALERT_LEVEL == null)
			{
				errors.EnumNull("common.config", "REFINE_ALERT_LEVEL");
			}
			if (InvitationMaxLvl == null)
			{
				errors.EnumNull("common.config", "InvitationMaxLvl");
			}
			if (Invitation_max_friend_num == null)
			{
				errors.EnumNull("common.config", "Invitation_max_friend_num");
			}
			if (Invitation_max_apply_num == null)
			{
				errors.EnumNull("common.config", "Invitation_max_apply_num");
			}
			if (Invitation_max_share_yuanbao == null)
			{
				errors.EnumNull("common.config", "Invitation_max_share_yuanbao");
			}
			if (RESERVED_AWARD_OUT_TIME == null)
			{
				errors.EnumNull("common.config", "RESERVED_AWARD_OUT_TIME");
			}
			if (REGULAR_PLAYER_RECHARGE_HISTORY_GET_LEVEL_LIMIT == null)
			{
				errors.EnumNull("common.config", "REGULAR_PLAYER_RECHARGE_HISTORY_GET_LEVEL_LIMIT");
			}
			if (REGULAR_PLAYER_RECHARGE_HISTORY_ALGORITHM == null)
			{
				errors.EnumNull("common.config", "REGULAR_PLAYER_RECHARGE_HISTORY_ALGORITHM");
			}
			if (REGULAR_PLAYER_RECHARGE_HISTORY_MAX == null)
			{
				errors.EnumNull("common.config", "REGULAR_PLAYER_RECHARGE_HISTORY_MAX");
			}
			if (CHINESE_MARRY_NORMAL_TASK == null)
			{
				errors.EnumNull("common.config", "CHINESE_MARRY_NORMAL_TASK");
			}
			if (CHINESE_MARRY_GOOD_TASK == null)
			{
				errors.EnumNull("common.config", "CHINESE_MARRY_GOOD_TASK");
			}
			if (CHINESE_MARRY_NORMAL_HEAD_FASHION == null)
			{
				errors.EnumNull("common.config", "CHINESE_MARRY_NORMAL_HEAD_FASHION");
			}
			if (CHINESE_MARRY_NORAML_BODY_FASHION == null)
			{
				errors.EnumNull("common.config", "CHINESE_MARRY_NORAML_BODY_FASHION");
			}
			if (CHINESE_MARRY_NORAML_SHOE_FASHION == null)
			{
				errors.EnumNull("common.config", "CHINESE_MARRY_NORAML_SHOE_FASHION");
			}
			if (CHINESE_MARRY_GOOD_HEAD_FASHION == null)
			{
				errors.EnumNull("common.config", "CHINESE_MARRY_GOOD_HEAD_FASHION");
			}
			if (CHINESE_MARRY_GOOD_BODY_FASHION == null)
			{
				errors.EnumNull("common.config", "CHINESE_MARRY_GOOD_BODY_FASHION");
			}
			// The text reported here uses the CHINESD spelling, the same as the case label.
			// Correcting only one of the two literals would make a missing-key report name a
			// string that no row could ever match.
			if (CHINESD_MARRY_GOOD_SHOE_FASHION == null)
			{
				errors.EnumNull("common.config", "CHINESD_MARRY_GOOD_SHOE_FASHION");
			}
			if (CHINESE_MARRY_NORMAL_HEAD_CAP_FASHION == null)
			{
				errors.EnumNull("common.config", "CHINESE_MARRY_NORMAL_HEAD_CAP_FASHION");
			}
			if (CHINESE_MARRY_GOOD_HEAD_CAP_FASHION == null)
			{
				errors.EnumNull("common.config", "CHINESE_MARRY_GOOD_HEAD_CAP_FASHION");
			}
			if (GUILD_QUIZ == null)
			{
				errors.EnumNull("common.config", "GUILD_QUIZ");
			}
			if (COLLECT_RARE_FAILED_CD == null)
			{
				errors.EnumNull("common.config", "COLLECT_RARE_FAILED_CD");
			}
			if (TEAM_GOAL_TEAMATE_LEVEL_MAX == null)
			{
				errors.EnumNull("common.config", "TEAM_GOAL_TEAMATE_LEVEL_MAX");
			}
			if (EQUIP_UPGRADE_OUT_RED_ROLE_LEVEL_LIMIT == null)
			{
				errors.EnumNull("common.config", "EQUIP_UPGRADE_OUT_RED_ROLE_LEVEL_LIMIT");
			}
			if (EQUIP_UPGRADE_FAIL_COUNT_TO_NEXT_SUCC == null)
			{
				errors.EnumNull("common.config", "EQUIP_UPGRADE_FAIL_COUNT_TO_NEXT_SUCC");
			}
			if (EQUIP_GEM_RECOMMEND_LEVEL == null)
			{
				errors.EnumNull("common.config", "EQUIP_GEM_RECOMMEND_LEVEL");
			}
			if (EQUIP_GEM_RED_ROLE_LEVLE_LIMIT == null)
			{
				errors.EnumNull("common.config", "EQUIP_GEM_RED_ROLE_LEVLE_LIMIT");
			}
			if (EQUIP_REFINE_MODIFIED_PROBABILITY_DENOMINATOR == null)
			{
				errors.EnumNull("common.config", "EQUIP_REFINE_MODIFIED_PROBABILITY_DENOMINATOR");
			}
			if (EQUIP_REFINE_MINUS_VALUE_EFFECT_BEFORE_REFINE_LEVEL == null)
			{
				errors.EnumNull("common.config", "EQUIP_REFINE_MINUS_VALUE_EFFECT_BEFORE_REFINE_LEVEL");
			}
			if (ANIM_SPEED == null)
			{
				errors.EnumNull("common.config", "ANIM_SPEED");
			}
			if (Prestige_MaxOverTribute == null)
			{
				errors.EnumNull("common.config", "Prestige_MaxOverTribute");
			}
			if (Prestige_MaxWeekCoin == null)
			{
				errors.EnumNull("common.config", "Prestige_MaxWeekCoin");
			}
			if (BackHome_Longest_Time == null)
			{
				errors.EnumNull("common.config", "BackHome_Longest_Time");
			}
			if (CHAT_SHOW_TIME_INTERVAL == null)
			{
				errors.EnumNull("common.config", "CHAT_SHOW_TIME_INTERVAL");
			}
			if (CHAT_SOUND_ID == null)
			{
				errors.EnumNull("common.config", "CHAT_SOUND_ID");
			}
			if (CHAT_PAOPAO_SIZE == null)
			{
				errors.EnumNull("common.config", "CHAT_PAOPAO_SIZE");
			}
			if (CHAT_SOUND_CD == null)
			{
				errors.EnumNull("common.config", "CHAT_SOUND_CD");
			}
			if (MINI_GAME_ON == null)
			{
				errors.EnumNull("common.config", "MINI_GAME_ON");
			}
			if (Parkour_Player_Talk == null)
			{
				errors.EnumNull("common.config", "Parkour_Player_Talk");
			}
			if (Month_Card_First_Charge_CD_Minutes == null)
			{
				errors.EnumNull("common.config", "Month_Card_First_Charge_CD_Minutes");
			}
			if (Month_Card_Min_Charge_Require == null)
			{
				errors.EnumNull("common.config", "Month_Card_Min_Charge_Require");
			}
			if (Month_Card_Max_Charge_Require == null)
			{
				errors.EnumNull("common.config", "Month_Card_Max_Charge_Require");
			}
			if (Fake_Recharge_Min == null)
			{
				errors.EnumNull("common.config", "Fake_Recharge_Min");
			}
			if (Fake_Recharge_Max == null)
			{
				errors.EnumNull("common.config", "Fake_Recharge_Max");
			}
			if (Fake_Recharge_A == null)
			{
				errors.EnumNull("common.config", "Fake_Recharge_A");
			}
			if (Fake_Recharge_B == null)
			{
				errors.EnumNull("common.config", "Fake_Recharge_B");
			}
			if (LUCKY_VALUE_COMBATPOWER_RATIO == null)
			{
				errors.EnumNull("common.config", "LUCKY_VALUE_COMBATPOWER_RATIO");
			}
			if (BulletScreen_Live_Second_Max == null)
			{
				errors.EnumNull("common.config", "BulletScreen_Live_Second_Max");
			}
			if (BulletScreen_Exam_Second_Max == null)
			{
				errors.EnumNull("common.config", "BulletScreen_Exam_Second_Max");
			}
			if (DoubleFlyRequestValidSecond == null)
			{
				errors.EnumNull("common.config", "DoubleFlyRequestValidSecond");
			}
			if (DoubleFlyRequestCountMax == null)
			{
				errors.EnumNull("common.config", "DoubleFlyRequestCountMax");
			}
			if (DoubleFlyRequestValidDistance == null)
			{
				errors.EnumNull("common.config", "DoubleFlyRequestValidDistance");
			}
			if (DoubleFlyNeedVipLevel == null)
			{
				errors.EnumNull("common.config", "DoubleFlyNeedVipLevel");
			}
			if (Ectype_EKRQ_Leader_AWARD_ITEMID == null)
			{
				errors.EnumNull("common.config", "Ectype_EKRQ_Leader_AWARD_ITEMID");
			}
			if (AnimPlay_Time == null)
			{
				errors.EnumNull("common.config", "AnimPlay_Time");
			}
			if (ZDTZZG_SCENE_MAX_PLAYER_COUNT == null)
			{
				errors.EnumNull("common.config", "ZDTZZG_SCENE_MAX_PLAYER_COUNT");
			}
			if (SAMSARA_SKILL_POINT == null)
			{
				errors.EnumNull("common.config", "SAMSARA_SKILL_POINT");
			}
			if (PotentialPointsDailyUseMax == null)
			{
				errors.EnumNull("common.config", "PotentialPointsDailyUseMax");
			}
			if (PotentialItemUseRoleLifeMax == null)
			{
				errors.EnumNull("common.config", "PotentialItemUseRoleLifeMax");
			}
			if (TEAMPVP_BUILD_TEAM_VALID_SECOND == null)
			{
				errors.EnumNull("common.config", "TEAMPVP_BUILD_TEAM_VALID_SECOND");
			}
			if (TEAMPVP_DISMISS_TEAM_PLAYERS_NUM_LIMIT == null)
			{
				errors.EnumNull("common.config", "TEAMPVP_DISMISS_TEAM_PLAYERS_NUM_LIMIT");
			}
			if (TEAMPVP_DISMISS_TEAM_FEW_PLAYERS_CONTINUOUS_DAYS == null)
			{
				errors.EnumNull("common.config", "TEAMPVP_DISMISS_TEAM_FEW_PLAYERS_CONTINUOUS_DAYS");
			}
			// The report names TEAMPVP_TEAM_MXA_SIZE exactly as the case label does, so the
			// message shows the string the data must carry.
			if (TEAMPVP_TEAM_MXA_SIZE == null)
			{
				errors.EnumNull("common.config", "TEAMPVP_TEAM_MXA_SIZE");
			}
			if (TEAMPVP_DISMISS_TEAM_MISS_SEASONS == null)
			{
				errors.EnumNull("common.config", "TEAMPVP_DISMISS_TEAM_MISS_SEASONS");
			}
			if (TEAMPVP_BUILD_TEAM_PLAYERS_NUM_LIMIT == null)
			{
				errors.EnumNull("common.config", "TEAMPVP_BUILD_TEAM_PLAYERS_NUM_LIMIT");
			}
			if (TEAMPVP_BUILD_TEAM_ROLE_LEVEL_LIMIT == null)
			{
				errors.EnumNull("common.config", "TEAMPVP_BUILD_TEAM_ROLE_LEVEL_LIMIT");
			}
			if (TEAMPVP_TEAM_NAME_LEGTH_LIMIT == null)
			{
				errors.EnumNull("common.config", "TEAMPVP_TEAM_NAME_LEGTH_LIMIT");
			}
			if (TEAMPVP_BUILD_TEAM_USE_COIN_TYPE == null)
			{
				errors.EnumNull("common.config", "TEAMPVP_BUILD_TEAM_USE_COIN_TYPE");
			}
			if (TEAMPVP_BUILD_TEAM_USE_COIN_COUNT == null)
			{
				errors.EnumNull("common.config", "TEAMPVP_BUILD_TEAM_USE_COIN_COUNT");
			}
			if (TEAMPVP_TEAM_JOIN_REQUEST_MAX_SIZE == null)
			{
				errors.EnumNull("common.config", "TEAMPVP_TEAM_JOIN_REQUEST_MAX_SIZE");
			}
			if (TEAMPVP_TEAM_INVITE_JOIN_VALID_SECOND == null)
			{
				errors.EnumNull("common.config", "TEAMPVP_TEAM_INVITE_JOIN_VALID_SECOND");
			}
			if (TEAMPVP_GAME_COUNT_PER_SERIES == null)
			{
				errors.EnumNull("common.config", "TEAMPVP_GAME_COUNT_PER_SERIES");
			}
			if (TEAMPVP_SERIES_COUNT_PER_SEASON == null)
			{
				errors.EnumNull("common.config", "TEAMPVP_SERIES_COUNT_PER_SEASON");
			}
			if (TEAMPVP_CountDown == null)
			{
				errors.EnumNull("common.config", "TEAMPVP_CountDown");
			}
			if (TEAMPVP_EXPECTED_VALUE_CAL_COEFFICIENT == null)
			{
				errors.EnumNull("common.config", "TEAMPVP_EXPECTED_VALUE_CAL_COEFFICIENT");
			}
			if (TEAMPVP_TEAM_LEADER_TITLE_ID == null)
			{
				errors.EnumNull("common.config", "TEAMPVP_TEAM_LEADER_TITLE_ID");
			}
			if (TEAMPVP_TEAM_MEMBER_TITLE_ID == null)
			{
				errors.EnumNull("common.config", "TEAMPVP_TEAM_MEMBER_TITLE_ID");
			}
			if (TEAMPVP_MATCH_ONLINE_NUM_LIMIT == null)
			{
				errors.EnumNull("common.config", "TEAMPVP_MATCH_ONLINE_NUM_LIMIT");
			}
			// These CROSSTEAMPVP_ checks are separate from the TEAMPVP_ checks above. A stream
			// that supplies only the TEAMPVP_ rows gets one report for each CROSSTEAMPVP_ label
			// here.
			if (CROSSTEAMPVP_DISMISS_TEAM_MISS_SEASONS == null)
			{
				errors.EnumNull("common.config", "CROSSTEAMPVP_DISMISS_TEAM_MISS_SEASONS");
			}
			if (CROSSTEAMPVP_GAME_COUNT_PER_SERIES == null)
			{
				errors.EnumNull("common.config", "CROSSTEAMPVP_GAME_COUNT_PER_SERIES");
			}
			if (CROSSTEAMPVP_SERIES_COUNT_PER_SEASON == null)
			{
				errors.EnumNull("common.config", "CROSSTEAMPVP_SERIES_COUNT_PER_SEASON");
			}
			if (CROSSTEAMPVP_COUNTDOWN == null)
			{
				errors.EnumNull("common.config", "CROSSTEAMPVP_COUNTDOWN");
			}
			if (CROSSTEAMPVP_EXPECTED_VALUE_CAL_COEFFICIENT == null)
			{
				errors.EnumNull("common.config", "CROSSTEAMPVP_EXPECTED_VALUE_CAL_COEFFICIENT");
			}
			if (CROSSTEAMPVP_MATCH_ONLINE_NUM_LIMIT == null)
			{
				errors.EnumNull("common.config", "CROSSTEAMPVP_MATCH_ONLINE_NUM_LIMIT");
			}
			if (CROSSTEAMPVP_LOUNGE_MAPID == null)
			{
				errors.EnumNull("common.config", "CROSSTEAMPVP_LOUNGE_MAPID");
			}
			if (CROSSTEAMPVP_CELEBRATE_TOP_TEAM_NUM == null)
			{
				errors.EnumNull("common.config", "CROSSTEAMPVP_CELEBRATE_TOP_TEAM_NUM");
			}
			if (CROSSTEAMPVP_CELEBRATE_DURATION_HOUR == null)
			{
				errors.EnumNull("common.config", "CROSSTEAMPVP_CELEBRATE_DURATION_HOUR");
			}
			if (CROSSTEAMPVP_CELEBRATE_BUFF_ID == null)
			{
				errors.EnumNull("common.config", "CROSSTEAMPVP_CELEBRATE_BUFF_ID");
			}
			if (CROSSTEAMPVP_CELEBRATE_SCENE_NPC_ID == null)
			{
				errors.EnumNull("common.config", "CROSSTEAMPVP_CELEBRATE_SCENE_NPC_ID");
			}
			if (CROSSTEAMPVP_STATUE_TEAM_TITLE_ID == null)
			{
				errors.EnumNull("common.config", "CROSSTEAMPVP_STATUE_TEAM_TITLE_ID");
			}
			if (PanelModuleOpenPreviewOpenSoundID == null)
			{
				errors.EnumNull("common.config", "PanelModuleOpenPreviewOpenSoundID");
			}
			if (PanelModuleOpenPreviewAniTime == null)
			{
				errors.EnumNull("common.config", "PanelModuleOpenPreviewAniTime");
			}
			if (CURRENT_REGRESSION_ID == null)
			{
				errors.EnumNull("common.config", "CURRENT_REGRESSION_ID");
			}
			if (FOURTASK_FASHION_ID == null)
			{
				errors.EnumNull("common.config", "FOURTASK_FASHION_ID");
			}
			if (FOURTASK_FASHION_IDFemale == null)
			{
				errors.EnumNull("common.config", "FOURTASK_FASHION_IDFemale");
			}
			if (FOURTASK_GUIDE_ID == null)
			{
				errors.EnumNull("common.config", "FOURTASK_GUIDE_ID");
			}
			if (SEVENTASK_GUIDE_ID == null)
			{
				errors.EnumNull("common.config", "SEVENTASK_GUIDE_ID");
			}
			if (SAMSARA_DEFAULT_OPEN_TIME == null)
			{
				errors.EnumNull("common.config", "SAMSARA_DEFAULT_OPEN_TIME");
			}
			if (AUTO_USE_SKILL_POINT == null)
			{
				errors.EnumNull("common.config", "AUTO_USE_SKILL_POINT");
			}
			if (FAMILY_CREATE_COST_MEMBER == null)
			{
				errors.EnumNull("common.config", "FAMILY_CREATE_COST_MEMBER");
			}
			if (FAMILY_CREATE_COST_LEADER == null)
			{
				errors.EnumNull("common.config", "FAMILY_CREATE_COST_LEADER");
			}
			if (FAMILY_CREATE_MIN_MEMBER_COUNT == null)
			{
				errors.EnumNull("common.config", "FAMILY_CREATE_MIN_MEMBER_COUNT");
			}
			if (FAMILY_FRIEND_FLAVOR == null)
			{
				errors.EnumNull("common.config", "FAMILY_FRIEND_FLAVOR");
			}
			if (FAMILY_CREATING_CONFIRM_TIME == null)
			{
				errors.EnumNull("common.config", "FAMILY_CREATING_CONFIRM_TIME");
			}
			if (FAMILYTREE_STUDENT_FINISH_NUM == null)
			{
				errors.EnumNull("common.config", "FAMILYTREE_STUDENT_FINISH_NUM");
			}
			if (MOONLIGHT_INIT_VALUE == null)
			{
				errors.EnumNull("common.config", "MOONLIGHT_INIT_VALUE");
			}
			if (MOONLIGHT_MAX_LIMIT == null)
			{
				errors.EnumNull("common.config", "MOONLIGHT_MAX_LIMIT");
			}
			if (MOONBOX_NEED_MOONLIGHT_COUNT == null)
			{
				errors.EnumNull("common.config", "MOONBOX_NEED_MOONLIGHT_COUNT");
			}
			if (MOONBOX_GENERATE_ITEM_CFG_ID == null)
			{
				errors.EnumNull("common.config", "MOONBOX_GENERATE_ITEM_CFG_ID");
			}
			if (MOONLIGHT_TO_ACTIVENESS_WITH_ONE == null)
			{
				errors.EnumNull("common.config", "MOONLIGHT_TO_ACTIVENESS_WITH_ONE");
			}
			if (MOONLIGHT_MAX_LIMIT_FOR_ACTIVENESS_EVERYDAY == null)
			{
				errors.EnumNull("common.config", "MOONLIGHT_MAX_LIMIT_FOR_ACTIVENESS_EVERYDAY");
			}
			if (MOONLIGHT_MAX_LIMIT_FOR_CARD_EVERYDAY == null)
			{
				errors.EnumNull("common.config", "MOONLIGHT_MAX_LIMIT_FOR_CARD_EVERYDAY");
			}
			if (MOONBOX_BLESS_TYPE == null)
			{
				errors.EnumNull("common.config", "MOONBOX_BLESS_TYPE");
			}
			if (TUTOR_EXP_MAX_LEVEL == null)
			{
				errors.EnumNull("common.config", "TUTOR_EXP_MAX_LEVEL");
			}
			if (FURNITURE_MAX == null)
			{
				errors.EnumNull("common.config", "FURNITURE_MAX");
			}
			if (FURNITURE_BAG_MAX == null)
			{
				errors.EnumNull("common.config", "FURNITURE_BAG_MAX");
			}
			if (XINFA_LEVEL_STEP == null)
			{
				errors.EnumNull("common.config", "XINFA_LEVEL_STEP");
			}
			if (XINFA_SKILLBONUS_COMBATPOWER_1 == null)
			{
				errors.EnumNull("common.config", "XINFA_SKILLBONUS_COMBATPOWER_1");
			}
			if (XINFA_SKILLBONUS_COMBATPOWER_2 == null)
			{
				errors.EnumNull("common.config", "XINFA_SKILLBONUS_COMBATPOWER_2");
			}
			if (ICE_FIRE_MAX_PEOPLE == null)
			{
				errors.EnumNull("common.config", "ICE_FIRE_MAX_PEOPLE");
			}
			if (ICE_FIRE_MATCH_TIME1 == null)
			{
				errors.EnumNull("common.config", "ICE_FIRE_MATCH_TIME1");
			}
			if (ICE_FIRE_MATCH_TIME2 == null)
			{
				errors.EnumNull("common.config", "ICE_FIRE_MATCH_TIME2");
			}
			if (ICE_FIRE_MATCH_TIME3 == null)
			{
				errors.EnumNull("common.config", "ICE_FIRE_MATCH_TIME3");
			}
			if (BEGIN_TASK_ID == null)
			{
				errors.EnumNull("common.config", "BEGIN_TASK_ID");
			}
			if (SkillItem_Tips_Time == null)
			{
				errors.EnumNull("common.config", "SkillItem_Tips_Time");
			}
			if (SkillItem_Drag_Distance == null)
			{
				errors.EnumNull("common.config", "SkillItem_Drag_Distance");
			}
			if (SHENBING_WASH_COST == null)
			{
				errors.EnumNull("common.config", "SHENBING_WASH_COST");
			}
			if (SHENBING_RARE_QUALITY == null)
			{
				errors.EnumNull("common.config", "SHENBING_RARE_QUALITY");
			}
			if (SHENBING_RARE_ATTRID_1 == null)
			{
				errors.EnumNull("common.config", "SHENBING_RARE_ATTRID_1");
			}
			if (SHENBING_RARE_ATTRID_2 == null)
			{
				errors.EnumNull("common.config", "SHENBING_RARE_ATTRID_2");
			}
			if (SHENBING_RARE_ATTRID_3 == null)
			{
				errors.EnumNull("common.config", "SHENBING_RARE_ATTRID_3");
			}
			if (SHENBING_RARE_ATTRID_4 == null)
			{
				errors.EnumNull("common.config", "SHENBING_RARE_ATTRID_4");
			}
			if (SHENBING_RARE_PVPATTRID_1 == null)
			{
				errors.EnumNull("common.config", "SHENBING_RARE_PVPATTRID_1");
			}
			if (SHENBING_RARE_PVPATTRID_2 == null)
			{
				errors.EnumNull("common.config", "SHENBING_RARE_PVPATTRID_2");
			}
			if (SHENBING_RARE_PVPATTRID_3 == null)
			{
				errors.EnumNull("common.config", "SHENBING_RARE_PVPATTRID_3");
			}
			if (SHENBING_RARE_PVPATTRID_4 == null)
			{
				errors.EnumNull("common.config", "SHENBING_RARE_PVPATTRID_4");
			}
			if (SHENBING_EXP_QUICKBUY_ITEMID == null)
			{
				errors.EnumNull("common.config", "SHENBING_EXP_QUICKBUY_ITEMID");
			}
			if (XIUGUA_TRANSFER_COST_ITEMID == null)
			{
				errors.EnumNull("common.config", "XIUGUA_TRANSFER_COST_ITEMID");
			}
			if (XIUGUA_TRANSFER_COST_ITEMNUM == null)
			{
				errors.EnumNull("common.config", "XIUGUA_TRANSFER_COST_ITEMNUM");
			}
			if (XIUGUA_TRANSFER_FREE_LEVEL == null)
			{
				errors.EnumNull("common.config", "XIUGUA_TRANSFER_FREE_LEVEL");
			}
			if (Mushroom_Count == null)
			{
				errors.EnumNull("common.config", "Mushroom_Count");
			}
			if (YZQXZ_Prepare_Time == null)
			{
				errors.EnumNull("common.config", "YZQXZ_Prepare_Time");
			}
			if (Default_HeadFrameId == null)
			{
				errors.EnumNull("common.config", "Default_HeadFrameId");
			}
			if (DreamJGC_Rand_Count == null)
			{
				errors.EnumNull("common.config", "DreamJGC_Rand_Count");
			}
			if (JIANGHUPUNPCCHATCOUNT == null)
			{
				errors.EnumNull("common.config", "JIANGHUPUNPCCHATCOUNT");
			}
			if (JIANGHUPUNPCCHATADDFAVOR == null)
			{
				errors.EnumNull("common.config", "JIANGHUPUNPCCHATADDFAVOR");
			}
			if (JIANGHUPUNPCCHATDELY == null)
			{
				errors.EnumNull("common.config", "JIANGHUPUNPCCHATDELY");
			}
			if (FAMILYCHATDELY == null)
			{
				errors.EnumNull("common.config", "FAMILYCHATDELY");
			}
			if (VIP_19_RECHARGE_ACHIEVEMENT_ID == null)
			{
				errors.EnumNull("common.config", "VIP_19_RECHARGE_ACHIEVEMENT_ID");
			}
			if (ANNIVERSARY_CARD_MAX == null)
			{
				errors.EnumNull("common.config", "ANNIVERSARY_CARD_MAX");
			}
			if (ANNIVERSARY_HELPCOUNT_DAILY == null)
			{
				errors.EnumNull("common.config", "ANNIVERSARY_HELPCOUNT_DAILY");
			}
			if (ANNIVERSARY_VIBRATE_CD == null)
			{
				errors.EnumNull("common.config", "ANNIVERSARY_VIBRATE_CD");
			}
			if (ANNIVERSARY_VIBRATE_RANGE == null)
			{
				errors.EnumNull("common.config", "ANNIVERSARY_VIBRATE_RANGE");
			}
			// This is the last presence check. With an empty stream, or a count of zero, every
			// check from the first to this one reports, while all stays empty.
			if (VIP_LEVEL_MIN_ENTER_MAXBSCENE == null)
			{
				errors.EnumNull("common.config", "VIP_LEVEL_MIN_ENTER_MAXBSCENE");
			}
		}
	}
}
