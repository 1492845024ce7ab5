using UnityEngine;
using System.Collections;
using Aio;
using System.IO;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using GZipTest;
using Parameter;

namespace ResUpdater
{
    public static class Res
    {
        public static bool IS_SUBMIT_AUDIT = false;  // 是否提审中 打开之后使用提审模式
        public static string BUNDLE_ID = string.Empty;
        public static string RES_BUNDLE_ID = string.Empty;
        public static string RES_VERSION = "999";
        public static bool IS_MULTI_LANGUAGE = false;
        public static MonoBehaviour MyBehaviour;
        public static float M_Size = 1048576;
        public static int I_Change_Num = 5;
        public static string LOCAL_RES_NAME = "localres_app.version";
        public static string SMALL_APP_RES_NAME = "smallapp.version";
        public static string WHOLE_APP_VERSION = "whole_app.version";

        public static string SMALL_RES_PATH_NAME = "smallres";

        public static int loadedSmallAllCount = 0;
        public static int loadedSmallCount = 0;
        public static int loadAllSize = 0;
        public static int loadedSize = 0;
        private static int oldSmallCount = 0;
        private static int oldSmallSize = 0;

        public static string[] CDN_MAIN;
        public static string[] CDN_CONF;

        private static bool IS_TasknNotesFile = false;

        public static bool useStreamVersion = true;
        public static readonly HashSet<string> persistenceResList = new HashSet<string>();
        public static Dictionary<string, Aio.ResInfoData> localNewResInfos = new Dictionary<string, Aio.ResInfoData>();
        public static List<string> streamingAssetsList = new List<string>();
        private static bool isResListLoaded = false;

        private static int curLevel = 0;
        private static Dictionary<string, Aio.ResInfoData> resInfoList = new Dictionary<string, Aio.ResInfoData>();

        public static string GetBundleVersion()
        {
            #if UNITY_ANDROID
            using (AndroidJavaClass jc = new AndroidJavaClass("com.wm.shh.wl.PlatformHelper"))
            {
                return jc.CallStatic<string>("jniCall", "getAndroidVersion", string.Empty);
            }
            #else
            return "";
            #endif
        }

         public static string GetResPath(bool isStream, string res)
        {
            var basePath = isStream ? Application.streamingAssetsPath : Application.persistentDataPath;
            return isStream ? $"{basePath}/{res}" : $"{"file://"}{basePath}/{res}";
        }
        public static string GetResPath(string res)
        {
        bool isStream = useStreamVersion || (!persistenceResList.Contains(res));
            return GetResPath(isStream, res);
        }

        public static int IsSmallApp()
        {
            return 0;
        }

        public static string GetWWWResPathInStreaming(string res)
        {
            return GetResPath(true, res);
        }

        public static string GetWWWResPathInPersistent(string res)
        {
            return GetResPath(false, res);
        }

        public static void BegionLoadingRes(bool isStop, int loadNum)
        {
            if (null != Boot.updater && null != Boot.updater.GetCheckWholeVersion())
                Boot.updater.GetCheckWholeVersion().StartLoadingRes(isStop, loadNum);
        }

        public static void StopLoadingRes()
        {
            if (null != Boot.updater && null != Boot.updater.GetCheckWholeVersion())
                Boot.updater.GetCheckWholeVersion().Stop(true);
        }

        public static void RestartLoadingRes()
        {
            if (null != Boot.updater && null != Boot.updater.GetCheckWholeVersion())
                Boot.updater.GetCheckWholeVersion().Stop(false);
        }

        public static bool IsLoadingStop()
        {
            return null != Boot.updater && null != Boot.updater.GetCheckWholeVersion() && Boot.updater.GetCheckWholeVersion().IsStop();
        }

        public static bool IsInitLoadingOk()
        {
            return null != Boot.updater && null != Boot.updater.GetCheckWholeVersion() && Boot.updater.GetCheckWholeVersion().IsInitLoadingOk();
        }

        public static void AddLoadingRes(string strPath)
        {
            if (null != Boot.updater && null != Boot.updater.GetCheckWholeVersion())
                Boot.updater.GetCheckWholeVersion().AddLoadingRes(strPath);
        }

        public static bool IsInPersistent(string res)
        {
            return persistenceResList.Contains(res);
        }

        public static bool IsPersistentLocal(string strName)
        {
            string strFilePath = API.PersistentAssetRoot + strName;
            return File.Exists(strFilePath);
        }

        public static bool IsStreamingAssetsRoot(string strName)
        {
            string strFilePath = API.StreamingAssetsRoot + strName;
            return File.Exists(strFilePath);
        }

