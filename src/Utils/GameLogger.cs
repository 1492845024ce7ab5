using UnityEngine;

namespace Utils
{
    public static class GameLogger
    {
        public static void LogError(string msg)
        {
            Debug.LogError(msg);
        }
    }
}
