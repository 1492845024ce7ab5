/*
 * Loads the profession table and gives named access to a fixed set of professions. Initialize
 * reads every row from the stream into a static keyed list. While it does so, it binds rows to 19
 * static properties by their trimmed Ename, and it reports unknown, repeated or absent names to
 * the error collector. Resolve runs afterwards as a separate pass and links each row's weapon,
 * exterior, character model and qinggong sound ids to rows of other tables. Those tables must
 * already be loaded before Resolve runs. Lookups through All, Get and Filter need Initialize to
 * have run first, since the list is created there.
 */
using System;
using System.Collections.Generic;
using Config;

namespace EffectorCfg.Profession
{
    public class DataProfession
    {
        /// <summary>
        /// 列出所有数据
        /// </summary>
        /// <returns>数据列表，操作这个列表不会影响内部状态</returns>
        public static List<DataProfession> All()
        {
            return all.OrderedValues;
        }

        /// <summary>
        /// 通过主键获取数据
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>数据，或null</returns>
        public static DataProfession Get(int id)
        {
            DataProfession value;
            return (all.TryGetValue(id, out value) ? value : null);
        }

        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="predicate">过滤条件</param>
        /// <returns>数据列表，操作这个列表不会影响内部状态</returns>
        public static List<DataProfession> Filter(Predicate<DataProfession> predicate)
        {
            List<DataProfession> result = new List<DataProfession>();
            foreach (DataProfession item in all.OrderedValues)
            {
                if (predicate(item)) result.Add(item);
            }
            return result;
        }

        /// <summary>
        /// Each of these static properties is filled only by Initialize, from the row whose trimmed
        /// Ename matches the property's name exactly. If no row carries that name, the property
        /// stays null and the loss is reported after the loop.
        /// </summary>
        public static DataProfession JianKe { get; private set; }
        public static DataProfession QiangHao { get; private set; }
        public static DataProfession YiShi { get; private set; }
        public static DataProfession ShuShi { get; private set; }
        public static DataProfession JianSheng { get; private set; }
        public static DataProfession XieHuang { get; private set; }
        public static DataProfession DaoJun { get; private set; }
        public static DataProfession QianShen { get; private set; }
        public static DataProfession YiXian { get; private set; }
        public static DataProfession ShenSuan { get; private set; }
        public static DataProfession TianShi { get; private set; }
        public static DataProfession GuWang { get; private set; }
        public static DataProfession TianJian { get; private set; }
        public static DataProfession XiuLuo { get; private set; }
        public static DataProfession MingWang { get; private set; }
        public static DataProfession MoZun { get; private set; }
        public static DataProfession ShenJi { get; private set; }
        public static DataProfession AnShou { get; private set; }
        public static DataProfession LinXiao { get; private set; }