        public static void AddStreamingAssets(string strName)
        {
            if(!streamingAssetsList.Contains(strName))
                streamingAssetsList.Add(strName);
        }

        public static bool IsStreamingAssets(string strName)
        {
            return streamingAssetsList.Contains(strName);
        }

        public static string CheckResIsLocal(string strName)
        {
            if (persistenceResList.Contains(strName))
            {
                return GetNewAssetBundleLoadResPath(strName, RES_STATIC.PERSISTENT_RES);
            }
            else if (Boot.updater != null && Boot.updater.CheckBundleVersion != null && Boot.updater.CheckBundleVersion.GetStreamInfo().Md5List.ContainsKey(strName))
            {
                return GetNewAssetBundleLoadResPath(strName,RES_STATIC.STREAMING_RES);
            }
            return 0.ToString();
        }

        public static void LoadResListInfo()
        {
            if (isResListLoaded)
                return;

            isResListLoaded = true;
            StreamReader readStrVer = new StreamReader(GetTasknNotesFilePath());
            string strLine = readStrVer.ReadLine();
            int i = 0;
            while (strLine != null)
            {
                string[] arrTemp = strLine.Split('|');
                if (arrTemp.Length >= 2)
                {
                    string strTempName = arrTemp[0];
                    int level = int.Parse(arrTemp[1]);
                    if (!resInfoList.ContainsKey(arrTemp[0]))
                    {
                        Aio.ResInfoData data = new Aio.ResInfoData(strTempName, level, "0", 0, 0);
                        resInfoList.Add(strTempName, data);
                    }
                }
                i++;
                strLine = readStrVer.ReadLine();
            }
            readStrVer.Close();
            readStrVer = null;
        }

        public static void TakenNotesUseedResInfo(string strResName)
        {
            TasknNotesFile();
            if (string.IsNullOrEmpty(strResName))
                return;

            if (!resInfoList.ContainsKey(strResName))
            {
                Aio.ResInfoData data = new Aio.ResInfoData(strResName, curLevel, "0", 0, 0);
                resInfoList.Add(strResName, data);
                StreamWriter writer = new StreamWriter(GetTasknNotesFilePath(), true);
                writer.WriteLine("{0}|{1}", data.getName, data.Level);
                writer.Flush();
                writer.Close();
                writer = null;
            }
        }

        public static void TasknNotesFile()
        {
            if (IS_TasknNotesFile)
                return;

            string filePath = GetTasknNotesFilePath();
            if (!File.Exists(filePath))
            {
                File.Create(filePath).Dispose();
                IS_TasknNotesFile = true;
            }
            LoadResListInfo();
        }

        public static string GetTasknNotesFilePath()
        {
            string strPath = Application.dataPath;
            int index = strPath.LastIndexOf("/") + 1;
            strPath = strPath.Substring(0, index);
            return strPath + "notesloadres.version";
        }

        public static void SetLevel(int iLevel)
        {
            curLevel = iLevel;
        }

        public static string GetLocalNewResPath()
        {
            string strFilePath = API.PersistentAssetRoot + LOCAL_RES_NAME;
            if (!File.Exists(strFilePath))
            {
                File.Create(strFilePath).Dispose();
            }
            return strFilePath;
        }

        public static void LuaLoadingResToLocal(string strName, int isize)
        {
            string strMD5 = string.Empty;
            int iResServerVersionSize = isize;
            if (null != Boot.updater && null != Boot.updater.GetCheckWholeVersion())
            {
                Md5Size md5;
                if (Boot.updater.GetCheckWholeVersion().WholeAppInfo.Md5List != null &&
                    Boot.updater.GetCheckWholeVersion().WholeAppInfo.Md5List.ContainsKey(strName)  && 
                    Boot.updater.GetCheckWholeVersion().WholeAppInfo.Md5List.TryGetValue(strName, out md5))
                {
                    strMD5 = md5.Md5;
                    iResServerVersionSize = md5.Size;
                }
                Boot.updater.GetCheckWholeVersion().LuaLoadedResCompleted(strName, strMD5, iResServerVersionSize);
            }

            ChangeLocalNewResInfo(strName, strMD5, iResServerVersionSize);
        }

