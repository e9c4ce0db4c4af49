// Stand-in for NendAdBanner of the nend ad plug-in (NendUnityPlugin.AD): a banner component that only
// records whether it is shown. Nothing is drawn, fetched or paid. It starts hidden.
using UnityEngine;

namespace NendUnityPlugin.AD
{
	public class NendAdBanner : MonoBehaviour
	{
		/// <summary>True after Show, false after Hide.</summary>
		public bool IsShown { get; private set; }

		public void Show()
		{
			IsShown = true;
		}

		public void Hide()
		{
			IsShown = false;
		}
	}
}
