#if UNITY_ANDROID 
using UnityEngine;
using System.Collections;
using SLua;
using LitJson;
using Utils;
using LuaInterface;
using System;
using DG.Tweening;


namespace Platform
{
    [CustomLuaClass]
    public class AndroidHelper : PlatformHelper
    {
        public const string SDK_JAVA_CLASS =    "com.wm.seltadex.wl.SDKService";			// 启动类名
        public const string PLATFORM_CLASS =    "com.wm.seltadex.wl.PlatformHelper";		// 启动类名

        public static string JavaMethodCall(string methodName, string json) {
            using (var jc = new AndroidJavaClass(AndroidHelper.PLATFORM_CLASS))
            {
                return jc.CallStatic<string>("jniCall", methodName, json);
            }
        }

        override public void AddAFEvent(string eventName, string key, string value)
        {
            doSdk("AddAFEvent", eventName + "&" + key + "&" + value);
        }

        override public void AddEfunEvent(string json)
        {
            doSdk("AddEfunEvent" , json);
        }

        public static void doSdk(string functionName, string json)
        {
            onFuncCall("jniCall", functionName, json);
        }

        private static void onFuncCall(string func, params object[] args)
        {
            using (var jc = new AndroidJavaClass(AndroidHelper.SDK_JAVA_CLASS))
            {
                jc.CallStatic(func, args);
            }
        }

        
        override public void CallPlatformInterface(string paramJsonStr)
        {
            doSdk("CallPlatformInterface" , paramJsonStr);
            return;
        }
		
		override public string CallPlatformInterfaceWithReturnValue(string paramJsonStr)
        {
            return AndroidHelper.JavaMethodCall("CallPlatformInterface", paramJsonStr);
        }

        override public string GetPlatformVersion()
        {
            return AndroidHelper.JavaMethodCall("getAndroidVersion", string.Empty);
        }

        override public void SdkLogin()
        {
            AndroidHelper.doSdk("doLogin" , string.Empty);
        }
		
		override public bool SdkIsHasLogin()
        {
			return AndroidHelper.JavaMethodCall("isHasLogin", string.Empty).CompareTo("1")==0;
        }
        
        override public void SdkLogout()
        {
            AndroidHelper.doSdk("doLogout", string.Empty);
        }
        override public void SdkRoleCreate(string paramJson) 
        {
            AndroidHelper.doSdk("OnRoleCreate" , paramJson);
        }
        override public void SdkRoleLogin(string paramJson) 
        {
            AndroidHelper.doSdk("OnRoleLogin" , paramJson);
        }
        override public void SdkRoleLogout(string paramJson) 
        {
            AndroidHelper.doSdk("OnRoleLogout" , paramJson);
        }
        override public void SdkRoleLevelUp(string paramJson) 
        {
            AndroidHelper.doSdk("OnRoleLevelUp" , paramJson);
        }
        
        override public string GetDefaultTimeZone()
        {
            return AndroidHelper.JavaMethodCall("GetDefaultTimeZone" , string.Empty);
        }

        override public long GetTimeZoneOffset(string timeZoneName)
        {
            return long.Parse(AndroidHelper.JavaMethodCall("GetTimeZoneOffset" , timeZoneName)) / 1000;
        }

        override public long GetTimeZoneRawOffset(string timeZoneName)
        {
            return long.Parse(AndroidHelper.JavaMethodCall("GetTimeZoneRawOffset", timeZoneName)) / 1000;
        }

        override public bool IsDaylightTime(string timeZoneName)
        {
            return AndroidHelper.JavaMethodCall("IsDaylightTime", timeZoneName).CompareTo("1") == 0;
        }

        override public void PickImage(string name)
        {
            AndroidHelper.doSdk("pickImage" , name);
        }

		override public void CosUpload(string bucket , string cosPath , string srcPath, string sign)
		{
			LitJson.JsonData data = new LitJson.JsonData();
			data["bucket"] = bucket;
			data["cosPath"] = cosPath;
			data["srcPath"] = srcPath;
			data["sign"] = sign;
			AndroidHelper.doSdk("CosUpload" , data.ToJson());
		}

        override public void SetGameInfoWithRoleId(string roleId, string roleName, string serverId, string serverName)
        {
        }

        override public void RecordEvent(string evt, Hashtable paramHt)
        {
            LitJson.JsonData eventJsonData = new LitJson.JsonData();
            eventJsonData["event"] = evt;
            foreach (var k in paramHt.Keys)
            {
                string k1 = (string)k;
                eventJsonData[k1] = (string)paramHt[k1];
            }

            AndroidHelper.doSdk("recordEvent" , eventJsonData.ToJson());
        }

