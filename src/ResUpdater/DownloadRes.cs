/*
 * Downloads a given set of files all at once and tracks how many have finished. Start sums the
 * sizes, shows a megabyte progress tip and queues every file. Each completion counts a success or
 * a failure; successes are added to Res.persistenceResList and advance the progress. When every
 * entry has reported, zero failures commit the CDN manifest, save the local record and call
 * AppResOk, while any failure raises a fatal error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utils;
namespace ResUpdater
{
    //下载热更的资源
    public class DownloadRes
    {
        private readonly HotUpdater _updater;

        //需要下载的文件
        private Dictionary<string, Md5Size> _downloadList;

        private int _okCount;
        private int _errCount;

        private int _downloadedSize;
        private int _totalSize;

        public DownloadRes(HotUpdater resUpdater)
        {
            _updater = resUpdater;
        }

        public void Clear()
        {
            _okCount = 0;
            _errCount = 0;
            _downloadedSize = 0;
            _totalSize = 0;
            // A null list makes OnDownloadCompleted ignore late callbacks that arrive after this
            // reset.
            _downloadList = null;
        }

        public void Start(Dictionary<string, Md5Size> needDownloads)
        {
            Clear();

            listenermgr.UpdateHotUpdateProgress(0);
            listenermgr.Tips(41);//"正在下载更新"
            // The caller's dictionary is kept by reference, and completion is judged against its
            // Count, so it must not change while downloads run.
            _downloadList = needDownloads;

            _totalSize = 0;

            foreach (var pair in _downloadList)
			{
                _totalSize += pair.Value.Size;
            }

            ShowProgressTip();

            foreach (var pair in _downloadList)
			{
                string fileName = pair.Key;
                Md5Size md5Size = pair.Value;
                Downloader downloader = _updater.Downloader;
                Downloader.Info downloaderInfo = new Downloader.Info();
                downloaderInfo.Url = string.Format("{0}?version={1}", fileName, md5Size.Md5);
                downloaderInfo.Fn = fileName;
                downloaderInfo.Md5 = md5Size.Md5;
                downloaderInfo.iSize = md5Size.Size;
                downloaderInfo.Callback = OnDownloadCompleted;
                downloaderInfo.type = Downloader.DOWN_RES_TYPE.RES;
                downloader.StartDownload(downloaderInfo);
            }
        }

        private void OnDownloadCompleted(bool isError,string err,string fn, byte[] downloadedBytes,string md5,int size,bool isContinue=true)
        {
            if(_downloadList == null)
                return;

            if (isError)
            {
                _errCount++;
            }
            else
			{
                _okCount++;
                Res.persistenceResList.Add(fn);
                UpdateProgress(fn);
            }

            // Completion is judged by count alone; for example, 5 entries finish once okCount plus
            // errCount reaches 5, in any mix of the two.
            if (_okCount+_errCount == _downloadList.Count)
            {
                if (_errCount == 0)
                {
                    //全部更新
                    listenermgr.UpdateHotUpdateProgress(1);
                    _updater.CheckBundleVersion.CommitResVersion();
                    
                    ClientLogger.updateCompleted();
                    Res.SaveLocalNewResInfo();
                    _updater.AppResOk();
                }
                else
				{
                    MyReporter.FatalError(ResTipsString.GetTips(5004));
                    GameLogger.LogError(("DownloadResState Error ::" + _downloadList.Count + ", " + _errCount));
				}
            }
        }

        /// <summary>
        /// Adds the size listed for the file rather than the reported one, capped at the total. For
        /// example, 1,048,576 of 4,194,304 bytes gives progress 0.25 and a tip of "1.0" and "4.0".
        /// </summary>
        private void UpdateProgress(string fn)
        {
            if(string.IsNullOrEmpty(fn))
                return;

            if(_downloadList == null)
                return;

            if (!_downloadList.ContainsKey(fn))
            {
                return;
            }
            _downloadedSize += _downloadList[fn].Size;

            if (_downloadedSize > _totalSize)
            {
                _downloadedSize = _totalSize;
            }

            float progress = 1.0f*_downloadedSize/_totalSize;

            listenermgr.UpdateHotUpdateProgress(progress);
            ShowProgressTip();
        }

        /// <summary>
        /// Both figures are byte counts shown as megabytes with one decimal.
        /// </summary>
        private void ShowProgressTip()
        {
            //"正在下载更新： _downloadedSize/_totalSize"
            string tips = ResTipsString.GetTips(3001);
            listenermgr.Tips(string.Format(tips, (1.0 * _downloadedSize / 1024 / 1024).ToString("f1"), (1.0 * _totalSize / 1024 / 1024).ToString("f1")));
        }
    }
}
