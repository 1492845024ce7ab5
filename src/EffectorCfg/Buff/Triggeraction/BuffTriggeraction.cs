/*
 * Defines the records that buff trigger actions and two trigger conditions are decoded into. Each
 * class reports its kind through type(). Its internal _create reads its fields from the stream in
 * declaration order, and each list is stored as an int count followed by that many items. The
 * three buff-adding actions with a RefBufflist also override _resolve, which turns their buff ids
 * into DataBuff entries through DataBuff.Get and reports any id it cannot find. Equals,
 * GetHashCode and ToString are built from the same fields that _create reads.
 */
using Config;
using System;
using System.Collections.Generic;
using EffectorCfg.Buff;

namespace EffectorCfg.Buff.Triggeraction {
#pragma warning disable
  /// <summary>
  /// 给技能目标添加buff(注意是技能目标,不是effect目标暂时统一为当前人所处的世界)
  /// </summary>
  public class DataAddbuff : DataTriggeraction {
    /// <summary>
    /// This class has no _resolve override, so BuffList keeps raw ids. No DataBuff lookup or
    /// missing-id report happens for this action, unlike the caster, receiver and sender variants.
    /// </summary>
    public override DataTriggeractiontype type() { return DataTriggeractiontype.AddBuff; }
    /// <summary>
    /// 添加 buff 列表 配置多组ID
    /// </summary>
    public List<Int32> BuffList { get; private set; }
    
    public override int GetHashCode() { return BuffList.GetHashCode(); }
    /// <summary>
    /// A reference match returns true at once. Otherwise the as-cast gives null for any object that
    /// is not this class or derived from it, so such objects compare unequal.
    /// </summary>
    public override bool Equals(object obj) {
      if(obj == null) { return false; }
      if(obj == this) { return true; }
      DataAddbuff p = obj as DataAddbuff; return p != null && BuffList.Equals(p.BuffList);
    }
    public override string ToString() {
      return "(" + CSV.ToString(BuffList) + ")";
    }
    internal static DataAddbuff _create(Stream os) {
      var v = new DataAddbuff();
      // The count is read before the ids, and the loop runs only while it is positive. A count of
      // 0 therefore leaves an empty, non-null list, and ids are appended in stream order.
      v.BuffList = new List<Int32>(); for(var n = os.ReadInt32(); n > 0; --n) {v.BuffList.Add(os.ReadInt32());}
      return v;
    }
    public DataAddbuff(){}
    public DataAddbuff(List<Int32> buffList){
      // Keeps the caller's list reference as given.
      BuffList = buffList;
    }
  }
}
namespace EffectorCfg.Buff.Triggeraction {
#pragma warning disable
  /// <summary>
  /// 给技能释放者添加buff
  /// </summary>
  public class DataAddbufftocaster : DataTriggeraction {
    public override DataTriggeractiontype type() { return DataTriggeractiontype.AddBuffToCaster; }
    public List<Int32> Bufflist { get; private set; }
    /// <summary>
    /// Parallel to Bufflist once resolved. It is assigned only in _resolve, so it is null after
    /// _create or either constructor until _resolve runs.
    /// </summary>
    public List<DataBuff> RefBufflist { get; private set; }

