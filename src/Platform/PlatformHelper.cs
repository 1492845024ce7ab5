/*
 * Defines the default platform layer that Lua reaches through SLua. Most virtual methods do
 * nothing or return a fixed fallback (empty string, null, false, 0, a full-screen rect, brightness
 * 1), so a subclass for a given platform overrides only what its SDK supports. Results travel back
 * through the On... methods, which log and hand an event name plus one string to the callback
 * field, mostly through CallLua. Static version strings combine in GetVersion, and the CDN getters
 * clamp an index into arrays held by ResUpdater.Res. OnSpriteAction parses a JSON payload and
 * routes it to one of three checkers by key.
 */
using System;
using System.Collections;
using UnityEngine;
using LitJson;
using SLua;

namespace Platform
{

    [CustomLuaClass]
    public class PlatformHelper:MonoBehaviour
    {
        #region member

        public static string BUNDLE_RES_VERSION = "999.999.999";

        /// <summary>
        /// Second part of GetVersion; static and writable, so any code can replace it before
        /// GetVersion is called.
        /// </summary>
        public static string PATCH_RES_VERSION = "999";

        public static bool IS_SUBMIT_AUDIT = false;

        /// <summary>
        /// Gates most of the "C# ..." log lines in CallLua and the callbacks; it is per instance,
        /// unlike the static isDebug of the voice classes.
        /// </summary>
        public bool debug = false;

        /// <summary>
        /// Receives (event name, payload string) from CallLua; while it is null, every platform
        /// event is discarded, though the gated logging still runs.
        /// </summary>
        public Action<String, String> callback = null;
        #endregion member


        #region public
        public PlatformHelper()
        {
        }

        // 设置是否debug模式
        public void SetDebug(bool isDebug)
        {
            this.debug = isDebug;
        }

        // 根据编号得到 运维下发的 MAINCDN 地址，以后兼容一个cdn挂了，使用另外一个cdn。目前没有使用，会因为资源服有个最开始下载的版本id，导致打开下载有问题
        public virtual string GetCDN_MAINPath(int iIndex)
        {
            // 编号不要大于cdn 的 数量
            if (ResUpdater.Res.CDN_MAIN.Length <= iIndex)
            {
                // Clamps from above: with 3 CDNs, an index of 5 becomes 2. With an empty array
                // this gives -1, which the next check raises to 0.
                iIndex = ResUpdater.Res.CDN_MAIN.Length - 1;
            }
            // 编号不要为负数
            if (iIndex < 0)
            {
                // Clamps from below, e.g. -2 becomes 0, so any int maps to a valid slot whenever
                // at least one CDN exists; an empty array has no slot 0, so the lookup throws
                // IndexOutOfRangeException.
                iIndex = 0;
            }
            return ResUpdater.Res.CDN_MAIN[ iIndex ];
        }

        // 根据编号得到 运维下发的 CONFCDN 地址，以后兼容一个cdn挂了，使用另外一个cdn。目前没有使用，会因为资源服有个最开始下载的版本id，导致打开下载有问题
        public virtual string GetCDN_CONFPath(int iIndex)
        {
            // 编号不要大于cdn 的 数量
            if (ResUpdater.Res.CDN_CONF.Length <= iIndex)
            {
                // Same clamping as GetCDN_MAINPath, applied to CDN_CONF.
                iIndex = ResUpdater.Res.CDN_CONF.Length - 1;
            }
            // 编号不要为负数
            if (iIndex < 0)
            {
                iIndex = 0;
            }
            return ResUpdater.Res.CDN_CONF[ iIndex ];
        }

        // 得到平台版本
        public virtual string GetPlatformVersion()
        {
            // Fallback when not overridden; callers get an empty string rather than null.
            return string.Empty;
        }

        // 打开SDKservice
        public virtual void OpenSdkService(string roleInfoJsonStr)
        {
        }

