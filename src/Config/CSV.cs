using System.Collections.Generic;

namespace Config
{
    public static class CSV
    {
        /// <summary>
        /// A list as its items joined with ",", in brackets: [1,2,3].
        /// </summary>
        public static string ToString<T>(List<T> list)
        {
            return "[" + string.Join(",", list) + "]";
        }
    }
}
