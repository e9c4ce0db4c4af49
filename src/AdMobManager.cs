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
	private InterstitialAd shownIt;

	void Awake () {
		DontDestroyOnLoad (gameObject);
	}

	void Start () {
		// Loaded early so it is ready for the first game over.
		if (interstitial == null) {
			requestIt ();
		}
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
			// One show per load: the next one loads now, and the shown one is freed at the next
			// show, after it has been closed.
			if (shownIt != null) {
				shownIt.Destroy ();
			}
			shownIt = interstitial;
			requestIt ();
		}
	}

	private void requestIt () {
		interstitial = new InterstitialAd (interstitialId);
		interstitial.LoadAd (new AdRequest.Builder ().Build ());
	}
}
