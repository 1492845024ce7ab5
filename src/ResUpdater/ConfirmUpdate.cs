using System;
using UnityEngine;
using UnityEngine.UI;

namespace ResUpdater
{
	/// <summary>
	/// The confirm panel: shows text, and its Yes/No buttons close it and call ConfirmAction or
	/// CancelAction.
	/// </summary>
	public class ConfirmUpdate : MonoBehaviour
	{
		public Text text;
		public Action ConfirmAction;
		public Action CancelAction;

		void Awake()
		{
			if (text == null)
				text = transform.Find("TextContent").GetComponent<Text>();
			transform.Find("ButtonYes").GetComponent<Button>().onClick.AddListener(OnConfirm);
			transform.Find("ButtonNo").GetComponent<Button>().onClick.AddListener(OnCancel);
		}

		private void OnConfirm()
		{
			gameObject.SetActive(false);
			if (ConfirmAction != null)
				ConfirmAction();
		}

		private void OnCancel()
		{
			gameObject.SetActive(false);
			if (CancelAction != null)
				CancelAction();
		}
	}
}
