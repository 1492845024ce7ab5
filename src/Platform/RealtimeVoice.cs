/*
 * Holds one lazily created wrapper around the Agora RTC engine that Lua reaches through SLua. The
 * wrapper starts with no engine; setAppId should run before createEngine. createEngine builds the
 * engine from the stored app id and, if that succeeds, also fetches its audio effect manager.
 * destroyEngine tears the engine down and clears both references, so createEngine can later build
 * a fresh one.
 */
using SLua;
using agora_gaming_rtc;

namespace Platform
{
    [CustomLuaClass]
    public class RealtimeVoice
    {
        /// <summary>
        /// 游戏AppId
        /// </summary>
        private string AGORA_GAMING_RTC_APPID = "YOUR_AGORA_APPID";

        /// <summary>
        /// Agora Engine 对象。
        /// </summary>
        public IRtcEngine mRtcEngine;
        public IAudioEffectManager mAudioEffectManager;

        private RealtimeVoice()
        {
            mRtcEngine = null;
            mAudioEffectManager = null;
        }


        public void setAppId(string appId)
        {
            AGORA_GAMING_RTC_APPID = appId;
        }

        /// <summary>
        /// 创建 Render Engine。
        /// </summary>
        public void createEngine()
        {
            // Repeat calls do nothing while an engine exists, so an app id set later takes effect
            // only after destroyEngine.
            if (mRtcEngine != null)
            {
                return;
            }
            mRtcEngine = IRtcEngine.getEngine(AGORA_GAMING_RTC_APPID);
            if (mRtcEngine != null)
            {
                mAudioEffectManager = mRtcEngine.GetAudioEffectManager();
            }
        }

        public void destroyEngine()
        {
            IRtcEngine.Destroy();
            mRtcEngine = null;
            mAudioEffectManager = null;
        }

        //获取语音engine
        public static RealtimeVoice getRealtimeVoice()
        {
            if (null == instance)
            {
                instance = new RealtimeVoice();
            }
            return instance;

        }
        //设置是否调试模式
        public static void setDebug(bool isDebug)
        {
            RealtimeVoice.isDebug = isDebug;
        }

        //调试开关
        public static bool isDebug;

        private static RealtimeVoice instance;
    }
}
