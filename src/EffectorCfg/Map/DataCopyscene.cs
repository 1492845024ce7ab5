/*
 * Loads a table of map scene configuration rows from a binary config stream and exposes them by
 * integer Id, as an ordered list, through a predicate filter, and through named static properties.
 * Initialize reads a row count and builds each row with _create. It stores each row in a keyed
 * list and binds rows whose trimmed Ename matches a known name to the property of that name.
 * Duplicate, unknown and absent names are reported to a LoadErrors object. Resolve must then run
 * as a second pass so each row can link its ParentActivityId to another row in the same table.
 * Equality and hashing depend on Id alone.
 */
using System.Collections.Generic;
using EffectorCfg;

namespace EffectorCfg.Map
{
    /// <summary>
    /// Rows are built only by _create and linked only by _resolve, since every property setter is
    /// private. Outside code can read the properties but cannot reassign them. The list-valued
    /// properties expose the List objects created in _create, so outside code can still change
    /// their contents. The static members hold one table shared by every caller of Get, All and
    /// Filter, and all stays null until Initialize runs.
    /// </summary>
    public class DataCopyscene
    {
        
        /// <summary>
        /// Each named property stays null until Initialize meets a row whose Ename, after trimming,
        /// equals the property name exactly, with case counting. For example, a row with Ename "
        /// TFCTG " binds here, while one with "tfctg" does not and falls to the switch's default
        /// branch. If no row carries the name, the property stays null and the name is reported
        /// after the load loop, so callers must expect null unless that report stops the load.
        /// </summary>
        public static DataCopyscene TFCTG { get; private set; }
        public static DataCopyscene DMKJ { get; private set; }
        public static DataCopyscene BTSG { get; private set; }
        public static DataCopyscene JGC { get; private set; }
        public static DataCopyscene JCMD { get; private set; }
        public static DataCopyscene LianXieTang { get; private set; }
        public static DataCopyscene CTKJ { get; private set; }
        public static DataCopyscene PvpArena { get; private set; }
        public static DataCopyscene ZBNX1 { get; private set; }
        public static DataCopyscene ZBNX2 { get; private set; }
        public static DataCopyscene ZBNX3 { get; private set; }
        public static DataCopyscene XSND { get; private set; }
        public static DataCopyscene MZTZ { get; private set; }
        public static DataCopyscene EKRQ { get; private set; }
        public static DataCopyscene DSJMTZ { get; private set; }
        public static DataCopyscene TFCTGTZ { get; private set; }
        public static DataCopyscene BTSGTZ { get; private set; }
        public static DataCopyscene QXHZ { get; private set; }
        public static DataCopyscene XKFZ { get; private set; }
        public static DataCopyscene LSJJZ { get; private set; }
        public static DataCopyscene DSZ { get; private set; }
        public static DataCopyscene TIKTOK { get; private set; }
        public static DataCopyscene TIKTOKRank { get; private set; }
        public static DataCopyscene ZYLB { get; private set; }
        public static DataCopyscene JHSL { get; private set; }
        public static DataCopyscene TEAMPVP { get; private set; }
        public static DataCopyscene BBJH { get; private set; }
        public static DataCopyscene BHSL { get; private set; }
        public static DataCopyscene BHSL_KZ { get; private set; }
        public static DataCopyscene TEAMPVPCROSS { get; private set; }
        public static DataCopyscene WLQIYU { get; private set; }
        public static DataCopyscene YZQXZ { get; private set; }
        public static DataCopyscene ZHMZ { get; private set; }
        public static DataCopyscene CLASSICJGC { get; private set; }
        public static DataCopyscene DREAMJGC { get; private set; }
        public static DataCopyscene Battle2v2Arena { get; private set; }
        public static DataCopyscene CWDH { get; private set; }
        public static DataCopyscene HXTKC { get; private set; }
        public static DataCopyscene ZNQD { get; private set; }
        public static DataCopyscene FAMILYFOOD { get; private set; }
        public static DataCopyscene TaskTeam { get; private set; }
        public static DataCopyscene LoveTask { get; private set; }
        public static DataCopyscene CoupleTask { get; private set; }
        public static DataCopyscene TutorTask { get; private set; }
        public static DataCopyscene KZHRW { get; private set; }
        public static DataCopyscene CJFS_F { get; private set; }
        public static DataCopyscene CJFS_S { get; private set; }
        public static DataCopyscene CJFS_T { get; private set; }
        public static DataCopyscene CJFS_FO { get; private set; }
        public static DataCopyscene Chubao { get; private set; }
        public static DataCopyscene DuelArena { get; private set; }
        public static DataCopyscene FreshMeat { get; private set; }
        public static DataCopyscene FreshMeat2 { get; private set; }
        public static DataCopyscene ZBHRW { get; private set; }
        public static DataCopyscene ZhuoGui { get; private set; }
        public static DataCopyscene CJHRW { get; private set; }
        public static DataCopyscene Guild { get; private set; }
        public static DataCopyscene GuildTerritory { get; private set; }
        public static DataCopyscene MarryChineseNormal { get; private set; }
        public static DataCopyscene OtherGuild { get; private set; }
        public static DataCopyscene YZDD { get; private set; }
        public static DataCopyscene RareCollection { get; private set; }
        public static DataCopyscene MarryChineseGood { get; private set; }
        public static DataCopyscene MarryEnglishNormal { get; private set; }
        public static DataCopyscene MarryEnglishGood { get; private set; }
        public static DataCopyscene TFY { get; private set; }
        public static DataCopyscene BHBOSS { get; private set; }
        public static DataCopyscene BHBOSS1 { get; private set; }
        public static DataCopyscene BHBOSS2 { get; private set; }
        public static DataCopyscene CoupleEctype { get; private set; }
        public static DataCopyscene FAMILY { get; private set; }
        public static DataCopyscene Furniture { get; private set; }
        public static DataCopyscene FAMILY_OUTSIDE1 { get; private set; }
        public static DataCopyscene FAMILY_OUTSIDE2 { get; private set; }
        public static DataCopyscene TFY_Drink { get; private set; }
        public static DataCopyscene ZDTZZG { get; private set; }
        public static DataCopyscene ZDTZ { get; private set; }
        public static DataCopyscene CJMMPIG { get; private set; }
        public static DataCopyscene CJMM { get; private set; }
        public static DataCopyscene ZBNX4 { get; private set; }
        public static DataCopyscene YTL { get; private set; }
        public static DataCopyscene QRJ { get; private set; }
        public static DataCopyscene FQQRJ { get; private set; }
        public static DataCopyscene SJTF { get; private set; }
        public static DataCopyscene SJTT { get; private set; }
        public static DataCopyscene ChangeProfession { get; private set; }
        /// <summary>
        /// Adding a named row takes three matching edits in this class: a property here, a case in
        /// the switch inside Initialize that sets it and reports duplicates, and a null check after
        /// that loop. Without the case, rows carrying the new Ename still load into the table but
        /// are reported through EnumDataAdd and never bound. Without the null check, an absent row
        /// goes unreported.
        /// </summary>
        public static DataCopyscene ChangeSex { get; private set; }
        

        /// <summary>
        /// 地图ID
        /// </summary>
        public int Id { get; private set; }

