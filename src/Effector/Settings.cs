/*
 * Holds static editor toggles and configuration directory paths, and packs the six toggles into a
 * bit mask and back for command-line use.
 */
namespace Effector
{
	public static class Settings
	{
		public static bool IsLooping = false;
		public static bool ShowHitZone = true;
        public static bool ShowColliderRange = true;
        public static bool ShowSelectEnemyRange = true;
		public static string[] ToggleNames = new string[] { "循环播放", "显示打击框", "显示碰撞体", "显示锁敌范围", "模拟粒子效果", "激活顿帧效果" };

		public static bool SimulateParticleSystem = false;
		public static bool ActiveKartunEffect = false;

		public static string effectXmlDir = "../effectconfig";
        public static string effectClientXmlDir = "../effectconfig/client";
        public static string effectEditorDir = "assets/tools/effecteditor";
        public static string effectAssociateConfigDir = "assets/streamingassets";

        #region Marshaling/Unmarshaling for command line

		/// <summary>
		/// Bit 0 holds IsLooping, up to bit 5 for ActiveKartunEffect; e.g. looping plus ShowHitZone
		/// gives 3.
		/// </summary>
		public static int GetToggleMask()
		{
			int mask = 0;

			if (IsLooping)
				mask |= 1 << 0;
			if (ShowHitZone)
				mask |= 1 << 1;
            if (ShowColliderRange)
                mask |= 1 << 2;
            if (ShowSelectEnemyRange)
                mask |= 1 << 3;
			if (SimulateParticleSystem)
				mask |= 1 << 4;
            if (ActiveKartunEffect)
                mask |= 1 << 5;

			return mask;
		}

		public static void ParseToggleMask(int toggleMask)
		{
			// A negative mask is shifted up by 64 before bits 0 to 5 are tested, e.g. -1 becomes
			// 63 and turns every toggle on.
			if (toggleMask < 0)
				toggleMask += 64;
			IsLooping = !((toggleMask & (1 << 0)) == 0);
			ShowHitZone = !((toggleMask & (1 << 1)) == 0);
			ShowColliderRange = !((toggleMask & (1 << 2)) == 0);
			ShowSelectEnemyRange = !((toggleMask & (1 << 3)) == 0);
            SimulateParticleSystem = !((toggleMask & (1 << 4)) == 0);
            ActiveKartunEffect = !((toggleMask & (1 << 5)) == 0);
		}
		#endregion
	}
}
