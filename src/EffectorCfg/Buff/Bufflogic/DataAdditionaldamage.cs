/*
 * Describes the AdditionalDamage buff logic as a single integer Percent. _create reads it from the
 * stream, and equality, hashing and ToString depend on it alone.
 */
using Config;
namespace EffectorCfg.Buff.Bufflogic{

public class DataAdditionaldamage : DataBufflogic {
	public DataAdditionaldamage() {
	}

	public DataAdditionaldamage(int percent) {
		Percent = percent;
	}

	public override DataBufflogictype type() {
		return DataBufflogictype.AdditionalDamage;
	}

	public int Percent {get; private set;}

	public override int GetHashCode() {
		return Percent.GetHashCode();
	}

	public override bool Equals(object obj) {
		if (obj == null) {
			return false;
		}
		if (obj == this) {
			return true;
		}
		DataAdditionaldamage other = obj as DataAdditionaldamage;
		if (other == null) {
			return false;
		}
		return Percent.Equals(other.Percent);
	}

	public override string ToString() {
		return "(" + Percent + ")";
	}

	/// <summary>
	/// Consumes one Int32 and nothing else; a layout change here would shift every record read
	/// after it.
	/// </summary>
	internal static DataAdditionaldamage _create(Stream os) {
		DataAdditionaldamage obj = new DataAdditionaldamage();
		obj.Percent = os.ReadInt32();
		return obj;
	}
}

}
