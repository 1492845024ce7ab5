/*
 * Reads attack-add type rows from a binary configuration stream into an Id-keyed table, and binds
 * the rows whose trimmed Name matches one of ten fixed names to static properties so other code
 * can name them directly. Initialize must run before Get, All or Filter: it reads a row count,
 * builds each row with _create, stores it, then matches its name. Duplicate, unknown and absent
 * names are reported through LoadErrors. Rows compare and hash by Id alone.
 */
using System;
using System.Collections.Generic;
namespace EffectorCfg.Buff {
    /// A global identifier of the configuration `EffectorCfg.Buff.DataAddattackbytype`.
    public class DataAddattackbytype {
        /// <summary>
        /// Filled by Initialize and keyed by Id; it is null until then, so Get, All and Filter
        /// throw NullReferenceException if called first.
        /// </summary>
        private static Config.KeyedList<int, DataAddattackbytype> all;
        /// <summary>
        /// Each named property is set by Initialize to the row whose trimmed Name equals the
        /// property name; if no row has that name it stays null and is reported through EnumNull.
        /// </summary>
        public static DataAddattackbytype DirectAdd { get; private set; }
        public static DataAddattackbytype CostSenderHp { get; private set; }
        public static DataAddattackbytype SenderCurHp { get; private set; }
        public static DataAddattackbytype SenderCurMp { get; private set; }
        public static DataAddattackbytype CostSenderMp { get; private set; }
        public static DataAddattackbytype CostSenderCurHp { get; private set; }
        public static DataAddattackbytype CostSenderCurMp { get; private set; }
        public static DataAddattackbytype NoAdd { get; private set; }
        public static DataAddattackbytype SenderCritical { get; private set; }
        public static DataAddattackbytype SenderAttrs { get; private set; }
        /// The unique identifier of this value.
        public int Id { get; private set; }
        public string Name { get; private set; }
        public string Desc { get; private set; }
        /// <summary>
        /// Extra string parameters of the row, read by _create as a count followed by that many
        /// strings; never null after _create but may be empty.
        /// </summary>
        public List<string> PList { get; private set; }
        /// Returns the hash code of the value.
        public override int GetHashCode() {
            // Hashes Id only, consistent with Equals, so two rows with the same Id land in the
            // same hash bucket.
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
            DataAddattackbytype o = obj as DataAddattackbytype;
            // Rows with equal Id are equal even when Name, Desc or PList differ; an object of
            // another type fails the as-cast and gives false.
            return o != null
                && Id.Equals(o.Id);
        }
        /// Converts the value to its string representation.
        public override string ToString() {
            // Initialize passes this text to EnumDup and EnumDataAdd to identify the offending row
            // in error reports.
            return "(" + Id
                    + "," + Name
                    + "," + Desc
                    + "," + Config.CSV.ToString(PList)
                    + ")";
        }
        /// Gets which instance with the specified ID, or null.
        public static DataAddattackbytype Get(int id) {
            DataAddattackbytype v;
            // An Id not in the table gives null rather than an exception, so callers must check
            // the result.
            return all.TryGetValue(id, out v) ? v : null;
        }
        /// Gets every instance of this enumeration ordered by ID ascendantly.
        public static List<DataAddattackbytype> All() {
            return all.OrderedValues;
        }
        /// Filter instances of this enumeration by a specified function, and copies them to a list ordered by ID ascendantly.
        public static List<DataAddattackbytype> Filter(Predicate<DataAddattackbytype> predicate) {
            // Builds a new list on each call, so callers may change it without touching the table;
            // no match gives an empty list, not null.
            List<DataAddattackbytype> list = new List<DataAddattackbytype>();
            foreach (DataAddattackbytype value in all.OrderedValues) {
                // The predicate runs once per row in OrderedValues order; a null predicate throws
                // as soon as there is a row to test.
                if (predicate(value)) {
                    list.Add(value);
                }
            }
            return list;
        }
        /// static initialize after load configurations.
        internal static void Initialize(Config.Stream os, Config.LoadErrors errors) {
            // A new table is created on each call, and rows go into it in stream order.
            all = new Config.KeyedList<int, DataAddattackbytype>();
            // The stream starts with the row count; zero or a negative count reads no rows, and
            // the checks after the loop then report all ten names as missing.
            for (int count = os.ReadInt32(); count > 0; -- count) {
                DataAddattackbytype value = _create(os);
                // The row is stored before its name is checked, so rows with blank or unknown
                // names are still reachable through Get, All and Filter.
                all.Add(value.Id, value);
                // A blank or whitespace-only Name marks a plain row with no named property: it
                // skips the switch and raises no error.
                if (value.Name.Trim().Length == 0) {
                    continue;
                }
                // Surrounding spaces are ignored, so " NoAdd " binds to NoAdd, but case must match
                // exactly.
                switch (value.Name.Trim()) {
                    case "DirectAdd": {
                        // A second row with the same name is reported, and the assignment still
                        // runs afterwards, so if EnumDup returns, the later row replaces the
                        // earlier one.
                        if (DirectAdd != null) {
                            errors.EnumDup("buff.addattackbytype", value.ToString());
                        }
                        DirectAdd = value;
                        break;
                    }
                    case "CostSenderHp": {
                        if (CostSenderHp != null) {
                            errors.EnumDup("buff.addattackbytype", value.ToString());
                        }
                        CostSenderHp = value;
                        break;
                    }
                    case "SenderCurHp": {
                        if (SenderCurHp != null) {
                            errors.EnumDup("buff.addattackbytype", value.ToString());
                        }
                        SenderCurHp = value;
                        break;
                    }
                    case "SenderCurMp": {
                        if (SenderCurMp != null) {
                            errors.EnumDup("buff.addattackbytype", value.ToString());
                        }
                        SenderCurMp = value;
                        break;
                    }
                    case "CostSenderMp": {
                        if (CostSenderMp != null) {
                            errors.EnumDup("buff.addattackbytype", value.ToString());
                        }
                        CostSenderMp = value;
                        break;
                    }
                    case "CostSenderCurHp": {
                        if (CostSenderCurHp != null) {
                            errors.EnumDup("buff.addattackbytype", value.ToString());
                        }
                        CostSenderCurHp = value;
                        break;
                    }
                    case "CostSenderCurMp": {
                        if (CostSenderCurMp != null) {
                            errors.EnumDup("buff.addattackbytype", value.ToString());
                        }
                        CostSenderCurMp = value;
                        break;
                    }
                    case "NoAdd": {
                        if (NoAdd != null) {
                            errors.EnumDup("buff.addattackbytype", value.ToString());
                        }
                        NoAdd = value;
                        break;
                    }
                    case "SenderCritical": {
                        if (SenderCritical != null) {
                            errors.EnumDup("buff.addattackbytype", value.ToString());
                        }
                        SenderCritical = value;
                        break;
                    }
                    case "SenderAttrs": {
                        if (SenderAttrs != null) {
                            errors.EnumDup("buff.addattackbytype", value.ToString());
                        }
                        SenderAttrs = value;
                        break;
                    }
                    default: {
                        // A nonblank name outside the ten known ones is reported with the row
                        // text; the row itself stays in the table.
                        errors.EnumDataAdd("buff.addattackbytype", value.ToString());
                        break;
                    }
                }
            }
            // Runs once all rows are read and reports each of the ten names that no row supplied.
            if (DirectAdd == null) {
                errors.EnumNull("buff.addattackbytype", "DirectAdd");
            }
            if (CostSenderHp == null) {
                errors.EnumNull("buff.addattackbytype", "CostSenderHp");
            }
            if (SenderCurHp == null) {
                errors.EnumNull("buff.addattackbytype", "SenderCurHp");
            }
            if (SenderCurMp == null) {
                errors.EnumNull("buff.addattackbytype", "SenderCurMp");
            }
            if (CostSenderMp == null) {
                errors.EnumNull("buff.addattackbytype", "CostSenderMp");
            }
            if (CostSenderCurHp == null) {
                errors.EnumNull("buff.addattackbytype", "CostSenderCurHp");
            }
            if (CostSenderCurMp == null) {
                errors.EnumNull("buff.addattackbytype", "CostSenderCurMp");
            }
            if (NoAdd == null) {
                errors.EnumNull("buff.addattackbytype", "NoAdd");
            }
            if (SenderCritical == null) {
                errors.EnumNull("buff.addattackbytype", "SenderCritical");
            }
            if (SenderAttrs == null) {
                errors.EnumNull("buff.addattackbytype", "SenderAttrs");
            }
        }
        // Creates a value from binary configuration data.
        internal static DataAddattackbytype _create(Config.Stream os) {
            DataAddattackbytype value = new DataAddattackbytype();
            // Fields are read in a fixed order (Id, Name, Desc, then the list) that must match the
            // stream layout; changing the order shifts every later read, including the next row's.
            value.Id = os.ReadInt32();
            value.Name = os.ReadString();
            value.Desc = os.ReadString();
            value.PList = new List<string>();
            // Example: a count of 2 reads two more strings into PList; a count of 0 or less leaves
            // PList empty.
            for (int count = os.ReadInt32(); count > 0; -- count) {
                value.PList.Add(os.ReadString());
            }
            return value;
        }
    }
} // namespace EffectorCfg.Buff
