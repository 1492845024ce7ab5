// Stand-in for the engine: AndroidJavaClass, a Java class seen through the Android bridge; calls nothing.
namespace UnityEngine
{
    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) { }
    }
}