        /// <summary>
        /// 统一化的平台接口调用
        /// </summary>
        /// <param name="paramJsonStr">传递的参数，为Json字符串</param>
        public virtual void CallPlatformInterface(String paramJsonStr)
        { }

        // 平台接口参数传递带返回值的形式
        public virtual string CallPlatformInterfaceWithReturnValue(String paramJsonStr)
        {
            // Fallback when not overridden; callers must accept an empty string as the result of
            // any request.
            return string.Empty;
        }

        // 账户信息管理
        public virtual void AccountManager(string roleInfoJsonStr)
        { }

        // 邀请好友加入
        public virtual void Invite(int invitationType)
        { }

        // 初始化浮标按钮
        public virtual void InitFloatButton(string roleInfoJsonStr)
        {
        }

        // 显示隐藏浮标
        public virtual void ShowFloatButton(bool enable)
        {
        }

        // sdk登陆
        public virtual void SdkLogin()
        { }

        // sdk是否登录
        public virtual bool SdkIsHasLogin()
        {
            // Default reports no login, so on a platform without an override callers always see
            // the player as logged out.
            return false;
        }

        public virtual void SdkLogout()
        { }

        // 发生剧情时屏蔽支付
        public virtual int SdkIsDuringAppCheck()
        {
            return 0;
        }

        //增加角色信息
        public virtual void SdkRoleCreate(string paramJson)
        {
        }

        //所有登陆都调该方法
        public virtual void SdkRoleLogin(string paramJson)
        {
        }

        //调用该方法
        public virtual void SdkRoleLevelUp(string paramJson)
        {
        }

        //调用该方法
        public virtual void SdkRoleLogout(string paramJson)
        {
        }

        public virtual void PickImage(string name)
        { }

        public virtual void CosUpload(string bucket, string cosPath, string srcPath, string sign)
        { }

        public virtual void ResetAudioCategory()
        { }

        public virtual void SetGameInfoWithRoleId(string roleId, string roleName, string serverId, string serverName)
        { }

        public virtual String GetVersion()
        {
            return PlatformHelper.BUNDLE_RES_VERSION + "." + PlatformHelper.PATCH_RES_VERSION;
        }

        public virtual void RecordEvent(string evt, Hashtable paramHt)
        {

        }

        /// <summary>
        /// 通过系统Web浏览器打开指定链接
        /// </summary>
        /// <param name="strUrl">url</param>
        public virtual void OpenUrl(string strUrl)
        {
            // Hands the URL to Unity, which opens it in the system browser; the base does no
            // checking of strUrl.
            Application.OpenURL(strUrl);
        }

        public virtual String GetChannelId()
        {
            
            // Channel id as a decimal string; since VersionInfoInt.GetChannelInt returns
            // ChannelEnum.TAIWAN, this returns "5".
            return VersionInfoInt.GetChannelInt().ToString();
        }

        public static String GetIOSVersion()
        {
            return string.Empty;
        }

        public static int GetChannelIdInt()
        {
            // Static integer form of GetChannelId, usable without a PlatformHelper instance; it
            // gives the same value, 5.
            return VersionInfoInt.GetChannelInt();
        }
        public virtual bool IsFromGameCenter()
        {
            return false;
        }

        public virtual void LaunchGameCenter()
        {

        }

        public virtual Rect GetSafeArea()
        {
            // Default safe area is the whole screen in pixels, e.g. a 1920x1080 screen gives
            // Rect(0, 0, 1920, 1080); the X and Y getters below match its zero origin.
            return new Rect(0, 0, Screen.width, Screen.height);
        }

        public virtual int GetSafeAreaX()
        {
            return 0;
        }

        public virtual int GetSafeAreaY()
        {
            return 0;
        }

        public virtual void CopyToPasteboard(string str)
        {

        }

