/*
 * Turns a horizontal ScrollRect into a paged view that keeps at most three page objects (previous,
 * current and next) and fills them through the hasPage, showPage and clearPage delegates. Handlers
 * must be set, for example with SetHandler, before Init can build the pages. Awake also calls
 * Init, but Init returns early while hasPage or showPage is null. When a drag ends, OnEndDrag
 * picks a target normalized scroll position and Update eases toward it. OnEndLerp then shifts the
 * window by one page, caches the page that fell out and spawns a new neighbour.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.EventSystems;

//滑动页
[SLua.CustomLuaClass]
public class Pages: MonoBehaviour
    ,IBeginDragHandler, IDragHandler, IEndDragHandler
{
    public ScrollRect scrollRect;
    public GameObject pageTemplate;
    public GameObject itemTemplate;
    public int elemsPerRow;
    public int elemsPerColumn;
    public HasPage hasPage;
    public ShowPage showPage;
    public ClearPage clearPage;
    public OnPageChanged onPageChanged;

    private bool isDragging = false;
    private bool needLerp = false;
    private Transform template;
    private Transform prevPage;
    private Transform nextPage;
    private Transform curPage;
    private int page;
    public float smooting = 5f;
    /// <summary>
    /// Hidden pages are kept here so SpawnPage can reuse them instead of instantiating again.
    /// </summary>
    private List<Transform> cachedPages = new List<Transform>();

    private bool inited = false;
    /// <summary>
    /// This is -1 after a drag toward the next page, 1 toward the previous page and 0 when the page
    /// does not change. OnEndLerp reads it.
    /// </summary>
    private int dragDir = 0;
    float targetHNP = 0;


       void Awake()
    {
        Debug.Log("Pages.Awake");
        inited = false;
        scrollRect = transform.GetComponent<ScrollRect>();
        // The first child of the content is treated as the template and hidden.
        template = scrollRect.content.GetChild(0);
        template.gameObject.SetActive(false);
        page = 1;
        isDragging = false;
        needLerp = false;
        dragDir = 0;

        Debug.Log("Pages.Awake " + (cachedPages != null).ToString());
        Init();
    }

    public void Init()
    {
        if (hasPage == null || showPage == null)
        {
            return;
        }

        if (inited) return;
        inited = true;

        // Pages are spawned in the order previous, current, next, and each SetParent in SpawnPage
        // places the page last among its siblings. That gives the left-to-right order the position
        // maths in CalcHNP assumes.
        if(hasPage(page-1))
        {
            prevPage = SpawnPage();
            prevPage.gameObject.name = (page-1).ToString();
            showPage(page-1, prevPage);
        }

        // The current page object is always created, even when hasPage(page) is false, so
        // GetShowPages counts at least one.
        curPage = SpawnPage();
        curPage.gameObject.name = page.ToString();
        if (hasPage(page))
        {
            showPage(page, curPage);
        }       

        if (hasPage(page + 1))
        {
            nextPage = SpawnPage();
            nextPage.gameObject.name = (page + 1).ToString();
            showPage(page + 1, nextPage);
        }

        Rearrange();
    }

    public void SetHandler(HasPage _hasPage, ShowPage _showPage, ClearPage _clearPage)
    {
        hasPage = _hasPage;
        showPage = _showPage;
        clearPage = _clearPage;
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        // While a snap animation runs, new drags are ignored. Because isDragging stays false, the
        // matching OnEndDrag also returns at once.
        if (needLerp) return;
        isDragging = true;
    }

    public void OnDrag(PointerEventData eventData)
    {
    }

    //END拖动或者纠正滑动
    public void OnEndDrag(PointerEventData eventData)
    {
        if (!isDragging) return;
        isDragging = false;
        needLerp = true;
        int show = GetShowPages();
        float prevhnp = CalcHNP(GetPrevPageIdx(), show);
        float curhnp = CalcHNP(GetCurPageIdx(), show);
        float nexthnp = CalcHNP(GetNextPageIdx(), show);


        targetHNP = curhnp;

        // A horizontal movement of 5 pixels or less from the press point snaps back to the current
        // page. Dragging left targets the next page and dragging right targets the previous one;
        // if that neighbour is null, the target stays on the current page.
        if (Mathf.Abs(eventData.position.x - eventData.pressPosition.x)<=5)
        {
            targetHNP = curhnp;
            dragDir = 0;
        }
        else
        {
            if (eventData.position.x < eventData.pressPosition.x)
            {
                targetHNP = nextPage ? nexthnp : curhnp;
                dragDir = nextPage ? -1 : 0;
            }
            else
            {
                targetHNP = prevPage ? prevhnp : curhnp;
                dragDir = prevPage ? 1 : 0;
            }
        }

        Debug.Log("OnEndDrag targetHNP:" + targetHNP);
    }
    
    void OnEndLerp()
    {
        if (dragDir < 0)
        {
            //向左边滚动刷新右边
            ReclaimPage(page-1, prevPage);

            page = page + 1;
            prevPage = curPage;
            curPage = nextPage;

            

            if (hasPage(page + 1))
            {
                nextPage = SpawnPage();
                // The new next page goes last so it sits to the right. In the other branch,
                // SetAsFirstSibling keeps a new previous page on the left.
                nextPage.SetAsLastSibling();
                showPage(page + 1, nextPage);
            }
            else
            {
                nextPage = null;
            }
        }
        else if (dragDir > 0)
        {
            //向右边滚动刷新左边

            ReclaimPage(page + 1, nextPage);

            page = page - 1;

            nextPage = curPage;
            curPage = prevPage;
            
            if (hasPage(page - 1))
            {
                prevPage = SpawnPage();
                prevPage.SetAsFirstSibling();
                showPage(page - 1, prevPage);
            }
            else
            {
                prevPage = null;
            }
            
        }

        // The current page's index changes whenever a previous page appears or disappears, so the
        // scroll position is reset to it.
        Rearrange();
        dragDir = 0;
    }

    void Update()
    {
        if (needLerp)
        {
            scrollRect.horizontalNormalizedPosition = Mathf.Lerp(scrollRect.horizontalNormalizedPosition, targetHNP, Time.deltaTime * smooting);

            
            // Each frame the lerp closes a fraction Time.deltaTime * smooting of the gap, about 8
            // percent with the default 5 at 60 fps. It never quite reaches the target, so the
            // position is snapped once it is within 0.003.
            if (Mathf.Abs(scrollRect.horizontalNormalizedPosition - targetHNP) < 0.003)
            {
                Debug.Log("Update lerg end");
                scrollRect.horizontalNormalizedPosition = targetHNP;
                needLerp = false;
                OnEndLerp();
            }
        }
    }
    //创建1页
    Transform SpawnPage()
    {
        Transform result = null;
        Debug.Log("SpawnPage" + (cachedPages!=null).ToString());
        // The oldest cached page is reused first.
        if (cachedPages.Count >= 1)
        {
            result = cachedPages[0];
            cachedPages.RemoveAt(0);
        }
        else
        {
            result = GameObject.Instantiate(pageTemplate).transform;
        }
        result.gameObject.SetActive(true);
        result.SetParent(pageTemplate.transform.parent);
        result.localScale = new Vector3(1, 1, 1);
        Vector3 p = result.localPosition;
        p.z = 0.0f;
        result.localPosition = p;
        return result;
    }

    public delegate void ClearPage(Transform t);

    public delegate bool HasPage(int page);

    public delegate void OnPageChanged(int page);

    public delegate void ShowPage(int page, Transform t);

    void ReclaimPage(int pg, Transform t)
    {
        if(t!=null)
        {
            
            // clearPage is optional; the page is hidden and cached either way.
            if (clearPage != null)
            {
                clearPage(t);
            }

            
            cachedPages.Add(t);
            t.gameObject.SetActive(false);

        }
        
    }

    void Rearrange()
    {
        int show = GetShowPages();
        int idx = 0;
        if (prevPage) idx++;

        scrollRect.horizontalNormalizedPosition = CalcHNP(idx, show);
        Debug.Log("Rearrange hnp" + scrollRect.horizontalNormalizedPosition.ToString());
    }

    /// <summary>
    /// These sample handlers label a page object through its child named Text.
    /// </summary>
    public bool _showPage(int page, Transform t)
    {
        Debug.Log("_showPage " + page.ToString());
        t.gameObject.name = "page" + page.ToString();
        Text l = t.Find("Text").GetComponent<Text>();
        l.text = page.ToString();
        return true;
    }

    public bool _hasPage(int page)
    {
        return true;
    }

    public bool _clearPage(Transform t)
    {
        Text l = t.Find("Text").GetComponent<Text>();
        l.text = "clear";
        return true;
    }

    int GetShowPages()
    {
        int total = 0;
        if (prevPage) total ++;
        if (curPage) total++;  
        if (nextPage) total++;
        return total;
    }

    float CalcHNP(int pageIdx, int total)
    {
        float hnp = 0;
        if (total == 1)
        {
            hnp = 0;
        }
        else
        {
            // Pages are spread evenly over 0 to 1. With three pages, index 1 gives 0.5 and index 2
            // gives 1, and a single page sits at 0.
            hnp = 1f * pageIdx / (total - 1);
        }

        Debug.Log("CalcHNP pageIdx" + pageIdx + " total" + total + " hnp" + hnp);
        return hnp;
    }

    int GetPrevPageIdx()
    {
        return 0;
    }


    int GetCurPageIdx()
    {
        // Indexes follow sibling order, so the current page is at index 1 only when a previous
        // page exists.
        return prevPage ? 1 : 0;
    }

    int GetNextPageIdx()
    {
        return prevPage ? 2 : 1;
    }
}
