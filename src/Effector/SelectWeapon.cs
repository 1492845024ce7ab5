/*
 * Searches this object's hierarchy for the anchor named wuqi and logs a message when it is absent.
 */
using UnityEngine;
using Utils;

namespace Effector
{
    public class SelectWeapon : MonoBehaviour
    {
        public string weaponPath;
        
		public void Start()
		{
		}

        public void UpdateWeapon()
        {
            Transform achor = TransformUtils.RecursiveFind(this.transform, "wuqi");

            if (achor == null)
            {
                Debug.logger.Log("该模型没找到武器挂点：wuqi");
                return;
            }
        }
    }
}
