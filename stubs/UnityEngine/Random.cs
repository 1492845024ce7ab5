// Stand-in for the engine: Random, with the members this project calls.
namespace UnityEngine
{
    public class Random
    {
        private static readonly System.Random s_Random = new System.Random();

        /// <summary>A float in [min, max], both ends included, as in the engine.</summary>
        public static float Range(float min, float max)
        {
            lock (s_Random)
            {
                float t = (float)(s_Random.Next(0, 16777217) / 16777216.0);
                return min + (max - min) * t;
            }
        }
    }
}
