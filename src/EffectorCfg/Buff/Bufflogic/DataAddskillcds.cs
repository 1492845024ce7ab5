/*
 * Describes the AddSkillCDs buff logic as an integer Maxcount plus a float Delta. _create reads
 * the two in that order, and Equals, GetHashCode and ToString cover both.
 */
using Config;
namespace EffectorCfg.Buff.Bufflogic{

public class DataAddskillcds : DataBufflogic {
	public DataAddskillcds() {
	}

	public DataAddskillcds(int maxcount, float delta) {
		Maxcount = maxcount;
		Delta = delta;
	}

	public override DataBufflogictype type() {
		return DataBufflogictype.AddSkillCDs;
	}

	public int Maxcount {get; private set;}

	public float Delta {get; private set;}

	public override int GetHashCode() {
		return Maxcount.GetHashCode() + Delta.GetHashCode();
	}

	public override bool Equals(object obj) {
		if (obj == null) {
			return false;
		}
		if (obj == this) {
			return true;
		}
		DataAddskillcds other = obj as DataAddskillcds;
		if (other == null) {
			return false;
		}
		return Maxcount.Equals(other.Maxcount) && Delta.Equals(other.Delta);
	}

	public override string ToString() {
		return "(" + Maxcount + "," + Delta + ")";
	}

	internal static DataAddskillcds _create(Stream os) {
		DataAddskillcds obj = new DataAddskillcds();
		obj.Maxcount = os.ReadInt32();
		// Delta is read as a single-precision float right after the Int32; swapping these reads
		// would misread both values and the rest of the stream.
		obj.Delta = os.ReadSingle();
		return obj;
	}
}

}
