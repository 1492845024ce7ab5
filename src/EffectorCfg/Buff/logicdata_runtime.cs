/*
 * Reads buff logic types from a binary stream into a table keyed by Id, and binds rows with
 * recognised names to named static handles. Problems go to a LoadErrors sink: a name bound twice,
 * a name with no matching handle, and a handle no row filled. Initialize must run before Get, All
 * or Filter, because the table is null until then. The file also defines three small value records
 * read from the same stream in a fixed field order. DataEvt2action adds a _resolve step after
 * reading, which looks its event name up by string and resolves its nested condition and action.
 */
using System;
using System.Collections.Generic;
using Config;

namespace EffectorCfg.Buff
{
    /// <summary>
    /// One row of the buff logic type table. Instances are built only by _create, and their
    /// properties have private setters, so rows are read-only once loaded. The static properties
    /// below are named handles into the same table, set during Initialize.
    /// </summary>
    public class DataBufflogictype
    {
        /// <summary>
        /// Each named handle is null until Initialize binds it. It refers to the row whose trimmed
        /// Name matches the property name exactly. If more than one row matches, it refers to the
        /// last such row in the stream.
        /// </summary>
        public static DataBufflogictype Damage { get; private set; }

        public static DataBufflogictype Heal { get; private set; }

        public static DataBufflogictype Period { get; private set; }

        public static DataBufflogictype AttrModifier { get; private set; }

        public static DataBufflogictype DamageImmune { get; private set; }

        public static DataBufflogictype Immune { get; private set; }

        public static DataBufflogictype Mark { get; private set; }

        public static DataBufflogictype Stun { get; private set; }

        public static DataBufflogictype Sleep { get; private set; }

        public static DataBufflogictype Silent { get; private set; }

        public static DataBufflogictype Root { get; private set; }

        public static DataBufflogictype Interrupt { get; private set; }

        public static DataBufflogictype Taunt { get; private set; }

        public static DataBufflogictype Dispel { get; private set; }

        public static DataBufflogictype DamageAbsorbReflect { get; private set; }

        public static DataBufflogictype Invisable { get; private set; }

        public static DataBufflogictype EffectBuff { get; private set; }

        public static DataBufflogictype DamageModifier { get; private set; }

        public static DataBufflogictype HealModifier { get; private set; }

        public static DataBufflogictype God { get; private set; }

        public static DataBufflogictype Blink { get; private set; }

        public static DataBufflogictype Rush { get; private set; }

        public static DataBufflogictype Relive { get; private set; }

        public static DataBufflogictype Pull { get; private set; }

        public static DataBufflogictype TriggerBuff { get; private set; }

        public static DataBufflogictype Behit { get; private set; }

        public static DataBufflogictype MagicShield { get; private set; }

        public static DataBufflogictype Weak { get; private set; }

        public static DataBufflogictype DieToWeak { get; private set; }

        public static DataBufflogictype Rest { get; private set; }

        public static DataBufflogictype SetHpMp { get; private set; }

        public static DataBufflogictype AddSkillCDs { get; private set; }

        public static DataBufflogictype DamageRevive { get; private set; }

        public static DataBufflogictype RandomBuff { get; private set; }

        public static DataBufflogictype ConditionalAction { get; private set; }

        public static DataBufflogictype Connection { get; private set; }

        public static DataBufflogictype HpLossLimit { get; private set; }

        public static DataBufflogictype LifeSteal { get; private set; }

        public static DataBufflogictype ModleChange { get; private set; }

        public static DataBufflogictype ModleScale { get; private set; }

        public static DataBufflogictype SetAttr { get; private set; }

        public static DataBufflogictype TempSkills { get; private set; }

        public static DataBufflogictype Acting { get; private set; }

        public static DataBufflogictype DistanceLimit { get; private set; }

        public static DataBufflogictype MoveDamage { get; private set; }

        public static DataBufflogictype BuffSteal { get; private set; }

        public static DataBufflogictype DelayBuff { get; private set; }

        public static DataBufflogictype ReduceSkillCDs { get; private set; }

        public static DataBufflogictype Transfiguration { get; private set; }

        public static DataBufflogictype NumericalBalance { get; private set; }

