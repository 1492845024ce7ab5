/*
 * Loads the buff trigger-event table and a buff weight pair from a binary config stream.
 * DataTriggerevt.Initialize reads a record count, builds each entry with _create and stores it in
 * the shared all table keyed by its raw Name. It also binds the nine known event names to static
 * properties and reports duplicate, unlisted and absent names to the LoadErrors it is given. Get,
 * All and Filter only read that table, so they need Initialize to have run; until then all is
 * null. DataWeight is a separate pair decoded by its own _create.
 */
using Config;
using System.Collections.Generic;
using System;
using EffectorCfg.Buff;
using EffectorCfg.Buff.Triggercondition;
using EffectorCfg.Buff.Triggeraction;

namespace EffectorCfg.Buff{
#pragma warning disable
public class DataTriggerevt{
  /// <summary>
  /// Shared table that Initialize replaces on each call. Keys are the untrimmed Name, while the
  /// static properties below are matched on the trimmed name.
  /// </summary>
  static KeyedList<System.String, DataTriggerevt> all;
  public Int32 Id{get; private set; }
  public System.String Name{get; private set; }
  
  /// <summary>
  /// Each of these nine is set only when Initialize reads a record whose trimmed name equals the
  /// property name. It stays null if no such record appears.
  /// </summary>
  public static DataTriggerevt RecvDamage{get; private set; }
  public static DataTriggerevt Relive{get; private set; }
  public static DataTriggerevt LiveTime{get; private set; }
  public static DataTriggerevt RecvAttack{get; private set; }
  public static DataTriggerevt UnWeak{get; private set; }
  public static DataTriggerevt SkillEnd{get; private set; }
  public static DataTriggerevt CastSkill{get; private set; }
  public static DataTriggerevt BeforeRecvDamage{get; private set; }
  public static DataTriggerevt SendDamage{get; private set; }
  
