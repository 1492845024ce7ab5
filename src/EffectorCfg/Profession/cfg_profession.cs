/*
 * Holds two read-only lookup tables built from a binary config stream: one maps a profession id to
 * its dodge skill, attack skills and other skills, the other maps a sound id to jump, flight and
 * landing effect and sound names. Each table is filled by its static Initialize, which reads a row
 * count and then one row at a time through _create, storing rows by primary key in a static
 * KeyedList. Only the profession-skill table has a Resolve step, which turns stored skill and
 * profession ids into object references and reports ids that match no row. Get, All and Filter
 * read the static table, so they only work after Initialize has run.
 */
using System.Collections.Generic;

namespace EffectorCfg.Profession {
/// <summary>
/// One row per profession, with the profession's skill ids and the skill objects resolved from
/// them. The Ref properties stay null until Resolve runs.
/// </summary>
public class DataProfessionskill
{
    public DataProfessionskill() {}

    // int PRIMARY KEY 属性id
    public int Id { get; private set; }

    /// <summary>
    /// Resolved from Id itself, so a row's primary key is also its link to the profession table.
    /// </summary>
    public DataProfession RefId { get; private set; }
    // int == 0 内联技
    public int DodgeId { get; private set; }

    /// <summary>
    /// Set by _resolve. If no skill has this DodgeId, the property is null and an error is
    /// reported; a DodgeId of 0 goes through the same lookup.
    /// </summary>
    public EffectorCfg.Skill.DataSkill RefDodgeId { get; private set; }
    // int == 0 内联技
    public int EnterSceneSkill { get; private set; }

    // List<int> List<skill.skill>
    public List<int> AttackList { get; private set; }

    /// <summary>
    /// Always as long as AttackList after _resolve, with the same order. An id that matches no
    /// skill leaves a null in its slot: [101, 999] with 999 missing gives [skill 101, null] and one
    /// reported error.
    /// </summary>
    public List<EffectorCfg.Skill.DataSkill> RefAttackList { get; private set; }
    // List<int> List<skill.skill>
    public List<int> SkillIDList { get; private set; }

    public List<EffectorCfg.Skill.DataSkill> RefSkillIDList { get; private set; }
    /// <summary>
    /// Equality and hashing use only Id, so two row objects with the same Id compare equal even if
    /// their other fields differ.
    /// </summary>
    public override int GetHashCode() { return this.Id.GetHashCode(); }
    public override bool Equals(object obj) 
    { 
        if (obj == null) return false;
        if (obj == this) return true;
        var o = obj as DataProfessionskill;
        if (o == null) return false;
        return this.Id.Equals(o.Id);
    }
    /// <summary>
    /// Also used as the row description that _resolve passes to errors.RefNull, so changing the
    /// format changes the error text.
    /// </summary>
    public override string ToString() { return "(" +this.Id+ "," +this.DodgeId+ "," +this.EnterSceneSkill+ "," +Config.CSV.ToString(this.AttackList)+ "," +Config.CSV.ToString(this.SkillIDList) + ")"; }

    
    /// <summary>
    /// Null until Initialize assigns it. Each Initialize call replaces the whole table.
    /// </summary>
    private static Config.KeyedList<int, DataProfessionskill> all;
    
    /// <summary>
    /// Returns null for an unknown id instead of throwing.
    /// </summary>
    public static DataProfessionskill Get(int id)
    {
        DataProfessionskill v;
        if (all.TryGetValue(id, out v))
            return v;
        return null;
    }    

    public static List<DataProfessionskill> All()
    {
        return all.OrderedValues;
    }

    /// <summary>
    /// Builds a new list of the rows that pass the predicate, checked in OrderedValues order. A
    /// null predicate throws as soon as there is a row to test.
    /// </summary>
    public static List<DataProfessionskill> Filter(System.Predicate<DataProfessionskill> predicate)
    {
        var res = new List<DataProfessionskill>();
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
        // A new table is created before reading, so any rows from an earlier load are dropped.
        all = new Config.KeyedList<int, DataProfessionskill>();
        
        // The first Int32 is the row count. A count of 0 or less reads no rows and leaves the
        // table empty.
        for(int row = os.ReadInt32(); row>0; row--)
        {
            var res = _create(os);
            all.Add(res.Id, res);
        }
    }

    /// <summary>
    /// Needs DataProfession.Initialize and DataSkill.Initialize to have run first, because _resolve
    /// calls their Get on every row.
    /// </summary>
    internal static void Resolve(Config.LoadErrors errors)
    {
        foreach(var res in All())
            res._resolve(errors);
    }

    /// <summary>
    /// Fields are read in a fixed order that must match the stream's layout. Moving one read shifts
    /// every field after it.
    /// </summary>
    internal static DataProfessionskill _create(Config.Stream os)
    {
        var v = new DataProfessionskill();
        v.Id = os.ReadInt32();
        v.DodgeId = os.ReadInt32();
        v.EnterSceneSkill = os.ReadInt32();
        v.AttackList = new List<int>();
        // Each list is stored as an Int32 count followed by that many Int32 ids.
        for(int row = os.ReadInt32(); row>0; row--)
        {
		    v.AttackList.Add(os.ReadInt32());
        }
        v.SkillIDList = new List<int>();
        for(int row = os.ReadInt32(); row>0; row--)
        {
		    v.SkillIDList.Add(os.ReadInt32());
        }
        return v;
    }

