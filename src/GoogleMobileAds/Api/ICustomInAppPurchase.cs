namespace GoogleMobileAds.Api
{
    /**
     * This is a general in app purchase interface for listeners on these purchases to implement and use
     * in determining the result of the purchase.
     */
    public interface ICustomInAppPurchase
    {
        /**
         * Defines the product ID from App Store Connect or Google Play Store.
         */
        string ProductId { get; }

        /**
         * Used to paste back the resolution of this purchase on the network's SDK.
         */
        void RecordResolution(PurchaseResolutionType resolution);
    }

    /**
     * In-app purchase processor to handle receiving Custom In App Purchase results.
     */
    public interface ICustomInAppPurchaseProcessor
    {
        /**
         * The implementation of this method should verify the purchase and then "paste" the result 
         * back on the ad network using ICustomInAppPurchase.RecordResolution().
         */
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }

}
