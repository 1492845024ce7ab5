/*
 * Writes the monster count for groupName into groupCount. If no PlotManger instance exists, it
 * creates one on a new PlotMgr GameObject and returns without writing a value or calling
 * EndAction.
 */
using System;
using NodeCanvas.Framework;
using ParadoxNotion.Design;
using UnityEngine;
using QUARANIA;
using Random = UnityEngine.Random;

namespace NodeCanvas.Tasks.Actions
{
	[Category("WuLin")]
	public class GetMonsterCountByGroupName : ActionTask
	{
		public string groupName;
		public BBParameter<int> groupCount;
		protected override void OnExecute()
		{
			if(PlotManger.Instance == null)
			{
				GameObject go = new GameObject("PlotMgr");
				go.AddComponent<PlotManger>();
				return;
			}
			groupCount.value = PlotManger.Instance.GetCountForGroupName(groupName);
			EndAction(true);
		}
	}
}