    public override int GetHashCode() { return Bufflist.GetHashCode(); }
    public override bool Equals(object obj) {
      if(obj == null) { return false; }
      if(obj == this) { return true; }
      DataAddbufftocaster p = obj as DataAddbufftocaster; return p != null && Bufflist.Equals(p.Bufflist);
    }
    public override string ToString() {
      return "(" + CSV.ToString(Bufflist) + ")";
    }
    internal static DataAddbufftocaster _create(Stream os) {
      var v = new DataAddbufftocaster();
      v.Bufflist = new List<Int32>(); for(var n = os.ReadInt32(); n > 0; --n) {v.Bufflist.Add(os.ReadInt32());}
      return v;
    }
    /// <summary>
    /// Builds a fresh RefBufflist and appends exactly one entry per id, using null when
    /// DataBuff.Get finds nothing, so index i in both lists refers to the same id. For example,
    /// Bufflist [10, 99] with no buff 99 gives [buff 10, null] and one RefNull report for 99.
    /// </summary>
    internal override void _resolve(LoadErrors errors) {
      this.RefBufflist = new List<DataBuff>();
      foreach(var i in this.Bufflist) {
        var v = DataBuff.Get(i);
        // The missing id is reported but the loop carries on, so one unknown id does not stop the
        // remaining ids from resolving.
        if(v == null) { errors.RefNull("AddBuffToCaster", ToString(), "bufflist", i); }
        this.RefBufflist.Add(v);
      }
    }
    public DataAddbufftocaster(){}
    public DataAddbufftocaster(List<Int32> bufflist){
      // Only Bufflist is set here, so _resolve has to run before RefBufflist holds anything.
      Bufflist = bufflist;
    }
  }
}
namespace EffectorCfg.Buff.Triggeraction {
#pragma warning disable
  /// <summary>
  /// 给伤害/治疗/buff/debuff接受者添加buff
  /// </summary>
  public class DataAddbufftodamagereceiver : DataTriggeraction {
    public override DataTriggeractiontype type() { return DataTriggeractiontype.AddBuffToDamageReceiver; }
    /// <summary>
    /// 添加 buff 列表
    /// </summary>
    public List<Int32> Bufflist { get; private set; }
    public List<DataBuff> RefBufflist { get; private set; }
    
    public override int GetHashCode() { return Bufflist.GetHashCode(); }
    public override bool Equals(object obj) {
      if(obj == null) { return false; }
      if(obj == this) { return true; }
      DataAddbufftodamagereceiver p = obj as DataAddbufftodamagereceiver; return p != null && Bufflist.Equals(p.Bufflist);
    }
    public override string ToString() {
      return "(" + CSV.ToString(Bufflist) + ")";
    }
    internal static DataAddbufftodamagereceiver _create(Stream os) {
      var v = new DataAddbufftodamagereceiver();
      // Same count-prefixed layout as the other buff lists. The ids are not checked against
      // DataBuff until _resolve.
      v.Bufflist = new List<Int32>(); for(var n = os.ReadInt32(); n > 0; --n) {v.Bufflist.Add(os.ReadInt32());}
      return v;
    }
    /// <summary>
    /// Same one-entry-per-id resolution as the caster variant. The report is tagged
    /// AddBuffToDamageReceiver and field bufflist, so a missing id can be traced to this action
    /// kind.
    /// </summary>
    internal override void _resolve(LoadErrors errors) {
      this.RefBufflist = new List<DataBuff>();
      foreach(var i in this.Bufflist) {
        var v = DataBuff.Get(i);
        if(v == null) { errors.RefNull("AddBuffToDamageReceiver", ToString(), "bufflist", i); }
        this.RefBufflist.Add(v);
      }
    }
    public DataAddbufftodamagereceiver(){}
    public DataAddbufftodamagereceiver(List<Int32> bufflist){
      Bufflist = bufflist;
    }
  }
}
namespace EffectorCfg.Buff.Triggeraction {
#pragma warning disable
  /// <summary>
  /// 给伤害发送者ADD buff,建议被动使用
  /// </summary>
  public class DataAddbufftodamagesender : DataTriggeraction {
    public override DataTriggeractiontype type() { return DataTriggeractiontype.AddBuffToDamageSender; }
    /// <summary>
    /// 添加 buff 列表
    /// </summary>
    public List<Int32> Bufflist { get; private set; }
    /// <summary>
    /// Null until _resolve fills it. Afterwards it has the same length as Bufflist, with nulls
    /// where ids were missing.
    /// </summary>
    public List<DataBuff> RefBufflist { get; private set; }

