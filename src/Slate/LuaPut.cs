using System.Collections.Generic;

namespace Slate
{
    /// <summary>
    /// Where Lua puts the conditions (LuaCondition: the player's gender, school and likings) that
    /// hold for the cutscenes to test; a condition holds once put true, and None always holds.
    /// </summary>
    [SLua.CustomLuaClass]
    public static class LuaPut
    {
        private static readonly HashSet<LuaCondition> conditions = new HashSet<LuaCondition>();

        public static void Put(LuaCondition condition, bool value)
        {
            if (value)
                conditions.Add(condition);
            else
                conditions.Remove(condition);
        }

        public static bool Check(LuaCondition condition)
        {
            return condition == LuaCondition.None || conditions.Contains(condition);
        }
    }
}
