// Stand-in for the engine: UIBehaviour, the base of the UI components.
namespace UnityEngine.EventSystems
{
    public class UIBehaviour : MonoBehaviour
    {
        protected virtual void OnEnable() { }
        protected virtual void OnDisable() { }

        public virtual bool IsActive() { return enabled && gameObject.activeInHierarchy; }
    }
}
