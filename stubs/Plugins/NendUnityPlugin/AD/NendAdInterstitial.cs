// Stand-in for NendAdInterstitial of the nend ad plug-in (NendUnityPlugin.AD): the interstitial
// singleton. Load keeps the keys it was given and loads at once (nothing is fetched); Show records
// that it was shown. LastEvent holds the last action, ShowCount how many times it was shown.
namespace NendUnityPlugin.AD
{
	public class NendAdInterstitial
	{
		private static NendAdInterstitial instance;

		public static NendAdInterstitial Instance
		{
			get {
				if (instance == null) {
					instance = new NendAdInterstitial();
				}
				return instance;
			}
		}

		/// <summary>Last action, for the host to print; null before the first.</summary>
		public static string LastEvent { get; set; }

		/// <summary>How many times the interstitial was shown.</summary>
		public static int ShowCount { get; set; }

		public string ApiKey { get; private set; }
		public string SpotId { get; private set; }

		private NendAdInterstitial()
		{
		}

		public void Load(string apiKey, string spotId)
		{
			ApiKey = apiKey;
			SpotId = spotId;
			LastEvent = "Load " + spotId;
		}

		public void Show()
		{
			ShowCount++;
			LastEvent = "Show";
		}
	}
}