        override public void OpenUrl(string strUrl)
        {
			AndroidHelper.doSdk("openUrl" , strUrl);
        }

        override public bool IsFromGameCenter()
        {
            return AndroidHelper.JavaMethodCall("isFromGameCenter", string.Empty).CompareTo("1") == 0;
        }

        override public void LaunchGameCenter()
        {
            AndroidHelper.JavaMethodCall("launchGameCenter", string.Empty);
        }

        override public UnityEngine.Rect GetSafeArea()
        {
            float left = float.Parse(AndroidHelper.JavaMethodCall("GetSafeAreaX", string.Empty));
            float top = float.Parse(AndroidHelper.JavaMethodCall("GetSafeAreaY", string.Empty));

            float width = UnityEngine.Screen.width - left * 2;
            float height = UnityEngine.Screen.height - top;
            Debug.Log("GetSafeArea, x = " + left + " y = " + top + " width = " + width + "   height  = " + height);
            return new UnityEngine.Rect(left, top, width, height);
        }
		
		override public int GetSafeAreaX ()
		{
			return int.Parse(AndroidHelper.JavaMethodCall("GetSafeAreaX", string.Empty));
		}

		override public int GetSafeAreaY ()
		{
			return int.Parse(AndroidHelper.JavaMethodCall("GetSafeAreaY", string.Empty));
		}

		override public void CopyToPasteboard(string str)
		{
			AndroidHelper.JavaMethodCall("copyToPasteboard" , str);
		}
		
		override public float GetBrightness()
		{
			string value = AndroidHelper.JavaMethodCall("getBrightness", string.Empty);
			return float.Parse(value) / 255.0f;
		}

		override public float GetManualScreenBrightness()
		{
			string value = AndroidHelper.JavaMethodCall("getManualScreenBrightness", string.Empty);
			return float.Parse(value) / 255.0f;
		}

		override public float GetAutoScreenBrightness()
		{
			string value = AndroidHelper.JavaMethodCall("getAutoScreenBrightness", string.Empty);
			return float.Parse(value) / 255.0f;
		}

		override public float GetAutoScreenBrightnessOrg()
		{
			string value = AndroidHelper.JavaMethodCall("getAutoScreenBrightnessOrg", string.Empty);
			return float.Parse(value);
		}

		override public void SetBrightness(float value, bool saveToSys)
		{
            AndroidHelper.JavaMethodCall("setBrightness", (value * 255).ToString() + "," + (saveToSys ? "1" : "0"));
		}

		override public void UpdateBrightness(string type)
		{
			AndroidHelper.JavaMethodCall("updateBrightness" , type);
		}

		override public bool IsAutoBrightness()
		{
			return AndroidHelper.JavaMethodCall("isAutoBrightness", string.Empty).CompareTo("1") == 0;
		}
		
		override public int GetMediaID()
		{
			Debug.Log("GetMediaID, media id = 2");
			return 2;
		}

        override public void SeeQRCode()
        {
            AndroidHelper.doSdk("seeQRCode", string.Empty);
        }

        override public string GetDeviceToken()
        {
          
            return AndroidHelper.JavaMethodCall("getDeviceUDID" , string.Empty);
        }
        
        override public void SetBuglyVersionInfo(string verison)
        {
            AndroidHelper.JavaMethodCall("resetVersionCode",verison);
        }
        
        override public void SetBuglyUid(string uid)
        {
            AndroidHelper.JavaMethodCall("setBuglyUid" , uid);
        }

        override public void DoPay(string paramJson)
        {
            if(paramJson ==null || paramJson == string.Empty)
            {
                return;
            }

            AndroidHelper.doSdk("doPay" , paramJson);
        }

        override public string GetPhoneTail()
        {
            return AndroidHelper.JavaMethodCall("getPhoneTail" , string.Empty);
        }

        override public string GetPhoneBrand()
        {
            return AndroidHelper.JavaMethodCall("getPhoneBrand" , string.Empty);
        }

        override public string BindOrChangeBindPhone()
        {
            return AndroidHelper.JavaMethodCall("bindOrChangeBindPhone" , string.Empty);
        }

        override public string VerifyPhoneState()
        {
            return AndroidHelper.JavaMethodCall("verifyPhoneState" , string.Empty);
        }

        override public void SetAvatarUrl(string avatarType, string avatarAddr)
        {
            JsonData data = new JsonData();
            data["Type"] = avatarType;
            data["Address"] = avatarAddr;
            AndroidHelper.doSdk("SetAvatarUrl", data.ToJson());
        }

