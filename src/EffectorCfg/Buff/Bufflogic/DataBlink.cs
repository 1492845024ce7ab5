/*
 * Describes the Blink buff logic as an integer Blinktype and a float Param. _create reads them in
 * that order, and equality, hashing and printing cover both fields.
 */
using Config;
namespace EffectorCfg.Buff.Bufflogic{

public class DataBlink : DataBufflogic {
	public DataBlink() {
	}

	public DataBlink(int blinktype, float param) {
		Blinktype = blinktype;
		Param = param;
	}

	public override DataBufflogictype type() {
		return DataBufflogictype.Blink;
	}

	public int Blinktype {get; private set;}

	public float Param {get; private set;}

	public override int GetHashCode() {
		return Blinktype.GetHashCode() + Param.GetHashCode();
	}

	public override bool Equals(object obj) {
		if (obj == null) {
			return false;
		}
		if (obj == this) {
			return true;
		}
		DataBlink other = obj as DataBlink;
		if (other == null) {
			return false;
		}
		return Blinktype.Equals(other.Blinktype) && Param.Equals(other.Param);
	}

	public override string ToString() {
		return "(" + Blinktype + "," + Param + ")";
	}

	/// <summary>
	/// The int comes before the float in the stream; the reads must stay in this order to match the
	/// stored layout.
	/// </summary>
	internal static DataBlink _create(Stream os) {
		DataBlink obj = new DataBlink();
		obj.Blinktype = os.ReadInt32();
		obj.Param = os.ReadSingle();
		return obj;
	}
}

}
