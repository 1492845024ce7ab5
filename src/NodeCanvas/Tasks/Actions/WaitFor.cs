/*
 * Ends with success after waittime seconds, timed by a coroutine on MonoManager.
 */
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
			// Running the task again restarts the wait, so an earlier coroutine cannot end the
			// action.
			if (coroutine != null) MonoManager.Instance.StopCoroutine (coroutine);
			coroutine = MonoManager.Instance.StartCoroutine (WaitForTo ());
		}

		private Coroutine coroutine;

		/// <summary>
		/// Stopping cancels the pending wait, so a stopped task is not ended later.
		/// </summary>
		protected override void OnStop(){
			if (coroutine != null) {
				MonoManager.Instance.StopCoroutine (coroutine);
				coroutine = null;
			}
		}


		IEnumerator WaitForTo(){
			yield return new WaitForSeconds (waittime);
			EndAction(true);
		}
	}
}