        /// <summary>
        /// 是否是镜像副本
        /// </summary>
        public bool IsMirror { get; private set; }

        /// <summary>
        /// 特殊类型的跨服玩法
        /// </summary>
        public int CrossServerType { get; private set; }

        /// <summary>
        /// 与外部活动的关联id
        /// </summary>
        public int ParentActivityId { get; private set; }

        /// <summary>
        /// 与外部活动的关联id
        /// </summary>
        public DataCopyscene NullableRefParentActivityId { get; private set; }

        /// <summary>
        /// 逻辑英文名
        /// </summary>
        public string Ename { get; private set; }

        /// <summary>
        /// 地图名称
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// 地图名称（地图编辑器）
        /// </summary>
        public string NameInMapEditor { get; private set; }

        /// <summary>
        /// 简介
        /// </summary>
        public string Info { get; private set; }

        /// <summary>
        /// 场景ID
        /// </summary>
        public string SceneID { get; private set; }

        /// <summary>
        /// 是否可召唤宠物
        /// </summary>
        public bool IsCanCallPet { get; private set; }

        /// <summary>
        /// 不需要倒计时
        /// </summary>
        public bool IsNoCountDown { get; private set; }

        /// <summary>
        /// 无副本模式
        /// </summary>
        public bool IsNoInstance { get; private set; }

        /// <summary>
        /// 拒绝组队邀请
        /// </summary>
        public bool IsRejecctJoinTeamRequest { get; private set; }

        /// <summary>
        /// 是否离线自动确认
        /// </summary>
        public bool IsAutoConfirmWhenOffline { get; private set; }

        /// <summary>
        /// 是否可邀请入队
        /// </summary>
        public bool IsCanInviteJoinTeam { get; private set; }

        /// <summary>
        /// 是否可离开队伍
        /// </summary>
        public bool IsCanLeaveTeam { get; private set; }

        /// <summary>
        /// 能否使用恢复
        /// </summary>
        public bool IsCanUseRecover { get; private set; }

        /// <summary>
        /// 进入/退出是否需要通知进度
        /// </summary>
        public bool IsNeedNotifyProgress { get; private set; }

        /// <summary>
        /// 成员进入退出是否提示
        /// </summary>
        public bool IsRemindEnterAndLeave { get; private set; }

        /// <summary>
        /// 能否坐骑
        /// </summary>
        public bool IsCanMount { get; private set; }

        /// <summary>
        /// 能否PK
        /// </summary>
        public bool IsCanPK { get; private set; }

        /// <summary>
        /// 是否支持组队跟随
        /// </summary>
        public bool IsCanTeamFollow { get; private set; }

        /// <summary>
        /// 能否在组队跟随时进入
        /// </summary>
        public bool IsCanTeamFollowEnter { get; private set; }

        /// <summary>
        /// 可入口复活
        /// </summary>
        public bool Revive_Entrance { get; private set; }

        /// <summary>
        /// 可主城复活
        /// </summary>
        public bool Revive_MainCity { get; private set; }

        /// <summary>
        /// 可原地复活
        /// </summary>
        public bool Revive_Origin { get; private set; }

        /// <summary>
        /// 可求救复活
        /// </summary>
        public bool Revive_Help { get; private set; }

        /// <summary>
        /// 入口复活次数上限
        /// </summary>
        public int Revive_Entry_Num { get; private set; }

        /// <summary>
        /// 原地复活次数上限
        /// </summary>
        public int Revive_Origin_Num { get; private set; }

        /// <summary>
        /// 掉经验副本模式
        /// </summary>
        public bool IsDropExpModle { get; private set; }

        /// <summary>
        /// 地图资源路径
        /// </summary>
        public string MapPath { get; private set; }

        /// <summary>
        /// 副本进入点
        /// </summary>
        public string EntryPoint { get; private set; }

        /// <summary>
        /// 警戒范围半径
        /// </summary>
        public int AlertRadius { get; private set; }

        /// <summary>
        /// 第二进入点
        /// </summary>
        public string SecondEntryPoint { get; private set; }

        /// <summary>
        /// 怪物列表
        /// </summary>
        public List<int> MonsterList { get; private set; }

        /// <summary>
        /// 镜头朝向
        /// </summary>
        public string LookPoint { get; private set; }

        /// <summary>
        /// 准备时间
        /// </summary>
        public int PrepareTime { get; private set; }

        /// <summary>
        /// 停留关闭
        /// </summary>
        public int LeftClose { get; private set; }

        /// <summary>
        /// 基础时长
        /// </summary>
        public int LifeTime { get; private set; }

        /// <summary>
        /// 延后多少秒弹出副本战斗成绩界面
        /// </summary>
        public int EctypeDelayPopBattleResultSecs { get; private set; }

        /// <summary>
        /// 最大场景空闲秒数
        /// </summary>
        public int MaxRolesEmptySecs { get; private set; }

        /// <summary>
        /// 开启ID
        /// </summary>
        public int OpenID { get; private set; }

        /// <summary>
        /// 重置ID
        /// </summary>
        public int ResetID { get; private set; }

        /// <summary>
        /// 是否按周重置
        /// </summary>
        public bool ResetByWeek { get; private set; }

        /// <summary>
        /// 刷新方式
        /// </summary>
        public int ResetByRefresh { get; private set; }

        /// <summary>
        /// 单人玩法规则ID列表
        /// </summary>
        public List<int> SoloRuleList { get; private set; }

        /// <summary>
        /// 组队玩法规则ID列表
        /// </summary>
        public List<int> TeamRuleList { get; private set; }

        /// <summary>
        /// 活跃度
        /// </summary>
        public int ActivenessIndex { get; private set; }

        /// <summary>
        /// 友好度
        /// </summary>
        public int FriendPointValue { get; private set; }

        /// <summary>
        /// 是否可重入
        /// </summary>
        public bool IsCanReenter { get; private set; }

        /// <summary>
        /// 小地图路径
        /// </summary>
        public string MiniMap { get; private set; }

        /// <summary>
        /// 小地图中心
        /// </summary>
        public List<float> MiniMapCenter { get; private set; }

        /// <summary>
        /// 大地图中心
        /// </summary>
        public List<float> MapCenter { get; private set; }

        /// <summary>
        /// 小地图采样点
        /// </summary>
        public List<float> MiniMapSamplePoint { get; private set; }

        /// <summary>
        /// 大地图采样点
        /// </summary>
        public List<float> MapSamplePoint { get; private set; }

        /// <summary>
        /// 观战
        /// </summary>
        public bool IsCanWatchLive { get; private set; }

        /// <summary>
        /// 是否可开启观战
        /// </summary>
        public bool IsCanLive { get; private set; }

        /// <summary>
        /// 伤害区域
        /// </summary>
        public string Damageregion { get; private set; }

        /// <summary>
        /// 进入地图视角
        /// </summary>
        public int BornView { get; private set; }

        /// <summary>
        /// 不弹死亡界面
        /// </summary>
        public bool IsNotShowPanelDie { get; private set; }

        /// <summary>
        /// 弹战斗结算
        /// </summary>
        public bool IsPopResultPanel { get; private set; }