        /// <summary>
        /// Rows are added to the keyed list in stream order, and the named bindings are made in the
        /// same pass. So when two rows share an Ename, the one later in the stream is the one the
        /// property ends up holding.
        /// </summary>
        internal static void Initialize(Stream os, LoadErrors errors)
        {
            all = new KeyedList<int, DataProfession>();
            for (int size = os.ReadInt32(); size > 0; size--)
            {
                DataProfession obj = _create(os);
                all.Add(obj.Id, obj);
                // Rows whose Ename is empty or only whitespace skip the name binding entirely.
                // They are still stored in the list and can be reached through Get, All and
                // Filter.
                if (obj.Ename.Trim().Length != 0)
                {
                    // C# string switches compare with exact, case-sensitive matching. So an Ename
                    // of "jianke" does not bind JianKe; it falls to the default branch.
                    // Surrounding spaces are removed first, so " JianKe " does bind.
                    switch (obj.Ename.Trim())
                    {
                        // In every case the same pattern holds. A second row with the same name is
                        // reported as a duplicate with its tuple, but it still overwrites the
                        // property.
                        case "JianKe": if (JianKe != null) errors.EnumDup("profession.profession", obj.ToString()); JianKe = obj; break;
                        case "QiangHao": if (QiangHao != null) errors.EnumDup("profession.profession", obj.ToString()); QiangHao = obj; break;
                        case "YiShi": if (YiShi != null) errors.EnumDup("profession.profession", obj.ToString()); YiShi = obj; break;
                        case "ShuShi": if (ShuShi != null) errors.EnumDup("profession.profession", obj.ToString()); ShuShi = obj; break;
                        case "JianSheng": if (JianSheng != null) errors.EnumDup("profession.profession", obj.ToString()); JianSheng = obj; break;
                        case "XieHuang": if (XieHuang != null) errors.EnumDup("profession.profession", obj.ToString()); XieHuang = obj; break;
                        case "DaoJun": if (DaoJun != null) errors.EnumDup("profession.profession", obj.ToString()); DaoJun = obj; break;
                        case "QianShen": if (QianShen != null) errors.EnumDup("profession.profession", obj.ToString()); QianShen = obj; break;
                        case "YiXian": if (YiXian != null) errors.EnumDup("profession.profession", obj.ToString()); YiXian = obj; break;
                        case "ShenSuan": if (ShenSuan != null) errors.EnumDup("profession.profession", obj.ToString()); ShenSuan = obj; break;
                        case "TianShi": if (TianShi != null) errors.EnumDup("profession.profession", obj.ToString()); TianShi = obj; break;
                        case "GuWang": if (GuWang != null) errors.EnumDup("profession.profession", obj.ToString()); GuWang = obj; break;
                        case "TianJian": if (TianJian != null) errors.EnumDup("profession.profession", obj.ToString()); TianJian = obj; break;
                        case "XiuLuo": if (XiuLuo != null) errors.EnumDup("profession.profession", obj.ToString()); XiuLuo = obj; break;
                        case "MingWang": if (MingWang != null) errors.EnumDup("profession.profession", obj.ToString()); MingWang = obj; break;
                        case "MoZun": if (MoZun != null) errors.EnumDup("profession.profession", obj.ToString()); MoZun = obj; break;
                        case "ShenJi": if (ShenJi != null) errors.EnumDup("profession.profession", obj.ToString()); ShenJi = obj; break;
                        case "AnShou": if (AnShou != null) errors.EnumDup("profession.profession", obj.ToString()); AnShou = obj; break;
                        case "LinXiao": if (LinXiao != null) errors.EnumDup("profession.profession", obj.ToString()); LinXiao = obj; break;
                        // A non-blank name outside the 19 known ones is reported as extra enum
                        // data. The row stays in the table but gets no named property.
                        default: errors.EnumDataAdd("profession.profession", obj.ToString()); break;
                    }
                }
            }
            // These checks run once, after all rows are read. Each of the 19 names that no row
            // supplied is reported once, by name, so a missing profession shows up as a load error
            // rather than a null at first use.
            if (JianKe == null) errors.EnumNull("profession.profession", "JianKe");
            if (QiangHao == null) errors.EnumNull("profession.profession", "QiangHao");
            if (YiShi == null) errors.EnumNull("profession.profession", "YiShi");
            if (ShuShi == null) errors.EnumNull("profession.profession", "ShuShi");
            if (JianSheng == null) errors.EnumNull("profession.profession", "JianSheng");
            if (XieHuang == null) errors.EnumNull("profession.profession", "XieHuang");
            if (DaoJun == null) errors.EnumNull("profession.profession", "DaoJun");
            if (QianShen == null) errors.EnumNull("profession.profession", "QianShen");
            if (YiXian == null) errors.EnumNull("profession.profession", "YiXian");
            if (ShenSuan == null) errors.EnumNull("profession.profession", "ShenSuan");
            if (TianShi == null) errors.EnumNull("profession.profession", "TianShi");
            if (GuWang == null) errors.EnumNull("profession.profession", "GuWang");
            if (TianJian == null) errors.EnumNull("profession.profession", "TianJian");
            if (XiuLuo == null) errors.EnumNull("profession.profession", "XiuLuo");
            if (MingWang == null) errors.EnumNull("profession.profession", "MingWang");
            if (MoZun == null) errors.EnumNull("profession.profession", "MoZun");
            if (ShenJi == null) errors.EnumNull("profession.profession", "ShenJi");
            if (AnShou == null) errors.EnumNull("profession.profession", "AnShou");
            if (LinXiao == null) errors.EnumNull("profession.profession", "LinXiao");
        }

        /// <summary>
        /// Must run after Initialize of this table and of every table it links to, because each row
        /// looks up other tables through their Get methods. Each row is resolved in stored order,
        /// and all problems go to the same error collector.
        /// </summary>
        internal static void Resolve(LoadErrors errors)
        {
            foreach (DataProfession obj in All()) obj._resolve(errors);
        }

