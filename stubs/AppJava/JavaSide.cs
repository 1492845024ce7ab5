// Stand-in for the app's Java side, which the Android player reaches through AndroidJavaClass: the platform SDK
// (account, payment, share, telemetry, customer service), the device (safe area, time zone, brightness, pasteboard,
// screen recording, local notifications) and the app store. None of them is rebuilt. "jniCall" on the
// PlatformHelper class answers a plain value of the right form; "jniCall" on the SDKService class is the SDK, which
// answers the calls that have a callback by a message to /Platform on a later frame, as UnitySendMessage does.
// Every call is kept in Calls. Payment answers unpaid (OnSdkDumFail) unless a test sets PayAnswer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using LitJson;
using UnityEngine;
using UnityEngine.StandIn;

namespace AppJava
{
    public static class JavaSide
    {
        /// <summary>Every call the Java side got: the method (or SDK function) name and its argument, in order.</summary>
        public static readonly List<KeyValuePair<string, string>> Calls = new List<KeyValuePair<string, string>>();
        /// <summary>The local notifications scheduled and not cleaned, as the JSON each "notification" call passed.</summary>
        public static readonly List<string> Notifications = new List<string>();
        /// <summary>The message a payment is answered with: OnSdkDumFail (unpaid) unless a test sets OnSdkDumSuccess or OnSdkDumCancel.</summary>
        public static string PayAnswer = "OnSdkDumFail";
        /// <summary>The device's pasteboard.</summary>
        public static string Pasteboard = string.Empty;
        /// <summary>The app's version name, as the app store installed it.</summary>
        public static string VersionName = "1.0.0";
        public static readonly string DeviceId = Guid.NewGuid().ToString("N");

        // Brightness in 0..255: the game window's and the system's (manual mode).
        static float brightness = 255, systemBrightness = 255;
        static string account;
        static bool initialised, recording;

        /// <summary>Forgets the calls, notifications, account, recording and brightness (for tests run one after another).</summary>
        public static void Reset()
        {
            Calls.Clear(); Notifications.Clear();
            PayAnswer = "OnSdkDumFail"; Pasteboard = string.Empty;
            brightness = systemBrightness = 255;
            account = null; initialised = recording = false;
        }

        // AndroidJavaClass.CallStatic(func, args): the app's classes have the one static "jniCall(name, argument)".
        internal static object CallStatic(string className, string func, object[] args)
        {
            string name = (string)args[0], arg = (string)args[1];
            Calls.Add(new KeyValuePair<string, string>(name, arg));
            if (className.EndsWith(".SDKService")) { Sdk(name, arg); return null; }
            return Device(name, arg);
        }

        static string Device(string name, string arg)
        {
            switch (name)
            {
                case "getAndroidVersion": return VersionName;
                case "isHasLogin": return Flag(account != null);
                case "isFromGameCenter": return "0";
                case "GetSafeAreaX": case "GetSafeAreaY": return "0";
                // Java's TimeZone: offsets in milliseconds, an unknown or empty name is the default zone.
                case "GetDefaultTimeZone": return TimeZoneInfo.Local.Id;
                case "GetTimeZoneOffset": return ((long)Zone(arg).GetUtcOffset(DateTime.UtcNow).TotalMilliseconds).ToString(CultureInfo.InvariantCulture);
                case "GetTimeZoneRawOffset": return ((long)Zone(arg).BaseUtcOffset.TotalMilliseconds).ToString(CultureInfo.InvariantCulture);
                case "IsDaylightTime": return Flag(Zone(arg).IsDaylightSavingTime(DateTime.UtcNow));
                case "copyToPasteboard": Pasteboard = arg; return string.Empty;
                case "getBrightness": return Number(brightness);
                case "getManualScreenBrightness": case "getAutoScreenBrightness": return Number(systemBrightness);
                case "getAutoScreenBrightnessOrg": return Number(systemBrightness / 255f);
                case "setBrightness":
                {
                    // "value,saveToSys": the window takes the value; "1" saves it to the system's setting too.
                    int comma = arg.LastIndexOf(',');
                    brightness = float.Parse(arg.Substring(0, comma), CultureInfo.InvariantCulture);
                    if (arg.Substring(comma + 1) == "1") systemBrightness = brightness;
                    return string.Empty;
                }
                case "updateBrightness": brightness = systemBrightness; return string.Empty;
                case "isAutoBrightness": return "0";
                case "getDeviceUDID": return DeviceId;
                case "getPhoneTail": return string.Empty;
                case "getPhoneBrand": return SystemInfo.deviceModel ?? string.Empty;
                case "bindOrChangeBindPhone": case "verifyPhoneState": return "0";
                case "checkPermissions": return "true";
                case "IsSystemSupportScreenRecord": return "1";
                case "IsScreenRecording": return Flag(recording);
                case "StartRecordScreen":
                    Send(recording ? "OnScreenRecordStartFail" : "OnScreenRecordStartSuccess", arg);
                    recording = true;
                    return string.Empty;
                case "StopRecordScreen":
                    Send(recording ? "OnScreenRecordStopSuccess" : "OnScreenRecordStopFail", arg);
                    recording = false;
                    return string.Empty;
                case "CancelRecordScreen":
                    Send(recording ? "OnScreenRecordCancelSuccess" : "OnScreenRecordCancelFail", arg);
                    recording = false;
                    return string.Empty;
                default: return string.Empty;
            }
        }

