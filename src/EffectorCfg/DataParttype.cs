/*
 * Loads the model part type table, where each row carries several strings, three boolean flags and
 * two integer fields. Initialize reads the count-prefixed records into an id-keyed static table.
 * For each row it then trims Ename and assigns the matching one of sixteen static properties such
 * as Hair, Weapon or EquipAdvancedSfx. Duplicate, unknown and missing names are reported to
 * LoadErrors. Get, All and Filter query the table and need Initialize to have run.
 */
using System;
using System.Collections.Generic;
using Config;

namespace EffectorCfg
{
namespace Model
{
public class DataParttype
{
	static KeyedList<int, DataParttype> all;
	/// <summary>
	/// Each named property is null until Initialize binds a row whose trimmed Ename equals its name
	/// exactly. A name absent from the data is reported through EnumNull at the end of Initialize.
	/// </summary>
	public static DataParttype Hair {get; private set;}
	public static DataParttype FaceDecoration {get; private set;}
	public static DataParttype Face {get; private set;}
	public static DataParttype Body {get; private set;}
	public static DataParttype Leg {get; private set;}
	public static DataParttype Shoes {get; private set;}
	public static DataParttype BackDecoration {get; private set;}
	public static DataParttype Weapon {get; private set;}
	public static DataParttype Skeleton {get; private set;}
	public static DataParttype Entire {get; private set;}
	public static DataParttype EquipBody {get; private set;}
	public static DataParttype Sfx {get; private set;}
	public static DataParttype SingleFlySfx {get; private set;}
	public static DataParttype DoubleFlySfx {get; private set;}
	public static DataParttype EquipBodySfx {get; private set;}
	public static DataParttype EquipAdvancedSfx {get; private set;}
	public DataParttype()
	{}
	public int Id {get; private set;}
	public string Ename {get; private set;}
	public string Key {get; private set;}
	public string Name {get; private set;}
	public string NameIcon {get; private set;}
	public bool IsAvatarPart {get; private set;}
	public bool IsFashionPart {get; private set;}
	public bool IsEquipPart {get; private set;}
	public int Malecameraview {get; private set;}
	public int Femalecameraview {get; private set;}
	public string Anim {get; private set;}
	
	/// <summary>
	/// Identity is Id only, the same key the table uses; Ename, Key and the other fields play no
	/// part in equality.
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
		DataParttype rhs = obj as DataParttype;
		return rhs != null && Id.Equals(rhs.Id);
	}
	
