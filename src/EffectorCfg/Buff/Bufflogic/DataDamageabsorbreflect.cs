/*
 * Describes the DamageAbsorbReflect buff logic as nine fields: seven Int32 values, one float
 * Limitingfactor and one bool IncHpRemove. _create reads them in declaration order, and equality
 * and hashing cover all nine.
 */
using Config;
namespace EffectorCfg.Buff.Bufflogic{

public class DataDamageabsorbreflect : DataBufflogic {
	public DataDamageabsorbreflect() {
	}

	public DataDamageabsorbreflect(int reflect, int reflectPercent, int absorb, int absorbPercent, int damageSenderMarkBuffId, int attrtype, float limitingfactor, int removeBuff, bool incHpRemove) {
		Reflect = reflect;
		ReflectPercent = reflectPercent;
		Absorb = absorb;
		AbsorbPercent = absorbPercent;
		DamageSenderMarkBuffId = damageSenderMarkBuffId;
		Attrtype = attrtype;
		Limitingfactor = limitingfactor;
		RemoveBuff = removeBuff;
		IncHpRemove = incHpRemove;
	}

	public override DataBufflogictype type() {
		return DataBufflogictype.DamageAbsorbReflect;
	}

	public int Reflect {get; private set;}

	public int ReflectPercent {get; private set;}

	public int Absorb {get; private set;}

	public int AbsorbPercent {get; private set;}

	public int DamageSenderMarkBuffId {get; private set;}

	public int Attrtype {get; private set;}

	public float Limitingfactor {get; private set;}

	public int RemoveBuff {get; private set;}

	public bool IncHpRemove {get; private set;}

	public override int GetHashCode() {
		// Sums all nine hashes with wrapping int addition; for example Reflect 10, ReflectPercent
		// 20 and every other field zero or false gives 30.
		return Reflect.GetHashCode() + ReflectPercent.GetHashCode() + Absorb.GetHashCode() + AbsorbPercent.GetHashCode() + DamageSenderMarkBuffId.GetHashCode() + Attrtype.GetHashCode() + Limitingfactor.GetHashCode() + RemoveBuff.GetHashCode() + IncHpRemove.GetHashCode();
	}

	public override bool Equals(object obj) {
		if (obj == null) {
			return false;
		}
		if (obj == this) {
			return true;
		}
		DataDamageabsorbreflect other = obj as DataDamageabsorbreflect;
		if (other == null) {
			return false;
		}
		// Limitingfactor is compared with float.Equals, which needs the exact same float value;
		// the other fields are compared as integers or bools.
		return Reflect.Equals(other.Reflect) && ReflectPercent.Equals(other.ReflectPercent) && Absorb.Equals(other.Absorb) && AbsorbPercent.Equals(other.AbsorbPercent) && DamageSenderMarkBuffId.Equals(other.DamageSenderMarkBuffId) && Attrtype.Equals(other.Attrtype) && Limitingfactor.Equals(other.Limitingfactor) && RemoveBuff.Equals(other.RemoveBuff) && IncHpRemove.Equals(other.IncHpRemove);
	}

	public override string ToString() {
		return "(" + Reflect + "," + ReflectPercent + "," + Absorb + "," + AbsorbPercent + "," + DamageSenderMarkBuffId + "," + Attrtype + "," + Limitingfactor + "," + RemoveBuff + "," + IncHpRemove + ")";
	}

	/// <summary>
	/// The stream layout is six Int32 values, then the float, then an Int32, then the bool. Any
	/// change in read order misaligns every later field.
	/// </summary>
	internal static DataDamageabsorbreflect _create(Stream os) {
		DataDamageabsorbreflect obj = new DataDamageabsorbreflect();
		obj.Reflect = os.ReadInt32();
		obj.ReflectPercent = os.ReadInt32();
		obj.Absorb = os.ReadInt32();
		obj.AbsorbPercent = os.ReadInt32();
		obj.DamageSenderMarkBuffId = os.ReadInt32();
		obj.Attrtype = os.ReadInt32();
		// Limitingfactor is the only float in the record and is read seventh.
		obj.Limitingfactor = os.ReadSingle();
		obj.RemoveBuff = os.ReadInt32();
		// The bool is the last value of the record.
		obj.IncHpRemove = os.ReadBool();
		return obj;
	}
}

}
