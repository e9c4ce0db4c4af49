using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// AdMob banner and interstitial, on a persistent object of the Title scene. The ad unit ids are
/// placeholders.
/// </summary>
public class AdMobManager : MonoBehaviour {

	public string bannerId = "YOUR_ADMOB_BANNER_ID";
	public string interstitialId = "YOUR_ADMOB_INTERSTITIAL_ID";

	private BannerView bannerView;
	private InterstitialAd interstitial;

	void Awake () {
		DontDestroyOnLoad (gameObject);
	}

	public void showBanner () {
		if (bannerView == null) {
			bannerView = new BannerView (bannerId, AdSize.SmartBanner, AdPosition.Bottom);
			bannerView.LoadAd (new AdRequest.Builder ().Build ());
		}
		bannerView.Show ();
	}

	public void hideBanner () {
		if (bannerView != null) {
			bannerView.Hide ();
		}
	}

	//インタースティシャル
	public void showIt () {
		if (interstitial == null) {
			requestIt ();
		}
		if (interstitial.IsLoaded ()) {
			interstitial.Show ();
			// One show per load: the next one loads now.
			requestIt ();
		}
	}

	private void requestIt () {
		interstitial = new InterstitialAd (interstitialId);
		interstitial.LoadAd (new AdRequest.Builder ().Build ());
	}
}