        override public void ShowSprite(string str)
        {
            AndroidHelper.doSdk("ShowSprite" , str);
        }

        override public void HideSprite()
        {
            AndroidHelper.doSdk("HideSprite" , string.Empty);
        }
        
        override public void CloseSprite()
        {
            AndroidHelper.doSdk("CloseSprite" , string.Empty);
        }
        
        override public void SetWeiXinKey(string key, string secret)
        {
            AndroidHelper.doSdk("SetWeiXinKey" , key + "&" + secret);
        }

        override public void SaveImageToGallery(string path)
        {
            Debug.Log("AndroidHelper.SaveImageToGallery()   " + path);
            AndroidHelper.doSdk("SaveImageToGallery" , path);
        }

        override public void ShareWeChat(string path, string info)
        {
            Debug.Log("AndroidHelper.ShareWeChat()   " + path + "   " + info);
            AndroidHelper.doSdk("ShareWeiChat" , path + "&" + info);
        }
        
        override public void ShareWeChatWeb(string url, string title, string thumb, string desc)
        {
            Debug.Log("AndroidHelper.ShareWeChatWeb()   " + url + "   " + title + " " + thumb + "  " + desc);
            AndroidHelper.doSdk("ShareWeb" , "2&" + title + "&" + thumb + "&" + desc + "&" + url);
        }
        
        override public void ShareMoments(string path, string info)
        {
            Debug.Log("AndroidHelper.ShareMoments()   " + path + "   " + info);
            AndroidHelper.doSdk("ShareMoments" , path + "&" + info);
        }
        
        override public void ShareMomentsWeb(string url, string title, string thumb, string desc)
        {
            Debug.Log("AndroidHelper.ShareMomentsWeb()   " + url + "   " + title + " " + thumb + "  " + desc);
            AndroidHelper.doSdk("ShareWeb" , "1&" + title + "&" + thumb + "&" + desc + "&" + url);
        }
        
        override public void ShareWeiBo(string path, string info)
        {
            Debug.Log("AndroidHelper.ShareWeiBo()   " + path + "   " + info);
            AndroidHelper.doSdk("ShareWeiBo" , path + "&" + info);
        }
        
        override public void ShareWeiBoWeb(string url, string title, string thumb, string desc)
        {
            Debug.Log("AndroidHelper.ShareWeiBoWeb()   " + url + "   " + title + " " + thumb + "  " + desc);
            AndroidHelper.doSdk("ShareWeb" , "3&" + title + "&" + thumb + "&" + desc + "&" + url);
        }

        override public void ShareContent(int type, string path, string info)
        {
            AndroidHelper.doSdk("ShareContent" , type + "&" + path + "&" + info);
        }

        override public void ShareWebContent(int type, string url, string title, string thumb, string desc)
        {
            AndroidHelper.doSdk("ShareWeb" , type + "&" + title + "&" + thumb + "&" + desc + "&" + url);
        }

        override public void OnBackPressed(string json)
        {
            Debug.Log("AndroidHelper.OnBackPressed");
            this.CallLua("OnBackPressed", String.Empty);
        }

        override public bool CheckPermissions(string permissions, bool requestIfNeeded)
        {
            var args = permissions + "&" + requestIfNeeded;

            var  ret = JavaMethodCall("checkPermissions", args);
            bool isPermissionGranted = false;
            Boolean.TryParse(ret, out isPermissionGranted);

            Debug.Log("AndroidHelper.CheckPermissions permissions:" + permissions + " requestIfNeeded:" + requestIfNeeded + " granted:" + isPermissionGranted);

            return isPermissionGranted;
        }       
        
        override public void StartRecordScreen()
		{
			JavaMethodCall("StartRecordScreen" , string.Empty);
		}

        override public void StopRecordScreen(bool showVideo)
        {
            JavaMethodCall("StopRecordScreen", (showVideo ? "1" : "0"));
        }

        override public void CancelRecordScreen()
        {
            JavaMethodCall("CancelRecordScreen", string.Empty);
        }

        override public bool IsSystemSupportScreenRecord()
        {
            return AndroidHelper.JavaMethodCall("IsSystemSupportScreenRecord", string.Empty).CompareTo("1") == 0;
        }
        override public bool IsScreenRecording()
        {
            return AndroidHelper.JavaMethodCall("IsScreenRecording", string.Empty).CompareTo("1") == 0;
        }
    }
}
#endif
