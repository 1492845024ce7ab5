// Stand-in for the GCloud Voice SDK (gcloud_voice): the engine interface, its completion codes and
// event handlers, the engine and GCloudVoice.GetEngine. A plain stand-in: it holds what is set,
// answers with success codes and queues the completion events a join or record/upload flow waits
// for, which Poll() raises on the caller's thread; it records, sends and plays nothing.
using System.Collections.Generic;

namespace gcloud_voice
{
    public abstract class IGCloudVoice
    {
        public enum GCloudVoiceCompleteCode
        {
            GV_ON_JOINROOM_SUCC = 1,
            GV_ON_JOINROOM_TIMEOUT,
            GV_ON_JOINROOM_SVR_ERR,
            GV_ON_JOINROOM_UNKNOWN,
            GV_ON_NET_ERR,
            GV_ON_QUITROOM_SUCC,
            GV_ON_MESSAGE_KEY_APPLIED_SUCC,
            GV_ON_MESSAGE_KEY_APPLIED_TIMEOUT,
            GV_ON_MESSAGE_KEY_APPLIED_SVR_ERR,
            GV_ON_MESSAGE_KEY_APPLIED_UNKNOWN,
            GV_ON_UPLOAD_RECORD_DONE,
            GV_ON_UPLOAD_RECORD_ERROR,
            GV_ON_DOWNLOAD_RECORD_DONE,
            GV_ON_DOWNLOAD_RECORD_ERROR,
            GV_ON_STT_SUCC,
            GV_ON_STT_TIMEOUT,
            GV_ON_STT_APIERR,
            GV_ON_RSTT_SUCC,
            GV_ON_RSTT_TIMEOUT,
            GV_ON_RSTT_APIERR,
            GV_ON_PLAYFILE_DONE,
            GV_ON_ROOM_OFFLINE,
            GV_ON_UNKNOWN,
            GV_ON_ROLE_SUCC,
            GV_ON_ROLE_TIMEOUT,
            GV_ON_ROLE_MAX_AHCHOR,
            GV_ON_ROLE_NO_CHANGE,
            GV_ON_ROLE_SVR_ERROR,
            GV_ON_RSTT_RETRY,
        }

        public delegate void JoinRoomCompleteHandler(GCloudVoiceCompleteCode code, string roomName, int memberID);
        public delegate void QuitRoomCompleteHandler(GCloudVoiceCompleteCode code, string roomName, int memberID);
        public delegate void MemberVoiceHandler(int[] members, int count);
        public delegate void ApplyMessageKeyCompleteHandler(GCloudVoiceCompleteCode code);
        public delegate void UploadReccordFileCompleteHandler(GCloudVoiceCompleteCode code, string filePath, string fileID);
        public delegate void DownloadRecordFileCompleteHandler(GCloudVoiceCompleteCode code, string filePath, string fileID);
        public delegate void PlayRecordFilCompleteHandler(GCloudVoiceCompleteCode code, string filePath);
        public delegate void SpeechToTextHandler(GCloudVoiceCompleteCode code, string fileID, string result);
        public delegate void StatusUpdateHandler(GCloudVoiceCompleteCode code, string roomName, int memberID);

        public abstract event JoinRoomCompleteHandler OnJoinRoomComplete;
        public abstract event QuitRoomCompleteHandler OnQuitRoomComplete;
        public abstract event MemberVoiceHandler OnMemberVoice;
        public abstract event ApplyMessageKeyCompleteHandler OnApplyMessageKeyComplete;
        public abstract event UploadReccordFileCompleteHandler OnUploadReccordFileComplete;
        public abstract event DownloadRecordFileCompleteHandler OnDownloadRecordFileComplete;
        public abstract event PlayRecordFilCompleteHandler OnPlayRecordFilComplete;
        public abstract event SpeechToTextHandler OnSpeechToText;
        public abstract event StatusUpdateHandler OnStatusUpdate;

        public abstract int SetAppInfo(string appID, string appKey, string openID);
        public abstract int JoinTeamRoom(string roomName, int msTimeout);
        public abstract int QuitRoom(string roomName, int msTimeout);
        public abstract int ApplyMessageKey(int msTimeout);
        public abstract int StartRecording(string filePath);
        public abstract int StopRecording();
        public abstract int UploadRecordedFile(string filePath, int msTimeout);
        public abstract int Poll();
    }

