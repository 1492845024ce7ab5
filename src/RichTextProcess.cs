/*
 * Keeps a static registry that maps short brace tokens to replacement text and to a prefab path.
 * AddAnimateData fills both maps under the same key. ProcessText swaps each registered token found
 * in a string for its replacement text, and GetAnimateFilePath reads the path back for a token.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using SLua;
/// <summary>
/// 富文本预处理
/// 替换特殊类型的文本，如{ba},替换成一个特殊字符，如{quad name=xx size=xx width=xx}
/// 因为基类属性和方法都是私有的，所以没办法继承，只能重写
/// 行高不同的情况下文本的定位是有问题的，需要自己控制定位并计算第一个字符和最后一个字符的对应关系
/// 定位其实就是具体到某个字符的顶点。对应六个,分别是左上，右上，右下，左下，然后是右下和左上
/// </summary>
[CustomLuaClass]
public static class RichTextProcess
{
    private static Dictionary<string, string> m_animateKeyValue = new Dictionary<string, string>();
    private static Dictionary<string, string> m_animateFilePath = new Dictionary<string, string>();
    private static readonly Regex s_Regex = new Regex(@"\{\w\w\}");

    /// <summary>
    /// 转换富文本
    /// </summary>
    public static string ProcessText(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return text;
        }
        // Only tokens of exactly two word characters inside braces match, such as {ba}; a key of
        // any other shape can be stored but is never found here.
        var matches = s_Regex.Matches(text);

        Match match;
        string key = string.Empty;
        Dictionary<string, string> animate = new Dictionary<string, string>();

        for (int i = 0; i < matches.Count; i++)
        {
            match = matches[i];
            key = text.Substring(match.Index, match.Length);
            if (m_animateKeyValue.ContainsKey(key) && !animate.ContainsKey(key))
                animate.Add(key, m_animateKeyValue[key]);
        }

        // Distinct keys are gathered first and Replace swaps every occurrence, so "{ba}x{ba}" is
        // handled in one pass for {ba}.
        foreach (KeyValuePair<string, string> item in animate)
        {
            text = text.Replace(item.Key, item.Value);
        }
        return text;
    }
    public static void AddAnimateData(string key, string quad, string prefabPath)
    {
        if (key == string.Empty)
            return;
        if (quad == string.Empty)
            return;
        if (prefabPath == string.Empty)
            return;
        // Dictionary.Add throws on a repeated key; the first Add fails before the second runs, so
        // both maps keep the same keys.
        m_animateKeyValue.Add(key, quad);
        m_animateFilePath.Add(key, prefabPath);

    }
    public static string GetAnimateFilePath(string key)
    {
        string path = null;
        m_animateFilePath.TryGetValue(key, out path);
        return path;
    }
}
