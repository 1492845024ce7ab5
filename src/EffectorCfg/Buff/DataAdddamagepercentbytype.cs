/*
 * Reads the damage-percent type rows from a binary configuration stream into an Id-keyed table and
 * binds six of them, matched by trimmed Name, to static properties. Initialize reads a count and
 * then builds each row with _create. Each row goes into the table before its name is checked, and
 * duplicate, unknown or absent names are reported through LoadErrors. Get, All and Filter read
 * that table, so they work only after Initialize. Equality and hashing use Id only.
 */
using System;
using System.Collections.Generic;
namespace EffectorCfg.Buff {
    /// A global identifier of the configuration `EffectorCfg.Buff.DataAdddamagepercentbytype`.
    public class DataAdddamagepercentbytype {
        /// <summary>
        /// Null until Initialize assigns it, so any lookup before loading throws
        /// NullReferenceException.
        /// </summary>
        private static Config.KeyedList<int, DataAdddamagepercentbytype> all;
        /// <summary>
        /// Each property holds the row whose trimmed Name equals its own name, or null if no row
        /// supplied it.
        /// </summary>
        public static DataAdddamagepercentbytype SenderCurMpRate { get; private set; }
        public static DataAdddamagepercentbytype CostSenderMp { get; private set; }
        public static DataAdddamagepercentbytype ReceiverCurHpRate { get; private set; }
        public static DataAdddamagepercentbytype SenderLossHpRate { get; private set; }
        public static DataAdddamagepercentbytype ReceiverLossHpRate { get; private set; }
        public static DataAdddamagepercentbytype NoAdd { get; private set; }
        /// The unique identifier of this value.
        public int Id { get; private set; }
        public string Name { get; private set; }
        public string Desc { get; private set; }
        /// <summary>
        /// Filled by _create from a string count and that many strings; an empty list when the
        /// count is zero or less.
        /// </summary>
        public List<string> PList { get; private set; }
        /// Returns the hash code of the value.
        public override int GetHashCode() {
            // Hashing by Id alone keeps it consistent with Equals, which also ignores every other
            // field.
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
            DataAdddamagepercentbytype o = obj as DataAdddamagepercentbytype;
            // Only Id is compared, so two rows read with the same Id but different text count as
            // equal.
            return o != null
                && Id.Equals(o.Id);
        }
        /// Converts the value to its string representation.
        public override string ToString() {
            return "(" + Id
                    + "," + Name
                    + "," + Desc
                    + "," + Config.CSV.ToString(PList)
                    + ")";
        }
        /// Gets which instance with the specified ID, or null.
        public static DataAdddamagepercentbytype Get(int id) {
            DataAdddamagepercentbytype v;
            // Returns null for an unknown Id instead of throwing.
            return all.TryGetValue(id, out v) ? v : null;
        }
        /// Gets every instance of this enumeration ordered by ID ascendantly.
        public static List<DataAdddamagepercentbytype> All() {
            return all.OrderedValues;
        }
        /// Filter instances of this enumeration by a specified function, and copies them to a list ordered by ID ascendantly.
        public static List<DataAdddamagepercentbytype> Filter(Predicate<DataAdddamagepercentbytype> predicate) {
            // A new list per call; rows keep the table's OrderedValues order and are added only
            // when the predicate returns true.
            List<DataAdddamagepercentbytype> list = new List<DataAdddamagepercentbytype>();
            foreach (DataAdddamagepercentbytype value in all.OrderedValues) {
                if (predicate(value)) {
                    list.Add(value);
                }
            }
            return list;
        }
        /// static initialize after load configurations.
        internal static void Initialize(Config.Stream os, Config.LoadErrors errors) {
            // Builds a fresh table each time Initialize is called.
            all = new Config.KeyedList<int, DataAdddamagepercentbytype>();
            // The leading int is the number of rows that follow; each pass reads exactly one row
            // from the stream.
            for (int count = os.ReadInt32(); count > 0; -- count) {
                DataAdddamagepercentbytype value = _create(os);
                // Stored before the name check, so rows with blank or unrecognized names are still
                // found by Get and All.
                all.Add(value.Id, value);
                // Whitespace-only names skip matching silently; such rows get no named property.
                if (value.Name.Trim().Length == 0) {
                    continue;
                }
                // Matching trims the name but is case-sensitive; for example " NoAdd " binds to
                // NoAdd.
                switch (value.Name.Trim()) {
                    case "SenderCurMpRate": {
                        // A repeated name is reported, and if the call returns, the assignment
                        // below lets the later row win.
                        if (SenderCurMpRate != null) {
                            errors.EnumDup("buff.adddamagepercentbytype", value.ToString());
                        }
                        SenderCurMpRate = value;
                        break;
                    }
                    case "CostSenderMp": {
                        if (CostSenderMp != null) {
                            errors.EnumDup("buff.adddamagepercentbytype", value.ToString());
                        }
                        CostSenderMp = value;
                        break;
                    }
                    case "ReceiverCurHpRate": {
                        if (ReceiverCurHpRate != null) {
                            errors.EnumDup("buff.adddamagepercentbytype", value.ToString());
                        }
                        ReceiverCurHpRate = value;
                        break;
                    }
                    case "SenderLossHpRate": {
                        if (SenderLossHpRate != null) {
                            errors.EnumDup("buff.adddamagepercentbytype", value.ToString());
                        }
                        SenderLossHpRate = value;
                        break;
                    }
                    case "ReceiverLossHpRate": {
                        if (ReceiverLossHpRate != null) {
                            errors.EnumDup("buff.adddamagepercentbytype", value.ToString());
                        }
                        ReceiverLossHpRate = value;
                        break;
                    }
                    case "NoAdd": {
                        if (NoAdd != null) {
                            errors.EnumDup("buff.adddamagepercentbytype", value.ToString());
                        }
                        NoAdd = value;
                        break;
                    }
                    default: {
                        // Any other nonblank name is reported with the row text but stays in the
                        // table.
                        errors.EnumDataAdd("buff.adddamagepercentbytype", value.ToString());
                        break;
                    }
                }
            }
            // After the loop, each of the six names with no matching row is reported through
            // EnumNull.
            if (SenderCurMpRate == null) {
                errors.EnumNull("buff.adddamagepercentbytype", "SenderCurMpRate");
            }
            if (CostSenderMp == null) {
                errors.EnumNull("buff.adddamagepercentbytype", "CostSenderMp");
            }
            if (ReceiverCurHpRate == null) {
                errors.EnumNull("buff.adddamagepercentbytype", "ReceiverCurHpRate");
            }
            if (SenderLossHpRate == null) {
                errors.EnumNull("buff.adddamagepercentbytype", "SenderLossHpRate");
            }
            if (ReceiverLossHpRate == null) {
                errors.EnumNull("buff.adddamagepercentbytype", "ReceiverLossHpRate");
            }
            if (NoAdd == null) {
                errors.EnumNull("buff.adddamagepercentbytype", "NoAdd");
            }
        }
        // Creates a value from binary configuration data.
        internal static DataAdddamagepercentbytype _create(Config.Stream os) {
            DataAdddamagepercentbytype value = new DataAdddamagepercentbytype();
            // Read order Id, Name, Desc, then the counted list must match the stream layout
            // exactly, since nothing marks field boundaries here.
            value.Id = os.ReadInt32();
            value.Name = os.ReadString();
            value.Desc = os.ReadString();
            value.PList = new List<string>();
            // Example: a count of 3 pulls three strings into PList in stream order.
            for (int count = os.ReadInt32(); count > 0; -- count) {
                value.PList.Add(os.ReadString());
            }
            return value;
        }
    }
} // namespace EffectorCfg.Buff
