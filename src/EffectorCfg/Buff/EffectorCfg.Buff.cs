/*
 * Loads three enum-like config tables (scene effects, trigger action types and trigger condition
 * types) from a binary Config.Stream. It also declares two abstract bases, trigger actions and
 * trigger conditions, whose static _create reads a string tag and hands the rest of the record to
 * a subclass factory. Each table's Initialize replaces its keyed list, reads a count and then that
 * many records, and indexes each record by Id. It then binds records with known trimmed names to
 * static properties, reporting duplicates, unknown names and missing names to LoadErrors. Get, All
 * and Filter read the list built by Initialize, so Initialize has to run before any of them.
 */
namespace EffectorCfg.Buff {
    using Builtin = global::Config.Builtin;
    using CSV     = global::Config.CSV;
    using Stream  = global::Config.Stream;

    public class DataSceneeffect {
        /// <summary>
        /// Holds every record from the last Initialize, keyed by Id. It stays null until Initialize
        /// runs, so Get, All and Filter would throw a NullReferenceException before that.
        /// </summary>
        private static Config.KeyedList<int, DataSceneeffect> all;
        /// <summary>
        /// Bound during Initialize to the record whose trimmed Name is "Smoke". If no record has
        /// that name it stays unassigned by the loader, and the absence is reported through
        /// EnumNull.
        /// </summary>
        public static DataSceneeffect Smoke { get; private set; }

        public int    Id    { get; private set; }
        public string Name  { get; private set; }

        /// <summary>
        /// Identity is the Id alone, matching how all is keyed. Two instances with the same Id but
        /// different Names are Equal and hash alike.
        /// </summary>
        public override int GetHashCode() { return Id.GetHashCode(); }
        public override bool Equals(object obj) {
            if (obj == null)  return false;
            if (obj == this)  return true;
            var _o_ = obj as DataSceneeffect;
            return _o_ != null && Id.Equals(_o_.Id);
        }
        /// <summary>
        /// Formats the record as "(Id,Name)", for example "(3,Smoke)", which is the text passed to
        /// the LoadErrors reports in Initialize.
        /// </summary>
        public override string ToString() {
            return "(" + this.Id
                 + "," + this.Name
                 + ")";
        }

        /// <summary>
        /// Returns null for an Id that was not loaded rather than throwing, so callers must check
        /// the result.
        /// </summary>
        public static DataSceneeffect Get(int id) {
            DataSceneeffect v;
            return !all.TryGetValue(id, out v) ? null : v;
        }
        /// <summary>
        /// Hands back the keyed list's OrderedValues, the same sequence that Filter walks.
        /// </summary>
        public static System.Collections.Generic.List<DataSceneeffect> All() {
            return all.OrderedValues;
        }
        /// <summary>
        /// Builds a new list on each call, keeping OrderedValues order. With a null predicate it
        /// throws only if at least one record exists, because the predicate is never invoked on an
        /// empty table.
        /// </summary>
        public static System.Collections.Generic.List<DataSceneeffect> Filter(System.Predicate<DataSceneeffect> predicate) {
            var l = new System.Collections.Generic.List<DataSceneeffect>();
            foreach (var _v_ in all.OrderedValues)
                if (predicate(_v_)) l.Add(_v_);
            return l;
        }

        /// <summary>
        /// Reads an Int32 count, then that many records. The test n-- &gt; 0 runs the body exactly
        /// n times: with n = 2 it passes at 2 and 1 and stops at 0. A zero or negative count reads
        /// nothing and leaves the table empty.
        /// </summary>
        internal static void Initialize(Stream os, Config.LoadErrors errors) {
            all = new Config.KeyedList<int, DataSceneeffect>();
            for (int n = os.ReadInt32(); n-- > 0; ) {
                var _v_ = _create(os);
                // The record is indexed before its name is examined, so every record, named or
                // not, is reachable through Get.
                all.Add(_v_.Id, _v_);
                // A blank or whitespace-only name binds no constant and is not reported as unknown
                // data.
                if (_v_.Name.Trim().Length == 0) continue;
                switch (_v_.Name.Trim()) {
                    // A second "Smoke" is reported as a duplicate and then replaces the first, so
                    // the last such record read is the one Smoke returns.
                    case "Smoke": if (Smoke != null) errors.EnumDup("buff.sceneeffect", _v_.ToString());  Smoke = _v_; break;
                    // Names matching no constant are reported through EnumDataAdd, but the record
                    // stays in the table and can still be looked up by Id.
                    default: errors.EnumDataAdd("buff.sceneeffect", _v_.ToString()); break;
                }
            }

            // Runs only after the whole table is read, so a missing constant is reported once
            // rather than per record.
            if (Smoke == null) errors.EnumNull("buff.sceneeffect", "Smoke");
        }
        /// <summary>
        /// Reads Id and then Name. This order must match the stream layout, because reading them in
        /// another order would misalign every following record.
        /// </summary>
        internal static DataSceneeffect _create(Stream os) {
            var _v_ = new DataSceneeffect();
            _v_.Id                  = os.ReadInt32();
            _v_.Name                = os.ReadString();
            return _v_;
        }
    }
}

