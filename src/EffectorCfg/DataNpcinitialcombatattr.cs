/*
 * Loads the npc initial combat attribute table. Initialize reads a count-prefixed run of records,
 * each an Id, a description string and a nested DataAttr read inline, into a static table keyed by
 * Id that Get, All and Filter then query.
 */
using System;
using System.Collections.Generic;
using Config;

namespace EffectorCfg
{
namespace Npc
{
public class DataNpcinitialcombatattr
{
	static KeyedList<int, DataNpcinitialcombatattr> all;
	public DataNpcinitialcombatattr()
	{}
	public int Id {get; private set;}
	public string Desc {get; private set;}
	public DataAttr Attr {get; private set;}
	
	/// <summary>
	/// Equality and hashing go by Id alone, the same key the table uses.
	/// </summary>
	public override int GetHashCode()
	{
		return Id.GetHashCode();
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
		DataNpcinitialcombatattr rhs = obj as DataNpcinitialcombatattr;
		return rhs != null && Id.Equals(rhs.Id);
	}
	
	public override string ToString()
	{
		return "(" + Id + "," + Desc + "," + Attr + ")";
	}
	/// <summary>
	/// Returns null for an unknown id. DataMonster._resolve relies on that null to report a broken
	/// CombatAttr reference.
	/// </summary>
	public static DataNpcinitialcombatattr Get(int id)
	{
		DataNpcinitialcombatattr x;
		return all.TryGetValue(id, out x) ? x : null;
	}
	public static List<DataNpcinitialcombatattr> All()
	{
		return all.OrderedValues;
	}
	public static List<DataNpcinitialcombatattr> Filter(Predicate<DataNpcinitialcombatattr> predicate)
	{
		List<DataNpcinitialcombatattr> ret = new List<DataNpcinitialcombatattr>();
		foreach (DataNpcinitialcombatattr item in all.OrderedValues)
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
		// A repeated call replaces the whole table; a count of zero or less leaves it empty.
		all = new KeyedList<int, DataNpcinitialcombatattr>();
		for (int n = os.ReadInt32(); n > 0; n--)
		{
			DataNpcinitialcombatattr data = _create(os);
			all.Add(data.Id, data);
		}
	}
	internal static DataNpcinitialcombatattr _create(Stream os)
	{
		DataNpcinitialcombatattr data = new DataNpcinitialcombatattr();
		data.Id = os.ReadInt32();
		data.Desc = os.ReadString();
		data.Attr = DataAttr._create(os);
		return data;
	}
}
}
}
