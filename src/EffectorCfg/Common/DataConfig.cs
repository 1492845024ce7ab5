/*
 * Declares, inside the partial class DataConfig, one static string-to-int dictionary and a long
 * run of static auto-properties whose type is DataConfig itself, so each property names one
 * DataConfig object held once per type rather than once per instance. Every property has a public
 * getter and a private setter, so any code can read them but only members of DataConfig can assign
 * them. Neither the dictionary nor any property has an initializer, so each reads as null until
 * DataConfig's own code stores a value, and readers depend on that assignment having happened
 * before they dereference a property. The members never call each other; what they share is being
 * static state on the same type.
 */
using Config;
using System.Collections.Generic;
namespace EffectorCfg.Common
{
    public partial class DataConfig
    {
        /// <summary>
        /// Static, not readonly and with no initializer, so it starts as null and DataConfig code
        /// can replace the whole dictionary at any time. With the default comparer, string keys
        /// match ordinally and case-sensitively, so "Key" and "key" are two entries. Reading a
        /// missing key through the indexer throws KeyNotFoundException, while TryGetValue returns
        /// false and sets the int to 0. Add with a key already present throws ArgumentException,
        /// whereas assigning through the indexer overwrites the old value.
        /// </summary>
        static Dictionary<string, int> oez;
        /// <summary>
        /// Every property from here to the end follows one pattern: a static auto-property typed as
        /// DataConfig. The private setter shuts out every caller outside DataConfig, derived
        /// classes included. The setter does no checking and stores whatever reference it is given,
        /// null included. Reading before any assignment returns null, so dereferencing the result
        /// at that point throws NullReferenceException. Touching any static member of DataConfig
        /// first runs the type's static initialization, if it has any.
        /// </summary>
        public static EffectorCfg.Common.DataConfig Spirit_restore_interval_second { get; private set; }
        /// <summary>
        /// Spirit_restore_value has its own storage, separate from Spirit_restore_interval_second.
        /// Assigning one never changes the other, though the setter can store the same object
        /// reference in both, and then both names reach one shared object.
        /// </summary>
        public static EffectorCfg.Common.DataConfig Spirit_restore_value { get; private set; }
        public static EffectorCfg.Common.DataConfig Spiritlimit { get; private set; }
        /// <summary>
        /// Total_vitality_init, Vitality_init and Vitality_real_capacity are independent
        /// properties, and the type enforces no ordering or sum between the values their objects
        /// carry. Any rule such as one being at most another has to be checked where the objects
        /// are built or read.
        /// </summary>
        public static EffectorCfg.Common.DataConfig Total_vitality_init { get; private set; }
        public static EffectorCfg.Common.DataConfig Vitality_init { get; private set; }
        /// <summary>
        /// The _minute ending here and the _second ending on Spirit_restore_interval_second are
        /// only parts of the identifiers. Both properties have the same DataConfig type and carry
        /// no unit, so any conversion, for example multiplying a minute figure by 60 to compare it
        /// with a second figure, is up to whoever reads the value.
        /// </summary>
        public static EffectorCfg.Common.DataConfig Vitality_restore_interval_minute { get; private set; }
        public static EffectorCfg.Common.DataConfig Vitality_real_capacity { get; private set; }
        public static EffectorCfg.Common.DataConfig Buy_vitality_cost_money { get; private set; }
        public static EffectorCfg.Common.DataConfig Buy_vitality_per_time { get; private set; }
        public static EffectorCfg.Common.DataConfig Arena_wait_time { get; private set; }
        /// <summary>
        /// The words one and five in Sweepcount_one and Sweepcount_five are parts of the names, not
        /// stored numbers. Each property still holds a DataConfig reference, and its value is
        /// whatever object the private setter last received.
        /// </summary>
        public static EffectorCfg.Common.DataConfig Sweepcount_one { get; private set; }
        public static EffectorCfg.Common.DataConfig Sweepcount_five { get; private set; }
        public static EffectorCfg.Common.DataConfig TargetMaxHeight { get; private set; }
        public static EffectorCfg.Common.DataConfig PlaySfxHeight { get; private set; }
        public static EffectorCfg.Common.DataConfig TalentTwoUnblock { get; private set; }
        public static EffectorCfg.Common.DataConfig TalentThreeUnblock { get; private set; }
        public static EffectorCfg.Common.DataConfig TalentChangeCD { get; private set; }
        public static EffectorCfg.Common.DataConfig Teleport_may_sight_distance { get; private set; }
        public static EffectorCfg.Common.DataConfig Npc_may_sight_distance { get; private set; }
        public static EffectorCfg.Common.DataConfig Npc_conversation_distance { get; private set; }
        public static EffectorCfg.Common.DataConfig BattleFieldTimesPerDay { get; private set; }
        /// <summary>
        /// A name ending in Max caps nothing by itself. No code attached to this property compares
        /// or clamps, because the auto-property getter and setter only read and write the stored
        /// reference.
        /// </summary>
        public static EffectorCfg.Common.DataConfig AdvanceMax { get; private set; }
        public static EffectorCfg.Common.DataConfig SweepCostItem { get; private set; }
        public static EffectorCfg.Common.DataConfig ChallengeItemID { get; private set; }
        /// <summary>
        /// Team_Invited_Limit, Team_BindMem_MAX and Team_MEMBER_MAXCOUNT differ in casing style as
        /// well as in words. C# identifiers are case-sensitive, so a caller has to use each
        /// spelling exactly as declared, and a differently cased name refers to nothing here.
        /// </summary>
        public static EffectorCfg.Common.DataConfig Team_Invited_Limit { get; private set; }
        public static EffectorCfg.Common.DataConfig Team_BindMem_MAX { get; private set; }
        public static EffectorCfg.Common.DataConfig Team_MEMBER_MAXCOUNT { get; private set; }
        public static EffectorCfg.Common.DataConfig Team_Empty_Purpose { get; private set; }
        public static EffectorCfg.Common.DataConfig TEAM_CHAT_HEAD_SHOW_TIME { get; private set; }
        public static EffectorCfg.Common.DataConfig SKILL_ADD_POINT_TIP_LEVEL { get; private set; }
        public static EffectorCfg.Common.DataConfig IS_OPEN_NOVICE { get; private set; }
        public static EffectorCfg.Common.DataConfig Ectype_slow_motion_seconds { get; private set; }
        public static EffectorCfg.Common.DataConfig Ectype_victory_action_seconds { get; private set; }
        /// <summary>
        /// CureWeight, AttackWeight and DmgWeight are three independent references. Nothing here
        /// normalizes the weights, so a rule such as the weights summing to a fixed total is not
        /// enforced by this type.
        /// </summary>
        public static EffectorCfg.Common.DataConfig CureWeight { get; private set; }
        public static EffectorCfg.Common.DataConfig AttackWeight { get; private set; }
        public static EffectorCfg.Common.DataConfig DmgWeight { get; private set; }
        public static EffectorCfg.Common.DataConfig PKMinLevel { get; private set; }
        public static EffectorCfg.Common.DataConfig Collect_drop_item_seconds { get; private set; }
        public static EffectorCfg.Common.DataConfig Drop_item_fly_seconds { get; private set; }
        public static EffectorCfg.Common.DataConfig Task_progress_countdown { get; private set; }
        public static EffectorCfg.Common.DataConfig NPC_TALK_FIRST_AUTO_TIME { get; private set; }
        public static EffectorCfg.Common.DataConfig NPC_TALK_SECONE_AUTO_TIME { get; private set; }
        public static EffectorCfg.Common.DataConfig QINGGONG_JUMP_POINT_SIGHT_DISTANCE { get; private set; }
        public static EffectorCfg.Common.DataConfig OVER_TOP_NPC_SIGHT { get; private set; }
        public static EffectorCfg.Common.DataConfig MONSTER_HEAD_BAR_SIGHT { get; private set; }
        public static EffectorCfg.Common.DataConfig PANEL_CD_BAR_TREASURE_TIME { get; private set; }
        /// <summary>
        /// The four NPC_INTERACTION_ properties do not depend on one another, and none has an
        /// initializer, so their textual order has no effect and reordering the declarations is
        /// harmless. If static initializers are ever added, they run in textual order during type
        /// initialization. An initializer that read a property declared further down would then see
        /// null.
        /// </summary>
        public static EffectorCfg.Common.DataConfig NPC_INTERACTION_CAMREA_DISTANCE { get; private set; }
        public static EffectorCfg.Common.DataConfig NPC_INTERACTION_CAMERA_Y { get; private set; }
        public static EffectorCfg.Common.DataConfig NPC_INTERACTION_CAMERA_X { get; private set; }
        public static EffectorCfg.Common.DataConfig NPC_INTERACTION_PERSON_DISTANCE { get; private set; }
        public static EffectorCfg.Common.DataConfig DEFAUT_BORN_SCENE { get; private set; }
        public static EffectorCfg.Common.DataConfig PRESSING_INVOKE_TIME { get; private set; }
        /// <summary>
        /// ExpBonus, ExpBonusMax, ExpReduction and ExpReductionMax pair one to one with the four
        /// _WildScene properties that follow, giving eight separate slots in all. Assigning a base
        /// property never fills its _WildScene counterpart, and the reverse is also true.
        /// </summary>
        public static EffectorCfg.Common.DataConfig ExpBonus { get; private set; }
        public static EffectorCfg.Common.DataConfig ExpBonusMax { get; private set; }
        public static EffectorCfg.Common.DataConfig ExpReduction { get; private set; }
        public static EffectorCfg.Common.DataConfig ExpReductionMax { get; private set; }
        public static EffectorCfg.Common.DataConfig ExpBonus_WildScene { get; private set; }
        public static EffectorCfg.Common.DataConfig ExpBonusMax_WildScene { get; private set; }
        public static EffectorCfg.Common.DataConfig ExpReduction_WildScene { get; private set; }
        public static EffectorCfg.Common.DataConfig ExpReductionMax_WildScene { get; private set; }
        /// <summary>
        /// DefaultSceneId is a separate property from DEFAUT_BORN_SCENE above. They can hold
        /// different objects or the same one, and nothing here keeps them in step.
        /// </summary>
        public static EffectorCfg.Common.DataConfig DefaultSceneId { get; private set; }
        public static EffectorCfg.Common.DataConfig SelectTargetHitDistance { get; private set; }
        public static EffectorCfg.Common.DataConfig SelectTagClearTime { get; private set; }
        public static EffectorCfg.Common.DataConfig TargetSfxDiMianOffset { get; private set; }
        public static EffectorCfg.Common.DataConfig TargetSfxTouDingOffset { get; private set; }
        public static EffectorCfg.Common.DataConfig Hp_Change_Slide_Time { get; private set; }
        public static EffectorCfg.Common.DataConfig Mp_Change_Slide_Time { get; private set; }
        public static EffectorCfg.Common.DataConfig Sa_Change_Slide_Time { get; private set; }
        public static EffectorCfg.Common.DataConfig Sa_To_Full_Time { get; private set; }
        /// <summary>
        /// A name containing Ratio says nothing about the range of what the object carries. The
        /// property type admits any DataConfig reference, so whether a fraction such as 0.3 or a
        /// whole number such as 30 is meant cannot be enforced here.
        /// </summary>
        public static EffectorCfg.Common.DataConfig Danger_Hp_Ratio { get; private set; }
        public static EffectorCfg.Common.DataConfig Danger_Sync_Interval { get; private set; }
        /// <summary>
        /// The four Friend_ limits are plain stored references, and no counting of requests,
        /// friends or groups happens in these members. Enforcing a limit such as at most N pending
        /// requests falls to the code that reads these objects.
        /// </summary>
        public static EffectorCfg.Common.DataConfig Friend_Request_Max_Count { get; private set; }
        public static EffectorCfg.Common.DataConfig Friend_Max_Count { get; private set; }
        public static EffectorCfg.Common.DataConfig Friend_Level_Limit { get; private set; }
        public static EffectorCfg.Common.DataConfig Friend_Group_Max_Count { get; private set; }
        public static EffectorCfg.Common.DataConfig Zone_Note_Max_Length { get; private set; }
        public static EffectorCfg.Common.DataConfig Zone_Tag_Max_Length { get; private set; }
        public static EffectorCfg.Common.DataConfig Sprite_Refresh_Cost { get; private set; }
        public static EffectorCfg.Common.DataConfig Sprite_Max_Quality_Id { get; private set; }
        public static EffectorCfg.Common.DataConfig Sprite_Refresh_Level { get; private set; }
        public static EffectorCfg.Common.DataConfig Sprite_Level_Max { get; private set; }
        public static EffectorCfg.Common.DataConfig Sprite_SoulCrystal_Count_Per_RandCrystal { get; private set; }
        public static EffectorCfg.Common.DataConfig Sprite_Matrix_Slot_Open_Tool_Id { get; private set; }
        public static EffectorCfg.Common.DataConfig OldAccountAddExpPer { get; private set; }
        public static EffectorCfg.Common.DataConfig OldAccountAddExpTime { get; private set; }
        public static EffectorCfg.Common.DataConfig DefaultTitleid { get; private set; }
        /// <summary>
        /// The Live_ entries and LiveCountRequestCD use two naming styles but have the same type
        /// and the same private setter. Only the exact identifier selects which static slot is
        /// read.
        /// </summary>
        public static EffectorCfg.Common.DataConfig Live_Bullet_Msg_Max_Length { get; private set; }
        public static EffectorCfg.Common.DataConfig Live_Max_Room_Count { get; private set; }
        public static EffectorCfg.Common.DataConfig Live_Praise_CD { get; private set; }
        public static EffectorCfg.Common.DataConfig Live_ShareRoom_CD { get; private set; }
        public static EffectorCfg.Common.DataConfig Live_RefreshRoomList_CD { get; private set; }
        public static EffectorCfg.Common.DataConfig LiveCountRequestCD { get; private set; }
        public static EffectorCfg.Common.DataConfig Npc_Distance { get; private set; }
        public static EffectorCfg.Common.DataConfig Duel_CountDown { get; private set; }
        public static EffectorCfg.Common.DataConfig AutoFightStayRadius { get; private set; }
        public static EffectorCfg.Common.DataConfig Rank_Count { get; private set; }
        /// <summary>
        /// Chubao_Probability, Chubao_Radius and Chubao_Treasure are independent. Nothing here
        /// checks that a probability stays inside any range, such as between 0 and 1, before it
        /// reaches a reader.
        /// </summary>
        public static EffectorCfg.Common.DataConfig Chubao_Probability { get; private set; }
        public static EffectorCfg.Common.DataConfig Chubao_Radius { get; private set; }
        public static EffectorCfg.Common.DataConfig Chubao_Treasure { get; private set; }
        /// <summary>
        /// The Guild_ and GUILD_ properties from here through GUILD_INVITATION_PERIOD form a run of
        /// related names only by prefix. The type groups nothing, so adding a new guild entry means
        /// declaring another static property like these.
        /// </summary>
        public static EffectorCfg.Common.DataConfig Guild_Count { get; private set; }
        public static EffectorCfg.Common.DataConfig Guild_Member_Count { get; private set; }
        public static EffectorCfg.Common.DataConfig Guild_Intern_Count { get; private set; }
        public static EffectorCfg.Common.DataConfig GUILD_NAME_MAX_LENGTH { get; private set; }
        public static EffectorCfg.Common.DataConfig GUILD_DECLARATION_MAX_LENGTH { get; private set; }
        public static EffectorCfg.Common.DataConfig Guild_AutoRequest_Count { get; private set; }
        public static EffectorCfg.Common.DataConfig Guild_Create_Coin { get; private set; }
        public static EffectorCfg.Common.DataConfig Guild_Create_Cost { get; private set; }
        public static EffectorCfg.Common.DataConfig GUILD_MAIL_TITLE_MAX_LENGTH { get; private set; }
        public static EffectorCfg.Common.DataConfig GUILD_MAIL_CONTENT_MAX_LENGTH { get; private set; }
        public static EffectorCfg.Common.DataConfig Guild_Intern_Time { get; private set; }
        public static EffectorCfg.Common.DataConfig GUILD_MASTER_MAX_OFFLINE_TIME { get; private set; }
        public static EffectorCfg.Common.DataConfig GUILD_PROBATION_TIME { get; private set; }
        public static EffectorCfg.Common.DataConfig GUILD_ABDICATE_DURATION_TIME { get; private set; }
        public static EffectorCfg.Common.DataConfig GUILD_ABDICATE_NEED_JOIN_TIME { get; private set; }
        public static EffectorCfg.Common.DataConfig GUILD_PRSENT_MONEY_ON_CREATE { get; private set; }
        public static EffectorCfg.Common.DataConfig GUILD_INVITATION_LIST_LIMIT { get; private set; }
        public static EffectorCfg.Common.DataConfig GUILD_INVITATION_PERIOD { get; private set; }
        public static EffectorCfg.Common.DataConfig ResetSkillItemId { get; private set; }
        public static EffectorCfg.Common.DataConfig UserSdkLogin { get; private set; }
        /// <summary>
        /// MESSAGEVOICE_MIN_TIME and MESSAGEVOICE_MAX_TIME are two unconnected slots. No check
        /// makes the minimum no greater than the maximum, so storing a larger object in MIN than in
        /// MAX raises no error here.
        /// </summary>
        public static EffectorCfg.Common.DataConfig MESSAGEVOICE_MIN_TIME { get; private set; }
        public static EffectorCfg.Common.DataConfig MESSAGEVOICE_MAX_TIME { get; private set; }
        public static EffectorCfg.Common.DataConfig MESSAGE_VOICE_TIP_SHOW_DELAY_SECOND { get; private set; }
        public static EffectorCfg.Common.DataConfig MESSAGE_VOICE_RECORD_DELAY_SECOND { get; private set; }
        public static EffectorCfg.Common.DataConfig MESSAGE_VOICE_ADD_DELAY_SECOND_WHEN_BE_BROADCASTER { get; private set; }
        public static EffectorCfg.Common.DataConfig REALTIME_VOICE_DEFAULT_EXPIRED_SECOND { get; private set; }
        public static EffectorCfg.Common.DataConfig REALTIME_VOICE_IDLE_DURATION_SECOND_FOR_DESTROY { get; private set; }
        public static EffectorCfg.Common.DataConfig CHAT_NEARBY_COOLDOWNTIME { get; private set; }
        public static EffectorCfg.Common.DataConfig CHAT_WORLD_COOLDOWNTIME { get; private set; }
        public static EffectorCfg.Common.DataConfig CHAT_CROSS_WORLD_COOLDOWNTIME { get; private set; }
        /// <summary>
        /// MAX_VIGOR and the five per-channel VIGOR properties after it do not derive from one
        /// another. MAX_VIGOR bounds nothing in these members; any comparison between a channel
        /// cost and the maximum happens where the values are read.
        /// </summary>
        public static EffectorCfg.Common.DataConfig MAX_VIGOR { get; private set; }
        public static EffectorCfg.Common.DataConfig WORLD_VIGOR { get; private set; }
        public static EffectorCfg.Common.DataConfig CROSS_WORLD_VIGOR { get; private set; }
        public static EffectorCfg.Common.DataConfig FRIEND_VIGOR { get; private set; }
        public static EffectorCfg.Common.DataConfig PRIVATE_VIGOR { get; private set; }
        public static EffectorCfg.Common.DataConfig LIVE_BULLETSCREEN_VIGOR { get; private set; }
        public static EffectorCfg.Common.DataConfig Dodge_Skill_Open_Level { get; private set; }
        public static EffectorCfg.Common.DataConfig VIP_MIN_LEVEL_FOR_CHAT_NOT_COST_VIGOR { get; private set; }
        public static EffectorCfg.Common.DataConfig WORLD_CHAT_ROLE_LEVEL_LIMIT { get; private set; }
        public static EffectorCfg.Common.DataConfig CROSS_WORLD_CHAT_ROLE_LEVEL_LIMIT { get; private set; }
        public static EffectorCfg.Common.DataConfig ONE_KEY_YELLING_VIGOR_COST { get; private set; }
        public static EffectorCfg.Common.DataConfig ONE_KEY_YELLING_NOT_COST_VIGOR_VIP_LIMIT { get; private set; }
        public static EffectorCfg.Common.DataConfig WorldBoss_LastHit_Notify { get; private set; }
        public static EffectorCfg.Common.DataConfig WorldBoss_MostDamage_Notify { get; private set; }
        public static EffectorCfg.Common.DataConfig WorldBoss_Luckprize_Notify { get; private set; }
        public static EffectorCfg.Common.DataConfig Team_Ectype_Confirm_Time { get; private set; }
        public static EffectorCfg.Common.DataConfig Teammate_Ectype_Confirm_Time { get; private set; }
        public static EffectorCfg.Common.DataConfig Jiguancheng_Upper_Tower { get; private set; }
        public static EffectorCfg.Common.DataConfig Jiguancheng_Lower_Tower { get; private set; }
        public static EffectorCfg.Common.DataConfig Escape_Stick_Time { get; private set; }
        public static EffectorCfg.Common.DataConfig EQUIP_INHERIT_SUPPORT_ACCESSORY_MIN_LEVEL { get; private set; }
        public static EffectorCfg.Common.DataConfig EQUIP_RUNE_SUPPORT_ACCESSORY_MIN_LEVEL { get; private set; }
        public static EffectorCfg.Common.DataConfig EQUIP_REFINE_SUPPORT_ACCESSORY_MIN_LEVEL { get; private set; }
        public static EffectorCfg.Common.DataConfig EQUIP_WASH_CLICK_WAIT_SECOND { get; private set; }
        public static EffectorCfg.Common.DataConfig EQUIP_REFINE_AFTER_MOONBOX_COOLDOWN_MINUTES { get; private set; }
        public static EffectorCfg.Common.DataConfig EQUIP_ADVANCED_SFX_ACTIVE_WITH_MIN_VIP { get; private set; }
        public static EffectorCfg.Common.DataConfig Mail_Attachment_Limit_Count { get; private set; }
        public static EffectorCfg.Common.DataConfig Exam_Second_Score { get; private set; }
        /// <summary>
        /// The PVP_ entries, like every property here, are static. A single assignment is therefore
        /// seen by every reader in the process from then on, and no separate copy exists per caller
        /// or per instance.
        /// </summary>
        public static EffectorCfg.Common.DataConfig PVP_LEVEL { get; private set; }
        public static EffectorCfg.Common.DataConfig PVP_WildStartTime { get; private set; }
        public static EffectorCfg.Common.DataConfig PVP_WildInterval { get; private set; }
        public static EffectorCfg.Common.DataConfig PVP_ChaseDis { get; private set; }
        public static EffectorCfg.Common.DataConfig PVP_EscapeDis { get; private set; }
        public static EffectorCfg.Common.DataConfig PVP_Chase_Buff { get; private set; }
        public static EffectorCfg.Common.DataConfig DOUBLE_MOTION_DIS { get; private set; }
        public static EffectorCfg.Common.DataConfig Line_Full { get; private set; }
        public static EffectorCfg.Common.DataConfig Line_Busy { get; private set; }
        /// <summary>
        /// Four prefixes, Qianghao, Jianke, Shushi and Yishi, each get a Show, Small and Big time,
        /// making twelve properties. They are not an array or a table keyed by prefix, so picking
        /// one of the four groups at run time takes explicit branching over the names.
        /// </summary>
        public static EffectorCfg.Common.DataConfig Qianghao_Show_Time { get; private set; }
        public static EffectorCfg.Common.DataConfig Qianghao_Small_Time { get; private set; }
        public static EffectorCfg.Common.DataConfig Qianghao_Big_Time { get; private set; }
        public static EffectorCfg.Common.DataConfig Jianke_Show_Time { get; private set; }
        public static EffectorCfg.Common.DataConfig Jianke_Small_Time { get; private set; }
        public static EffectorCfg.Common.DataConfig Jianke_Big_Time { get; private set; }
        public static EffectorCfg.Common.DataConfig Shushi_Show_Time { get; private set; }
        public static EffectorCfg.Common.DataConfig Shushi_Small_Time { get; private set; }
        public static EffectorCfg.Common.DataConfig Shushi_Big_Time { get; private set; }
        public static EffectorCfg.Common.DataConfig Yishi_Show_Time { get; private set; }
        public static EffectorCfg.Common.DataConfig Yishi_Small_Time { get; private set; }
        public static EffectorCfg.Common.DataConfig Yishi_Big_Time { get; private set; }
        /// <summary>
        /// Dodge_Skill_Open_Main_Task_Id1 and Id2 are two distinct properties, not an indexed pair.
        /// No indexer exists, so code that treats them as a list has to read each name in turn.
        /// </summary>
        public static EffectorCfg.Common.DataConfig Dodge_Skill_Open_Main_Task_Id1 { get; private set; }
        public static EffectorCfg.Common.DataConfig Dodge_Skill_Open_Main_Task_Id2 { get; private set; }
        public static EffectorCfg.Common.DataConfig Monster_Max_Height_That_Can_Walk { get; private set; }
        public static EffectorCfg.Common.DataConfig Npc_Max_Height_That_Can_Walk { get; private set; }
        public static EffectorCfg.Common.DataConfig Alert_Auto_Close_Seconds { get; private set; }
        public static EffectorCfg.Common.DataConfig Jinbi_Yinbi { get; private set; }
        public static EffectorCfg.Common.DataConfig Yuanbao_Jinbi { get; private set; }
        public static EffectorCfg.Common.DataConfig SignCount_RewardBy_RoundBegin { get; private set; }
        public static EffectorCfg.Common.DataConfig RewardSignCount_Activeness { get; private set; }
        public static EffectorCfg.Common.DataConfig NearGuildRank { get; private set; }
        /// <summary>
        /// Stall_Price_Upper_Ratio and Stall_Price_Lower_Ratio carry no enforced relation. Nothing
        /// here guarantees that the lower value stays below the upper one, or that either is set at
        /// all.
        /// </summary>
        public static EffectorCfg.Common.DataConfig Stall_Price_Upper_Ratio { get; private set; }
        public static EffectorCfg.Common.DataConfig Stall_Price_Lower_Ratio { get; private set; }
        public static EffectorCfg.Common.DataConfig Stall_Global_Limit { get; private set; }
        public static EffectorCfg.Common.DataConfig Stall_Limit { get; private set; }
        public static EffectorCfg.Common.DataConfig Stall_Sell_Ratio { get; private set; }
        public static EffectorCfg.Common.DataConfig Stall_Sell_Tax_Ratio { get; private set; }
        public static EffectorCfg.Common.DataConfig Stall_Sell_Min_Tax { get; private set; }
        public static EffectorCfg.Common.DataConfig Stall_Broadcast_Minutes { get; private set; }
        public static EffectorCfg.Common.DataConfig Stall_Search_Text_Limit { get; private set; }
        public static EffectorCfg.Common.DataConfig Stall_Follow_Limit { get; private set; }
        public static EffectorCfg.Common.DataConfig Stall_Action_Server_Limit { get; private set; }
        public static EffectorCfg.Common.DataConfig Stall_Action_Client_Limit { get; private set; }
        public static EffectorCfg.Common.DataConfig Stall_Min_Cost { get; private set; }
        public static EffectorCfg.Common.DataConfig Stall_Expiry_Hours { get; private set; }
        public static EffectorCfg.Common.DataConfig Stall_Items_Per_Page { get; private set; }
        public static EffectorCfg.Common.DataConfig Stall_Preload_Pages { get; private set; }
        public static EffectorCfg.Common.DataConfig Stall_Max_Pages_For_Special { get; private set; }
        public static EffectorCfg.Common.DataConfig Stall_Up_Limit_Per_Day { get; private set; }
        public static EffectorCfg.Common.DataConfig BLACKLIST_MAX_NUM_LIMIT { get; private set; }
        public static EffectorCfg.Common.DataConfig EQUIP_RUNE_ADD_TIP_SHOW_TIME { get; private set; }
        /// <summary>
        /// The eight ENERGY_ properties are separate static slots. ENERGY_COUNT_LIMIT and
        /// ENERGY_COUNT_LIMIT_WHEN_BUY in particular are independent, so updating one never adjusts
        /// the other.
        /// </summary>
        public static EffectorCfg.Common.DataConfig ENERGY_INITIAL_COUNT { get; private set; }
        public static EffectorCfg.Common.DataConfig ENERGY_COUNT_LIMIT { get; private set; }
        public static EffectorCfg.Common.DataConfig ENERGY_RESTORE_INTERVAL_MINUTE { get; private set; }
        public static EffectorCfg.Common.DataConfig ENERGY_RESTORE_ADD_ENERGY_COUNT_PER_PERIOD { get; private set; }
        public static EffectorCfg.Common.DataConfig ENERGY_BUY_ADD_ENERGY_COUNT_PER_TIME { get; private set; }
        public static EffectorCfg.Common.DataConfig ENERGY_BUY_COST_PER_TIME { get; private set; }
        public static EffectorCfg.Common.DataConfig ENERGY_COUNT_LIMIT_WHEN_BUY { get; private set; }
        public static EffectorCfg.Common.DataConfig ENERGY_COUNT_ADD_BY_PER_ACTIVENESS { get; private set; }
        public static EffectorCfg.Common.DataConfig CAST_EQUIP_SPECIAL_CAST_PROFICIENCY_LIMIT { get; private set; }
        public static EffectorCfg.Common.DataConfig LeaderGift_MaxCount { get; private set; }
        public static EffectorCfg.Common.DataConfig MARRY_LEVEL { get; private set; }
        public static EffectorCfg.Common.DataConfig MARRY_FRIENDLY_NUM { get; private set; }
        public static EffectorCfg.Common.DataConfig MARRY_MAN_TITLE { get; private set; }
        public static EffectorCfg.Common.DataConfig MARRY_WOMAN_TITLE { get; private set; }
        public static EffectorCfg.Common.DataConfig MARRY_DIVORCE_FORCE { get; private set; }
        public static EffectorCfg.Common.DataConfig MARRY_AGREE_MAN { get; private set; }
        public static EffectorCfg.Common.DataConfig MARRY_AGREE_WOMAN { get; private set; }
        /// <summary>
        /// The digits in SCREEN_SAVING_5_TIME and SCREEN_SAVING_10_TIME are characters of the
        /// identifiers. The numbers 5 and 10 are not stored anywhere by these declarations.
        /// </summary>
        public static EffectorCfg.Common.DataConfig SCREEN_SAVING_TIME { get; private set; }
        public static EffectorCfg.Common.DataConfig SCREEN_SAVING_5_TIME { get; private set; }
        public static EffectorCfg.Common.DataConfig SCREEN_SAVING_10_TIME { get; private set; }
        public static EffectorCfg.Common.DataConfig HEAD_ICON_URL_CACHE_NUM { get; private set; }
        public static EffectorCfg.Common.DataConfig CHAT_HORN_CUSTOM_HEADICON_ROLE_LEVEL_LIMIT { get; private set; }
        public static EffectorCfg.Common.DataConfig ROLE_BRIEF_CUSTOM_HEADICON_ROLE_LEVEL_LIMIT { get; private set; }
        public static EffectorCfg.Common.DataConfig LOVE_TASK_FAVOR { get; private set; }
        public static EffectorCfg.Common.DataConfig EXAM_HELP_NUM { get; private set; }
        public static EffectorCfg.Common.DataConfig CAST_MASTERY_COST { get; private set; }
        public static EffectorCfg.Common.DataConfig Dialog_Sound_Limit_BgEnv { get; private set; }
        public static EffectorCfg.Common.DataConfig Dialog_Sound_Limit_Battle { get; private set; }
        public static EffectorCfg.Common.DataConfig Dialog_Sound_Limit_Dialog { get; private set; }
        public static EffectorCfg.Common.DataConfig Select_Target_H_First { get; private set; }
        public static EffectorCfg.Common.DataConfig SceneTaskCollectLeve { get; private set; }
        public static EffectorCfg.Common.DataConfig FASHION_PINCH_COST { get; private set; }
        public static EffectorCfg.Common.DataConfig FASHION_PINCH_COST_COIN_TYPE { get; private set; }
        public static EffectorCfg.Common.DataConfig FASHION_MAX_RANDOM_PALLET { get; private set; }
        /// <summary>
        /// COST10, COST50 and COST100 work the same way. Each is a DataConfig reference, and the
        /// trailing digits neither set a value nor order the three properties.
        /// </summary>
        public static EffectorCfg.Common.DataConfig FASHION_UNLOCK_RANDOM_PALLET_COST10 { get; private set; }
        public static EffectorCfg.Common.DataConfig FASHION_UNLOCK_RANDOM_PALLET_COST50 { get; private set; }
        public static EffectorCfg.Common.DataConfig FASHION_UNLOCK_RANDOM_PALLET_COST100 { get; private set; }
        public static EffectorCfg.Common.DataConfig FASHION_SHOW_TEAM_REQUIRE { get; private set; }
        public static EffectorCfg.Common.DataConfig SCENE_EXAM_EASYQUESTION_COUNT { get; private set; }
        public static EffectorCfg.Common.DataConfig SCENE_EXAM_NORMALQUESTION_COUNT { get; private set; }
        public static EffectorCfg.Common.DataConfig SCENE_EXAM_DIFFICULTQUESTION_COUNT { get; private set; }
        public static EffectorCfg.Common.DataConfig SCENE_EXAM_ROLE_RELIVE_COUNT { get; private set; }
        public static EffectorCfg.Common.DataConfig SCENE_EXAM_ANSWER_TIME { get; private set; }
        public static EffectorCfg.Common.DataConfig SCENE_EXAM_WAIT_TIME { get; private set; }
        public static EffectorCfg.Common.DataConfig SCENE_EXAM_SFX_TIME { get; private set; }
        public static EffectorCfg.Common.DataConfig SCENE_EXAM_RESULT_TIME { get; private set; }
        public static EffectorCfg.Common.DataConfig SCENE_EXAM_END_TIME { get; private set; }
        public static EffectorCfg.Common.DataConfig SCENE_EXAM_RELIVE_ITEM { get; private set; }
        public static EffectorCfg.Common.DataConfig SCENE_EXAM_RED_NPC { get; private set; }
        public static EffectorCfg.Common.DataConfig SCENE_EXAM_BLUE_NPC { get; private set; }
        public static EffectorCfg.Common.DataConfig SCENE_EXAM_PCU_MIN { get; private set; }
        public static EffectorCfg.Common.DataConfig SCENE_EXAM_AWARDMONEY_MUL { get; private set; }
        public static EffectorCfg.Common.DataConfig SCENE_EXAM_JOINROLE_MUL { get; private set; }
        public static EffectorCfg.Common.DataConfig SCENE_EXAM_RAND_NUM { get; private set; }
        /// <summary>
        /// SCENE_EXAM_RATE_1 through SCENE_EXAM_RATE_10 are ten separately named properties. Adding
        /// an eleventh means declaring a new property, and code that walks all the rates has to
        /// list every name, because the numbers cannot be indexed.
        /// </summary>
        public static EffectorCfg.Common.DataConfig SCENE_EXAM_RATE_1 { get; private set; }
        public static EffectorCfg.Common.DataConfig SCENE_EXAM_RATE_2 { get; private set; }
        public static EffectorCfg.Common.DataConfig SCENE_EXAM_RATE_3 { get; private set; }
        public static EffectorCfg.Common.DataConfig SCENE_EXAM_RATE_4 { get; private set; }
        public static EffectorCfg.Common.DataConfig SCENE_EXAM_RATE_5 { get; private set; }
        public static EffectorCfg.Common.DataConfig SCENE_EXAM_RATE_6 { get; private set; }
        public static EffectorCfg.Common.DataConfig SCENE_EXAM_RATE_7 { get; private set; }
        public static EffectorCfg.Common.DataConfig SCENE_EXAM_RATE_8 { get; private set; }
        public static EffectorCfg.Common.DataConfig SCENE_EXAM_RATE_9 { get; private set; }
        public static EffectorCfg.Common.DataConfig SCENE_EXAM_RATE_10 { get; private set; }
        public static EffectorCfg.Common.DataConfig SCENE_EXAM_PCU_FAKE { get; private set; }
        /// <summary>
        /// GUILD_RENAME_CD and GUILD_RENAME_COST sit apart from the earlier Guild_ run only by
        /// position. Declaration order has no effect on them, because none of these properties has
        /// an initializer.
        /// </summary>
        public static EffectorCfg.Common.DataConfig GUILD_RENAME_CD { get; private set; }
        public static EffectorCfg.Common.DataConfig GUILD_RENAME_COST { get; private set; }
        public static EffectorCfg.Common.DataConfig RECHARGE_GROWTH_ROLELEVEL_LIMIT { get; private set; }
        public static EffectorCfg.Common.DataConfig RECHARGE_REBIRTH_BUY_TIP_ROLE_LEVEL_LIMIT { get; private set; }
        public static EffectorCfg.Common.DataConfig RECHARGE_REBIRTH_BUY_RED_ROLE_LEVEL_LIMIT { get; private set; }
        public static EffectorCfg.Common.DataConfig RECHARGE_REBIRTH_PANEL_SHOW_ROLE_LEVEL_LIMIT { get; private set; }
        /// <summary>
        /// The FSHOW_ properties include an NPC id, a map id and a distance as separate slots.
        /// Nothing here ties the id and map id together, so a mismatch between them would not be
        /// detected by this type.
        /// </summary>
        public static EffectorCfg.Common.DataConfig FSHOW_CONFIRM_EXPIRY_SECONDS { get; private set; }
        public static EffectorCfg.Common.DataConfig FSHOW_LEVEL_REQUIRE { get; private set; }
        public static EffectorCfg.Common.DataConfig FSHOW_MAX_PRAISE { get; private set; }
        public static EffectorCfg.Common.DataConfig FSHOW_NPC_ID { get; private set; }
        public static EffectorCfg.Common.DataConfig FSHOW_NPC_MAP_ID { get; private set; }
        public static EffectorCfg.Common.DataConfig FSHOW_NPC_DISTANCE { get; private set; }
        public static EffectorCfg.Common.DataConfig FSHOW_MAX_SHARE_PRAISE { get; private set; }
        public static EffectorCfg.Common.DataConfig FSHOW_ALERT_PRAISE { get; private set; }
        public static EffectorCfg.Common.DataConfig FSHOW_MAX_REFRESH { get; private set; }
        public static EffectorCfg.Common.DataConfig REFINE_REFRESH_DELAY { get; private set; }
        public static EffectorCfg.Common.DataConfig REFINE_ALERT_LEVEL { get; private set; }
        public static EffectorCfg.Common.DataConfig InvitationMaxLvl { get; private set; }
        public static EffectorCfg.Common.DataConfig Invitation_max_friend_num { get; private set; }
        public static EffectorCfg.Common.DataConfig Invitation_max_apply_num { get; private set; }
        public static EffectorCfg.Common.DataConfig Invitation_max_share_yuanbao { get; private set; }
        public static EffectorCfg.Common.DataConfig RESERVED_AWARD_OUT_TIME { get; private set; }
        public static EffectorCfg.Common.DataConfig REGULAR_PLAYER_RECHARGE_HISTORY_GET_LEVEL_LIMIT { get; private set; }
        public static EffectorCfg.Common.DataConfig REGULAR_PLAYER_RECHARGE_HISTORY_ALGORITHM { get; private set; }
        public static EffectorCfg.Common.DataConfig REGULAR_PLAYER_RECHARGE_HISTORY_MAX { get; private set; }
        /// <summary>
        /// The CHINESE_MARRY entries, together with the differently spelled neighbours among them,
        /// are distinct identifiers. A caller must match each declared spelling exactly, since a
        /// near-miss name fails to compile instead of resolving to a neighbour.
        /// </summary>
        public static EffectorCfg.Common.DataConfig CHINESE_MARRY_NORMAL_TASK { get; private set; }
        public static EffectorCfg.Common.DataConfig CHINESE_MARRY_GOOD_TASK { get; private set; }
        public static EffectorCfg.Common.DataConfig CHINESE_MARRY_NORMAL_HEAD_FASHION { get; private set; }
        public static EffectorCfg.Common.DataConfig CHINESE_MARRY_NORAML_BODY_FASHION { get; private set; }
        public static EffectorCfg.Common.DataConfig CHINESE_MARRY_NORAML_SHOE_FASHION { get; private set; }
        public static EffectorCfg.Common.DataConfig CHINESE_MARRY_GOOD_HEAD_FASHION { get; private set; }
        public static EffectorCfg.Common.DataConfig CHINESE_MARRY_GOOD_BODY_FASHION { get; private set; }
        public static EffectorCfg.Common.DataConfig CHINESD_MARRY_GOOD_SHOE_FASHION { get; private set; }
        public static EffectorCfg.Common.DataConfig CHINESE_MARRY_NORMAL_HEAD_CAP_FASHION { get; private set; }
        public static EffectorCfg.Common.DataConfig CHINESE_MARRY_GOOD_HEAD_CAP_FASHION { get; private set; }
        public static EffectorCfg.Common.DataConfig GUILD_QUIZ { get; private set; }
        public static EffectorCfg.Common.DataConfig COLLECT_RARE_FAILED_CD { get; private set; }
        public static EffectorCfg.Common.DataConfig TEAM_GOAL_TEAMATE_LEVEL_MAX { get; private set; }
        public static EffectorCfg.Common.DataConfig EQUIP_UPGRADE_OUT_RED_ROLE_LEVEL_LIMIT { get; private set; }
        public static EffectorCfg.Common.DataConfig EQUIP_UPGRADE_FAIL_COUNT_TO_NEXT_SUCC { get; private set; }
        public static EffectorCfg.Common.DataConfig EQUIP_GEM_RECOMMEND_LEVEL { get; private set; }
        public static EffectorCfg.Common.DataConfig EQUIP_GEM_RED_ROLE_LEVLE_LIMIT { get; private set; }
        /// <summary>
        /// Nothing in this property prevents the object it holds from carrying zero, and nothing
        /// prevents the property itself from being null. A reader that uses the carried value as a
        /// divisor has to guard against both before dividing.
        /// </summary>
        public static EffectorCfg.Common.DataConfig EQUIP_REFINE_MODIFIED_PROBABILITY_DENOMINATOR { get; private set; }
        public static EffectorCfg.Common.DataConfig EQUIP_REFINE_MINUS_VALUE_EFFECT_BEFORE_REFINE_LEVEL { get; private set; }
        public static EffectorCfg.Common.DataConfig ANIM_SPEED { get; private set; }
        public static EffectorCfg.Common.DataConfig Prestige_MaxOverTribute { get; private set; }
        public static EffectorCfg.Common.DataConfig Prestige_MaxWeekCoin { get; private set; }
        public static EffectorCfg.Common.DataConfig BackHome_Longest_Time { get; private set; }
        public static EffectorCfg.Common.DataConfig CHAT_SHOW_TIME_INTERVAL { get; private set; }
        public static EffectorCfg.Common.DataConfig CHAT_SOUND_ID { get; private set; }
        public static EffectorCfg.Common.DataConfig CHAT_PAOPAO_SIZE { get; private set; }
        public static EffectorCfg.Common.DataConfig CHAT_SOUND_CD { get; private set; }
        public static EffectorCfg.Common.DataConfig MINI_GAME_ON { get; private set; }
        public static EffectorCfg.Common.DataConfig Parkour_Player_Talk { get; private set; }
        public static EffectorCfg.Common.DataConfig Month_Card_First_Charge_CD_Minutes { get; private set; }
        public static EffectorCfg.Common.DataConfig Month_Card_Min_Charge_Require { get; private set; }
        public static EffectorCfg.Common.DataConfig Month_Card_Max_Charge_Require { get; private set; }
        /// <summary>
        /// Fake_Recharge_Min, Fake_Recharge_Max, Fake_Recharge_A and Fake_Recharge_B are
        /// independent. As with the other Min and Max pairs here, no ordering between them is
        /// checked.
        /// </summary>
        public static EffectorCfg.Common.DataConfig Fake_Recharge_Min { get; private set; }
        public static EffectorCfg.Common.DataConfig Fake_Recharge_Max { get; private set; }
        public static EffectorCfg.Common.DataConfig Fake_Recharge_A { get; private set; }
        public static EffectorCfg.Common.DataConfig Fake_Recharge_B { get; private set; }
        public static EffectorCfg.Common.DataConfig LUCKY_VALUE_COMBATPOWER_RATIO { get; private set; }
        public static EffectorCfg.Common.DataConfig BulletScreen_Live_Second_Max { get; private set; }
        public static EffectorCfg.Common.DataConfig BulletScreen_Exam_Second_Max { get; private set; }
        public static EffectorCfg.Common.DataConfig DoubleFlyRequestValidSecond { get; private set; }
        public static EffectorCfg.Common.DataConfig DoubleFlyRequestCountMax { get; private set; }
        public static EffectorCfg.Common.DataConfig DoubleFlyRequestValidDistance { get; private set; }
        public static EffectorCfg.Common.DataConfig DoubleFlyNeedVipLevel { get; private set; }
        public static EffectorCfg.Common.DataConfig Ectype_EKRQ_Leader_AWARD_ITEMID { get; private set; }
        /// <summary>
        /// AnimPlay_Time and ANIM_SPEED above are separate slots with no link, so neither is
        /// computed from the other. New entries added after this one follow the same pattern,
        /// readable everywhere and assignable only from inside DataConfig.
        /// </summary>
        public static EffectorCfg.Common.DataConfig AnimPlay_Time { get; private set; }
    }
}
