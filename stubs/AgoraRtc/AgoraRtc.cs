// Stand-in for the Agora gaming RTC SDK (agora_gaming_rtc): the engine singleton (getEngine,
// Destroy) and its audio effect manager. A plain stand-in: it holds the app id it was made with
// and opens no device or connection.
namespace agora_gaming_rtc
{
    public class IRtcEngine
    {
        static IRtcEngine instance;

        readonly string appId;
        readonly IAudioEffectManager audioEffectManager = new IAudioEffectManager();

        IRtcEngine(string appId)
        {
            this.appId = appId;
        }

        /// <summary>The one engine; made with appId when none exists, else the existing one.</summary>
        public static IRtcEngine getEngine(string appId)
        {
            if (instance == null) instance = new IRtcEngine(appId);
            return instance;
        }

        public static void Destroy()
        {
            instance = null;
        }

        public IAudioEffectManager GetAudioEffectManager()
        {
            return audioEffectManager;
        }
    }

    public class IAudioEffectManager
    {
        internal IAudioEffectManager() { }
    }
}
