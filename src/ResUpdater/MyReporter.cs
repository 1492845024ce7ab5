/*
 * Static helpers that drive the loading canvas's error panel. Error opens the panel with a message
 * and binds a handler to its confirm button, SetErrorCaptionAndButtonText sets its title and
 * button label, and CloseError deactivates it. FatalError is Error with a handler that quits the
 * application.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace ResUpdater
{
	public class MyReporter
	{
		/// <summary>
		/// Cached quit delegate, created on the first fatal error.
		/// </summary>
		private static UnityAction call = null; 
		public static void FatalError(string err)
		{
			if (call == null)
				call = Application.Quit;
			
			Error(err, call);
		}

		public static void Error(string err, UnityAction callback)
		{
			var panelTransform = FindInLoading("PanelError");
			var panelError = panelTransform != null ? panelTransform.gameObject : null;
			if (panelError != null)
			{
				panelError.SetActive(true);
				var textContent = panelError.transform.Find("TextContent");
				if (textContent != null)
				{
					var text = textContent.GetComponent<Text>();
					if (text != null)
					{
						// A null message leaves the previous text in place.
						if (err != null)
						{
							text.text = err;
						}
					}
				}

				var buttonYes = panelError.transform.Find("ButtonYes");
				if (buttonYes != null)
				{
					var button = buttonYes.GetComponent<Button>();
					if (button != null)
					{
						// Runtime listeners from earlier calls are removed, so repeated errors do
						// not stack handlers on the button.
						button.onClick.RemoveAllListeners();
						button.onClick.AddListener(callback);
					}
				}
			}
		}

		public static void SetErrorCaptionAndButtonText(string caption, string button)
		{
			var textCaption = FindInLoading("PanelError/BackImage/TextTitle");
			if (textCaption != null)
			{
				var text = textCaption.GetComponent<Text>();
				if (text != null)
				{
					text.text = caption;
				}
			}

			var buttonConfirm = FindInLoading("PanelError/ButtonYes/textConfirm");
			if (buttonConfirm != null)
			{
				var text = buttonConfirm.GetComponent<Text>();
				if (text != null)
				{
					text.text = button;
				}
			}
		}
		
		/// <summary>
		/// Finds under the loading canvas by path, also when inactive: the error panel is closed by
		/// deactivating it, and GameObject.Find finds only active objects.
		/// </summary>
		private static Transform FindInLoading(string path)
		{
			var loading = GameObject.Find("/CanvasLayers/loading");
			return loading != null ? loading.transform.Find(path) : null;
		}

		public static void CloseError()
		{
			// GameObject.Find finds the panel only while it is active, and an inactive panel needs
			// no closing.
			var panelError = GameObject.Find("/CanvasLayers/loading/PanelError");
			if (panelError != null)
			{
				panelError.SetActive(false);
			}
		}
	}
}
