// Stand-in for AdRequest of the Google Mobile Ads plug-in (GoogleMobileAds.Api): an ad request built
// by its Builder. It carries nothing; no request ever leaves the machine.
namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		private AdRequest()
		{
		}

		public class Builder
		{
			public AdRequest Build()
			{
				return new AdRequest();
			}
		}
	}
}