        static void Sdk(string name, string arg)
        {
            switch (name)
            {
                case "doLogin":
                    // The SDK starts on its first login; the account is the one the call passed, or this device's.
                    if (!initialised) { initialised = true; Send("OnSdkInitSucceed", arg); }
                    JsonData a = string.IsNullOrEmpty(arg) ? new JsonData() : JsonMapper.ToObject(arg);
                    a.SetJsonType(JsonType.Object);
                    if (!((IDictionary)a).Contains("userId")) a["userId"] = "local-" + DeviceId;
                    a["token"] = Guid.NewGuid().ToString("N");
                    account = a.ToJson();
                    Send("OnSdkLoginSucceed", account);
                    break;
                case "doLogout":
                    Send("OnSdkLogoutSucceed", account ?? string.Empty);
                    account = null;
                    break;
                case "doPay": Send(PayAnswer, arg); break;
                // A picture is shared when its file is there ("path&info", "type&path&info"); a web page when it has an address.
                case "ShareWeiChat": case "ShareMoments": case "ShareWeiBo": Send("OnShare", Flag(File.Exists(arg.Split('&')[0]))); break;
                case "ShareContent": Send("OnShare", Flag(File.Exists(arg.Split('&')[1]))); break;
                case "ShareWeb": Send("OnShare", Flag(arg.Split('&', 5)[4].Length > 0)); break;
                // There is no gallery to pick from: the picture is said to be kept under the name given.
                case "pickImage": Send("OnPickImage", arg); break;
                case "SaveImageToGallery": Send("OnSaveImageToGallery", Flag(File.Exists(arg))); break;
                case "CosUpload":
                {
                    JsonData d = JsonMapper.ToObject(arg);
                    Send(File.Exists((string)d["srcPath"]) ? "OnCosUploadSuccess" : "OnCosUploadFailed", (string)d["cosPath"]);
                    break;
                }
                case "openUrl": Application.OpenURL(arg); break;
                case "notification": Notifications.Add(arg); break;
                case "cleanNotification": Notifications.Clear(); break;
            }
        }

        static string Flag(bool b) { return b ? "1" : "0"; }
        static string Number(float f) { return f.ToString(CultureInfo.InvariantCulture); }

        static TimeZoneInfo Zone(string id)
        {
            TimeZoneInfo zone;
            return !string.IsNullOrEmpty(id) && TimeZoneInfo.TryFindSystemTimeZoneById(id, out zone) ? zone : TimeZoneInfo.Local;
        }

        static void Send(string message, string param)
        {
            var go = GameObject.Find("/[AppJava]");
            if (go == null)
            {
                go = new GameObject("[AppJava]");
                UnityEngine.Object.DontDestroyOnLoad(go);
                go.AddComponent<Messenger>();
            }
            go.GetComponent<Messenger>().queue.Add(new object[] { Time.frameCount, message, param });
        }

        // Carries the Java side's messages to the components of /Platform on a frame after the one they were sent in.
        class Messenger : MonoBehaviour
        {
            internal readonly List<object[]> queue = new List<object[]>();

            void Update()
            {
                foreach (var m in queue.ToArray())
                {
                    if ((int)m[0] >= Time.frameCount) continue;
                    queue.Remove(m);
                    var platform = GameObject.Find("/Platform");
                    if (platform != null)
                        foreach (var c in platform.components.ToArray()) Player.Send(c, (string)m[1], m[2]);
                }
            }
        }
    }
}
