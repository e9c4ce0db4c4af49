namespace GoogleMobileAds.Api
{
    /**
     * Possible results that can be passed from the constructed in app purchase processor back to
     * the mediation-enabled network.
     */
    public enum PurchaseResolutionType
    {
        /// <summary>
        /// Failure is value zero, so an unset resolution reads as Failure.
        /// </summary>
        Failure,
        Success,
        Cancelled,        
        InvalidProduct
    }

}