    public override int GetHashCode() { return Bufflist.GetHashCode(); }
    public override bool Equals(object obj) {
      if(obj == null) { return false; }
      if(obj == this) { return true; }
      DataAddbufftodamagesender p = obj as DataAddbufftodamagesender; return p != null && Bufflist.Equals(p.Bufflist);
    }
    public override string ToString() {
      return "(" + CSV.ToString(Bufflist) + ")";
    }
    internal static DataAddbufftodamagesender _create(Stream os) {
      var v = new DataAddbufftodamagesender();
      v.Bufflist = new List<Int32>(); for(var n = os.ReadInt32(); n > 0; --n) {v.Bufflist.Add(os.ReadInt32());}
      return v;
    }
    /// <summary>
    /// Resolves each id in order. An unknown id is reported under AddBuffToDamageSender and stored
    /// as null, so positions still line up with Bufflist.
    /// </summary>
    internal override void _resolve(LoadErrors errors) {
      this.RefBufflist = new List<DataBuff>();
      foreach(var i in this.Bufflist) {
        var v = DataBuff.Get(i);
        if(v == null) { errors.RefNull("AddBuffToDamageSender", ToString(), "bufflist", i); }
        this.RefBufflist.Add(v);
      }
    }
    public DataAddbufftodamagesender(){}
    public DataAddbufftodamagesender(List<Int32> bufflist){
      Bufflist = bufflist;
    }
  }
}
namespace EffectorCfg.Buff.Triggeraction {
#pragma warning disable
  /// <summary>
  /// 在世界上释放技能
  /// </summary>
  public class DataCastskill : DataTriggeraction {
    public override DataTriggeractiontype type() { return DataTriggeractiontype.CastSkill; }
    /// <summary>
    /// 技能id
    /// </summary>
    public Int32 Skillid { get; private set; }
    /// <summary>
    /// 技能等级
    /// </summary>
    public Int32 Skilllevel { get; private set; }
    
    /// <summary>
    /// The hash is the sum of both field hashes. Equals needs both the skill id and the level to
    /// match, so the same skill at another level is a different action.
    /// </summary>
    public override int GetHashCode() { return Skillid.GetHashCode() + Skilllevel.GetHashCode(); }
    public override bool Equals(object obj) {
      if(obj == null) { return false; }
      if(obj == this) { return true; }
      DataCastskill p = obj as DataCastskill; return p != null && Skillid.Equals(p.Skillid) && Skilllevel.Equals(p.Skilllevel);
    }
    public override string ToString() {
      return "(" + Skillid + "," + Skilllevel+ ")";
    }
    internal static DataCastskill _create(Stream os) {
      var v = new DataCastskill();
      // Both fields are ints. Reading them in the other order would keep the stream aligned but
      // would swap the skill id and the level.
      v.Skillid = os.ReadInt32();
      v.Skilllevel = os.ReadInt32();
      return v;
    }
    public DataCastskill(){}
    public DataCastskill(Int32 skillid, Int32 skilllevel){
      Skillid = skillid;
      Skilllevel = skilllevel;
    }
  }
}
namespace EffectorCfg.Buff.Triggeraction {
#pragma warning disable
  /// <summary>
  /// 修改boss战阶段
  /// </summary>
  public class DataChangebossstage : DataTriggeraction {
    public override DataTriggeractiontype type() { return DataTriggeractiontype.ChangeBossStage; }
    /// <summary>
    /// 阶段
    /// </summary>
    public Int32 Stage { get; private set; }
    
    public override int GetHashCode() { return Stage.GetHashCode(); }
    public override bool Equals(object obj) {
      if(obj == null) { return false; }
      if(obj == this) { return true; }
      DataChangebossstage p = obj as DataChangebossstage; return p != null && Stage.Equals(p.Stage);
    }
    public override string ToString() {
      return "(" + Stage+ ")";
    }
    internal static DataChangebossstage _create(Stream os) {
      var v = new DataChangebossstage();
      // Reads one int, so this record takes a single int in the stream.
      v.Stage = os.ReadInt32();
      return v;
    }
    public DataChangebossstage(){}
    public DataChangebossstage(Int32 stage){
      Stage = stage;
    }
  }
}
namespace EffectorCfg.Buff.Triggeraction {
#pragma warning disable
  /// <summary>
  /// 战斗中全屏tips
  /// </summary>
  public class DataCombattips : DataTriggeraction {
    public override DataTriggeractiontype type() { return DataTriggeractiontype.CombatTips; }
    /// <summary>
    /// UiText的id
    /// </summary>
    public Int32 Uitextid { get; private set; }
    /// <summary>
    /// 持续时间
    /// </summary>
    public Single Duration { get; private set; }
    
