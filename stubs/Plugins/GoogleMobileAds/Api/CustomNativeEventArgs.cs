// Stand-in for CustomNativeEventArgs of the Google Mobile Ads plug-in (GoogleMobileAds.Api): the
// argument of the native-ad loaded event in the vendored IAdLoaderClient. Nothing raises it.
using System;

namespace GoogleMobileAds.Api
{
	public class CustomNativeEventArgs : EventArgs
	{
	}
}
