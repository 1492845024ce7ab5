namespace MapEditor.Utils
{
    /// <summary>
    /// 带属性表的地图数据的基类
    /// </summary>
    public class Properties
    {
    }
}
