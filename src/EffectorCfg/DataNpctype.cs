/*
 * Loads the npc type table and binds three named rows, GENERAL, ELITE and BOSS, to static
 * properties chosen by each row's Ename, so code can use those types without knowing their ids.
 * Every row goes into the id-keyed table first. Problems with the name binding are reported to
 * LoadErrors and do not stop the load.
 */
using System;
using System.Collections.Generic;
using Config;

namespace EffectorCfg
{
namespace Npc
{
public class DataNpctype
{
	static KeyedList<int, DataNpctype> all;
	public static DataNpctype GENERAL {get; private set;}
	public static DataNpctype ELITE {get; private set;}
	public static DataNpctype BOSS {get; private set;}
	public DataNpctype()
	{}
	public int ID {get; private set;}
	public string Ename {get; private set;}
	
	public override int GetHashCode()
	{
		return ID.GetHashCode();
	}
	
	public override bool Equals(object obj)
	{
		if (obj == null)
		{
			return false;
		}
		if (obj == this)
		{
			return true;
		}
		DataNpctype rhs = obj as DataNpctype;
		return rhs != null && ID.Equals(rhs.ID);
	}
	
	public override string ToString()
	{
		return "(" + ID + "," + Ename + ")";
	}
	public static DataNpctype Get(int iD)
	{
		DataNpctype x;
		return all.TryGetValue(iD, out x) ? x : null;
	}
	public static List<DataNpctype> All()
	{
		return all.OrderedValues;
	}
	public static List<DataNpctype> Filter(Predicate<DataNpctype> predicate)
	{
		List<DataNpctype> ret = new List<DataNpctype>();
		foreach (DataNpctype item in all.OrderedValues)
		{
			if(predicate(item))
			{
				ret.Add(item);
			}
		}
		return ret;
	}
	internal static void Initialize(Stream os, LoadErrors errors)
	{
		all = new KeyedList<int, DataNpctype>();
		for (int n = os.ReadInt32(); n > 0; n--)
		{
			DataNpctype data = _create(os);
			all.Add(data.ID, data);
			// Ename is trimmed and matched case-sensitively. " BOSS " binds BOSS, "boss" falls to
			// default and is reported with EnumDataAdd, and a blank name binds nothing and reports
			// nothing.
			if (data.Ename.Trim().Length > 0)
			{
				switch(data.Ename.Trim())
				{
				case "GENERAL":
					// A second row with the same name is reported but still assigned, so the later
					// row wins.
					if (GENERAL != null) errors.EnumDup("npc.npctype", data.ToString());
					GENERAL = data;
					break;
				case "ELITE":
					if (ELITE != null) errors.EnumDup("npc.npctype", data.ToString());
					ELITE = data;
					break;
				case "BOSS":
					if (BOSS != null) errors.EnumDup("npc.npctype", data.ToString());
					BOSS = data;
					break;
				default:
					errors.EnumDataAdd("npc.npctype", data.ToString());
					break;
				}
			}
		}
		// Checked after all rows are read, so each name missing from the data is reported once.
		if (GENERAL == null) errors.EnumNull("npc.npctype", "GENERAL");
		if (ELITE == null) errors.EnumNull("npc.npctype", "ELITE");
		if (BOSS == null) errors.EnumNull("npc.npctype", "BOSS");
	}
	internal static DataNpctype _create(Stream os)
	{
		DataNpctype data = new DataNpctype();
		data.ID = os.ReadInt32();
		data.Ename = os.ReadString();
		return data;
	}
}
}
}
