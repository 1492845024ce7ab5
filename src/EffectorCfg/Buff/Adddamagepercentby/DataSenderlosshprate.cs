/*
 * Holds the SenderLossHpRate variant of the add-damage-percent data as two integers, Chance and
 * TransferRate. _create reads them from the stream in that order, and the public constructor
 * builds the same record in code; equality, hashing and the text form use exactly these two
 * fields.
 */
using Config;
namespace EffectorCfg.Buff.Adddamagepercentby{

public class DataSenderlosshprate : DataAdddamagepercentby {
	public DataSenderlosshprate() {
	}

	public DataSenderlosshprate(int chance, int transferRate) {
		Chance = chance;
		TransferRate = transferRate;
	}

	public override DataAdddamagepercentbytype type() {
		return DataAdddamagepercentbytype.SenderLossHpRate;
	}

	public int Chance {get; private set;}

	public int TransferRate {get; private set;}

	/// <summary>
	/// Int32 hashes are the values themselves, so (30, 50) hashes to 80, the same as (50, 30);
	/// Equals still tells those two apart.
	/// </summary>
	public override int GetHashCode() {
		return Chance.GetHashCode() + TransferRate.GetHashCode();
	}

	public override bool Equals(object obj) {
		if (obj == null) {
			return false;
		}
		if (obj == this) {
			return true;
		}
		DataSenderlosshprate other = obj as DataSenderlosshprate;
		if (other == null) {
			return false;
		}
		return Chance.Equals(other.Chance) && TransferRate.Equals(other.TransferRate);
	}

	public override string ToString() {
		return "(" + Chance + "," + TransferRate + ")";
	}

	internal static DataSenderlosshprate _create(Stream os) {
		DataSenderlosshprate obj = new DataSenderlosshprate();
		obj.Chance = os.ReadInt32();
		obj.TransferRate = os.ReadInt32();
		return obj;
	}
}

}