  /// <summary>
  /// Hashing and Equals look only at Name, so two entries with the same Name and different Ids
  /// compare equal.
  /// </summary>
  public override int GetHashCode() { return Name.GetHashCode(); }
  public override bool Equals(object obj) {
    if(obj == null) { return false; }
    if(obj == this) { return true; }
    DataTriggerevt p = obj as DataTriggerevt; return p != null && Name.Equals(p.Name);
  }
  public override string ToString() {
    return "(" + Id + "," + Name+ ")";
  }
  /// <summary>
  /// Matches the exact stored key. A record stored as " Relive " is bound to the Relive property
  /// after trimming, but Get("Relive") does not find it and returns null.
  /// </summary>
  public static DataTriggerevt Get(string name) {
    DataTriggerevt v;
    if(all.TryGetValue(name, out v)) { return v; }
    return null;
  }
public static List<DataTriggerevt> All() { return all.OrderedValues; }
  /// <summary>
  /// Tests every entry in OrderedValues order and returns a new list of the matches. An empty table
  /// or no match gives an empty list.
  /// </summary>
  public static List<DataTriggerevt> Filter(Predicate<DataTriggerevt> predicate) {
    var matches = new List<DataTriggerevt>();
    foreach(var v in all.OrderedValues) {
      if(predicate(v)) { matches.Add(v); }
    }
    return matches;
  }  internal static void Initialize(Stream os, LoadErrors errors) {
    all = new KeyedList<System.String, DataTriggerevt>();
    // The count is read first and the loop runs only while it is positive, so a zero or negative
    // count reads no records. Each record is fully read before its name is checked.
    for(var n = os.ReadInt32(); n > 0; --n) {
      var v = _create(os);
      all.Add(v.Name, v);
            // A name that is blank after trimming is still added to the table. It skips the
            // switch, so it raises neither a duplicate nor an unlisted report.
            if (v.Name.Trim().Length > 0)
            {
                switch (v.Name.Trim())
                {
                    case "RecvDamage":
                        // A repeat is reported and then still overwrites the earlier binding. For
                        // example, reading (1,"RecvDamage") and then (2," RecvDamage ") reports
                        // the second record and leaves RecvDamage with Id 2.
                        if (RecvDamage != null){ errors.EnumDup("buff.triggerevt", v.ToString()); }
                        RecvDamage = v;
                        break;

                    case "Relive":
                        if (Relive != null) { errors.EnumDup("buff.triggerevt", v.ToString()); }
                        Relive = v;
                        break;

                    case "LiveTime":
                        if (LiveTime != null) { errors.EnumDup("buff.triggerevt", v.ToString()); }
                        LiveTime = v;
                        break;

                    case "RecvAttack":
                        if (RecvAttack != null) { errors.EnumDup("buff.triggerevt", v.ToString()); }
                        RecvAttack = v;
                        break;

                    case "UnWeak":
                        if (UnWeak != null) { errors.EnumDup("buff.triggerevt", v.ToString()); }
                        UnWeak = v;
                        break;

                    case "SkillEnd":
                        if (SkillEnd != null) { errors.EnumDup("buff.triggerevt", v.ToString()); }
                        SkillEnd = v;
                        break;

                    case "CastSkill":
                        if (CastSkill != null) { errors.EnumDup("buff.triggerevt", v.ToString()); }
                        CastSkill = v;
                        break;

                    case "BeforeRecvDamage":
                        if (BeforeRecvDamage != null) { errors.EnumDup("buff.triggerevt", v.ToString()); }
                        BeforeRecvDamage = v;
                        break;

                    case "SendDamage":
                        if (SendDamage != null) { errors.EnumDup("buff.triggerevt", v.ToString()); }
                        SendDamage = v;
                        break;
                    default:
                        // Non-blank names outside the nine are kept in the table and reported
                        // through EnumDataAdd.
                        errors.EnumDataAdd("buff.triggerevt", v.ToString());
                        break;
                }
            }
    }
    // These checks run once after every record is read, and each known event still unbound is
    // reported by its name.
    if(RecvDamage == null) {errors.EnumNull("buff.triggerevt", "RecvDamage");}
    if(Relive == null) {errors.EnumNull("buff.triggerevt", "Relive");}
    if(LiveTime == null) {errors.EnumNull("buff.triggerevt", "LiveTime");}
    if(RecvAttack == null) {errors.EnumNull("buff.triggerevt", "RecvAttack");}
    if(UnWeak == null) {errors.EnumNull("buff.triggerevt", "UnWeak");}
    if(SkillEnd == null) {errors.EnumNull("buff.triggerevt", "SkillEnd");}
    if(CastSkill == null) {errors.EnumNull("buff.triggerevt", "CastSkill");}
    if(BeforeRecvDamage == null) {errors.EnumNull("buff.triggerevt", "BeforeRecvDamage");}
    if(SendDamage == null) {errors.EnumNull("buff.triggerevt", "SendDamage");}
 }
 /// <summary>
 /// Reads Id then Name, so the stream must hold them in that order.
 /// </summary>
 internal static DataTriggerevt _create(Stream os) {
   var v = new DataTriggerevt();
      v.Id = os.ReadInt32();
      v.Name = os.ReadString();
    return v;
  }
}
}
namespace EffectorCfg.Buff{
#pragma warning disable
public class DataWeight{
  public Int32 Buffid{get; private set; }
  public Single Weight{get; private set; }
  
  /// <summary>
  /// Hash and Equals use both fields, so the same buff id with a different weight is a distinct
  /// value.
  /// </summary>
  public override int GetHashCode() { return Buffid.GetHashCode() + Weight.GetHashCode(); }
  public override bool Equals(object obj) {
    if(obj == null) { return false; }
    if(obj == this) { return true; }
    DataWeight p = obj as DataWeight; return p != null && Buffid.Equals(p.Buffid) && Weight.Equals(p.Weight);
  }
  public override string ToString() {
    return "(" + Buffid + "," + Weight + ")";
  }
  /// <summary>
  /// Reads the buff id as an int and then the weight with ReadSingle, in that order.
  /// </summary>
  internal static DataWeight _create(Stream os) {
    var v = new DataWeight();
    v.Buffid = os.ReadInt32();
    v.Weight = os.ReadSingle();
    return v;
  }
  public DataWeight(){}
  public DataWeight(Int32 buffid, Single weight){
    Buffid = buffid;
    Weight = weight;
  }
}
}
