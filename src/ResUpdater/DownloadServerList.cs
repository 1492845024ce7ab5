/*
 * Fetches the operator-specific server list into lua/serverlist.z and reports the result to the
 * updater. A failed download still counts as success when a copy already exists under
 * API.PersistentAssetRoot. Only when neither holds does it stop progress and raise fatal error
 * 5002.
 */
using System;
using System.IO;
using Utils;
namespace ResUpdater
{
    public class DownloadServerList
    {
        private readonly HotUpdater _updater;
        public DownloadServerList(HotUpdater updater)
        {
            _updater = updater;
        }


        public void Start()
        {
            listenermgr.Tips(61);
            // The tick count makes every request URL different.
            string loginUrl = "serverlist/" + PlatformInfomation.GetOperatorName() + ".z?version=" + DateTime.Now.Ticks;
            Downloader downloader = _updater.Downloader;
            Downloader.Info downloaderInfo = new Downloader.Info();
            downloaderInfo.Url = loginUrl;
            downloaderInfo.Fn = "lua/serverlist.z";
            downloaderInfo.Callback = OnDownloadCompleted;
            downloaderInfo.type = Downloader.DOWN_RES_TYPE.SERVER_LIST;
            downloader.StartDownload(downloaderInfo);
        }

        private void OnDownloadCompleted(bool isError,string err,string fn, byte[] downloadedBytes,string md5,int size,bool isContinue=true)
        {
            //看看下载成功没
            if (!isError || File.Exists(API.PersistentAssetRoot + "lua/serverlist.z"))
            {
                // In both the success and the existing-copy cases, the name reported by the
                // downloader is added to the persistence list.
                Res.persistenceResList.Add(fn);
                listenermgr.AddTickProgress(10);
                _updater.ServerListOk();
            }
            else
			{
                listenermgr.StopUpdateProgress(true);
                MyReporter.FatalError(ResTipsString.GetTips(5002));
			}
        }
    }
}
