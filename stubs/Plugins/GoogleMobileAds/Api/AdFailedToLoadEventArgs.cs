// Stand-in for AdFailedToLoadEventArgs of the Google Mobile Ads plug-in (GoogleMobileAds.Api): the
// argument of an ad's load-failure event. The stand-in ads never fail, so nothing raises it.
using System;

namespace GoogleMobileAds.Api
{
	public class AdFailedToLoadEventArgs : EventArgs
	{
		public string Message { get; set; }
	}
}
