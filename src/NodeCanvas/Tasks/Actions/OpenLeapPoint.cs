/*
 * Asks PlotManger.Instance, which must already exist, to open leap point door leapPointId, then
 * ends at once.
 */
using NodeCanvas.Framework;
using NodeCanvas.Framework.Internal;
using ParadoxNotion;
using ParadoxNotion.Design;
using UnityEngine;

namespace NodeCanvas.Tasks.Actions
{

	[Category("WuLin")]
	public class OpenLeapPoint : ActionTask
	{
		public int leapPointId;
		protected override void OnExecute(){
			PlotManger.Instance.OpenLeapPointDoor(leapPointId);
			EndAction(true);
		}
	}
}
