/*
 * Clears the TrailRenderer on the same object whenever the object is disabled, so after it is
 * re-enabled no trail is drawn from its old positions.
 */
using UnityEngine;


namespace Utils
{
    //【TrailClear】
    //利用启用和禁用当前物体时，自动清空itail尾迹 
    public class TrailClear : MonoBehaviour
    {
        private TrailRenderer trail;

        // Use this for initialization
        void Start()
        {
            //获取组件，没有则返回NULL
            trail = this.GetComponent<TrailRenderer>();
        }


        private void OnDisable()
        {
            if (trail != null)
            {
                trail.Clear();
            }
        }

    }
}
