/*
 * Plays a CG video clip and closes it when the timer runs out, when playback fails or when the
 * user dismisses it. Awake stores the latest instance in a static field, points the VideoPlayer at
 * the clip and hooks its error and prepare events. OnEnable starts preparing; once prepared, the
 * clip plays while a coroutine waits fPlayTime seconds. Every close path goes through
 * CloseVideoPlayer, which fires the static OnPlayerFinish callback, stops the player and hides the
 * parent object.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using System.Collections;


//播放CG
public class CGPlay : MonoBehaviour
{
	private static CGPlay	m_CGPlay;
	public static VideoPlayerPlayPrepareFinish	OnPlayerPrepareFinish;
	public static VideoPlayerPlayFinish			OnPlayerFinish;

	public  delegate void	VideoPlayerPlayPrepareFinish();		//视频播放准备结束
	public  delegate void	VideoPlayerPlayFinish();			//整个视频结束

	private VideoPlayer		m_VideoPlayer;
	private RawImage		m_RawImage;
	public Image			imgBgInfo;
	/// <summary>
	/// Seconds after playback starts before the coroutine closes the video, whatever the clip's own
	/// length.
	/// </summary>
	private float			fPlayTime = 74;

	public static CGPlay Instance()
	{
		return m_CGPlay;
	}

	void Awake()
	{
		m_CGPlay = this;
		m_VideoPlayer	= GetComponent<VideoPlayer>();
		m_RawImage		= GetComponent<RawImage>();

		imgBgInfo = transform.parent.GetComponent<Image>();
		if (imgBgInfo != null)
		{
			imgBgInfo.gameObject.SetActive(true);
		}

	    if (m_VideoPlayer != null)
	    {
		    m_VideoPlayer.url = ResUpdater.Res.GetResPath(true, "wlwzcg.mp4");
		    m_VideoPlayer.errorReceived += OnErrorReceived;
		    m_VideoPlayer.prepareCompleted += OnPrepareCompleted;
		    // Nothing plays until OnEnable calls Prepare and OnPrepareCompleted calls Play.
		    m_VideoPlayer.playOnAwake = false;
		    m_VideoPlayer.waitForFirstFrame = true;
		    m_VideoPlayer.Stop();
	    }
	}
	
	void OnEnable()
	{
		if (m_VideoPlayer == null)
			return;

		m_VideoPlayer.Prepare();
	}

	//释放垃圾
	void Destory()
	{
		CloseVideoPlayer();

		if (m_VideoPlayer != null)
		{
			m_VideoPlayer.prepareCompleted	-= OnPrepareCompleted;
			m_VideoPlayer.errorReceived		-= OnErrorReceived;
			m_VideoPlayer = null;
		}

		OnPlayerPrepareFinish	= null;
		OnPlayerFinish			= null;

	}

	public void OnClickOk()
	{
		CloseVideoPlayer();
	}

	//关闭视频
	void CloseVideoPlayer()
	{
		// Runs on every call, before the player is stopped.
		if (OnPlayerFinish != null)
		{
			OnPlayerFinish();
		}

		if (m_VideoPlayer != null)
		{
			m_VideoPlayer.Pause();
			m_VideoPlayer.Stop();
		}

		// This object is a child of the parent, so hiding the parent hides the video as well.
		if (transform.parent && transform.parent.gameObject)
		{
			transform.parent.gameObject.SetActive(false);
		}
	}

	//播放错误
	void OnErrorReceived(VideoPlayer source, string message)
	{
		CloseVideoPlayer();
	}

	//准备完毕，开始播放
	void OnPrepareCompleted(VideoPlayer source)
	{
		if (m_VideoPlayer != null)
		{
			m_VideoPlayer.Play();
			StartCoroutine(OnLoopPointReached());
		}

		if (OnPlayerPrepareFinish != null)
		{
			OnPlayerPrepareFinish();
		}
	}

	//外部调用所需时间
	IEnumerator OnLoopPointReached()
	{
		yield return new WaitForSeconds(fPlayTime);

		CloseVideoPlayer();
	}
}
