/*
 * Describes the BuffSteal buff logic with a single integer Count. _create reads it from the
 * stream, and Count alone drives equality, hashing and ToString.
 */
using Config;
namespace EffectorCfg.Buff.Bufflogic{

public class DataBuffsteal : DataBufflogic {
	public DataBuffsteal() {
	}

	public DataBuffsteal(int count) {
		Count = count;
	}

	public override DataBufflogictype type() {
		return DataBufflogictype.BuffSteal;
	}

	public int Count {get; private set;}

	public override int GetHashCode() {
		return Count.GetHashCode();
	}

	public override bool Equals(object obj) {
		if (obj == null) {
			return false;
		}
		if (obj == this) {
			return true;
		}
		DataBuffsteal other = obj as DataBuffsteal;
		if (other == null) {
			return false;
		}
		return Count.Equals(other.Count);
	}

	public override string ToString() {
		return "(" + Count + ")";
	}

	/// <summary>
	/// Reads one Int32, leaving the stream at the start of the next record.
	/// </summary>
	internal static DataBuffsteal _create(Stream os) {
		DataBuffsteal obj = new DataBuffsteal();
		obj.Count = os.ReadInt32();
		return obj;
	}
}

}
