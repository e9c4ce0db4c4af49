// Stand-in for InterstitialAd of the Google Mobile Ads plug-in (GoogleMobileAds.Api): a full-screen
// ad that only records what was done with it. LoadAd loads at once (nothing is fetched); Show uses up
// the loaded ad, as a real interstitial is shown once per load. LastEvent holds the last action of
// any interstitial, ShowCount how many times one was shown.
namespace GoogleMobileAds.Api
{
	public class InterstitialAd
	{
		/// <summary>Last action of any interstitial, for the host to print; null before the first.</summary>
		public static string LastEvent { get; set; }

		/// <summary>How many times an interstitial was shown.</summary>
		public static int ShowCount { get; set; }

		public string AdUnitId { get; private set; }

		private bool loaded;

		public InterstitialAd(string adUnitId)
		{
			AdUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request)
		{
			loaded = true;
			LastEvent = "LoadAd";
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		public void Show()
		{
			if (!loaded) {
				LastEvent = "Show (not loaded, nothing shown)";
				return;
			}
			loaded = false;
			ShowCount++;
			LastEvent = "Show";
		}

		public void Destroy()
		{
			loaded = false;
			LastEvent = "Destroy";
		}
	}
}