	/// <summary>
	/// This text identifies the row in the EnumDup and EnumDataAdd reports.
	/// </summary>
	public override string ToString()
	{
		return "(" + Id + "," + Ename + "," + Key + "," + Name + "," + NameIcon + "," + IsAvatarPart + "," + IsFashionPart + "," + IsEquipPart + "," + Malecameraview + "," + Femalecameraview + "," + Anim + ")";
	}
	public static DataParttype Get(int id)
	{
		DataParttype x;
		return all.TryGetValue(id, out x) ? x : null;
	}
	public static List<DataParttype> All()
	{
		return all.OrderedValues;
	}
	public static List<DataParttype> Filter(Predicate<DataParttype> predicate)
	{
		List<DataParttype> ret = new List<DataParttype>();
		foreach (DataParttype item in all.OrderedValues)
		{
			if(predicate(item))
			{
				ret.Add(item);
			}
		}
		return ret;
	}
	/// <summary>
	/// Rows are added to the table before the name check, so a row with an unknown or duplicate
	/// Ename is still reachable through Get and All.
	/// </summary>
	internal static void Initialize(Stream os, LoadErrors errors)
	{
		all = new KeyedList<int, DataParttype>();
		for (int n = os.ReadInt32(); n > 0; n--)
		{
			DataParttype data = _create(os);
			all.Add(data.Id, data);
			// A blank or whitespace-only Ename skips binding without any error. Other names are
			// matched after trimming, so " Face " binds Face while "face" reaches default.
			if (data.Ename.Trim().Length > 0)
			{
				switch(data.Ename.Trim())
				{
				// Names that share a prefix, such as Face and FaceDecoration or Sfx and
				// SingleFlySfx, do not conflict, because the switch compares whole strings.
				case "Hair":
					// When a name repeats, EnumDup receives the new row's text, and the new row
					// then replaces the earlier one.
					if (Hair != null) errors.EnumDup("model.parttype", data.ToString());
					Hair = data;
					break;
				case "FaceDecoration":
					if (FaceDecoration != null) errors.EnumDup("model.parttype", data.ToString());
					FaceDecoration = data;
					break;
				case "Face":
					if (Face != null) errors.EnumDup("model.parttype", data.ToString());
					Face = data;
					break;
				case "Body":
					if (Body != null) errors.EnumDup("model.parttype", data.ToString());
					Body = data;
					break;
				case "Leg":
					if (Leg != null) errors.EnumDup("model.parttype", data.ToString());
					Leg = data;
					break;
				case "Shoes":
					if (Shoes != null) errors.EnumDup("model.parttype", data.ToString());
					Shoes = data;
					break;
				case "BackDecoration":
					if (BackDecoration != null) errors.EnumDup("model.parttype", data.ToString());
					BackDecoration = data;
					break;
				case "Weapon":
					if (Weapon != null) errors.EnumDup("model.parttype", data.ToString());
					Weapon = data;
					break;
				case "Skeleton":
					if (Skeleton != null) errors.EnumDup("model.parttype", data.ToString());
					Skeleton = data;
					break;
				case "Entire":
					if (Entire != null) errors.EnumDup("model.parttype", data.ToString());
					Entire = data;
					break;
				case "EquipBody":
					if (EquipBody != null) errors.EnumDup("model.parttype", data.ToString());
					EquipBody = data;
					break;
				case "Sfx":
					if (Sfx != null) errors.EnumDup("model.parttype", data.ToString());
					Sfx = data;
					break;
				case "SingleFlySfx":
					if (SingleFlySfx != null) errors.EnumDup("model.parttype", data.ToString());
					SingleFlySfx = data;
					break;
				case "DoubleFlySfx":
					if (DoubleFlySfx != null) errors.EnumDup("model.parttype", data.ToString());
					DoubleFlySfx = data;
					break;
				case "EquipBodySfx":
					if (EquipBodySfx != null) errors.EnumDup("model.parttype", data.ToString());
					EquipBodySfx = data;
					break;
				case "EquipAdvancedSfx":
					if (EquipAdvancedSfx != null) errors.EnumDup("model.parttype", data.ToString());
					EquipAdvancedSfx = data;
					break;
				// Any nonblank name outside the sixteen cases is reported through EnumDataAdd. The
				// row stays in the table but binds to no property.
				default:
					errors.EnumDataAdd("model.parttype", data.ToString());
					break;
				}
			}
		}
		// Runs once after the loop, so each of the sixteen names is checked against the whole data
		// set and each missing one yields one EnumNull.
		if (Hair == null) errors.EnumNull("model.parttype", "Hair");
		if (FaceDecoration == null) errors.EnumNull("model.parttype", "FaceDecoration");
		if (Face == null) errors.EnumNull("model.parttype", "Face");
		if (Body == null) errors.EnumNull("model.parttype", "Body");
		if (Leg == null) errors.EnumNull("model.parttype", "Leg");
		if (Shoes == null) errors.EnumNull("model.parttype", "Shoes");
		if (BackDecoration == null) errors.EnumNull("model.parttype", "BackDecoration");
		if (Weapon == null) errors.EnumNull("model.parttype", "Weapon");
		if (Skeleton == null) errors.EnumNull("model.parttype", "Skeleton");
		if (Entire == null) errors.EnumNull("model.parttype", "Entire");
		if (EquipBody == null) errors.EnumNull("model.parttype", "EquipBody");
		if (Sfx == null) errors.EnumNull("model.parttype", "Sfx");
		if (SingleFlySfx == null) errors.EnumNull("model.parttype", "SingleFlySfx");
		if (DoubleFlySfx == null) errors.EnumNull("model.parttype", "DoubleFlySfx");
		if (EquipBodySfx == null) errors.EnumNull("model.parttype", "EquipBodySfx");
		if (EquipAdvancedSfx == null) errors.EnumNull("model.parttype", "EquipAdvancedSfx");
	}
	/// <summary>
	/// The field order here is the record layout in the stream: Id, then the four strings Ename,
	/// Key, Name and NameIcon, then three bools, two Int32 values and Anim last. Changing the order
	/// misreads every later row.
	/// </summary>
	internal static DataParttype _create(Stream os)
	{
		DataParttype data = new DataParttype();
		data.Id = os.ReadInt32();
		data.Ename = os.ReadString();
		data.Key = os.ReadString();
		data.Name = os.ReadString();
		data.NameIcon = os.ReadString();
		data.IsAvatarPart = os.ReadBool();
		data.IsFashionPart = os.ReadBool();
		data.IsEquipPart = os.ReadBool();
		data.Malecameraview = os.ReadInt32();
		data.Femalecameraview = os.ReadInt32();
		data.Anim = os.ReadString();
		return data;
	}
}
}
}