namespace EffectorCfg.Buff {
    using Builtin = global::Config.Builtin;
    using CSV     = global::Config.CSV;
    using Stream  = global::Config.Stream;

    /// <summary>
    /// Base for trigger actions read from the stream. type() lets each subclass report its matching
    /// DataTriggeractiontype row.
    /// </summary>
    public abstract class DataTriggeraction {
        public abstract DataTriggeractiontype type();

        /// <summary>
        /// No-op by default. Subclasses can override it, and it receives the LoadErrors sink.
        /// </summary>
        internal virtual void _resolve(Config.LoadErrors errors) {
        }
        /// <summary>
        /// Reads a string tag, then lets the chosen subclass read the rest of the record. Matching
        /// is exact and case-sensitive with no trimming. An unrecognised tag returns null after
        /// only the tag has been consumed. The tags here are not the same set as
        /// DataTriggeractiontype's constants: "DisableDrop" has no case, so that tag yields null.
        /// </summary>
        internal static DataTriggeraction _create(Stream os) {
            switch (os.ReadString()) {
                case "Drop": return Triggeraction.DataDrop._create(os);
                case "FindTargetAndAddBuffToTarget": return Triggeraction.DataFindtargetandaddbufftotarget._create(os);
                case "FindTargetAndRemoveTargetBuff": return Triggeraction.DataFindtargetandremovetargetbuff._create(os);
                case "AddBuff": return Triggeraction.DataAddbuff._create(os);
                case "PaoPao": return Triggeraction.DataPaopao._create(os);
                case "CastSkill": return Triggeraction.DataCastskill._create(os);
                case "RandomCreateMonster": return Triggeraction.DataRandomcreatemonster._create(os);
                case "TalkTips": return Triggeraction.DataTalktips._create(os);
                case "CombatTips": return Triggeraction.DataCombattips._create(os);
                case "AddBuffToDamageSender": return Triggeraction.DataAddbufftodamagesender._create(os);
                case "ChangeBossStage": return Triggeraction.DataChangebossstage._create(os);
                case "TeleportInCurScene": return Triggeraction.DataTeleportincurscene._create(os);
                case "AddBuffToDamageReceiver": return Triggeraction.DataAddbufftodamagereceiver._create(os);
                case "AddBuffToCaster": return Triggeraction.DataAddbufftocaster._create(os);
                case "DoEffect": return Triggeraction.DataDoeffect._create(os);
                default: return null;
            }
        }
    }
    /// <summary>
    /// Enum-like table of trigger action kinds. It follows the same loading pattern as
    /// DataSceneeffect, and each row also carries a string list.
    /// </summary>
    public class DataTriggeractiontype {
        private static Config.KeyedList<int, DataTriggeractiontype> all;
        public static DataTriggeractiontype Drop { get; private set; }
        public static DataTriggeractiontype FindTargetAndAddBuffToTarget { get; private set; }
        public static DataTriggeractiontype FindTargetAndRemoveTargetBuff { get; private set; }
        public static DataTriggeractiontype AddBuff { get; private set; }
        public static DataTriggeractiontype PaoPao { get; private set; }
        public static DataTriggeractiontype DisableDrop { get; private set; }
        public static DataTriggeractiontype CastSkill { get; private set; }
        public static DataTriggeractiontype RandomCreateMonster { get; private set; }
        public static DataTriggeractiontype TalkTips { get; private set; }
        public static DataTriggeractiontype CombatTips { get; private set; }
        public static DataTriggeractiontype AddBuffToDamageSender { get; private set; }
        public static DataTriggeractiontype ChangeBossStage { get; private set; }
        public static DataTriggeractiontype TeleportInCurScene { get; private set; }
        public static DataTriggeractiontype AddBuffToDamageReceiver { get; private set; }
        public static DataTriggeractiontype AddBuffToCaster { get; private set; }
        public static DataTriggeractiontype DoEffect { get; private set; }

