// Stand-in for NendAdInterstitial of the nend ad plug-in (NendUnityPlugin.AD): the interstitial
// singleton. Nothing is fetched or shown: Load and Show do nothing, as no scene holds their one caller.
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

		private NendAdInterstitial()
		{
		}

		public void Load(string apiKey, string spotId)
		{
		}

		public void Show()
		{
		}
	}
}
