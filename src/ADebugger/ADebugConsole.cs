/*
 * Shows live integer readouts on screen for debugging. Callers register a name with a getter;
 * Update polls plain values every frame and charts every FramesPerSample frames, pushing each
 * chart sample into a ring buffer. OnGUI then draws each name with its latest value, plus one bar
 * per buffered sample for charts. Registering an existing name replaces its entry, and disabling
 * the component clears every entry, so registrations must be repeated after it is re-enabled.
 */
using System.Collections.Generic;
using UnityEngine;

namespace ADebugger
{
    public class ADebugConsole : MonoBehaviour
    {
        public delegate int PropertyGetter();

        public GUIStyle Style;
        /// <summary>
        /// Keyed by display name. Prop is a class, so Update changes each entry in place while
        /// enumerating and never writes back to the dictionary.
        /// </summary>
        private readonly Dictionary<string, Prop> _properties = new Dictionary<string, Prop>();

        /// <summary>
        /// 左侧与屏幕左侧边缘的距离
        /// </summary>
        public int LeftSpace = 250;

        private void OnDisable()
        {
            _properties.Clear();
        }

        private void Update()
        {
            foreach (var i in _properties)
            {
                var p = i.Value;
                if (!p.IsChart)
                {
                    p.CurValue = p.Getter();
                }
                else
                {
                    if (p.FramesPerSample == 1)
                    {
                        p.CurValue = p.Getter();
                        p.Values.PushBack(p.CurValue);
                    }
                    else
                    {
                        // With FramesPerSample 3, frames one and two only count up; on frame three
                        // the counter reaches 3, the getter is sampled and the counter resets to
                        // 0. A value of 0 or below also lands here and samples every frame.
                        ++p.ThisSampleFrames;
                        if (p.ThisSampleFrames >= p.FramesPerSample)
                        {
                            p.CurValue = p.Getter();
                            p.Values.PushBack(p.CurValue);
                            p.ThisSampleFrames = 0;
                        }
                    }
                }
            }
        }

        public void ClearProperties()
        {
            _properties.Clear();
        }

        /// <summary>
        /// 添加单个属性
        /// </summary>
        /// <param name="prop">属性名</param>
        /// <param name="getter">值获取者</param>
        public void AddProperty(string prop, PropertyGetter getter)
        {
            // A fresh Prop replaces any entry of the same name, so a chart registered under that
            // name becomes a plain value and loses its samples.
            var p = new Prop {Getter = getter};
            if (_properties.ContainsKey(prop))
            {
                _properties[prop] = p;
            }
            else
            {
                _properties.Add(prop, p);
            }
        }

        /// <summary>
        /// 添加单柱属性
        /// </summary>
        /// <param name="prop">属性名</param>
        /// <param name="getter">值获取者</param>
        /// <param name="min">柱子值的下限</param>
        /// <param name="max">柱子值的上限</param>
        /// <param name="framesPerSample">采样比率</param>
        /// <param name="sampleCnt">采样数->意味着柱子数量</param>
        /// <param name="chartWidth">柱子宽度</param>
        /// <param name="chartHeight">柱子高度</param>
        public void AddPropertyChart(string prop, PropertyGetter getter, int min, int max, int framesPerSample,
            int sampleCnt, int chartWidth, int chartHeight)
        {
            // CurValue shows 0 and no bars are drawn until the first sample is taken.
            var p = new Prop
            {
                Getter = getter,
                IsChart = true,
                Min = min,
                Max = max,
                FramesPerSample = framesPerSample,
                Values = new RingBuffer<int>(sampleCnt),
                ChartWidth = chartWidth,
                ChartHeight = chartHeight
            };
            if (_properties.ContainsKey(prop))
            {
                _properties[prop] = p;
            }
            else
            {
                _properties.Add(prop, p);
            }
        }

        private void OnGUI()
        {
            GUILayout.BeginHorizontal();
            GUILayout.Space(LeftSpace);
            GUILayout.BeginVertical();
            GUI.color = Color.red;

            foreach (var i in _properties)
            {
                var p = i.Value;
                GUILayout.Label(i.Key + ": " + p.CurValue);
                if (p.IsChart)
                {
                    // The 1x1 rect is reserved only to learn the chart's top-left corner. Space
                    // then reserves ChartHeight so the next label sits below, while the bars are
                    // drawn at absolute positions from sx and sy.
                    var r = GUILayoutUtility.GetRect(1.0f, 1.0f);
                    var sx = r.x;
                    var sy = r.y;
                    GUILayout.Space(p.ChartHeight);
                    for (var j = 0; j < p.Values.Size; ++j)
                    {
                        var value = p.Values[j];
                        GUI.Box(GetRect(p, sx, sy, j, value), string.Empty, Style);
                    }
                }
            }

            GUILayout.EndVertical();
            GUILayout.EndHorizontal();
        }

        private Rect GetRect(Prop p, float sx, float sy, int i, int value)
        {
            // With Min 0, Max 60, value 30 and ChartHeight 100, the fraction 0.5 gives a 50-pixel
            // bar placed at sy+50, so it grows up from the chart's bottom edge. Values outside
            // Min..Max clamp to an empty or full bar, and bar i sits i*ChartWidth to the right.
            var barHeight = Mathf.Clamp01((float) (value - p.Min) / (p.Max - p.Min)) * p.ChartHeight;
            return new Rect(sx + p.ChartWidth * i, sy + p.ChartHeight - barHeight, p.ChartWidth, barHeight);
        }

        private class Prop
        {
            public PropertyGetter Getter;
            public bool IsChart;
            public int Min;
            public int Max;

            /// <summary>
            /// 每多少帧更新一次数据
            /// </summary>
            public int FramesPerSample;

            public int ChartWidth;
            public int ChartHeight;

            public int CurValue;
            public RingBuffer<int> Values;
            /// <summary>
            /// Frames counted since the last sample; only used when FramesPerSample is not 1.
            /// </summary>
            public int ThisSampleFrames;
        }
    }
}