        public int    Id    { get; private set; }
        public string Name  { get; private set; }
        /// <summary>
        /// The row's string list, read after Name. It is an empty list rather than null when its
        /// count is zero.
        /// </summary>
        public System.Collections.Generic.List<string> PList { get; private set; }

        public override int GetHashCode() { return Id.GetHashCode(); }
        public override bool Equals(object obj) {
            if (obj == null)  return false;
            if (obj == this)  return true;
            var _o_ = obj as DataTriggeractiontype;
            return _o_ != null && Id.Equals(_o_.Id);
        }
        /// <summary>
        /// Formats the row as "(Id,Name,list)", with the list rendered by CSV.ToString. This is the
        /// text used in duplicate and unknown-name reports.
        /// </summary>
        public override string ToString() {
            return "(" + this.Id
                 + "," + this.Name
                 + "," + CSV.ToString(this.PList)
                 + ")";
        }

        public static DataTriggeractiontype Get(int id) {
            DataTriggeractiontype v;
            return !all.TryGetValue(id, out v) ? null : v;
        }
        public static System.Collections.Generic.List<DataTriggeractiontype> All() {
            return all.OrderedValues;
        }
        public static System.Collections.Generic.List<DataTriggeractiontype> Filter(System.Predicate<DataTriggeractiontype> predicate) {
            var l = new System.Collections.Generic.List<DataTriggeractiontype>();
            foreach (var _v_ in all.OrderedValues)
                if (predicate(_v_)) l.Add(_v_);
            return l;
        }

