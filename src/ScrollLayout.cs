/*
 * Shows a long vertical list using only enough clones of a template item to fill the viewport, and
 * fills each clone through the itemrender callback with the data index it stands for. topindex is
 * the index the next item added above would get and bottomindex the one the next item added below
 * would get, so the shown items cover topindex+1 through bottomindex-1. Each drag step moves the
 * content and adds at most one item at the edge that opened up; ending the drag removes items that
 * left the viewport on the other side. Before each add or removal the content pivot is moved to
 * the edge that should stay fixed.
 */
using SLua;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

[CustomLuaClass]
public class ScrollLayout : UIBehaviour, IDragHandler, IEndDragHandler
{
    public RectTransform scrollviewrt;
    public RectTransform contentrt;
    public RectTransform itemrt;
    public Transform content;
    public VerticalLayoutGroup layoutgroup;
    public int ItemCount;
    public ItemRenderer itemrender;
    public float lastdeltay = 0;
    /// <summary>
    /// Kept in the same top-to-bottom order as the content children, with golist[0] the top item.
    /// </summary>
    public List<GameObject> golist = new List<GameObject>();

    int topindex = -1;
    int bottomindex = 0;
    public delegate void ItemRenderer(GameObject item, int idx);
    public void InitData(int count, ItemRenderer renderItem)
    {
        ItemCount = count;
        itemrender = renderItem;
        var height = scrollviewrt.rect.height;
        // Items needed to fill the viewport, rounded to nearest: a 500-high viewport with 120-high
        // items gives 4.17 + 0.5, truncated to 4.
        int num = (int)(height / itemrt.rect.height + 0.5);
        for (int i = 0; i < num; i++)
        {
            // addbottom returns null without adding once bottomindex reaches ItemCount, so a short
            // list stops early.
            addbottom();
        }
    }

    public void InitItemRender(ItemRenderer renderItem)
    {
        itemrender = renderItem;
    }

    public void InitTotalNum(int count)
    {
        ItemCount = count;
    }

    public void InitFromBottom(int startIndex)
    {
        if (startIndex >= ItemCount || startIndex < 0)
            return;
        Clear();
        // Pivot at the bottom and content placed one viewport height down, so items inserted above
        // grow the content upward.
        setcontentTop(false);
        var height = scrollviewrt.rect.height;
        int num = (int)(height / itemrt.rect.height + 0.5);
        // startIndex is drawn at the bottom and earlier items are stacked above it; with
        // startIndex 10 and room for 4, items 7 to 10 are shown, leaving topindex 6 and
        // bottomindex 11.
        topindex = startIndex;
        bottomindex = startIndex + 1;
        for (int i = 0; i < num; i++)
        {
            if (topindex >= ItemCount || topindex < 0)
                return;

            var go = GameObject.Instantiate(itemrt.gameObject);
            golist.Add(go);
            DisplayGo(go, topindex--);
            go.SetActive(true);
            go.transform.SetParent(contentrt, false);
            go.transform.SetAsFirstSibling();
        }
    }

    /// <summary>
    /// 从顶部开始显示item
    /// </summary>
    /// <param name="startIndex"></param>
    public void InitFromTop(int startIndex)
    {
        if (startIndex >= ItemCount)
        {
            Debug.LogError("InitFromTop startIndex >= ItemCount");
            return;
        }
        setcontentTop(true);
    }

    public void AddToBottom()
    {
    }

