// Stand-in for BannerView of the Google Mobile Ads plug-in (GoogleMobileAds.Api): a banner that only
// records what was done with it. Nothing is drawn, fetched or paid. LastEvent holds the last action
// of any banner ("LoadAd", "Show", "Hide"); IsShown says whether a banner is on screen.
namespace GoogleMobileAds.Api
{
	public class BannerView
	{
		/// <summary>Last action of any banner, for the host to print; null before the first.</summary>
		public static string LastEvent { get; set; }

		/// <summary>True while a banner is shown (after Show, until Hide).</summary>
		public static bool IsShown { get; set; }

		public BannerView(string adUnitId, AdSize size, AdPosition position)
		{
		}

		public void LoadAd(AdRequest request)
		{
			LastEvent = "LoadAd";
		}

		public void Show()
		{
			LastEvent = "Show";
			IsShown = true;
		}

		public void Hide()
		{
			LastEvent = "Hide";
			IsShown = false;
		}
	}
}
