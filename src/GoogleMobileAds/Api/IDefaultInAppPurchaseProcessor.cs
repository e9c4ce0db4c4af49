namespace GoogleMobileAds.Api
{
    /**
     * This is the general DefaultInAppPurchaseProcessor interface to implement for creating a
     * default handler for In App Purchases completed in Unity.
     */
    public interface IDefaultInAppPurchaseProcessor
    {
        /**
         * This is the default handler for processing In App Purchases completed in Unity.
         */
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

        /**
         * This is a way to validate purchases to determine if they should be allowed.
         */
        bool IsValidPurchase(string sku);

        /// <summary>
        /// A plain string property. This interface sets no format, and no check on the key happens
        /// here.
        /// </summary>
        string AndroidPublicKey { get; }
    }
}
