/*
 * Pairs a trigger condition with a trigger action to form the ConditionalAction buff logic. Both
 * parts are nested records with their own _create and _resolve. This class reads them in sequence
 * and forwards resolution to each, and it compares and hashes by delegating to them.
 */
using Config;
namespace EffectorCfg.Buff.Bufflogic{

public class DataConditionalaction : DataBufflogic {
	public DataConditionalaction() {
	}

	public DataConditionalaction(DataTriggercondition condition, DataTriggeraction action) {
		Condition = condition;
		Action = action;
	}

	public override DataBufflogictype type() {
		return DataBufflogictype.ConditionalAction;
	}

	public DataTriggercondition Condition {get; private set;}

	public DataTriggeraction Action {get; private set;}

	public override int GetHashCode() {
		return Condition.GetHashCode() + Action.GetHashCode();
	}

	public override bool Equals(object obj) {
		if (obj == null) {
			return false;
		}
		if (obj == this) {
			return true;
		}
		DataConditionalaction other = obj as DataConditionalaction;
		if (other == null) {
			return false;
		}
		return Condition.Equals(other.Condition) && Action.Equals(other.Action);
	}

	public override string ToString() {
		return "(" + Condition + "," + Action + ")";
	}

	/// <summary>
	/// The condition's bytes come first and the action's bytes follow directly, so the order of
	/// these two calls is fixed by the stream layout.
	/// </summary>
	internal static DataConditionalaction _create(Stream os) {
		DataConditionalaction obj = new DataConditionalaction();
		obj.Condition = DataTriggercondition._create(os);
		obj.Action = DataTriggeraction._create(os);
		return obj;
	}

	/// <summary>
	/// Each nested record resolves its own references and reports failures to the shared errors
	/// object.
	/// </summary>
	internal override void _resolve(LoadErrors errors) {
		Condition._resolve(errors);
		Action._resolve(errors);
	}
}

}
