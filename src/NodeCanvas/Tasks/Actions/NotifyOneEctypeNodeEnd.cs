/*
 * Reports that node nodeindex has ended to PlotManger.Instance and ends; no manager is created
 * here, so one must already exist.
 */
using NodeCanvas.Framework;
using NodeCanvas.Framework.Internal;
using ParadoxNotion;
using ParadoxNotion.Design;
using UnityEngine;

namespace NodeCanvas.Tasks.Actions
{

	[Category("WuLin")]
	public class NotifyOneEctypeNodeEnd : ActionTask
	{
		public int nodeindex;

		protected override void OnExecute(){
			PlotManger.Instance.ReportNodeEnd (nodeindex);
			EndAction(true);
		}
	}
}
