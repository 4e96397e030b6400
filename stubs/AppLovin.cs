// Stand-in for the AppLovin SDK, not the SDK: the members the game calls. No network is contacted;
// each interstitial shown prints one line.
public static class AppLovin
{
	/// <summary>
	/// When set, by a test or the example's nofill command, loads come back empty.
	/// </summary>
	public static bool NoFill;
	static readonly AdSlot interstitial = new AdSlot("AppLovin: interstitial shown");

	public static void SetSdkKey(string sdkKey)
	{
	}

	public static void InitializeSdk()
	{
	}

	public static void PreloadInterstitial()
	{
		interstitial.Load(NoFill);
	}

	public static bool HasPreloadedInterstitial()
	{
		return interstitial.Ready;
	}

	public static void ShowInterstitial()
	{
		interstitial.Show();
	}
}