        //0~1
        public virtual float GetBrightness()
        {
            // Base brightness is the top of the 0~1 range; the other three brightness getters fall
            // back to this method, so overriding GetBrightness alone changes all four.
            return 1;
        }
        //0~1
        public virtual float GetManualScreenBrightness()
        {
            return GetBrightness();
        }
        //0~1
        public virtual float GetAutoScreenBrightness()
        {
            return GetBrightness();
        }
        //0~1
        public virtual float GetAutoScreenBrightnessOrg()
        {
            return GetBrightness();
        }
        //0~1
        public virtual void SetBrightness(float value, bool saveToSys)
        {

        }

        public virtual void UpdateBrightness(String type)
        {
            // Re-applies the current brightness without saving it to the system; the base ignores
            // type, and with the empty base SetBrightness the call has no effect.
            SetBrightness(GetBrightness(), false);
        }

        public virtual bool IsAutoBrightness()
        {
            return true;
        }

        /// <summary>
        /// 获取渠道id
        /// </summary>
        /// <returns></returns>
        public virtual int GetMediaID()
        {
            // -1 is the value when no override supplies a media id.
            return -1;
        }

        /// <summary>
        /// Get Region  Taiwan 
        /// </summary>
        /// <returns></returns>
        public virtual int GetRegionID()
        {
            // Logs, then returns Region.Taiwan, which is 1.
            Debug.Log("GetRegionID, Taiwan = 1");
            return (int)VersionInfoInt.Region.Taiwan;
        }

        /// <summary>
        /// Invoke Question Api.
        /// </summary>
        public virtual void SeeQRCode()
        {

        }

        public virtual String GetDeviceToken()
        {
            return string.Empty;
        }

        public virtual void SetBuglyVersionInfo(String version)
        {
        }

        public virtual void SetBuglyUid(String uid)
        {
        }

        public virtual void DoPay(String paramJson)
        {
        }

        public virtual string GetPhoneTail()
        {

            // This and the other three phone methods return null, not string.Empty like most
            // string getters here, so callers must handle null.
            return null;
        }

        public virtual string GetPhoneBrand()
        {
            return null;
        }

        public virtual string BindOrChangeBindPhone()
        {
            return null;
        }

        public virtual string VerifyPhoneState()
        {

            return null;
        }

        public virtual String GetDefaultTimeZone()
        {
            return string.Empty;
        }

        //获取当前时区现在距UTC时间相差时间（秒）
        public virtual long GetTimeZoneOffset(String timeZoneName)
        {
            // Offset in seconds from UTC; returning 0 makes every zone behave like UTC when not
            // overridden.
            return 0;
        }

        public virtual long GetTimeZoneRawOffset(String timeZoneName)
        {
            return 0;
        }

        public virtual bool IsDaylightTime(String timeZoneName)
        {
            return false;
        }

        public virtual void AddAFEvent(string eventName, string key, string value)
        {
        }

        //开启录屏
        public virtual void StartRecordScreen()
        {

        }

        //结束录屏
        public virtual void StopRecordScreen(bool showVideo)
        {

        }

        //取消录屏
        public virtual void CancelRecordScreen()
        {

        }

        //此系统是否支持录屏
        public virtual bool IsSystemSupportScreenRecord()
        {
            return false;
        }

        //是否正在录屏中
        public virtual bool IsScreenRecording()
        {
            return false;
        }

        public virtual void SetAvatarUrl(string avatarType, string avatarAddr)
        { }

        //问题标头
        public void IosQuestionTabReq(string tabId)
        {
            // Logs whether or not debug is set, unlike the gated callbacks below, then forwards
            // tabId to Lua under the method's own name.
            Debug.Log(string.Concat("C# Fairy IosQuestionTabReq ,   tabId = ", tabId));
            CallLua("IosQuestionTabReq", tabId);
        }

        //回复的姓名
        public void OnSendAccurateKeyword(string accurateKeyword)
        {
            Debug.Log(string.Concat("C# Fairy OnSendAccurateKeyword ,   accurateKeyword = ", accurateKeyword));
            CallLua("OnSendAccurateKeyword", accurateKeyword);
        }

