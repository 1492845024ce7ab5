/*
 * Renders UI text as vertical columns that run right to left. Each newline-separated segment goes
 * through the text generator, and its glyph quads are re-sorted by height and moved so each column
 * holds what fits the rect's height. Later columns step left by fontSize times VerticalWidth.
 * HandleText collects the quads in _verts, and OnPopulateMesh aligns, scales and emits them four
 * at a time. Layout stops at the first column that would overflow the rect's width.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class VerticalText : Text
{
    /// <summary>
    /// This is the column width as a multiple of fontSize. The setter clamps it to zero or more,
    /// but a serialized value is not clamped.
    /// </summary>
    [SerializeField] private float m_Width = 1;
    public float VerticalWidth
    {
        get
        {
            return m_Width;
        }
        set
        {
            m_Width = Mathf.Max(0, value);
        }
    }

    /// <summary>
    /// A scratch quad, which after each AlignVertex call holds the segment's final generated quad.
    /// </summary>
    private readonly UIVertex[] _tempVerts = new UIVertex[4];
    private List<UIVertex> _verts = new List<UIVertex>();


    private struct Word
    {
        public UIVertex[] vertex;
    }


    private List<Word> _allWord;

    protected override void OnPopulateMesh(VertexHelper toFill)
    {
        if (font == null)
            return;

        _verts.Clear();

        // We don't care if we the font Texture changes while we are doing our Update.
        // The end result of cachedTextGenerator will be valid for this instance.
        m_DisableFontTextureRebuiltCallback = true;

        Vector2 extents;
        Rect rect = rectTransform.rect;
        extents = rect.size;
        extents.x = 0;
        var settings = GetGenerationSettings(extents);

        int line = HandleText(text, settings);

        float unitsPerPixel = 1 / pixelsPerUnit;
        int vertCount = _verts.Count;

        // Pixel perfect text.
        // 完美的像素文字
        Vector2 roundingOffset = new Vector2(_verts[0].position.x, _verts[0].position.y) * unitsPerPixel;
        // This reads the first vertex, so at least one quad must exist. The snapping difference is
        // added to every vertex when it is non-zero.
        roundingOffset = PixelAdjustPoint(roundingOffset) - roundingOffset;
        toFill.Clear();
        Vector2 textAnchorPivot = GetTextAnchorPivot(alignment);
        if (roundingOffset != Vector2.zero)
        {
            for (int i = 0; i < vertCount; ++i)
            {
                int tempVertsIndex = i & 3;
                _tempVerts[tempVertsIndex] = _verts[i];
                // Moves the block right according to the alignment. With fontSize 20,
                // VerticalWidth 1 and 3 columns, left alignment adds 40 units, center adds 20 and
                // right adds none. Dividing by unitsPerPixel cancels the scaling applied on the
                // next line.
                _tempVerts[tempVertsIndex].position.x += textAnchorPivot.x == 1 ? 0 : fontSize * m_Width * (line - 1) * (1f - textAnchorPivot.x) / unitsPerPixel;
                _tempVerts[tempVertsIndex].position *= unitsPerPixel;
                _tempVerts[tempVertsIndex].position.x += roundingOffset.x;
                _tempVerts[tempVertsIndex].position.y += roundingOffset.y;
                if (tempVertsIndex == 3)
                    toFill.AddUIVertexQuad(_tempVerts);
            }
        }
        else
        {
            for (int i = 0; i < vertCount; ++i)
            {
                int tempVertsIndex = i & 3;
                _tempVerts[tempVertsIndex] = _verts[i];
                _tempVerts[tempVertsIndex].position.x += textAnchorPivot.x == 1 ? 0 : fontSize * m_Width * (line - 1) * (1f - textAnchorPivot.x) / unitsPerPixel; ;
                _tempVerts[tempVertsIndex].position *= unitsPerPixel;
                if (tempVertsIndex == 3)
                    toFill.AddUIVertexQuad(_tempVerts);
            }
        }
        m_DisableFontTextureRebuiltCallback = false;
    }

    private int HandleText(string text, TextGenerationSettings settings)
    {
        //去除空格
        text = text.Replace(" ", string.Empty);
        int line = 0;
        string tempStr = text;
        int indexNew = 0;

        while (indexNew >= 0)
        {
            indexNew = tempStr.IndexOf('\n');
            //搞到最后一行之后计算行数
            if (indexNew < 0)
            {
                AlignVertex(tempStr, settings, ref _verts, _verts.Count / 4, ref line);
                _verts.AddRange(_tempVerts);
                return line;
            }
            string lineText = tempStr.Substring(0, indexNew);
            tempStr = tempStr.Substring(indexNew + 1);

            // start is the quad index where this segment's glyphs begin in _verts. A true result
            // means the width is full, so any remaining segments are dropped.
            if (AlignVertex(lineText, settings, ref _verts, _verts.Count / 4, ref line))
            {
                _verts.AddRange(_tempVerts);
                return line;
            }
        }
        return line;
    }

    private bool AlignVertex(string text, TextGenerationSettings settings, ref List<UIVertex> vertexs, int start, ref int line)
    {
        //在第一行
        int inline = 1;
        Vector2 textAnchorPivot = GetTextAnchorPivot(alignment);
        // These overflow settings override the component's own. The generator's last quad is kept
        // out of the word list and is restored at the end.
        settings.verticalOverflow = VerticalWrapMode.Overflow;
        settings.horizontalOverflow = HorizontalWrapMode.Wrap;
        settings.alignByGeometry = true;
        settings.resizeTextForBestFit = false;
        //一串字符中换行符（\n)将一串字符分割成几段进行处理
        cachedTextGenerator.Populate(text, settings);
        IList<UIVertex> generatedVerts = cachedTextGenerator.verts;
        //换行标记
        bool needLineChange = false;
        int vertCount = generatedVerts.Count - 4;
        _allWord = new List<Word>();
        for (int i = 0; i < vertCount; ++i)
        {
            int tempVertsIndex = i & 3;
            _tempVerts[tempVertsIndex] = generatedVerts[i];
            if (tempVertsIndex == 3)
            {
                Word word = new Word();
                word.vertex = new UIVertex[4];
                _tempVerts.CopyTo(word.vertex, 0);
                _allWord.Add(word);
            }
        }

        // Sorts glyphs from highest to lowest, and their order in the vertex list follows this
        // sort.
        _allWord.Sort((a, b) => { return a.vertex[0].position.y < b.vertex[0].position.y ? 1 : -1; });

        //实际偏移成都
        float vertoffet = 0;
        //实际高度
        float trueHegiht = rectTransform.rect.height * settings.scaleFactor;
        //计算没一个字的y偏移
        var pivot = rectTransform.pivot;
        // 当前文本块高度
        float allHeight = 0;
        //如果有字的话就第一个字是y轴上最高点
        if (vertCount > 0)
        {
            // The gap from the rect's top edge to the highest glyph, floored at zero, is
            // subtracted from every glyph so the first starts at the top.
            allHeight = Mathf.Max(0f, _allWord[0].vertex[0].position.y - trueHegiht * (1 - pivot.y));
        }

        //全文第一行字初始偏移坐标
        float lastLineStart = 0;
        //段落开始索引
        int startIndex = start;
        //段落结束索引
        int endIndex = start;
        //文本列宽
        float columnWidth = base.fontSize * m_Width;
        int j;
        for (j = 0; j < _allWord.Count; j++)
        {
            // 遍历文本中所有的字
            var word = _allWord[j];
            float value = word.vertex[3].position.y - trueHegiht * (1 - pivot.y) - allHeight;
            value -= vertoffet;
            // A new column starts when a glyph's bottom falls more than half a unit below the
            // current column. With height 100 and one column, a value of -100.6 crosses -100.5.
            if (value < -inline * trueHegiht - 0.5)
            {
                // vertex[1] minus vertex[3] is the glyph's height, so this offset puts the spilled
                // glyph's top at the new column's top.
                vertoffet += value + inline * trueHegiht + word.vertex[1].position.y - word.vertex[3].position.y;
                // 进入了下一行
                inline++;
                startIndex = endIndex;
                endIndex = j + start;
                for (int k = startIndex; k < endIndex; k++)
                {
                    // 遍历该行的四个顶点，做偏移旋转
                    for (int o = 0; o < 4; o++)
                    {
                        //把这一行的每个字的四个顶点都偏移到当前行
                        var tempVert = vertexs[k * 4 + o];
                        // Moves the finished column down by its unused height times the vertical
                        // alignment: none for top, half for middle, all for bottom.
                        tempVert.position.y -= (1 - textAnchorPivot.y) * (trueHegiht + lastLineStart);
                        vertexs[k * 4 + o] = tempVert;
                    }
                }
            }
            lastLineStart = word.vertex[3].position.y + (inline - 1) * trueHegiht - vertoffet - allHeight - (1 - pivot.y) * trueHegiht;
            // If the next column would exceed the rect's width, this glyph and all after it are
            // dropped, and needLineChange makes HandleText stop.
            if ((inline + line) * columnWidth > rectTransform.rect.width)
            {
                // 当已经写完所有文字之后，进入下一行表示为空行，需要剔除掉
                inline--;
                needLineChange = true;
                break;
            }
            for (int k = 0; k < 4; k++)
            {
                word.vertex[k].position.y += (inline - 1) * trueHegiht - vertoffet - allHeight;
                // Shifts each glyph left by one column width per earlier column, including columns
                // from earlier segments counted in line.
                word.vertex[k].position.x -= (line + inline - 1) * columnWidth * settings.scaleFactor;
                word.vertex[k].position.x += rectTransform.rect.size.x * (textAnchorPivot.x - rectTransform.pivot.x) * settings.scaleFactor;
            }
            vertexs.AddRange(word.vertex);
        }

        // The last column is aligned vertically only when this segment produced more than one
        // column.
        startIndex = endIndex;
        endIndex = start + j;

        // 跳行
        for (int k = startIndex; k < endIndex && inline > 1; k++)
        {
            // 遍历该行的四个顶点，做偏移旋转
            for (int o = 0; o < 4; o++)
            {
                //把这一行的每个字的四个顶点都偏移到当前行
                var tempVert = vertexs[k * 4 + o];
                tempVert.position.y -= (1 - textAnchorPivot.y) * (trueHegiht + lastLineStart);
                vertexs[k * 4 + o] = tempVert;
            }
        }
        // This needs at least four generated vertices. HandleText appends this quad after the
        // segment's glyphs.
        _tempVerts[0] = generatedVerts[generatedVerts.Count - 4];
        _tempVerts[1] = generatedVerts[generatedVerts.Count - 3];
        _tempVerts[2] = generatedVerts[generatedVerts.Count - 2];
        _tempVerts[3] = generatedVerts[generatedVerts.Count - 1];

        line = line + inline;
        return needLineChange;
    }
}
