/*
 * Reports to PlotManger.Instance, which must already exist, that monster group groupindex, named
 * groupname, in node nodeindex has ended, then ends.
 */
using NodeCanvas.Framework;
using NodeCanvas.Framework.Internal;
using ParadoxNotion;
using ParadoxNotion.Design;
using UnityEngine;

namespace NodeCanvas.Tasks.Actions
{

	[Category("WuLin")]
	public class NotifyOneGroupMonsterEnd : ActionTask
	{
		public int nodeindex;
		public int groupindex;
		public string groupname;
		protected override void OnExecute(){
			PlotManger.Instance.ReportGroupMonsterEnd (nodeindex, groupindex, groupname);
			EndAction(true);
		}
	}
}