        //问题提交申请 
        public void OnReqCollectQues(string keyword)
        {
            Debug.Log(string.Concat("C# Fairy OnReqCollectQues ,   keyword = ", keyword));
            // Same pattern: always logged, then passed to Lua with the method name as the event
            // name.
            CallLua("OnReqCollectQues", keyword);
        }
		
		public virtual void ShowSprite(string str)
        { }
		
		public virtual void HideSprite()
        { }

        public virtual void CloseSprite()
        {

        }
        public void OnSpriteAction(string jsonstr)
        {
            // Lua receives the raw JSON before C# parses it, so if JsonMapper.ToObject throws on
            // malformed input, Lua has already been notified.
            Debug.Log("Fairy OnSpriteAction JsonStr = " + jsonstr);
            CallLua("OnSpriteAction", jsonstr);
            JsonData jd = JsonMapper.ToObject(jsonstr);
            // Only the first matching key is handled, checked in the order OpenUI, Pathfinding,
            // ShowTips; e.g. {"OpenUI":[...],"ShowTips":[...]} goes to SpriteOpenUI alone. The
            // IDictionary cast expects the root to be a JSON object.
            if (((IDictionary)jd).Contains("OpenUI"))
            {
                JsonData actionData = jd["OpenUI"];
                SpriteOpenUI(actionData);
            }
            else if (((IDictionary)jd).Contains("Pathfinding"))
            {
                JsonData actionData = jd["Pathfinding"];
                SpriteFindPath(actionData);
            }
            else if (((IDictionary)jd).Contains("ShowTips"))
            {
                JsonData actionData = jd["ShowTips"];
                SpriteShowTips(actionData);
            }
            
        }

        private void SpriteShowTips(JsonData jsondata)
        {            //check data
            // Needs a ShowTips value with at least one element.
            if (jsondata.Count < 1)
            {
                return;
            }
        }

        private void SpriteFindPath(JsonData jsondata)
        {
            //check data

            if (jsondata.Count < 5)
            {
                return;
            }
            // Expects an array of at least five single-key objects in a fixed order, SceneID, NPC,
            // X, Z, Height, e.g. [{"SceneID":3},{"NPC":12},{"X":1.5},{"Z":-4},{"Height":0}]; any
            // missing key stops processing.
            if (!((IDictionary)jsondata[0]).Contains("SceneID"))
            {
                return;
            }

            int scenid = -1;
            // A failed TryParse sets scenid to 0, not -1, because out parameters are always
            // assigned. Going through ToString lets both the JSON string "3" and the number 3
            // parse.
            Int32.TryParse(jsondata[0]["SceneID"].ToString(), out scenid);

            if (!((IDictionary)jsondata[1]).Contains("NPC"))
            {
                return;
            }
            if (!((IDictionary)jsondata[2]).Contains("X"))
            {
                return;
            }
            if (!((IDictionary)jsondata[3]).Contains("Z"))
            {
                return;
            }
            if (!((IDictionary)jsondata[4]).Contains("Height"))
            {
                return;
            }

            int npcId = -1;
            float X = 0;
            float Z = 0;
            float Height = 0;
            // The same rule holds here: a failed parse sets the target to 0, so the -1 and 0
            // starting values are overwritten either way.
            Int32.TryParse(jsondata[1]["NPC"].ToString(), out npcId);
            Single.TryParse(jsondata[2]["X"].ToString(), out X);
            Single.TryParse(jsondata[3]["Z"].ToString(), out Z);
            Single.TryParse(jsondata[4]["Height"].ToString(), out Height);
        }
        private void SpriteOpenUI(JsonData jsondata)
        {
            //check data 
            if (jsondata.Count < 1)
            {
                return;
            }
            // Only the first entry is checked; it must be an object with a UIName key, e.g.
            // [{"UIName":"Bag"}].
            JsonData firstEntry = jsondata[0];
            if (!((IDictionary)firstEntry).Contains("UIName")) 
            {
                return;
            }
        }
        public virtual void SetWeiXinKey(string key, string secret)
        {
        }
        public virtual void SaveImageToGallery(string path)
        {
        }