        static KeyedList<int, DataProfession> all;

        /// <summary>
        /// Reads one row field by field in a fixed order of ints, floats, strings and
        /// length-prefixed int lists. The writer must use exactly this order and these types; a
        /// single extra or missing field shifts every value after it. ToString prints the fields in
        /// the same order.
        /// </summary>
        internal static DataProfession _create(Stream os)
        {
            DataProfession result = new DataProfession();

            result.Id = os.ReadInt32();
            result.Ename = os.ReadString();
            result.ProfessionName = os.ReadString();
            result.ModelName = os.ReadString();
            result.Difficulty = os.ReadSingle();
            result.OperationIcon = os.ReadString();
            result.ProfessionIconFriend = os.ReadString();
            result.NameIcon = os.ReadString();
            result.ProfessionIconBig = os.ReadString();
            result.ProfessionIconSmall = os.ReadString();
            result.MaleIcon = os.ReadString();
            result.FemaleIcon = os.ReadString();
            result.MaleUrlIcon = os.ReadString();
            result.FemaleUrlIcon = os.ReadString();
            result.DefaultWeaponID = os.ReadInt32();
            result.ShowWeaponID = os.ReadInt32();
            result.ShowWeaponRefineLevel = os.ReadInt32();
            // Each list field is a count followed by that many ints. For example, a count of 2
            // followed by 5 and 7 gives [5, 7]. A count of zero or below gives an empty list,
            // never null.
            result.SuperExteriors = new List<int>();
            for (int size = os.ReadInt32(); size > 0; size--) result.SuperExteriors.Add(os.ReadInt32());
            result.DefaultExteriors = new List<int>();
            for (int size = os.ReadInt32(); size > 0; size--) result.DefaultExteriors.Add(os.ReadInt32());
            result.AttachWeaponType = os.ReadInt32();
            result.AlertRadius = os.ReadInt32();
            result.AttackIntervalTime = os.ReadInt32();
            result.ProfessionDescription = os.ReadString();
            result.ProfessionAbility = os.ReadString();
            result.ProfessionTitle = os.ReadString();
            result.ProfessionTitleSelect = os.ReadString();
            result.ProfessionStorybk = os.ReadString();
            result.ProfessionIcon = os.ReadString();
            result.ProfessionNpc = os.ReadString();
            result.Professionskillicon = os.ReadString();
            result.MaleCharModelId = os.ReadInt32();
            result.FemaleCharModelId = os.ReadInt32();
            result.LockEnimyRange = os.ReadSingle();
            result.Soundmaleid = os.ReadInt32();
            result.Soundfemaleid = os.ReadInt32();
            result.Saymaleid = os.ReadInt32();
            result.Sayfemaleid = os.ReadInt32();
            result.Qinggong_nan = os.ReadInt32();
            result.Qinggong_nv = os.ReadInt32();
            result.Showskill = new List<int>();
            for (int size = os.ReadInt32(); size > 0; size--) result.Showskill.Add(os.ReadInt32());
            result.Skillequip = os.ReadInt32();
            result.Malezhanshiskill = os.ReadInt32();
            result.Femalezhanshiskill = os.ReadInt32();
            result.Story = os.ReadString();
            result.Preloadres = new List<int>();
            for (int size = os.ReadInt32(); size > 0; size--) result.Preloadres.Add(os.ReadInt32());
            result.BaseProfession = os.ReadInt32();
            result.TaskID = os.ReadInt32();
            return result;
        }

