/*
 * Drives the game as a player does: each test builds a scene by build index with Example.Start,
 * feeds it command lines through Example.Run as the standard-input loop would, and reads the
 * results from console output, from Example.Objects and from PlayerPrefs. Console output is caught
 * in a StringWriter, so scene loads ("scene N") and ads (each AdSlot prints its line once per ad
 * shown) show up as text. All engine, ad and menu state lives in statics shared by every test, so
 * the constructor puts it back to a fresh device before each one.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using admob;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the game through example/ as a player does. State lives in statics, so each test starts
/// from a fresh device: no PlayerPrefs, time and volume at 1, every ad network filling.
/// </summary>
public class GameTests
{
	/// <summary>
	/// xUnit makes a new instance for each test, so each test gets its own writer; Debug.Log and
	/// the exceptions that Host.Call prints land here too.
	/// </summary>
	readonly StringWriter output = new StringWriter();

	public GameTests()
	{
		// Must come before Example.Start so that the "scene N" line of the first build is caught.
		Console.SetOut(output);
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1;
		AudioListener.volume = 1;
		// AdSlot.Load reads these flags when an ad loads, so an ad loaded before a flag is set
		// stays ready until it is shown.
		Admob.NoFill = Advertisement.NoFill = Heyzap.HeyzapAds.NoFill = StartApp.StartAppWrapper.NoFill = AppLovin.NoFill = false;
		// MenuManager's statics outlive scene loads; BuildGame reads CheckCarSelection to aim the
		// follow camera at "Car" + 1.
		MenuManager.CheckStage = 0;
		MenuManager.CheckCarSelection = 1;
	}

	/// <summary>
	/// The result of Example.Run (false once quit) is dropped, so every line still runs; each call
	/// ends with FirstFrames, so a scene loaded by a line has run its first frame before the next
	/// line.
	/// </summary>
	static void Run(params string[] lines)
	{
		foreach (string line in lines)
			Example.Run(line);
	}

	/// <summary>
	/// Objects is cleared on each build, so a name the current scene never made throws
	/// KeyNotFoundException.
	/// </summary>
	static bool Active(string name)
	{
		return Example.Objects[name].activeSelf;
	}

	/// <summary>
	/// Only objects that a script's public Text field names get a Text part from Script&lt;T&gt;;
	/// for any other name GetComponent returns null and this throws.
	/// </summary>
	static string TextOf(string name)
	{
		return Example.Objects[name].GetComponent<Text>().text;
	}

	/// <summary>
	/// What was printed since the last call.
	/// </summary>
	string Printed()
	{
		string printed = output.ToString();
		// Clearing makes the next call see only new output; calls whose result is thrown away just
		// drop what setup printed.
		output.GetStringBuilder().Clear();
		return printed;
	}

	static int Count(string printed, string line)
	{
		// Escaped so that colons and other signs in a line match literally; overlapping matches
		// are not counted.
		return Regex.Matches(printed, Regex.Escape(line)).Count;
	}

	/// <summary>
	/// For example ("Car", 5, 4) expects only Car4 active out of Car1 to Car5; the message names
	/// the object that failed.
	/// </summary>
	static void AssertOnlyActive(string prefix, int count, int shown)
	{
		for (int n = 1; n <= count; n++)
			Assert.True(Active(prefix + n) == (n == shown), prefix + n);
	}

	[Fact]
	public void SplashStartsTheNetworksShowsAnInterstitialAndLoadsTheMenuAfterThreeSeconds()
	{
		Example.Start(0);
		string printed = Printed();
		Assert.True(Admob.Instance().testing);
		foreach (string banner in new[] { "banner defaultBanner", "native banner Native1", "native banner Native2", "native banner Native3", "interstitial" })
			Assert.Contains("AdMob: " + banner + " shown", printed);
		// At 1/30 s a frame, 2.9 s is 87 frames and 0.2 s a further 6, so the menu loads after 90
		// frames but not before 87.
		Run("wait 2.9");
		Assert.DoesNotContain("scene 1", Printed());
		Run("wait 0.2");
		Assert.Contains("scene 1", Printed());
	}

	[Fact]
	public void SplashWithNoFillShowsTheStartAppSplash()
	{
		// Set before Start, so the loads made on the splash come back empty.
		Run("nofill");
		Example.Start(0);
		string printed = Printed();
		Assert.Contains("StartApp: splash shown", printed);
		Assert.DoesNotContain("AdMob: interstitial shown", printed);
	}

	[Fact]
	public void SplashWithAdsUnlockedSetsUpNoAdsAndStillLoadsTheMenuAfterThreeSeconds()
	{
		PlayerPrefs.SetInt("ADSUNLOCK", 1);
		Example.Start(0);
		Run("wait 2.9");
		string printed = Printed();
		Assert.DoesNotContain("shown", printed);
		Assert.DoesNotContain("scene 1", printed);
		Run("wait 0.2");
		Assert.Contains("scene 1", Printed());
	}

	[Fact]
	public void AdTestSceneShowsEachNetworkAndReloadsWhereTheButtonDoes()
	{
		Example.Start(5);
		Printed();
		// Unity Ads loads only in Advertisement.Initialize, so the second Unity tap finds its slot
		// used up; the counts of 2 expect those buttons to load again before showing.
		Run("tap AdmobInter", "tap AdmobInter", "tap Unity", "tap Unity", "tap Heyzap", "tap Heyzap", "tap StartApp", "tap StartApp", "tap Applovin", "tap Applovin");
		string printed = Printed();
		Assert.Equal(2, Count(printed, "AdMob: interstitial shown"));
		Assert.Equal(1, Count(printed, "Unity Ads: video shown"));
		Assert.Equal(1, Count(printed, "Heyzap: interstitial shown"));
		Assert.Equal(2, Count(printed, "StartApp: ad shown"));
		Assert.Equal(2, Count(printed, "AppLovin: interstitial shown"));
	}

	[Fact]
	public void LoadingShowsTheLargeBannerAndLoadsTheMenu()
	{
		// Start runs FirstFrames, which keeps running frames while a build has just happened, so
		// the menu scene is built within this one call.
		Example.Start(2);
		string printed = Printed();
		Assert.Contains("AdMob: banner Bannerlarge shown", printed);
		Assert.Contains("scene 1", printed);
		Assert.True(Example.Objects.ContainsKey("MenuManager"));
	}

	[Fact]
	public void MenuStartShowsSavedCoinsAndUnlocksAndEscapeQuits()
	{
		PlayerPrefs.SetInt("Coins", 2500);
		foreach (string key in new[] { "L2", "L3", "L4", "2L3" })
			PlayerPrefs.SetInt(key, 1);
		Example.Start(1);
		Assert.Equal("2500", TextOf("TotalCoins"));
		Assert.False(Active("StagesPanal") || Active("StagesPanal2"));
		Assert.False(Active("Lock2") || Active("Lock3") || Active("Lock4") || Active("Lock3A"));
		Assert.True(Active("Lock5") && Active("Lock2A") && Active("Lock4A"));
		Assert.False(Active("SkipLevels[2]"));
		Assert.True(Active("SkipLevels[3]"));
		Assert.True(Active("CarSelectionPanal") && Active("AllCars"));
		Assert.False(Active("LoadingPanal"));
		// Run returns !Host.QuitCalled; the held key lasts a single frame, since Host.Frame clears
		// keys at its end.
		Assert.False(Example.Run("key Escape"));
		Assert.True(Host.QuitCalled);
	}

	[Fact]
	public void MenuStartRebuildsTheSelectedCar()
	{
		MenuManager.CheckCarSelection = 4;
		Example.Start(1);
		AssertOnlyActive("Car", 5, 4);
		Assert.True(Active("carsspecs[3]") && Active("LockButton") && Active("Next5") && Active("Back3"));
		Assert.Equal("7500", TextOf("UnlockCoins"));
	}

	[Fact]
	public void BrowsingCarsShowsEachCarSpecsPriceAndLockUntilOwned()
	{
		PlayerPrefs.SetInt("Car3", 1);
		Example.Start(1);
		// Indexed by car - 1; for example car 4 expects "7500", as MenuStartRebuildsTheSelectedCar
		// does.
		string[] prices = { "1800", "4000", "6000", "7500", "12000" };
		for (int car = 2; car <= 5; car++)
		{
			Run("tap Next" + car + "Function");
			AssertOnlyActive("Car", 5, car);
			Assert.True(Active("carsspecs[" + (car - 1) + "]"));
			Assert.False(Active("carsspecs[" + (car - 2) + "]"));
			Assert.Equal(prices[car - 1], TextOf("UnlockCoins"));
			// Car3 is marked owned above, so only that car hides the lock.
			Assert.Equal(car != 3, Active("LockButton"));
			Assert.Equal(car, MenuManager.CheckCarSelection);
		}
		for (int car = 4; car >= 2; car--)
		{
			Run("tap Next" + car + "Function");
			AssertOnlyActive("Car", 5, car);
			// carsspecs is zero-based: car n shows carsspecs[n - 1], so stepping back to car n
			// hides carsspecs[n] of car n + 1.
			Assert.False(Active("carsspecs[" + car + "]"));
			Assert.Equal(prices[car - 1], TextOf("UnlockCoins"));
		}
		Run("tap Back1Function");
		AssertOnlyActive("Car", 5, 1);
		Assert.False(Active("LockButton") || Active("carsspecs[1]"));
		Assert.Equal(1, MenuManager.CheckCarSelection);
	}

	[Fact]
	public void BuyingACarNeedsItsPrice()
	{
		PlayerPrefs.SetInt("Coins", 3000);
		Example.Start(1);
		// 3000 coins is short of Car2's price of 4000, so nothing may change.
		Run("tap Next2Function", "tap UnloackCar");
		Assert.Equal(0, PlayerPrefs.GetInt("Car2"));
		Assert.Equal(3000, PlayerPrefs.GetInt("Coins"));
		Assert.True(Active("LockButton"));
		PlayerPrefs.SetInt("Coins", 5000);
		Run("tap UnloackCar");
		Assert.Equal(1, PlayerPrefs.GetInt("Car2"));
		// 5000 - 4000 = 1000 left after the purchase.
		Assert.Equal(1000, PlayerPrefs.GetInt("Coins"));
		Assert.False(Active("LockButton"));
		Assert.Equal("1000", TextOf("TotalCoins"));
	}

	[Fact]
	public void BuyingTheFirstCarChangesNothing()
	{
		PlayerPrefs.SetInt("Coins", 20000);
		Example.Start(1);
		Run("tap UnloackCar");
		Assert.Equal(20000, PlayerPrefs.GetInt("Coins"));
	}

	[Fact]
	public void FreeCoinsPayOnceForOneRewardedVideoAfterTheMenuIsEnteredAgain()
	{
		Example.Start(1);
		Run("tap FreeCoins");
		Assert.Equal(1000, PlayerPrefs.GetInt("Coins"));
		Assert.Contains("AdMob: rewarded video shown", Printed());
		// Leaves the menu through the game scene and comes back after MainMenu's delay (1.1 s is
		// 33 frames), so the menu is built fresh; Coins is reset to 0 so that a second payment
		// reads 1000 rather than 2000.
		Run("tap Impossible", "tap Stage1", "tap MainMenu", "wait 1.1");
		Assert.Contains("scene 1", Printed());
		PlayerPrefs.SetInt("Coins", 0);
		Run("tap FreeCoins");
		Assert.Equal(1000, PlayerPrefs.GetInt("Coins"));
	}

	[Fact]
	public void FreeCoinsFallBackToUnityAdsThenAppLovinThenToTheNotAvailablePanel()
	{
		Example.Start(1);
		Printed();
		// nofill comes after Start, so ads loaded at menu start stay ready: AdMob's rewarded
		// video, Unity's video from Initialize and AppLovin's preload are each shown once, and
		// only the fourth tap finds nothing loaded.
		Run("nofill", "tap FreeCoins", "tap FreeCoins", "tap FreeCoins");
		Assert.Equal(new[] { "AdMob: rewarded video shown", "Unity Ads: video shown", "AppLovin: interstitial shown" }, Printed().Split('\n').Where(line => line.EndsWith(" shown")));
		Assert.Equal(3000, PlayerPrefs.GetInt("Coins"));
		Assert.False(Active("notAvailablePanel"));
		Run("tap FreeCoins");
		Assert.True(Active("notAvailablePanel"));
		Assert.Equal(3000, PlayerPrefs.GetInt("Coins"));
		Run("tap BackNotAvailable");
		Assert.False(Active("notAvailablePanel"));
	}

	[Fact]
	public void ModeButtonsSaveTheModeAndShowItsMap()
	{
		Example.Start(1);
		Run("tap StagesPanalShow");
		Assert.True(Active("GamePanal"));
		Assert.False(Active("CarSelectionPanal"));
		Run("tap Impossible");
		Assert.Equal(1, PlayerPrefs.GetInt("Mode"));
		Assert.True(Active("StagesPanal"));
		Assert.False(Active("StagesPanal2") || Active("GamePanal"));
		Run("tap BackToCarSelection");
		Assert.True(Active("CarSelectionPanal") && Active("AllCars"));
		Assert.False(Active("StagesPanal") || Active("StagesPanal2") || Active("GamePanal"));
		Run("tap StagesPanalShow", "tap water2D");
		Assert.Equal(2, PlayerPrefs.GetInt("Mode"));
		Assert.True(Active("StagesPanal2"));
		Assert.False(Active("StagesPanal") || Active("GamePanal"));
	}

	[Fact]
	public void StartingAStageLoadsTheSceneOfTheSavedModeOnly()
	{
		Example.Start(1);
		GameObject loadingPanel = Example.Objects["LoadingPanal"];
		Run("tap Stage7");
		Assert.Equal(7, MenuManager.CheckStage);
		Assert.True(loadingPanel.activeSelf);
		// No mode has been saved yet, so neither game scene (3 or 4) may load.
		Assert.DoesNotMatch("scene [34]", Printed());
		Run("tap water2D", "tap Stage7");
		// water2D saves Mode 2, whose stages are in scene 4.
		Assert.Contains("scene 4", Printed());
		Assert.True(Active("Stage7"));
	}

	[Fact]
	public void SkippingAStageWithAnAdUnlocksItForTheMode()
	{
		Example.Start(1);
		Run("tap Impossible", "tap SkipLevel5");
		Assert.Equal(1, PlayerPrefs.GetInt("L5"));
		Assert.False(Active("Lock5"));
		Assert.Contains("Unity Ads: video shown", Printed());
		Run("tap water2D", "tap SkipLevel5");
		Assert.Equal(1, PlayerPrefs.GetInt("2L5"));
		Assert.False(Active("Lock5A"));
		Run("tap SkipLevel20");
		Assert.True(Active("SkipLevels2[19]"));
		Run("tap Impossible", "tap SkipLevel20");
		Assert.True(Active("SkipLevels[19]"));
	}

	[Fact]
	public void SkippingAStageFallsBackToAppLovinThenToTheNotAvailablePanel()
	{
		// Set before Start, so Initialize leaves the Unity video empty; the later nofill stops any
		// reload, so AppLovin's preload is the only ad left.
		Advertisement.NoFill = true;
		Example.Start(1);
		Printed();
		Run("tap Impossible", "nofill", "tap SkipLevel5");
		Assert.Equal(1, PlayerPrefs.GetInt("L5"));
		Assert.Contains("AppLovin: interstitial shown", Printed());
		Assert.False(Active("notAvailablePanel1"));
		Run("tap SkipLevel6");
		Assert.True(Active("notAvailablePanel1"));
		Assert.Equal(0, PlayerPrefs.GetInt("L6"));
		Run("tap Backed");
		Assert.False(Active("notAvailablePanel1"));
	}

	[Fact]
	public void GameStartShowsThePickedCarAndStageAndSwitchesCamerasAfterThreeSeconds()
	{
		MenuManager.CheckCarSelection = 3;
		MenuManager.CheckStage = 17;
		Example.Start(3);
		AssertOnlyActive("Car", 5, 3);
		AssertOnlyActive("Stage", 20, 17);
		Assert.True(Active("StartUpCamera"));
		Assert.False(Active("MainCamera"));
		Run("wait 3.1");
		Assert.True(Active("MainCamera"));
		Assert.False(Active("StartUpCamera"));
	}

	[Fact]
	public void PauseSlowsMutesAndShowsAnAdAndResumeUndoesIt()
	{
		Example.Start(3);
		Run("tap Pause");
		Assert.True(Active("PausePanal"));
		Assert.False(Active("GamePanal"));
		Assert.Equal("PuaseAnim", Example.Objects["PausePanal"].GetComponent<Animator>().playing);
		Assert.Equal(1, Time.timeScale);
		Printed();
		// 1.1 s is 33 frames, enough for the pause's delayed slowdown and mute.
		Run("wait 1.1");
		Assert.Equal(0.02f, Time.timeScale);
		Assert.Equal(0, AudioListener.volume);
		Assert.Contains("Unity Ads: video shown", Printed());
		Run("tap Resume");
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(0.5f, AudioListener.volume);
		Assert.True(Active("GamePanal"));
		Assert.False(Active("PausePanal"));
		// Resuming after 0.5 s, before the delayed pause steps would run, must still leave time
		// and volume as Resume set them.
		Run("tap Pause", "wait 0.5", "tap Resume", "wait 1");
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(0.5f, AudioListener.volume);
	}

	[Fact]
	public void PauseFallsBackToAppLovinThenToHeyzap()
	{
		Advertisement.NoFill = true;
		Example.Start(3);
		Printed();
		Run("tap Pause", "wait 1.1");
		string printed = Printed();
		Assert.Contains("AppLovin: interstitial shown", printed);
		Assert.DoesNotContain("Heyzap", printed);
		Run("tap Resume", "tap Pause", "wait 1.1");
		Assert.Contains("Heyzap: interstitial shown", Printed());
	}

	[Fact]
	public void RestartReloadsTheSceneOfTheModeOrOnlyHidesThePanels()
	{
		PlayerPrefs.SetInt("Mode", 2);
		Example.Start(4);
		Printed();
		Run("tap Restart");
		Assert.Contains("scene 4", Printed());
		PlayerPrefs.SetInt("Mode", 0);
		Run("tap Pause", "tap Restart");
		Assert.DoesNotContain("scene", Printed());
		Assert.False(Active("PausePanal"));
	}

	[Fact]
	public void FinishingAStageUnlocksTheNextPaysAndCelebrates()
	{
		PlayerPrefs.SetInt("Mode", 1);
		PlayerPrefs.SetInt("Coins", 500);
		MenuManager.CheckStage = 3;
		Example.Start(3);
		Assert.False(Active("SecondaryCamera2") || Active("Atishbazi2"));
		Run("trigger Finish");
		Assert.Equal(1, PlayerPrefs.GetInt("L4"));
		// 500 saved coins plus the 2500 reward for stage 3.
		Assert.Equal(3000, PlayerPrefs.GetInt("Coins"));
		Assert.Equal("2500", TextOf("Reward"));
		Assert.Equal(0.5f, Time.timeScale);
		for (int car = 1; car <= 5; car++)
			Assert.True(Example.Objects["Car" + car].GetComponent<Rigidbody>().isKinematic);
		foreach (string name in new[] { "SecondaryCamera", "Atishbazi", "SecondaryCamera5", "Atishbazi5" })
			Assert.True(Active(name), name);
		Assert.False(Active("GamePanal") || Active("MainCamera") || Active("CompletePanal"));
		Assert.True(Example.Objects["exciting"].GetComponent<AudioSource>().isPlaying);
		Assert.False(Example.Objects["audio"].GetComponent<AudioSource>().enabled);
		Assert.False(Example.Objects["Scripts"].GetComponent<AudioSource>().enabled);
		Printed();
		// Time.timeScale is 0.5 now and Host.Frame scales deltaTime, so 5.9 real seconds is 2.95
		// game seconds; 0.2 more takes it to 3.05, past a 3 s wait.
		Run("wait 5.9");
		Assert.False(Active("CompletePanal"));
		Run("wait 0.2");
		Assert.True(Active("CompletePanal"));
		Assert.Equal(0, AudioListener.volume);
		Assert.Contains("Unity Ads: video shown", Printed());
	}

	[Fact]
	public void FinishingTheLastStageUnlocksTheFirstOfTheMode()
	{
		PlayerPrefs.SetInt("Mode", 2);
		MenuManager.CheckStage = 20;
		Example.Start(4);
		Run("trigger Finish");
		Assert.Equal(1, PlayerPrefs.GetInt("2L1"));
		// The stage-20 reward of 6000 on top of no coins.
		Assert.Equal(6000, PlayerPrefs.GetInt("Coins"));
		Assert.Equal("6000", TextOf("Reward"));
	}

	[Fact]
	public void FinishingWithNoModeUnlocksNothingButPays()
	{
		MenuManager.CheckStage = 3;
		Example.Start(3);
		Run("trigger Finish");
		// Host.Prefs lists the sorted store, so this proves that Coins is the only key written.
		Assert.Equal(new[] { "Coins" }, Host.Prefs.Keys);
		Assert.Equal(2500, PlayerPrefs.GetInt("Coins"));
	}

	[Fact]
	public void OnlyACarTaggedPlayerFinishes()
	{
		MenuManager.CheckStage = 3;
		Example.Start(3);
		// The audio object is tagged "audio", not Player; sending the message directly skips
		// Example.Trigger, which always picks a Player-tagged car.
		Example.Objects["Finish"].SendMessage("OnTriggerEnter", Example.Objects["audio"].AddComponent<Collider>());
		Run("wait 0.1");
		Assert.Equal(0, PlayerPrefs.GetInt("Coins"));
		Assert.Equal(1, Time.timeScale);
		Assert.True(Active("GamePanal"));
	}

	[Fact]
	public void FinishShowsTheFirstReadyOfUnityAdsAppLovinAdMobHeyzap()
	{
		string[] shown = { "Unity Ads: video shown", "AppLovin: interstitial shown", "AdMob: interstitial shown", "Heyzap: interstitial shown" };
		Action<bool>[] empty = { v => Advertisement.NoFill = v, v => AppLovin.NoFill = v, v => Admob.NoFill = v, v => Heyzap.HeyzapAds.NoFill = v };
		// Pass k restarts scene 3 with networks 0 to k - 1 set to no fill, so network k should be
		// the only one shown; the last pass, with all four empty, expects none.
		for (int first = 0; first <= shown.Length; first++)
		{
			Example.Start(3);
			Run("trigger Finish");
			Printed();
			Run("wait 6.1");
			string printed = Printed();
			for (int network = 0; network < shown.Length; network++)
				Assert.Equal(network == first, printed.Contains(shown[network]));
			if (first < shown.Length)
				empty[first](true);
		}
	}

	[Fact]
	public void NextLoadsTheNextStageOrAfterTheLastTheMenu()
	{
		PlayerPrefs.SetInt("Mode", 1);
		MenuManager.CheckStage = 5;
		Example.Start(3);
		Run("tap Next", "wait 1.1");
		Assert.Equal(6, MenuManager.CheckStage);
		Assert.Contains("scene 3", Printed());
		Assert.True(Active("Stage6"));
		MenuManager.CheckStage = 20;
		// After the last stage Next goes back to the menu instead.
		Run("tap Next", "wait 1.1");
		Assert.Contains("scene 1", Printed());
	}

	[Fact]
	public void MainMenuLoadsTheMenuOneSecondLaterEvenWhenPaused()
	{
		Example.Start(3);
		Run("tap Pause", "wait 1.1");
		Printed();
		// Time.timeScale is 0.02 here, so 0.9 real seconds is only 0.018 game seconds; the menu
		// must still load between 0.9 and 1.1 real seconds.
		Run("tap MainMenu", "wait 0.9");
		Assert.DoesNotContain("scene 1", Printed());
		Run("wait 0.2");
		Assert.Contains("scene 1", Printed());
		Example.Start(3);
		// Here MainMenu is tapped 0.5 s into the pause, before the slowdown takes effect.
		Run("tap Pause", "wait 0.5", "tap MainMenu", "wait 1.1");
		Assert.Contains("scene 1", Printed());
	}

	[Fact]
	public void FollowCameraStandsBehindAndAboveTheCarFacingIt()
	{
		Example.Start(3);
		Transform car = Example.Objects["Car1"].transform;
		car.position = new Vector3(5, 0, 5);
		// A yaw of 90 degrees turns the car's forward to +x, so behind it means toward -x.
		car.eulerAngles = new Vector3(0, 90, 0);
		// 8 s is 240 frames, long enough for the damped follow to settle.
		Run("wait 8");
		Transform camera = Example.Objects["MainCamera"].transform;
		// Expected (-5, 5, 5): 10 behind the car along x and 5 above it.
		Assert.Equal(-5, camera.position.x, 2);
		Assert.Equal(5, camera.position.y, 2);
		Assert.Equal(5, camera.position.z, 2);
		Vector3 facing = Quaternion.Euler(camera.eulerAngles.x, camera.eulerAngles.y, camera.eulerAngles.z) * Vector3.forward;
		// The camera-to-car vector (10, -5, 0) has length sqrt(125); scaling by its inverse gives
		// the unit direction.
		Vector3 toCar = (car.position - camera.position) * (1 / (float)Math.Sqrt(125));
		// Vector3.ToString rounds to two decimals, so this compares the directions to 0.01.
		Assert.Equal(toCar.ToString(), facing.ToString());
	}

	[Fact]
	public void TurntablesTurnAtTheirSpeeds()
	{
		Example.Start(1);
		Transform cars = Example.Objects["AllCars"].transform, thora = Example.Objects["Thora"].transform;
		Run("wait 0.4");
		// The cars' turntable has not turned after 0.4 s.
		Assert.Equal(0, cars.eulerAngles.y);
		Run("wait 0.6");
		float carsBefore = cars.eulerAngles.y, thoraBefore = thora.eulerAngles.y;
		Run("wait 1");
		// Over one second the turntables turn 30 and 40 degrees; eulerAngles wraps at 360, and the
		// angles reached here stay well below it.
		Assert.Equal(30, cars.eulerAngles.y - carsBefore, 2);
		Assert.Equal(40, thora.eulerAngles.y - thoraBefore, 2);
	}

	[Fact]
	public void TempCarShowsOnceTheCarDrivesIntoItsTrigger()
	{
		Example.Start(3);
		Assert.False(Active("TempCar"));
		// Trigger sends OnTriggerEnter with the Collider of the first active object tagged Player.
		Run("trigger TempCarShow");
		Assert.True(Active("TempCar"));
	}
}
