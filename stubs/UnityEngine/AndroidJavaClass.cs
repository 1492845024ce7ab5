// Stand-in for the engine: AndroidJavaClass, a Java class seen through the Android bridge; its static calls reach the app's Java side stand-in (stubs/AppJava).
namespace UnityEngine
{
    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) { this.className = className; }
    }
}