        /// <summary>
        /// Rebuilds the table and binds sixteen named constants. Each duplicate, unknown or missing
        /// name is reported to errors, and loading continues rather than stopping at the first
        /// problem.
        /// </summary>
        internal static void Initialize(Stream os, Config.LoadErrors errors) {
            all = new Config.KeyedList<int, DataTriggeractiontype>();
            for (int n = os.ReadInt32(); n-- > 0; ) {
                var _v_ = _create(os);
                // Indexed before the name switch, so rows with unknown or blank names are still
                // returned by Get, All and Filter.
                all.Add(_v_.Id, _v_);
                if (_v_.Name.Trim().Length == 0) continue;
                switch (_v_.Name.Trim()) {
                    // On a repeated name the later row is reported and then overwrites the earlier
                    // binding. The same rule holds for every case below.
                    case "Drop": if (Drop != null) errors.EnumDup("buff.triggeractiontype", _v_.ToString());  Drop = _v_; break;
                    case "FindTargetAndAddBuffToTarget": if (FindTargetAndAddBuffToTarget != null) errors.EnumDup("buff.triggeractiontype", _v_.ToString());  FindTargetAndAddBuffToTarget = _v_; break;
                    case "FindTargetAndRemoveTargetBuff": if (FindTargetAndRemoveTargetBuff != null) errors.EnumDup("buff.triggeractiontype", _v_.ToString());  FindTargetAndRemoveTargetBuff = _v_; break;
                    case "AddBuff": if (AddBuff != null) errors.EnumDup("buff.triggeractiontype", _v_.ToString());  AddBuff = _v_; break;
                    case "PaoPao": if (PaoPao != null) errors.EnumDup("buff.triggeractiontype", _v_.ToString());  PaoPao = _v_; break;
                    case "DisableDrop": if (DisableDrop != null) errors.EnumDup("buff.triggeractiontype", _v_.ToString());  DisableDrop = _v_; break;
                    case "CastSkill": if (CastSkill != null) errors.EnumDup("buff.triggeractiontype", _v_.ToString());  CastSkill = _v_; break;
                    case "RandomCreateMonster": if (RandomCreateMonster != null) errors.EnumDup("buff.triggeractiontype", _v_.ToString());  RandomCreateMonster = _v_; break;
                    case "TalkTips": if (TalkTips != null) errors.EnumDup("buff.triggeractiontype", _v_.ToString());  TalkTips = _v_; break;
                    case "CombatTips": if (CombatTips != null) errors.EnumDup("buff.triggeractiontype", _v_.ToString());  CombatTips = _v_; break;
                    case "AddBuffToDamageSender": if (AddBuffToDamageSender != null) errors.EnumDup("buff.triggeractiontype", _v_.ToString());  AddBuffToDamageSender = _v_; break;
                    case "ChangeBossStage": if (ChangeBossStage != null) errors.EnumDup("buff.triggeractiontype", _v_.ToString());  ChangeBossStage = _v_; break;
                    case "TeleportInCurScene": if (TeleportInCurScene != null) errors.EnumDup("buff.triggeractiontype", _v_.ToString());  TeleportInCurScene = _v_; break;
                    case "AddBuffToDamageReceiver": if (AddBuffToDamageReceiver != null) errors.EnumDup("buff.triggeractiontype", _v_.ToString());  AddBuffToDamageReceiver = _v_; break;
                    case "AddBuffToCaster": if (AddBuffToCaster != null) errors.EnumDup("buff.triggeractiontype", _v_.ToString());  AddBuffToCaster = _v_; break;
                    case "DoEffect": if (DoEffect != null) errors.EnumDup("buff.triggeractiontype", _v_.ToString());  DoEffect = _v_; break;
                    // Unknown names are kept in the table and only reported through EnumDataAdd.
                    default: errors.EnumDataAdd("buff.triggeractiontype", _v_.ToString()); break;
                }
            }

            // Each of the sixteen constants is checked on its own, so several missing names
            // produce several EnumNull reports.
            if (Drop == null) errors.EnumNull("buff.triggeractiontype", "Drop");
            if (FindTargetAndAddBuffToTarget == null) errors.EnumNull("buff.triggeractiontype", "FindTargetAndAddBuffToTarget");
            if (FindTargetAndRemoveTargetBuff == null) errors.EnumNull("buff.triggeractiontype", "FindTargetAndRemoveTargetBuff");
            if (AddBuff == null) errors.EnumNull("buff.triggeractiontype", "AddBuff");
            if (PaoPao == null) errors.EnumNull("buff.triggeractiontype", "PaoPao");
            if (DisableDrop == null) errors.EnumNull("buff.triggeractiontype", "DisableDrop");
            if (CastSkill == null) errors.EnumNull("buff.triggeractiontype", "CastSkill");
            if (RandomCreateMonster == null) errors.EnumNull("buff.triggeractiontype", "RandomCreateMonster");
            if (TalkTips == null) errors.EnumNull("buff.triggeractiontype", "TalkTips");
            if (CombatTips == null) errors.EnumNull("buff.triggeractiontype", "CombatTips");
            if (AddBuffToDamageSender == null) errors.EnumNull("buff.triggeractiontype", "AddBuffToDamageSender");
            if (ChangeBossStage == null) errors.EnumNull("buff.triggeractiontype", "ChangeBossStage");
            if (TeleportInCurScene == null) errors.EnumNull("buff.triggeractiontype", "TeleportInCurScene");
            if (AddBuffToDamageReceiver == null) errors.EnumNull("buff.triggeractiontype", "AddBuffToDamageReceiver");
            if (AddBuffToCaster == null) errors.EnumNull("buff.triggeractiontype", "AddBuffToCaster");
            if (DoEffect == null) errors.EnumNull("buff.triggeractiontype", "DoEffect");
        }
        /// <summary>
        /// Reads Id and Name, then an Int32 count followed by that many strings for the list. A
        /// zero or negative count leaves the list empty. Field order must match the stream layout.
        /// </summary>
        internal static DataTriggeractiontype _create(Stream os) {
            var _v_ = new DataTriggeractiontype();
            _v_.Id                  = os.ReadInt32();
            _v_.Name                = os.ReadString();
            _v_.PList = new System.Collections.Generic.List<string>();
            for (int _n_ = os.ReadInt32(); _n_-- > 0; ) _v_.PList.Add(os.ReadString());
            return _v_;
        }
    }
}

namespace EffectorCfg.Buff {
    using Builtin = global::Config.Builtin;
    using CSV     = global::Config.CSV;
    using Stream  = global::Config.Stream;

    /// <summary>
    /// Base for trigger conditions read from the stream. type() reports the subclass's
    /// DataTriggerconditiontype row.
    /// </summary>
    public abstract class DataTriggercondition {
        public abstract DataTriggerconditiontype type();