        public static DataBufflogictype ForceBind { get; private set; }

        public static DataBufflogictype CriticalHit { get; private set; }

        public static DataBufflogictype MarkSpot { get; private set; }

        public static DataBufflogictype AdditionalDamage { get; private set; }

        public static DataBufflogictype TransferBuff { get; private set; }

        public static DataBufflogictype MpToHp { get; private set; }

        public static DataBufflogictype DeathRattle { get; private set; }

        public static DataBufflogictype TempProfessionAttack { get; private set; }

        public static DataBufflogictype LockHp { get; private set; }

        public static DataBufflogictype SceneEffect { get; private set; }

        public static DataBufflogictype ShareDamage { get; private set; }

        public static DataBufflogictype DamageCount { get; private set; }

        /// <summary>
        /// Key of the row in the table, and the only field used by Equals and GetHashCode.
        /// </summary>
        public int Id { get; private set; }
        /// <summary>
        /// Trimmed before it is matched against the handle names. A name that is empty or only
        /// whitespace gets no handle and no error, but its row can still be fetched through Get.
        /// </summary>
        public string Name { get; private set; }
        /// <summary>
        /// CanSuperposition through Skilldisabled are read in declaration order by _create.
        /// ToString prints them in the same order.
        /// </summary>
        public bool CanSuperposition { get; private set; }
        public int Priority { get; private set; }
        public string Anim { get; private set; }
        public string Sfx { get; private set; }
        public bool Hasbar { get; private set; }
        public bool Movedisabled { get; private set; }
        public bool Skilldisabled { get; private set; }

        /// <summary>
        /// Hashes only Id, so the hash matches Equals: two rows with the same Id land in the same
        /// bucket whatever their other fields hold.
        /// </summary>
        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        /// <summary>
        /// Two rows count as equal when their Ids match, even if Name or other fields differ. The
        /// `as` cast makes any non-row object, including a different config type, compare unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (obj == this) return true;
            var t = obj as DataBufflogictype;
            return t != null && Id.Equals(t.Id);
        }

        /// <summary>
        /// Renders every field in stream order, for example "(3,Stun,False,10,...)". This text is
        /// what Initialize passes to the error sink to identify a row.
        /// </summary>
        public override string ToString()
        {
            return "(" + Id + "," + Name + "," + CanSuperposition + "," + Priority + "," + Anim + "," + Sfx +
                "," + Hasbar + "," + Movedisabled + "," + Skilldisabled + ")";
        }

        /// <summary>
        /// Returns null for an Id that is not in the table, rather than throwing. Calling it before
        /// Initialize dereferences a null table and throws NullReferenceException.
        /// </summary>
        public static DataBufflogictype Get(int id)
        {
            DataBufflogictype v;
            return all.TryGetValue(id, out v) ? v : null;
        }

        /// <summary>
        /// Hands back the table's OrderedValues, the same sequence that Filter walks. Like Get, it
        /// needs Initialize to have run first.
        /// </summary>
        public static List<DataBufflogictype> All()
        {
            return all.OrderedValues;
        }

        /// <summary>
        /// Builds a new list on every call, keeping rows in the order OrderedValues gives them. It
        /// returns an empty list when no row matches. A null predicate throws only once there is at
        /// least one row to test.
        /// </summary>
        public static List<DataBufflogictype> Filter(Predicate<DataBufflogictype> predicate)
        {
            // A fresh list, so callers can change the result without touching the table.
            List<DataBufflogictype> filted = new List<DataBufflogictype>();
            foreach (var x in all.OrderedValues)
            {
                if (predicate(x)) filted.Add(x);
            }
            return filted;
        }

        /// <summary>
        /// Table of every row read by the last Initialize. It is null before the first call, and
        /// each call replaces it with a new instance.
        /// </summary>
        private static KeyedList<int, DataBufflogictype> all;

