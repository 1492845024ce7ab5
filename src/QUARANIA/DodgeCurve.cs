using SLua;
using UnityEngine;

namespace QUARANIA
{
    /// <summary>
    /// Tuning data for the dodge: drop speeds and, per phase, the height and displacement curves
    /// and the cooldown. Lua reads it off the character.
    /// </summary>
    [CustomLuaClass]
    public class DodgeCurve : MonoBehaviour
    {
        public float QuickDropSpeed;
        public float NatureDropSpeed;

        public AnimationCurve Phase_1_Height;
        public AnimationCurve Phase_1_Displacement;
        public int Phase_1_Cd;

        public AnimationCurve Phase_2_Height;
        public AnimationCurve Phase_2_Displacement;
        public int Phase_2_Cd;

        public AnimationCurve Phase_3_Height;
        public AnimationCurve Phase_3_Displacement;
        public int Phase_3_Cd;

        public AnimationCurve Phase_4_Height;
        public AnimationCurve Phase_4_Displacement;
        public int Phase_4_Cd;
    }
}
