// Stand-in for the Unity Ads SDK, not the SDK: the members the game calls. No network is contacted;
// each video shown prints one line.
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		/// <summary>
		/// When set, by a test or the example's nofill command, loads come back empty.
		/// </summary>
		public static bool NoFill;
		static readonly AdSlot video = new AdSlot("Unity Ads: video shown");

		public static void Initialize(string gameId)
		{
			video.Load(NoFill);
		}

		public static bool IsReady()
		{
			return video.Ready;
		}

		public static void Show()
		{
			video.Show();
		}
	}
}