        /// <summary>
        /// 慢动作
        /// </summary>
        public bool HasSlowMotion { get; private set; }

        /// <summary>
        /// 慢动作速度
        /// </summary>
        public int SlowMotionSpeed { get; private set; }

        /// <summary>
        /// 慢动作持续时间
        /// </summary>
        public int SlowMotionDuration { get; private set; }

        /// <summary>
        /// 箭头路径
        /// </summary>
        public List<string> Arrowpath { get; private set; }

        /// <summary>
        /// 删除箭头的区间
        /// </summary>
        public List<string> DeleteArrowArea { get; private set; }

        /// <summary>
        /// 开始自动战斗
        /// </summary>
        public bool StartAutoFight { get; private set; }

        /// <summary>
        /// 加满血蓝
        /// </summary>
        public bool SetMaxHpMp { get; private set; }

        /// <summary>
        /// 技能CD清空
        /// </summary>
        public bool RefreshSkillCD { get; private set; }

        /// <summary>
        /// 跳跃次数上限
        /// </summary>
        public int JumpCountLimit { get; private set; }

        /// <summary>
        /// 场景中NPC列表
        /// </summary>
        public List<int> Npclist { get; private set; }

        /// <summary>
        /// 副本内天气
        /// </summary>
        public int Weather { get; private set; }

        /// <summary>
        /// 雕像
        /// </summary>
        public string Statue { get; private set; }

        /// <summary>
        /// 显示组队按钮
        /// </summary>
        public bool OpenTeamPage { get; private set; }

        /// <summary>
        /// 敌人红名
        /// </summary>
        public bool EnemyRedName { get; private set; }

        /// <summary>
        /// 推荐权重
        /// </summary>
        public float RecommendWeight { get; private set; }

        /// <summary>
        /// 是否视野场景
        /// </summary>
        public bool IsSightScene { get; private set; }

        /// <summary>
        /// 使用副本技能
        /// </summary>
        public int UseEctypeSkill { get; private set; }

        /// <summary>
        /// 是否可以阵营聊天
        /// </summary>
        public bool IsCanCampChat { get; private set; }

        /// <summary>
        /// 是否可以阵营语音
        /// </summary>
        public bool IsCanCampVoice { get; private set; }

        /// <summary>
        /// 是否考虑PVP属性
        /// </summary>
        public bool ConsiderPvpAttr { get; private set; }

        /// <summary>
        /// 临时BUFF
        /// </summary>
        public int Tempbuffs { get; private set; }

        /// <summary>
        /// 是否使用临时闪避
        /// </summary>
        public bool UseTempDodge { get; private set; }

        /// <summary>
        /// 失败也给予活跃度
        /// </summary>
        public bool GetActivenessWhenFailed { get; private set; }

        /// <summary>
        /// 是否记录首次通关队伍
        /// </summary>
        public bool Isrecordfirstpassteam { get; private set; }

        /// <summary>
        /// 是否可留言
        /// </summary>
        public bool Isleavemessage { get; private set; }

        /// <summary>
        /// 首通奖励
        /// </summary>
        public bool HasFirstPassReward { get; private set; }

        /// <summary>
        /// Hashes on Id alone, matching Equals, so rows can serve as dictionary keys or set
        /// members. Two rows with the same Id land in the same bucket whatever their other fields
        /// hold.
        /// </summary>
        public override int GetHashCode() { return Id.GetHashCode(); }
        /// <summary>
        /// Two rows are equal when they share an Id, even if every other field differs; for
        /// example, two rows with Id 7 but different Names compare equal. Comparing with null, or
        /// with any object that is not a DataCopyscene, returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Null never equals a row; checking it first lets the remaining lines assume a value.
            if (obj == null) return false;
            // A reference match returns early before the cast. The Id check below would give the
            // same answer, so this only saves work.
            if (obj == this) return true;
            // The as cast yields null for objects of another type instead of throwing, and the
            // next line turns that null into false.
            var another = obj as DataCopyscene;
            // Example: two separately loaded rows that both have Id 7 return true here, while a
            // row with Id 7 compared against one with Id 8 returns false.
            return another != null && Id.Equals(another.Id);
        }
        /// <summary>
        /// Builds a parenthesised, comma-separated dump of every field _create reads, in the same
        /// order. Initialize passes this text along with its load error reports.
        /// </summary>
        public override string ToString()
        {
            // List fields go through Config.CSV.ToString, because List.ToString would print only
            // the type name. NullableRefParentActivityId is left out, so the text is the same
            // before and after Resolve.
            return "(" + Id + "," + IsMirror + "," + CrossServerType + "," + ParentActivityId + "," + Ename + "," + Name + "," + NameInMapEditor + "," + Info + "," + SceneID + "," + IsCanCallPet + "," + IsNoCountDown + "," + IsNoInstance + "," + IsRejecctJoinTeamRequest + "," + IsAutoConfirmWhenOffline + "," + IsCanInviteJoinTeam + "," + IsCanLeaveTeam + "," + IsCanUseRecover + "," + IsNeedNotifyProgress + "," + IsRemindEnterAndLeave + "," + IsCanMount + "," + IsCanPK + "," + IsCanTeamFollow + "," + IsCanTeamFollowEnter + "," + Revive_Entrance + "," + Revive_MainCity + "," + Revive_Origin + "," + Revive_Help + "," + Revive_Entry_Num + "," + Revive_Origin_Num + "," + IsDropExpModle + "," + MapPath + "," + EntryPoint + "," + AlertRadius + "," + SecondEntryPoint + "," + Config.CSV.ToString(MonsterList) + "," + LookPoint + "," + PrepareTime + "," + LeftClose + "," + LifeTime + "," + EctypeDelayPopBattleResultSecs + "," + MaxRolesEmptySecs + "," + OpenID + "," + ResetID + "," + ResetByWeek + "," + ResetByRefresh + "," + Config.CSV.ToString(SoloRuleList) + "," + Config.CSV.ToString(TeamRuleList) + "," + ActivenessIndex + "," + FriendPointValue + "," + IsCanReenter + "," + MiniMap + "," + Config.CSV.ToString(MiniMapCenter) + "," + Config.CSV.ToString(MapCenter) + "," + Config.CSV.ToString(MiniMapSamplePoint) + "," + Config.CSV.ToString(MapSamplePoint) + "," + IsCanWatchLive + "," + IsCanLive + "," + Damageregion + "," + BornView + "," + IsNotShowPanelDie + "," + IsPopResultPanel + "," + HasSlowMotion + "," + SlowMotionSpeed + "," + SlowMotionDuration + "," + Config.CSV.ToString(Arrowpath) + "," + Config.CSV.ToString(DeleteArrowArea) + "," + StartAutoFight + "," + SetMaxHpMp + "," + RefreshSkillCD + "," + JumpCountLimit + "," + Config.CSV.ToString(Npclist) + "," + Weather + "," + Statue + "," + OpenTeamPage + "," + EnemyRedName + "," + RecommendWeight + "," + IsSightScene + "," + UseEctypeSkill + "," + IsCanCampChat + "," + IsCanCampVoice + "," + ConsiderPvpAttr + "," + Tempbuffs + "," + UseTempDodge + "," + GetActivenessWhenFailed + "," + Isrecordfirstpassteam + "," + Isleavemessage + "," + HasFirstPassReward + ")";
        }

