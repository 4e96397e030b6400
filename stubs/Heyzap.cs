// Stand-in for the Heyzap SDK, not the SDK: the members the game calls. No network is contacted;
// each interstitial shown prints one line.
namespace Heyzap
{
	public static class HeyzapAds
	{
		public const int FLAG_NO_OPTIONS = 0;

		/// <summary>
		/// When set, by a test or the example's nofill command, loads come back empty.
		/// </summary>
		public static bool NoFill;

		public static void Start(string publisherId, int options)
		{
		}
	}

	public static class HZInterstitialAd
	{
		static readonly AdSlot interstitial = new AdSlot("Heyzap: interstitial shown");

		public static void Fetch()
		{
			interstitial.Load(HeyzapAds.NoFill);
		}

		public static bool IsAvailable()
		{
			return interstitial.Ready;
		}

		public static void Show()
		{
			interstitial.Show();
		}
	}
}
