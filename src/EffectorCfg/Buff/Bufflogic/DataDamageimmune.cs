/*
 * Describes the DamageImmune buff logic as an integer Damage, a nested trigger condition and an
 * integer NotifyID. _create reads them in that order, and _resolve forwards only to the condition
 * because the two ints reference nothing.
 */
using Config;
namespace EffectorCfg.Buff.Bufflogic{

public class DataDamageimmune : DataBufflogic {
	public DataDamageimmune() {
	}

	public DataDamageimmune(int damage, DataTriggercondition condition, int notifyID) {
		Damage = damage;
		Condition = condition;
		NotifyID = notifyID;
	}

	public override DataBufflogictype type() {
		return DataBufflogictype.DamageImmune;
	}

	public int Damage {get; private set;}

	public DataTriggercondition Condition {get; private set;}

	public int NotifyID {get; private set;}

	public override int GetHashCode() {
		return Damage.GetHashCode() + Condition.GetHashCode() + NotifyID.GetHashCode();
	}

	public override bool Equals(object obj) {
		if (obj == null) {
			return false;
		}
		if (obj == this) {
			return true;
		}
		DataDamageimmune other = obj as DataDamageimmune;
		if (other == null) {
			return false;
		}
		return Damage.Equals(other.Damage) && Condition.Equals(other.Condition) && NotifyID.Equals(other.NotifyID);
	}

	public override string ToString() {
		return "(" + Damage + "," + Condition + "," + NotifyID + ")";
	}

	/// <summary>
	/// The condition's bytes lie between the two ints, so NotifyID can only be read after
	/// DataTriggercondition._create has consumed them.
	/// </summary>
	internal static DataDamageimmune _create(Stream os) {
		DataDamageimmune obj = new DataDamageimmune();
		obj.Damage = os.ReadInt32();
		obj.Condition = DataTriggercondition._create(os);
		obj.NotifyID = os.ReadInt32();
		return obj;
	}

	/// <summary>
	/// Only the condition has references to resolve; the ints are used as they stand.
	/// </summary>
	internal override void _resolve(LoadErrors errors) {
		Condition._resolve(errors);
	}
}

}
