/*
 * Holds region and SDK channel numbers. GetChannelInt fixes the channel to TAIWAN, which is 5, and
 * PlatformHelper's channel getters report that value.
 */
namespace Platform
{
    /// <summary>
    /// vrsion Info
    /// </summary>
    public static class VersionInfoInt
    {
        public enum Region
        {
            Oversea = 0,
            Taiwan = 1,
            Hongkong = 2,
            Thailand = 3, // Thai
            Viet = 4
        }

        public static int GetChannelInt()
        {
            return (int)ChannelEnum.TAIWAN;
        }

        /// <summary>
        /// SDK标识使用
        /// </summary>
        public enum ChannelEnum
        {
            /// <summary>
            /// Channel values start at 4 and are separate from the Region numbers above.
            /// </summary>
            OVERSEA = 4,
            TAIWAN = 5,
            THAILAND = 6,
            VIET = 7,
        }

    }
}
