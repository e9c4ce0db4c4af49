namespace GoogleMobileAds.Api
{
    /**
     * This is the general IInAppPurchase interface to implement for creating In App Purchase result
     * handlers in Unity.
     */
    public interface IInAppPurchaseResult
    {
        /**
         * Defines the product ID from App Store Connect or Google Play Store.
         */
        string ProductId { get; }

        /**
         * Finishes the purchase.
         */
        void FinishPurchase();
    }

}
