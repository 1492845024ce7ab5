/*
 * Loads two skill tables from the binary config stream: flight curves with distance, height and
 * time, and skills with their actions, interrupt flags, auto-fight settings, ignored buff types
 * and follow-up skill. Each static Initialize reads a row count and builds rows through _create
 * into a static KeyedList keyed by ID. DataSkill alone has Resolve, which links a damage-board
 * type, buff logic types and the next skill. Other tables, such as the profession-skill table,
 * resolve their own ids through DataSkill.Get, so this table has to be loaded before their Resolve
 * runs.
 */
using System.Collections.Generic;
using EffectorCfg.Fight;
using EffectorCfg.Buff;
using EffectorCfg.Skill;

namespace EffectorCfg.Skill {
/// <summary>
/// Three floats per curve, keyed by ID, with no references to resolve.
/// </summary>
public class DataCurve
{
    public DataCurve() {}

    // int PRIMARY KEY 曲线ID
    public int ID { get; private set; }

    // float 飞行距离
    public float CurveDistance { get; private set; }

    // float 飞行最高点
    public float CurveHeight { get; private set; }

    // float 飞行时间
    public float CurveTime { get; private set; }
    /// <summary>
    /// Curves compare equal when their IDs match.
    /// </summary>
    public override int GetHashCode() { return this.ID.GetHashCode(); }
    public override bool Equals(object obj) 
    { 
        if (obj == null) return false;
        if (obj == this) return true;
        var o = obj as DataCurve;
        if (o == null) return false;
        return this.ID.Equals(o.ID);
    }
    public override string ToString() { return "(" +this.ID+ "," +this.CurveDistance+ "," +this.CurveHeight+ "," +this.CurveTime + ")"; }

    
    private static Config.KeyedList<int, DataCurve> all;
    
    /// <summary>
    /// Returns null when no curve has that ID.
    /// </summary>
    public static DataCurve Get(int iD)
    {
        DataCurve v;
        if (all.TryGetValue(iD, out v))
            return v;
        return null;
    }    

    public static List<DataCurve> All()
    {
        return all.OrderedValues;
    }

    public static List<DataCurve> Filter(System.Predicate<DataCurve> predicate)
    {
        var res = new List<DataCurve>();
        foreach (var v in all.OrderedValues)
        {
            if (predicate(v))
                res.Add(v);
        }
        return res;
    }

    // internal methods
    internal static void Initialize(Config.Stream os, Config.LoadErrors errors)
    {
        // Replaces the whole table. A row count of 0 or less leaves it empty.
        all = new Config.KeyedList<int, DataCurve>();
        
        for(int row = os.ReadInt32(); row>0; row--)
        {
            var res = _create(os);
            all.Add(res.ID, res);
        }
    }


    /// <summary>
    /// Reads the ID, then distance, height and time as singles, in that order.
    /// </summary>
    internal static DataCurve _create(Config.Stream os)
    {
        var v = new DataCurve();
        v.ID = os.ReadInt32();
        v.CurveDistance = os.ReadSingle();
        v.CurveHeight = os.ReadSingle();
        v.CurveTime = os.ReadSingle();
        return v;
    }
}

/// <summary>
/// One row per skill. The Ref properties are set only by Resolve, and the other fields keep the raw
/// values read from the stream.
/// </summary>
public class DataSkill
{
    public DataSkill() {}

    // int PRIMARY KEY 技能ID
    public int ID { get; private set; }

    // string 技能名字
    public string Name { get; private set; }

    // string 技能描述
    public string Skilldes { get; private set; }

    // int 技能类型
    public int AttackType { get; private set; }

    // bool 是否主动技能
    public bool IsActiveSkill { get; private set; }

    // int 最大等级
    public int MaxLevel { get; private set; }

    // bool 是否显示技能的名称
    public bool IsShowSkillName { get; private set; }

    // int cfg.fight.DamageBoardType
    public int DisplayId { get; private set; }

    /// <summary>
    /// Left null without any error when no damage-board type has DisplayId.
    /// </summary>
    public EffectorCfg.Fight.DataDamageboardtype NullableRefDisplayId { get; private set; }
    // string 技能动作0
    public string Action { get; private set; }

    // string 技能动作1
    public string ActionLoop { get; private set; }

    // string 技能动作2
    public string ActionPre { get; private set; }

    public string RideAction { get; private set; }

    public int RideActionLoop { get; private set; }

    public int RideActionPre { get; private set; }

    // bool 是否需要目标
    public bool NeedTarget { get; private set; }

    // bool 是否可以野外使用
    public bool CastWhenOut { get; private set; }

    // bool 是否可以追逐
    public bool AutoChase { get; private set; }

    // int 技能介别
    public int SkillClass { get; private set; }

    // int 技能分类
    public int SkillSubClass { get; private set; }

    // int 技能二级分类
    public int SkillSubClass2 { get; private set; }

    // bool 使用技能时有僵直不能移动
    public bool IsDisableMove { get; private set; }

