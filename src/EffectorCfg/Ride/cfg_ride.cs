/*
 * Loads two ride-related tables from the binary config stream: per-id position and rotation
 * offsets, and per-ride data such as names, icon, fragment costs, speeds and model ids. Each
 * table's static Initialize reads a row count and builds rows through _create, keyed by primary id
 * in a static KeyedList. DataRide alone has Resolve, which links CharModelId to a DataCharmodel
 * row and reports a missing one. Get, All and Filter read the static table and need Initialize to
 * have run first.
 */
using System.Collections.Generic;
using EffectorCfg.Model;

namespace EffectorCfg.Ride {
/// <summary>
/// Six floats per row: X, Y and Z position offset, then X, Y and Z Euler angles. Nothing is
/// resolved, so the table is usable right after Initialize.
/// </summary>
public class DataOnrideoffset
{
    public DataOnrideoffset() {}

    // int PRIMARY KEY 挂接偏移表ID
    public int Id { get; private set; }

    // float X位移
    public float Offsetx { get; private set; }

    // float Y位移
    public float Offsety { get; private set; }

    // float Z位移
    public float Offsetz { get; private set; }

    // float X角度
    public float Eulerx { get; private set; }

    // float Y角度
    public float Eulery { get; private set; }

    // float Z角度
    public float Eulerz { get; private set; }
    /// <summary>
    /// Rows are equal when their Ids match, whatever their offsets are.
    /// </summary>
    public override int GetHashCode() { return this.Id.GetHashCode(); }
    public override bool Equals(object obj) 
    { 
        if (obj == null) return false;
        if (obj == this) return true;
        var o = obj as DataOnrideoffset;
        if (o == null) return false;
        return this.Id.Equals(o.Id);
    }
    public override string ToString() { return "(" +this.Id+ "," +this.Offsetx+ "," +this.Offsety+ "," +this.Offsetz+ "," +this.Eulerx+ "," +this.Eulery+ "," +this.Eulerz + ")"; }

    
    /// <summary>
    /// Assigned only in Initialize, and replaced on each call.
    /// </summary>
    private static Config.KeyedList<int, DataOnrideoffset> all;
    
    public static DataOnrideoffset Get(int id)
    {
        DataOnrideoffset v;
        if (all.TryGetValue(id, out v))
            return v;
        return null;
    }    

    public static List<DataOnrideoffset> All()
    {
        return all.OrderedValues;
    }

    public static List<DataOnrideoffset> Filter(System.Predicate<DataOnrideoffset> predicate)
    {
        var res = new List<DataOnrideoffset>();
        foreach (var v in all.OrderedValues)
        {
            if (predicate(v))
                res.Add(v);
        }
        return res;
    }

    // internal methods
    internal static void Initialize(Config.Stream os, Config.LoadErrors errors)
    {
        all = new Config.KeyedList<int, DataOnrideoffset>();
        
        // A row count of 0 or less gives an empty table.
        for(int row = os.ReadInt32(); row>0; row--)
        {
            var res = _create(os);
            all.Add(res.Id, res);
        }
    }


    /// <summary>
    /// Reads one Int32 key and then six ReadSingle values in position-then-angle order. Swapping
    /// two reads would silently swap those axes, since every value has the same type.
    /// </summary>
    internal static DataOnrideoffset _create(Config.Stream os)
    {
        var v = new DataOnrideoffset();
        v.Id = os.ReadInt32();
        v.Offsetx = os.ReadSingle();
        v.Offsety = os.ReadSingle();
        v.Offsetz = os.ReadSingle();
        v.Eulerx = os.ReadSingle();
        v.Eulery = os.ReadSingle();
        v.Eulerz = os.ReadSingle();
        return v;
    }
}

/// <summary>
/// One row per ride. Only CharModelId is turned into an object reference. ModelID, ShopModelID,
/// ModelIdVIP and Bindnpc stay raw ints that callers look up themselves.
/// </summary>
public class DataRide
{
    public DataRide() {}

    // int PRIMARY KEY 幻兽ID
    public int Id { get; private set; }

    // string 幻兽名称
    public string Name { get; private set; }

    // string 幻兽描述
    public string RideDesc { get; private set; }

    // string 获取途径
    public string RideSource { get; private set; }

    // string 幻兽头像
    public string IconPath { get; private set; }

    // int 头像名字颜色
    public int IconQualityColor { get; private set; }

    // int 激活所需碎片
    public int FragmentNum { get; private set; }

    // int 碎片转经验
    public int ExpPerFragment { get; private set; }

    // int 速度
    public int Speed { get; private set; }

    // int 基础速度
    public int BaseSpeed { get; private set; }

    // bool 战斗中可乘坐
    public bool CanRideFight { get; private set; }

    // int 合成搭乘的成员数量
    public int MemberCount { get; private set; }

    // int 合成后是否消失
    public int RemoveType { get; private set; }

