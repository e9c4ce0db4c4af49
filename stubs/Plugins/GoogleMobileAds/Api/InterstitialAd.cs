// Stand-in for InterstitialAd of the Google Mobile Ads plug-in (GoogleMobileAds.Api): a full-screen
// ad that only counts its shows. LoadAd loads at once (nothing is fetched); Show uses up the loaded
// ad, as a real interstitial is shown once per load. ShowCount holds how many times one was shown.
namespace GoogleMobileAds.Api
{
	public class InterstitialAd
	{
		/// <summary>How many times an interstitial was shown.</summary>
		public static int ShowCount { get; set; }

		private bool loaded;

		public InterstitialAd(string adUnitId)
		{
		}

		public void LoadAd(AdRequest request)
		{
			loaded = true;
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		public void Show()
		{
			if (loaded) {
				loaded = false;
				ShowCount++;
			}
		}
	}
}