    public class GCloudVoiceEngine : IGCloudVoice
    {
        /// <summary>One event from the voice server, as the SDK hands it over.</summary>
        public class NoticeMessage
        {
            public int what;
            public int intArg1;
            public int intArg2;
            public string strArg;
            public byte[] custom;
            public int datalen;

            public void clear()
            {
                what = 0;
                intArg1 = 0;
                intArg2 = 0;
                strArg = null;
                custom = null;
                datalen = 0;
            }
        }

        public override event JoinRoomCompleteHandler OnJoinRoomComplete;
        public override event QuitRoomCompleteHandler OnQuitRoomComplete;
        public override event MemberVoiceHandler OnMemberVoice;
        public override event ApplyMessageKeyCompleteHandler OnApplyMessageKeyComplete;
        public override event UploadReccordFileCompleteHandler OnUploadReccordFileComplete;
        public override event DownloadRecordFileCompleteHandler OnDownloadRecordFileComplete;
        public override event PlayRecordFilCompleteHandler OnPlayRecordFilComplete;
        public override event SpeechToTextHandler OnSpeechToText;
        public override event StatusUpdateHandler OnStatusUpdate;

        string appID, appKey, openID;
        bool keyApplied;
        string recording;
        int nextFileID;
        readonly Queue<System.Action> pending = new Queue<System.Action>();

        const int Succ = (int)GCloudVoiceErr.GCLOUD_VOICE_SUCC;

        public override int SetAppInfo(string appID, string appKey, string openID)
        {
            this.appID = appID;
            this.appKey = appKey;
            this.openID = openID;
            return Succ;
        }

        public override int JoinTeamRoom(string roomName, int msTimeout)
        {
            if (openID == null) return (int)GCloudVoiceErr.GCLOUD_VOICE_NEED_SETAPPINFO;
            pending.Enqueue(() => OnJoinRoomComplete?.Invoke(GCloudVoiceCompleteCode.GV_ON_JOINROOM_SUCC, roomName, 1));
            return Succ;
        }

        public override int QuitRoom(string roomName, int msTimeout)
        {
            pending.Enqueue(() => OnQuitRoomComplete?.Invoke(GCloudVoiceCompleteCode.GV_ON_QUITROOM_SUCC, roomName, 1));
            return Succ;
        }

        public override int ApplyMessageKey(int msTimeout)
        {
            if (openID == null) return (int)GCloudVoiceErr.GCLOUD_VOICE_NEED_SETAPPINFO;
            keyApplied = true;
            pending.Enqueue(() => OnApplyMessageKeyComplete?.Invoke(GCloudVoiceCompleteCode.GV_ON_MESSAGE_KEY_APPLIED_SUCC));
            return Succ;
        }

        public override int StartRecording(string filePath)
        {
            if (!keyApplied) return (int)GCloudVoiceErr.GCLOUD_VOICE_NEED_AUTHKEY;
            recording = filePath;
            return Succ;
        }

        public override int StopRecording()
        {
            recording = null;
            return Succ;
        }

        public override int UploadRecordedFile(string filePath, int msTimeout)
        {
            if (!keyApplied) return (int)GCloudVoiceErr.GCLOUD_VOICE_NEED_AUTHKEY;
            string fileID = appID + "/" + openID + "/" + (++nextFileID);
            pending.Enqueue(() => OnUploadReccordFileComplete?.Invoke(GCloudVoiceCompleteCode.GV_ON_UPLOAD_RECORD_DONE, filePath, fileID));
            return Succ;
        }

        /// <summary>Raises the completion events queued since the last call.</summary>
        public override int Poll()
        {
            while (pending.Count > 0) pending.Dequeue()();
            return Succ;
        }
    }

    public static class GCloudVoice
    {
        static IGCloudVoice engine;

        public static IGCloudVoice GetEngine()
        {
            if (engine == null) engine = new GCloudVoiceEngine();
            return engine;
        }
    }
}
