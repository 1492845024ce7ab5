/*
 * Loads the table of appearance presets used when creating a role: male and female model paths,
 * fashion ids, an equip id, suit ids and the professions each preset shows. Initialize reads a
 * count-prefixed list of rows into a static KeyedList keyed by Id. Resolve then links ids to
 * fashion, equip and profession rows. Get, All and Filter read that table.
 */
using System.Collections.Generic;
using EffectorCfg.Fashioncloth;
using EffectorCfg.Equip;
using EffectorCfg.Profession;

namespace EffectorCfg.Setting {
public class DataCreateroleexterior
{
    public DataCreateroleexterior() {}

    // int PRIMARY KEY 序号
    public int Id { get; private set; }

    // string 说明
    public string Des { get; private set; }

    // int 1:创建界面 2:捏娃界面
    public int Type { get; private set; }

    // bool 是否可选
    public bool ForSelect { get; private set; }

    // string 创角模型path
    public string Manpath { get; private set; }

    public string Womanpath { get; private set; }

    // int cfg.fashioncloth.FashionCloth
    public int Manfashionid { get; private set; }

    /// <summary>
    /// These nullable references can end up null after Resolve without any error being reported.
    /// </summary>
    public EffectorCfg.Fashioncloth.DataFashioncloth NullableRefManfashionid { get; private set; }
    public int Womanfashionid { get; private set; }

    public EffectorCfg.Fashioncloth.DataFashioncloth NullableRefWomanfashionid { get; private set; }
    // int Nullable cfg.equip.EquipAttr
    public int Equip { get; private set; }

    public EffectorCfg.Equip.DataEquipattr NullableRefEquip { get; private set; }
    // int 安男时装套装，cfg.fashioncloth.FashionSuit
    public int Manfashionsuit { get; private set; }

    // int 安女时装套装，
    public int Womanfashionsuit { get; private set; }

    // List<int> 显示的职业List<cfg.profession.Profession>
    public List<int> Professions { get; private set; }

    /// <summary>
    /// Matches Professions index for index. A missing profession leaves null in its slot and
    /// reports an error.
    /// </summary>
    public List<EffectorCfg.Profession.DataProfession> RefProfessions { get; private set; }
    public override int GetHashCode() { return this.Id.GetHashCode(); }
    public override bool Equals(object obj) 
    { 
        if (obj == null) return false;
        if (obj == this) return true;
        var o = obj as DataCreateroleexterior;
        if (o == null) return false;
        return this.Id.Equals(o.Id);
    }
    public override string ToString() { return "(" +this.Id+ "," +this.Des+ "," +this.Type+ "," +this.ForSelect+ "," +this.Manpath+ "," +this.Womanpath+ "," +this.Manfashionid+ "," +this.Womanfashionid+ "," +this.Equip+ "," +this.Manfashionsuit+ "," +this.Womanfashionsuit+ "," +Config.CSV.ToString(this.Professions) + ")"; }

    
    private static Config.KeyedList<int, DataCreateroleexterior> all;
    
    public static DataCreateroleexterior Get(int id)
    {
        DataCreateroleexterior v;
        if (all.TryGetValue(id, out v))
            return v;
        return null;
    }    

    public static List<DataCreateroleexterior> All()
    {
        return all.OrderedValues;
    }

    public static List<DataCreateroleexterior> Filter(System.Predicate<DataCreateroleexterior> predicate)
    {
        var res = new List<DataCreateroleexterior>();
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
        // Replaces any earlier table. Rows are read one by one after the leading count.
        all = new Config.KeyedList<int, DataCreateroleexterior>();
        
        for(int row = os.ReadInt32(); row>0; row--)
        {
            var res = _create(os);
            all.Add(res.Id, res);
        }
    }

    /// <summary>
    /// Needs the fashioncloth, equip and profession tables loaded first, since _resolve calls their
    /// Get.
    /// </summary>
    internal static void Resolve(Config.LoadErrors errors)
    {
        foreach(var res in All())
            res._resolve(errors);
    }

    /// <summary>
    /// Field order must match the stream. Professions is last, stored as an Int32 count followed by
    /// the ids.
    /// </summary>
    internal static DataCreateroleexterior _create(Config.Stream os)
    {
        var v = new DataCreateroleexterior();
        v.Id = os.ReadInt32();
        v.Des = os.ReadString();
        v.Type = os.ReadInt32();
        v.ForSelect = os.ReadBool();
        v.Manpath = os.ReadString();
        v.Womanpath = os.ReadString();
        v.Manfashionid = os.ReadInt32();
        v.Womanfashionid = os.ReadInt32();
        v.Equip = os.ReadInt32();
        v.Manfashionsuit = os.ReadInt32();
        v.Womanfashionsuit = os.ReadInt32();
        v.Professions = new List<int>();
        for(int row = os.ReadInt32(); row>0; row--)
        {
		    v.Professions.Add(os.ReadInt32());
        }
        return v;
    }

    internal void _resolve(Config.LoadErrors errors)
    {
        	// Unlike Professions, these three lookups report nothing when an id has no row, so a
        	// missing fashion or equip just leaves the property null. Manfashionsuit and
        	// Womanfashionsuit are never resolved.
        	this.NullableRefManfashionid = EffectorCfg.Fashioncloth.DataFashioncloth.Get(this.Manfashionid);
        	this.NullableRefWomanfashionid = EffectorCfg.Fashioncloth.DataFashioncloth.Get(this.Womanfashionid);
        	this.NullableRefEquip = EffectorCfg.Equip.DataEquipattr.Get(this.Equip);
			this.RefProfessions = new List<EffectorCfg.Profession.DataProfession>();
			// Errors are reported under the column name "professions", not "Professions".
			foreach(var v in this.Professions)
			{
				var r = EffectorCfg.Profession.DataProfession.Get(v);
				if (r == null)
				{
					errors.RefNull("setting.createroleexterior", this.ToString(), "professions", v);
				}
				this.RefProfessions.Add(r);
			}
    }
}
}
