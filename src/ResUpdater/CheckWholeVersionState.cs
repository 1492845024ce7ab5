/*
 * Downloads, in the background, the whole resource set listed in the persistent
 * Res.WHOLE_APP_VERSION manifest. Start reads that manifest and Check queues every file that
 * neither Res.localNewResInfos nor the packaged manifest names. Each queued file goes into
 * _downloadList and, by its top folder, into one of nine category maps. StartLoadingRes and
 * LoadingRes then start files in category order up to a concurrency cap, asking first when a large
 * amount would go over a carrier network. Each completion updates the shared Res counters and
 * starts more files until the totals are reached.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Utils;
using UnityEngine;

namespace ResUpdater
{
    public class CheckWholeVersionState
    {
        private readonly HotUpdater _updater;
        private AppResVersion _streamInfo;
        public AppResVersion WholeAppInfo;

        private IEnumerator _persistentReadCoroutine;

        /// <summary>
        /// _downloadList holds every missing file, including those whose top folder has no
        /// category; the category maps hold only categorised files and shrink as files are started
        /// or finished.
        /// </summary>
        private Dictionary<string, Md5Size> _downloadList;

		//分优先级下载
        private Dictionary<string, Md5Size> _sceneDownloadList;
        private Dictionary<string, Md5Size> _tvDownloadList;
        private Dictionary<string, Md5Size> _avatarDownloadList;
        private Dictionary<string, Md5Size> _uiDownloadList;
        private Dictionary<string, Md5Size> _animDownloadList;
        private Dictionary<string, Md5Size> _rawDownloadList;
        private Dictionary<string, Md5Size> _soundDownloadList;
        private Dictionary<string, Md5Size> _sfxDownloadList;
        private Dictionary<string, Md5Size> _shaderDownloadList;

		//当前异步加载资源的个数
        private int iCurLoadingNum = 0;

        /// <summary>
        /// Concurrency cap, 3 until SetMaxLoadingNum or StartLoadingRes changes it.
        /// </summary>
        private int iMaxLoadingNum = 3;
        // 是否停止加载
        private bool isStopLoading = false;
        // 是否加载数据初始化
        private bool isLoadingInitOK = false;
        // 是否在加载
        private bool isLoading = false;
        //是否全部加载完成
        private bool isLoadResOver = false;
        // 是否4G提示正在显示
        private bool is4GPromptingShow = false;
        // 是否4G情况下加载资源
        private bool is4GLoadedRes = true;
        //当前加载时间
        private float fCurTime = 0;

        public CheckWholeVersionState(HotUpdater resUpdater)
        {
            _updater = resUpdater;
            isStopLoading = false;
            isLoadingInitOK = false;
            isLoading = false;
            is4GPromptingShow = false;
            is4GLoadedRes = true;
            isLoadResOver = false;
        }

        /// <summary>
        /// Resets the run state and empties the lists in place, then reads the persistent whole-set
        /// manifest. The packaged manifest is taken from CheckBundleVersionState, so that state
        /// must already have read it for Check to proceed.
        /// </summary>
        public void Start()
        {
            isLoadingInitOK = false;
            isStopLoading = false;
            isLoading = false;
            is4GPromptingShow = false;
            isLoadResOver = false;
            // Zeroed because Check adds every queued file's size to it.
            Res.loadAllSize = 0;
            if(_downloadList != null)
                _downloadList.Clear();
            ClearDictionary();
            _streamInfo = _updater.CheckBundleVersion.GetStreamInfo();

            _persistentReadCoroutine = ResUtils.ReadBytesCoroutine(false, Res.WHOLE_APP_VERSION,
                PersistentReadWholeApp);
            _updater.StartCoroutine(_persistentReadCoroutine);
        }

        private void PersistentReadWholeApp(bool isError, string err, string fn, byte[] data)
        {
            WholeAppInfo = new AppResVersion();
            if (!isError)
            {
                WholeAppInfo.Parse(data);
            }
            Check();
        }

        /// <summary>
        /// Called only from the read callback, so if the packaged info or Res.localNewResInfos is
        /// still null at that moment, initialisation stays incomplete until Start runs again.
        /// </summary>
        private void Check()
        {
            if (_streamInfo == null)
                return;
            if (Res.localNewResInfos == null)
            {
                return;
            }
            if (WholeAppInfo == null)
                return;
            if(_downloadList == null)
                _downloadList = new Dictionary<string, Md5Size>();

            CheckDictionary();

            if (_streamInfo.Md5List == null)
            {
                _streamInfo.ParseMd5List();
            }
            if(WholeAppInfo.Md5List == null)
                WholeAppInfo.ParseMd5List();

            int iNum = 0;

            // A file is queued only when its name is absent from both the local record and the
            // packaged manifest; md5 values are not compared. For example, three missing files of
            // 1,000, 2,000 and 3,000 bytes give loadAllSize 6,000 and loadedSmallAllCount 3.
            foreach (var valuePair in WholeAppInfo.Md5List)
			{
                if (Res.localNewResInfos.ContainsKey(valuePair.Key) || _streamInfo.Md5List.ContainsKey(valuePair.Key))//如果本地有资源 或者 包里面有资源
                    continue;

                SetResDictionary(valuePair.Key, valuePair.Value);
                _downloadList[valuePair.Key] = valuePair.Value;
                Res.loadAllSize += valuePair.Value.Size;
                iNum++;
            }

            // 记录当前下载资源文件数
            Res.loadedSmallAllCount = iNum;
            // With nothing missing, the run is marked over at once, so LoadingRes does nothing.
            if (Res.loadAllSize <= 0 && Res.loadedSmallAllCount <= 0)
            {
                isLoadResOver = true;
            }

            isLoadingInitOK = true;
        }

        /// <summary>
        /// Picks a category from the text before the first slash. For example, "sfx/hit.bundle"
        /// goes to _sfxDownloadList with type EFFECT_RES_UPDATE, set on the same Md5Size object
        /// held in _downloadList. Names with no slash or a leading slash, and unknown folders, go
        /// to no category. On delete md5Val is null, so only the removal happens; the return value
        /// is always 0.
        /// </summary>
        private int SetResDictionary(string strkey, Md5Size md5Val, bool isDelete = false)
        {
            string strName = strkey;
            int iSub = strName.IndexOf("/");

            if (iSub <= 0 || strName.Length < iSub)
                return 0;

            strName = strName.Substring(0, iSub);

            switch (strName)
            {
                case "scene":
                    if (md5Val != null)
                    {
                        md5Val.type = (int)Common.RESOURCE_TYPE.SCENE_RES_UPDATE;
                    }
                    SetResDictionary(strkey, md5Val, isDelete, _sceneDownloadList);
                    break;
                case "anim":
                    if (md5Val != null)
                    {
                        md5Val.type = (int)Common.RESOURCE_TYPE.SYNC_RES_UPDATE;
                    }
                    SetResDictionary(strkey, md5Val, isDelete, _animDownloadList);
                    break;
                case "avatar":
                    if (md5Val != null)
                    {
                        md5Val.type = (int)Common.RESOURCE_TYPE.ACTOR_RES_UPDATE;
                    }
                    SetResDictionary(strkey, md5Val, isDelete, _avatarDownloadList);
                    break;
                case "raw":
                    if (md5Val != null)
                    {
                        md5Val.type = (int)Common.RESOURCE_TYPE.OTHER_RES_UPDATE;
                    }
                    SetResDictionary(strkey, md5Val, isDelete, _rawDownloadList);
                    break;
                case "sfx":
                    if (md5Val != null)
                    {
                        md5Val.type = (int)Common.RESOURCE_TYPE.EFFECT_RES_UPDATE;
                    }
                    SetResDictionary(strkey, md5Val, isDelete, _sfxDownloadList);
                    break;
                case "shader":
                    if (md5Val != null)
                    {
                        md5Val.type = (int)Common.RESOURCE_TYPE.SHADER_RES_UPDATE;
                    }
                    SetResDictionary(strkey, md5Val, isDelete, _shaderDownloadList);
                    break;
                case "sound":
                    if (md5Val != null)
                    {
                        md5Val.type = (int)Common.RESOURCE_TYPE.AUDIO_RES_UPDATE;
                    }
                    SetResDictionary(strkey, md5Val, isDelete, _soundDownloadList);
                    break;
                case "tv":
                    if (md5Val != null)
                    {
                        md5Val.type = (int)Common.RESOURCE_TYPE.DIRECTOR_RES_UPDATE;
                    }
                    SetResDictionary(strkey, md5Val, isDelete, _tvDownloadList);
                    break;
                case "ui":
                    if (md5Val != null)
                    {
                        md5Val.type = (int)Common.RESOURCE_TYPE.UI_RES_UPDATE;
                    }
                    SetResDictionary(strkey, md5Val, isDelete, _uiDownloadList);
                    break;
            }
            return 0;
        }

        /// <summary>
        /// True once Check has built the lists, which needs all three inputs to be present.
        /// </summary>
        public bool IsInitLoadingOk()
        {
            return isLoadingInitOK;
        }

        public void SetMaxLoadingNum(int num)
        {
            iMaxLoadingNum = num;
        }

        public bool IsStop()
        {
            return isStopLoading;
        }

        /// <summary>
        /// Passing false clears the stop flag and resumes starting downloads immediately.
        /// </summary>
        public void Stop(bool isStop = true)
        {
            isStopLoading = isStop;
            if (false == isStopLoading)
                LoadingRes();
        }
        /// <summary>
        /// The stop flag and cap are updated on every call, but the rest runs only once until Clear
        /// resets isLoading. Over a carrier network with more than 10,485,760 bytes queued, the
        /// first call shows the size prompt instead of starting downloads.
        /// </summary>
        public void StartLoadingRes(bool isStop, int loadNum)
        {
            isStopLoading = isStop;
            iMaxLoadingNum = loadNum;
            if (isLoading)
            {
                return;
            }

            isLoading = true;

            if (false == is4GPromptingShow
                && (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
                && Res.loadAllSize > 10 * 1024 * 1024)
            {
                // 进入4G环境弹出提示
                is4GPromptingShow = true;
                is4GLoadedRes = false;
                _updater.script.gameObject.SetActive(true);
                string tips = ResTipsString.GetTips(4001);
                _updater.script.text.text = string.Format(tips, (1.0 * Res.loadAllSize / 1024 / 1024).ToString("f1"));
                _updater.script.ConfirmAction += SmallConfirmHandler;
                _updater.script.CancelAction += SmallCancelHandler;
            }
            else
            {
                is4GLoadedRes = true;
                LoadingRes();
            }
        }

        //组件添加新的下载
        public void AddLoadingRes(string strKey)
        {
            if (_downloadList == null)
                return;

			//如果当前资源服务器上的下载
            if (_downloadList.ContainsKey(strKey))
            {
                Md5Size info = _downloadList[strKey];
                Downloader downloader = _updater.Downloader;
                Downloader.Info downloaderInfo = new Downloader.Info();
                downloaderInfo.Url = string.Format("{0}?version={1}", strKey, info.Md5);
                downloaderInfo.Fn = strKey;
                downloaderInfo.Md5 = info.Md5;
                downloaderInfo.iSize = info.Size;
                downloaderInfo.Callback = OnDownloadCompleted;
                downloaderInfo.type = Downloader.DOWN_RES_TYPE.WHOLE_RES;
                downloader.StartDownload(downloaderInfo);
                iCurLoadingNum++;
            }
        }

        private void LoadResDownLoader(string strkey, Md5Size info)
        {
            Downloader downloader = _updater.Downloader;
            Downloader.Info downloaderInfo = new Downloader.Info();
            // The query carries the file's md5, so a changed file gets a different URL.
            downloaderInfo.Url = string.Format("{0}?version={1}", strkey, info.Md5);
            downloaderInfo.Fn = strkey;
            downloaderInfo.Md5 = info.Md5;
            downloaderInfo.iSize = info.Size;
            downloaderInfo.Callback = OnDownloadCompleted;
            downloaderInfo.type = Downloader.DOWN_RES_TYPE.WHOLE_RES;
            downloader.StartDownload(downloaderInfo);
        }

        /// <summary>
        /// Starts only the first ".bundle" entry and takes it off the list; other files in the
        /// category are never started here.
        /// </summary>
        private bool LoadResByDictionary(Dictionary<string, Md5Size> dicList)
        {
            if (dicList == null)
                return false;
            if (dicList.Count <= 0)
                return false;
            bool isLoaded = false;
            foreach (var pair in dicList)
            {
                if (pair.Key.Contains(".bundle") == false)
                    continue;

                LoadResDownLoader(pair.Key, pair.Value);
                // The break right after Remove is required, since continuing to enumerate a
                // Dictionary after changing it throws.
                dicList.Remove(pair.Key);

                isLoaded = true;
                break;
            }
            return isLoaded;
        }
        /// <summary>
        /// Starts at most one file per call, taken from the first category that still has a
        /// ".bundle" entry, in the order scene, tv, avatar, ui, anim, raw, sound, sfx, shader. When
        /// no category has one, it marks the run over and returns false, whatever is still in
        /// flight.
        /// </summary>
        private bool LoadResByCDN()
        {
            bool isfinish = false;
            if (_sceneDownloadList != null && _sceneDownloadList.Count > 0)
            {
                if (LoadResByDictionary(_sceneDownloadList))
                {
                    return true;
                }
            }
            if (_tvDownloadList != null && _tvDownloadList.Count > 0)
            {
                if (LoadResByDictionary(_tvDownloadList))
                {
                    return true;
                }
            }
            if (_avatarDownloadList != null && _avatarDownloadList.Count > 0)
            {
                if (LoadResByDictionary(_avatarDownloadList))
                {
                    return true;
                }
            }
            if (_uiDownloadList != null && _uiDownloadList.Count > 0)
            {
                if (LoadResByDictionary(_uiDownloadList))
                {
                    return true;
                }
            }
            if (_animDownloadList != null && _animDownloadList.Count > 0)
            {
                if (LoadResByDictionary(_animDownloadList))
                {
                    return true;
                }
            }
            if (_rawDownloadList != null && _rawDownloadList.Count > 0)
            {
                if (LoadResByDictionary(_rawDownloadList))
                {
                    return true;
                }
            }

            if (_soundDownloadList != null && _soundDownloadList.Count > 0)
            {
                if (LoadResByDictionary(_soundDownloadList))
                {
                    return true;
                }
            }
            if (_sfxDownloadList != null && _sfxDownloadList.Count > 0)
            {
                if (LoadResByDictionary(_sfxDownloadList))
                {
                    return true;
                }
            }
            if (_shaderDownloadList != null && _shaderDownloadList.Count > 0)
            {
                if (LoadResByDictionary(_shaderDownloadList))
                {
                    return true;
                }
            }

            isLoadResOver = true;
            return isfinish;
        }
        private void LoadingRes()
        {
            if (isLoadResOver)
            {
                return;
            }

            if (!is4GLoadedRes)
            {
                return;
            }

            // 停止加载
            if (isStopLoading)
            {
                return;
            }
			//数值修正
            if (iCurLoadingNum < 0)
            {
                // Clamping keeps the count within the range 0 to cap whatever mix of starts and
                // completions came before, for example extra AddLoadingRes starts above the cap.
                iCurLoadingNum = 0;
            }
            if (iCurLoadingNum > iMaxLoadingNum)
            {
                iCurLoadingNum = iMaxLoadingNum;
            }
			//使用网络中，是4G、没提示、剩余加载Size大于10M
            if ((Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
                && false == is4GPromptingShow
                && (Res.loadAllSize - Res.loadedSize) > 10 * 1024 * 1024)
            {
                ChangeTo4G();
                return;
            }

			//当前下载文件不超过最大下载个数
            while (iCurLoadingNum <= iMaxLoadingNum)
            {
                if (!LoadResByCDN())
                    break;

                iCurLoadingNum++;
            }
        }

        /// <summary>
        /// Same prompt as in StartLoadingRes, but sized by the bytes left. For example, loadAllSize
        /// 31,457,280 with loadedSize 5,242,880 leaves 26,214,400 bytes, shown as "25.0".
        /// </summary>
        private void ChangeTo4G()
        {
            // 进入4G环境弹出提示
            is4GPromptingShow = true;
            is4GLoadedRes = false;
            _updater.script.gameObject.SetActive(true);
            string tips = ResTipsString.GetTips(4001);
            _updater.script.text.text = string.Format(tips, (1.0 * (Res.loadAllSize - Res.loadedSize) / 1024 / 1024).ToString("f1"));
            _updater.script.ConfirmAction += SmallConfirmHandler;
            _updater.script.CancelAction += SmallCancelHandler;
        }

        /// <summary>
        /// Records a file fetched elsewhere; with isContinue false, the in-flight count is not
        /// decremented and no further download is started.
        /// </summary>
        public void LuaLoadedResCompleted(string strkey, string md5, int size)
        {
            OnDownloadCompleted(false, string.Empty, strkey, null, md5, size, false);
        }

        /// <summary>
        /// A failed file is dropped from its category without updating the local record, but its
        /// size and count are still added, so the totals can be reached even with failures. When
        /// both totals are reached, the local record is saved.
        /// </summary>
        private void OnDownloadCompleted(bool isError, string err, string fn, byte[] downloadedBytes, string md5, int size, bool isContinue = true)
        {
            if (size < 0)
                size = 0;
            if (isError)
            {
                SetResDictionary(fn, null, true);
            }
            else
            {
                Res.ChangeLocalNewResInfo(fn, md5, size);
                SetResDictionary(fn, null, true);
            }
			// 如果加载小资源文件
            Res.loadedSize += size;
            Res.loadedSmallCount++;

            // For example, with loadAllSize 6,000, finishing files of 1,000, 2,000 and 3,000 bytes
            // brings loadedSize to 6,000 and loadedSmallCount to 3, which ends the run.
            if (Res.loadedSize > Res.loadAllSize)
            {
                Res.loadedSize = Res.loadAllSize;
            }
            if (Res.loadedSmallCount > Res.loadedSmallAllCount)
            {
                Res.loadedSmallCount = Res.loadedSmallAllCount;
            }
            if (Res.loadedSmallCount >= Res.loadedSmallAllCount
                && Res.loadedSize >= Res.loadAllSize)
            {
                isLoadResOver = true;
                Res.SaveLocalNewResInfo();
            }
            // Only callbacks with isContinue free a slot and refill up to the cap.
            if (isContinue)
            {
                iCurLoadingNum--;
                LoadingRes();
            }
        }

        /// <summary>
        /// Adding keeps the first entry for a name; removing a name that is absent does nothing.
        /// </summary>
        private void SetResDictionary(string strkey, Md5Size md5Val, bool isDelete, Dictionary<string, Md5Size> dic)
        {
            if (dic == null)
                return;

            if (!isDelete)
            {
                if (!dic.ContainsKey(strkey))
                {
                    dic.Add(strkey, md5Val);
                }
            }
            else if (dic.ContainsKey(strkey))
            {
                dic.Remove(strkey);
            }
        }

        /// <summary>
        /// Creates only missing maps; ClearDictionary empties them in place, so later runs reuse
        /// the same instances.
        /// </summary>
        private void CheckDictionary()
        {
            if (_sceneDownloadList == null)
                _sceneDownloadList = new Dictionary<string, Md5Size>();
            if (_tvDownloadList == null)
                _tvDownloadList = new Dictionary<string, Md5Size>();
            if (_avatarDownloadList == null)
                _avatarDownloadList = new Dictionary<string, Md5Size>();
            if (_uiDownloadList == null)
                _uiDownloadList = new Dictionary<string, Md5Size>();
            if (_animDownloadList == null)
                _animDownloadList = new Dictionary<string, Md5Size>();
            if (_rawDownloadList == null)
                _rawDownloadList = new Dictionary<string, Md5Size>();
            if (_soundDownloadList == null)
                _soundDownloadList = new Dictionary<string, Md5Size>();
            if (_sfxDownloadList == null)
                _sfxDownloadList = new Dictionary<string, Md5Size>();
            if (_shaderDownloadList == null)
                _shaderDownloadList = new Dictionary<string, Md5Size>();

        }

        private void ClearDictionary()
        {
            if (_sceneDownloadList != null)
                _sceneDownloadList.Clear();
            if (_tvDownloadList != null)
                _tvDownloadList.Clear();
            if (_avatarDownloadList != null)
                _avatarDownloadList.Clear();
            if (_uiDownloadList != null)
                _uiDownloadList.Clear();
            if (_animDownloadList != null)
                _animDownloadList.Clear();
            if (_rawDownloadList != null)
                _rawDownloadList.Clear();
            if (_soundDownloadList != null)
                _soundDownloadList.Clear();
            if (_sfxDownloadList != null)
                _sfxDownloadList.Clear();
            if (_shaderDownloadList != null)
                _shaderDownloadList.Clear();
        }

        /// <summary>
        /// Only lets StartLoadingRes run again; downloads and lists are left as they are.
        /// </summary>
        public void Clear()
        {
            isLoading = false;
        }

        /// <summary>
        /// Leaves is4GLoadedRes false and is4GPromptingShow true, so LoadingRes starts nothing,
        /// even when resumed through Stop(false), and the prompt is not shown again. Downloads
        /// restart only through SmallConfirmHandler, or through a StartLoadingRes after Clear that
        /// takes the no-prompt branch.
        /// </summary>
        private void SmallCancelHandler()
        {
            is4GLoadedRes = false;
            _updater.script.ConfirmAction -= SmallConfirmHandler;
            _updater.script.CancelAction -= SmallCancelHandler;
        }
        public void SmallConfirmHandler()
        {
            is4GLoadedRes = true;
            _updater.script.ConfirmAction -= SmallConfirmHandler;
            _updater.script.CancelAction -= SmallCancelHandler;

            LoadingRes();
        }
    }
}
