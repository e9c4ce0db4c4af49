namespace GoogleMobileAds.Api
{
    /**
     * AdPosition specifies the position of an ad within its parent view.
     */
    public enum AdPosition
    {
        /// <summary>
        /// Positions are relative to the parent view. Top and Bottom name no horizontal corner.
        /// </summary>
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }
}
