/*
 * Marks the Acting buff logic with one integer, _dummy, which _create reads from the stream and
 * which is the only value compared, hashed and printed.
 */
using Config;
namespace EffectorCfg.Buff.Bufflogic{

public class DataActing : DataBufflogic {
	public DataActing() {
	}

	public DataActing(int _dummy) {
		this._dummy = _dummy;
	}

	public override DataBufflogictype type() {
		return DataBufflogictype.Acting;
	}

	public int _dummy {get; private set;}

	public override int GetHashCode() {
		return _dummy.GetHashCode();
	}

	public override bool Equals(object obj) {
		if (obj == null) {
			return false;
		}
		if (obj == this) {
			return true;
		}
		DataActing other = obj as DataActing;
		if (other == null) {
			return false;
		}
		return _dummy.Equals(other._dummy);
	}

	public override string ToString() {
		return "(" + _dummy + ")";
	}

	/// <summary>
	/// Reads exactly one Int32, so the stream is positioned at the next record afterwards.
	/// </summary>
	internal static DataActing _create(Stream os) {
		DataActing obj = new DataActing();
		obj._dummy = os.ReadInt32();
		return obj;
	}
}

}