    internal void _resolve(Config.LoadErrors errors)
    {
        	// A missing profession only produces an error; loading continues and RefId stays null.
        	this.RefId = DataProfession.Get(this.Id);
            if (this.RefId == null)
            {
                errors.RefNull("profession.professionskill", this.ToString(), "Id", this.Id);
            }
        	this.RefDodgeId = EffectorCfg.Skill.DataSkill.Get(this.DodgeId);
            if (this.RefDodgeId == null)
            {
                errors.RefNull("profession.professionskill", this.ToString(), "DodgeId", this.DodgeId);
            }
			// Built fresh on each call, so calling _resolve again recomputes the list instead of
			// adding to it.
			this.RefAttackList = new List<EffectorCfg.Skill.DataSkill>();
			foreach(var v in this.AttackList)
			{
				var r = EffectorCfg.Skill.DataSkill.Get(v);
				if (r == null)
				{
					errors.RefNull("profession.professionskill", this.ToString(), "AttackList", v);
				}
				this.RefAttackList.Add(r);
			}
			this.RefSkillIDList = new List<EffectorCfg.Skill.DataSkill>();
			foreach(var v in this.SkillIDList)
			{
				var r = EffectorCfg.Skill.DataSkill.Get(v);
				if (r == null)
				{
					errors.RefNull("profession.professionskill", this.ToString(), "SkillIDList", v);
				}
				this.RefSkillIDList.Add(r);
			}
    }
}

/// <summary>
/// Sound and effect name table. It has no Resolve, because every field is a plain string or list of
/// strings that is not looked up in another table.
/// </summary>
public class DataQinggongsfxsound
{
    public DataQinggongsfxsound() {}

    // int PRIMARY KEY 音效ID
    public int Id { get; private set; }

    // string 轻功起跳，播放的左手特效
    public string Jumptrail_lhand { get; private set; }

    // string 轻功起跳，播放的右手特效
    public string Jumptrail_rhand { get; private set; }

    // string 轻功特效1
    public string Qinggongsfx1 { get; private set; }

    // string 轻功音效1
    public string Soundpath1 { get; private set; }

    // string 轻功特效2
    public string Qinggongsfx2 { get; private set; }

    // string 轻功音效2
    public string Soundpath2 { get; private set; }

    // string 轻功特效3
    public string Qinggongsfx3 { get; private set; }

    // string 轻功音效3
    public string Soundpath3 { get; private set; }

    // string 轻功特效4
    public string Qinggongsfx4 { get; private set; }

    // string 轻功音效4
    public string Soundpath4 { get; private set; }

    // string 停止特效
    public string Ongroundsfx { get; private set; }

    // string 停止音效
    public string Ongroundsoundpath { get; private set; }

    // List<string> 动画名字数组
    public List<string> AnimList { get; private set; }

    public string Land { get; private set; }

    public string Quickland { get; private set; }

    public string Loop { get; private set; }
    public override int GetHashCode() { return this.Id.GetHashCode(); }
    public override bool Equals(object obj) 
    { 
        if (obj == null) return false;
        if (obj == this) return true;
        var o = obj as DataQinggongsfxsound;
        if (o == null) return false;
        return this.Id.Equals(o.Id);
    }
    public override string ToString() { return "(" +this.Id+ "," +this.Jumptrail_lhand+ "," +this.Jumptrail_rhand+ "," +this.Qinggongsfx1+ "," +this.Soundpath1+ "," +this.Qinggongsfx2+ "," +this.Soundpath2+ "," +this.Qinggongsfx3+ "," +this.Soundpath3+ "," +this.Qinggongsfx4+ "," +this.Soundpath4+ "," +this.Ongroundsfx+ "," +this.Ongroundsoundpath+ "," +Config.CSV.ToString(this.AnimList)+ "," +this.Land+ "," +this.Quickland+ "," +this.Loop + ")"; }

    
    private static Config.KeyedList<int, DataQinggongsfxsound> all;
    
    public static DataQinggongsfxsound Get(int id)
    {
        DataQinggongsfxsound v;
        if (all.TryGetValue(id, out v))
            return v;
        return null;
    }    

    public static List<DataQinggongsfxsound> All()
    {
        return all.OrderedValues;
    }

    public static List<DataQinggongsfxsound> Filter(System.Predicate<DataQinggongsfxsound> predicate)
    {
        var res = new List<DataQinggongsfxsound>();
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
        all = new Config.KeyedList<int, DataQinggongsfxsound>();
        
        for(int row = os.ReadInt32(); row>0; row--)
        {
            var res = _create(os);
            all.Add(res.Id, res);
        }
    }


    internal static DataQinggongsfxsound _create(Config.Stream os)
    {
        var v = new DataQinggongsfxsound();
        v.Id = os.ReadInt32();
        v.Jumptrail_lhand = os.ReadString();
        v.Jumptrail_rhand = os.ReadString();
        v.Qinggongsfx1 = os.ReadString();
        v.Soundpath1 = os.ReadString();
        v.Qinggongsfx2 = os.ReadString();
        v.Soundpath2 = os.ReadString();
        v.Qinggongsfx3 = os.ReadString();
        v.Soundpath3 = os.ReadString();
        v.Qinggongsfx4 = os.ReadString();
        v.Soundpath4 = os.ReadString();
        v.Ongroundsfx = os.ReadString();
        v.Ongroundsoundpath = os.ReadString();
        // The animation names are stored as an Int32 count followed by that many strings.
        v.AnimList = new List<string>();
        for(int row = os.ReadInt32(); row>0; row--)
        {
		    v.AnimList.Add(os.ReadString());
        }
        // These three strings come after the variable-length AnimList, so their position in the
        // stream depends on that list's count.
        v.Land = os.ReadString();
        v.Quickland = os.ReadString();
        v.Loop = os.ReadString();
        return v;
    }
}
}
