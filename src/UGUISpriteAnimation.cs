/*
 * Plays a frame sequence on this object's Image by stepping through SpriteFrames in Update at FPS
 * frames per second, optionally looping. Play, Pause, Resume, Stop and Restart only change the
 * playing flag or reset the frame index.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// UGUI Image播放序列帧动画
/// </summary>
[RequireComponent(typeof(Image))]
public class UGUISpriteAnimation : MonoBehaviour
{
    private Image ImageSource;

    private int FrameCount;                //序列帧数量
    private int CurrentFrame;              //当前播放帧
    private float FrameDelta;              //时间累加

    public List<Sprite> SpriteFrames;      //图片序列
    public float FPS = 5;                  //每秒帧数

    private bool IsPlaying;                //是否在播放中
    public bool AutoPlay;                  //是否自动播放动画
    public bool Loop;                      //是否循环播放

    void Awake()
    {
        ImageSource = GetComponent<Image>();
        // The count is read once here, so later changes to SpriteFrames are not seen by Update.
        FrameCount = SpriteFrames.Count;
    }

    void Start()
    {
        if (AutoPlay)
        {
            Play();
        }
        else
        {
            IsPlaying = false;
        }
    }

    void Update()
    {
        if (!IsPlaying||FrameCount==0) return;

        FrameDelta+= Time.deltaTime;
        // With FPS 5 the interval is 0.2 s. The accumulator is reset to zero rather than reduced,
        // so time beyond the interval is dropped. An FPS of zero makes the interval infinite, so
        // frames never advance.
        if (FrameDelta>1.0f/FPS)
        {
            FrameDelta = 0;
            CurrentFrame++;

            if (CurrentFrame>=FrameCount)
            {
                if (Loop)
                {
                    CurrentFrame = 0;
                }
                else
                {
                    // Without Loop, playback ends with the last frame still displayed.
                    IsPlaying = false;
                    return;
                }
            }

            SetSprite(CurrentFrame);
        }
    }
    //替换Image的Sprite
    private void SetSprite(int index)
    {
        ImageSource.sprite = SpriteFrames[index];
    }
    

    //播放动画
    public void Play()
    {
        IsPlaying = true;
    }
    //暂停播放
    public void Pause()
    {
        IsPlaying = false;
    }
    //继续播放
    public void Resume()
    {
        if (!IsPlaying)
        {
            IsPlaying = true;
        }
    }
    //停止播放
    public void Stop()
    {
        CurrentFrame = 0;
        SetSprite(CurrentFrame);
        IsPlaying = false;
    }
    //重新播放
    public void Restart()
    {
        CurrentFrame = 0;
        SetSprite(CurrentFrame);
        Play();
    }
}
