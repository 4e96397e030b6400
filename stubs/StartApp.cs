// Stand-in for the StartApp SDK, not the SDK: the members the game calls. No network is contacted;
// each ad or splash shown prints one line.
using System;

namespace StartApp
{
	public static class StartAppWrapper
	{
		/// <summary>
		/// When set, by a test or the example's nofill command, loads come back empty.
		/// </summary>
		public static bool NoFill;
		static readonly AdSlot ad = new AdSlot("StartApp: ad shown");

		public static void init()
		{
		}

		public static void loadAd()
		{
			ad.Load(NoFill);
		}

		public static void showAd()
		{
			ad.Show();
		}

		/// <summary>
		/// The splash needs no load: it shows at once.
		/// </summary>
		public static void showSplash()
		{
			Console.WriteLine("StartApp: splash shown");
		}
	}
}
