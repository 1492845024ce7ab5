/*
 * Serializable grid-building settings: sampling step, walkable slope and climbable height.
 */
using UnityEngine;

namespace GridEditor
{
    [System.Serializable]
    public class Config
    {
        public float Step = 0.5f;
        [Range(5f, 85)]
        public float WalkableAngle = 60;
        /// <summary>
        /// Computed from the literals 0.5 and 60 degrees, giving about 0.87, not from Step or
        /// WalkableAngle.
        /// </summary>
        public float MaxHeightThatCanWalk = 0.5f * Mathf.Tan(60f * Mathf.PI / 180);
    }
}
