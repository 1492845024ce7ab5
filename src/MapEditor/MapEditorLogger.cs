using UnityEngine;

namespace MapEditor
{
	/// <summary>
	/// 带颜色的Log打印,带颜色的文本不能直接用Unity的console打印,
	/// 也不能在Debug.Log中用{0}类似符号替换单词
	/// </summary>
	public class MapEditorLogger
	{
		/// <summary>
		/// 将文本添加上文本颜色
		/// </summary>
		/// <param name="word"></param>
		/// <param name="color"></param>
		/// <returns></returns>
		private static string AddColor(string word, LoggerColor color, bool bold = false)
		{
			// Unity's rich-text color tag. The color enum's ToString supplies the color name.
			var str = string.Format("<color={0}>{1}</color>", color, word);

			if (bold)
			{
				str = "<b>" + str + "</b>";
			}

			return str;

		}

		/// <summary>
		/// 给要替换的单词入栈添加颜色
		/// </summary>
		/// <param name="replaceWords"></param>
		/// <returns></returns>
		private static object[] ReplaceWordList(object[] replaceWords)
		{
			for (int i = 0; i < replaceWords.Length; i++)
			{
				// Each argument is colored in place, so the caller's array is modified. A null
				// element throws here.
				replaceWords[i] = AddColor(replaceWords[i].ToString(),LoggerColor.yellow, true);
			}
			return replaceWords;
		}


		/// <summary>
		/// 打印错误信息
		/// </summary>
		/// <param name="obj"></param>
		/// <param name="replaceWords">会替换字符串中用{0}等代替的关键字</param>
		public static void LogError(object obj, params object[] replaceWords)
		{
			// The message is wrapped in color tags before formatting, so a literal brace in the
			// message breaks string.Format. It is also logged through Debug.Log, not
			// Debug.LogError.
			Debug.Log(string.Format(AddColor(obj.ToString(), LoggerColor.red, true), ReplaceWordList(replaceWords)));
		}


		/// <summary>
		/// 打印自定义颜色的信息
		/// </summary>
		/// <param name="obj"></param>
		/// <param name="replaceWords">会替换字符串中用{0}等代替的关键字</param>
		public static void Log(object obj, params object[] replaceWords)
		{

			Debug.Log(string.Format(AddColor(obj.ToString(), LoggerColor.lightblue),ReplaceWordList(replaceWords)));

		}
	}


}