        protected void OnSaveImageToGallery(string param)
        {
            // Logged whether or not debug is set, then the raw result string goes to Lua.
            Debug.Log(string.Format("C# OnSaveImageToGallery   params = {0}", param));
            CallLua("OnSaveImageToGallery", param);
        }
        // 微信
        // 分享的四个类型
        public virtual void ShareWeChat(string path,string info)
        {

        }
        public virtual void ShareWeChatWeb(string url, string title, string thumb, string desc)
        {

        }

        // 微信朋友圈
        public virtual void ShareMoments(string path,  string info)
        {

        }
        public virtual void ShareMomentsWeb(string url,  string title, string thumb, string desc)
        {

        }

        // 新浪微博
        public virtual void ShareWeiBo(string path,  string info)
        {

        }
        public virtual void ShareWeiBoWeb(string url, string title, string thumb, string desc)
        {

        }

        /// <summary>
        /// 发给指定类型
        /// </summary>
        /// <param name="type">  0=微信，1=朋友圈,2=新浪微博</param>
        /// <param name="path">  图片路径</param>
        /// <param name="info">  图片描述</param>
        public virtual void ShareContent( int type, string path, string info)
        {

        }
        /// <summary>
        /// 发给指定类型
        /// </summary>
        public virtual void ShareWebContent(int type, string url, string title, string thumb, string desc)
        {

        }

        // 分享的回调
        public virtual void OnShare(string param)
        {
            // Unlike the protected callbacks, this one is public and virtual, so a subclass can
            // replace how share results reach Lua.
            if (debug) Debug.Log("C# Receive Platform OnShare");
            CallLua("OnShare", param);
        }

        #endregion
        #region protected

        // 回lua调用
        protected void CallLua(string func, string param)
        {
            // The null check lets the helper run before Lua registers a callback; events in that
            // window are lost, not queued.
            if (callback != null)
            {
                if (debug) Debug.Log("C# CallLua");
                callback(func, param);
            }
        }

        protected void OnReceiveLowMemory(string param)
        {
            if (debug) Debug.Log("C# OnReceiveLowMemory");
            CallLua("OnReceiveLowMemory", param);
        }

        protected void OnSdkLoginSucceed(string param)
        {
            if (debug) Debug.Log("C# OnSdkLoginSucceed");
            CallLua("OnSdkLoginSucceed", param);
        }
        protected void OnSdkLoginFail(string param)
        {
            if (debug) Debug.Log("C# OnSdkLoginFail");
            CallLua("OnSdkLoginFail", param);
        }
        protected void OnSdkLogoutSucceed(string param)
        {
            if (debug) Debug.Log("C# OnSdkLogoutSucceed");
            CallLua("OnSdkLogoutSucceed", param);
        }

        protected void OnPickImage(string name)
        {
            if (debug) Debug.Log("C# OnPickImage");
            CallLua("OnPickImage", name);
        }

        protected void OnCosUploadSuccess(string param)
        {
            if (debug) Debug.Log("C# OnCosUploadSuccess");
            CallLua("OnCosUploadSuccess", param);
        }
        protected void OnCosUploadFailed(string param)
        {
            if (debug) Debug.Log("C# OnCosUploadFailed");
            CallLua("OnCosUploadFailed", param);
        }

        protected void OnSdkInitSucceed(string param)
        {
            if (debug) Debug.Log("C# OnSdkInitSucceed");
            CallLua("OnSdkInitSucceed", param);
        }

        protected void OnSdkInitFail(string param)
        {
            if (debug) Debug.Log("C# OnSdkInitFail");
            CallLua("OnSdkInitFail", param);
        }

