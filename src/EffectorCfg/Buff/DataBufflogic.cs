/*
 * Reads polymorphic buff-logic records from a config stream and is the base type for every
 * variant. `_create` first reads a string tag and then hands the same stream to the matching
 * subclass's `_create`, which reads the rest of that record. Callers get null when the tag is null
 * or not recognised. `_resolve` is a per-instance hook whose default does nothing; subclasses may
 * override it and report problems to the supplied `LoadErrors` collector.
 */
using EffectorCfg.Buff.Bufflogic;

namespace EffectorCfg.Buff {
    /// <summary>
    /// Each concrete variant in `EffectorCfg.Buff.Bufflogic` derives from this class and pairs one
    /// tag string below with its own `_create` reader.
    /// </summary>
    public abstract class DataBufflogic {
        /// <summary>
        /// Each subclass returns its own `DataBufflogictype` value, so callers can tell variants
        /// apart without type checks or casts.
        /// </summary>
        public abstract DataBufflogictype type();

        /// <summary>
        /// Empty by default, so variants with nothing to resolve need no override; any override
        /// reports problems through `errors`.
        /// </summary>
        internal virtual void _resolve(Config.LoadErrors errors) {
        }

        /// <summary>
        /// The stream must be positioned at the start of a record, because the tag is read before
        /// any variant field. The chosen subclass `_create` continues reading from the same stream
        /// position, so the order of reads must match the order in which the record was written.
        /// </summary>
        internal static DataBufflogic _create(Config.Stream os) {
            // The tag consumes the first value of the record; everything after it belongs to the
            // variant selected below.
            string t = os.ReadString();
            // A null tag skips the switch entirely and falls through to the final return.
            if(t != null) {
                // C# string switches compare ordinally and are case-sensitive, so "damage" would
                // not match "Damage" and would reach the default branch. Each tag must be written
                // exactly as it appears in its case label.
                switch(t) {
                    case "Damage":
                        return DataDamage._create(os);
                    case "DamageModifier":
                        return DataDamagemodifier._create(os);
                    case "DamageImmune":
                        return DataDamageimmune._create(os);
                    case "DamageAbsorbReflect":
                        return DataDamageabsorbreflect._create(os);
                    case "Heal":
                        return DataHeal._create(os);
                    case "HealModifier":
                        return DataHealmodifier._create(os);
                    case "Period":
                        return DataPeriod._create(os);
                    case "AttrModifier":
                        return DataAttrmodifier._create(os);
                    case "God":
                        return DataGod._create(os);
                    case "Immune":
                        return DataImmune._create(os);
                    case "Dispel":
                        return DataDispel._create(os);
                    case "Mark":
                        return DataMark._create(os);
                    case "Stun":
                        return DataStun._create(os);
                    case "Sleep":
                        return DataSleep._create(os);
                    case "Silent":
                        return DataSilent._create(os);
                    case "Root":
                        return DataRoot._create(os);
                    case "Interrupt":
                        return DataInterrupt._create(os);
                    case "Taunt":
                        return DataTaunt._create(os);
                    case "Invisable":
                        return DataInvisable._create(os);
                    case "EffectBuff":
                        return DataEffectbuff._create(os);
                    case "Blink":
                        return DataBlink._create(os);
                    case "Rush":
                        return DataRush._create(os);
                    case "Relive":
                        return DataRelive._create(os);
                    case "Pull":
                        return DataPull._create(os);
                    case "TriggerBuff":
                        return DataTriggerbuff._create(os);
                    case "Behit":
                        return DataBehit._create(os);
                    case "MagicShield":
                        return DataMagicshield._create(os);
                    case "DieToWeak":
                        return DataDietoweak._create(os);
                    case "Weak":
                        return DataWeak._create(os);
                    case "Rest":
                        return DataRest._create(os);
                    case "SetHpMp":
                        return DataSethpmp._create(os);
                    case "AddSkillCDs":
                        return DataAddskillcds._create(os);
                    case "DamageRevive":
                        return DataDamagerevive._create(os);
                    case "RandomBuff":
                        return DataRandombuff._create(os);
                    case "ConditionalAction":
                        return DataConditionalaction._create(os);
                    case "Connection":
                        return DataConnection._create(os);
                    case "HpLossLimit":
                        return DataHplosslimit._create(os);
                    case "LifeSteal":
                        return DataLifesteal._create(os);
                    case "ModleChange":
                        return DataModlechange._create(os);
                    case "ModleScale":
                        return DataModlescale._create(os);
                    case "SetAttr":
                        return DataSetattr._create(os);
                    case "TempSkills":
                        return DataTempskills._create(os);
                    case "Acting":
                        return DataActing._create(os);
                    case "DistanceLimit":
                        return DataDistancelimit._create(os);
                    case "MoveDamage":
                        return DataMovedamage._create(os);
                    case "BuffSteal":
                        return DataBuffsteal._create(os);
                    case "DelayBuff":
                        return DataDelaybuff._create(os);
                    case "ReduceSkillCDs":
                        return DataReduceskillcds._create(os);
                    case "Transfiguration":
                        return DataTransfiguration._create(os);
                    case "NumericalBalance":
                        return DataNumericalbalance._create(os);
                    case "ForceBind":
                        return DataForcebind._create(os);
                    case "CriticalHit":
                        return DataCriticalhit._create(os);
                    case "MarkSpot":
                        return DataMarkspot._create(os);
                    case "AdditionalDamage":
                        return DataAdditionaldamage._create(os);
                    case "TransferBuff":
                        return DataTransferbuff._create(os);
                    case "MpToHp":
                        return DataMptohp._create(os);
                    case "DeathRattle":
                        return DataDeathrattle._create(os);
                    case "TempProfessionAttack":
                        return DataTempprofessionattack._create(os);
                    case "LockHp":
                        return DataLockhp._create(os);
                    case "SceneEffect":
                        // The explicit namespace prefix resolves to the class in
                        // `EffectorCfg.Buff.Bufflogic`, the same namespace as the other variants
                        // imported at the top.
                        return Bufflogic.DataSceneeffect._create(os);
                    case "ShareDamage":
                        return DataSharedamage._create(os);
                    case "DamageCount":
                        return DataDamagecount._create(os);
                    // An unrecognised tag returns null after only the tag has been read. The
                    // record's remaining fields stay unconsumed in the stream, so the stream is
                    // left positioned just after the tag.
                    default:
                        return null;
                }
            }
            // A null tag also yields null, so a caller cannot tell a null tag from an unknown one
            // by the return value alone.
            return null;
        }
    }
}
