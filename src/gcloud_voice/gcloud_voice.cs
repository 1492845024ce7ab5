/*
 * Declares error codes, working modes and roles for gcloud_voice, each marked with SLua's
 * CustomLuaClass attribute. Error codes mix decimal and hex literals but form ranges keyed by the
 * top hex digit, such as 0x1001 to 0x100C and 0x2001 to 0x2007. Modes run from 0 to 4 and roles
 * from 1 to 2, so default(GCloudVoiceRole) is 0 and has no name.
 */
namespace gcloud_voice
{
    /// <summary>
    /// Success is 0 and every other member is nonzero. The decimal members continue the hex ranges:
    /// NEED_SETAPPINFO 4098 is 0x1002, right after PARAM_NULL 0x1001, and REALTIME_STATE_ERR 8193
    /// is 0x2001.
    /// </summary>
    [SLua.CustomLuaClass]
    public enum GCloudVoiceErr
    {
        //在server模式下,返回success.在realtime模式,返回开始录音成功
        GCLOUD_VOICE_SUCC = 0
    ,
        /** 参数为空*/
        GCLOUD_VOICE_PARAM_NULL = 0x1001

    ,
        /** 需要调用setAppInfo方法*/
        GCLOUD_VOICE_NEED_SETAPPINFO = 4098,
        /** 初始化参数错误*/
        GCLOUD_VOICE_INIT_ERR = 4099,
        /** 开始录音失败 ,区别于启动录音成功。*/
        GCLOUD_VOICE_RECORDING_ERR = 4100,

        /** 该方法已经废弃。拉取语音数据错误,取语音数据过程有错误*/
        GCLOUD_VOICE_POLL_BUFF_ERR = 4101,
        /** 模式改变状态错误*/
        GCLOUD_VOICE_MODE_STATE_ERR = 4102,
        /** 参数不合法*/
        GCLOUD_VOICE_PARAM_INVALID = 4103,
        /** 打开文件失败*/
        GCLOUD_VOICE_OPENFILE_ERR = 4104,
        //需要先初始化，多个模块需要先初始化才能调用

        GCLOUD_VOICE_NEED_INIT = 4105

    ,
        //操作指令的时候出现

        GCLOUD_VOICE_ENGINE_ERR = 4106

    ,
        //收到消息后解析出错
        GCLOUD_VOICE_POLL_MSG_PARSE_ERR = 4107,

        /** 该方法已经废弃。未拉取到语音消息(语音消息队列为空时，调用pollmsg会收到这个返回)*/

        GCLOUD_VOICE_POLL_MSG_NO = 4108

    ,
        /** realtime状态错误*/
        GCLOUD_VOICE_REALTIME_STATE_ERR = 8193,

        /**加入房间失败*/
        GCLOUD_VOICE_JOIN_ERR = 8194

    ,
        /** roomName错误*/
        GCLOUD_VOICE_QUIT_ROOMNAME_ERR = 8195

    ,
        //不是anchor的时候开启分享模式，anchor调用

        GCLOUD_VOICE_OPENMIC_NOTANCHOR_ERR = 8196

    ,
        /** 创建房间出错*/
        GCLOUD_VOICE_CREATE_ROOM_ERR = 8197

    ,
        /** 房间不存在*/
        GCLOUD_VOICE_NO_ROOM = 8198

    ,
        /** 离开房间失败 */
        GCLOUD_VOICE_QUIT_ROOM_ERR = 8199

    ,
        /** AuthKey 为空或其他*/
        GCLOUD_VOICE_AUTHKEY_ERR = 0x3001

    ,
        /** be shutdown vagcloud_voice.dll and InterfaceServerce*/
        GCLOUD_VOICE_PATH_ACCESS_ERR = 0x3002

        /**申请麦克风权限失败*/
        ,
        /// <summary>
        /// In decimal this range runs from 12289 (0x3001) to 12299 (0x300B).
        /// </summary>
        GCLOUD_VOICE_PERMISSION_MIC_ERR = 0x3003

    ,//没有权限
        GCLOUD_VOICE_NEED_AUTHKEY = 0x3004

    ,
        /** 上传文件出错*/
        GCLOUD_VOICE_UPLOAD_ERR = 0x3005

    ,
        /** 语音忙*/
        GCLOUD_VOICE_HTTP_BUSY = 0x3006

    ,//上一次语音转文字没有返回,不能进行下一次语音转文字

        GCLOUD_VOICE_DOWNLOAD_ERR = 0x3007

        /** 下载出错*/
        ,
        GCLOUD_VOICE_SPEAKER_ERR = 0x3008

        /** 调用播放器错误*/
        ,
        GCLOUD_VOICE_TVE_PLAYSOUND_ERR = 0x3009

        /** 播放器出错*/
        ,
        GCLOUD_VOICE_AUTHING = 0x300A

        /** gcloud_voice正在申请授权*/
        ,
        GCLOUD_VOICE_LIMIT = 0x300B

        /** 达到授权限制*/
        ,
        /// <summary>
        /// The 0x5000 range has three codes, 0x5001 to 0x5003 (20481 to 20483).
        /// </summary>
        GCLOUD_VOICE_INTERNAL_TVE_ERR = 0x5001

        /** 该方法已经废弃。内部错误*/
        ,
        GCLOUD_VOICE_INTERNAL_VISIT_ERR = 0x5002

        /** 该方法已经废弃。访问内部错误*/
        ,
        GCLOUD_VOICE_INTERNAL_USED = 0x5003

        /** 正在调用的时候又被调用了*/
        ,
        /// <summary>
        /// 0x6001 (24577) and 0x7001 (28673) each stand alone in their range.
        /// </summary>
        GCLOUD_VOICE_BADSERVER = 0x6001

        /** 服务器错误*/
        ,
        GCLOUD_VOICE_STTING = 0x7001

        /** gcloud_voice正在设置*/
        ,
        /// <summary>
        /// The 0x8000 range ends the list: 0x8001 to 0x8003, i.e. 32769 to 32771.
        /// </summary>
        GCLOUD_VOICE_CHANGE_ROLE = 0x8001,

        // 切换主播支持先设置身份然后再初始化，然后内部再切换

        GCLOUD_VOICE_CHANGING_ROLE = 0x8002	// 正在切换主播

        ,
        GCLOUD_VOICE_NOT_IN_ROOM = 0x8003	// 不在房间中
    }

    [SLua.CustomLuaClass]
    public enum GCloudVoiceMode
    {
        /// <summary>
        /// Values are explicit, so reordering these members keeps each mode's number.
        /// </summary>
        RealTime = 0,
        Messages = 1,
        Translation = 2,
        RSTT = 3,
        HIGHQUALITY = 4

    }

    [SLua.CustomLuaClass]
    public enum GCloudVoiceRole
    {
        /// <summary>
        /// Starts at 1, so no role has value 0.
        /// </summary>
        ANCHOR = 1,		// 主播
        AUDIENCE = 2		// 观众
    };


}