        public static void ChangeLocalNewResInfo(string strResKey, string strMD5,int iSize=0)
        {
            if (iSize < 0)
                iSize = 0;

            ResInfoData curResInfo;
            if (!localNewResInfos.ContainsKey(strResKey))
            {
                curResInfo = new ResInfoData(strResKey, 0, "0", 0, 0);
                curResInfo.MD5 = strMD5;
                curResInfo.Size = iSize;
                localNewResInfos.Add(strResKey, curResInfo);
            }
            else if (localNewResInfos.TryGetValue(strResKey, out curResInfo))
            {
                curResInfo.MD5 = strMD5;
                if (iSize != 0)
                    curResInfo.Size = iSize;
            }


            if (!persistenceResList.Contains(strResKey))
                persistenceResList.Add(strResKey);

            if (loadedSmallCount - oldSmallCount >= I_Change_Num || loadedSize - oldSmallSize >= M_Size)
            {
                SaveLocalNewResInfo();
                oldSmallCount = loadedSmallCount;
                oldSmallSize = loadedSize;
            }
        }

        public static void SaveLocalNewResInfo()
        {
            if (null == localNewResInfos)
                localNewResInfos = new Dictionary<string, ResInfoData>();

            StreamWriter writer = new StreamWriter(GetLocalNewResPath(), false);
            foreach (var resInfo in localNewResInfos.Values)
            {
                writer.WriteLine("{0}|{1}|{2}|{3}|{4}", resInfo.getName, resInfo.MD5, resInfo.Size, resInfo.Level, resInfo.Priority);
            }
            writer.Flush();
            writer.Close();
            writer = null;
        }

        public static void LoadLocalNewResInfo()
        {
            StreamReader readStrVer = new StreamReader(GetLocalNewResPath());
            string strLine = readStrVer.ReadLine();
            while (strLine != null)
            {
                string[] arrTemp = strLine.Split('|');
                if (arrTemp.Length >= 5)
                {
                    string strTempName = arrTemp[0];
                    if (!localNewResInfos.ContainsKey(strTempName))
                    {
                        ResInfoData data = new ResInfoData(strTempName, 0, "0", 0, 0);
                        data.MD5 = arrTemp[1];
                        data.Size = int.Parse(arrTemp[2]);
                        data.Level = int.Parse(arrTemp[3]);
                        data.Priority = int.Parse(arrTemp[4]);
                        localNewResInfos.Add(strTempName, data);
                    }

                    if (!persistenceResList.Contains(strTempName))
                        persistenceResList.Add(strTempName);
                }
                strLine = readStrVer.ReadLine();
            }
            readStrVer.Close();
            readStrVer = null;
        }

        
        public static string GetNewAssetBundleLoadResPath(string res, RES_STATIC iTag)
        {
            bool isStream = useStreamVersion || (!persistenceResList.Contains(res));
            if(iTag == RES_STATIC.PERSISTENT_RES) 
                isStream = false;
            return string.Format("{0}/{1}", (isStream ? Application.streamingAssetsPath : Application.persistentDataPath), res);
        }

        public static string GetAssetBundleLoadResPath(string res)
        {
            
            bool isStream = useStreamVersion || (!persistenceResList.Contains(res));
            return string.Format("{0}/{1}", (isStream ? Application.streamingAssetsPath : Application.persistentDataPath), res);
        }

        public static Object EditorLoadSpriteAtPath(string path)
        {
            return null;
        }

        public static Object EditorLoadAssetAtPath(string path)
        {
            return null;
        }

        public static GameObject EditorLoadPrefabAtPath(string path)
        {
            return null;
        }

        public static AsyncOperation EditorLoadSceneAsync(string sceneName)
        {
            return null;
        }

        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            return SceneManager.LoadSceneAsync(sceneName);
        }

        public static void LoadScene(string sceneName)
        {
            SceneManager.LoadScene(sceneName);
        }
        
        public static void SetMonoBehaviour(MonoBehaviour behaviour)
        {
            MyBehaviour = behaviour;
        }
        
        public delegate void AssetLoadDone(Object asset, string err);
        
        public static void ResourcesLoadAsync(string path, AssetLoadDone done)
        {
            MyBehaviour.StartCoroutine(StartResourcesLoadAsync(path, done));
        }

        private static IEnumerator StartResourcesLoadAsync(string path, AssetLoadDone done)
        {
            ResourceRequest req = Resources.LoadAsync(path);
            yield return req;
            Object asset = req.asset;
            string err = null;
            if (asset == null)
            {
                err = string.Format("Resources has no asset {0}", path);
            }
            done(asset, err);
        }

        public static bool useAssetBundleInEditor = false;
        public static void SetCDNPath()
        {
            CDN_MAIN = new string[]
            {
                string.Format("https://download.example/client_live/tw/{0}/{1}/", "Android", RES_BUNDLE_ID)
            };
            CDN_CONF = new string[]
            {
                string.Format("https://download.example/serverlist/tw/zs/", "Android"),
            };
        }
    }
}
