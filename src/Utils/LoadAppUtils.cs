/*
 * Fetches a redirect text file from one CDN host after another and opens the returned text as a
 * URL. BeginLoadApp resets the host index and starts the coroutine. Each failed request increments
 * loadedNum and restarts the coroutine on the next ResUpdater.Res.CDN_CONF entry. When every entry
 * has failed, a fatal error is reported. GetInstance returns whichever instance ran Awake last.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

namespace Utils
{
	public class LoadAppUtils : MonoBehaviour
	{
		internal const string redirect = "redirect.txt";
		private static LoadAppUtils _instance;

		private int loadedNum;

		public static LoadAppUtils GetInstance()
		{
			return _instance;
		}

		void Awake()
		{
			_instance = this;
		}

		public void BeginLoadApp()
		{
			loadedNum = 0;
			StartCoroutine(LoadingAppURL());
		}

		IEnumerator LoadingAppURL()
		{
			var choosedHostUrl = GetCDNRedirect();
			if (string.IsNullOrEmpty(choosedHostUrl))
			{
				GameLogger.LogError("get apk_url:: is null" );
				ResUpdater.MyReporter.FatalError(ResTipsString.GetTips(5001) + ".null");
				yield break;
			}

			using (UnityWebRequest www = UnityWebRequest.Get(choosedHostUrl))
			{
				yield return www.Send();

				string err = string.Empty;
				if (!www.isError && www.responseCode == 200)
				{
					Application.OpenURL(www.downloadHandler.text);
				}
				else
				{
					loadedNum++;
					// With two CDN entries, the first failure retries with entry 1 and the second
					// failure reports the fatal error.
					if (loadedNum < ResUpdater.Res.CDN_CONF.Length)
					{
						StartCoroutine(LoadingAppURL());
					}
					//如果有重定向地址的情况，出错重试
					else if (loadedNum >= ResUpdater.Res.CDN_CONF.Length)
					{
						GameLogger.LogError("get apk_url::" + www.url + ", " + www.error);
						ResUpdater.MyReporter.FatalError(ResTipsString.GetTips(5001));
					}
				}
			}
		}

		public string GetCDNRedirect()
		{
			if(loadedNum < ResUpdater.Res.CDN_CONF.Length)
			{
				return ResUpdater.Res.CDN_CONF[loadedNum] + "redirect/" + ResUpdater.PlatformInfomation.GetOperatorName() + ".txt";
			}
			return string.Empty;
		}
	}
}
