namespace GoogleMobileAds.Api
{
    /**
     * NativeAdType specifies the declared type of the NativeAd.
     */
    public enum NativeAdType
    {
        /* Template Ads */
        CustomTemplate
    }
}
