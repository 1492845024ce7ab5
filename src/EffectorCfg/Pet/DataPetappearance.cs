/*
 * Holds the pet appearance table in memory. Initialize reads a row count and then each row from
 * the stream into a static keyed list. After that, All, Get and Filter serve lookups by id or in
 * stored order. Resolve is a second pass that turns each row's CharModel number into a reference
 * to the character model table, so that table must already be loaded. A row whose number finds no
 * model is reported to the error collector, and the load goes on.
 */
using System;
using System.Collections.Generic;
using Config;

namespace EffectorCfg.Pet
{
    public class DataPetappearance
    {
        /// <summary>
        /// 列出所有数据
        /// </summary>
        /// <returns>数据列表，操作这个列表不会影响内部状态</returns>
        public static List<DataPetappearance> All()
        {
            return all.OrderedValues;
        }

        /// <summary>
        /// 通过主键获取数据
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>数据，或null</returns>
        public static DataPetappearance Get(int id)
        {
            DataPetappearance value;
            return (all.TryGetValue(id, out value) ? value : null);
        }

        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="predicate">过滤条件</param>
        /// <returns>数据列表，操作这个列表不会影响内部状态</returns>
        public static List<DataPetappearance> Filter(Predicate<DataPetappearance> predicate)
        {
            List<DataPetappearance> result = new List<DataPetappearance>();
            foreach (DataPetappearance item in all.OrderedValues)
            {
                if (predicate(item)) result.Add(item);
            }
            return result;
        }

        /// <summary>
        /// Builds a new list and replaces the old one, so all rows come from this stream alone. A
        /// leading count of zero or below gives an empty table. Get, All and Filter dereference the
        /// list, so they can only be used after this has run.
        /// </summary>
        internal static void Initialize(Stream os, LoadErrors errors)
        {
            all = new KeyedList<int, DataPetappearance>();
            for (int size = os.ReadInt32(); size > 0; size--)
            {
                DataPetappearance obj = _create(os);
                all.Add(obj.Id, obj);
            }
        }

        internal static void Resolve(LoadErrors errors)
        {
            foreach (DataPetappearance obj in All()) obj._resolve(errors);
        }

        static KeyedList<int, DataPetappearance> all;

        /// <summary>
        /// Reads three 32-bit integers in the fixed order Id, CharModel, AvatarModel. This order
        /// must match the order the data was written in, or every later value in the stream is
        /// misread.
        /// </summary>
        internal static DataPetappearance _create(Stream os)
        {
            DataPetappearance result = new DataPetappearance();

            result.Id = os.ReadInt32();
            result.CharModel = os.ReadInt32();
            result.AvatarModel = os.ReadInt32();
            return result;
        }

        /// <summary>
        /// Only CharModel is linked; AvatarModel stays a plain number. On a miss RefCharModel is
        /// left null, and the row is named in the report by its ToString tuple.
        /// </summary>
        internal void _resolve(LoadErrors errors)
        {
            RefCharModel = EffectorCfg.Model.DataCharmodel.Get(CharModel);
            if (RefCharModel == null) errors.RefNull("pet.petappearance", ToString(), "charModel", CharModel);
        }

        public override int GetHashCode()
        {
            return this.Id.GetHashCode();
        }

        /// <summary>
        /// Equality and the hash both use Id alone, so two rows with the same Id compare equal even
        /// if their other fields differ.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (object.ReferenceEquals(obj, this)) return true;
            DataPetappearance o = obj as DataPetappearance;
            return o != null && this.Id.Equals(o.Id);
        }

        public override String ToString()
        {
            return "(" + Id + "," + CharModel + "," + AvatarModel + ")";
        }

        public int Id { get; private set; }
        public int CharModel { get; private set; }
        public EffectorCfg.Model.DataCharmodel RefCharModel { get; private set; }
        public int AvatarModel { get; private set; }
    }
}
