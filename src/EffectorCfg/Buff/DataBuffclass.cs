using System;
using System.Collections.Generic;
namespace EffectorCfg.Buff {
    /// A global identifier of the configuration `EffectorCfg.Buff.DataBuffclass`.
    public class DataBuffclass {
        /// <summary>
        /// Holds every class read by Initialize; buffs look up their BuffClass here during Resolve.
        /// </summary>
        private static Config.KeyedList<int, DataBuffclass> all;
        /// <summary>
        /// Bound by trimmed Name; a later duplicate replaces the earlier one and is reported.
        /// </summary>
        public static DataBuffclass Buff { get; private set; }
        public static DataBuffclass Debuff { get; private set; }
        /// The unique identifier of this value.
        public int Id { get; private set; }
        public string Name { get; private set; }
        /// Returns the hash code of the value.
        public override int GetHashCode() {
            // Equality and hashing use Id only.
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
            DataBuffclass o = obj as DataBuffclass;
            return o != null
                && Id.Equals(o.Id);
        }
        /// Converts the value to its string representation.
        public override string ToString() {
            return "(" + Id
                    + "," + Name
                    + ")";
        }
        /// Gets which instance with the specified ID, or null.
        public static DataBuffclass Get(int id) {
            DataBuffclass v;
            // Returns null for an unknown id, which DataBuff reports as an unresolved reference.
            return all.TryGetValue(id, out v) ? v : null;
        }
        /// Gets every instance of this enumeration ordered by ID ascendantly.
        public static List<DataBuffclass> All() {
            return all.OrderedValues;
        }
        /// Filter instances of this enumeration by a specified function, and copies them to a list ordered by ID ascendantly.
        public static List<DataBuffclass> Filter(Predicate<DataBuffclass> predicate) {
            List<DataBuffclass> list = new List<DataBuffclass>();
            foreach (DataBuffclass value in all.OrderedValues) {
                if (predicate(value)) {
                    list.Add(value);
                }
            }
            return list;
        }
        /// static initialize after load configurations.
        internal static void Initialize(Config.Stream os, Config.LoadErrors errors) {
            // Must be loaded before DataBuff.Resolve, otherwise every buff's class lookup fails.
            all = new Config.KeyedList<int, DataBuffclass>();
            for (int count = os.ReadInt32(); count > 0; -- count) {
                DataBuffclass value = _create(os);
                all.Add(value.Id, value);
                if (value.Name.Trim().Length == 0) {
                    continue;
                }
                switch (value.Name.Trim()) {
                    case "Buff": {
                        if (Buff != null) {
                            errors.EnumDup("buff.buffclass", value.ToString());
                        }
                        Buff = value;
                        break;
                    }
                    case "Debuff": {
                        if (Debuff != null) {
                            errors.EnumDup("buff.buffclass", value.ToString());
                        }
                        Debuff = value;
                        break;
                    }
                    default: {
                        // Unknown names are reported but still stored by Id, so buffs can still
                        // link to them.
                        errors.EnumDataAdd("buff.buffclass", value.ToString());
                        break;
                    }
                }
            }
            // Reported only after all entries are read.
            if (Buff == null) {
                errors.EnumNull("buff.buffclass", "Buff");
            }
            if (Debuff == null) {
                errors.EnumNull("buff.buffclass", "Debuff");
            }
        }
        // Creates a value from binary configuration data.
        internal static DataBuffclass _create(Config.Stream os) {
            // Only Id and Name are read, in that order.
            DataBuffclass value = new DataBuffclass();
            value.Id = os.ReadInt32();
            value.Name = os.ReadString();
            return value;
        }
    }
} // namespace EffectorCfg.Buff
