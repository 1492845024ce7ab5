/*
 * Drives the startup update as a MonoBehaviour. Start builds the shared downloader with eight
 * slots and the step objects, sets up the confirm panel, and polls connectivity once a second.
 * Resume cancels work in flight and starts the server list, bundle version check and whole-app
 * download; those steps report back through AppResOk, ServerListOk and WholeAppOK. Once the app
 * resources and server list are both ok, the updater signals completion, clears its state and
 * invokes Complete. While offline, the poll clears the updating flag and, after repeated failures,
 * shows a retry error.
 */
using System;
using Platform;
using UnityEngine;
using UnityEngine.UI;
using Utils;

namespace ResUpdater
{
	public class HotUpdater : MonoBehaviour
	{
		/// <summary>
		/// Set near the end of Start, so it is null before this component's Start has run.
		/// </summary>
		public static HotUpdater Instance;
		public Action Complete;

		public Downloader Downloader { private set; get; }

		public ConfirmUpdate script;
		
		public CheckBundleVersionState CheckBundleVersion
		{
			private set;
			get;
		}

		public DownloadRes DownloadRes { private set; get; }
		public DownloadServerList DownloadServerList { private set; get; }

		public DownloadWholeRes DownloadWholeres { private set; get; }
		
		public CheckWholeVersionState CheckWholeVersion { private set;get;}

		/// <summary>
		/// True between Resume and Pause; RequestConnect reads it to decide whether to resume.
		/// </summary>
		private bool _isUpdating;
		private bool _isServerListOk;
		private bool _isAppResOk;
		private bool _isWholeResOk;
		/// <summary>
		/// Number of offline polls, counted once a second; only RetryNetwork resets it.
		/// </summary>
		private int _count = 0;


		public static bool IsConnected()
		{
			return Application.internetReachability != NetworkReachability.NotReachable;
		}
		
		public void AppResOk()
		{
			_isAppResOk = true;
			ClientLogger.AppResOk();
			CheckUpdateComplete();
		}

		public void ServerListOk()
		{
			_isServerListOk = true;
			ClientLogger.ServerListLog();
			CheckUpdateComplete();
		}
		
		/// <summary>
		/// Starts the whole version check; this flag alone does not complete the update.
		/// </summary>
		public void WholeAppOK()
		{
			_isWholeResOk = true;
			CheckWholeVersion.Start();
			CheckUpdateComplete();
		}

		private void CheckUpdateComplete()
		{
			// Only the app resources and the server list gate completion; the whole-app flag is
			// not required here.
			if (_isAppResOk && _isServerListOk)
			{
				listenermgr.Tips(100);
				if (listenermgr.mgr.setdata != null)
					listenermgr.mgr.setdata(0);
				ClientLogger.GameAppResOk();
				// Clear also cancels the connectivity poll, so no later poll can call Resume and
				// restart the update after completion.
				Clear();
				// Clear stopped the whole-app list's download if it had not come back ok: it starts again.
				if (!_isWholeResOk)
					DownloadWholeres.Start();
				// Complete is invoked without a null check, so it must be assigned before the
				// update can finish.
				Complete();
			}
		}

		public CheckWholeVersionState GetCheckWholeVersion()
		{
			return CheckWholeVersion;
		}

		void Start()
		{
			// Eight concurrent downloads, written under the persistent asset root.
			Downloader = new Downloader(8, API.PersistentAssetRoot, this);
			CheckBundleVersion = new CheckBundleVersionState(this);
			DownloadRes = new DownloadRes(this);
			DownloadServerList = new DownloadServerList(this);
			DownloadWholeres = new DownloadWholeRes(this);
			CheckWholeVersion = new CheckWholeVersionState(this);
			var confirmUpdate = GameObject.Find("CanvasLayers/loading/PanelConfirm");
			script = confirmUpdate.GetComponent<ConfirmUpdate>();
			SetPanelConfirmDefaultText();
			script.gameObject.SetActive(false);

			Instance = this;
			_isAppResOk = false;
			_isServerListOk = false;
			// The first poll runs after Start returns, by which time Resume below has set
			// _isUpdating, so a connected start is not resumed twice.
			InvokeRepeating("RequestConnect", 0f, 1f);

			if (IsConnected())
			{
				Resume();
			}
		}


