using System.Collections.Generic;
using SLua;
using UnityEngine;
using UnityEngine.UI;

namespace QUARANIA
{
    /// <summary>
    /// A scrolling list of rows of varying height that keeps cells only for the rows in view. The
    /// rows live in the ScrollRect's content; a row's cell is a copy of m_cellPrototype holding
    /// m_itemCountPerCell items (children named m_itemNamePrefixInPrototype + 0, 1, ...; the cell
    /// itself when there is no prefix). The renderer fills an item as its row comes into view, the
    /// cleaner empties it as the row leaves, and the cell goes back to a pool for the next row.
    /// </summary>
    [CustomLuaClass]
    [RequireComponent(typeof(ScrollRect))]
    public class TableView : MonoBehaviour
    {
        public delegate void ItemRenderer(GameObject item, int index);
        public delegate void ItemCleaner(GameObject item, int index);
        /// <summary>Answers the height of a row (its width when the list runs horizontally).</summary>
        public delegate float ItemCalculator(int row);

        public GameObject m_cellPrototype;
        public int m_itemCountPerCell = 1;
        public string m_itemNamePrefixInPrototype;
        public bool m_isVertical = true;

        // Seconds an animated scroll takes.
        const float ScrollSeconds = 0.3f;

        ItemRenderer m_renderer;
        ItemCleaner m_cleaner;
        ItemCalculator m_calculator;
        int m_itemCount;
        // m_rowEnds[i] is the distance from the list's start to the end of row i.
        float[] m_rowEnds = new float[0];
        readonly Dictionary<int, GameObject> m_visibleCells = new Dictionary<int, GameObject>();
        readonly Stack<GameObject> m_pool = new Stack<GameObject>();
        RangeInt m_visibleRows;
        float m_laidOutScrollY = -1f;
        bool m_animating;
        float m_animFrom, m_animTo, m_animTime;

        public bool isEmpty { get { return m_rowEnds.Length == 0; } }

        public RangeInt visibleRowRange { get { return m_visibleRows; } }

        public float scrollableHeight { get { return Mathf.Max(0f, TotalHeight - ViewHeight); } }

        /// <summary>How far the list is scrolled from its start; setting it clamps and shows the rows then in view.</summary>
        public float scrollY
        {
            get
            {
                var pos = Content.anchoredPosition;
                return m_isVertical ? pos.y : -pos.x;
            }
            set
            {
                value = Mathf.Clamp(value, 0f, scrollableHeight);
                var pos = Content.anchoredPosition;
                if (m_isVertical) pos.y = value; else pos.x = -value;
                Content.anchoredPosition = pos;
                RefreshVisibleRows();
            }
        }

        RectTransform Content { get { return GetComponent<ScrollRect>().content; } }

        float TotalHeight { get { return m_rowEnds.Length == 0 ? 0f : m_rowEnds[m_rowEnds.Length - 1]; } }

        float ViewHeight
        {
            get
            {
                var rect = ((RectTransform)transform).rect;
                return m_isVertical ? rect.height : rect.width;
            }
        }

        int ItemsPerCell { get { return Mathf.Max(1, m_itemCountPerCell); } }

        public void SetItemRenderer(ItemRenderer renderer) { m_renderer = renderer; }

        public void SetItemCleaner(ItemCleaner cleaner) { m_cleaner = cleaner; }

        public void SetItemCalculator(ItemCalculator calculator) { m_calculator = calculator; }

        /// <summary>
        /// Takes a new item count: every row in view is cleaned, the row heights are asked again,
        /// and the rows in view at the kept (clamped) scroll position are rendered.
        /// </summary>
        public void SetItemCount(int count)
        {
            foreach (var row in new List<int>(m_visibleCells.Keys))
                HideRow(row);
            m_visibleRows = new RangeInt(0, 0);
            m_itemCount = Mathf.Max(0, count);
            int rows = (m_itemCount + ItemsPerCell - 1) / ItemsPerCell;
            m_rowEnds = new float[rows];
            float end = 0f;
            for (int i = 0; i < rows; i++)
            {
                end += RowHeight(i);
                m_rowEnds[i] = end;
            }
            var size = Content.sizeDelta;
            if (m_isVertical) size.y = end; else size.x = end;
            Content.sizeDelta = size;
            m_animating = false;
            // The same place, clamped to the new length, with the rows now in view rendered.
            scrollY = scrollY;
        }

        /// <summary>The scroll position that puts the row's top at the view's top (above) or its bottom at the view's bottom.</summary>
        public float GetScrollYForRow(int row, bool above)
        {
            if (isEmpty)
                return 0f;
            row = Mathf.Clamp(row, 0, m_rowEnds.Length - 1);
            float y = above ? RowStart(row) : m_rowEnds[row] - ViewHeight;
            return Mathf.Clamp(y, 0f, scrollableHeight);
        }

