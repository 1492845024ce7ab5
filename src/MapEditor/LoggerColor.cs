/*
 * Renaming a member changes the colour text it produces.
 */
namespace MapEditor
{
    /// <summary>
    /// 富文本颜色名,ToString后直接用作&lt;color=...&gt;的值
    /// </summary>
    public enum LoggerColor
    {
        red,
        yellow,
        lightblue,
    }
}
