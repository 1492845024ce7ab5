using System.Collections.Generic;

namespace Utils
{
    /// <summary>
    /// Named debug switches shared by Lua and C#; a flag is off until it is set.
    /// </summary>
    [SLua.CustomLuaClass]
    public static class DebugFlagUtils
    {
        private static readonly HashSet<string> flags = new HashSet<string>();

        public static void SetFlag(string name, bool on)
        {
            if (on)
                flags.Add(name);
            else
                flags.Remove(name);
        }

        public static bool GetFlag(string name)
        {
            return flags.Contains(name);
        }
    }
}