        public void ScrollToTop(bool animated) { ScrollTo(0f, animated); }

        public void ScrollToBottom(bool animated) { ScrollTo(scrollableHeight, animated); }

        public void ScrollToRowNoAnimated(int row) { ScrollTo(GetScrollYForRow(row, true), false); }

        public void ScrollToRowAnimated(int row) { ScrollTo(GetScrollYForRow(row, true), true); }

        void ScrollTo(float y, bool animated)
        {
            m_animating = animated;
            if (!animated)
            {
                scrollY = y;
                return;
            }
            m_animFrom = scrollY;
            m_animTo = y;
            m_animTime = 0f;
        }

        void Update()
        {
            if (m_animating)
            {
                m_animTime += Time.deltaTime;
                float t = Mathf.Clamp01(m_animTime / ScrollSeconds);
                m_animating = t < 1f;
                scrollY = Mathf.Lerp(m_animFrom, m_animTo, t);
            }
            // The player drags the content through the ScrollRect: follow where it went.
            if (scrollY != m_laidOutScrollY)
                RefreshVisibleRows();
        }

        float RowHeight(int row)
        {
            if (m_calculator != null)
                return m_calculator(row);
            var rt = m_cellPrototype.transform as RectTransform;
            return rt == null ? 0f : (m_isVertical ? rt.rect.height : rt.rect.width);
        }

        float RowStart(int row) { return row == 0 ? 0f : m_rowEnds[row - 1]; }

        /// <summary>Cleans the rows that left the view and renders the rows that came into it.</summary>
        void RefreshVisibleRows()
        {
            float top = scrollY, bottom = top + ViewHeight;
            m_laidOutScrollY = top;
            int first = 0, count = 0;
            if (!isEmpty)
            {
                // The first row ending below the view's top, then every row starting above its bottom.
                first = FirstRowEndingAfter(top);
                while (first + count < m_rowEnds.Length && RowStart(first + count) < bottom)
                    count++;
            }
            var range = new RangeInt(first, count);
            for (int row = m_visibleRows.start; row < m_visibleRows.end; row++)
                if (row < range.start || row >= range.end)
                    HideRow(row);
            for (int row = range.start; row < range.end; row++)
                if (!m_visibleCells.ContainsKey(row))
                    ShowRow(row);
            m_visibleRows = range;
        }

        int FirstRowEndingAfter(float y)
        {
            int lo = 0, hi = m_rowEnds.Length - 1;
            while (lo < hi)
            {
                int mid = (lo + hi) / 2;
                if (m_rowEnds[mid] > y) hi = mid; else lo = mid + 1;
            }
            return lo;
        }

        void ShowRow(int row)
        {
            var cell = m_pool.Count > 0 ? m_pool.Pop() : Instantiate(m_cellPrototype);
            cell.transform.SetParent(Content, false);
            cell.SetActive(true);
            var rt = cell.transform as RectTransform;
            if (rt != null)
            {
                float start = RowStart(row), height = m_rowEnds[row] - start;
                var size = rt.sizeDelta;
                if (m_isVertical)
                {
                    size.y = height;
                    rt.anchoredPosition = new Vector2(rt.anchoredPosition.x, -start);
                }
                else
                {
                    size.x = height;
                    rt.anchoredPosition = new Vector2(start, rt.anchoredPosition.y);
                }
                rt.sizeDelta = size;
            }
            m_visibleCells[row] = cell;
            for (int i = 0; i < ItemsPerCell; i++)
            {
                var item = ItemOf(cell, i);
                if (item == null)
                    continue;
                int index = row * ItemsPerCell + i;
                // The last row may hold fewer items than a cell has places.
                item.SetActive(index < m_itemCount);
                if (index < m_itemCount && m_renderer != null)
                    m_renderer(item, index);
            }
        }

        void HideRow(int row)
        {
            var cell = m_visibleCells[row];
            m_visibleCells.Remove(row);
            for (int i = 0; i < ItemsPerCell; i++)
            {
                var item = ItemOf(cell, i);
                int index = row * ItemsPerCell + i;
                if (item != null && index < m_itemCount && m_cleaner != null)
                    m_cleaner(item, index);
            }
            cell.SetActive(false);
            m_pool.Push(cell);
        }

        GameObject ItemOf(GameObject cell, int i)
        {
            if (string.IsNullOrEmpty(m_itemNamePrefixInPrototype))
                return i == 0 ? cell : null;
            var t = cell.transform.Find(m_itemNamePrefixInPrototype + i);
            return t == null ? null : t.gameObject;
        }
    }
}
