using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public class AnimatorTestState : StateMachineBehaviour
{
	/// <summary>
	/// Static fields are shared by every instance of this behaviour on every animator.
	/// </summary>
	static List<string> currentDurationUpdateStates = null;
	static List<string> currentFrameUpdateStates = new List<string> ();
	static int oldframe = 0;
	static int currentDurationStartFrame = 0;

	static string stateName (AnimatorStateInfo stateInfo)
	{ 
		string[] names = {
			"attack01",
			"idlestand",
			"die",
			"battlestand",
			"run",
			"stun",
			"fear"
		};

		foreach (string name in names) {
			if (stateInfo.IsName (name)) {
				return name;
			}
		}

		// A state not in the list logs the struct's ToString text.
		return stateInfo.ToString ();
	}

	static void checkpoint ()
	{
		if (currentDurationUpdateStates != null) {
			string s = "    -tick- ";
			foreach (string state in currentDurationUpdateStates) {
				s += state + ",";
			}

			int now = Time.frameCount;
			Debug.Log (s + "  " + currentDurationStartFrame + "," + (now - currentDurationStartFrame));
			currentDurationUpdateStates = null;
		}
	}

// OnStateEnter is called when a transition starts and the state machine starts to evaluate this state
	override public void OnStateEnter (Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
	{
		// Flushes the running tick line so it prints before the enter line.
		checkpoint ();

		Debug.Log ("enter " + stateName (stateInfo));
	}

// OnStateUpdate is called on each Update frame between OnStateEnter and OnStateExit callbacks
	override public void OnStateUpdate (Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
	{
		int frame = Time.frameCount;
		string name = stateName (stateInfo);

		// The first update of a new frame closes out the set of states gathered in the previous
		// frame.
		if (oldframe != frame) {
			oldframe = frame;

			// A run is logged only when the frame's ordered state list changes. The log line gives
			// the start frame and the number of frames the run lasted.
			if ((currentDurationUpdateStates == null) ||
			    !currentFrameUpdateStates.SequenceEqual (currentDurationUpdateStates)) {
				checkpoint ();
				currentDurationUpdateStates = currentFrameUpdateStates;
				currentDurationStartFrame = frame;
			
			}
			currentFrameUpdateStates = new List<string> ();
		}

		// Each state appears once per frame, even when several layers report it.
		if (!currentFrameUpdateStates.Contains (name)) {
			currentFrameUpdateStates.Add (name);
		}
	}

// OnStateExit is called when a transition ends and the state machine finishes evaluating this state
	override public void OnStateExit (Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
	{
		checkpoint ();

		Debug.Log ("  exit   " + stateName (stateInfo));
	}

}
