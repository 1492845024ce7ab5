/*
 * Loads the profession skeleton table, where each row holds ten skeleton part ids for male and
 * female variants. Initialize reads the rows from the stream into a static keyed list. Resolve
 * then links each id to a row of the model part table. Resolve also links the row's own Id to the
 * profession with the same Id, so a skeleton row is expected to share its key with a profession
 * row. As a result, both the profession table and the part table must be loaded before Resolve
 * runs, and misses are reported rather than thrown.
 */
using System;
using System.Collections.Generic;
using Config;

namespace EffectorCfg.Profession
{
    public class DataProfessionskeleton
    {
        /// <summary>
        /// 列出所有数据
        /// </summary>
        /// <returns>数据列表，操作这个列表不会影响内部状态</returns>
        public static List<DataProfessionskeleton> All()
        {
            return all.OrderedValues;
        }

        /// <summary>
        /// 通过主键获取数据
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>数据，或null</returns>
        public static DataProfessionskeleton Get(int id)
        {
            DataProfessionskeleton value;
            return (all.TryGetValue(id, out value) ? value : null);
        }

        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="predicate">过滤条件</param>
        /// <returns>数据列表，操作这个列表不会影响内部状态</returns>
        public static List<DataProfessionskeleton> Filter(Predicate<DataProfessionskeleton> predicate)
        {
            List<DataProfessionskeleton> result = new List<DataProfessionskeleton>();
            foreach (DataProfessionskeleton item in all.OrderedValues)
            {
                if (predicate(item)) result.Add(item);
            }
            return result;
        }

        /// <summary>
        /// Replaces the table with a fresh list built from the stream, and a count of zero or below
        /// leaves it empty. All, Get and Filter need this to have run first.
        /// </summary>
        internal static void Initialize(Stream os, LoadErrors errors)
        {
            all = new KeyedList<int, DataProfessionskeleton>();
            for (int size = os.ReadInt32(); size > 0; size--)
            {
                DataProfessionskeleton obj = _create(os);
                all.Add(obj.Id, obj);
            }
        }

        internal static void Resolve(LoadErrors errors)
        {
            foreach (DataProfessionskeleton obj in All()) obj._resolve(errors);
        }

        static KeyedList<int, DataProfessionskeleton> all;

        /// <summary>
        /// Reads eleven 32-bit integers in a fixed order: Id, then male and female pairs for the
        /// base, preview, pinchface, selectsex and skillshow skeletons. The writer must use the
        /// same order, since each value is placed only by its position.
        /// </summary>
        internal static DataProfessionskeleton _create(Stream os)
        {
            DataProfessionskeleton result = new DataProfessionskeleton();

            result.Id = os.ReadInt32();
            result.MaleSkeleton = os.ReadInt32();
            result.FemaleSkeleton = os.ReadInt32();
            result.MalepreviewSkeleton = os.ReadInt32();
            result.FemalepreviewSkeleton = os.ReadInt32();
            result.MalepinchfaceSkeleton = os.ReadInt32();
            result.FemalepinchfaceSkeleton = os.ReadInt32();
            result.MaleselectsexSkeleton = os.ReadInt32();
            result.FemaleselectsexSkeleton = os.ReadInt32();
            result.MaleskillshowSkeleton = os.ReadInt32();
            result.FemaleskillshowSkeleton = os.ReadInt32();
            return result;
        }

