// Stand-in for AdSize of the Google Mobile Ads plug-in (GoogleMobileAds.Api): the banner size the
// callers name. The stand-in banner is never drawn, so it carries no dimensions.
namespace GoogleMobileAds.Api
{
	public class AdSize
	{
		public static readonly AdSize SmartBanner = new AdSize();
	}
}
