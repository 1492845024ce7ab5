/*
 * Checks whether the scene script's condition, named by name and bound to value, holds. The
 * current scene must be a PResidentEctypeScene or the cast throws, and without a script the result
 * is false.
 */
using GameLogic;
using NodeCanvas.Framework;
using ParadoxNotion.Design;

namespace NodeCanvas.Tasks.Conditions
{
	[Category("WuLin")]
	public class CheckEctypeEvent : ConditionTask {

		public string name;
		public int value;
		public bool isLocal = false;

		protected override bool OnCheck(){
			PResidentEctypeScene scene = (PResidentEctypeScene)GFS.MainCity.IndexCurrentScene();
			if (scene.ektScript != null) {
				InternalIConditions condition = scene.ektScript.CreateConditionsInstance;
				condition.SetSyncName (name);
				condition.Bind ("value", value);
				return scene.ektScript.CheckCondition (condition.GetHashId ());
			} 
			return false;
		}
	}
}
