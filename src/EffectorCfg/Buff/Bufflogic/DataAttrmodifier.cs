/*
 * Describes the AttrModifier buff logic as a keyed list that maps integer keys to DataModify
 * records. _create builds the list from a counted sequence in the stream, and equality and hashing
 * are delegated to the list itself.
 */
using Config;
namespace EffectorCfg.Buff.Bufflogic{

public class DataAttrmodifier : DataBufflogic {
	public DataAttrmodifier() {
	}

	public DataAttrmodifier(KeyedList<int, DataModify> attrModMap) {
		AttrModMap = attrModMap;
	}

	public override DataBufflogictype type() {
		return DataBufflogictype.AttrModifier;
	}

	public KeyedList<int, DataModify> AttrModMap {get; private set;}

	public override int GetHashCode() {
		return AttrModMap.GetHashCode();
	}

	public override bool Equals(object obj) {
		if (obj == null) {
			return false;
		}
		if (obj == this) {
			return true;
		}
		DataAttrmodifier other = obj as DataAttrmodifier;
		if (other == null) {
			return false;
		}
		return AttrModMap.Equals(other.AttrModMap);
	}

	public override string ToString() {
		return "(" + AttrModMap + ")";
	}

	internal static DataAttrmodifier _create(Stream os) {
		DataAttrmodifier obj = new DataAttrmodifier();
		obj.AttrModMap = new KeyedList<int, DataModify>();
		// The leading Int32 is the entry count, and each entry is an Int32 key followed by a
		// DataModify record. A count of zero or a negative count leaves the map empty without
		// reading further.
		for (int n = os.ReadInt32(); n > 0; --n) {
			obj.AttrModMap.Add(os.ReadInt32(), DataModify._create(os));
		}
		return obj;
	}
}

}