    public override int GetHashCode() { return Uitextid.GetHashCode() + Duration.GetHashCode(); }
    public override bool Equals(object obj) {
      if(obj == null) { return false; }
      if(obj == this) { return true; }
      // Single.Equals is used for the duration, so two tips with the same text id differ if their
      // durations differ at all.
      DataCombattips p = obj as DataCombattips; return p != null && Uitextid.Equals(p.Uitextid) && Duration.Equals(p.Duration);
    }
    public override string ToString() {
      return "(" + Uitextid + "," + Duration+ ")";
    }
    internal static DataCombattips _create(Stream os) {
      var v = new DataCombattips();
      // Reads the text id as an int and then the duration with ReadSingle, in that order.
      v.Uitextid = os.ReadInt32();
      v.Duration = os.ReadSingle();
      return v;
    }
    public DataCombattips(){}
    public DataCombattips(Int32 uitextid, Single duration){
      Uitextid = uitextid;
      Duration = duration;
    }
  }
}
namespace EffectorCfg.Buff.Triggeraction {
#pragma warning disable
  /// <summary>
  /// 执行挂载在ecp上的配置有名子的effect
  /// </summary>
  public class DataDoeffect : DataTriggeraction {
    public override DataTriggeractiontype type() { return DataTriggeractiontype.DoEffect; }
    /// <summary>
    /// 想执行的 effect 的 ID
    /// </summary>
    public Int32 EffectID { get; private set; }
    
    public override int GetHashCode() { return EffectID.GetHashCode(); }
    public override bool Equals(object obj) {
      if(obj == null) { return false; }
      if(obj == this) { return true; }
      DataDoeffect p = obj as DataDoeffect; return p != null && EffectID.Equals(p.EffectID);
    }
    public override string ToString() {
      return "(" + EffectID+ ")";
    }
    internal static DataDoeffect _create(Stream os) {
      var v = new DataDoeffect();
      // Reads the single effect id; nothing here checks it against another table.
      v.EffectID = os.ReadInt32();
      return v;
    }
    public DataDoeffect(){}
    public DataDoeffect(Int32 effectID){
      EffectID = effectID;
    }
  }
}
namespace EffectorCfg.Buff.Triggeraction {
#pragma warning disable
  /// <summary>
  /// 掉东西（掉落物为boss死亡的那个掉落物）
  /// </summary>
  public class DataDrop : DataTriggeraction {
    public override DataTriggeractiontype type() { return DataTriggeractiontype.Drop; }
    /// <summary>
    /// Holds no setting of its own. The stream still carries one int for this record, so the value
    /// is kept as a field.
    /// </summary>
    public Int32 _dummy{get; private set; }
    
    public override int GetHashCode() { return _dummy.GetHashCode(); }
    public override bool Equals(object obj) {
      if(obj == null) { return false; }
      if(obj == this) { return true; }
      DataDrop p = obj as DataDrop; return p != null && _dummy.Equals(p._dummy);
    }
    public override string ToString() {
      return "(" + _dummy+ ")";
    }
    internal static DataDrop _create(Stream os) {
      var v = new DataDrop();
      // Consuming this int keeps the stream in step for whatever is read next. Skipping the read
      // would shift every later value.
      v._dummy = os.ReadInt32();
      return v;
    }
    public DataDrop(){}
    public DataDrop(Int32 _dummy){
      this._dummy = _dummy;
    }
  }
}
namespace EffectorCfg.Buff.Triggeraction {
#pragma warning disable
  /// <summary>
  /// 寻找目标并添加buff到目标
  /// </summary>
  public class DataFindtargetandaddbufftotarget : DataTriggeraction {
    public override DataTriggeractiontype type() { return DataTriggeractiontype.FindTargetAndAddBuffToTarget; }
    /// <summary>
    /// 寻找目标
    /// </summary>
    public Int32 TargetCurrentMarkBuffId { get; private set; }
    /// <summary>
    /// 添加buff到目标
    /// </summary>
    public Int32 MarkBuffIdToTarget { get; private set; }
    /// <summary>
    /// 泡泡id
    /// </summary>
    public Int32 PaopaoId { get; private set; }
    
