/*
 * Writes the hero id found for configId into targetHeroId. If no PlotManger instance exists, it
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
	public class GetMonsterByCfgID : ActionTask
	{
		public BBParameter<long> targetHeroId;

		public int configId;

		protected override void OnExecute()
		{
			if(PlotManger.Instance == null)
			{
				GameObject go = new GameObject("PlotMgr");
				go.AddComponent<PlotManger>();
				return;
			}
			targetHeroId.value = PlotManger.Instance.GetHeroIdByConfigId(configId);
			EndAction(true);
		}
	}
}
