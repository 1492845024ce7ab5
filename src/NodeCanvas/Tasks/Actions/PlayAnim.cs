/*
 * Turns the agent toward its target, starts the named animation and ends without waiting for the
 * animation to finish.
 */
using NodeCanvas.Framework;
using ParadoxNotion.Design;
using UnityEngine;

namespace NodeCanvas.Tasks.Actions
{
	[Category("WuLin")]
	public class PlayAnim : ActionTask
	{
		public string anim;
		protected override void OnExecute(){
			AgentOwner.LookAtTarget ();
			AgentOwner.Animation.Play(anim);
			EndAction(true);
		}
	}
}
