// Stand-in for the NodeCanvas behaviour-tree library: MonoManager, the hidden object the library runs its
// coroutines on (made on first use).
using UnityEngine;

namespace NodeCanvas.Framework
{
    public class MonoManager : MonoBehaviour
    {
        static MonoManager instance;

        public static MonoManager Instance
        {
            get
            {
                if (instance == null) instance = new GameObject("_MonoManager").AddComponent<MonoManager>();
                return instance;
            }
        }
    }
}

// Namespace the tasks import and use nothing from.
namespace NodeCanvas.Framework.Internal { }