    /// <summary>
    /// The hash sums the three ids, so records holding the same ids in different fields hash alike.
    /// Equals still compares each field only with its own counterpart.
    /// </summary>
    public override int GetHashCode() { return TargetCurrentMarkBuffId.GetHashCode() + MarkBuffIdToTarget.GetHashCode() + PaopaoId.GetHashCode(); }
    public override bool Equals(object obj) {
      if(obj == null) { return false; }
      if(obj == this) { return true; }
      DataFindtargetandaddbufftotarget p = obj as DataFindtargetandaddbufftotarget; return p != null && TargetCurrentMarkBuffId.Equals(p.TargetCurrentMarkBuffId) && MarkBuffIdToTarget.Equals(p.MarkBuffIdToTarget) && PaopaoId.Equals(p.PaopaoId);
    }
    public override string ToString() {
      return "(" + TargetCurrentMarkBuffId + "," + MarkBuffIdToTarget + "," + PaopaoId+ ")";
    }
    internal static DataFindtargetandaddbufftotarget _create(Stream os) {
      var v = new DataFindtargetandaddbufftotarget();
      // Reads the id of the mark buff the target must currently have, then the mark buff id to
      // add, then PaopaoId, in that order.
      v.TargetCurrentMarkBuffId = os.ReadInt32();
      v.MarkBuffIdToTarget = os.ReadInt32();
      v.PaopaoId = os.ReadInt32();
      return v;
    }
    public DataFindtargetandaddbufftotarget(){}
    public DataFindtargetandaddbufftotarget(Int32 targetCurrentMarkBuffId, Int32 markBuffIdToTarget, Int32 paopaoId){
      TargetCurrentMarkBuffId = targetCurrentMarkBuffId;
      MarkBuffIdToTarget = markBuffIdToTarget;
      PaopaoId = paopaoId;
    }
  }
}
namespace EffectorCfg.Buff.Triggeraction {
#pragma warning disable
  /// <summary>
  /// 寻找目标并移除目标buff
  /// </summary>
  public class DataFindtargetandremovetargetbuff : DataTriggeraction {
    public override DataTriggeractiontype type() { return DataTriggeractiontype.FindTargetAndRemoveTargetBuff; }
    /// <summary>
    /// 寻找目标
    /// </summary>
    public Int32 TargetCurrentMarkBuffId { get; private set; }
    /// <summary>
    /// 移除目标buff
    /// </summary>
    public Int32 RemoveTargetMarkBuffId { get; private set; }
    
