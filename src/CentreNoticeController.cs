using System.Collections.Generic;
using SLua;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows notices one after another in the middle of the screen, in the Text under this object:
/// each stays for its own seconds (ShowDuration when given none), then the next queued one shows;
/// the Text's object is hidden while there is nothing to show.
/// </summary>
[CustomLuaClass]
public class CentreNoticeController : MonoBehaviour
{
	// Seconds a notice stays when Add gives none.
	public float ShowDuration = 2f;

	private struct Notice
	{
		public string text;
		public float seconds;
	}

	private readonly List<Notice> _queue = new List<Notice>();
	private Text _text;
	private float _left;
	private bool _showing;

	private void Awake()
	{
		_text = gameObject.GetComponentInChildren<Text>(true);
		_text.gameObject.SetActive(false);
	}

	/// <summary>
	/// Queues a notice; immediately puts it up now in place of the one showing. seconds of 0 or
	/// less stands for ShowDuration.
	/// </summary>
	public void Add(string text, bool immediately, float seconds)
	{
		var notice = new Notice { text = text, seconds = seconds };
		if (immediately)
			Show(notice);
		else
			_queue.Add(notice);
	}

	private void Update()
	{
		if (_showing)
		{
			_left -= Time.deltaTime;
			if (_left > 0f)
				return;
			_showing = false;
		}
		if (_queue.Count > 0)
		{
			var next = _queue[0];
			_queue.RemoveAt(0);
			Show(next);
		}
		else
		{
			_text.gameObject.SetActive(false);
		}
	}

	private void Show(Notice notice)
	{
		_text.text = notice.text;
		_text.gameObject.SetActive(true);
		_left = notice.seconds > 0f ? notice.seconds : ShowDuration;
		_showing = true;
	}
}