        /// <summary>
        /// Links foreign ids to rows of the equipment, exterior, character model and qinggong sound
        /// tables. A missing target is reported with this row's tuple, the field label and the bad
        /// id. The matching Ref property is then left null rather than stopping the load.
        /// </summary>
        internal void _resolve(LoadErrors errors)
        {
            RefDefaultWeaponID = EffectorCfg.Equip.DataEquipattr.Get(DefaultWeaponID);
            if (RefDefaultWeaponID == null) errors.RefNull("profession.profession", ToString(), "DefaultWeaponID", DefaultWeaponID);
            RefShowWeaponID = EffectorCfg.Equip.DataEquipattr.Get(ShowWeaponID);
            if (RefShowWeaponID == null) errors.RefNull("profession.profession", ToString(), "ShowWeaponID", ShowWeaponID);
            // A new list is built on every call. An id that is not found still adds a null entry,
            // so RefSuperExteriors always has the same length and order as SuperExteriors. Index i
            // in one therefore matches index i in the other; for example, ids [3, 99] with 99
            // unknown give [row3, null].
            RefSuperExteriors = new List<EffectorCfg.Setting.DataCreateroleexterior>();
            foreach (int _key in SuperExteriors)
            {
                EffectorCfg.Setting.DataCreateroleexterior _obj = EffectorCfg.Setting.DataCreateroleexterior.Get(_key);
                if (_obj == null) errors.RefNull("profession.profession", ToString(), "SuperExteriors", _key);
                RefSuperExteriors.Add(_obj);
            }
            // Same rule as above: RefDefaultExteriors is index-aligned with DefaultExteriors, with
            // null wherever an id was not found.
            RefDefaultExteriors = new List<EffectorCfg.Setting.DataCreateroleexterior>();
            foreach (int _key in DefaultExteriors)
            {
                EffectorCfg.Setting.DataCreateroleexterior _obj = EffectorCfg.Setting.DataCreateroleexterior.Get(_key);
                if (_obj == null) errors.RefNull("profession.profession", ToString(), "DefaultExteriors", _key);
                RefDefaultExteriors.Add(_obj);
            }
            // Male and female models are resolved and reported separately. One of them may be null
            // while the other is set.
            RefMaleCharModelId = EffectorCfg.Model.DataCharmodel.Get(MaleCharModelId);
            if (RefMaleCharModelId == null) errors.RefNull("profession.profession", ToString(), "MaleCharModelId", MaleCharModelId);
            RefFemaleCharModelId = EffectorCfg.Model.DataCharmodel.Get(FemaleCharModelId);
            if (RefFemaleCharModelId == null) errors.RefNull("profession.profession", ToString(), "FemaleCharModelId", FemaleCharModelId);
            // These look up DataQinggongsfxsound in the same namespace. The field labels in the
            // report are written in lower case, as they stand, unlike the property names.
            RefQinggong_nan = DataQinggongsfxsound.Get(Qinggong_nan);
            if (RefQinggong_nan == null) errors.RefNull("profession.profession", ToString(), "qinggong_nan", Qinggong_nan);
            RefQinggong_nv = DataQinggongsfxsound.Get(Qinggong_nv);
            if (RefQinggong_nv == null) errors.RefNull("profession.profession", ToString(), "qinggong_nv", Qinggong_nv);
        }

        public override int GetHashCode()
        {
            return this.Id.GetHashCode();
        }

        /// <summary>
        /// Only Id takes part in equality and the hash. Two rows with the same Id are equal even if
        /// every other field differs. This matches the way the keyed list indexes rows.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (object.ReferenceEquals(obj, this)) return true;
            DataProfession o = obj as DataProfession;
            return o != null && this.Id.Equals(o.Id);
        }

        public override String ToString()
        {
            // Produces the tuple used to identify this row in every error report. List fields are
            // formatted through CSV.ToString. String fields are joined as they are, so a comma
            // inside a string is not set apart from the separators.
            return "(" + Id + "," + Ename + "," + ProfessionName + "," + ModelName + "," + Difficulty + "," + OperationIcon + "," + ProfessionIconFriend + "," + NameIcon + "," + ProfessionIconBig + "," + ProfessionIconSmall + "," + MaleIcon + "," + FemaleIcon + "," + MaleUrlIcon + "," + FemaleUrlIcon + "," + DefaultWeaponID + "," + ShowWeaponID + "," + ShowWeaponRefineLevel + "," + CSV.ToString(SuperExteriors) + "," + CSV.ToString(DefaultExteriors) + "," + AttachWeaponType + "," + AlertRadius + "," + AttackIntervalTime + "," + ProfessionDescription + "," + ProfessionAbility + "," + ProfessionTitle + "," + ProfessionTitleSelect + "," + ProfessionStorybk + "," + ProfessionIcon + "," + ProfessionNpc + "," + Professionskillicon + "," + MaleCharModelId + "," + FemaleCharModelId + "," + LockEnimyRange + "," + Soundmaleid + "," + Soundfemaleid + "," + Saymaleid + "," + Sayfemaleid + "," + Qinggong_nan + "," + Qinggong_nv + "," + CSV.ToString(Showskill) + "," + Skillequip + "," + Malezhanshiskill + "," + Femalezhanshiskill + "," + Story + "," + CSV.ToString(Preloadres) + "," + BaseProfession + "," + TaskID + ")";
        }

