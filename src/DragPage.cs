using System;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Turns pages by a horizontal swipe over its object: a drag that ends more than dragThreshold
/// pixels left of where it began goes to the next page, one that ends as far right to the
/// previous, within 0 to pageCount - 1; onPageChanged gets the new page.
/// </summary>
[SLua.CustomLuaClass]
public class DragPage : MonoBehaviour, IBeginDragHandler, IEndDragHandler
{
    public int pageCount;
    public int curPage;
    public float dragThreshold = 50f;
    public Action<int> onPageChanged;

    private Vector2 beginPos;

    public void OnBeginDrag(PointerEventData eventData)
    {
        beginPos = eventData.position;
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        float dx = eventData.position.x - beginPos.x;
        int page = curPage;
        if (dx < -dragThreshold)
            page++;
        else if (dx > dragThreshold)
            page--;
        if (page == curPage || page < 0 || page >= pageCount)
            return;
        curPage = page;
        if (onPageChanged != null)
            onPageChanged(curPage);
    }
}
