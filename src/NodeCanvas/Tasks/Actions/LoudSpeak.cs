/*
 * Shows a UI plot by id and ends only when its callback fires, setting the uiCallEnd blackboard
 * flag false before the call and true in the callback.
 */
using GameLogic;
using NodeCanvas.Framework;
using ParadoxNotion.Design;

namespace NodeCanvas.Tasks.Actions
{
	[Category("WuLin")]
	public class LoudSpeak : ActionTask 
	{
		public int id;

		protected override void OnExecute(){
			if(PlotManger.Instance != null){
				AgentOwner.Borad.GetBlackboardVariable<bool>("uiCallEnd").value = false;
				PlotManger.Instance.CallUIPlotByTask(id,UIPlotCallBack);
			}
		}

		void UIPlotCallBack(){
			AgentOwner.Borad.GetBlackboardVariable<bool>("uiCallEnd").value = true;
			EndAction(true);
		}
	}
}
