/*
 * Wraps the gcloud_voice engine as one lazily created object that Lua can reach through SLua.
 * Creating it fetches the engine and subscribes to its room, speaking-member, message-key, upload,
 * download, playback, speech-to-text and status events. Each handler forwards the event name and
 * its arguments, as an object array, to the callback field. SetAppInfo passes the fixed app id and
 * key together with the caller's openid to the engine. Events that arrive while callback is null
 * are dropped, so set the callback before any engine call whose completion matters.
 */
using SLua;
using System;
using gcloud_voice;

namespace Platform
{

    [CustomLuaClass]
    public class MessageVoice
    {
        /// <summary>
        /// 游戏在腾讯云语音的AppID
        /// </summary>
        private const string G_CLOUD_VOICE_APPID = "YOUR_GCLOUD_VOICE_APPID";
        /// <summary>
        /// 游戏的密钥
        /// </summary>
        private const string G_CLOUD_VOICE_KEY = "YOUR_GCLOUD_VOICE_KEY";

        /// <summary>
        /// Fetched once in the constructor with its events already subscribed, so callers use it
        /// directly for voice operations.
        /// </summary>
        public IGCloudVoice mGcvEngine;
        
        /// <summary>
        /// Receives the event name, e.g. "OnJoinRoomComplete", and that handler's arguments in
        /// order, here code, rolename and memberid.
        /// </summary>
        public Action<String, object[]> callback;

        /// <summary>
        /// Private, so instances come only from getMessageVoiceEngine; RegisterCallback runs once
        /// here, binding each engine event once per instance.
        /// </summary>
        private MessageVoice()
        {
            mGcvEngine = GCloudVoice.GetEngine();
            RegisterCallback();
        }

        /// <summary>
        /// Returns the engine's int result unchanged; only openid varies between calls, while the
        /// app id and key are the constants above.
        /// </summary>
        public int SetAppInfo(String openid)
        {
            return mGcvEngine.SetAppInfo(G_CLOUD_VOICE_APPID, G_CLOUD_VOICE_KEY, openid);
        }

        /// <summary>
        /// params lets each handler pass its event arguments as one array, which goes to callback
        /// as it is.
        /// </summary>
        private void CallLua(String func, params object[] args)
        {
            if (callback != null) 
            {
                callback(func, args);
            }
        }

        // 设置回调
        private void RegisterCallback()
        {
            // 房间回调
            // 进入房间完成的消息回调
            mGcvEngine.OnJoinRoomComplete += delegate (IGCloudVoice.GCloudVoiceCompleteCode code, string rolename, int memberid) { CallLua("OnJoinRoomComplete", code, rolename, memberid); };
            // 退出房间的消息回调
            mGcvEngine.OnQuitRoomComplete += delegate (IGCloudVoice.GCloudVoiceCompleteCode code, string rolename, int memberid) { CallLua("OnQuitRoomComplete", code, rolename, memberid); };

            // 说话人变化的消息回调
            mGcvEngine.OnMemberVoice += delegate (Int32[] members, int count) { CallLua("OnMemberVoice", members, count); };

            // 语音功能回调
            // 申请语音key完成的消息回调
            mGcvEngine.OnApplyMessageKeyComplete += delegate (IGCloudVoice.GCloudVoiceCompleteCode code) { CallLua("OnApplyMessageKeyComplete", code); };
            // 语音上传完成
            mGcvEngine.OnUploadReccordFileComplete += delegate (IGCloudVoice.GCloudVoiceCompleteCode code, string filepath, string fileid) { CallLua("OnUploadReccordFileComplete", code, filepath, fileid); };
            // 语音下载完成
            mGcvEngine.OnDownloadRecordFileComplete += delegate (IGCloudVoice.GCloudVoiceCompleteCode code, string filepath, string fileid) { CallLua("OnDownloadRecordFileComplete", code, filepath, fileid); };

            // 播放语音完成
            mGcvEngine.OnPlayRecordFilComplete += delegate (IGCloudVoice.GCloudVoiceCompleteCode code, string filepath) { CallLua("OnPlayRecordFilComplete", code, filepath); };

            // 语音转文字完成
            mGcvEngine.OnSpeechToText += delegate (IGCloudVoice.GCloudVoiceCompleteCode code, string fileid, string result) { CallLua("OnSpeechToText", code, fileid, result); };

            // 其他回调
            mGcvEngine.OnStatusUpdate += delegate (IGCloudVoice.GCloudVoiceCompleteCode code, string roomname, int memberid) { CallLua("OnStatusUpdate", code, roomname, memberid); };
        }

        //获取语音SDKEngine
        public static MessageVoice getMessageVoiceEngine()
        {
            // The first call builds the instance, which fetches the engine and subscribes its
            // events; later calls return that same object.
            if (null == instance)
            {
                instance = new MessageVoice();
            }
            return instance;
        }

        ///设置是否调试模式
        public static void setDebug(bool isDebug)
        {
            MessageVoice.isDebug = isDebug;
        }

        //调试开关
        public static bool isDebug;

        /// <summary>
        /// Public and static, so it is also reachable directly; it stays null until
        /// getMessageVoiceEngine first runs.
        /// </summary>
        public static MessageVoice instance;
    }
}
