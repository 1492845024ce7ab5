/*
 * Fires a CheckEvent trigger on the current ectype scene's script, carrying the event name, the
 * script fragment id and the shared value.
 */
using NodeCanvas.Framework;
using ParadoxNotion.Design;
using GameLogic;
using System.Collections.Generic;

namespace NodeCanvas.Tasks.Actions
{
	[Category("WuLin")]
	public class SendEctypeEvent : ActionTask {

		public string name;
		public BBParameter<int> value;
		public bool isLocal = false;

		protected override void OnExecute(){
            EctypeScene ectScene = GFS.MainCity.IndexCurrentEctypeScene();
			// If there is no script, nothing is sent, but the action still ends with success.
			if (ectScene.ektScript != null) {
				Dictionary<int, object> eventParams = new Dictionary<int, object>();
                eventParams.Add((int)ConditionParams.Name, name);
                eventParams.Add((int)ConditionParams.FragName, ectScene.ektScript.ScriptFrag.FragId);
                eventParams.Add((int)ConditionParams.Value, value.value);
                //烽火台子模式
                if (isLocal == true) {
                    // The IsLocal key carries the same integer as Value, not the flag itself.
                    eventParams.Add((int)ActionParams.IsLocal, value.value);
                }
				ectScene.ektScript.Trigger ((int)Conditions.CheckEvent, eventParams);
            } 
			EndAction (true);
		}

		/// <summary>
		/// Returning null from OnInit reports that initialization succeeded.
		/// </summary>
		protected override string OnInit(){
			return null;
		}
	}
}
