namespace Aio
{
    /// <summary>
    /// One line of the local resource notes: name, level, md5, size and priority.
    /// </summary>
    public class ResInfoData
    {
        public string getName { get; private set; }
        public int Level;
        public string MD5;
        public int Size;
        public int Priority;

        public ResInfoData(string name, int level, string md5, int size, int priority)
        {
            getName = name;
            Level = level;
            MD5 = md5;
            Size = size;
            Priority = priority;
        }
    }
}

namespace Aio.Components
{
}
