/*
 * Describes the Damage buff logic as a fourteen-field record. Most fields are Int32 values, two
 * are bools, and two are nested records, DataAdddamagepercentby and DataAddattackby, each read by
 * its own _create. _create reads all fields from the stream in the same order as the constructor
 * parameters. Equals requires every field to match, and GetHashCode sums every field's hash.
 */
using Config;
namespace EffectorCfg.Buff.Bufflogic{

public class DataDamage : DataBufflogic {
	public DataDamage() {
	}

	public DataDamage(int damageModifyPercent, int damageModifyPercentFloat, DataAdddamagepercentby damageAddPercent, int attackAddPercent, DataAddattackby attackAdd, int criticalAddPercent, int hpRemovePercent, int hpRemoveAdd, int lifeStealRate, bool musthit, int behitbuff, int bossHpRemovePercent, int manaRegeneration, bool isShareable) {
		DamageModifyPercent = damageModifyPercent;
		DamageModifyPercentFloat = damageModifyPercentFloat;
		DamageAddPercent = damageAddPercent;
		AttackAddPercent = attackAddPercent;
		AttackAdd = attackAdd;
		CriticalAddPercent = criticalAddPercent;
		HpRemovePercent = hpRemovePercent;
		HpRemoveAdd = hpRemoveAdd;
		LifeStealRate = lifeStealRate;
		Musthit = musthit;
		Behitbuff = behitbuff;
		BossHpRemovePercent = bossHpRemovePercent;
		ManaRegeneration = manaRegeneration;
		IsShareable = isShareable;
	}

	public override DataBufflogictype type() {
		return DataBufflogictype.Damage;
	}

	public int DamageModifyPercent {get; private set;}

	public int DamageModifyPercentFloat {get; private set;}

	public DataAdddamagepercentby DamageAddPercent {get; private set;}

	public int AttackAddPercent {get; private set;}

	public DataAddattackby AttackAdd {get; private set;}

	public int CriticalAddPercent {get; private set;}

	public int HpRemovePercent {get; private set;}

	public int HpRemoveAdd {get; private set;}

	public int LifeStealRate {get; private set;}

	public bool Musthit {get; private set;}

	public int Behitbuff {get; private set;}

	public int BossHpRemovePercent {get; private set;}

	public int ManaRegeneration {get; private set;}

	public bool IsShareable {get; private set;}

	public override int GetHashCode() {
		// Unchecked int addition wraps on overflow, so large values still give a valid hash. Any
		// field added to Equals must also be added here.
		return DamageModifyPercent.GetHashCode() + DamageModifyPercentFloat.GetHashCode() + DamageAddPercent.GetHashCode() + AttackAddPercent.GetHashCode() + AttackAdd.GetHashCode() + CriticalAddPercent.GetHashCode() + HpRemovePercent.GetHashCode() + HpRemoveAdd.GetHashCode() + LifeStealRate.GetHashCode() + Musthit.GetHashCode() + Behitbuff.GetHashCode() + BossHpRemovePercent.GetHashCode() + ManaRegeneration.GetHashCode() + IsShareable.GetHashCode();
	}

	public override bool Equals(object obj) {
		if (obj == null) {
			return false;
		}
		if (obj == this) {
			return true;
		}
		DataDamage other = obj as DataDamage;
		if (other == null) {
			return false;
		}
		// The two nested records are compared through their own Equals overrides; every other
		// field is compared by value.
		return DamageModifyPercent.Equals(other.DamageModifyPercent) && DamageModifyPercentFloat.Equals(other.DamageModifyPercentFloat) && DamageAddPercent.Equals(other.DamageAddPercent) && AttackAddPercent.Equals(other.AttackAddPercent) && AttackAdd.Equals(other.AttackAdd) && CriticalAddPercent.Equals(other.CriticalAddPercent) && HpRemovePercent.Equals(other.HpRemovePercent) && HpRemoveAdd.Equals(other.HpRemoveAdd) && LifeStealRate.Equals(other.LifeStealRate) && Musthit.Equals(other.Musthit) && Behitbuff.Equals(other.Behitbuff) && BossHpRemovePercent.Equals(other.BossHpRemovePercent) && ManaRegeneration.Equals(other.ManaRegeneration) && IsShareable.Equals(other.IsShareable);
	}

	public override string ToString() {
		return "(" + DamageModifyPercent + "," + DamageModifyPercentFloat + "," + DamageAddPercent + "," + AttackAddPercent + "," + AttackAdd + "," + CriticalAddPercent + "," + HpRemovePercent + "," + HpRemoveAdd + "," + LifeStealRate + "," + Musthit + "," + Behitbuff + "," + BossHpRemovePercent + "," + ManaRegeneration + "," + IsShareable + ")";
	}

	/// <summary>
	/// The stream layout is this exact sequence. Inserting, removing or reordering a read shifts
	/// every later field and every record that follows.
	/// </summary>
	internal static DataDamage _create(Stream os) {
		DataDamage obj = new DataDamage();
		obj.DamageModifyPercent = os.ReadInt32();
		obj.DamageModifyPercentFloat = os.ReadInt32();
		// The nested record's bytes sit between the second and third ints, so it has to be read at
		// this point.
		obj.DamageAddPercent = DataAdddamagepercentby._create(os);
		obj.AttackAddPercent = os.ReadInt32();
		// The second nested record follows the AttackAddPercent int.
		obj.AttackAdd = DataAddattackby._create(os);
		obj.CriticalAddPercent = os.ReadInt32();
		obj.HpRemovePercent = os.ReadInt32();
		obj.HpRemoveAdd = os.ReadInt32();
		obj.LifeStealRate = os.ReadInt32();
		// This bool sits between ints, so its read width matters to the alignment of everything
		// after it.
		obj.Musthit = os.ReadBool();
		obj.Behitbuff = os.ReadInt32();
		obj.BossHpRemovePercent = os.ReadInt32();
		obj.ManaRegeneration = os.ReadInt32();
		// The final bool closes the record; the next read starts the following record.
		obj.IsShareable = os.ReadBool();
		return obj;
	}
}

}
