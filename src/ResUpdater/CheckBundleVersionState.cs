/*
 * Decides whether the packaged, previously downloaded or CDN resources are used, and which files
 * must be fetched. Start launches three reads at once: the packaged app.version, the persistent
 * app_res.version, and the CDN app_res.version saved as app_res.version.latest. Each callback
 * calls Check, which proceeds only once the manifests it needs have arrived. When files are
 * missing, the user confirms the download size in a dialog and the list goes to DownloadRes;
 * otherwise AppResOk is called. CommitResVersion is the only step that overwrites the persistent
 * manifest.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.IO;
using System.Security.Policy;
using Utils;
using UnityEngine;
namespace ResUpdater
{
    //检查包版本状态
    public class CheckBundleVersionState
    {
        private readonly HotUpdater _updater;
        private const string app_res_version = "app_res.version";
        /// <summary>
        /// The CDN manifest is kept under this name until CommitResVersion moves it over the
        /// persistent app_res.version.
        /// </summary>
        private const string app_res_version_latest = "app_res.version.latest";
        private Dictionary<string, Md5Size> _downloadList;
        private AppResVersion _streamInfo;
        private AppResVersion _persistentInfo;
        private AppResVersion _cdnInfo;

        private IEnumerator _streamReadCoroutine;
        private IEnumerator _persistentReadCoroutine;
        private string app_version = "app.version";
        public CheckBundleVersionState(HotUpdater resUpdater)
        {
            _updater = resUpdater;
        }

        public AppResVersion GetStreamInfo()
        {
            return _streamInfo;
        }

        public void Clear()
        {
            _downloadList = null;

            if (_streamReadCoroutine != null)
            {
                _updater.StopCoroutine(_streamReadCoroutine);
                _streamReadCoroutine = null;
            }

            if (_persistentReadCoroutine != null)
            {
                _updater.StopCoroutine(_persistentReadCoroutine);
                _persistentReadCoroutine = null;
            }

            // The packaged list stays: the background check and Res.CheckResIsLocal read it after the
            // update's Clear.
            _persistentInfo = null;
            _cdnInfo = null;
        }
        internal void Start()
        {
            // Clear stops reads still running from an earlier Start.
            Clear();
            listenermgr.Tips(31);// "正在校验资源文件"
            // The shared persistence list is emptied here because CheckMd5List and later downloads
            // refill it.
            Res.useStreamVersion = false;
            Res.persistenceResList.Clear();
            _streamReadCoroutine = ResUtils.ReadBytesCoroutine(true, app_version, StreamReadDone);
            _updater.StartCoroutine(_streamReadCoroutine);

            _persistentReadCoroutine = ResUtils.ReadBytesCoroutine(false, app_res_version, PersistentReadDone);
            _updater.StartCoroutine(_persistentReadCoroutine);

            Downloader downloader = _updater.Downloader;
            Downloader.Info info = new Downloader.Info();
            // The tick count makes each request URL differ from the previous one.
            info.Url = app_res_version + "?version=" + DateTime.Now.Ticks;
            info.Fn = app_res_version_latest;

            info.Callback = CdnReadDone;
            info.type = Downloader.DOWN_RES_TYPE.APP_RES;
            downloader.StartDownload(info);
            
        }
        /// <summary>
        /// Each of the three callbacks stores a fresh AppResVersion even on error and then calls
        /// Check. On error the object stays unparsed and reports no bundle id, and whichever
        /// callback arrives last lets Check reach a decision.
        /// </summary>
        private void StreamReadDone(bool isError,string err,string fn, byte[] data)
        {
            _streamInfo = new AppResVersion();
            if (!isError)
            {
                _streamInfo.Parse(data);
            }
            listenermgr.AddTickProgress(10);
            Check();
        }

        private void PersistentReadDone(bool isError, string err, string fn, byte[] data)
        {
            _persistentInfo = new AppResVersion();
            if (!isError)
            {
                _persistentInfo.Parse(data);
            }
            listenermgr.AddTickProgress(10);
            Check();
        }
        private void CdnReadDone(bool isError,string err,string fn, byte[] downloadedBytes,string md5,int size,bool isContinue=true)
        {
            _cdnInfo = new AppResVersion();
            if (!isError)
            {
                _cdnInfo.Parse(downloadedBytes);
            }
            listenermgr.AddTickProgress(10);
            ClientLogger.AppResEnd();
            Check();
        }

        /// <summary>
        /// Waits first on the CDN manifest, then the packaged one, then the persistent one,
        /// returning while the one it needs is still null. A CDN manifest without an id or version
        /// is fatal. A different bundle id accepts the CDN version without comparing files. A
        /// packaged version at least as new as the CDN one (for example 120 against 118) uses the
        /// packaged files; otherwise the file lists are compared.
        /// </summary>
        private void Check()
        {
            if (_cdnInfo == null)
			{
                return;
			}
            if (_cdnInfo.HasBundleIdAndResVersion() == false)
            {
                listenermgr.StopUpdateProgress(true);
                MyReporter.FatalError(ResTipsString.GetTips(5003));
                return;
            }
            if (_cdnInfo.BundleId != Res.RES_BUNDLE_ID)
            {
                //外面放下版本号
                Res.RES_VERSION = _cdnInfo.ResVersionStr;
                _updater.AppResOk();
                return;
            }
            if (_streamInfo == null)
            {
                return;
            }
            if (_streamInfo.HasBundleIdAndResVersion() && _streamInfo.ResVersion >= _cdnInfo.ResVersion)
            {
                // The packaged files are used: Res.CheckResIsLocal looks names up in their list.
                _streamInfo.ParseMd5List();
                Res.RES_VERSION = _streamInfo.ResVersion.ToString();
                _updater.AppResOk();
                return;
            }
            if (_persistentInfo == null)
            {
                return;
            }
            Res.RES_VERSION = _cdnInfo.ResVersionStr;
            CheckMd5List();
        }

        /// <summary>
        /// Sorts each CDN entry into one of three outcomes. It is served from persistentDataPath
        /// when the persistent manifest has the same md5 and size and the file on disk matches
        /// both; from the package when the packaged manifest matches; or else it is downloaded.
        /// Names found only in the persistent or packaged manifests are ignored.
        /// </summary>
        private void CheckMd5List()
        {
            listenermgr.Tips(42);// "正在对比差异文件"
            _downloadList = new Dictionary<string, Md5Size>();
            _persistentInfo.ParseMd5List();
            _cdnInfo.ParseMd5List();
            foreach (var cdnPair in _cdnInfo.Md5List)
            {
                string fileName = cdnPair.Key;
                Md5Size cdnSize = cdnPair.Value;
				//是否来自 持久化与下载
                bool isFromPersistence = false;
				// persistenceDataPath的app_res.version中是否有此文件
                Md5Size persistenceSize;
				// 如果持久化区域存在，而且MD5和大小都匹配
                if (_persistentInfo.Md5List.TryGetValue(fileName, out persistenceSize) && persistenceSize.Equals(cdnSize))
                {
                    //检查是否有下载的文件
                    string persistPath = Application.persistentDataPath + "/" + fileName;
                    if (File.Exists(persistPath))
                    {
                        long length = new FileInfo(persistPath).Length;
                        // The cheap length test comes first, so only files of the right size are
                        // read whole and hashed.
                        if (length == persistenceSize.Size)
                        {
                            string md5 = ResUtils.ComputeMd5(File.ReadAllBytes(persistPath));
                            if (md5.Equals(persistenceSize.Md5))
                            {
                                isFromPersistence = true;
                            }
                        }
                    }
                }
                if (isFromPersistence)
                {
                    //使用persistence中的文件
                    Res.persistenceResList.Add(fileName);
                    continue;
                }

                // 检查assets下内容

                bool isInStreamingAssets = false;
                // assets/app_res.version中是否有此文件
                if (_streamInfo.Md5List == null)
                {
                    _streamInfo.ParseMd5List();
                }
				// 如果assets文件的MD5值和cdn的MD5值一致
                Md5Size streamingSize;
                if (_streamInfo.Md5List.TryGetValue(fileName, out streamingSize) && streamingSize.Equals(cdnSize))
                {
                    isInStreamingAssets = true;
                }

                if (isInStreamingAssets == false)
                {
                    _downloadList.Add(fileName, cdnSize);
                }
            }
            listenermgr.AddTickProgress(10);
            
            // With nothing to download, the CDN manifest is committed straight away, so the
            // persistent app_res.version becomes the CDN copy.
            if (_downloadList.Count == 0)
			{
                CommitResVersion();
                _updater.AppResOk();
			}
            else
            {

                ClientLogger.updateStart();
                int needDownTotalSize = 0;
				foreach (var key in _downloadList.Keys)
				{
                    needDownTotalSize += _downloadList[key].Size;
                }
           
				// Sizes are summed in bytes and shown as megabytes with one decimal; for example,
				// 3,670,016 bytes shows as "3.5". The dialog then waits for ConfirmHandler or
				// CancelHandler, while a zero total starts the downloads without asking.
				if (needDownTotalSize>0)
                {
                    listenermgr.StopUpdateProgress(true);//更新没开始
                    _updater.script.gameObject.SetActive(true);
                    string tips = ResTipsString.GetTips(4001);
                    _updater.script.text.text = string.Format(tips, (1.0 * needDownTotalSize / 1024 / 1024).ToString("f1"));
                    _updater.script.ConfirmAction += ConfirmHandler;
                    _updater.script.CancelAction += CancelHandler;
                }
				else
				{
                    ClientLogger.acceptResUpdate();
                    _updater.DownloadRes.Start(_downloadList);
                }
            }
        }
        /// <summary>
        /// Moves the saved CDN manifest over the persistent app_res.version, replacing any existing
        /// file without a backup, and does nothing if no latest copy exists. DownloadRes calls it
        /// only when every file succeeded, so the persistent list is replaced only after a complete
        /// update.
        /// </summary>
        public void CommitResVersion()
        {
            string latest = Application.persistentDataPath + "/" + app_res_version_latest;
            string persistenceResVersion = Application.persistentDataPath + "/" + app_res_version;
            if (File.Exists(latest))
            {
                if (File.Exists(persistenceResVersion))
                {
                    File.Replace(latest, persistenceResVersion, null);
                }
                else
                {
                    File.Move(latest, persistenceResVersion);
                }
            }
        }
        /// <summary>
        /// Both handlers detach themselves and each other because CheckWholeVersionState attaches
        /// its own handlers to the same dialog script. Cancel quits the application.
        /// </summary>
        private void CancelHandler()
        {
            listenermgr.StopUpdateProgress(true);
            _updater.script.ConfirmAction -= ConfirmHandler;
            _updater.script.CancelAction -= CancelHandler;
            ClientLogger.updateConfirm(true);
            Application.Quit();
        }
        /// <summary>
        /// Confirm hands the pending list to DownloadRes; the null check covers a Clear between the
        /// prompt and the click.
        /// </summary>
        public void ConfirmHandler()
        {
            listenermgr.StopUpdateProgress(false);
            _updater.script.ConfirmAction -= ConfirmHandler;
            _updater.script.CancelAction -= CancelHandler;
            ClientLogger.updateConfirm(false);
            ClientLogger.acceptResUpdate();

            if (_downloadList != null)
            {
                _updater.DownloadRes.Start(_downloadList);
            }
        }
    }
}
