/*
 * Fetches the whole-app version file through the updater's shared downloader and reports back. On
 * failure it stops the progress display and raises a fatal error. On success it adds progress and
 * calls WholeAppOK on the owning updater.
 */
using System;
using UnityEngine;
using Utils;

namespace ResUpdater
{
	public class DownloadWholeRes
	{
		private readonly HotUpdater _updater;

		private const string whole_app_res_latest = "whole_app.version.latest";

		public DownloadWholeRes(HotUpdater updater)
		{
			_updater = updater;
		}

		public void Start()
		{
			listenermgr.Tips(61);
			// The tick count appended as a query string gives each request a different URL, while
			// the file is still saved under the plain name.
			_updater.Downloader.StartDownload(new Downloader.Info
			{
				Url = Res.WHOLE_APP_VERSION + "?version=" + System.DateTime.Now.Ticks,
				Fn = Res.WHOLE_APP_VERSION,
				Callback = OnDownloadCompleted,
				type = Downloader.DOWN_RES_TYPE.WHOLE_RES
			});
		}

		private void OnDownloadCompleted(bool isError, string err, string fn, byte[] downloadedBytes, string md5,
			int size, bool isContinue = true)
		{
			if (isError)
			{
				listenermgr.StopUpdateProgress(true);
				MyReporter.FatalError(ResTipsString.GetTips(5002));
			}
			else
			{
				Debug.Log(" *** DownloadWholeRes::: OK == " + Res.WHOLE_APP_VERSION);
				listenermgr.AddTickProgress(10);
				_updater.WholeAppOK();
			}
		}
		
		public void Clear()
		{
		}
	}
}
