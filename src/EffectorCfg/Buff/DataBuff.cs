/*
 * Loads buff definition rows from a binary configuration stream into an Id-keyed table and binds
 * eight rows to static properties by trimmed Ename. It also links each row's BuffClass id to a
 * DataBuffclass row in a separate pass. Initialize reads a count and then each row through
 * _create, which also reads the nested DataBufflogic from the same stream. Resolve then walks
 * All() and calls _resolve on every row. That needs DataBuffclass already loaded, so Initialize
 * must precede Resolve. Duplicate, unknown or missing names and unresolved class ids are reported
 * through LoadErrors.
 */
using System;
using System.Collections.Generic;
namespace EffectorCfg.Buff {
    /// A global identifier of the configuration `EffectorCfg.Buff.DataBuff`.
    public class DataBuff {
        /// <summary>
        /// Null until Initialize runs; Get, All, Filter and Resolve all depend on it.
        /// </summary>
        private static Config.KeyedList<int, DataBuff> all;
        /// <summary>
        /// Set by Initialize to the row whose trimmed Ename equals the property name, or left null
        /// and reported through EnumNull if none does.
        /// </summary>
        public static DataBuff God { get; private set; }
        public static DataBuff Holiday_paopao { get; private set; }
        public static DataBuff Client_Reverse { get; private set; }
        public static DataBuff BaiZhanTang_Rest { get; private set; }
        public static DataBuff BaiZhanTang_ShiFa { get; private set; }
        public static DataBuff QingYuan_BiaoJi { get; private set; }
        public static DataBuff JHSZ_ATTR_BALANCE { get; private set; }
        public static DataBuff JHSZ_ATTR_BALANCE_BONUS { get; private set; }
        /// The unique identifier of this value.
        public int Id { get; private set; }
        /// <summary>
        /// Ename, not Name, is the key that Initialize matches against the named properties; Name
        /// is carried as plain data.
        /// </summary>
        public string Ename { get; private set; }
        public string Name { get; private set; }
        public string BuffDesc { get; private set; }
        public int MaxCount { get; private set; }
        public bool IsNeedNoticeClient { get; private set; }
        public string BuffIcon { get; private set; }
        public bool IsIconAwaysShow { get; private set; }
        public int TarIconProi { get; private set; }
        public int SelfIconProi { get; private set; }
        public string BuffAnim { get; private set; }
        public string BuffSfx { get; private set; }
        public int FadeOutRule { get; private set; }
        public int MutexcollectionId { get; private set; }
        public int Mutexpriority { get; private set; }
        public bool IsCanBeDispel { get; private set; }
        public bool CanBeSteal { get; private set; }
        /// <summary>
        /// Raw class id read from the stream; _resolve looks it up and stores the result in
        /// RefBuffClass.
        /// </summary>
        public int BuffClass { get; private set; }
        /// The resolved reference of `BuffClass`.
        public DataBuffclass RefBuffClass { get; private set; }
        public int BuffSubClass { get; private set; }
        public int AttachChance { get; private set; }
        public int Duration { get; private set; }
        /// <summary>
        /// Built inline by DataBufflogic._create from the same stream right after Duration, and
        /// resolved along with this row in _resolve.
        /// </summary>
        public DataBufflogic Logic { get; private set; }
        /// Returns the hash code of the value.
        public override int GetHashCode() {
            // Hashing only Id matches Equals, so rows behave consistently as dictionary or set
            // keys.
            return Id.GetHashCode();
        }
        /// Indicates whether the value equals to a specified instance exactly.
        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }
            if (obj == this) {
                return true;
            }
            DataBuff o = obj as DataBuff;
            // Rows with the same Id are equal whatever their other fields hold.
            return o != null
                && Id.Equals(o.Id);
        }
        /// Converts the value to its string representation.
        public override string ToString() {
            // Lists the raw BuffClass id rather than RefBuffClass, so this text is usable in error
            // reports even when the reference did not resolve; Logic is appended through its own
            // string conversion.
            return "(" + Id
                    + "," + Ename
                    + "," + Name
                    + "," + BuffDesc
                    + "," + MaxCount
                    + "," + IsNeedNoticeClient
                    + "," + BuffIcon
                    + "," + IsIconAwaysShow
                    + "," + TarIconProi
                    + "," + SelfIconProi
                    + "," + BuffAnim
                    + "," + BuffSfx
                    + "," + FadeOutRule
                    + "," + MutexcollectionId
                    + "," + Mutexpriority
                    + "," + IsCanBeDispel
                    + "," + CanBeSteal
                    + "," + BuffClass
                    + "," + BuffSubClass
                    + "," + AttachChance
                    + "," + Duration
                    + "," + Logic
                    + ")";
        }
        /// Gets which instance with the specified ID, or null.
        public static DataBuff Get(int id) {
            DataBuff v;
            // Returns null for an Id that was not loaded.
            return all.TryGetValue(id, out v) ? v : null;
        }
        /// Gets every instance of this enumeration ordered by ID ascendantly.
        public static List<DataBuff> All() {
            return all.OrderedValues;
        }
        /// Filter instances of this enumeration by a specified function, and copies them to a list ordered by ID ascendantly.
        public static List<DataBuff> Filter(Predicate<DataBuff> predicate) {
            // Returns a new list each call, ordered as OrderedValues; an empty list when nothing
            // matches.
            List<DataBuff> list = new List<DataBuff>();
            foreach (DataBuff value in all.OrderedValues) {
                if (predicate(value)) {
                    list.Add(value);
                }
            }
            return list;
        }
        /// static initialize after load configurations.
        internal static void Initialize(Config.Stream os, Config.LoadErrors errors) {
            // Recreated on each Initialize call; rows are added in stream order.
            all = new Config.KeyedList<int, DataBuff>();
            for (int count = os.ReadInt32(); count > 0; -- count) {
                DataBuff value = _create(os);
                // Added before the Ename check, so rows with blank or unknown Ename are still in
                // the table and still resolved by Resolve.
                all.Add(value.Id, value);
                // A whitespace-only Ename marks a row with no named property; it skips matching
                // and raises no error.
                if (value.Ename.Trim().Length == 0) {
                    continue;
                }
                // Ename is trimmed but matched case-sensitively; for example " God " binds to God.
                switch (value.Ename.Trim()) {
                    case "God": {
                        // A second row with the same Ename is reported, and if EnumDup returns,
                        // the assignment below makes the later row win.
                        if (God != null) {
                            errors.EnumDup("buff.buff", value.ToString());
                        }
                        God = value;
                        break;
                    }
                    case "Holiday_paopao": {
                        if (Holiday_paopao != null) {
                            errors.EnumDup("buff.buff", value.ToString());
                        }
                        Holiday_paopao = value;
                        break;
                    }
                    case "Client_Reverse": {
                        if (Client_Reverse != null) {
                            errors.EnumDup("buff.buff", value.ToString());
                        }
                        Client_Reverse = value;
                        break;
                    }
                    case "BaiZhanTang_Rest": {
                        if (BaiZhanTang_Rest != null) {
                            errors.EnumDup("buff.buff", value.ToString());
                        }
                        BaiZhanTang_Rest = value;
                        break;
                    }
                    case "BaiZhanTang_ShiFa": {
                        if (BaiZhanTang_ShiFa != null) {
                            errors.EnumDup("buff.buff", value.ToString());
                        }
                        BaiZhanTang_ShiFa = value;
                        break;
                    }
                    case "QingYuan_BiaoJi": {
                        if (QingYuan_BiaoJi != null) {
                            errors.EnumDup("buff.buff", value.ToString());
                        }
                        QingYuan_BiaoJi = value;
                        break;
                    }
                    case "JHSZ_ATTR_BALANCE": {
                        if (JHSZ_ATTR_BALANCE != null) {
                            errors.EnumDup("buff.buff", value.ToString());
                        }
                        JHSZ_ATTR_BALANCE = value;
                        break;
                    }
                    case "JHSZ_ATTR_BALANCE_BONUS": {
                        if (JHSZ_ATTR_BALANCE_BONUS != null) {
                            errors.EnumDup("buff.buff", value.ToString());
                        }
                        JHSZ_ATTR_BALANCE_BONUS = value;
                        break;
                    }
                    default: {
                        // Any other nonblank Ename is reported with the row text; the row stays
                        // loaded.
                        errors.EnumDataAdd("buff.buff", value.ToString());
                        break;
                    }
                }
            }
            // Checked after the loop, so each of the eight names that no row supplied is reported
            // once.
            if (God == null) {
                errors.EnumNull("buff.buff", "God");
            }
            if (Holiday_paopao == null) {
                errors.EnumNull("buff.buff", "Holiday_paopao");
            }
            if (Client_Reverse == null) {
                errors.EnumNull("buff.buff", "Client_Reverse");
            }
            if (BaiZhanTang_Rest == null) {
                errors.EnumNull("buff.buff", "BaiZhanTang_Rest");
            }
            if (BaiZhanTang_ShiFa == null) {
                errors.EnumNull("buff.buff", "BaiZhanTang_ShiFa");
            }
            if (QingYuan_BiaoJi == null) {
                errors.EnumNull("buff.buff", "QingYuan_BiaoJi");
            }
            if (JHSZ_ATTR_BALANCE == null) {
                errors.EnumNull("buff.buff", "JHSZ_ATTR_BALANCE");
            }
            if (JHSZ_ATTR_BALANCE_BONUS == null) {
                errors.EnumNull("buff.buff", "JHSZ_ATTR_BALANCE_BONUS");
            }
        }
        /// static resolve references after initialize.
        internal static void Resolve(Config.LoadErrors errors) {
            // Must run after Initialize, because All reads the table, and after DataBuffclass is
            // loaded, because each row's _resolve looks up its class there.
            foreach (DataBuff value in All()) {
                value._resolve(errors);
            }
        }
        // Creates a value from binary configuration data.
        internal static DataBuff _create(Config.Stream os) {
            DataBuff value = new DataBuff();
            // Each field is read in the stream's fixed order, ending with the nested logic;
            // adding, removing or reordering a read shifts every following value, including later
            // rows.
            value.Id = os.ReadInt32();
            value.Ename = os.ReadString();
            value.Name = os.ReadString();
            value.BuffDesc = os.ReadString();
            value.MaxCount = os.ReadInt32();
            value.IsNeedNoticeClient = os.ReadBool();
            value.BuffIcon = os.ReadString();
            value.IsIconAwaysShow = os.ReadBool();
            value.TarIconProi = os.ReadInt32();
            value.SelfIconProi = os.ReadInt32();
            value.BuffAnim = os.ReadString();
            value.BuffSfx = os.ReadString();
            value.FadeOutRule = os.ReadInt32();
            value.MutexcollectionId = os.ReadInt32();
            value.Mutexpriority = os.ReadInt32();
            value.IsCanBeDispel = os.ReadBool();
            value.CanBeSteal = os.ReadBool();
            value.BuffClass = os.ReadInt32();
            value.BuffSubClass = os.ReadInt32();
            value.AttachChance = os.ReadInt32();
            value.Duration = os.ReadInt32();
            // Read last because its data follows Duration in each row; DataBufflogic._create
            // consumes its own part of the stream.
            value.Logic = DataBufflogic._create(os);
            return value;
        }
        // Resolves property references after initialize.
        internal void _resolve(Config.LoadErrors errors) {
            // Turns the raw id into the DataBuffclass row; an id with no such row gives null.
            RefBuffClass = DataBuffclass.Get(BuffClass);
            if (RefBuffClass == null) {
                // Reports the table name, this row's text, the field name and the raw id;
                // RefBuffClass is left null.
                errors.RefNull("buff.buff", ToString(), "BuffClass", BuffClass);
            }
            // Runs even when the class lookup failed, so errors inside Logic are reported in the
            // same pass.
            Logic._resolve(errors);
        }
    }
} // namespace EffectorCfg.Buff
