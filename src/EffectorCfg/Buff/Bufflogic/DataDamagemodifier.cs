/*
 * Describes the DamageModifier buff logic as three integers, SendDamageIncAdd, RecvDamageDecAdd
 * and DamageSenderMarkBuffId. _create reads them in that order, and all three take part in
 * equality, hashing and ToString. The class has no _resolve override, so DamageSenderMarkBuffId
 * stays a raw id and is never checked against any table.
 */
using Config;
namespace EffectorCfg.Buff.Bufflogic{

public class DataDamagemodifier : DataBufflogic {
	public DataDamagemodifier() {
	}

	public DataDamagemodifier(int sendDamageIncAdd, int recvDamageDecAdd, int damageSenderMarkBuffId) {
		SendDamageIncAdd = sendDamageIncAdd;
		RecvDamageDecAdd = recvDamageDecAdd;
		DamageSenderMarkBuffId = damageSenderMarkBuffId;
	}

	public override DataBufflogictype type() {
		return DataBufflogictype.DamageModifier;
	}

	public int SendDamageIncAdd {get; private set;}

	public int RecvDamageDecAdd {get; private set;}

	public int DamageSenderMarkBuffId {get; private set;}

	/// <summary>
	/// Summed int hashes: (10, 5, 0) hashes to 15, as does (5, 10, 0), which Equals still
	/// distinguishes.
	/// </summary>
	public override int GetHashCode() {
		return SendDamageIncAdd.GetHashCode() + RecvDamageDecAdd.GetHashCode() + DamageSenderMarkBuffId.GetHashCode();
	}

	public override bool Equals(object obj) {
		if (obj == null) {
			return false;
		}
		if (obj == this) {
			return true;
		}
		DataDamagemodifier other = obj as DataDamagemodifier;
		if (other == null) {
			return false;
		}
		return SendDamageIncAdd.Equals(other.SendDamageIncAdd) && RecvDamageDecAdd.Equals(other.RecvDamageDecAdd) && DamageSenderMarkBuffId.Equals(other.DamageSenderMarkBuffId);
	}

	public override string ToString() {
		return "(" + SendDamageIncAdd + "," + RecvDamageDecAdd + "," + DamageSenderMarkBuffId + ")";
	}

	/// <summary>
	/// Three consecutive Int32 reads in declaration order; the constructor takes its parameters in
	/// the same order.
	/// </summary>
	internal static DataDamagemodifier _create(Stream os) {
		DataDamagemodifier obj = new DataDamagemodifier();
		obj.SendDamageIncAdd = os.ReadInt32();
		obj.RecvDamageDecAdd = os.ReadInt32();
		obj.DamageSenderMarkBuffId = os.ReadInt32();
		return obj;
	}
}

}