        /// <summary>
        /// No-op by default, for subclasses to override. It is given the LoadErrors sink.
        /// </summary>
        internal virtual void _resolve(Config.LoadErrors errors) {
        }
        /// <summary>
        /// Dispatches on an exact, case-sensitive tag across twelve condition kinds. Unlike the
        /// table loaders, it does not trim the tag. An unknown tag returns null with only the tag
        /// consumed from the stream.
        /// </summary>
        internal static DataTriggercondition _create(Stream os) {
            switch (os.ReadString()) {
                case "HpLess": return Triggercondition.DataHpless._create(os);
                case "HpGreaterThanOrEqual": return Triggercondition.DataHpgreaterthanorequal._create(os);
                case "LiveTimeGreaterThan": return Triggercondition.DataLivetimegreaterthan._create(os);
                case "HasBuffLogic": return Triggercondition.DataHasbufflogic._create(os);
                case "HasBuff": return Triggercondition.DataHasbuff._create(os);
                case "FindBuff": return Triggercondition.DataFindbuff._create(os);
                case "DamageSenderHasBuff": return Triggercondition.DataDamagesenderhasbuff._create(os);
                case "NoCondition": return Triggercondition.DataNocondition._create(os);
                case "IdelRole": return Triggercondition.DataIdelrole._create(os);
                case "DamageReceiverHpGreaterThanOrEqual": return Triggercondition.DataDamagereceiverhpgreaterthanorequal._create(os);
                case "PerDamageGreaterThanOrEqual": return Triggercondition.DataPerdamagegreaterthanorequal._create(os);
                case "LethalDamage": return Triggercondition.DataLethaldamage._create(os);
                default: return null;
            }
        }
    }
    /// <summary>
    /// Enum-like table of trigger condition kinds. Its twelve constants have the same names as the
    /// tags dispatched in DataTriggercondition._create.
    /// </summary>
    public class DataTriggerconditiontype {
        private static Config.KeyedList<int, DataTriggerconditiontype> all;
        public static DataTriggerconditiontype HpLess { get; private set; }
        public static DataTriggerconditiontype HpGreaterThanOrEqual { get; private set; }
        public static DataTriggerconditiontype LiveTimeGreaterThan { get; private set; }
        public static DataTriggerconditiontype HasBuffLogic { get; private set; }
        public static DataTriggerconditiontype HasBuff { get; private set; }
        public static DataTriggerconditiontype FindBuff { get; private set; }
        public static DataTriggerconditiontype NoCondition { get; private set; }
        public static DataTriggerconditiontype DamageSenderHasBuff { get; private set; }
        public static DataTriggerconditiontype IdelRole { get; private set; }
        public static DataTriggerconditiontype DamageReceiverHpGreaterThanOrEqual { get; private set; }
        public static DataTriggerconditiontype PerDamageGreaterThanOrEqual { get; private set; }
        public static DataTriggerconditiontype LethalDamage { get; private set; }

        public int    Id    { get; private set; }
        public string Name  { get; private set; }

        public override int GetHashCode() { return Id.GetHashCode(); }
        public override bool Equals(object obj) {
            if (obj == null)  return false;
            if (obj == this)  return true;
            var _o_ = obj as DataTriggerconditiontype;
            return _o_ != null && Id.Equals(_o_.Id);
        }
        /// <summary>
        /// Formats the row as "(Id,Name)" for the error reports in Initialize.
        /// </summary>
        public override string ToString() {
            return "(" + this.Id
                 + "," + this.Name
                 + ")";
        }

        /// <summary>
        /// Returns null for an Id that was not loaded.
        /// </summary>
        public static DataTriggerconditiontype Get(int id) {
            DataTriggerconditiontype v;
            return !all.TryGetValue(id, out v) ? null : v;
        }
        public static System.Collections.Generic.List<DataTriggerconditiontype> All() {
            return all.OrderedValues;
        }
        /// <summary>
        /// Returns a fresh list in OrderedValues order, holding only rows the predicate accepts.
        /// </summary>
        public static System.Collections.Generic.List<DataTriggerconditiontype> Filter(System.Predicate<DataTriggerconditiontype> predicate) {
            var l = new System.Collections.Generic.List<DataTriggerconditiontype>();
            foreach (var _v_ in all.OrderedValues)
                if (predicate(_v_)) l.Add(_v_);
            return l;
        }