    // bool 使用技能时被移动打断技能
    public bool IsBreakByMove { get; private set; }

    // bool 释放其他技能时会打断本技能
    public bool IsBreakByOtherSkill { get; private set; }

    // int 被打断的时间（一旦技能释放中断则不能继续释放）
    public int BreakTime { get; private set; }

    // bool 是否被怪物攻击打断技能
    public bool IsBreakedByMonsterAttack { get; private set; }

    // bool 是否被玩家攻击打断技能
    public bool IsBreakedByRoleAttack { get; private set; }

    // bool 是否被打断时移除技能buff
    public bool IsRemoveImpactWhenBreak { get; private set; }

    // int 技能作用目标类型
    public int TargetType { get; private set; }

    // bool 技能是否可以升级
    public bool IsCanLevelUp { get; private set; }

    // bool 自动战斗是否筛选的技能
    public bool IsSeleForAutoFight { get; private set; }

    // int 自动战斗技能优先级
    public int PriorityForAutoFight { get; private set; }

    // bool 是否职业技能
    public bool IsProFinalSkill { get; private set; }

    // bool 死亡时禁止放技能
    public bool IsDisableWhenDS { get; private set; }

    // List<int> 是否忽略指定类型buff effect.buff.BuffLogicType
    public List<int> IgnoreBuffTypeSet { get; private set; }

    /// <summary>
    /// Matches IgnoreBuffTypeSet index for index. Unknown buff types leave null entries, and each
    /// one is reported.
    /// </summary>
    public List<EffectorCfg.Buff.DataBufflogictype> RefIgnoreBuffTypeSet { get; private set; }
    // string 技能图标
    public string SkillIcon { get; private set; }

    // int 职业类型
    public int ProfessionType { get; private set; }

    // int 主动被动技能页数
    public int SkillPage { get; private set; }

    // int 技能序号
    public int SerialN { get; private set; }

    // int 下一级技能
    public int NextSkillID { get; private set; }

    /// <summary>
    /// Points into this same table. Because every skill is already loaded by Initialize before
    /// Resolve runs, a skill can point to any other skill, whatever their row order. An id with no
    /// skill gives null and no error.
    /// </summary>
    public DataSkill NullableRefNextSkillID { get; private set; }
    public float JoinMaxTime { get; private set; }

    // string 击中特效
    public string HitEffect { get; private set; }

    // string 击中音效
    public string HitSound { get; private set; }

    // float 威胁系数
    public float ThreatCoeffient { get; private set; }

    // bool 强制打断技能
    public bool IsForceInterrupt { get; private set; }

    // int 竞技场塔防技能特效类型
    public int MobaEffect { get; private set; }
    public override int GetHashCode() { return this.ID.GetHashCode(); }
    public override bool Equals(object obj) 
    { 
        if (obj == null) return false;
        if (obj == this) return true;
        var o = obj as DataSkill;
        if (o == null) return false;
        return this.ID.Equals(o.ID);
    }
    /// <summary>
    /// Also used as the row text in the IgnoreBuffTypeSet error report.
    /// </summary>
    public override string ToString() { return "(" +this.ID+ "," +this.Name+ "," +this.Skilldes+ "," +this.AttackType+ "," +this.IsActiveSkill+ "," +this.MaxLevel+ "," +this.IsShowSkillName+ "," +this.DisplayId+ "," +this.Action+ "," +this.ActionLoop+ "," +this.ActionPre+ "," +this.RideAction+ "," +this.RideActionLoop+ "," +this.RideActionPre+ "," +this.NeedTarget+ "," +this.CastWhenOut+ "," +this.AutoChase+ "," +this.SkillClass+ "," +this.SkillSubClass+ "," +this.SkillSubClass2+ "," +this.IsDisableMove+ "," +this.IsBreakByMove+ "," +this.IsBreakByOtherSkill+ "," +this.BreakTime+ "," +this.IsBreakedByMonsterAttack+ "," +this.IsBreakedByRoleAttack+ "," +this.IsRemoveImpactWhenBreak+ "," +this.TargetType+ "," +this.IsCanLevelUp+ "," +this.IsSeleForAutoFight+ "," +this.PriorityForAutoFight+ "," +this.IsProFinalSkill+ "," +this.IsDisableWhenDS+ "," +Config.CSV.ToString(this.IgnoreBuffTypeSet)+ "," +this.SkillIcon+ "," +this.ProfessionType+ "," +this.SkillPage+ "," +this.SerialN+ "," +this.NextSkillID+ "," +this.JoinMaxTime+ "," +this.HitEffect+ "," +this.HitSound+ "," +this.ThreatCoeffient+ "," +this.IsForceInterrupt+ "," +this.MobaEffect + ")"; }

    
    private static Config.KeyedList<int, DataSkill> all;
    
    public static DataSkill Get(int iD)
    {
        DataSkill v;
        if (all.TryGetValue(iD, out v))
            return v;
        return null;
    }    

    public static List<DataSkill> All()
    {
        return all.OrderedValues;
    }

