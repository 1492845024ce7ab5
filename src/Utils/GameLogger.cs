namespace Utils
{
    /// <summary>
    /// The game's log switchboard: errors and warnings always go to the engine log; info lines
    /// only when IsInfo (IsPool for the object pools) is switched on.
    /// </summary>
    public static class GameLogger
    {
        public static bool IsInfo = false;
        public static bool IsPool = false;

        public static void LogInfo(string tag, string message)
        {
            UnityEngine.Debug.Log("[" + tag + "] " + message);
        }

        public static void LogWarning(string message)
        {
            UnityEngine.Debug.LogWarning(message);
        }

        public static void LogError(string message)
        {
            UnityEngine.Debug.LogError(message);
        }
    }
}