        /// <summary>
        /// Same count-driven loop as the other loaders: a count of n reads n rows, and zero or a
        /// negative count reads none.
        /// </summary>
        internal static void Initialize(Stream os, Config.LoadErrors errors) {
            all = new Config.KeyedList<int, DataTriggerconditiontype>();
            for (int n = os.ReadInt32(); n-- > 0; ) {
                var _v_ = _create(os);
                all.Add(_v_.Id, _v_);
                // Blank names are skipped silently: no binding and no unknown-name report.
                if (_v_.Name.Trim().Length == 0) continue;
                switch (_v_.Name.Trim()) {
                    // A repeated name is reported, then the later row wins. This pattern holds for
                    // all twelve cases.
                    case "HpLess": if (HpLess != null) errors.EnumDup("buff.triggerconditiontype", _v_.ToString());  HpLess = _v_; break;
                    case "HpGreaterThanOrEqual": if (HpGreaterThanOrEqual != null) errors.EnumDup("buff.triggerconditiontype", _v_.ToString());  HpGreaterThanOrEqual = _v_; break;
                    case "LiveTimeGreaterThan": if (LiveTimeGreaterThan != null) errors.EnumDup("buff.triggerconditiontype", _v_.ToString());  LiveTimeGreaterThan = _v_; break;
                    case "HasBuffLogic": if (HasBuffLogic != null) errors.EnumDup("buff.triggerconditiontype", _v_.ToString());  HasBuffLogic = _v_; break;
                    case "HasBuff": if (HasBuff != null) errors.EnumDup("buff.triggerconditiontype", _v_.ToString());  HasBuff = _v_; break;
                    case "FindBuff": if (FindBuff != null) errors.EnumDup("buff.triggerconditiontype", _v_.ToString());  FindBuff = _v_; break;
                    case "NoCondition": if (NoCondition != null) errors.EnumDup("buff.triggerconditiontype", _v_.ToString());  NoCondition = _v_; break;
                    case "DamageSenderHasBuff": if (DamageSenderHasBuff != null) errors.EnumDup("buff.triggerconditiontype", _v_.ToString());  DamageSenderHasBuff = _v_; break;
                    case "IdelRole": if (IdelRole != null) errors.EnumDup("buff.triggerconditiontype", _v_.ToString());  IdelRole = _v_; break;
                    case "DamageReceiverHpGreaterThanOrEqual": if (DamageReceiverHpGreaterThanOrEqual != null) errors.EnumDup("buff.triggerconditiontype", _v_.ToString());  DamageReceiverHpGreaterThanOrEqual = _v_; break;
                    case "PerDamageGreaterThanOrEqual": if (PerDamageGreaterThanOrEqual != null) errors.EnumDup("buff.triggerconditiontype", _v_.ToString());  PerDamageGreaterThanOrEqual = _v_; break;
                    case "LethalDamage": if (LethalDamage != null) errors.EnumDup("buff.triggerconditiontype", _v_.ToString());  LethalDamage = _v_; break;
                    // Rows with unrecognised names remain available by Id and are only reported.
                    default: errors.EnumDataAdd("buff.triggerconditiontype", _v_.ToString()); break;
                }
            }

            // Checked after all rows are read, with one EnumNull report per missing constant.
            if (HpLess == null) errors.EnumNull("buff.triggerconditiontype", "HpLess");
            if (HpGreaterThanOrEqual == null) errors.EnumNull("buff.triggerconditiontype", "HpGreaterThanOrEqual");
            if (LiveTimeGreaterThan == null) errors.EnumNull("buff.triggerconditiontype", "LiveTimeGreaterThan");
            if (HasBuffLogic == null) errors.EnumNull("buff.triggerconditiontype", "HasBuffLogic");
            if (HasBuff == null) errors.EnumNull("buff.triggerconditiontype", "HasBuff");
            if (FindBuff == null) errors.EnumNull("buff.triggerconditiontype", "FindBuff");
            if (NoCondition == null) errors.EnumNull("buff.triggerconditiontype", "NoCondition");
            if (DamageSenderHasBuff == null) errors.EnumNull("buff.triggerconditiontype", "DamageSenderHasBuff");
            if (IdelRole == null) errors.EnumNull("buff.triggerconditiontype", "IdelRole");
            if (DamageReceiverHpGreaterThanOrEqual == null) errors.EnumNull("buff.triggerconditiontype", "DamageReceiverHpGreaterThanOrEqual");
            if (PerDamageGreaterThanOrEqual == null) errors.EnumNull("buff.triggerconditiontype", "PerDamageGreaterThanOrEqual");
            if (LethalDamage == null) errors.EnumNull("buff.triggerconditiontype", "LethalDamage");
        }
        /// <summary>
        /// Reads Id then Name, in the order the stream stores them.
        /// </summary>
        internal static DataTriggerconditiontype _create(Stream os) {
            var _v_ = new DataTriggerconditiontype();
            _v_.Id                  = os.ReadInt32();
            _v_.Name                = os.ReadString();
            return _v_;
        }
    }
}
