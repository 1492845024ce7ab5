/*
 * Sends Animator triggers and drives a particle effect from key presses. F1 sets three triggers
 * and can schedule the F2 pair a few frames later. Q restarts the effect object and then pauses
 * its particle systems at fixed intervals. SetTrigger either sends each trigger at once or keeps
 * only the latest one, which is sent at the end of Update.
 */
using UnityEngine;

public class AnimatorTest : MonoBehaviour
{
	Animator animator;
	public GameObject sfx;

	[Space (5)]
	public bool nextFrameF2;
	public bool useTriggerCacheInFrame;
	public int nextStepFrameInterval = 3;
	public float pauseDuration = 0.2f;
	public float pauseDelta = 0.3f;

	public bool sfxstart;
	public float sfxtime;
	public float sfxPauseCount;

	public bool isPause;
	public float currentPauseAccumulate;

	public string F1Trigger1 = "die";
	public string F1Trigger2 = "stun";
	public string F1Trigger3 = "fear";

	[Space (5)]
	public string F2Trigger1 = "attack01";
	public string F2Trigger2 = "die";

	int nextFrameCount = 0;
	const float DELAY = 0.2f;
	float timeStamp;
	string cachedTrigger;

	// Use this for initialization
	void Start ()
	{

		animator = GetComponent<Animator> ();

	}

	void _pause (bool pause)
	{
		if (pause) {
			Debug.Log ("pause");
		} else {
			Debug.Log ("play");
		}


		ParticleSystem[] parts = sfx.GetComponentsInChildren <ParticleSystem> ();
		for (int i = 0; i < parts.Length; i++) {
			ParticleSystem item = parts [i];
			if (pause) {
				// Passing false limits Pause and Play to each system itself. Child systems are
				// still reached because GetComponentsInChildren returns them all.
				item.Pause (false); 
			} else {
				item.Play (false);
			}
		}
	}

// Update is called once per frame
	void Update ()
	{
		if (Input.GetKeyDown (KeyCode.F1)) {
			SetTrigger (F1Trigger1);
			SetTrigger (F1Trigger2);
			SetTrigger (F1Trigger3);
			if (nextFrameF2) {
				// For example, F1 pressed on frame 100 with an interval of 3 fires the F2 triggers
				// on frame 103.
				nextFrameCount = Time.frameCount + nextStepFrameInterval;
			}
		}

		if ((nextFrameCount == Time.frameCount) || Input.GetKeyDown (KeyCode.F2)) {
			SetTrigger (F2Trigger1);
			SetTrigger (F2Trigger2);
		}

		if (Input.GetKeyDown (KeyCode.Q)) {
		
			// Turning the object off and on again resets the effect before the pause cycle state
			// below is reset.
			sfx.SetActive (false);
			sfx.SetActive (true);

			sfxstart = true;
			sfxtime = 0;
			sfxPauseCount = 1;
			isPause = false;
			currentPauseAccumulate = 0f;
		}

		if (sfxstart) {
			if (isPause) {
				currentPauseAccumulate += Time.deltaTime;
				if (currentPauseAccumulate >= pauseDuration) {
					_pause (false);
					isPause = false;
				} 
			} else {
				sfxtime += Time.deltaTime;
				// With pauseDelta 0.3, pauses begin once sfxtime passes 0.3, 0.6, 0.9 and so on.
				// Paused frames do not advance sfxtime, and each pause lasts pauseDuration. The
				// cycle ends after 2.8 seconds.
				if (sfxtime > 2.8) {
					sfxstart = false; 
				} else if (sfxtime > pauseDelta * sfxPauseCount) {
					isPause = true;

					currentPauseAccumulate = 0f;
					sfxPauseCount += 1;

					_pause (true);
				} 
			}
		}

		if (Input.GetKeyDown (KeyCode.KeypadEnter)) {
			SetTrigger ("floatup");
			SetTrigger ("attack01");
		}

		// In cache mode only the last trigger set in the frame survives. For example, F1 sends
		// only "fear".
		if (useTriggerCacheInFrame && cachedTrigger != null) {
			animator.SetTrigger (cachedTrigger);
			Debug.Log ("**cachedTrigger " + cachedTrigger);
			cachedTrigger = null;
			timeStamp = Time.time;
		}

	}

	void SetTrigger (string trigger)
	{
		// An empty trigger name leaves that slot unused. A null name would throw on Length.
		if (trigger.Length == 0) {
			return;
		}

		if (useTriggerCacheInFrame) {
			cachedTrigger = trigger;
		} else {
			animator.SetTrigger (trigger);
			Debug.Log ("**trigger " + trigger);
		}
	}
}
