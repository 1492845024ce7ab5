/*
 * Declares voice-channel settings and callback data with explicit values, and puts SLua's
 * CustomLuaClass attribute on each type.
 */
namespace agora_gaming_rtc {
    [SLua.CustomLuaClass]
    public enum CHANNEL_PROFILE {
        GAME_FREE_MODE = 2,
        GAME_COMMAND_MODE = 3,
    }

    [SLua.CustomLuaClass]
    public enum CLIENT_ROLE {
        BROADCASTER = 1,
        AUDIENCE = 2,
    }

    [SLua.CustomLuaClass]
    public enum USER_OFFLINE_REASON {
        QUIT = 0,
        DROPPED = 1,
        BECOME_AUDIENCE = 2,
    }

    [SLua.CustomLuaClass]
    public enum AUDIO_ROUTE {
        /// <summary>
        /// Values skip 2 and 4, and DEFAULT is -1.
        /// </summary>
        DEFAULT = -1,
        HEADSET = 0,
        EARPIECE = 1,
        SPEAKERPHONE = 3,
        BLUETOOTH = 5,
    }

    [SLua.CustomLuaClass]
    public enum LOG_FILTER {
        /// <summary>
        /// Each level's bits include those of every stricter level, e.g. INFO 0x0f contains WARNING
        /// 0x0e, which contains ERROR 0x0c.
        /// </summary>
        OFF = 0,
        DEBUG = 0x80f,
        INFO = 0x0f,
        WARNING = 0x0e,
        ERROR = 0x0c,
        CRITICAL = 0x08,
    }

    [SLua.CustomLuaClass]
    public enum AUDIO_RECORDING_QUALITY_TYPE {
        AUDIO_RECORDING_QUALITY_LOW = 0,
        AUDIO_RECORDING_QUALITY_MEDIUM = 1,
        AUDIO_RECORDING_QUALITY_HIGH = 2,
    }

    [SLua.CustomLuaClass]
    public struct AudioVolumeInfo {
        public uint uid;
        public uint volume;
    }
}