        protected void OnSdkDumSuccess(string param)
        {
            if (debug) Debug.Log("C# OnSdkDumSuccess");
            // The C# name differs from the event name: Lua receives OnSdkPaySuccess, and the next
            // two methods send OnSdkPayFail and OnSdkPayCancel.
            CallLua("OnSdkPaySuccess", param);
        }
        protected void OnSdkDumFail(string param)
        {
            if (debug) Debug.Log("C# OnSdkDumFail");
            CallLua("OnSdkPayFail", param);
        }

        protected void OnSdkDumCancel(string param)
        {
            if (debug) Debug.Log("C# OnSdkDumCancel");
            CallLua("OnSdkPayCancel", param);
        }

        protected void OnBindPhoneSuccess(string phoneTail)
        {
            if (debug) Debug.Log("C# OnBindPhoneSuccess");
            CallLua("OnBindPhoneSuccess", phoneTail);
        }

        protected void OnVerifyPhoneSuccess(string phoneTail)
        {
            if (debug) Debug.Log("C# OnVerifyPhoneSuccess");
            CallLua("OnVerifyPhoneSuccess", phoneTail);
        }

        protected void OnVerifyPhoneFail(string phoneTail)
        {
            if (debug) Debug.Log("C# OnVerifyPhoneFail");
            CallLua("OnVerifyPhoneFail", phoneTail);
        }

        protected void OnScreenBrightnessChange(string type)
        {
            if (debug) Debug.Log("C# OnScreenBrightnessChange");
            CallLua("OnScreenBrightnessChange", type);
        }

        public virtual void AddRalvilorEvent(string json)
        {

        }

        public virtual void AddEfunEvent(string json)
        {
        }

        public virtual bool ShouldShareWithType(string json)
        {
            return false;
        }

        public virtual void OnBackPressed(string json)
        {
            
        }

        public virtual bool CheckPermissions(string json, bool requestIfNeeded)
        {
            // Defaults to false for every request, even when requestIfNeeded is true.
            return false;
        }

        protected void OnScreenRecordStartSuccess(string param)
        {
            if (debug) Debug.Log("C# OnScreenRecordStartSuccess");
            // Screen recording reports one Lua event per outcome, named after the method: start,
            // stop and cancel each report success or fail, plus a general error.
            CallLua("OnScreenRecordStartSuccess", param);
        }

        protected void OnScreenRecordStartFail(string param)
        {
            if (debug) Debug.Log("C# OnScreenRecordStartFail");
            CallLua("OnScreenRecordStartFail", param);
        }
        protected void OnScreenRecordStopSuccess(string param)
        {
            if (debug) Debug.Log("C# OnScreenRecordStopSuccess");
            CallLua("OnScreenRecordStopSuccess", param);
        }
        protected void OnScreenRecordStopFail(string param)
        {
            if (debug) Debug.Log("C# OnScreenRecordStopFail");
            CallLua("OnScreenRecordStopFail", param);
        }
        protected void OnScreenRecordCancelSuccess(string param)
        {
            if (debug) Debug.Log("C# OnScreenRecordCancelSuccess");
            CallLua("OnScreenRecordCancelSuccess", param);
        }
        protected void OnScreenRecordCancelFail(string param)
        {
            if (debug) Debug.Log("C# OnScreenRecordCancelFail");
            CallLua("OnScreenRecordCancelFail", param);
        }
        protected void OnScreenRecordError(string param)
        {
            if (debug) Debug.Log("C# OnScreenRecordError");
            CallLua("OnScreenRecordError", param);
        }
        
        protected void OnCallbackFromPlatform(string param)
        {
            if (debug) Debug.Log("C# OnCallbackFromPlatform");
            // Sent under one fixed event name, so Lua must tell results apart by the payload
            // alone.
            CallLua("OnCallbackFromPlatform", param);
        }
        public virtual bool IsGooglePlay()
        {
            // Defaults to true, unlike the other yes/no checks here, which default to false.
            return true;
        }
        #endregion
    }
}
