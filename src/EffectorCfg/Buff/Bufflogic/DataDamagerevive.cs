/*
 * Describes the DamageRevive buff logic as two integers, Hppercent and Mppercent. _create reads
 * them in that order, and both fields determine equality, hashing and the text form.
 */
using Config;
namespace EffectorCfg.Buff.Bufflogic{

public class DataDamagerevive : DataBufflogic {
	public DataDamagerevive() {
	}

	public DataDamagerevive(int hppercent, int mppercent) {
		Hppercent = hppercent;
		Mppercent = mppercent;
	}

	public override DataBufflogictype type() {
		return DataBufflogictype.DamageRevive;
	}

	public int Hppercent {get; private set;}

	public int Mppercent {get; private set;}

	public override int GetHashCode() {
		return Hppercent.GetHashCode() + Mppercent.GetHashCode();
	}

	public override bool Equals(object obj) {
		if (obj == null) {
			return false;
		}
		if (obj == this) {
			return true;
		}
		DataDamagerevive other = obj as DataDamagerevive;
		if (other == null) {
			return false;
		}
		return Hppercent.Equals(other.Hppercent) && Mppercent.Equals(other.Mppercent);
	}

	public override string ToString() {
		return "(" + Hppercent + "," + Mppercent + ")";
	}

	/// <summary>
	/// Consumes two Int32 values, HP first and MP second; swapping them would exchange the two
	/// percentages.
	/// </summary>
	internal static DataDamagerevive _create(Stream os) {
		DataDamagerevive obj = new DataDamagerevive();
		obj.Hppercent = os.ReadInt32();
		obj.Mppercent = os.ReadInt32();
		return obj;
	}
}

}
