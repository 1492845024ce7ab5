/*
 * Turns a horizontal ScrollRect into a pager that snaps one page per swipe and highlights a tab
 * for the current page. listPageValue holds the normalized scroll position of each page and is
 * built by ListPageValueInit from the active content children. During a drag OnDrag keeps the
 * position between the neighbouring pages; on release OnEndDrag picks the target page, and Update
 * eases toward it each frame while not dragging.
 */
using SLua;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Events;
using System;
using System.Collections.Generic;

[CustomLuaClass]
public class ScrollPage : MonoBehaviour, IBeginDragHandler, IEndDragHandler, IDragHandler
{
    public float smooting = 5f;
    public List<RectTransform> ImageTabs;
    private ScrollRect srect;
    private bool isDrag;
    private float targetPos;
    private int nowindex;
    private float lastPos;
    public Action<int> OnDragBeginHandler;

    /// <summary>
    /// list个数为要显示的页面数
    /// 如果再不同手机中显示的用户体验都一样，需要重写该脚本
    /// </summary>
    private List<float> listPageValue = new List<float>() { 0 };

    private void Start()
    {
        // The ScrollRect is also fetched lazily in ListPageValueInit and SetStartPage, so those
        // can run before Start.
        if (srect == null)
            srect = this.GetComponent<ScrollRect>();
    }

    private void Onenable()
    {
    }

    public void ListPageValueInit()
    {
        if (srect == null)
            srect = this.GetComponent<ScrollRect>();
        listPageValue.Clear();
        var count = srect.content.childCount;
        int actcount = 0;
        for (int i=0;i<count;i++)
        {
            if(srect.content.GetChild(i).gameObject.activeSelf)
            {
                actcount++;
            }
        }
        count = actcount;
        if (listPageValue.Count != count && count != 0)
        {
            //当srect移除子元素之后长度变化了，要重新计算
            listPageValue.Clear();
            for (int i = 0; i < count; i++)
            {
                // Pages are spaced evenly from 0 to 1: five active pages give 0, 0.25, 0.5, 0.75
                // and 1.
                listPageValue.Add((float)i / (float)(count - 1));
            }
        }
        // Highlights the first tab without changing nowindex.
        UpdateTabs(0);
    }

    // Update is called once per frame
    private void Update()
    {
        if (!isDrag)
        {
            // Covers a fraction Time.deltaTime * smooting of the remaining distance each frame, so
            // the motion slows near the page.
            srect.horizontalNormalizedPosition = Mathf.Lerp(srect.horizontalNormalizedPosition, targetPos, Time.deltaTime * smooting);
            UpdateTabs(nowindex);
        }
    }

    public void UpdateTabs(int index)
    {
        for (int i = 0; i < ImageTabs.Count; i++)
        {
            if (i == index)
            {
                // Every tab needs a SpriteList: sprite 1 marks the current page, sprite 0 the
                // others.
                ImageTabs[i].GetComponent<SpriteList>().SetSpriteIndex(1);
            }
            else
            {
                ImageTabs[i].GetComponent<SpriteList>().SetSpriteIndex(0);
            }
        }
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        lastPos = srect.horizontalNormalizedPosition;
        isDrag = true;
    }

    public void OnDrag(PointerEventData eventData)
    {
        // Clamping to the positions of the pages on either side of nowindex means one drag moves
        // at most one page.
        if (nowindex + 1 <= listPageValue.Count - 1)
        {
            if (srect.horizontalNormalizedPosition > listPageValue[nowindex + 1])
            {
                srect.horizontalNormalizedPosition = listPageValue[nowindex + 1];
            }
        }

        if (nowindex - 1 >= 0)
        {
            if (srect.horizontalNormalizedPosition < listPageValue[nowindex - 1])
            {
                srect.horizontalNormalizedPosition = listPageValue[nowindex - 1];
            }
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        isDrag = false;
        // A swipe must pass a quarter page in normalized units to change page; with five pages
        // that is 0.25 / 4 = 0.0625.
        var temp = srect.horizontalNormalizedPosition;
        //限制只能滑动一页
        //双向
        if (System.Math.Abs(temp - lastPos) > (0.25 / (float)(listPageValue.Count - 1)))
        {
            // Positions outside 0..1 leave the page and target unchanged.
            if (temp < 0)
                return;
            else if (temp > 1)
                return;

            if (temp > lastPos)
            {
                nowindex++;
                targetPos = listPageValue[nowindex];
                // Only a forward move calls the handler, passing the new page as a 1-based number.
                if (OnDragBeginHandler != null)
                    OnDragBeginHandler(nowindex + 1);
            }
            else if (nowindex > 0)
            {
                nowindex--;
                targetPos = listPageValue[nowindex];
            }
        }
    }

    public void SetStartPage()
    {
        if (srect == null)
            srect = this.GetComponent<ScrollRect>();
        srect.horizontalNormalizedPosition = 0;
        targetPos = 0;
        nowindex = 0;
    }
}
