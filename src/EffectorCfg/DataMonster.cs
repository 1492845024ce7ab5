/*
 * Holds the monster configuration table. Initialize reads a count-prefixed run of fixed-layout
 * records from a binary stream into a static table keyed by MonsterID. Resolve then turns each
 * stored id into a reference to a row of another table and reports any id that matches nothing to
 * the shared LoadErrors. Get, All and Filter all read that same static table, so Initialize has to
 * run first, and Resolve only finds rows in tables that are already loaded. Outside code cannot
 * change a row, because every setter is private and only the loader assigns them.
 */
using System;
using System.Collections.Generic;
using Config;

namespace EffectorCfg
{
namespace Npc
{
public class DataMonster
{
	/// <summary>
	/// Static table shared by every lookup method. It stays null until Initialize assigns it, so
	/// Get, All, Filter and Resolve dereference null if they are called earlier.
	/// </summary>
	static KeyedList<int, DataMonster> all;
	public DataMonster()
	{}
	public int MonsterID {get; private set;}
	public string Description {get; private set;}
	public int MonsterType {get; private set;}
	public int ServiceNpcType {get; private set;}
	public bool IsNoAI {get; private set;}
	public int SlowMotion {get; private set;}
	/// <summary>
	/// A nested record that DataRolebrief._create reads inline from the same stream; it is not
	/// looked up by id.
	/// </summary>
	public DataRolebrief Rolebrief {get; private set;}
	public int CharModelId {get; private set;}
	/// <summary>
	/// The Ref properties are left null by _create and filled only in _resolve. A null here after
	/// resolving means the id beside it matched no row and an error was recorded.
	/// </summary>
	public Model.DataCharmodel RefCharModelId {get; private set;}
	public int NormalSkillID {get; private set;}
	public Skill.DataSkill RefNormalSkillID {get; private set;}
	public List<int> SkillIDList {get; private set;}
	/// <summary>
	/// After _resolve this has the same length and order as SkillIDList, with null at each position
	/// whose id was not found.
	/// </summary>
	public List<Skill.DataSkill> RefSkillIDList {get; private set;}
	public int CanEnterHurtState {get; private set;}
	public int NpcType {get; private set;}
	public DataNpctype RefNpcType {get; private set;}
	public int AttackDisType {get; private set;}
	public Fight.DataAttackdistype RefAttackDisType {get; private set;}
	public int SkillstrategyIndex {get; private set;}
	public int CombatAttr {get; private set;}
	public DataNpcinitialcombatattr RefCombatAttr {get; private set;}
	public int AttackIntervalTime {get; private set;}
	public int PathRadius {get; private set;}
	public int AlertRadius {get; private set;}
	public int IsRanbdMove {get; private set;}
	public int RandMoveDis {get; private set;}
	public int CorpseTime {get; private set;}
	public int ReviveTime {get; private set;}
	public float ReviveRate {get; private set;}
	public List<DataRevivetimerange> ReviveTimeRangeList {get; private set;}
	public int DialogID {get; private set;}
	public int DialogRadius {get; private set;}
	public int DropItemNormalId {get; private set;}
	public int DropItemSamsaraID {get; private set;}
	public int FirstDropItemNormalId {get; private set;}
	public int DropItemCopyId {get; private set;}
	/// <summary>
	/// Looked up like the other references, but a missing row is never reported, so null is an
	/// accepted value here.
	/// </summary>
	public Map.DataCopyscenedrop NullableRefDropItemCopyId {get; private set;}
	public bool DropAlternativeInStaticScene {get; private set;}
	public int IsAttackFly {get; private set;}
	public int BelongType {get; private set;}
	public Fight.DataBelongtype RefBelongType {get; private set;}
	public int IsImmuneJT {get; private set;}
	public int CombatNPC {get; private set;}
	public int MissionNpcFlag {get; private set;}
	public int Exp {get; private set;}
	public int ExpFactor {get; private set;}
	public List<int> EnhanceIDList {get; private set;}
	public int SilverCoinMin {get; private set;}
	public int SilverCoinMax {get; private set;}
	public int SilverCoinFactor {get; private set;}
	public float GoldCoinRate {get; private set;}
	public int GoldCoinDrop {get; private set;}
	public int GoldCoinFactor {get; private set;}
	public int NpcPaoPaoId {get; private set;}
	public int IsCanBeClientSel {get; private set;}
	public bool ForbidAutoSelect {get; private set;}
	public int IsNoALevelReduc {get; private set;}
	public int IsNoPernoctation {get; private set;}
	public int IsDisableFaceto {get; private set;}
	public int IsCanCatch {get; private set;}
	public int CatchFellowId {get; private set;}
	public int HuntCollectId {get; private set;}
	public int IsCleanLeaveCombat {get; private set;}
	public int BornAnimId {get; private set;}
	public int BornAnimTime {get; private set;}
	public int ScriptID {get; private set;}
	public int FinalAttackDrop {get; private set;}
	public List<int> BuffIdList {get; private set;}
	public int IsDiscareServerLevel {get; private set;}
	public int IsLogDropInfo {get; private set;}
	public int Inters {get; private set;}
	public int Showbar {get; private set;}
	public bool IsShowDamageBoardToAround {get; private set;}
	public int BornEffect {get; private set;}
	public int TraceHeightTop {get; private set;}
	public int TraceHeightBottom {get; private set;}
	public int TreasureLogicId {get; private set;}
	public int SuperArmor {get; private set;}
	public int DamageCoeffient {get; private set;}
	public bool IsBind {get; private set;}
	public bool IsShareHP {get; private set;}
	public bool IsUnimportant {get; private set;}
	public int PlayerTalk {get; private set;}
	public int Carrier {get; private set;}
	public int MaxHeightThatCanWalkType {get; private set;}
	public bool IgnoreSight {get; private set;}
	public bool AttackRedName {get; private set;}
	public int KillerReward {get; private set;}
	public bool IsMustInView {get; private set;}
	public int BloodBar {get; private set;}
	