    /// <summary>
    /// Hash and Equals use both buff ids, so swapping the find and remove ids makes a record that
    /// is unequal but has the same hash.
    /// </summary>
    public override int GetHashCode() { return TargetCurrentMarkBuffId.GetHashCode() + RemoveTargetMarkBuffId.GetHashCode(); }
    public override bool Equals(object obj) {
      if(obj == null) { return false; }
      if(obj == this) { return true; }
      DataFindtargetandremovetargetbuff p = obj as DataFindtargetandremovetargetbuff; return p != null && TargetCurrentMarkBuffId.Equals(p.TargetCurrentMarkBuffId) && RemoveTargetMarkBuffId.Equals(p.RemoveTargetMarkBuffId);
    }
    public override string ToString() {
      return "(" + TargetCurrentMarkBuffId + "," + RemoveTargetMarkBuffId+ ")";
    }
    internal static DataFindtargetandremovetargetbuff _create(Stream os) {
      var v = new DataFindtargetandremovetargetbuff();
      // Reads the mark buff id used to find the target, then the mark buff id to remove.
      v.TargetCurrentMarkBuffId = os.ReadInt32();
      v.RemoveTargetMarkBuffId = os.ReadInt32();
      return v;
    }
    public DataFindtargetandremovetargetbuff(){}
    public DataFindtargetandremovetargetbuff(Int32 targetCurrentMarkBuffId, Int32 removeTargetMarkBuffId){
      TargetCurrentMarkBuffId = targetCurrentMarkBuffId;
      RemoveTargetMarkBuffId = removeTargetMarkBuffId;
    }
  }
}
namespace EffectorCfg.Buff.Triggeraction {
#pragma warning disable
  /// <summary>
  /// 支持随机
  /// </summary>
  public class DataPaopao : DataTriggeraction {
    public override DataTriggeractiontype type() { return DataTriggeractiontype.PaoPao; }
    /// <summary>
    /// Ids are kept in stream order; nothing in this class picks among them.
    /// </summary>
    public List<Int32> PaopaoIdList { get; private set; }
    
    public override int GetHashCode() { return PaopaoIdList.GetHashCode(); }
    public override bool Equals(object obj) {
      if(obj == null) { return false; }
      if(obj == this) { return true; }
      DataPaopao p = obj as DataPaopao; return p != null && PaopaoIdList.Equals(p.PaopaoIdList);
    }
    public override string ToString() {
      return "(" + CSV.ToString(PaopaoIdList) + ")";
    }
    internal static DataPaopao _create(Stream os) {
      var v = new DataPaopao();
      // Uses the same count-then-items layout, so an empty list is stored as a single zero count.
      v.PaopaoIdList = new List<Int32>(); for(var n = os.ReadInt32(); n > 0; --n) {v.PaopaoIdList.Add(os.ReadInt32());}
      return v;
    }
    public DataPaopao(){}
    public DataPaopao(List<Int32> paopaoIdList){
      PaopaoIdList = paopaoIdList;
    }
  }
}
namespace EffectorCfg.Buff.Triggeraction {
#pragma warning disable
  /// <summary>
  /// 创建随机怪物,按组创建
  /// </summary>
  public class DataRandomcreatemonster : DataTriggeraction {
    public override DataTriggeractiontype type() { return DataTriggeractiontype.RandomCreateMonster; }
    /// <summary>
    /// 随机怪物组名
    /// </summary>
    public System.String Groupname { get; private set; }
    /// <summary>
    /// 随机怪物id
    /// </summary>
    public List<Int32> Monsteridlist { get; private set; }
    /// <summary>
    /// 随机怪物组  数量要和上边怪物id一致
    /// </summary>
    public List<Int32> Monstergroup { get; private set; }
    
    /// <summary>
    /// The hash adds the group name's hash to the two list hashes. Equals needs all three fields to
    /// match.
    /// </summary>
    public override int GetHashCode() { return Groupname.GetHashCode() + Monsteridlist.GetHashCode() + Monstergroup.GetHashCode(); }
    public override bool Equals(object obj) {
      if(obj == null) { return false; }
      if(obj == this) { return true; }
      DataRandomcreatemonster p = obj as DataRandomcreatemonster; return p != null && Groupname.Equals(p.Groupname) && Monsteridlist.Equals(p.Monsteridlist) && Monstergroup.Equals(p.Monstergroup);
    }
    public override string ToString() {
      return "(" + Groupname + "," + CSV.ToString(Monsteridlist) + "," + CSV.ToString(Monstergroup)+ ")";
    }
    internal static DataRandomcreatemonster _create(Stream os) {
      var v = new DataRandomcreatemonster();
      // Reads the group name string first; the two int lists follow it.
      v.Groupname = os.ReadString();
      v.Monsteridlist = new List<Int32>(); for(var n = os.ReadInt32(); n > 0; --n) {v.Monsteridlist.Add(os.ReadInt32());}
      // Each list has its own count prefix, so this second count is read only after every item of
      // the monster id list.
      v.Monstergroup = new List<Int32>(); for(var n = os.ReadInt32(); n > 0; --n) {v.Monstergroup.Add(os.ReadInt32());}
      return v;
    }
    public DataRandomcreatemonster(){}
    public DataRandomcreatemonster(System.String groupname, List<Int32> monsteridlist, List<Int32> monstergroup){
      Groupname = groupname;
      Monsteridlist = monsteridlist;
      Monstergroup = monstergroup;
    }
  }
}
namespace EffectorCfg.Buff.Triggeraction {
#pragma warning disable
  /// <summary>
  /// 播放剧情对话（支持应用buff者作为剧情说话对象）
  /// </summary>
  public class DataTalktips : DataTriggeraction {
    public override DataTriggeractiontype type() { return DataTriggeractiontype.TalkTips; }
    /// <summary>
    /// 想播放playertalk的id
    /// </summary>
    public Int32 PlayertalkID { get; private set; }
    