    // int 动画类型
    public int Animtype { get; private set; }

    // int 是否在妖兽界面和激活系统显示
    public int IsShowInUI { get; private set; }

    // int 妖兽Model
    public int ModelID { get; private set; }

    // int 商城显示Model
    public int ShopModelID { get; private set; }

    // int cfg.model.charmodel
    public int CharModelId { get; private set; }

    /// <summary>
    /// Null until Resolve runs, and stays null when no char model has CharModelId.
    /// </summary>
    public EffectorCfg.Model.DataCharmodel RefCharModelId { get; private set; }
    // int 妖兽VIP的Model
    public int ModelIdVIP { get; private set; }

    // int 绑定npc
    public int Bindnpc { get; private set; }

    // string 触发内容
    public string Npctrigger { get; private set; }
    public override int GetHashCode() { return this.Id.GetHashCode(); }
    public override bool Equals(object obj) 
    { 
        if (obj == null) return false;
        if (obj == this) return true;
        var o = obj as DataRide;
        if (o == null) return false;
        return this.Id.Equals(o.Id);
    }
    /// <summary>
    /// Also used as the row text in the RefNull report.
    /// </summary>
    public override string ToString() { return "(" +this.Id+ "," +this.Name+ "," +this.RideDesc+ "," +this.RideSource+ "," +this.IconPath+ "," +this.IconQualityColor+ "," +this.FragmentNum+ "," +this.ExpPerFragment+ "," +this.Speed+ "," +this.BaseSpeed+ "," +this.CanRideFight+ "," +this.MemberCount+ "," +this.RemoveType+ "," +this.Animtype+ "," +this.IsShowInUI+ "," +this.ModelID+ "," +this.ShopModelID+ "," +this.CharModelId+ "," +this.ModelIdVIP+ "," +this.Bindnpc+ "," +this.Npctrigger + ")"; }

    
    private static Config.KeyedList<int, DataRide> all;
    
    /// <summary>
    /// An unknown id gives null.
    /// </summary>
    public static DataRide Get(int id)
    {
        DataRide v;
        if (all.TryGetValue(id, out v))
            return v;
        return null;
    }    

    public static List<DataRide> All()
    {
        return all.OrderedValues;
    }

    /// <summary>
    /// Returns a new list with the matching rows; the table is unchanged.
    /// </summary>
    public static List<DataRide> Filter(System.Predicate<DataRide> predicate)
    {
        var res = new List<DataRide>();
        foreach (var v in all.OrderedValues)
        {
            if (predicate(v))
                res.Add(v);
        }
        return res;
    }

    // internal methods
    internal static void Initialize(Config.Stream os, Config.LoadErrors errors)
    {
        all = new Config.KeyedList<int, DataRide>();
        
        // The row count comes first, then that many rows in stream order.
        for(int row = os.ReadInt32(); row>0; row--)
        {
            var res = _create(os);
            all.Add(res.Id, res);
        }
    }

    /// <summary>
    /// Needs DataCharmodel's table loaded first, since each row's _resolve calls DataCharmodel.Get.
    /// </summary>
    internal static void Resolve(Config.LoadErrors errors)
    {
        foreach(var res in All())
            res._resolve(errors);
    }

    /// <summary>
    /// The read order, including the single ReadBool between BaseSpeed and MemberCount, must match
    /// the stream's layout exactly.
    /// </summary>
    internal static DataRide _create(Config.Stream os)
    {
        var v = new DataRide();
        v.Id = os.ReadInt32();
        v.Name = os.ReadString();
        v.RideDesc = os.ReadString();
        v.RideSource = os.ReadString();
        v.IconPath = os.ReadString();
        v.IconQualityColor = os.ReadInt32();
        v.FragmentNum = os.ReadInt32();
        v.ExpPerFragment = os.ReadInt32();
        v.Speed = os.ReadInt32();
        v.BaseSpeed = os.ReadInt32();
        v.CanRideFight = os.ReadBool();
        v.MemberCount = os.ReadInt32();
        v.RemoveType = os.ReadInt32();
        v.Animtype = os.ReadInt32();
        v.IsShowInUI = os.ReadInt32();
        v.ModelID = os.ReadInt32();
        v.ShopModelID = os.ReadInt32();
        v.CharModelId = os.ReadInt32();
        v.ModelIdVIP = os.ReadInt32();
        v.Bindnpc = os.ReadInt32();
        v.Npctrigger = os.ReadString();
        return v;
    }

    /// <summary>
    /// A missing char model is reported under table "ride.ride" and column "CharModelId", and
    /// loading goes on.
    /// </summary>
    internal void _resolve(Config.LoadErrors errors)
    {
        	this.RefCharModelId = EffectorCfg.Model.DataCharmodel.Get(this.CharModelId);
            if (this.RefCharModelId == null)
            {
                errors.RefNull("ride.ride", this.ToString(), "CharModelId", this.CharModelId);
            }
    }
}
}