        /// <summary>
        /// Every lookup is independent. A missing target reports this row's tuple, the field label
        /// and the bad id, and leaves that Ref property null; the remaining fields are still
        /// resolved. The labels are passed as written, in lower camel case, except for "Id".
        /// </summary>
        internal void _resolve(LoadErrors errors)
        {
            // Id is both this row's key and a reference: RefId is the profession with the same Id.
            // For example, a skeleton row with Id 3 resolves to DataProfession.Get(3), and if no
            // profession 3 exists the row is reported.
            RefId = DataProfession.Get(Id);
            if (RefId == null) errors.RefNull("profession.professionskeleton", ToString(), "Id", Id);
            // All ten skeleton fields point into the same model part table. The male and female
            // variants of one kind are separate ids and may resolve differently.
            RefMaleSkeleton = EffectorCfg.Model.DataPart.Get(MaleSkeleton);
            if (RefMaleSkeleton == null) errors.RefNull("profession.professionskeleton", ToString(), "maleSkeleton", MaleSkeleton);
            RefFemaleSkeleton = EffectorCfg.Model.DataPart.Get(FemaleSkeleton);
            if (RefFemaleSkeleton == null) errors.RefNull("profession.professionskeleton", ToString(), "femaleSkeleton", FemaleSkeleton);
            RefMalepreviewSkeleton = EffectorCfg.Model.DataPart.Get(MalepreviewSkeleton);
            if (RefMalepreviewSkeleton == null) errors.RefNull("profession.professionskeleton", ToString(), "malepreviewSkeleton", MalepreviewSkeleton);
            RefFemalepreviewSkeleton = EffectorCfg.Model.DataPart.Get(FemalepreviewSkeleton);
            if (RefFemalepreviewSkeleton == null) errors.RefNull("profession.professionskeleton", ToString(), "femalepreviewSkeleton", FemalepreviewSkeleton);
            RefMalepinchfaceSkeleton = EffectorCfg.Model.DataPart.Get(MalepinchfaceSkeleton);
            if (RefMalepinchfaceSkeleton == null) errors.RefNull("profession.professionskeleton", ToString(), "malepinchfaceSkeleton", MalepinchfaceSkeleton);
            RefFemalepinchfaceSkeleton = EffectorCfg.Model.DataPart.Get(FemalepinchfaceSkeleton);
            if (RefFemalepinchfaceSkeleton == null) errors.RefNull("profession.professionskeleton", ToString(), "femalepinchfaceSkeleton", FemalepinchfaceSkeleton);
            RefMaleselectsexSkeleton = EffectorCfg.Model.DataPart.Get(MaleselectsexSkeleton);
            if (RefMaleselectsexSkeleton == null) errors.RefNull("profession.professionskeleton", ToString(), "maleselectsexSkeleton", MaleselectsexSkeleton);
            RefFemaleselectsexSkeleton = EffectorCfg.Model.DataPart.Get(FemaleselectsexSkeleton);
            if (RefFemaleselectsexSkeleton == null) errors.RefNull("profession.professionskeleton", ToString(), "femaleselectsexSkeleton", FemaleselectsexSkeleton);
            RefMaleskillshowSkeleton = EffectorCfg.Model.DataPart.Get(MaleskillshowSkeleton);
            if (RefMaleskillshowSkeleton == null) errors.RefNull("profession.professionskeleton", ToString(), "maleskillshowSkeleton", MaleskillshowSkeleton);
            RefFemaleskillshowSkeleton = EffectorCfg.Model.DataPart.Get(FemaleskillshowSkeleton);
            if (RefFemaleskillshowSkeleton == null) errors.RefNull("profession.professionskeleton", ToString(), "femaleskillshowSkeleton", FemaleskillshowSkeleton);
        }

        public override int GetHashCode()
        {
            return this.Id.GetHashCode();
        }

        /// <summary>
        /// Equality and the hash use Id alone, matching how the keyed list indexes rows.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (object.ReferenceEquals(obj, this)) return true;
            DataProfessionskeleton o = obj as DataProfessionskeleton;
            return o != null && this.Id.Equals(o.Id);
        }

        public override String ToString()
        {
            // Prints the eleven integers in the same order _create reads them, so a reported tuple
            // can be compared field by field with the source data.
            return "(" + Id + "," + MaleSkeleton + "," + FemaleSkeleton + "," + MalepreviewSkeleton + "," + FemalepreviewSkeleton + "," + MalepinchfaceSkeleton + "," + FemalepinchfaceSkeleton + "," + MaleselectsexSkeleton + "," + FemaleselectsexSkeleton + "," + MaleskillshowSkeleton + "," + FemaleskillshowSkeleton + ")";
        }

        public int Id { get; private set; }
        /// <summary>
        /// FK=profession.profession.Id.
        /// </summary>
        public DataProfession RefId { get; private set; }
        /// <summary>
        /// FK=model.part.id.
        /// </summary>
        public int MaleSkeleton { get; private set; }
        /// <summary>
        /// FK=model.part.id.
        /// </summary>
        public EffectorCfg.Model.DataPart RefMaleSkeleton { get; private set; }
        public int FemaleSkeleton { get; private set; }
        public EffectorCfg.Model.DataPart RefFemaleSkeleton { get; private set; }
        public int MalepreviewSkeleton { get; private set; }
        public EffectorCfg.Model.DataPart RefMalepreviewSkeleton { get; private set; }
        public int FemalepreviewSkeleton { get; private set; }
        public EffectorCfg.Model.DataPart RefFemalepreviewSkeleton { get; private set; }
        public int MalepinchfaceSkeleton { get; private set; }
        public EffectorCfg.Model.DataPart RefMalepinchfaceSkeleton { get; private set; }
        public int FemalepinchfaceSkeleton { get; private set; }
        public EffectorCfg.Model.DataPart RefFemalepinchfaceSkeleton { get; private set; }
        public int MaleselectsexSkeleton { get; private set; }
        public EffectorCfg.Model.DataPart RefMaleselectsexSkeleton { get; private set; }
        public int FemaleselectsexSkeleton { get; private set; }
        public EffectorCfg.Model.DataPart RefFemaleselectsexSkeleton { get; private set; }
        public int MaleskillshowSkeleton { get; private set; }
        public EffectorCfg.Model.DataPart RefMaleskillshowSkeleton { get; private set; }
        public int FemaleskillshowSkeleton { get; private set; }
        public EffectorCfg.Model.DataPart RefFemaleskillshowSkeleton { get; private set; }
    }
}
