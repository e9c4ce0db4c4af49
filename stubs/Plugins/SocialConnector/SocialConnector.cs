// Stand-in for the SocialConnector plug-in (the OS share sheet): Share only records what it was
// given, for the host to print. Nothing is posted anywhere.
public static class SocialConnector
{
	public static string LastText { get; set; }
	public static string LastImagePath { get; set; }

	/// <summary>How many times Share was called.</summary>
	public static int ShareCount { get; set; }

	public static void Share(string text, string url, string textureUrl)
	{
		LastText = text;
		LastImagePath = textureUrl;
		ShareCount++;
	}
}
