/*
 * Enumerates four values, PR, Sponsored, AD and Promotion, numbered 0 to 3 in that order.
 */
namespace NendUnityPlugin.AD.Native
{
	public enum AdvertisingExplicitly
	{
		PR,
		Sponsored,
		AD,
		Promotion
	}
}
