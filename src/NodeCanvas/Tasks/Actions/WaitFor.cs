using System.Collections;
using NodeCanvas.Framework;
using ParadoxNotion.Design;
using UnityEngine;
namespace NodeCanvas.Tasks.Actions
{
	[Category("WuLin")]
	public class WaitFor : ActionTask 
	{
		public float waittime;

		protected override void OnExecute(){
			// Runs as a MonoManager coroutine; EndAction fires only after waittime seconds have
			// passed.
			MonoManager.Instance.StartCoroutine (WaitForTo ());
		}


		IEnumerator WaitForTo(){
			yield return new WaitForSeconds (waittime);
			EndAction(true);
		}
	}
}
