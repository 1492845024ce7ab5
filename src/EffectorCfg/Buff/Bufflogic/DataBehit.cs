/*
 * Describes the Behit buff logic as three integer ids read from the stream: a behit type and two
 * curves. _resolve, called after loading, turns each id into its referenced record through the
 * matching Get lookup. Equality and hashing use only the raw ids, never the resolved references.
 */
using Config;
using EffectorCfg.Fight;
using EffectorCfg.Skill;
namespace EffectorCfg.Buff.Bufflogic{

public class DataBehit : DataBufflogic {
	public DataBehit() {
	}

	public DataBehit(int behittype, int curve, int deathcurve) {
		Behittype = behittype;
		Curve = curve;
		Deathcurve = deathcurve;
	}

	public override DataBufflogictype type() {
		return DataBufflogictype.Behit;
	}

	public int Behittype {get; private set;}

	/// <summary>
	/// Stays null until _resolve has run.
	/// </summary>
	public DataBehittype RefBehittype {get; private set;}

	public int Curve {get; private set;}

	public DataCurve NullableRefCurve {get; private set;}

	public int Deathcurve {get; private set;}

	public DataCurve NullableRefDeathcurve {get; private set;}

	public override int GetHashCode() {
		return Behittype.GetHashCode() + Curve.GetHashCode() + Deathcurve.GetHashCode();
	}

	public override bool Equals(object obj) {
		if (obj == null) {
			return false;
		}
		if (obj == this) {
			return true;
		}
		DataBehit other = obj as DataBehit;
		if (other == null) {
			return false;
		}
		return Behittype.Equals(other.Behittype) && Curve.Equals(other.Curve) && Deathcurve.Equals(other.Deathcurve);
	}

	public override string ToString() {
		return "(" + Behittype + "," + Curve + "," + Deathcurve + ")";
	}

	/// <summary>
	/// Reads the three ids in declaration order; the Ref properties are left unset here.
	/// </summary>
	internal static DataBehit _create(Stream os) {
		DataBehit obj = new DataBehit();
		obj.Behittype = os.ReadInt32();
		obj.Curve = os.ReadInt32();
		obj.Deathcurve = os.ReadInt32();
		return obj;
	}

	/// <summary>
	/// A missing behit type is reported to errors with this record's text form, whereas a curve
	/// lookup that returns null is stored without any report, so both Nullable properties may
	/// legitimately end up null.
	/// </summary>
	internal override void _resolve(LoadErrors errors) {
		RefBehittype = DataBehittype.Get(Behittype);
		if (RefBehittype == null) {
			errors.RefNull("Behit", ToString(), "behittype", Behittype);
		}
		NullableRefCurve = DataCurve.Get(Curve);
		NullableRefDeathcurve = DataCurve.Get(Deathcurve);
	}
}

}
