using UnityEngine;

#if ENABLE_LUA
[SLua.CustomLuaClassAttribute]
#endif
public class AutoDestroy : MonoBehaviour {

    public float time = 3;
    public bool autoDestroy = true;

    void Start () {
        if (autoDestroy)
        {
            Destroy(gameObject, time);
        }
    }

    public void OnCompleteDestroy()
    {
        Destroy(gameObject);
    }
}
