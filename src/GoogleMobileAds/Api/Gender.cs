namespace GoogleMobileAds.Api
{
    /** 
     * Gender indicates the gender of the user associated with the ad request.
     */
    public enum Gender
    {
        /// <summary>
        /// Unknown is the first member, so it is the enum's default value.
        /// </summary>
        Unknown,
        Male,
        Female
    }
}