    /// <summary>
    /// Tests every loaded skill and returns a new list of the matches. With a large table this
    /// costs a full scan on each call, unlike Get.
    /// </summary>
    public static List<DataSkill> Filter(System.Predicate<DataSkill> predicate)
    {
        var res = new List<DataSkill>();
        foreach (var v in all.OrderedValues)
        {
            if (predicate(v))
                res.Add(v);
        }
        return res;
    }

    // internal methods
    internal static void Initialize(Config.Stream os, Config.LoadErrors errors)
    {
        // The table must be loaded before any other table's Resolve that calls DataSkill.Get, such
        // as the profession-skill table.
        all = new Config.KeyedList<int, DataSkill>();
        
        for(int row = os.ReadInt32(); row>0; row--)
        {
            var res = _create(os);
            all.Add(res.ID, res);
        }
    }

    /// <summary>
    /// Needs DataDamageboardtype and DataBufflogictype loaded first.
    /// </summary>
    internal static void Resolve(Config.LoadErrors errors)
    {
        foreach(var res in All())
            res._resolve(errors);
    }

    /// <summary>
    /// The stream order is fixed. RideActionLoop and RideActionPre are read with ReadInt32, unlike
    /// the string reads for Action, ActionLoop and ActionPre, so their position in the layout
    /// depends on that type.
    /// </summary>
    internal static DataSkill _create(Config.Stream os)
    {
        var v = new DataSkill();
        v.ID = os.ReadInt32();
        v.Name = os.ReadString();
        v.Skilldes = os.ReadString();
        v.AttackType = os.ReadInt32();
        v.IsActiveSkill = os.ReadBool();
        v.MaxLevel = os.ReadInt32();
        v.IsShowSkillName = os.ReadBool();
        v.DisplayId = os.ReadInt32();
        v.Action = os.ReadString();
        v.ActionLoop = os.ReadString();
        v.ActionPre = os.ReadString();
        v.RideAction = os.ReadString();
        v.RideActionLoop = os.ReadInt32();
        v.RideActionPre = os.ReadInt32();
        v.NeedTarget = os.ReadBool();
        v.CastWhenOut = os.ReadBool();
        v.AutoChase = os.ReadBool();
        v.SkillClass = os.ReadInt32();
        v.SkillSubClass = os.ReadInt32();
        v.SkillSubClass2 = os.ReadInt32();
        v.IsDisableMove = os.ReadBool();
        v.IsBreakByMove = os.ReadBool();
        v.IsBreakByOtherSkill = os.ReadBool();
        v.BreakTime = os.ReadInt32();
        v.IsBreakedByMonsterAttack = os.ReadBool();
        v.IsBreakedByRoleAttack = os.ReadBool();
        v.IsRemoveImpactWhenBreak = os.ReadBool();
        v.TargetType = os.ReadInt32();
        v.IsCanLevelUp = os.ReadBool();
        v.IsSeleForAutoFight = os.ReadBool();
        v.PriorityForAutoFight = os.ReadInt32();
        v.IsProFinalSkill = os.ReadBool();
        v.IsDisableWhenDS = os.ReadBool();
        // A count of 0 or less gives an empty list, and then nothing in it is resolved or
        // reported.
        v.IgnoreBuffTypeSet = new List<int>();
        for(int row = os.ReadInt32(); row>0; row--)
        {
		    v.IgnoreBuffTypeSet.Add(os.ReadInt32());
        }
        // The fields after the variable-length list are read from wherever that list ends.
        v.SkillIcon = os.ReadString();
        v.ProfessionType = os.ReadInt32();
        v.SkillPage = os.ReadInt32();
        v.SerialN = os.ReadInt32();
        v.NextSkillID = os.ReadInt32();
        v.JoinMaxTime = os.ReadSingle();
        v.HitEffect = os.ReadString();
        v.HitSound = os.ReadString();
        v.ThreatCoeffient = os.ReadSingle();
        v.IsForceInterrupt = os.ReadBool();
        v.MobaEffect = os.ReadInt32();
        return v;
    }

    internal void _resolve(Config.LoadErrors errors)
    {
        	// No error is reported when no damage-board type matches.
        	this.NullableRefDisplayId = EffectorCfg.Fight.DataDamageboardtype.Get(this.DisplayId);
			// A new list on each call, so running _resolve twice does not duplicate entries.
			this.RefIgnoreBuffTypeSet = new List<EffectorCfg.Buff.DataBufflogictype>();
			foreach(var v in this.IgnoreBuffTypeSet)
			{
				var r = EffectorCfg.Buff.DataBufflogictype.Get(v);
				if (r == null)
				{
					errors.RefNull("skill.skill", this.ToString(), "IgnoreBuffTypeSet", v);
				}
				this.RefIgnoreBuffTypeSet.Add(r);
			}
        	// Calls Get on its own table, which works because Initialize has already loaded every
        	// skill.
        	this.NullableRefNextSkillID = EffectorCfg.Skill.DataSkill.Get(this.NextSkillID);
    }
}
}