        public int Id { get; private set; }
        public string Ename { get; private set; }
        public string ProfessionName { get; private set; }
        public string ModelName { get; private set; }
        public float Difficulty { get; private set; }
        public string OperationIcon { get; private set; }
        public string ProfessionIconFriend { get; private set; }
        public string NameIcon { get; private set; }
        public string ProfessionIconBig { get; private set; }
        public string ProfessionIconSmall { get; private set; }
        public string MaleIcon { get; private set; }
        public string FemaleIcon { get; private set; }
        public string MaleUrlIcon { get; private set; }
        public string FemaleUrlIcon { get; private set; }
        public int DefaultWeaponID { get; private set; }
        /// <summary>
        /// FK=equip.equipattr.id.
        /// </summary>
        public EffectorCfg.Equip.DataEquipattr RefDefaultWeaponID { get; private set; }
        public int ShowWeaponID { get; private set; }
        /// <summary>
        /// FK=equip.equipattr.id.
        /// </summary>
        public EffectorCfg.Equip.DataEquipattr RefShowWeaponID { get; private set; }
        public int ShowWeaponRefineLevel { get; private set; }
        /// <summary>
        /// FK=setting.createroleexterior.id;List.
        /// </summary>
        public List<int> SuperExteriors { get; private set; }
        /// <summary>
        /// Filled by Resolve, not by the stream read. It stays null until Resolve has run for this
        /// table.
        /// </summary>
        public List<EffectorCfg.Setting.DataCreateroleexterior> RefSuperExteriors { get; private set; }
        /// <summary>
        /// FK=setting.createroleexterior.id;List.
        /// </summary>
        public List<int> DefaultExteriors { get; private set; }
        public List<EffectorCfg.Setting.DataCreateroleexterior> RefDefaultExteriors { get; private set; }
        public int AttachWeaponType { get; private set; }
        public int AlertRadius { get; private set; }
        public int AttackIntervalTime { get; private set; }
        public string ProfessionDescription { get; private set; }
        public string ProfessionAbility { get; private set; }
        public string ProfessionTitle { get; private set; }
        public string ProfessionTitleSelect { get; private set; }
        public string ProfessionStorybk { get; private set; }
        public string ProfessionIcon { get; private set; }
        public string ProfessionNpc { get; private set; }
        public string Professionskillicon { get; private set; }
        /// <summary>
        /// FK=model.charmodel.id.
        /// </summary>
        public int MaleCharModelId { get; private set; }
        /// <summary>
        /// FK=model.charmodel.id.
        /// </summary>
        public EffectorCfg.Model.DataCharmodel RefMaleCharModelId { get; private set; }
        public int FemaleCharModelId { get; private set; }
        public EffectorCfg.Model.DataCharmodel RefFemaleCharModelId { get; private set; }
        public float LockEnimyRange { get; private set; }
        public int Soundmaleid { get; private set; }
        public int Soundfemaleid { get; private set; }
        public int Saymaleid { get; private set; }
        public int Sayfemaleid { get; private set; }
        /// <summary>
        /// FK=profession.qinggongsfxsound.id.
        /// </summary>
        public int Qinggong_nan { get; private set; }
        /// <summary>
        /// Filled by Resolve from Qinggong_nan, and null if the id was not found in the qinggong
        /// sound table.
        /// </summary>
        public DataQinggongsfxsound RefQinggong_nan { get; private set; }
        /// <summary>
        /// FK=profession.qinggongsfxsound.id.
        /// </summary>
        public int Qinggong_nv { get; private set; }
        public DataQinggongsfxsound RefQinggong_nv { get; private set; }
        /// <summary>
        /// List.
        /// </summary>
        public List<int> Showskill { get; private set; }
        public int Skillequip { get; private set; }
        public int Malezhanshiskill { get; private set; }
        public int Femalezhanshiskill { get; private set; }
        public string Story { get; private set; }
        /// <summary>
        /// List.
        /// </summary>
        public List<int> Preloadres { get; private set; }
        /// <summary>
        /// Kept as a plain number; Resolve does not link it to any table.
        /// </summary>
        public int BaseProfession { get; private set; }
        public int TaskID { get; private set; }
    }
}