        /// <summary>
        /// Reads an Int32 row count, then that many rows. Each row is added to the table and then,
        /// by its trimmed name, bound to a handle or reported. After the loop, every handle still
        /// null is reported by name. Errors are handed to the sink and never stop the loop, so one
        /// call can report many problems.
        /// </summary>
        internal static void Initialize(Stream os, LoadErrors errors)
        {
            all = new KeyedList<int, DataBufflogictype>();
            // The count is read once up front. A zero or negative count skips the loop, so on a
            // first load every EnumNull check below fires.
            for (int count = os.ReadInt32(); count > 0; --count)
            {
                // _create consumes exactly one row's fields, so the stream is left at the start of
                // the next row.
                var v = _create(os);
                // Each row is added before its name is examined. That way unnamed rows, unknown
                // names and duplicate names are all still reachable through Get and All.
                all.Add(v.Id, v);
                // Blank names drop out here, before the switch, so they are neither bound nor
                // reported through EnumDataAdd.
                if (v.Name.Trim().Length == 0) continue;
                // The match is exact and case-sensitive on the trimmed text. For example, " Stun "
                // binds to Stun, while "stun" matches no case and falls through to EnumDataAdd.
                switch (v.Name.Trim())
                {
                    // Every case follows the same pattern: report EnumDup if the handle is already
                    // set, overwrite the handle, then `continue` to skip the EnumDataAdd report.
                    // For example, if rows with Id 3 and Id 7 are both named "Damage", row 7 is
                    // reported and Damage ends up as row 7.
                    case "Damage":
                        // The duplicate report carries the incoming row's text, not the text of
                        // the row already bound.
                        if (Damage != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        Damage = v;
                        continue;
                    case "Heal":
                        if (Heal != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        Heal = v;
                        continue;
                    case "Period":
                        if (Period != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        Period = v;
                        continue;
                    case "AttrModifier":
                        if (AttrModifier != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        AttrModifier = v;
                        continue;
                    case "DamageImmune":
                        if (DamageImmune != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        DamageImmune = v;
                        continue;
                    case "Immune":
                        if (Immune != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        Immune = v;
                        continue;
                    case "Mark":
                        if (Mark != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        Mark = v;
                        continue;
                    case "Stun":
                        if (Stun != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        Stun = v;
                        continue;
                    case "Sleep":
                        if (Sleep != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        Sleep = v;
                        continue;
                    case "Silent":
                        if (Silent != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        Silent = v;
                        continue;
                    case "Root":
                        if (Root != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        Root = v;
                        continue;
                    case "Interrupt":
                        if (Interrupt != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        Interrupt = v;
                        continue;
                    case "Taunt":
                        if (Taunt != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        Taunt = v;
                        continue;
                    case "Dispel":
                        if (Dispel != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        Dispel = v;
                        continue;
                    case "DamageAbsorbReflect":
                        if (DamageAbsorbReflect != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        DamageAbsorbReflect = v;
                        continue;
                    case "Invisable":
                        if (Invisable != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        Invisable = v;
                        continue;
                    case "EffectBuff":
                        if (EffectBuff != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        EffectBuff = v;
                        continue;
                    case "DamageModifier":
                        if (DamageModifier != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        DamageModifier = v;
                        continue;
                    case "HealModifier":
                        if (HealModifier != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        HealModifier = v;
                        continue;
                    case "God":
                        if (God != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        God = v;
                        continue;
                    case "Blink":
                        if (Blink != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        Blink = v;
                        continue;
                    case "Rush":
                        if (Rush != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        Rush = v;
                        continue;
                    case "Relive":
                        if (Relive != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        Relive = v;
                        continue;
                    case "Pull":
                        if (Pull != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        Pull = v;
                        continue;
                    case "TriggerBuff":
                        if (TriggerBuff != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        TriggerBuff = v;
                        continue;
                    case "Behit":
                        if (Behit != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        Behit = v;
                        continue;
                    case "MagicShield":
                        if (MagicShield != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        MagicShield = v;
                        continue;
                    case "Weak":
                        if (Weak != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        Weak = v;
                        continue;
                    case "DieToWeak":
                        if (DieToWeak != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        DieToWeak = v;
                        continue;
                    case "Rest":
                        if (Rest != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        Rest = v;
                        continue;
                    case "SetHpMp":
                        if (SetHpMp != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        SetHpMp = v;
                        continue;
                    case "AddSkillCDs":
                        if (AddSkillCDs != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        AddSkillCDs = v;
                        continue;
                    case "DamageRevive":
                        if (DamageRevive != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        DamageRevive = v;
                        continue;
                    case "RandomBuff":
                        if (RandomBuff != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        RandomBuff = v;
                        continue;
                    case "ConditionalAction":
                        if (ConditionalAction != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        ConditionalAction = v;
                        continue;
                    case "Connection":
                        if (Connection != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        Connection = v;
                        continue;
                    case "HpLossLimit":
                        if (HpLossLimit != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        HpLossLimit = v;
                        continue;
                    case "LifeSteal":
                        if (LifeSteal != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        LifeSteal = v;
                        continue;
                    case "ModleChange":
                        if (ModleChange != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        ModleChange = v;
                        continue;
                    case "ModleScale":
                        if (ModleScale != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        ModleScale = v;
                        continue;
                    case "SetAttr":
                        if (SetAttr != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        SetAttr = v;
                        continue;
                    case "TempSkills":
                        if (TempSkills != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        TempSkills = v;
                        continue;
                    case "Acting":
                        if (Acting != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        Acting = v;
                        continue;
                    case "DistanceLimit":
                        if (DistanceLimit != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        DistanceLimit = v;
                        continue;
                    case "MoveDamage":
                        if (MoveDamage != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        MoveDamage = v;
                        continue;
                    case "BuffSteal":
                        if (BuffSteal != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        BuffSteal = v;
                        continue;
                    case "DelayBuff":
                        if (DelayBuff != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        DelayBuff = v;
                        continue;
                    case "ReduceSkillCDs":
                        if (ReduceSkillCDs != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        ReduceSkillCDs = v;
                        continue;
                    case "Transfiguration":
                        if (Transfiguration != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        Transfiguration = v;
                        continue;
                    case "NumericalBalance":
                        if (NumericalBalance != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        NumericalBalance = v;
                        continue;
                    case "ForceBind":
                        if (ForceBind != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        ForceBind = v;
                        continue;
                    case "CriticalHit":
                        if (CriticalHit != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        CriticalHit = v;
                        continue;
                    case "MarkSpot":
                        if (MarkSpot != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        MarkSpot = v;
                        continue;
                    case "AdditionalDamage":
                        if (AdditionalDamage != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        AdditionalDamage = v;
                        continue;
                    case "TransferBuff":
                        if (TransferBuff != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        TransferBuff = v;
                        continue;
                    case "MpToHp":
                        if (MpToHp != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        MpToHp = v;
                        continue;
                    case "DeathRattle":
                        if (DeathRattle != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        DeathRattle = v;
                        continue;
                    case "TempProfessionAttack":
                        if (TempProfessionAttack != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        TempProfessionAttack = v;
                        continue;
                    case "LockHp":
                        if (LockHp != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        LockHp = v;
                        continue;
                    case "SceneEffect":
                        if (SceneEffect != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        SceneEffect = v;
                        continue;
                    case "ShareDamage":
                        if (ShareDamage != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        ShareDamage = v;
                        continue;
                    case "DamageCount":
                        if (DamageCount != null) errors.EnumDup("buff.bufflogictype", v.ToString());
                        DamageCount = v;
                        continue;
                }
                // Reached only when a non-blank trimmed name matches no case. The row stays in the
                // table without a handle and is reported with its full text.
                errors.EnumDataAdd("buff.bufflogictype", v.ToString());
            }
            // Runs once after all rows are read, so rows can arrive in any order. Each check
            // passes the handle's name, because there is no row to print for it.
            if (Damage == null) errors.EnumNull("buff.bufflogictype", "Damage");
            if (Heal == null) errors.EnumNull("buff.bufflogictype", "Heal");
            if (Period == null) errors.EnumNull("buff.bufflogictype", "Period");
            if (AttrModifier == null) errors.EnumNull("buff.bufflogictype", "AttrModifier");
            if (DamageImmune == null) errors.EnumNull("buff.bufflogictype", "DamageImmune");
            if (Immune == null) errors.EnumNull("buff.bufflogictype", "Immune");
            if (Mark == null) errors.EnumNull("buff.bufflogictype", "Mark");
            if (Stun == null) errors.EnumNull("buff.bufflogictype", "Stun");
            if (Sleep == null) errors.EnumNull("buff.bufflogictype", "Sleep");
            if (Silent == null) errors.EnumNull("buff.bufflogictype", "Silent");
            if (Root == null) errors.EnumNull("buff.bufflogictype", "Root");
            if (Interrupt == null) errors.EnumNull("buff.bufflogictype", "Interrupt");
            if (Taunt == null) errors.EnumNull("buff.bufflogictype", "Taunt");
            if (Dispel == null) errors.EnumNull("buff.bufflogictype", "Dispel");
            if (DamageAbsorbReflect == null) errors.EnumNull("buff.bufflogictype", "DamageAbsorbReflect");
            if (Invisable == null) errors.EnumNull("buff.bufflogictype", "Invisable");
            if (EffectBuff == null) errors.EnumNull("buff.bufflogictype", "EffectBuff");
            if (DamageModifier == null) errors.EnumNull("buff.bufflogictype", "DamageModifier");
            if (HealModifier == null) errors.EnumNull("buff.bufflogictype", "HealModifier");
            if (God == null) errors.EnumNull("buff.bufflogictype", "God");
            if (Blink == null) errors.EnumNull("buff.bufflogictype", "Blink");
            if (Rush == null) errors.EnumNull("buff.bufflogictype", "Rush");
            if (Relive == null) errors.EnumNull("buff.bufflogictype", "Relive");
            if (Pull == null) errors.EnumNull("buff.bufflogictype", "Pull");
            if (TriggerBuff == null) errors.EnumNull("buff.bufflogictype", "TriggerBuff");
            if (Behit == null) errors.EnumNull("buff.bufflogictype", "Behit");
            if (MagicShield == null) errors.EnumNull("buff.bufflogictype", "MagicShield");
            if (Weak == null) errors.EnumNull("buff.bufflogictype", "Weak");
            if (DieToWeak == null) errors.EnumNull("buff.bufflogictype", "DieToWeak");
            if (Rest == null) errors.EnumNull("buff.bufflogictype", "Rest");
            if (SetHpMp == null) errors.EnumNull("buff.bufflogictype", "SetHpMp");
            if (AddSkillCDs == null) errors.EnumNull("buff.bufflogictype", "AddSkillCDs");
            if (DamageRevive == null) errors.EnumNull("buff.bufflogictype", "DamageRevive");
            if (RandomBuff == null) errors.EnumNull("buff.bufflogictype", "RandomBuff");
            if (ConditionalAction == null) errors.EnumNull("buff.bufflogictype", "ConditionalAction");
            if (Connection == null) errors.EnumNull("buff.bufflogictype", "Connection");
            if (HpLossLimit == null) errors.EnumNull("buff.bufflogictype", "HpLossLimit");
            if (LifeSteal == null) errors.EnumNull("buff.bufflogictype", "LifeSteal");
            if (ModleChange == null) errors.EnumNull("buff.bufflogictype", "ModleChange");
            if (ModleScale == null) errors.EnumNull("buff.bufflogictype", "ModleScale");
            if (SetAttr == null) errors.EnumNull("buff.bufflogictype", "SetAttr");
            if (TempSkills == null) errors.EnumNull("buff.bufflogictype", "TempSkills");
            if (Acting == null) errors.EnumNull("buff.bufflogictype", "Acting");
            if (DistanceLimit == null) errors.EnumNull("buff.bufflogictype", "DistanceLimit");
            if (MoveDamage == null) errors.EnumNull("buff.bufflogictype", "MoveDamage");
            if (BuffSteal == null) errors.EnumNull("buff.bufflogictype", "BuffSteal");
            if (DelayBuff == null) errors.EnumNull("buff.bufflogictype", "DelayBuff");
            if (ReduceSkillCDs == null) errors.EnumNull("buff.bufflogictype", "ReduceSkillCDs");
            if (Transfiguration == null) errors.EnumNull("buff.bufflogictype", "Transfiguration");
            if (NumericalBalance == null) errors.EnumNull("buff.bufflogictype", "NumericalBalance");
            if (ForceBind == null) errors.EnumNull("buff.bufflogictype", "ForceBind");
            if (CriticalHit == null) errors.EnumNull("buff.bufflogictype", "CriticalHit");
            if (MarkSpot == null) errors.EnumNull("buff.bufflogictype", "MarkSpot");
            if (AdditionalDamage == null) errors.EnumNull("buff.bufflogictype", "AdditionalDamage");
            if (TransferBuff == null) errors.EnumNull("buff.bufflogictype", "TransferBuff");
            if (MpToHp == null) errors.EnumNull("buff.bufflogictype", "MpToHp");
            if (DeathRattle == null) errors.EnumNull("buff.bufflogictype", "DeathRattle");
            if (TempProfessionAttack == null) errors.EnumNull("buff.bufflogictype", "TempProfessionAttack");
            if (LockHp == null) errors.EnumNull("buff.bufflogictype", "LockHp");
            if (SceneEffect == null) errors.EnumNull("buff.bufflogictype", "SceneEffect");
            if (ShareDamage == null) errors.EnumNull("buff.bufflogictype", "ShareDamage");
            if (DamageCount == null) errors.EnumNull("buff.bufflogictype", "DamageCount");
        }

        /// <summary>
        /// Reads the nine fields in this fixed order: Int32 Id, string Name, bool CanSuperposition,
        /// Int32 Priority, string Anim, string Sfx, then three bools. The stream must have been
        /// written in the same order. Moving, adding or dropping a read shifts every later field
        /// and every later row.
        /// </summary>
        internal static DataBufflogictype _create(Stream os)
        {
            DataBufflogictype v = new DataBufflogictype();
            v.Id = os.ReadInt32();
            v.Name = os.ReadString();
            v.CanSuperposition = os.ReadBool();
            v.Priority = os.ReadInt32();
            v.Anim = os.ReadString();
            v.Sfx = os.ReadString();
            v.Hasbar = os.ReadBool();
            v.Movedisabled = os.ReadBool();
            v.Skilldisabled = os.ReadBool();
            return v;
        }

    }

    /// <summary>
    /// Ties an event name to a condition and an action. It is read by _create, then _resolve turns
    /// the event name into a RefEvt lookup and resolves the two nested parts.
    /// </summary>
    public class DataEvt2action
    {
        /// <summary>
        /// Leaves every property null. GetHashCode and Equals dereference Evt, Condition and
        /// Action, so they throw on an instance built this way until those are set.
        /// </summary>
        public DataEvt2action() { }

        /// <summary>
        /// Sets the three stored parts but not RefEvt, which stays null because only _resolve
        /// assigns it.
        /// </summary>
        public DataEvt2action(string evt, DataTriggercondition condition, DataTriggeraction action)
        {
            Evt = evt;
            Condition = condition;
            Action = action;
        }

        public string Evt { get; private set; }

        /// <summary>
        /// Null until _resolve runs, and still null afterwards if no event matches Evt. Equals and
        /// GetHashCode ignore it.
        /// </summary>
        public DataTriggerevt RefEvt { get; private set; }

        public DataTriggercondition Condition { get; private set; }

        public DataTriggeraction Action { get; private set; }

        /// <summary>
        /// Adds the hashes of the three stored parts. The sum wraps on overflow in C#'s default
        /// unchecked arithmetic. A null part throws NullReferenceException here.
        /// </summary>
        public override int GetHashCode()
        {
            return Evt.GetHashCode() + Condition.GetHashCode() + Action.GetHashCode();
        }

        /// <summary>
        /// Compares the stored event name and the two nested parts by their own Equals, ignoring
        /// RefEvt. Evt, Condition and Action must be non-null on this instance.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (obj == this) return true;
            var t = obj as DataEvt2action;
            return t != null && Evt.Equals(t.Evt) && Condition.Equals(t.Condition) && Action.Equals(t.Action);
        }

        public override string ToString()
        {
            return "(" + Evt + "," + Condition + "," + Action + ")";
        }

        /// <summary>
        /// Reads the event name, then hands the same stream to the condition reader and then to the
        /// action reader. Each nested reader continues from where the previous one stopped, so this
        /// order must match the writer's.
        /// </summary>
        internal static DataEvt2action _create(Stream os)
        {
            DataEvt2action v = new DataEvt2action();
            v.Evt = os.ReadString();
            v.Condition = DataTriggercondition._create(os);
            v.Action = DataTriggeraction._create(os);
            return v;
        }

        /// <summary>
        /// Looks up the event by its name. A miss is reported with the record text, the field name
        /// "evt" and the missing value. Resolution then goes on into the condition and action, so a
        /// single pass reports their errors as well, even when the event is missing.
        /// </summary>
        internal void _resolve(LoadErrors errors)
        {
            RefEvt = DataTriggerevt.Get(Evt);
            if (RefEvt == null) errors.RefNull("buff.Evt2Action", ToString(), "evt", Evt);
            Condition._resolve(errors);
            Action._resolve(errors);
        }
    }

    /// <summary>
    /// A pair of integers, Val and Percent, read from the stream. Equality is by value.
    /// </summary>
    public class DataModify
    {
        public DataModify() { }

        /// <summary>
        /// Sets both fields directly, with no range check on either value.
        /// </summary>
        public DataModify(int val, int percent)
        {
            Val = val;
            Percent = percent;
        }

        public int Val { get; private set; }

        public int Percent { get; private set; }

        /// <summary>
        /// Adds the two hashes. Because Int32 hashes to its own value, (5,10) and (10,5) both hash
        /// to 15 without being equal. Such pairs only share a bucket; Equals still tells them
        /// apart.
        /// </summary>
        public override int GetHashCode()
        {
            return Val.GetHashCode() + Percent.GetHashCode();
        }

        /// <summary>
        /// Equal only when both Val and Percent match, so (5,10) and (10,5) are different.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (obj == this) return true;
            var t = obj as DataModify;
            return t != null && Val.Equals(t.Val) && Percent.Equals(t.Percent);
        }

        public override string ToString()
        {
            return "(" + Val + "," + Percent + ")";
        }

        /// <summary>
        /// Reads Val, then Percent, as two Int32 values. This order must match the writer's.
        /// </summary>
        internal static DataModify _create(Stream os)
        {
            DataModify v = new DataModify();
            v.Val = os.ReadInt32();
            v.Percent = os.ReadInt32();
            return v;
        }
    }

    /// <summary>
    /// Same shape as DataModify with a third integer, Max, added. Equality is by value over all
    /// three fields.
    /// </summary>
    public class DataModifymax
    {
        public DataModifymax() { }

        /// <summary>
        /// Stores the three values as given. Nothing checks how Max relates to Val or Percent.
        /// </summary>
        public DataModifymax(int val, int percent, int max)
        {
            Val = val;
            Percent = percent;
            Max = max;
        }

        public int Val { get; private set; }

        public int Percent { get; private set; }

        public int Max { get; private set; }

        public override int GetHashCode()
        {
            // Sums three Int32 hashes, so field order does not change the result. For example,
            // (1,2,3) and (3,2,1) both hash to 6, and Equals separates them.
            return Val.GetHashCode() + Percent.GetHashCode() + Max.GetHashCode();
        }

        /// <summary>
        /// All three fields must match. A DataModify never equals a DataModifymax, because the cast
        /// to DataModifymax fails.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (obj == this) return true;
            var t = obj as DataModifymax;
            return t != null && Val.Equals(t.Val) && Percent.Equals(t.Percent) && Max.Equals(t.Max);
        }

        public override string ToString()
        {
            return "(" + Val + "," + Percent + "," + Max + ")";
        }

        /// <summary>
        /// Reads Val, Percent, then Max as Int32 values. This order must match the writer's, or
        /// every later field in the stream is misread.
        /// </summary>
        internal static DataModifymax _create(Stream os)
        {
            DataModifymax v = new DataModifymax();
            v.Val = os.ReadInt32();
            v.Percent = os.ReadInt32();
            v.Max = os.ReadInt32();
            return v;
        }
    }
}
