/*
 * Describes the CriticalHit buff logic as an integer Count and a bool Cannotmiss. Both are read by
 * _create and compared, hashed and printed together.
 */
using Config;
namespace EffectorCfg.Buff.Bufflogic{

public class DataCriticalhit : DataBufflogic {
	public DataCriticalhit() {
	}

	public DataCriticalhit(int count, bool cannotmiss) {
		Count = count;
		Cannotmiss = cannotmiss;
	}

	public override DataBufflogictype type() {
		return DataBufflogictype.CriticalHit;
	}

	public int Count {get; private set;}

	public bool Cannotmiss {get; private set;}

	/// <summary>
	/// A bool hashes to 1 for true and 0 for false, so (3, true) gives 4, the same hash as (4,
	/// false).
	/// </summary>
	public override int GetHashCode() {
		return Count.GetHashCode() + Cannotmiss.GetHashCode();
	}

	public override bool Equals(object obj) {
		if (obj == null) {
			return false;
		}
		if (obj == this) {
			return true;
		}
		DataCriticalhit other = obj as DataCriticalhit;
		if (other == null) {
			return false;
		}
		return Count.Equals(other.Count) && Cannotmiss.Equals(other.Cannotmiss);
	}

	public override string ToString() {
		return "(" + Count + "," + Cannotmiss + ")";
	}

	internal static DataCriticalhit _create(Stream os) {
		DataCriticalhit obj = new DataCriticalhit();
		obj.Count = os.ReadInt32();
		obj.Cannotmiss = os.ReadBool();
		return obj;
	}
}

}