	/// <summary>
	/// Hashing and equality both use only MonsterID. Two objects read with the same id therefore
	/// compare equal and collide in sets and dictionaries, even if their other fields differ.
	/// </summary>
	public override int GetHashCode()
	{
		return MonsterID.GetHashCode();
	}
	
	public override bool Equals(object obj)
	{
		if (obj == null)
		{
			return false;
		}
		if (obj == this)
		{
			return true;
		}
		// `as` yields null for any argument that is not a DataMonster, which makes the result
		// false instead of throwing.
		DataMonster rhs = obj as DataMonster;
		return rhs != null && MonsterID.Equals(rhs.MonsterID);
	}
	
	/// <summary>
	/// _resolve passes this comma-joined text to errors.RefNull to identify the row. It lists the
	/// raw ids, not the resolved references, and formats the lists through CSV.ToString.
	/// </summary>
	public override string ToString()
	{
		return "(" + MonsterID + "," + Description + "," + MonsterType + "," + ServiceNpcType + "," + IsNoAI + "," + SlowMotion + "," + Rolebrief + "," + CharModelId + "," + NormalSkillID + "," + CSV.ToString(SkillIDList) + "," + CanEnterHurtState + "," + NpcType + "," + AttackDisType + "," + SkillstrategyIndex + "," + CombatAttr + "," + AttackIntervalTime + "," + PathRadius + "," + AlertRadius + "," + IsRanbdMove + "," + RandMoveDis + "," + CorpseTime + "," + ReviveTime + "," + ReviveRate + "," + CSV.ToString(ReviveTimeRangeList) + "," + DialogID + "," + DialogRadius + "," + DropItemNormalId + "," + DropItemSamsaraID + "," + FirstDropItemNormalId + "," + DropItemCopyId + "," + DropAlternativeInStaticScene + "," + IsAttackFly + "," + BelongType + "," + IsImmuneJT + "," + CombatNPC + "," + MissionNpcFlag + "," + Exp + "," + ExpFactor + "," + CSV.ToString(EnhanceIDList) + "," + SilverCoinMin + "," + SilverCoinMax + "," + SilverCoinFactor + "," + GoldCoinRate + "," + GoldCoinDrop + "," + GoldCoinFactor + "," + NpcPaoPaoId + "," + IsCanBeClientSel + "," + ForbidAutoSelect + "," + IsNoALevelReduc + "," + IsNoPernoctation + "," + IsDisableFaceto + "," + IsCanCatch + "," + CatchFellowId + "," + HuntCollectId + "," + IsCleanLeaveCombat + "," + BornAnimId + "," + BornAnimTime + "," + ScriptID + "," + FinalAttackDrop + "," + CSV.ToString(BuffIdList) + "," + IsDiscareServerLevel + "," + IsLogDropInfo + "," + Inters + "," + Showbar + "," + IsShowDamageBoardToAround + "," + BornEffect + "," + TraceHeightTop + "," + TraceHeightBottom + "," + TreasureLogicId + "," + SuperArmor + "," + DamageCoeffient + "," + IsBind + "," + IsShareHP + "," + IsUnimportant + "," + PlayerTalk + "," + Carrier + "," + MaxHeightThatCanWalkType + "," + IgnoreSight + "," + AttackRedName + "," + KillerReward + "," + IsMustInView + "," + BloodBar + ")";
	}
	/// <summary>
	/// Returns null rather than throwing when no row has the id. For example, Get(5) with only ids
	/// 1 and 2 loaded gives null.
	/// </summary>
	public static DataMonster Get(int monsterID)
	{
		DataMonster x;
		return all.TryGetValue(monsterID, out x) ? x : null;
	}
	public static List<DataMonster> All()
	{
		return all.OrderedValues;
	}
	/// <summary>
	/// Walks OrderedValues in order and copies each row for which predicate returns true into a new
	/// list. The result keeps the table order, and adding to or removing from it does not touch the
	/// table.
	/// </summary>
	public static List<DataMonster> Filter(Predicate<DataMonster> predicate)
	{
		List<DataMonster> ret = new List<DataMonster>();
		foreach (DataMonster item in all.OrderedValues)
		{
			if(predicate(item))
			{
				ret.Add(item);
			}
		}
		return ret;
	}
	/// <summary>
	/// Replaces any earlier table with a fresh one before reading, so a second call discards the
	/// rows loaded before. The leading Int32 is the row count; zero or a negative value leaves the
	/// table empty.
	/// </summary>
	internal static void Initialize(Stream os, LoadErrors errors)
	{
		all = new KeyedList<int, DataMonster>();
		for (int n = os.ReadInt32(); n > 0; n--)
		{
			// Each iteration consumes exactly one record. _create must read every field of a row,
			// or the next row starts at the wrong offset.
			DataMonster data = _create(os);
			all.Add(data.MonsterID, data);
		}
	}
	/// <summary>
	/// Run this after Initialize of this table and of every table it points into: character models,
	/// skills, npc types, attack distance types, combat attributes, copy scene drops and belong
	/// types. _resolve looks up rows in each of them.
	/// </summary>
	internal static void Resolve(LoadErrors errors)
	{
		foreach (DataMonster item in All())
		{
			item._resolve(errors);
		}
	}
	/// <summary>
	/// Reads the fields in the fixed order of the binary layout. Inserting, dropping or reordering
	/// a read shifts every later field and every later row.
	/// </summary>
	internal static DataMonster _create(Stream os)
	{
		DataMonster data = new DataMonster();
		data.MonsterID = os.ReadInt32();
		data.Description = os.ReadString();
		data.MonsterType = os.ReadInt32();
		data.ServiceNpcType = os.ReadInt32();
		data.IsNoAI = os.ReadBool();
		data.SlowMotion = os.ReadInt32();
		data.Rolebrief = DataRolebrief._create(os);
		data.CharModelId = os.ReadInt32();
		data.NormalSkillID = os.ReadInt32();
		// Each list is stored as an Int32 count followed by that many elements. A count of 0 or
		// less yields an empty, non-null list.
		data.SkillIDList = new List<int>();
		for (int n = os.ReadInt32(); n > 0; n--)
		{
			data.SkillIDList.Add(os.ReadInt32());
		}
		data.CanEnterHurtState = os.ReadInt32();
		data.NpcType = os.ReadInt32();
		data.AttackDisType = os.ReadInt32();
		data.SkillstrategyIndex = os.ReadInt32();
		data.CombatAttr = os.ReadInt32();
		data.AttackIntervalTime = os.ReadInt32();
		data.PathRadius = os.ReadInt32();
		data.AlertRadius = os.ReadInt32();
		data.IsRanbdMove = os.ReadInt32();
		data.RandMoveDis = os.ReadInt32();
		data.CorpseTime = os.ReadInt32();
		data.ReviveTime = os.ReadInt32();
		// ReviveRate and GoldCoinRate are the only single-precision floats in the record; every
		// other numeric field is an Int32 or a bool.
		data.ReviveRate = os.ReadSingle();
		data.ReviveTimeRangeList = new List<DataRevivetimerange>();
		for (int n = os.ReadInt32(); n > 0; n--)
		{
			data.ReviveTimeRangeList.Add(DataRevivetimerange._create(os));
		}
		data.DialogID = os.ReadInt32();
		data.DialogRadius = os.ReadInt32();
		data.DropItemNormalId = os.ReadInt32();
		data.DropItemSamsaraID = os.ReadInt32();
		data.FirstDropItemNormalId = os.ReadInt32();
		data.DropItemCopyId = os.ReadInt32();
		data.DropAlternativeInStaticScene = os.ReadBool();
		data.IsAttackFly = os.ReadInt32();
		data.BelongType = os.ReadInt32();
		data.IsImmuneJT = os.ReadInt32();
		data.CombatNPC = os.ReadInt32();
		data.MissionNpcFlag = os.ReadInt32();
		data.Exp = os.ReadInt32();
		data.ExpFactor = os.ReadInt32();
		data.EnhanceIDList = new List<int>();
		for (int n = os.ReadInt32(); n > 0; n--)
		{
			data.EnhanceIDList.Add(os.ReadInt32());
		}
		data.SilverCoinMin = os.ReadInt32();
		data.SilverCoinMax = os.ReadInt32();
		data.SilverCoinFactor = os.ReadInt32();
		data.GoldCoinRate = os.ReadSingle();
		data.GoldCoinDrop = os.ReadInt32();
		data.GoldCoinFactor = os.ReadInt32();
		data.NpcPaoPaoId = os.ReadInt32();
		data.IsCanBeClientSel = os.ReadInt32();
		data.ForbidAutoSelect = os.ReadBool();
		data.IsNoALevelReduc = os.ReadInt32();
		data.IsNoPernoctation = os.ReadInt32();
		data.IsDisableFaceto = os.ReadInt32();
		data.IsCanCatch = os.ReadInt32();
		data.CatchFellowId = os.ReadInt32();
		data.HuntCollectId = os.ReadInt32();
		data.IsCleanLeaveCombat = os.ReadInt32();
		data.BornAnimId = os.ReadInt32();
		data.BornAnimTime = os.ReadInt32();
		data.ScriptID = os.ReadInt32();
		data.FinalAttackDrop = os.ReadInt32();
		data.BuffIdList = new List<int>();
		for (int n = os.ReadInt32(); n > 0; n--)
		{
			data.BuffIdList.Add(os.ReadInt32());
		}
		data.IsDiscareServerLevel = os.ReadInt32();
		data.IsLogDropInfo = os.ReadInt32();
		data.Inters = os.ReadInt32();
		data.Showbar = os.ReadInt32();
		data.IsShowDamageBoardToAround = os.ReadBool();
		data.BornEffect = os.ReadInt32();
		data.TraceHeightTop = os.ReadInt32();
		data.TraceHeightBottom = os.ReadInt32();
		data.TreasureLogicId = os.ReadInt32();
		data.SuperArmor = os.ReadInt32();
		data.DamageCoeffient = os.ReadInt32();
		data.IsBind = os.ReadBool();
		data.IsShareHP = os.ReadBool();
		data.IsUnimportant = os.ReadBool();
		data.PlayerTalk = os.ReadInt32();
		data.Carrier = os.ReadInt32();
		data.MaxHeightThatCanWalkType = os.ReadInt32();
		data.IgnoreSight = os.ReadBool();
		data.AttackRedName = os.ReadBool();
		data.KillerReward = os.ReadInt32();
		data.IsMustInView = os.ReadBool();
		data.BloodBar = os.ReadInt32();
		return data;
	}
	/// <summary>
	/// Looks up each referenced id in its own table and stores the result. Whenever a required
	/// lookup returns null, it calls errors.RefNull with the table name, this row's text, the field
	/// name and the missing id. It does not stop at the first miss, so one pass reports every
	/// broken reference in the row.
	/// </summary>
	internal void _resolve(LoadErrors errors)
	{
		RefCharModelId = Model.DataCharmodel.Get(CharModelId);
		if (RefCharModelId == null)
		{
			errors.RefNull("npc.monster", ToString(), "CharModelId", CharModelId);
		}
		RefNormalSkillID = Skill.DataSkill.Get(NormalSkillID);
		if (RefNormalSkillID == null)
		{
			errors.RefNull("npc.monster", ToString(), "NormalSkillID", NormalSkillID);
		}
		// Rebuilt on each call, so resolving twice does not append duplicates.
		RefSkillIDList = new List<Skill.DataSkill>();
		foreach (int _key in SkillIDList)
		{
			Skill.DataSkill _refer = Skill.DataSkill.Get(_key);
			if (_refer == null)
			{
				errors.RefNull("npc.monster", ToString(), "SkillIDList", _key);
			}
			// Adds the entry even when _refer is null, which keeps positions aligned. For example,
			// SkillIDList [10, 99, 12] with no skill 99 gives [skill10, null, skill12] and one
			// error for 99.
			RefSkillIDList.Add(_refer);
		}
		RefNpcType = DataNpctype.Get(NpcType);
		if (RefNpcType == null)
		{
			errors.RefNull("npc.monster", ToString(), "NpcType", NpcType);
		}
		RefAttackDisType = Fight.DataAttackdistype.Get(AttackDisType);
		if (RefAttackDisType == null)
		{
			errors.RefNull("npc.monster", ToString(), "AttackDisType", AttackDisType);
		}
		RefCombatAttr = DataNpcinitialcombatattr.Get(CombatAttr);
		if (RefCombatAttr == null)
		{
			errors.RefNull("npc.monster", ToString(), "CombatAttr", CombatAttr);
		}
		// No RefNull call follows, so a DropItemCopyId without a matching drop row just leaves the
		// property null.
		NullableRefDropItemCopyId = Map.DataCopyscenedrop.Get(DropItemCopyId);
		RefBelongType = Fight.DataBelongtype.Get(BelongType);
		if (RefBelongType == null)
		{
			errors.RefNull("npc.monster", ToString(), "BelongType", BelongType);
		}
	}
}
}
}
