/*
 * Describes the Connection buff logic as a float Maxdistance and an integer Buffid. _create reads
 * them in that order, and both fields take part in equality, hashing and ToString.
 */
using Config;
namespace EffectorCfg.Buff.Bufflogic{

public class DataConnection : DataBufflogic {
	public DataConnection() {
	}

	public DataConnection(float maxdistance, int buffid) {
		Maxdistance = maxdistance;
		Buffid = buffid;
	}

	public override DataBufflogictype type() {
		return DataBufflogictype.Connection;
	}

	public float Maxdistance {get; private set;}

	public int Buffid {get; private set;}

	public override int GetHashCode() {
		return Maxdistance.GetHashCode() + Buffid.GetHashCode();
	}

	public override bool Equals(object obj) {
		if (obj == null) {
			return false;
		}
		if (obj == this) {
			return true;
		}
		DataConnection other = obj as DataConnection;
		if (other == null) {
			return false;
		}
		return Maxdistance.Equals(other.Maxdistance) && Buffid.Equals(other.Buffid);
	}

	public override string ToString() {
		return "(" + Maxdistance + "," + Buffid + ")";
	}

	/// <summary>
	/// Unlike most records here, the float is read first and the Int32 second; reversing the reads
	/// would misinterpret both values.
	/// </summary>
	internal static DataConnection _create(Stream os) {
		DataConnection obj = new DataConnection();
		obj.Maxdistance = os.ReadSingle();
		obj.Buffid = os.ReadInt32();
		return obj;
	}
}

}