    public override int GetHashCode() { return PlayertalkID.GetHashCode(); }
    public override bool Equals(object obj) {
      if(obj == null) { return false; }
      if(obj == this) { return true; }
      DataTalktips p = obj as DataTalktips; return p != null && PlayertalkID.Equals(p.PlayertalkID);
    }
    public override string ToString() {
      return "(" + PlayertalkID+ ")";
    }
    internal static DataTalktips _create(Stream os) {
      var v = new DataTalktips();
      // Reads one int holding the talk id.
      v.PlayertalkID = os.ReadInt32();
      return v;
    }
    public DataTalktips(){}
    public DataTalktips(Int32 playertalkID){
      PlayertalkID = playertalkID;
    }
  }
}
namespace EffectorCfg.Buff.Triggeraction {
#pragma warning disable
  /// <summary>
  /// 传送角色
  /// </summary>
  public class DataTeleportincurscene : DataTriggeraction {
    public override DataTriggeractiontype type() { return DataTriggeractiontype.TeleportInCurScene; }
    public List<System.String> Pointlist { get; private set; }
    
    public override int GetHashCode() { return Pointlist.GetHashCode(); }
    public override bool Equals(object obj) {
      if(obj == null) { return false; }
      if(obj == this) { return true; }
      DataTeleportincurscene p = obj as DataTeleportincurscene; return p != null && Pointlist.Equals(p.Pointlist);
    }
    public override string ToString() {
      return "(" + CSV.ToString(Pointlist) + ")";
    }
    internal static DataTeleportincurscene _create(Stream os) {
      var v = new DataTeleportincurscene();
      // Point names are read as strings, one per count, in stream order.
      v.Pointlist = new List<System.String>(); for(var n = os.ReadInt32(); n > 0; --n) {v.Pointlist.Add(os.ReadString());}
      return v;
    }
    public DataTeleportincurscene(){}
    public DataTeleportincurscene(List<System.String> pointlist){
      Pointlist = pointlist;
    }
  }
}
namespace EffectorCfg.Buff.Triggercondition {
#pragma warning disable
  /// <summary>
  /// 伤害接受者血量百分比为大于等于时
  /// </summary>
  public class DataDamagereceiverhpgreaterthanorequal : DataTriggercondition {
    public override DataTriggerconditiontype type() { return DataTriggerconditiontype.DamageReceiverHpGreaterThanOrEqual; }
    /// <summary>
    /// 以万分比为单位  
    /// </summary>
    public Int32 Limit { get; private set; }
    
