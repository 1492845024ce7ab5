/*
 * Cycles the sprites of the sibling Image through m_List at speed frames per second using a
 * coroutine, and starts over from the first frame after the last one. BeginAnimate and StopAnimate
 * are guarded by the animated flag, so repeated calls do nothing. Enabling or disabling the object
 * starts or stops playback.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
[SLua.CustomLuaClass]
[RequireComponent(typeof(Image))]
public class AnimateImage : MonoBehaviour {
    
	public delegate void PlayedTimeHasFinish();
    [Tooltip("   每秒多少帧   ")]
    public float speed = 30f;
    [Tooltip("   动画帧序列   ")]
    public List<Sprite> m_List;
    [HideInInspector]
    public byte curFrame;

    private Image m_Image;
	public byte maxFrame;
    private bool animated;
    private Coroutine m_Coroutine;
    [HideInInspector]
    public PlayedTimeHasFinish playedTimeHasFinish;

    /// <summary>
    /// This is set only after Start has fetched m_Image. An OnEnable that runs before Start
    /// therefore does not launch the coroutine while there is no Image.
    /// </summary>
    private bool isStarted = false;

    // Use this for initialization
    void Start () 
    {
        m_Image = this.GetComponent<Image>();
		this.maxFrame = (byte)m_List.Count;
        this.BeginAnimate();
        isStarted = true;
    }
    
    public void BeginAnimate()
    {
        if (animated == true)
        {
            return;
        }
		this.maxFrame=(byte)m_List.Count;
        // With zero or one sprite nothing would change, so no coroutine starts and animated stays
        // false.
        if (this.maxFrame > 1)
        {
            animated = true;
            m_Coroutine = StartCoroutine("doAnimate");
        }
    }
    public void StopAnimate()
    {
        if (this.animated == false)
        {
            return;
        }
        StopCoroutine(m_Coroutine);
        this.animated = false;
        this.curFrame = 0;
    }
    //动画
    IEnumerator doAnimate()
    {
        while (true)
        {
            if (this.curFrame >= this.maxFrame)
            {
                this.curFrame = 0;
            }
            m_Image.sprite = m_List[(int)curFrame];
            this.curFrame++;
            yield return new WaitForSeconds(1 / speed);
            // This check passes right after the last frame's wait, before curFrame wraps. For
            // example, with 4 sprites at 30 fps the callback fires about every 4/30 seconds.
            if (this.curFrame == maxFrame && playedTimeHasFinish != null)
            {
                this.playedTimeHasFinish();
            }
        }
    }

    //禁用时停止播放
    void OnDisable()
    {
        this.StopAnimate();
    }

    void OnEnable ()
    {
        if (isStarted)
        {
            BeginAnimate();
                
        }
	}
}