    public void OnDrag(PointerEventData eventData)
    {
        // Stored so OnEndDrag knows which way the last drag step went.
        lastdeltay = eventData.delta.y;
        move(eventData.delta.y);
        // A positive delta moves the content up and opens space at the bottom; a negative one
        // opens space at the top.
        if (eventData.delta.y > 0)
        {
            AddBottomItem();
        }
        else if (eventData.delta.y < 0)
        {
            AddTopItem();
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        if (content.childCount == 0)
        {
            return;
        }
        if (lastdeltay > 0)
        {
            // Runs once per child and each pass removes at most one item; childCount does not
            // shrink during the loop because Destroy is deferred.
            for (int i=0;i<content.childCount;i++)
            {
                RemoveTopItem();
            }
        }
        else if (lastdeltay < 0)
        {
            for (int i = 0; i < content.childCount; i++)
            {
                RemoveBottomItem();
            }
        }
    }

    public void move(float pos)
    {
        // GetWorldCorners fills bottom-left, top-left, top-right, bottom-right, so index 0 gives
        // the bottom edge and index 1 the top edge.
        Vector3[] scrollpos = new Vector3[4];
        scrollviewrt.GetWorldCorners(scrollpos);
        Vector3[] contentpos = new Vector3[4];
        contentrt.GetWorldCorners(contentpos);
        // Dragging up stops once the content bottom is already above the viewport bottom; dragging
        // down stops once the content top is below the viewport top.
        if (pos > 0 && contentpos[0].y > scrollpos[0].y)
        {
            return;
        }
        else if (pos < 0 && contentpos[1].y < scrollpos[1].y)
        {
            return;
        }
        // The screen-pixel delta is multiplied by the x component of lossyScale to get a world
        // distance for the y move.
        content.Translate(new Vector2(0, pos * content.lossyScale.x));
    }

    public void ResetPivot(bool atTop)
    {
        // Swaps the pivot between top (y 1) and bottom (y 0) and shifts the position by the rect
        // height so the content stays put: height 600 at y 0 with pivot top becomes y -600 with
        // pivot bottom. Pivots other than exactly 0 or 1 are left unchanged.
        var pivot = contentrt.pivot;
        var height = contentrt.rect.height;
        var pos = contentrt.localPosition;
        if(pivot.y==1&&!atTop)
        {
            pos.y -= height;

            pivot.y = atTop ? 1 : 0;
            contentrt.pivot = pivot;
            contentrt.localPosition = pos;
        }
        
        else if (pivot.y == 0)
        {
            if (atTop)
            {
                pos.y += height;

                pivot.y = atTop ? 1 : 0;
                contentrt.pivot = pivot;
                contentrt.localPosition = pos;
            }
        }
    }

    public GameObject AddBottomItem()
    {
        // With the pivot at the top, appending a child lengthens the content downward without
        // moving the items already shown.
        ResetPivot(true);
        if (contentrt.childCount == 0)
        {
            return addbottom();
        }
        var item = contentrt.GetChild(contentrt.childCount - 1).gameObject.GetComponent<RectTransform>();
        // An item is added only when the last item's bottom edge has risen above the viewport
        // bottom, leaving a gap.
        if (bottomhigherbottom(item, scrollviewrt))
        {
            return addbottom();
        }
        return null;
    }

    public bool RemoveTopItem()
    {
        ResetPivot(true);
        var first = golist[0].GetComponent<RectTransform>();
        var last=golist[golist.Count-1].GetComponent<RectTransform>();
        // The top item is removed only when its bottom edge is above the viewport top, so it is
        // wholly out of sight.
        if (bottomhighertop(first, scrollviewrt))
        {
            return removetop();
        }
        return false;
    }

    public GameObject AddTopItem()
    {
        // Pivot at the bottom so that inserting a child above the others lengthens the content
        // upward.
        ResetPivot(false);
        if (contentrt.childCount == 0)
        {
            return addtop();
        }
        var item = contentrt.GetChild(0).gameObject.GetComponent<RectTransform>();
        // Added only when the first item's top edge has dropped below the viewport top.
        if (toplower(item, scrollviewrt))
        {
            return addtop();
        }
        return null;
    }

    public bool RemoveBottomItem()
    {
        ResetPivot(false);
        var first = golist[0].GetComponent<RectTransform>();
        var last = golist[golist.Count - 1].GetComponent<RectTransform>();
        // Removed only when the last item's top edge is below the viewport bottom, fully out of
        // view.
        if (toplowerbottom(last, scrollviewrt))
        {
            return removebottom();
        }
        return false;
    }

    /// <summary>
    /// These edge tests compare the world y of the item's bottom (corner 0) or top (corner 1) with
    /// the viewport's; topbellowbottom and toplowerbottom make the same test.
    /// </summary>
    public bool bottomhighertop(RectTransform item, RectTransform sv)
    {
        Vector3[] svworlds = new Vector3[4];
        sv.GetWorldCorners(svworlds);
        Vector3[] worlds = new Vector3[4];
        item.GetWorldCorners(worlds);
        if (worlds[0].y >svworlds[1].y)
            return true;
        return false;
    }

    public bool topbellowbottom(RectTransform item, RectTransform sv)
    {
        Vector3[] svworlds = new Vector3[4];
        sv.GetWorldCorners(svworlds);
        Vector3[] worlds = new Vector3[4];
        item.GetWorldCorners(worlds);
        if (worlds[1].y < svworlds[0].y)
            return true;
        return false;
    }

    public bool toplowerbottom(RectTransform item, RectTransform sv)
    {
        Vector3[] svworlds = new Vector3[4];
        sv.GetWorldCorners(svworlds);
        Vector3[] worlds = new Vector3[4];
        item.GetWorldCorners(worlds);
        if (worlds[1].y < svworlds[0].y)
            return true;
        return false;
    }

    public bool bottomhigherbottom(RectTransform item, RectTransform sv)
    {
        Vector3[] svworlds = new Vector3[4];
        sv.GetWorldCorners(svworlds);
        Vector3[] worlds = new Vector3[4];
        item.GetWorldCorners(worlds);
        if (worlds[0].y >svworlds[0].y)
            return true;
        return false;
    }

    public bool toplower(RectTransform item, RectTransform sv)
    {
        Vector3[] svworlds = new Vector3[4];
        sv.GetWorldCorners(svworlds);
        Vector3[] worlds = new Vector3[4];
        item.GetWorldCorners(worlds);
        if (worlds[1].y < svworlds[1].y)
            return true;
        return false;
    }

    public GameObject addtop()
    {
        // A negative topindex means nothing lies above item 0.
        if (topindex < 0)
            return null;
        var go = GameObject.Instantiate(itemrt.gameObject);
        golist.Insert(0, go);
        DisplayGo(go, topindex--);
        go.SetActive(true);
        go.transform.SetParent(contentrt, false);
        go.transform.SetAsFirstSibling();
        return go;
    }

    public GameObject addbottom()
    {
        // bottomindex equal to ItemCount means the last item is already shown.
        if (bottomindex >= ItemCount)
            return null;
        var go = GameObject.Instantiate(itemrt.gameObject);
        golist.Add(go);
        DisplayGo(go, bottomindex++);
        go.SetActive(true);
        go.transform.SetParent(contentrt, false);
        go.transform.SetAsLastSibling();
        return go;
    }

    public bool removetop()
    {
        // topindex steps down so the removed index is rendered again by the next addtop.
        topindex++;
        GameObject go = golist[0];
        var itemRect = go.GetComponent<RectTransform>();
        // Removing the top child lets the layout pull the rest up by the item height plus spacing;
        // moving the content down by that amount in world units keeps them in place.
        contentrt.Translate(new Vector2(0, (-itemRect.rect.height - layoutgroup.spacing) * contentrt.lossyScale.x));
        golist.Remove(go);
        GameObject.Destroy(go);
        return true;
    }

    public bool removebottom()
    {
        // bottomindex steps back so the next addbottom renders this index again.
        bottomindex--;
        GameObject go = golist[golist.Count - 1];
        var itemRect = go.GetComponent<RectTransform>();
        // Mirror of removetop: the content moves up by height plus spacing so the remaining items
        // keep their screen position.
        contentrt.Translate(new Vector2(0, (itemRect.rect.height + layoutgroup.spacing) * contentrt.lossyScale.x));
        golist.Remove(go);
        GameObject.Destroy(go);
        return true;
    }

    public void Clear()
    {
        // The indices go back to those of a new layout. Children are destroyed at frame end, so
        // childCount still includes them until then.
        topindex = -1;
        bottomindex = 0;
        for (int i = 0; i < content.childCount; i++)
        {
            GameObject.Destroy(content.GetChild(i).gameObject);
        }

        golist =new List<GameObject>();
    }

    public void DisplayGo(GameObject go, int index)
    {
        // With no renderer set the clone stays an unfilled copy of the template.
        if (itemrender != null)
        {
            itemrender(go, index);
        }
    }

    public void setcontentTop(bool top)
    {
        var pivot = contentrt.pivot;
        var localpos = contentrt.anchoredPosition;
        // top puts the pivot on the top edge at y 0; bottom puts it on the bottom edge at minus
        // the viewport height, e.g. -800 for an 800-high viewport.
        pivot.y = top ? 1 : 0;
        localpos.y = top ? 0 : -scrollviewrt.rect.height;
        contentrt.pivot = pivot;
        contentrt.anchoredPosition = localpos;
    }
}
