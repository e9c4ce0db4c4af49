// Stand-in for AdSize of the Google Mobile Ads plug-in (GoogleMobileAds.Api): the banner sizes the
// callers name. A width of -1 means the full screen width (smart banner).
namespace GoogleMobileAds.Api
{
	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize(320, 50);
		public static readonly AdSize SmartBanner = new AdSize(-1, 50);

		public int Width { get; private set; }
		public int Height { get; private set; }

		public AdSize(int width, int height)
		{
			Width = width;
			Height = height;
		}

		public override string ToString()
		{
			return Width < 0 ? "SmartBanner" : Width + "x" + Height;
		}
	}
}
