// Stand-in for the GCloud Voice SDK (gcloud_voice): the engine interface, its completion codes and
// event handlers, the engine and GCloudVoice.GetEngine. A plain stand-in: it holds what is set and
// queues the completion events each call leads to, which Poll() raises on the caller's thread. It has
// no microphone or speaker and no server: a recording writes silence of its length (16 kHz 16-bit mono
// PCM) to its file, an upload keeps the file's bytes under the id it answers, a download of that id
// writes them to the path given (an unknown id answers GV_ON_DOWNLOAD_RECORD_ERROR), playing a file
// completes at the next Poll, speech to text finds no words in a kept file; in a joined room an open
// mic reports its member talking and a closed one stopped, and a role change answers OnStatusUpdate.
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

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
        public abstract int DownloadRecordedFile(string fileID, string downloadFilePath, int msTimeout);
        public abstract int PlayRecordedFile(string downloadFilePath);
        public abstract int SpeechToText(string fileID, int msTimeout, int language);
        public abstract int OpenMic();
        public abstract int CloseMic();
        public abstract int ChangeRole(GCloudVoiceRole role, string roomName);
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
        string recordingPath;
        readonly Stopwatch recordingTime = new Stopwatch();
        int nextFileID;
        readonly Dictionary<string, byte[]> uploaded = new Dictionary<string, byte[]>();
        string room;
        GCloudVoiceRole role = GCloudVoiceRole.ANCHOR;
        const int MemberID = 1;
        readonly Queue<System.Action> pending = new Queue<System.Action>();

        const int Succ = (int)GCloudVoiceErr.GCLOUD_VOICE_SUCC;

        public override int SetAppInfo(string appID, string appKey, string openID)
        {
            this.appID = appID;
            this.appKey = appKey;
            this.openID = openID;
            return Succ;
        }

        /// <summary>
        /// Every msTimeout argument in this stub is ignored, and each queued call completes at the
        /// next Poll, so no timeout code is ever raised. The SDK instead reports codes such as
        /// GV_ON_JOINROOM_TIMEOUT when the server does not answer within that many milliseconds.
        /// </summary>
        public override int JoinTeamRoom(string roomName, int msTimeout)
        {
            if (openID == null) return (int)GCloudVoiceErr.GCLOUD_VOICE_NEED_SETAPPINFO;
            pending.Enqueue(() => { room = roomName; OnJoinRoomComplete?.Invoke(GCloudVoiceCompleteCode.GV_ON_JOINROOM_SUCC, roomName, MemberID); });
            return Succ;
        }

        public override int QuitRoom(string roomName, int msTimeout)
        {
            pending.Enqueue(() => { room = null; OnQuitRoomComplete?.Invoke(GCloudVoiceCompleteCode.GV_ON_QUITROOM_SUCC, roomName, MemberID); });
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
            recordingPath = filePath;
            recordingTime.Restart();
            return Succ;
        }

        public override int StopRecording()
        {
            if (recordingPath != null) File.WriteAllBytes(recordingPath, new byte[(int)(recordingTime.Elapsed.TotalSeconds * 16000) * 2]);
            recordingPath = null;
            return Succ;
        }

        public override int UploadRecordedFile(string filePath, int msTimeout)
        {
            if (!keyApplied) return (int)GCloudVoiceErr.GCLOUD_VOICE_NEED_AUTHKEY;
            if (!File.Exists(filePath))
            {
                pending.Enqueue(() => OnUploadReccordFileComplete?.Invoke(GCloudVoiceCompleteCode.GV_ON_UPLOAD_RECORD_ERROR, filePath, null));
                return Succ;
            }
            string fileID = appID + "/" + openID + "/" + (++nextFileID);
            uploaded[fileID] = File.ReadAllBytes(filePath);
            pending.Enqueue(() => OnUploadReccordFileComplete?.Invoke(GCloudVoiceCompleteCode.GV_ON_UPLOAD_RECORD_DONE, filePath, fileID));
            return Succ;
        }

        public override int DownloadRecordedFile(string fileID, string downloadFilePath, int msTimeout)
        {
            if (!keyApplied) return (int)GCloudVoiceErr.GCLOUD_VOICE_NEED_AUTHKEY;
            pending.Enqueue(() =>
            {
                byte[] bytes;
                if (fileID == null || !uploaded.TryGetValue(fileID, out bytes))
                {
                    OnDownloadRecordFileComplete?.Invoke(GCloudVoiceCompleteCode.GV_ON_DOWNLOAD_RECORD_ERROR, downloadFilePath, fileID);
                    return;
                }
                File.WriteAllBytes(downloadFilePath, bytes);
                OnDownloadRecordFileComplete?.Invoke(GCloudVoiceCompleteCode.GV_ON_DOWNLOAD_RECORD_DONE, downloadFilePath, fileID);
            });
            return Succ;
        }

        public override int PlayRecordedFile(string downloadFilePath)
        {
            if (!File.Exists(downloadFilePath)) return (int)GCloudVoiceErr.GCLOUD_VOICE_OPENFILE_ERR;
            pending.Enqueue(() => OnPlayRecordFilComplete?.Invoke(GCloudVoiceCompleteCode.GV_ON_PLAYFILE_DONE, downloadFilePath));
            return Succ;
        }

        public override int SpeechToText(string fileID, int msTimeout, int language)
        {
            if (!keyApplied) return (int)GCloudVoiceErr.GCLOUD_VOICE_NEED_AUTHKEY;
            bool known = fileID != null && uploaded.ContainsKey(fileID);
            pending.Enqueue(() => OnSpeechToText?.Invoke(known ? GCloudVoiceCompleteCode.GV_ON_STT_SUCC : GCloudVoiceCompleteCode.GV_ON_STT_APIERR, fileID, known ? "" : null));
            return Succ;
        }

        public override int OpenMic() { return Talking(1); }

        public override int CloseMic() { return Talking(0); }

        // The member's talking status (1 talking, 0 stopped) as OnMemberVoice reports it: pairs of member id and status.
        int Talking(int status)
        {
            if (room == null) return (int)GCloudVoiceErr.GCLOUD_VOICE_REALTIME_STATE_ERR;
            pending.Enqueue(() => OnMemberVoice?.Invoke(new[] { MemberID, status }, 1));
            return Succ;
        }

        public override int ChangeRole(GCloudVoiceRole role, string roomName)
        {
            if (room == null || roomName != room) return (int)GCloudVoiceErr.GCLOUD_VOICE_NOT_IN_ROOM;
            var code = role == this.role ? GCloudVoiceCompleteCode.GV_ON_ROLE_NO_CHANGE : GCloudVoiceCompleteCode.GV_ON_ROLE_SUCC;
            this.role = role;
            pending.Enqueue(() => OnStatusUpdate?.Invoke(code, roomName, MemberID));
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
