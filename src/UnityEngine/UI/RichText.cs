/*
 * A Text component that turns <link id=...>label</link> markup into clickable regions and places
 * AnimateImageRender entries at <quad ...> tags. Setting text runs OnTextChange, which strips link
 * tags out of m_Text, records link and quad ranges as vertex indices at four per character, refits
 * the height and registers each quad with the renderer on an AnimatesRoot child. After the base
 * mesh is built, OnPopulateMesh turns link ranges into per-line bounds and positions the quads;
 * OnPointerClick tests clicks against those bounds and reports the link id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine.EventSystems;
using UnityEngine.UI;
namespace UnityEngine.UI
{
	[AddComponentMenu("UI/RichText", 500)]
	public class RichText : Text, IPointerClickHandler
	{
		/// <summary>
		/// Group 1 is the id (no spaces, newlines or '&gt;'), group 2 the label, matched lazily so
		/// each link ends at its own closing tag.
		/// </summary>
		private static readonly Regex s_HyperlinkRegex = new Regex(@"<link id=([^>\n\s]+)>(.*?)(</link>)");
		public readonly List<HyperlinkData> HyperlinkDatas = new List<HyperlinkData>();
		private static readonly Regex s_QuadRegex = new Regex(@"<quad name=(.+?) size=(\d*\.?\d+%?) width=(\d*\.?\d+%?)");
		private static readonly StringBuilder s_StringBuilder = new StringBuilder();
		private AnimateImageRender m_AnimateRender;
		private GameObject m_AnimatesRoot;
		private List<int> animateIndexs = new List<int>();
		private List<int> animateEndIndexs = new List<int>();
		public bool AutoFixHeight;

		public Action<string> m_OnHyperLinkClick;

		private void InitAnimateRender()
		{
			if (this.m_AnimatesRoot && this.m_AnimateRender)
			{
				return;
			}
			var trans = this.transform.Find("AnimatesRoot");
			if (trans)
			{
				this.m_AnimatesRoot = trans.gameObject;
				if (!this.m_AnimateRender)
					this.m_AnimateRender = m_AnimatesRoot.GetComponent<AnimateImageRender>();
				if (!this.m_AnimateRender)
					this.m_AnimateRender = m_AnimatesRoot.AddComponent<AnimateImageRender>();
			}

			if (null == this.m_AnimatesRoot)
			{
				this.m_AnimatesRoot = new GameObject();
				this.m_AnimatesRoot.AddComponent<RectTransform>();
				this.m_AnimatesRoot.transform.SetParent(this.transform);
				var anchMin = this.m_AnimatesRoot.GetComponent<RectTransform>().anchorMin;
				anchMin.x = 0f;
				anchMin.y = 0.5f;
				var anchMax = this.m_AnimatesRoot.GetComponent<RectTransform>().anchorMax;
				anchMax.x = 0f;
				anchMax.y = 0.5f;
				this.m_AnimatesRoot.GetComponent<RectTransform>().anchorMin = anchMin;
				this.m_AnimatesRoot.GetComponent<RectTransform>().anchorMax = anchMax;
				this.m_AnimatesRoot.transform.localPosition = Vector3.zero;
				this.m_AnimatesRoot.transform.localRotation = Quaternion.identity;
				this.m_AnimatesRoot.transform.localScale = Vector3.one;
				this.m_AnimateRender = this.m_AnimatesRoot.AddComponent<AnimateImageRender>();
				this.m_AnimatesRoot.name = "AnimatesRoot";
			}
		}

		public override string text
		{
			get { return m_Text; }
			set
			{
				// Clearing already-empty text does nothing; otherwise the text is processed but no
				// layout rebuild is requested.
				if (string.IsNullOrEmpty(value))
				{
					if (string.IsNullOrEmpty(m_Text))
						return;
					m_Text = "";
					OnTextChange();
					SetVerticesDirty();
				}
				else if (m_Text != value)
				{
					// m_Text holds the text with link tags stripped, so assigning the same tagged
					// string again differs from it and is processed again.
					m_Text = value;
					OnTextChange();
					SetVerticesDirty();
					SetLayoutDirty();
				}
			}
		}

		private void ProcessHyperLink()
		{
			HyperlinkDatas.Clear();
			// The builder is static and shared by all instances, so it is emptied before each use.
			s_StringBuilder.Length = 0;
			var matches = s_HyperlinkRegex.Matches(text);
			int textIndex = 0;
			for (int i = 0; i < matches.Count; i++)
			{
				var match = matches[i];
				s_StringBuilder.Append(text.Substring(textIndex, match.Index - textIndex));
				var hd = new HyperlinkData();
				hd.id = match.Groups[1].Value;
				// Ranges count four vertices per character of the stripped text: in "ab<link
				// id=7>cd</link>e" the label starts at character 2, giving start 8 and end (2 + 2)
				// * 4 - 1 = 15.
				hd.start = s_StringBuilder.Length * 4;
				hd.end = (s_StringBuilder.Length + match.Groups[2].Length) * 4 - 1;
				s_StringBuilder.Append(match.Groups[2]);
				HyperlinkDatas.Add(hd);
				textIndex = match.Index + match.Length;

			}
			s_StringBuilder.Append(text.Substring(textIndex, text.Length - textIndex));
			// Written to the field, not the property, so this does not run OnTextChange again.
			m_Text = s_StringBuilder.ToString();

		}

		private void OnTextChange()
		{
			InitAnimateRender();
			m_AnimateRender.clear();
			animateIndexs.Clear();
			animateEndIndexs.Clear();
			//先要解析hyperlinks tag 避免后续文本处理带来的影响
			ProcessHyperLink();
			//解析quad tag

			AutoFixHeight = true;

			// AutoFixHeight is set just above, so the height is refit to preferredHeight on every
			// change.
			if (AutoFixHeight)
			{
				var rectTrans = transform as RectTransform;
				rectTrans.sizeDelta = new Vector2(rectTrans.sizeDelta.x, preferredHeight);
			}

			var matches = s_QuadRegex.Matches(text);

			for (int i = 0; i < matches.Count; i++)
			{
				var match = matches[i];
				var index = match.Index;
				// The last of the four vertices of the tag's first character; a tag at character 5
				// gives 23.
				animateIndexs.Add(index * 4 + 3);
				animateEndIndexs.Add((index + match.Length) * 4 - 1);

				var name = match.Groups[1].Value;
				// The percent sign is removed before parsing, and invariant culture keeps '.' as
				// the decimal point on every locale.
				var size = float.Parse(match.Groups[2].Value.TrimEnd('%'), CultureInfo.InvariantCulture);
				var width = float.Parse(match.Groups[3].Value.TrimEnd('%'), CultureInfo.InvariantCulture);
				m_AnimateRender.AddAnimate(name, size, width);
			}
		}

		protected override void OnPopulateMesh(VertexHelper vh)
		{
			base.OnPopulateMesh(vh);
			var size = animateIndexs.Count;
			var hdSize = HyperlinkDatas.Count;
			if (size <= 0 && hdSize <= 0)
				return;
			//基类将不需要展示的字符都修改为实际不会选染的字符，如果index大于修改的坐标表示在customgroup内。
			var count = vh.currentVertCount;
			UIVertex uiVertex = new UIVertex();
			if (hdSize > 0)
			{
				for (int i = 0; i < hdSize; i++)

				{
					var hd = HyperlinkDatas[i];
					hd.bounds.Clear();
					if (hd.start >= count)
						continue;
					vh.PopulateUIVertex(ref uiVertex, hd.start);
					var pos = uiVertex.position;
					var bounds = new Bounds(pos, Vector3.zero);
					for (int m_i = hd.start; m_i < hd.end; m_i++)
					{
						if (m_i >= count)
							break;
						vh.PopulateUIVertex(ref uiVertex, m_i);
						pos = uiVertex.position;
						// A vertex left of the current box means the label wrapped to a new line,
						// so that box is saved and a new one begun; a link over two lines gets two
						// bounds.
						if (pos.x >= bounds.min.x)
							bounds.Encapsulate(pos);
						else
						{
							hd.bounds.Add(bounds);
							bounds = new Bounds(pos, Vector3.zero);
						}
					}
					hd.bounds.Add(bounds);
				}
			}

			if (size > 0)
			{
				int visibleIconCount = 0;
				for (int i = 0; i < animateIndexs.Count; i++)
				{
					var index = animateIndexs[i];
					// Indices are increasing, so the first quad past the generated vertices ends
					// the loop; visibleIconCount tells the renderer how many icons are visible.
					if (index >= count)
						break;
					visibleIconCount++;
					vh.PopulateUIVertex(ref uiVertex, index);
					var pos = uiVertex.position;
					if (null != m_AnimateRender)
						m_AnimateRender.PosAnimate(i, pos);
					// The three vertices before index, the rest of that character's quad, are
					// moved onto pos so the character collapses to a point and draws nothing.
					for (int m_i = index - 1, end = m_i - 3; m_i > end; m_i--)
					{
						vh.PopulateUIVertex(ref uiVertex, m_i);
						uiVertex.position = pos;
						vh.SetUIVertex(uiVertex, m_i);
					}
				}
				if (null != m_AnimateRender)
					m_AnimateRender.showAni(visibleIconCount);
			}
		}

		public Vector2 ScreenToLocal(Vector2 screen)
		{
			var c = canvas;
			if (c == null)
				return screen;

			// screen point to local point in rectangle
			Vector3 local = Vector3.zero;
			// In overlay mode the screen point is mapped directly; with a camera a ray is cast
			// onto the text's plane; with neither, local stays zero.
			if (c.renderMode == RenderMode.ScreenSpaceOverlay)
			{
				local = transform.InverseTransformPoint(screen);
			}
			else if (c.worldCamera != null)
			{
				Ray r = c.worldCamera.ScreenPointToRay(screen);
				float d;
				Plane p = new Plane(transform.forward, transform.position);
				p.Raycast(r, out d);
				local = transform.InverseTransformPoint(r.GetPoint(d));
			}
			return new Vector2(local.x, local.y);
		}

		public void OnPointerClick(PointerEventData eventData)
		{
			if (eventData.button != PointerEventData.InputButton.Left)
				return;

			if(!IsActive())
			{
				return;
			}

			if (m_OnHyperLinkClick == null)
				return;
			Vector2 lp;
			RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform, eventData.position,
				eventData.pressEventCamera, out lp);
			var localPos = new Vector3(lp.x, lp.y);
			var count = HyperlinkDatas.Count;
			for (int i = 0; i < count; i++)
			{
				var hd = HyperlinkDatas[i];
				foreach (var bounds in hd.bounds)
				{
					if (bounds.Contains(localPos))
					{
						m_OnHyperLinkClick(hd.id);
						return;
					}
				}
			}
		}
	}
}
