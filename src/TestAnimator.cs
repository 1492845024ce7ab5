/*
 * On Model's Animator, a J release sets "die" and a K release sets "behit". If both happen in one
 * frame, only "die" is set.
 */
using UnityEngine;

public class TestAnimator : MonoBehaviour
{
	public GameObject Model;

	Animator animator;

	void Start ()
	{
		animator = Model.GetComponent<Animator> ();
	}

	// Update is called once per frame
	void Update ()
	{

		if (Input.GetKeyUp (KeyCode.J)) {
			animator.SetTrigger ("die");
		} else if (Input.GetKeyUp (KeyCode.K)) {
			animator.SetTrigger ("behit");
		}
	}
}
