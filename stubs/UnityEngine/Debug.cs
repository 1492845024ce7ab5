// Stand-in for the engine: Debug, with the members this project calls. Writes to the console.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Debug
    {
        class ConsoleLogger : ILogger { public void Log(object message) { Debug.Log(message); } }

        public static ILogger logger { get; } = new ConsoleLogger();
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
        public static void LogError(object message) { Console.Error.WriteLine("Error: " + message); }
        public static void LogException(Exception exception) { Console.Error.WriteLine("Exception: " + exception); }
        /// <summary>
        /// This stub draws nothing. In the engine the ray is drawn in the Scene view for the given
        /// duration.
        /// </summary>
        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration, bool depthTest) { }
    }
}