    public override int GetHashCode() { return Limit.GetHashCode(); }
    public override bool Equals(object obj) {
      if(obj == null) { return false; }
      if(obj == this) { return true; }
      // Only the Limit value decides equality, so two conditions with the same threshold compare
      // equal.
      DataDamagereceiverhpgreaterthanorequal p = obj as DataDamagereceiverhpgreaterthanorequal; return p != null && Limit.Equals(p.Limit);
    }
    public override string ToString() {
      return "(" + Limit+ ")";
    }
    internal static DataDamagereceiverhpgreaterthanorequal _create(Stream os) {
      var v = new DataDamagereceiverhpgreaterthanorequal();
      // Reads the threshold as an int.
      v.Limit = os.ReadInt32();
      return v;
    }
    public DataDamagereceiverhpgreaterthanorequal(){}
    public DataDamagereceiverhpgreaterthanorequal(Int32 limit){
      Limit = limit;
    }
  }
}
namespace EffectorCfg.Buff.Triggercondition {
#pragma warning disable
  /// <summary>
  /// 伤害/治疗发起者是否拥有指定buff
  /// </summary>
  public class DataDamagesenderhasbuff : DataTriggercondition {
    public override DataTriggerconditiontype type() { return DataTriggerconditiontype.DamageSenderHasBuff; }
    /// <summary>
    /// 期望值取成真的时候必须拥有指定buff（如果为false，则期望没有指定buff
    /// </summary>
    public Boolean Expection { get; private set; }
    /// <summary>
    /// 期望拥有的buff
    /// </summary>
    public Int32 Buffid { get; private set; }
    
    /// <summary>
    /// The hash adds the bool hash to the buff id hash. The same buff with the opposite Expection
    /// is unequal.
    /// </summary>
    public override int GetHashCode() { return Expection.GetHashCode() + Buffid.GetHashCode(); }
    public override bool Equals(object obj) {
      if(obj == null) { return false; }
      if(obj == this) { return true; }
      DataDamagesenderhasbuff p = obj as DataDamagesenderhasbuff; return p != null && Expection.Equals(p.Expection) && Buffid.Equals(p.Buffid);
    }
    public override string ToString() {
      return "(" + Expection + "," + Buffid+ ")";
    }
    internal static DataDamagesenderhasbuff _create(Stream os) {
      var v = new DataDamagesenderhasbuff();
      // Reads the bool before the buff id, so the stream must hold them in that order.
      v.Expection = os.ReadBool();
      v.Buffid = os.ReadInt32();
      return v;
    }
    public DataDamagesenderhasbuff(){}
    public DataDamagesenderhasbuff(Boolean expection, Int32 buffid){
      Expection = expection;
      Buffid = buffid;
    }
  }
}
namespace EffectorCfg.Buff.Triggercondition {
#pragma warning disable
  /// <summary>
  /// 当效果目标拥有指定buff时进行下一步操作否则直接跳出
  /// </summary>
  public class DataFindbuff : DataTriggercondition {
    /// <summary>
    /// Same field layout as DataDamagesenderhasbuff, but a different type() tag. A DataFindbuff
    /// never equals a DataDamagesenderhasbuff even with identical values, because Equals casts to
    /// this class.
    /// </summary>
    public override DataTriggerconditiontype type() { return DataTriggerconditiontype.FindBuff; }
    /// <summary>
    /// 期望值取成真的时候必须拥有指定buff（如果为false，则期望没有指定buff）
    /// </summary>
    public Boolean Expection { get; private set; }
    /// <summary>
    /// 期望拥有的buff
    /// </summary>
    public Int32 Buffid { get; private set; }
    
    public override int GetHashCode() { return Expection.GetHashCode() + Buffid.GetHashCode(); }
    public override bool Equals(object obj) {
      if(obj == null) { return false; }
      if(obj == this) { return true; }
      DataFindbuff p = obj as DataFindbuff; return p != null && Expection.Equals(p.Expection) && Buffid.Equals(p.Buffid);
    }
    public override string ToString() {
      return "(" + Expection + "," + Buffid+ ")";
    }
    internal static DataFindbuff _create(Stream os) {
      var v = new DataFindbuff();
      // Reads the bool before the int, matching the DataDamagesenderhasbuff layout.
      v.Expection = os.ReadBool();
      v.Buffid = os.ReadInt32();
      return v;
    }
    public DataFindbuff(){}
    public DataFindbuff(Boolean expection, Int32 buffid){
      Expection = expection;
      Buffid = buffid;
    }
  }
}