		private void SetPanelConfirmDefaultText()
		{
			// Missing objects or Text components are skipped, leaving their text unchanged.
			var backTex = GameObject.Find("/CanvasLayers/loading/PanelConfirm/BackImage/Text#5348");
			var confirmText = GameObject.Find("/CanvasLayers/loading/PanelConfirm/ButtonYes/Text#59");
			var cancelText = GameObject.Find("/CanvasLayers/loading/PanelConfirm/ButtonNo/Text#87");

			if (backTex != null)
			{
				var bt = backTex.GetComponent<Text>();
				if (bt != null)
				{
					bt.text = ResTipsString.GetTips(993);
				}
			}

			if (confirmText != null)
			{
				var bt = confirmText.GetComponent<Text>();
				if (bt != null)
				{
					bt.text = ResTipsString.GetTips(996);
				}
			}

			if (cancelText != null)
			{
				var bt = cancelText.GetComponent<Text>();
				if (bt != null)
				{
					bt.text = ResTipsString.GetTips(994);
				}
			}

			var errText = GameObject.Find("/CanvasLayers/loading/PanelError/ButtonYes/textConfirm");
			if (errText != null)
			{
				var bt = errText.GetComponent<Text>();
				if (bt != null)
				{
					bt.text = ResTipsString.GetTips(996);

				}
			}

			var errTex = GameObject.Find("/CanvasLayers/loading/PanelError/BackImage/Text#5124");
			if (errTex != null)
			{
				var textErr = errTex.GetComponent<Text>();
				if (textErr != null)
				{
					textErr.text = ResTipsString.GetTips(997);
				}
			}
		}

		private void Clear()
		{
			_isAppResOk = false;
			_isServerListOk = false;
			CancelInvoke("RequestConnect");
			DownloadRes.Clear();
			CheckBundleVersion.Clear();
			Downloader.Clear();
		}

		private void RequestConnect()
		{
			// A connected poll resumes only after a pause, and Resume starts the whole update
			// over.
			if (IsConnected())
			{
				if (!_isUpdating)
				{
					MyReporter.SetErrorCaptionAndButtonText(ResTipsString.GetTips(995), ResTipsString.GetTips(996));
					MyReporter.CloseError();
					Resume();
					listenermgr.StopUpdateProgress(false);
				}
			}
			else
			{
				// The error shows on the sixth offline poll since the last reset (counts 0 through
				// 5); after that it shows again only once RetryNetwork sets the count back to 0.
				if (_count == 5)
				{
					listenermgr.StopUpdateProgress(true);
					MyReporter.SetErrorCaptionAndButtonText(ResTipsString.GetTips(997), ResTipsString.GetTips(998));
					MyReporter.Error(ResTipsString.GetTips(999), RetryNetwork);

				}

				// Pause only clears the flag, so running downloads go on until the next connected
				// poll restarts everything through Resume.
				if (_isUpdating)
				{
					Pause();
				}

				_count++;
			}
		}

		/// <summary>
		/// The retry button only resets the counter and closes the panel; the update resumes on the
		/// next connected poll.
		/// </summary>
		private void RetryNetwork()
		{
			_count = 0;
			MyReporter.SetErrorCaptionAndButtonText(ResTipsString.GetTips(995), ResTipsString.GetTips(996));
			MyReporter.CloseError();
		}

		private void Pause()
		{
			_isUpdating = false;
		}

		/// <summary>
		/// Resets the flags and cancels all work, so a resumed update redoes everything.
		/// </summary>
		private void Resume()
		{
			_isUpdating = true;

			_isServerListOk = false;
			_isAppResOk = false;
			_isWholeResOk = false;


			DownloadRes.Clear();
			CheckBundleVersion.Clear();
			Downloader.Clear();


			DownloadServerList.Start();
			CheckBundleVersion.Start();
			// The local notes are loaded after the bundle check has cleared the persistent list.
			Res.LoadLocalNewResInfo();
			DownloadWholeres.Start();
		}

		void Update()
		{
		}
	}
}
