/*
 * Destroys the owning hero in the current ectype scene by its GenID, then ends the action.
 */
using NodeCanvas.Framework;
using ParadoxNotion.Design;
using GameLogic;

namespace NodeCanvas.Tasks.Actions
{
	[Category("WuLin")]
	public class RemoveSelf : ActionTask
	{
		protected override void OnExecute(){
            GFS.MainCity.IndexCurrentEctypeScene().DestroyHeroByID(AgentOwner.actor.ActorInfo.GenID);
			EndAction(true);
		} 
	}
}
