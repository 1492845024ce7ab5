/*
 * Describes the DamageCount buff logic as an integer Maxcount, a list of buff ids and two nested
 * trigger actions. _create reads these in order from the stream. _resolve then maps each buff id
 * to its DataBuff and resolves both actions. ToString prints the id list through CSV.ToString, and
 * that text also appears in error reports.
 */
using System.Collections.Generic;
using Config;
namespace EffectorCfg.Buff.Bufflogic{

public class DataDamagecount : DataBufflogic {
	public DataDamagecount() {
	}

	public DataDamagecount(int maxcount, List<int> bufflist, DataTriggeraction commonAction, DataTriggeraction ultimateAction) {
		Maxcount = maxcount;
		Bufflist = bufflist;
		CommonAction = commonAction;
		UltimateAction = ultimateAction;
	}

	public override DataBufflogictype type() {
		return DataBufflogictype.DamageCount;
	}

	public int Maxcount {get; private set;}

	public List<int> Bufflist {get; private set;}

	/// <summary>
	/// Null until _resolve runs; afterwards it holds one entry per Bufflist id.
	/// </summary>
	public List<DataBuff> RefBufflist {get; private set;}

	public DataTriggeraction CommonAction {get; private set;}

	public DataTriggeraction UltimateAction {get; private set;}

	public override int GetHashCode() {
		return Maxcount.GetHashCode() + Bufflist.GetHashCode() + CommonAction.GetHashCode() + UltimateAction.GetHashCode();
	}

	public override bool Equals(object obj) {
		if (obj == null) {
			return false;
		}
		if (obj == this) {
			return true;
		}
		DataDamagecount other = obj as DataDamagecount;
		if (other == null) {
			return false;
		}
		return Maxcount.Equals(other.Maxcount) && Bufflist.Equals(other.Bufflist) && CommonAction.Equals(other.CommonAction) && UltimateAction.Equals(other.UltimateAction);
	}

	public override string ToString() {
		return "(" + Maxcount + "," + CSV.ToString(Bufflist) + "," + CommonAction + "," + UltimateAction + ")";
	}

	internal static DataDamagecount _create(Stream os) {
		DataDamagecount obj = new DataDamagecount();
		obj.Maxcount = os.ReadInt32();
		obj.Bufflist = new List<int>();
		// A leading Int32 gives the number of buff ids; zero or a negative value yields an empty
		// list.
		for (int n = os.ReadInt32(); n > 0; --n) {
			obj.Bufflist.Add(os.ReadInt32());
		}
		// The two actions follow the id list in the stream, common first and then ultimate.
		obj.CommonAction = DataTriggeraction._create(os);
		obj.UltimateAction = DataTriggeraction._create(os);
		return obj;
	}

	/// <summary>
	/// Builds a new list on each call, so resolving twice replaces the previous references.
	/// </summary>
	internal override void _resolve(LoadErrors errors) {
		RefBufflist = new List<DataBuff>();
		foreach(var _item in Bufflist) {
			var _ref = DataBuff.Get(_item);
			// An unknown id is reported with this record's text form but is still added as null,
			// so RefBufflist[i] always corresponds to Bufflist[i].
			if (_ref == null) {
				errors.RefNull("DamageCount", ToString(), "bufflist", _item);
			}
			RefBufflist.Add(_ref);
		}
		// Nested actions report their own unresolved references into the same errors object.
		CommonAction._resolve(errors);
		UltimateAction._resolve(errors);
	}
}

}
