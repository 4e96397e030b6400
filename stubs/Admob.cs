// Stand-in for the AdMob plugin, not the SDK: the members the game calls. Ads load and show in this
// process only; each ad or banner shown prints one line.
using System;
using System.Collections.Generic;

namespace admob
{
	public class Admob
	{
		/// <summary>
		/// When set, by a test or the example's nofill command, loads come back empty.
		/// </summary>
		public static bool NoFill;
		static readonly Admob instance = new Admob();
		readonly AdSlot interstitial = new AdSlot("AdMob: interstitial shown");
		readonly AdSlot rewardedVideo = new AdSlot("AdMob: rewarded video shown");

		/// <summary>
		/// The banners and native banners standing, by name.
		/// </summary>
		public readonly HashSet<string> banners = new HashSet<string>(), nativeBanners = new HashSet<string>();

		public event Action<string, string> rewardedVideoEventHandler;

		public bool testing { get; private set; }

		public static Admob Instance()
		{
			return instance;
		}

		public void setTesting(bool testing)
		{
			this.testing = testing;
		}

		public void initAdmob(string bannerID, string fullID)
		{
		}

		public void loadInterstitial()
		{
			interstitial.Load(NoFill);
		}

		public bool isInterstitialReady()
		{
			return interstitial.Ready;
		}

		public void showInterstitial()
		{
			interstitial.Show();
		}

		public void showBannerRelative(AdSize size, AdPosition position, int marginY, string instanceName)
		{
			banners.Add(instanceName);
			Console.WriteLine("AdMob: banner " + instanceName + " shown");
		}

		public void showNativeBannerRelative(AdSize size, AdPosition position, int marginY, string nativeBannerID, string instanceName)
		{
			nativeBanners.Add(instanceName);
			Console.WriteLine("AdMob: native banner " + instanceName + " shown");
		}

		public void removeBanner(string instanceName)
		{
			banners.Remove(instanceName);
		}

		public void removeNativeBanner(string instanceName)
		{
			nativeBanners.Remove(instanceName);
		}

		public void loadRewardedVideo(string rewardedVideoID)
		{
			rewardedVideo.Load(NoFill);
		}

		public bool isRewardedVideoReady()
		{
			return rewardedVideo.Ready;
		}

		public void showRewardedVideo()
		{
			if (rewardedVideo.Show() && rewardedVideoEventHandler != null)
				rewardedVideoEventHandler(AdmobEvent.onRewarded, "");
		}
	}

	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize(320, 50);
		public readonly int width, height;

		public AdSize(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	public enum AdPosition
	{
		TOP_LEFT, TOP_RIGHT, BOTTOM_LEFT, BOTTOM_RIGHT, BOTTOM_CENTER, MIDDLE_CENTER
	}

	public static class AdmobEvent
	{
		public const string onRewarded = "onRewarded";
	}
}