        /// <summary>
        /// Holds every loaded row keyed by Id. It is null until Initialize runs, and each
        /// Initialize call replaces it with a fresh instance, so rows from an earlier load drop out
        /// of lookups.
        /// </summary>
        private static Config.KeyedList<int, DataCopyscene> all;
        /// <summary>
        /// Returns the row with that Id, or null when none was loaded, so callers must check for
        /// null. Calling it before Initialize throws NullReferenceException because all is still
        /// null.
        /// </summary>
        public static DataCopyscene Get(int id) { DataCopyscene v; return all.TryGetValue(id, out v) ? v : null; }
        /// <summary>
        /// Passes back whatever all.OrderedValues returns, without copying it here. Resolve relies
        /// on this to visit every row Initialize stored.
        /// </summary>
        public static List<DataCopyscene> All() { return all.OrderedValues; }
        /// <summary>
        /// Walks all.OrderedValues once, calls predicate on each row and collects the matches into
        /// a new list, so adding to or removing from the result leaves the table alone. With an
        /// empty table it returns an empty list without calling predicate. A null predicate throws
        /// NullReferenceException only when at least one row exists. Example: v =&gt; v.IsCanPK
        /// over rows 1 (true), 2 (false) and 3 (true) returns rows 1 and 3 in that order.
        /// </summary>
        public static List<DataCopyscene> Filter(System.Predicate<DataCopyscene> predicate) { var l = new List<DataCopyscene>(); foreach(var v in all.OrderedValues) if(predicate(v)) l.Add(v); return l; }
        /// <summary>
        /// Reads the whole table from os: first a row count, then that many rows in _create's
        /// layout. This must run before Resolve, Get, All or Filter are used. Problems it finds are
        /// handed to errors, and the method itself does not stop on them.
        /// </summary>
        internal static void Initialize(Config.Stream os, Config.LoadErrors errors)
        {
            // A new table replaces any previous one. The named static properties are assigned only
            // in the switch below, so they keep any earlier values until a matching row overwrites
            // them.
            all = new Config.KeyedList<int, DataCopyscene>();
            // The count comes first in the stream. A count of zero or below runs no iterations,
            // which leaves the table empty and sends every named property that is still null to
            // the checks after the loop. Example: a count of 3 reads exactly three rows, and the
            // stream position then sits just past the third row's last field.
            for (int n = os.ReadInt32(); n > 0; --n)
            {
                // _create consumes exactly one row's fields in a fixed order. If that order and
                // the stream's layout differ anywhere, every later read shifts with it.
                var data = _create(os);
                // Rows are stored before the Ename check, so rows with a blank or unrecognised
                // Ename are still reachable through Get, All and Filter.
                all.Add(data.Id, data);
                // A blank or whitespace-only Ename skips the switch entirely and is not reported.
                // A non-blank name that matches no case is reported instead.
                if(data.Ename.Trim().Length == 0) continue;
                // Matching uses the trimmed text and C#'s ordinal, case-sensitive string
                // comparison. Surrounding spaces are ignored, but letter case must match the case
                // label.
                switch (data.Ename.Trim())
                {
                    // Every case has the same shape: report a duplicate if the property is already
                    // set, then assign anyway. The case label, the property name and the string
                    // passed to EnumNull must stay identical, because that is what ties a row to
                    // its property and to its absent-name report.
                    case "TFCTG":
                        // The duplicate report carries the text of the newly read row, not the one
                        // already bound. Example: rows with Ids 10 and 20 that are both named
                        // TFCTG produce one report holding row 20's text, after which TFCTG refers
                        // to row 20. Both rows were already added to the table under their own Ids
                        // above.
                        if(TFCTG != null) errors.EnumDup("map.copyscene", data.ToString());
                        // The assignment happens even after a duplicate report, so the last row
                        // with this name in stream order wins.
                        TFCTG = data;
                        break;
                    case "DMKJ":
                        if(DMKJ != null) errors.EnumDup("map.copyscene", data.ToString());
                        DMKJ = data;
                        break;
                    case "BTSG":
                        if(BTSG != null) errors.EnumDup("map.copyscene", data.ToString());
                        BTSG = data;
                        break;
                    case "JGC":
                        if(JGC != null) errors.EnumDup("map.copyscene", data.ToString());
                        JGC = data;
                        break;
                    case "JCMD":
                        if(JCMD != null) errors.EnumDup("map.copyscene", data.ToString());
                        JCMD = data;
                        break;
                    case "LianXieTang":
                        if(LianXieTang != null) errors.EnumDup("map.copyscene", data.ToString());
                        LianXieTang = data;
                        break;
                    case "CTKJ":
                        if(CTKJ != null) errors.EnumDup("map.copyscene", data.ToString());
                        CTKJ = data;
                        break;
                    case "PvpArena":
                        if(PvpArena != null) errors.EnumDup("map.copyscene", data.ToString());
                        PvpArena = data;
                        break;
                    case "ZBNX1":
                        if(ZBNX1 != null) errors.EnumDup("map.copyscene", data.ToString());
                        ZBNX1 = data;
                        break;
                    case "ZBNX2":
                        if(ZBNX2 != null) errors.EnumDup("map.copyscene", data.ToString());
                        ZBNX2 = data;
                        break;
                    case "ZBNX3":
                        if(ZBNX3 != null) errors.EnumDup("map.copyscene", data.ToString());
                        ZBNX3 = data;
                        break;
                    case "XSND":
                        if(XSND != null) errors.EnumDup("map.copyscene", data.ToString());
                        XSND = data;
                        break;
                    case "MZTZ":
                        if(MZTZ != null) errors.EnumDup("map.copyscene", data.ToString());
                        MZTZ = data;
                        break;
                    case "EKRQ":
                        if(EKRQ != null) errors.EnumDup("map.copyscene", data.ToString());
                        EKRQ = data;
                        break;
                    case "DSJMTZ":
                        if(DSJMTZ != null) errors.EnumDup("map.copyscene", data.ToString());
                        DSJMTZ = data;
                        break;
                    case "TFCTGTZ":
                        if(TFCTGTZ != null) errors.EnumDup("map.copyscene", data.ToString());
                        TFCTGTZ = data;
                        break;
                    case "BTSGTZ":
                        if(BTSGTZ != null) errors.EnumDup("map.copyscene", data.ToString());
                        BTSGTZ = data;
                        break;
                    case "QXHZ":
                        if(QXHZ != null) errors.EnumDup("map.copyscene", data.ToString());
                        QXHZ = data;
                        break;
                    case "XKFZ":
                        if(XKFZ != null) errors.EnumDup("map.copyscene", data.ToString());
                        XKFZ = data;
                        break;
                    case "LSJJZ":
                        if(LSJJZ != null) errors.EnumDup("map.copyscene", data.ToString());
                        LSJJZ = data;
                        break;
                    case "DSZ":
                        if(DSZ != null) errors.EnumDup("map.copyscene", data.ToString());
                        DSZ = data;
                        break;
                    case "TIKTOK":
                        if(TIKTOK != null) errors.EnumDup("map.copyscene", data.ToString());
                        TIKTOK = data;
                        break;
                    case "TIKTOKRank":
                        if(TIKTOKRank != null) errors.EnumDup("map.copyscene", data.ToString());
                        TIKTOKRank = data;
                        break;
                    case "ZYLB":
                        if(ZYLB != null) errors.EnumDup("map.copyscene", data.ToString());
                        ZYLB = data;
                        break;
                    case "JHSL":
                        if(JHSL != null) errors.EnumDup("map.copyscene", data.ToString());
                        JHSL = data;
                        break;
                    case "TEAMPVP":
                        if(TEAMPVP != null) errors.EnumDup("map.copyscene", data.ToString());
                        TEAMPVP = data;
                        break;
                    case "BBJH":
                        if(BBJH != null) errors.EnumDup("map.copyscene", data.ToString());
                        BBJH = data;
                        break;
                    case "BHSL":
                        if(BHSL != null) errors.EnumDup("map.copyscene", data.ToString());
                        BHSL = data;
                        break;
                    case "BHSL_KZ":
                        if(BHSL_KZ != null) errors.EnumDup("map.copyscene", data.ToString());
                        BHSL_KZ = data;
                        break;
                    case "TEAMPVPCROSS":
                        if(TEAMPVPCROSS != null) errors.EnumDup("map.copyscene", data.ToString());
                        TEAMPVPCROSS = data;
                        break;
                    case "WLQIYU":
                        if(WLQIYU != null) errors.EnumDup("map.copyscene", data.ToString());
                        WLQIYU = data;
                        break;
                    case "YZQXZ":
                        if(YZQXZ != null) errors.EnumDup("map.copyscene", data.ToString());
                        YZQXZ = data;
                        break;
                    case "ZHMZ":
                        if(ZHMZ != null) errors.EnumDup("map.copyscene", data.ToString());
                        ZHMZ = data;
                        break;
                    case "CLASSICJGC":
                        if(CLASSICJGC != null) errors.EnumDup("map.copyscene", data.ToString());
                        CLASSICJGC = data;
                        break;
                    case "DREAMJGC":
                        if(DREAMJGC != null) errors.EnumDup("map.copyscene", data.ToString());
                        DREAMJGC = data;
                        break;
                    case "Battle2v2Arena":
                        if(Battle2v2Arena != null) errors.EnumDup("map.copyscene", data.ToString());
                        Battle2v2Arena = data;
                        break;
                    case "CWDH":
                        if(CWDH != null) errors.EnumDup("map.copyscene", data.ToString());
                        CWDH = data;
                        break;
                    case "HXTKC":
                        if(HXTKC != null) errors.EnumDup("map.copyscene", data.ToString());
                        HXTKC = data;
                        break;
                    case "ZNQD":
                        if(ZNQD != null) errors.EnumDup("map.copyscene", data.ToString());
                        ZNQD = data;
                        break;
                    case "FAMILYFOOD":
                        if(FAMILYFOOD != null) errors.EnumDup("map.copyscene", data.ToString());
                        FAMILYFOOD = data;
                        break;
                    case "TaskTeam":
                        if(TaskTeam != null) errors.EnumDup("map.copyscene", data.ToString());
                        TaskTeam = data;
                        break;
                    case "LoveTask":
                        if(LoveTask != null) errors.EnumDup("map.copyscene", data.ToString());
                        LoveTask = data;
                        break;
                    case "CoupleTask":
                        if(CoupleTask != null) errors.EnumDup("map.copyscene", data.ToString());
                        CoupleTask = data;
                        break;
                    case "TutorTask":
                        if(TutorTask != null) errors.EnumDup("map.copyscene", data.ToString());
                        TutorTask = data;
                        break;
                    case "KZHRW":
                        if(KZHRW != null) errors.EnumDup("map.copyscene", data.ToString());
                        KZHRW = data;
                        break;
                    case "CJFS_F":
                        if(CJFS_F != null) errors.EnumDup("map.copyscene", data.ToString());
                        CJFS_F = data;
                        break;
                    case "CJFS_S":
                        if(CJFS_S != null) errors.EnumDup("map.copyscene", data.ToString());
                        CJFS_S = data;
                        break;
                    case "CJFS_T":
                        if(CJFS_T != null) errors.EnumDup("map.copyscene", data.ToString());
                        CJFS_T = data;
                        break;
                    case "CJFS_FO":
                        if(CJFS_FO != null) errors.EnumDup("map.copyscene", data.ToString());
                        CJFS_FO = data;
                        break;
                    case "Chubao":
                        if(Chubao != null) errors.EnumDup("map.copyscene", data.ToString());
                        Chubao = data;
                        break;
                    case "DuelArena":
                        if(DuelArena != null) errors.EnumDup("map.copyscene", data.ToString());
                        DuelArena = data;
                        break;
                    case "FreshMeat":
                        if(FreshMeat != null) errors.EnumDup("map.copyscene", data.ToString());
                        FreshMeat = data;
                        break;
                    case "FreshMeat2":
                        if(FreshMeat2 != null) errors.EnumDup("map.copyscene", data.ToString());
                        FreshMeat2 = data;
                        break;
                    case "ZBHRW":
                        if(ZBHRW != null) errors.EnumDup("map.copyscene", data.ToString());
                        ZBHRW = data;
                        break;
                    case "ZhuoGui":
                        if(ZhuoGui != null) errors.EnumDup("map.copyscene", data.ToString());
                        ZhuoGui = data;
                        break;
                    case "CJHRW":
                        if(CJHRW != null) errors.EnumDup("map.copyscene", data.ToString());
                        CJHRW = data;
                        break;
                    case "Guild":
                        if(Guild != null) errors.EnumDup("map.copyscene", data.ToString());
                        Guild = data;
                        break;
                    case "GuildTerritory":
                        if(GuildTerritory != null) errors.EnumDup("map.copyscene", data.ToString());
                        GuildTerritory = data;
                        break;
                    case "MarryChineseNormal":
                        if(MarryChineseNormal != null) errors.EnumDup("map.copyscene", data.ToString());
                        MarryChineseNormal = data;
                        break;
                    case "OtherGuild":
                        if(OtherGuild != null) errors.EnumDup("map.copyscene", data.ToString());
                        OtherGuild = data;
                        break;
                    case "YZDD":
                        if(YZDD != null) errors.EnumDup("map.copyscene", data.ToString());
                        YZDD = data;
                        break;
                    case "RareCollection":
                        if(RareCollection != null) errors.EnumDup("map.copyscene", data.ToString());
                        RareCollection = data;
                        break;
                    case "MarryChineseGood":
                        if(MarryChineseGood != null) errors.EnumDup("map.copyscene", data.ToString());
                        MarryChineseGood = data;
                        break;
                    case "MarryEnglishNormal":
                        if(MarryEnglishNormal != null) errors.EnumDup("map.copyscene", data.ToString());
                        MarryEnglishNormal = data;
                        break;
                    case "MarryEnglishGood":
                        if(MarryEnglishGood != null) errors.EnumDup("map.copyscene", data.ToString());
                        MarryEnglishGood = data;
                        break;
                    case "TFY":
                        if(TFY != null) errors.EnumDup("map.copyscene", data.ToString());
                        TFY = data;
                        break;
                    case "BHBOSS":
                        if(BHBOSS != null) errors.EnumDup("map.copyscene", data.ToString());
                        BHBOSS = data;
                        break;
                    case "BHBOSS1":
                        if(BHBOSS1 != null) errors.EnumDup("map.copyscene", data.ToString());
                        BHBOSS1 = data;
                        break;
                    case "BHBOSS2":
                        if(BHBOSS2 != null) errors.EnumDup("map.copyscene", data.ToString());
                        BHBOSS2 = data;
                        break;
                    case "CoupleEctype":
                        if(CoupleEctype != null) errors.EnumDup("map.copyscene", data.ToString());
                        CoupleEctype = data;
                        break;
                    case "FAMILY":
                        if(FAMILY != null) errors.EnumDup("map.copyscene", data.ToString());
                        FAMILY = data;
                        break;
                    case "Furniture":
                        if(Furniture != null) errors.EnumDup("map.copyscene", data.ToString());
                        Furniture = data;
                        break;
                    case "FAMILY_OUTSIDE1":
                        if(FAMILY_OUTSIDE1 != null) errors.EnumDup("map.copyscene", data.ToString());
                        FAMILY_OUTSIDE1 = data;
                        break;
                    case "FAMILY_OUTSIDE2":
                        if(FAMILY_OUTSIDE2 != null) errors.EnumDup("map.copyscene", data.ToString());
                        FAMILY_OUTSIDE2 = data;
                        break;
                    case "TFY_Drink":
                        if(TFY_Drink != null) errors.EnumDup("map.copyscene", data.ToString());
                        TFY_Drink = data;
                        break;
                    case "ZDTZZG":
                        if(ZDTZZG != null) errors.EnumDup("map.copyscene", data.ToString());
                        ZDTZZG = data;
                        break;
                    case "ZDTZ":
                        if(ZDTZ != null) errors.EnumDup("map.copyscene", data.ToString());
                        ZDTZ = data;
                        break;
                    case "CJMMPIG":
                        if(CJMMPIG != null) errors.EnumDup("map.copyscene", data.ToString());
                        CJMMPIG = data;
                        break;
                    case "CJMM":
                        if(CJMM != null) errors.EnumDup("map.copyscene", data.ToString());
                        CJMM = data;
                        break;
                    case "ZBNX4":
                        if(ZBNX4 != null) errors.EnumDup("map.copyscene", data.ToString());
                        ZBNX4 = data;
                        break;
                    case "YTL":
                        if(YTL != null) errors.EnumDup("map.copyscene", data.ToString());
                        YTL = data;
                        break;
                    case "QRJ":
                        if(QRJ != null) errors.EnumDup("map.copyscene", data.ToString());
                        QRJ = data;
                        break;
                    case "FQQRJ":
                        if(FQQRJ != null) errors.EnumDup("map.copyscene", data.ToString());
                        FQQRJ = data;
                        break;
                    case "SJTF":
                        if(SJTF != null) errors.EnumDup("map.copyscene", data.ToString());
                        SJTF = data;
                        break;
                    case "SJTT":
                        if(SJTT != null) errors.EnumDup("map.copyscene", data.ToString());
                        SJTT = data;
                        break;
                    case "ChangeProfession":
                        if(ChangeProfession != null) errors.EnumDup("map.copyscene", data.ToString());
                        ChangeProfession = data;
                        break;
                    // Each label is a distinct literal, so the order of the cases does not affect
                    // matching; a new name can go anywhere in the switch.
                    case "ChangeSex":
                        if(ChangeSex != null) errors.EnumDup("map.copyscene", data.ToString());
                        ChangeSex = data;
                        break;
                    // Reached only when the trimmed Ename is non-blank and matches no label.
                    default:
                        // The row stays in the table and is reported through EnumDataAdd with its
                        // full text, but no static property refers to it.
                        errors.EnumDataAdd("map.copyscene", data.ToString());
                        break;
                }
            }
            // These checks run once, after every row is read, so a name counts as absent only if
            // no row anywhere in the stream carried it. Each report passes the property name,
            // which is the same text as the case label.
            if(TFCTG == null) errors.EnumNull("map.copyscene", "TFCTG");
            if(DMKJ == null) errors.EnumNull("map.copyscene", "DMKJ");
            if(BTSG == null) errors.EnumNull("map.copyscene", "BTSG");
            if(JGC == null) errors.EnumNull("map.copyscene", "JGC");
            if(JCMD == null) errors.EnumNull("map.copyscene", "JCMD");
            if(LianXieTang == null) errors.EnumNull("map.copyscene", "LianXieTang");
            if(CTKJ == null) errors.EnumNull("map.copyscene", "CTKJ");
            if(PvpArena == null) errors.EnumNull("map.copyscene", "PvpArena");
            if(ZBNX1 == null) errors.EnumNull("map.copyscene", "ZBNX1");
            if(ZBNX2 == null) errors.EnumNull("map.copyscene", "ZBNX2");
            if(ZBNX3 == null) errors.EnumNull("map.copyscene", "ZBNX3");
            if(XSND == null) errors.EnumNull("map.copyscene", "XSND");
            if(MZTZ == null) errors.EnumNull("map.copyscene", "MZTZ");
            if(EKRQ == null) errors.EnumNull("map.copyscene", "EKRQ");
            if(DSJMTZ == null) errors.EnumNull("map.copyscene", "DSJMTZ");
            if(TFCTGTZ == null) errors.EnumNull("map.copyscene", "TFCTGTZ");
            if(BTSGTZ == null) errors.EnumNull("map.copyscene", "BTSGTZ");
            if(QXHZ == null) errors.EnumNull("map.copyscene", "QXHZ");
            if(XKFZ == null) errors.EnumNull("map.copyscene", "XKFZ");
            if(LSJJZ == null) errors.EnumNull("map.copyscene", "LSJJZ");
            if(DSZ == null) errors.EnumNull("map.copyscene", "DSZ");
            if(TIKTOK == null) errors.EnumNull("map.copyscene", "TIKTOK");
            if(TIKTOKRank == null) errors.EnumNull("map.copyscene", "TIKTOKRank");
            if(ZYLB == null) errors.EnumNull("map.copyscene", "ZYLB");
            if(JHSL == null) errors.EnumNull("map.copyscene", "JHSL");
            if(TEAMPVP == null) errors.EnumNull("map.copyscene", "TEAMPVP");
            if(BBJH == null) errors.EnumNull("map.copyscene", "BBJH");
            if(BHSL == null) errors.EnumNull("map.copyscene", "BHSL");
            if(BHSL_KZ == null) errors.EnumNull("map.copyscene", "BHSL_KZ");
            if(TEAMPVPCROSS == null) errors.EnumNull("map.copyscene", "TEAMPVPCROSS");
            if(WLQIYU == null) errors.EnumNull("map.copyscene", "WLQIYU");
            if(YZQXZ == null) errors.EnumNull("map.copyscene", "YZQXZ");
            if(ZHMZ == null) errors.EnumNull("map.copyscene", "ZHMZ");
            if(CLASSICJGC == null) errors.EnumNull("map.copyscene", "CLASSICJGC");
            if(DREAMJGC == null) errors.EnumNull("map.copyscene", "DREAMJGC");
            if(Battle2v2Arena == null) errors.EnumNull("map.copyscene", "Battle2v2Arena");
            if(CWDH == null) errors.EnumNull("map.copyscene", "CWDH");
            if(HXTKC == null) errors.EnumNull("map.copyscene", "HXTKC");
            if(ZNQD == null) errors.EnumNull("map.copyscene", "ZNQD");
            if(FAMILYFOOD == null) errors.EnumNull("map.copyscene", "FAMILYFOOD");
            if(TaskTeam == null) errors.EnumNull("map.copyscene", "TaskTeam");
            if(LoveTask == null) errors.EnumNull("map.copyscene", "LoveTask");
            if(CoupleTask == null) errors.EnumNull("map.copyscene", "CoupleTask");
            if(TutorTask == null) errors.EnumNull("map.copyscene", "TutorTask");
            if(KZHRW == null) errors.EnumNull("map.copyscene", "KZHRW");
            if(CJFS_F == null) errors.EnumNull("map.copyscene", "CJFS_F");
            if(CJFS_S == null) errors.EnumNull("map.copyscene", "CJFS_S");
            if(CJFS_T == null) errors.EnumNull("map.copyscene", "CJFS_T");
            if(CJFS_FO == null) errors.EnumNull("map.copyscene", "CJFS_FO");
            if(Chubao == null) errors.EnumNull("map.copyscene", "Chubao");
            if(DuelArena == null) errors.EnumNull("map.copyscene", "DuelArena");
            if(FreshMeat == null) errors.EnumNull("map.copyscene", "FreshMeat");
            if(FreshMeat2 == null) errors.EnumNull("map.copyscene", "FreshMeat2");
            if(ZBHRW == null) errors.EnumNull("map.copyscene", "ZBHRW");
            if(ZhuoGui == null) errors.EnumNull("map.copyscene", "ZhuoGui");
            if(CJHRW == null) errors.EnumNull("map.copyscene", "CJHRW");
            if(Guild == null) errors.EnumNull("map.copyscene", "Guild");
            if(GuildTerritory == null) errors.EnumNull("map.copyscene", "GuildTerritory");
            if(MarryChineseNormal == null) errors.EnumNull("map.copyscene", "MarryChineseNormal");
            if(OtherGuild == null) errors.EnumNull("map.copyscene", "OtherGuild");
            if(YZDD == null) errors.EnumNull("map.copyscene", "YZDD");
            if(RareCollection == null) errors.EnumNull("map.copyscene", "RareCollection");
            if(MarryChineseGood == null) errors.EnumNull("map.copyscene", "MarryChineseGood");
            if(MarryEnglishNormal == null) errors.EnumNull("map.copyscene", "MarryEnglishNormal");
            if(MarryEnglishGood == null) errors.EnumNull("map.copyscene", "MarryEnglishGood");
            if(TFY == null) errors.EnumNull("map.copyscene", "TFY");
            if(BHBOSS == null) errors.EnumNull("map.copyscene", "BHBOSS");
            if(BHBOSS1 == null) errors.EnumNull("map.copyscene", "BHBOSS1");
            if(BHBOSS2 == null) errors.EnumNull("map.copyscene", "BHBOSS2");
            if(CoupleEctype == null) errors.EnumNull("map.copyscene", "CoupleEctype");
            if(FAMILY == null) errors.EnumNull("map.copyscene", "FAMILY");
            if(Furniture == null) errors.EnumNull("map.copyscene", "Furniture");
            if(FAMILY_OUTSIDE1 == null) errors.EnumNull("map.copyscene", "FAMILY_OUTSIDE1");
            if(FAMILY_OUTSIDE2 == null) errors.EnumNull("map.copyscene", "FAMILY_OUTSIDE2");
            if(TFY_Drink == null) errors.EnumNull("map.copyscene", "TFY_Drink");
            if(ZDTZZG == null) errors.EnumNull("map.copyscene", "ZDTZZG");
            if(ZDTZ == null) errors.EnumNull("map.copyscene", "ZDTZ");
            if(CJMMPIG == null) errors.EnumNull("map.copyscene", "CJMMPIG");
            if(CJMM == null) errors.EnumNull("map.copyscene", "CJMM");
            if(ZBNX4 == null) errors.EnumNull("map.copyscene", "ZBNX4");
            if(YTL == null) errors.EnumNull("map.copyscene", "YTL");
            if(QRJ == null) errors.EnumNull("map.copyscene", "QRJ");
            if(FQQRJ == null) errors.EnumNull("map.copyscene", "FQQRJ");
            if(SJTF == null) errors.EnumNull("map.copyscene", "SJTF");
            if(SJTT == null) errors.EnumNull("map.copyscene", "SJTT");
            if(ChangeProfession == null) errors.EnumNull("map.copyscene", "ChangeProfession");
            // Each check is independent and the method carries on past a null, so a load with
            // several absent names sends one report per name.
            if(ChangeSex == null) errors.EnumNull("map.copyscene", "ChangeSex");
        }
        /// <summary>
        /// Second pass that links rows to each other. It has to come after Initialize because a row
        /// can point at a row read later in the stream, and only a fully loaded table can answer
        /// that lookup.
        /// </summary>
        internal static void Resolve(Config.LoadErrors errors)
        {
            // All() yields the rows of the table Initialize built; calling Resolve before
            // Initialize throws because all is still null.
            foreach(var v in All())
            {
                // Each row resolves itself against the shared table; with no rows this loop does
                // nothing.
                v._resolve(errors);
            }
        }
        /// <summary>
        /// Builds one row by reading each field from os in a fixed order. Ints come from ReadInt32,
        /// flags from ReadBool, text from ReadString and floats from ReadSingle, and each list is a
        /// count followed by that many items. Reordering, adding or removing a read here changes
        /// the position of every later field and row, so the order must match how the stream was
        /// written. NullableRefParentActivityId is not read here; _resolve fills it later.
        /// </summary>
        internal static DataCopyscene _create(Config.Stream os)
        {
            // Properties are set one by one through their private setters. If a read throws, the
            // partly filled instance is never returned.
            var instance = new DataCopyscene();
            // Id comes first in each row. Initialize stores the row under it, and it is the only
            // field Equals and GetHashCode look at.
            instance.Id = os.ReadInt32();
            instance.IsMirror = os.ReadBool();
            instance.CrossServerType = os.ReadInt32();
            // Only the raw integer is read here; _resolve looks up the matching row later, once
            // the whole table exists.
            instance.ParentActivityId = os.ReadInt32();
            // Initialize trims this text and matches it against its case labels to decide which
            // named property, if any, the row binds to.
            instance.Ename = os.ReadString();
            instance.Name = os.ReadString();
            instance.NameInMapEditor = os.ReadString();
            instance.Info = os.ReadString();
            instance.SceneID = os.ReadString();
            instance.IsCanCallPet = os.ReadBool();
            instance.IsNoCountDown = os.ReadBool();
            instance.IsNoInstance = os.ReadBool();
            instance.IsRejecctJoinTeamRequest = os.ReadBool();
            instance.IsAutoConfirmWhenOffline = os.ReadBool();
            instance.IsCanInviteJoinTeam = os.ReadBool();
            instance.IsCanLeaveTeam = os.ReadBool();
            instance.IsCanUseRecover = os.ReadBool();
            instance.IsNeedNotifyProgress = os.ReadBool();
            instance.IsRemindEnterAndLeave = os.ReadBool();
            instance.IsCanMount = os.ReadBool();
            instance.IsCanPK = os.ReadBool();
            instance.IsCanTeamFollow = os.ReadBool();
            instance.IsCanTeamFollowEnter = os.ReadBool();
            instance.Revive_Entrance = os.ReadBool();
            instance.Revive_MainCity = os.ReadBool();
            instance.Revive_Origin = os.ReadBool();
            instance.Revive_Help = os.ReadBool();
            // The two revive limits are plain integers read straight after the four revive flags.
            // No range is checked here, so zero or negative values pass through unchanged.
            instance.Revive_Entry_Num = os.ReadInt32();
            instance.Revive_Origin_Num = os.ReadInt32();
            instance.IsDropExpModle = os.ReadBool();
            instance.MapPath = os.ReadString();
            instance.EntryPoint = os.ReadString();
            instance.AlertRadius = os.ReadInt32();
            instance.SecondEntryPoint = os.ReadString();
            // Each list starts empty, so it is never null after _create, even when its count is
            // zero or negative. The count read right after gives the number of ints that follow.
            // Example: a count of 2 followed by 101 and 102 yields MonsterList [101, 102].
            instance.MonsterList = new List<int>();
            // The for loop reads the count once as its initializer and counts down, so the count
            // is not kept, and a negative count reads no items.
            for (int n = os.ReadInt32(); n > 0; --n)
            {
                instance.MonsterList.Add(os.ReadInt32());
            }
            instance.LookPoint = os.ReadString();
            instance.PrepareTime = os.ReadInt32();
            instance.LeftClose = os.ReadInt32();
            instance.LifeTime = os.ReadInt32();
            instance.EctypeDelayPopBattleResultSecs = os.ReadInt32();
            instance.MaxRolesEmptySecs = os.ReadInt32();
            instance.OpenID = os.ReadInt32();
            instance.ResetID = os.ReadInt32();
            instance.ResetByWeek = os.ReadBool();
            instance.ResetByRefresh = os.ReadInt32();
            // SoloRuleList and TeamRuleList are read back to back, each with its own count. An
            // empty solo list still takes a count of zero in the stream before the team list's
            // count.
            instance.SoloRuleList = new List<int>();
            for (int n = os.ReadInt32(); n > 0; --n)
            {
                instance.SoloRuleList.Add(os.ReadInt32());
            }
            instance.TeamRuleList = new List<int>();
            for (int n = os.ReadInt32(); n > 0; --n)
            {
                instance.TeamRuleList.Add(os.ReadInt32());
            }
            instance.ActivenessIndex = os.ReadInt32();
            instance.FriendPointValue = os.ReadInt32();
            instance.IsCanReenter = os.ReadBool();
            instance.MiniMap = os.ReadString();
            // The four coordinate lists use the same count-then-items layout but read each item as
            // a single-precision float with ReadSingle. The count is not checked, so a centre or
            // sample list may hold any number of values, including none.
            instance.MiniMapCenter = new List<float>();
            for (int n = os.ReadInt32(); n > 0; --n)
            {
                instance.MiniMapCenter.Add(os.ReadSingle());
            }
            instance.MapCenter = new List<float>();
            for (int n = os.ReadInt32(); n > 0; --n)
            {
                instance.MapCenter.Add(os.ReadSingle());
            }
            instance.MiniMapSamplePoint = new List<float>();
            for (int n = os.ReadInt32(); n > 0; --n)
            {
                instance.MiniMapSamplePoint.Add(os.ReadSingle());
            }
            instance.MapSamplePoint = new List<float>();
            for (int n = os.ReadInt32(); n > 0; --n)
            {
                instance.MapSamplePoint.Add(os.ReadSingle());
            }
            instance.IsCanWatchLive = os.ReadBool();
            instance.IsCanLive = os.ReadBool();
            instance.Damageregion = os.ReadString();
            instance.BornView = os.ReadInt32();
            instance.IsNotShowPanelDie = os.ReadBool();
            instance.IsPopResultPanel = os.ReadBool();
            instance.HasSlowMotion = os.ReadBool();
            instance.SlowMotionSpeed = os.ReadInt32();
            instance.SlowMotionDuration = os.ReadInt32();
            // String lists follow the same count-prefixed pattern, with each item read by
            // ReadString.
            instance.Arrowpath = new List<string>();
            for (int n = os.ReadInt32(); n > 0; --n)
            {
                instance.Arrowpath.Add(os.ReadString());
            }
            instance.DeleteArrowArea = new List<string>();
            for (int n = os.ReadInt32(); n > 0; --n)
            {
                instance.DeleteArrowArea.Add(os.ReadString());
            }
            instance.StartAutoFight = os.ReadBool();
            instance.SetMaxHpMp = os.ReadBool();
            instance.RefreshSkillCD = os.ReadBool();
            instance.JumpCountLimit = os.ReadInt32();
            // Npclist holds ints read in the same count-prefixed way as MonsterList.
            instance.Npclist = new List<int>();
            for (int n = os.ReadInt32(); n > 0; --n)
            {
                instance.Npclist.Add(os.ReadInt32());
            }
            instance.Weather = os.ReadInt32();
            instance.Statue = os.ReadString();
            instance.OpenTeamPage = os.ReadBool();
            instance.EnemyRedName = os.ReadBool();
            // RecommendWeight is the only scalar float field, read with ReadSingle between two
            // flags.
            instance.RecommendWeight = os.ReadSingle();
            instance.IsSightScene = os.ReadBool();
            instance.UseEctypeSkill = os.ReadInt32();
            instance.IsCanCampChat = os.ReadBool();
            instance.IsCanCampVoice = os.ReadBool();
            instance.ConsiderPvpAttr = os.ReadBool();
            instance.Tempbuffs = os.ReadInt32();
            instance.UseTempDodge = os.ReadBool();
            instance.GetActivenessWhenFailed = os.ReadBool();
            instance.Isrecordfirstpassteam = os.ReadBool();
            instance.Isleavemessage = os.ReadBool();
            instance.HasFirstPassReward = os.ReadBool();
            // The row is returned without linking or validation; Initialize stores it, and Resolve
            // later fills NullableRefParentActivityId.
            return instance;
        }
        /// <summary>
        /// Links this row to the row whose Id equals ParentActivityId, looked up in this same table
        /// through Get. It relies on Initialize having finished so that all holds every row.
        /// </summary>
        internal void _resolve(Config.LoadErrors errors)
        {
            // Get returns null when no row has that Id, so the reference stays null instead of
            // failing. Example: a row with ParentActivityId 9 gets the row whose Id is 9, even if
            // that row came later in the stream; with ParentActivityId 0 and no row of Id 0, the
            // reference is null. Calling this again repeats the lookup and overwrites the
            // reference.
            NullableRefParentActivityId = EffectorCfg.Map.DataCopyscene.Get(ParentActivityId);
        }
    }
}
