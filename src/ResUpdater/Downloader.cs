/*
 * Runs file downloads as coroutines on a host MonoBehaviour, at most a set number at once, keyed
 * by target file name. StartDownload either starts a job or parks it in the pending table. Each
 * finished job is removed from the running table, reported through its callback, and then one
 * pending job is started. A failed attempt is retried against the next CDN host until the hosts
 * run out, and a successful body is checked against an optional MD5 before being written under the
 * output path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using UnityEngine;
using UnityEngine.Networking;

namespace ResUpdater
{
	public class Downloader
	{
		public enum DOWN_RES_TYPE
		{
			RES = 1,
			APP_RES,
			SERVER_LIST,
			WHOLE_RES,
		};

		/// <summary>
		/// One download job: TryCnt is both the attempt count and the host index for the next
		/// attempt, and DownloadCoroutine is kept so Clear can stop it.
		/// </summary>
		public class Info
		{
			public string Url;
			public string Fn;
			public string Md5;
			public int iSize;
			public DownloadDoneFunc Callback;
			public int TryCnt;
			public IEnumerator DownloadCoroutine;
			public DOWN_RES_TYPE type;
		}

		public delegate void DownloadDoneFunc(bool isError, string err, string fn,
			byte[] downloadedBytes, string md5, int size, bool isContinue = true);

		private readonly string[] _hosts;
		private readonly int _thread;
		private readonly string _outputPath;

		/// <summary>
		/// Both tables are keyed by Fn, so two jobs for the same file never run at the same time.
		/// </summary>
		private readonly Dictionary<string, Info> _downloadings = new Dictionary<string, Info>();
		private readonly Dictionary<string, Info> _pendings = new Dictionary<string, Info>();

		private readonly MonoBehaviour _mono;

		public Downloader(int thread, string outputPath, MonoBehaviour mono)
		{
			_thread = thread;
			_outputPath = outputPath;
			_mono = mono;
			ServicePointManager.ServerCertificateValidationCallback +=
				(sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
		}
		

		public void StartDownload(Info info)
		{
			var fn = info.Fn;
			// A request for a file already running is dropped here, and its callback is never
			// called.
			if (_downloadings.ContainsKey(fn))
			{
				return;
			}

			// With _thread set to 8, a ninth request arriving while eight jobs run goes to
			// _pendings.
			if (_downloadings.Count < _thread)
			{
				_downloadings.Add(fn, info);
				DoDownloadOne(info);
			}
			else
			{
				// A second pending request for the same file replaces the first, so only the
				// latest Info and callback are kept.
				if (_pendings.ContainsKey(fn))
				{
					_pendings[fn] = info;
				}
				else
				{
					_pendings.Add(fn, info);
				}
			}
		}

		public void Clear()
		{
			foreach (var info in _downloadings.Values)
			{
				// Stopped jobs are discarded without their callbacks being called.
				_mono.StopCoroutine(info.DownloadCoroutine);
			}

			_downloadings.Clear();
			_pendings.Clear();
		}

		private void DoDownloadOne(Info info)
		{
			info.DownloadCoroutine = DoDownloadOneCoroutine(info);
			_mono.StartCoroutine(info.DownloadCoroutine);
		}

		private IEnumerator DoDownloadOneCoroutine(Info info)
		{
			string choosedHostUrl;
			// The URL prefix is the host at index TryCnt, so each retry uses the next host; types
			// not matched above, such as SERVER_LIST, take the configuration host list.
			if (info.type == DOWN_RES_TYPE.RES)
			{
				choosedHostUrl = string.Format("{0}{1}/{2}", Res.CDN_MAIN[info.TryCnt], Res.RES_VERSION,
					info.Url);
			}
			else if (info.type == DOWN_RES_TYPE.APP_RES)
			{
				choosedHostUrl = string.Format("{0}{1}", Res.CDN_MAIN[info.TryCnt], info.Url);
			}
			else if (info.type == DOWN_RES_TYPE.WHOLE_RES)
			{
				choosedHostUrl = string.Format("{0}{1}/{2}", Res.CDN_MAIN[info.TryCnt], Res.SMALL_RES_PATH_NAME,
					info.Url);
			}
			else
			{
				choosedHostUrl = string.Format("{0}{1}/{2}", Res.CDN_CONF[info.TryCnt], Res.RES_BUNDLE_ID, info.Url);
			}

			var targetFullPath = _outputPath + info.Fn;
			var dir = new FileInfo(targetFullPath).Directory;
			if (dir != null)
			{
				dir.Create();
			}

			// Incremented before the request, so after the first attempt TryCnt is 1 and a retry
			// formats its URL with host index 1.
			info.TryCnt++;

			Debug.Log(string.Format("Start Download = {0}, targetpath = {1}", choosedHostUrl, targetFullPath));

			using (var request = UnityWebRequest.Get(choosedHostUrl))
			{
				yield return request.Send();

				string err;
				if (!request.isError && request.responseCode == 200)
				{
					var responseRes = request.downloadHandler.data;

					var bytesMd5 = string.Empty;

					// The hash is computed only when an expected MD5 is set; with no MD5, any body
					// with status 200 is accepted.
					if (info.Md5 != null)
					{
						bytesMd5 = ResUtils.ComputeMd5(responseRes);
					}

					if (info.Md5 == null || (info.Md5 != null && info.Md5 == bytesMd5))
					{
						File.WriteAllBytes(targetFullPath, responseRes);
						Debug.Log(string.Format("Download Suceess：fn={0}", info.Fn));
						OneDone(info, null, responseRes, request.url);
						// yield break ends the coroutine here so the retry logic below is not
						// reached after a success.
						yield break;
					}

					err = string.Format("md5 notmatch:wantMd5={0},computeMd5={1}",
						info.Md5,
						bytesMd5);
				}
				else if (request.isError)
				{
					err = string.Format("web error={0}", request.error);
				}
				else
				{
					err = string.Format("response code={0}", request.responseCode);
				}

				// With three main hosts, attempts use indexes 0, 1 and 2; after the third, TryCnt
				// is 3 and the error goes to OneDone. A retry starts a new coroutine for the same
				// Info, which stays in _downloadings meanwhile.
				if (info.TryCnt < Res.CDN_MAIN.Length)
				{
					DoDownloadOne(info);
				}
				else
				{
					OneDone(info, err, null, request.url);
				}
			}
		}

		private void SaveDataToFile(Info info, byte[] byteData)
		{
			var targetFullPath = _outputPath + info.Fn;
			var dir = new FileInfo(targetFullPath).Directory;
			if (dir != null)
			{
				dir.Create();
			}

			File.WriteAllBytes(targetFullPath, byteData);
		}

		private void OneDone(Info info, string err, byte[] downloadedBytes, string strPathURL)
		{
			// A non-null error text is what marks failure; success passes null.
			var isError = err != null;
			
			if (isError)
			{
				Debug.LogError(string.Format("Download Err：{0}, fn={1}, trycnt={2}, url = {3}",
					err, info.Fn, info.TryCnt, strPathURL));
			}

			// Removed before the callback runs, so the callback can start a new download of the
			// same file, and the freed slot goes to a pending job afterwards.
			_downloadings.Remove(info.Fn);
			info.Callback(isError, err, info.Fn, downloadedBytes, info.Md5, info.iSize);
			TryNextPending();

		}

		/// <summary>
		/// Takes the first entry the pending table yields; if that file is already running, the job
		/// is discarded and the next pending one is tried recursively.
		/// </summary>
		private void TryNextPending()
		{
			if (_pendings.Count > 0)
			{
				using (var enumerator = _pendings.GetEnumerator())
				{
					if (!enumerator.MoveNext()) return;
					var fn = enumerator.Current.Key;
					var info = enumerator.Current.Value;
					_pendings.Remove(fn);
					if (!_downloadings.ContainsKey(fn))
					{
						_downloadings.Add(fn, info);
						DoDownloadOne(info);
					}
					else
					{
						TryNextPending();
					}
				}
			}
		}
	}
}
