/*
 * Drives the main menu of a driving game: it builds the stage-lock and car-selection screens from
 * values saved in PlayerPrefs, sells cars for coins, grants coins or stage skips after ads, and
 * loads the game scene. Persistent state lives in PlayerPrefs keys ("Coins", "Car2" to "Car5",
 * "L2" to "L20", "2L2" to "2L20", "Mode"), while the static CheckStage and CheckCarSelection carry
 * the current choice across scene loads. Awake and Start set up the ad SDKs, and Start lays out
 * the carousel and the locks. Update keeps re-reading the unlock keys every frame, so a skip
 * bought through an ad shows at once. A stage button stores its number, and LoadGameScene then
 * picks the scene from "Mode".
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using admob;
/// <summary>
/// Every public method here is a target for UI buttons. The GameObject fields are scene objects
/// that are switched on and off, so each must be assigned in the Inspector or SetActive throws.
/// </summary>
public class MenuManager : MonoBehaviour {

	/// <summary>
	/// The number of the stage last chosen, from 1 to 20, set by Stage1 to Stage20 just before the
	/// game scene loads. It is static, so it survives the scene change. It stays 0 until a stage
	/// button is pressed.
	/// </summary>
	public static int CheckStage;

	/// <summary>
	/// The car showing in the carousel, from 1 to 5. It starts at 1 and, being static, keeps its
	/// value when the menu scene is loaded again. Start rebuilds the carousel from it, and
	/// UnloackCar uses it to decide which car to buy.
	/// </summary>
	public static int CheckCarSelection = 1;

	/// <summary>
	/// The mode panel is hidden by Impossible and water2D when they open a stage list, and shown
	/// again by StagesPanalShow. StagesPanal lists stages for mode 1 and StagesPanal2 for mode 2.
	/// </summary>
	public GameObject GamePanal;
	public GameObject StagesPanal;
	public GameObject StagesPanal2;
	public GameObject LoadingPanal;
	public GameObject CarSelectionPanal;
	/// <summary>
	/// Shown by FreeCoins when no ad network has anything to play, and closed by BackNotAvailable.
	/// </summary>
	public GameObject notAvailablePanel;
	/// <summary>
	/// Shown by the SkipLevel methods when no ad is ready, and closed by Backed.
	/// </summary>
	public GameObject notAvailablePanel1;
	/// <summary>
	/// Unlocking stage n (key "Ln") hides SkipLevels[n-2] and shows SkipLevels[n-1], so the array
	/// needs at least 20 entries. Index 0 starts in whatever state the scene gives it, because no
	/// code here turns it on.
	/// </summary>
	public GameObject[] SkipLevels;
	/// <summary>
	/// Plays the same part as SkipLevels for the second stage list, driven by the "2Ln" keys
	/// instead of "Ln".
	/// </summary>
	public GameObject[] SkipLevels2;
	/// <summary>
	/// Lock overlays for stages 2 to 20 of the first list; stage 1 has none, so it is always open.
	/// Start turns only Lock2 to Lock15 back on, and the rest keep their scene state until an
	/// unlock hides them.
	/// </summary>
	public GameObject Lock2;
	public GameObject Lock3;
	public GameObject Lock4;
	public GameObject Lock5;
	public GameObject Lock6;
	public GameObject Lock7;
	public GameObject Lock8;
	public GameObject Lock9;
	public GameObject Lock10;
	public GameObject Lock11;
	public GameObject Lock12;
	public GameObject Lock13;
	public GameObject Lock14;
	public GameObject Lock15;
	public GameObject Lock16;
	public GameObject Lock17;
	public GameObject Lock18;
	public GameObject Lock19;
	public GameObject Lock20;

	/// <summary>
	/// Lock overlays for the second stage list, hidden when the matching "2Ln" key is 1. No code
	/// here turns them on, so their locked state comes from the scene.
	/// </summary>
	public GameObject Lock2A;
	public GameObject Lock3A;
	public GameObject Lock4A;
	public GameObject Lock5A;
	public GameObject Lock6A;
	public GameObject Lock7A;
	public GameObject Lock8A;
	public GameObject Lock9A;
	public GameObject Lock10A;
	public GameObject Lock11A;
	public GameObject Lock12A;
	public GameObject Lock13A;
	public GameObject Lock14A;
	public GameObject Lock15A;
	public GameObject Lock16A;
	public GameObject Lock17A;
	public GameObject Lock18A;
	public GameObject Lock19A;
	public GameObject Lock20A;
	//****************************************************** this is for SKipSmallMap******************************************


	//********************************** this is code for car selection **********************************************
	public GameObject Next2;
	/// <summary>
	/// NextN moves the carousel to car N and BackN back to car N; only the arrows that fit the car
	/// on show are active. LockButton covers a car that is not bought yet.
	/// </summary>
	public GameObject Next3;
	public GameObject Next4;
	public GameObject Next5;
	public GameObject LockButton;
	public GameObject Back1;
	public GameObject Back2;
	public GameObject Back3;
	public GameObject Back4;
	/// <summary>
	/// The models of the five cars; exactly one should be active at a time.
	/// </summary>
	public GameObject Car1;
	public GameObject Car2;
	public GameObject Car3;
	public GameObject Car4;
	public GameObject Car5;
	public GameObject AllCars;
	/// <summary>
	/// Car 1 shows NitroNot and cars 2 to 5 show NitroYes. Start hides both before picking one.
	/// </summary>
	public GameObject NitroYes;
	public GameObject NitroNot;
	/// <summary>
	/// Shows the price of the current car: 1800, 4000, 6000, 7500 or 12000 for cars 1 to 5.
	/// UnloackCar charges the same amounts for cars 2 to 5. Car 1 has no lock and no purchase case.
	/// </summary>
	public Text UnlockCoins;
	/// <summary>
	/// Filled from "Coins" in Start and again every frame in Update.
	/// </summary>
	public Text TotalCoins;
	/// <summary>
	/// Start sets the first three bars to 0. NitroLimit is not touched here.
	/// </summary>
	public Image SpeedLimit;
	public Image HandlingLimit;
	public Image BrakeLimit;
	public Image NitroLimit;
	/// <summary>
	/// The spec panel of each car, indexed car number minus 1, so five entries are needed.
	/// </summary>
	public GameObject[] carsspecs;
	int i;

	//********************************** this is code for car selection **********************************************

	void Awake()
	{

		// LoadGameScene shows a 300x250 banner under the name "Banner1" before it leaves the menu.
		// Removing that name here takes it down when the menu scene comes back.
		admob.Admob.Instance().removeBanner("Banner1");
		// Unity Ads is initialised here, again in Start, and again after every Unity Ads show in
		// FreeCoins and the SkipLevel methods.
		Advertisement.Initialize("UNITY_ADS_GAME_ID");
		// Loading a rewarded video ahead of time lets FreeCoins find isRewardedVideoReady true on
		// the first press.
		admob.Admob.Instance().loadRewardedVideo("ADMOB_REWARDED_VIDEO_ID");
		Heyzap.HeyzapAds.Start("HEYZAP_PUBLISHER_ID", Heyzap.HeyzapAds.FLAG_NO_OPTIONS);

		// An interstitial is fetched from Heyzap here and in Start, but none is shown from this
		// class.
		Heyzap.HZInterstitialAd.Fetch();

		// The handler is static and removed before it is added, here and in Start, so one
		// subscription stands on the AdMob instance however often the menu is entered.
		admob.Admob.Instance().rewardedVideoEventHandler -= AdManager_rewardedVideoEventHandler;
		admob.Admob.Instance().rewardedVideoEventHandler += AdManager_rewardedVideoEventHandler;
		// Preloading an interstitial is what makes HasPreloadedInterstitial true, which FreeCoins
		// and every SkipLevel method check before falling back to a "not available" panel.
		AppLovin.SetSdkKey("APPLOVIN_SDK_KEY");
		AppLovin.InitializeSdk();
		AppLovin.PreloadInterstitial();




	}

	/// <summary>
	/// Only the onRewarded event credits coins: 1000 are added to the saved total, so 2500 becomes
	/// 3500. Other events are only logged. The method is static and touches no UI; Update shows the
	/// new total on the next frame.
	/// </summary>
	private static void AdManager_rewardedVideoEventHandler(string eventName, string msg)
	{

		if (eventName == AdmobEvent.onRewarded)
		{
			Debug.Log("Rewarding player...");

			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + 1000);
		}
		Debug.Log("Event: " + eventName);


	}




	/// <summary>
	/// Order matters. The carousel controls are cleared, then the current car is laid out, the car
	/// selection panel is opened, the stage locks are set from PlayerPrefs, the CheckNext flag is
	/// handled, and the ad SDKs are set up last.
	/// </summary>
	void Start () 
	{
		// AudioListener.volume is global, so this restores full volume whatever value was in
		// effect when the menu loaded.
		AudioListener.volume = 1f;
		NitroNot.SetActive (false);
		NitroYes.SetActive (false);
		// Adding an int to an empty string turns the coin count into text; a missing "Coins" key
		// reads as 0.
		TotalCoins.text = string.Empty + PlayerPrefs.GetInt ("Coins");
		SpeedLimit.GetComponent<Image> ().fillAmount = 0f;
		HandlingLimit.GetComponent<Image> ().fillAmount = 0f;
		BrakeLimit.GetComponent<Image> ().fillAmount = 0f;


		//********************************** this is code for car selection **********************************************
		Next2.SetActive (false);
		Next3.SetActive (false);
		Next4.SetActive (false);
		Next5.SetActive (false);
		Back1.SetActive (false);
		Back2.SetActive (false);
		Back3.SetActive (false);
		Back4.SetActive (false);
		Car1.SetActive (false);
		Car2.SetActive (false);
		Car3.SetActive (false);
		Car4.SetActive (false);
		Car5.SetActive (false);
		AllCars.SetActive (false);
		//********************************** this is code for car selection **********************************************

		if (CheckCarSelection == 1) {
			NitroNot.SetActive (true);
			Car1.SetActive (true);
			Next2.SetActive (true);
			LockButton.SetActive (false);
			carsspecs [0].SetActive (true);
			UnlockCoins.text	=	"1800";



		}
		if (CheckCarSelection == 2) {
			NitroYes.SetActive (true);
			Car2.SetActive (true);
			Next3.SetActive (true);
			Back1.SetActive (true);
			carsspecs [1].SetActive (true);
			// GetInt returns 0 for a key never written, so a car that was never bought shows
			// LockButton. UnloackCar is what writes 1.
			if (PlayerPrefs.GetInt ("Car2") == 1) {
				LockButton.SetActive (false);
			} else {
				LockButton.SetActive (true);
			}

			UnlockCoins.text	=	"4000";
		}
		if (CheckCarSelection == 3) {
			NitroYes.SetActive (true);
			Car3.SetActive (true);
			Next4.SetActive (true);
			Back2.SetActive (true);
			carsspecs [2].SetActive (true);
			if (PlayerPrefs.GetInt ("Car3") == 1) {
				LockButton.SetActive (false);
			} else {
				LockButton.SetActive (true);
			}
			UnlockCoins.text	=	"6000";
		}
		if (CheckCarSelection == 4) {
			NitroYes.SetActive (true);
			Car4.SetActive (true);
			Next5.SetActive (true);
			Back3.SetActive (true);
			carsspecs [3].SetActive (true);
			if (PlayerPrefs.GetInt ("Car4") == 1) {
				LockButton.SetActive (false);
			} else {
				LockButton.SetActive (true);
			}
			UnlockCoins.text	=	"7500";



		}
		if (CheckCarSelection == 5) {
			NitroYes.SetActive (true);
			Car5.SetActive (true);
			Back4.SetActive (true);
			carsspecs [4].SetActive (true);
			if (PlayerPrefs.GetInt ("Car5") == 1) {
				LockButton.SetActive (false);
			} else {
				LockButton.SetActive (true);
			}

			UnlockCoins.text	=	"12000";

		}


		LoadingPanal.SetActive (false);
		// Called on every menu start, so the car selection panel, not the mode panel, is what the
		// player sees first.
		PlayButton ();




		//******************************************* this is for SKipSmallMap******************************************

		Lock2.SetActive (true);
		Lock3.SetActive (true);
		Lock4.SetActive (true);
		Lock5.SetActive (true);
		Lock6.SetActive (true);
		Lock7.SetActive (true);
		Lock8.SetActive (true);
		Lock9.SetActive (true);
		Lock10.SetActive (true);
		Lock11.SetActive (true);
		Lock12.SetActive (true);
		Lock13.SetActive (true);
		Lock14.SetActive (true);
		Lock15.SetActive (true);
		//*************************

		if (PlayerPrefs.GetInt ("L2") == 1) {
			Lock2.SetActive (false);
			SkipLevels [0].SetActive (false);
			SkipLevels [1].SetActive (true);


		}
		//*************************

		if (PlayerPrefs.GetInt ("L3") == 1) {
			Lock3.SetActive (false);
			SkipLevels [1].SetActive (false);
			SkipLevels [2].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("L4") == 1) {
			Lock4.SetActive (false);
			SkipLevels [2].SetActive (false);
			SkipLevels [3].SetActive (true);

		}
		//*************************

		if (PlayerPrefs.GetInt ("L5") == 1) {
			Lock5.SetActive (false);
			SkipLevels [3].SetActive (false);
			SkipLevels [4].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("L6") == 1) {
			Lock6.SetActive (false);
			SkipLevels [4].SetActive (false);
			SkipLevels [5].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("L7") == 1) {
			Lock7.SetActive (false);
			SkipLevels [5].SetActive (false);
			SkipLevels [6].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("L8") == 1) {
			Lock8.SetActive (false);
			SkipLevels [6].SetActive (false);
			SkipLevels [7].SetActive (true);
		}

		//*************************

		if (PlayerPrefs.GetInt ("L9") == 1) {
			Lock9.SetActive (false);
			SkipLevels [7].SetActive (false);
			SkipLevels [8].SetActive (true);

		}
		//*************************

		if (PlayerPrefs.GetInt ("L10") == 1) {
			Lock10.SetActive (false);
			SkipLevels [8].SetActive (false);
			SkipLevels [9].SetActive (true);

		}
		//*************************

		if (PlayerPrefs.GetInt ("L11") == 1) {
			Lock11.SetActive (false);
			SkipLevels [9].SetActive (false);
			SkipLevels [10].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("L12") == 1) {
			Lock12.SetActive (false);
			SkipLevels [10].SetActive (false);
			SkipLevels [11].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("L13") == 1) {
			Lock13.SetActive (false);
			SkipLevels [11].SetActive (false);
			SkipLevels [12].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("L14") == 1) {
			Lock14.SetActive (false);
			SkipLevels [12].SetActive (false);
			SkipLevels [13].SetActive (true);
		}

		//*************************

		if (PlayerPrefs.GetInt ("L15") == 1) {
			Lock15.SetActive (false);
			SkipLevels [13].SetActive (false);
			SkipLevels [14].SetActive (true);


		}
		//*************************

		if (PlayerPrefs.GetInt ("L16") == 1) {
			Lock16.SetActive (false);
			SkipLevels [14].SetActive (false);
			SkipLevels [15].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("L17") == 1) {
			Lock17.SetActive (false);
			SkipLevels [15].SetActive (false);
			SkipLevels [16].SetActive (true);
		}

		//*************************

		if (PlayerPrefs.GetInt ("L18") == 1) {
			Lock18.SetActive (false);
			SkipLevels [16].SetActive (false);
			SkipLevels [17].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("L19") == 1) {
			Lock19.SetActive (false);
			SkipLevels [17].SetActive (false);
			SkipLevels [18].SetActive (true);
		}

		//*************************

		if (PlayerPrefs.GetInt ("L20") == 1) {
			Lock20.SetActive (false);
			SkipLevels [18].SetActive (false);
			SkipLevels [19].SetActive (true);
		}

		//*****************2DStagesStart*****************************************************************************

		//*************************

		if (PlayerPrefs.GetInt ("2L2") == 1) {
			Lock2A.SetActive (false);
			SkipLevels2 [0].SetActive (false);
			SkipLevels2 [1].SetActive (true);


		}
		//*************************

		if (PlayerPrefs.GetInt ("2L3") == 1) {
			Lock3A.SetActive (false);
			SkipLevels2 [1].SetActive (false);
			SkipLevels2 [2].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("2L4") == 1) {
			Lock4A.SetActive (false);
			SkipLevels2 [2].SetActive (false);
			SkipLevels2 [3].SetActive (true);

		}
		//*************************

		if (PlayerPrefs.GetInt ("2L5") == 1) {
			Lock5A.SetActive (false);
			SkipLevels2 [3].SetActive (false);
			SkipLevels2 [4].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("2L6") == 1) {
			Lock6A.SetActive (false);
			SkipLevels2 [4].SetActive (false);
			SkipLevels2 [5].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("2L7") == 1) {
			Lock7A.SetActive (false);
			SkipLevels2 [5].SetActive (false);
			SkipLevels2 [6].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("2L8") == 1) {
			Lock8A.SetActive (false);
			SkipLevels2 [6].SetActive (false);
			SkipLevels2 [7].SetActive (true);
		}

		//*************************

		if (PlayerPrefs.GetInt ("2L9") == 1) {
			Lock9A.SetActive (false);
			SkipLevels2 [7].SetActive (false);
			SkipLevels2 [8].SetActive (true);

		}
		//*************************

		if (PlayerPrefs.GetInt ("2L10") == 1) {
			Lock10A.SetActive (false);
			SkipLevels2 [8].SetActive (false);
			SkipLevels2 [9].SetActive (true);

		}
		//*************************

		if (PlayerPrefs.GetInt ("2L11") == 1) {
			Lock11A.SetActive (false);
			SkipLevels2 [9].SetActive (false);
			SkipLevels2 [10].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("2L12") == 1) {
			Lock12A.SetActive (false);
			SkipLevels2 [10].SetActive (false);
			SkipLevels2 [11].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("2L13") == 1) {
			Lock13A.SetActive (false);
			SkipLevels2 [11].SetActive (false);
			SkipLevels2 [12].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("2L14") == 1) {
			Lock14A.SetActive (false);
			SkipLevels2 [12].SetActive (false);
			SkipLevels2 [13].SetActive (true);
		}

		//*************************

		if (PlayerPrefs.GetInt ("2L15") == 1) {
			Lock15A.SetActive (false);
			SkipLevels2 [13].SetActive (false);
			SkipLevels2 [14].SetActive (true);


		}
		//*************************

		if (PlayerPrefs.GetInt ("2L16") == 1) {
			Lock16A.SetActive (false);
			SkipLevels2 [14].SetActive (false);
			SkipLevels2 [15].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("2L17") == 1) {
			Lock17A.SetActive (false);
			SkipLevels2 [15].SetActive (false);
			SkipLevels2 [16].SetActive (true);
		}

		//*************************

		if (PlayerPrefs.GetInt ("2L18") == 1) {
			Lock18A.SetActive (false);
			SkipLevels2 [16].SetActive (false);
			SkipLevels2 [17].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("2L19") == 1) {
			Lock19A.SetActive (false);
			SkipLevels2 [17].SetActive (false);
			SkipLevels2 [18].SetActive (true);
		}

		//*************************

		if (PlayerPrefs.GetInt ("2L20") == 1) {
			Lock20A.SetActive (false);
			SkipLevels2 [18].SetActive (false);
			SkipLevels2 [19].SetActive (true);
		}
		//****************2DStageEnd********************************************************************************





		//*******************	STart Code for car selecton    ********************

		if (GameManager.CheckNext == 1) {
			GamePanal.SetActive (false);
			CarSelectionPanal.SetActive (true);
			AllCars.SetActive (true);
			GameManager.CheckNext = 0;
		}
		//*******************	End Code for car selecton    ********************

		admob.Admob.Instance().initAdmob ("ADMOB_BANNER_ID", "ADMOB_INTERSTITIAL_ID");
		admob.Admob.Instance().loadInterstitial();

		// The banner is registered under the same name "Banner1" that Awake and LoadGameScene
		// remove, so only one menu banner is up at a time.
		admob.Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_LEFT, 0, "Banner1");
		Advertisement.Initialize("UNITY_ADS_GAME_ID");
		// Fetch a rewarded video in the background
		admob.Admob.Instance().loadRewardedVideo("ADMOB_REWARDED_VIDEO_ID");
		Heyzap.HeyzapAds.Start("HEYZAP_PUBLISHER_ID", Heyzap.HeyzapAds.FLAG_NO_OPTIONS);

		Heyzap.HZInterstitialAd.Fetch();

		// Repeated after Awake, so one handler stays subscribed even if Awake and Start both run.
		admob.Admob.Instance().rewardedVideoEventHandler -= AdManager_rewardedVideoEventHandler;
		admob.Admob.Instance().rewardedVideoEventHandler += AdManager_rewardedVideoEventHandler;
		AppLovin.SetSdkKey("APPLOVIN_SDK_KEY");
		AppLovin.InitializeSdk();
		AppLovin.PreloadInterstitial();




	
	}

	// Update is called once per frame
	void Update () 
	{

		// Repeats the unlock chains from Start on every frame, so a key written by a SkipLevel
		// method is reflected at once. Nothing in Update turns a lock back on, so a lock hidden
		// here stays hidden for the rest of the scene. Each frame reads 38 PlayerPrefs keys.
		if (PlayerPrefs.GetInt ("L2") == 1) {
			Lock2.SetActive (false);
			SkipLevels [0].SetActive (false);
			SkipLevels [1].SetActive (true);


		}
		//*************************

		if (PlayerPrefs.GetInt ("L3") == 1) {
			Lock3.SetActive (false);
			SkipLevels [1].SetActive (false);
			SkipLevels [2].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("L4") == 1) {
			Lock4.SetActive (false);
			SkipLevels [2].SetActive (false);
			SkipLevels [3].SetActive (true);

		}
		//*************************

		if (PlayerPrefs.GetInt ("L5") == 1) {
			Lock5.SetActive (false);
			SkipLevels [3].SetActive (false);
			SkipLevels [4].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("L6") == 1) {
			Lock6.SetActive (false);
			SkipLevels [4].SetActive (false);
			SkipLevels [5].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("L7") == 1) {
			Lock7.SetActive (false);
			SkipLevels [5].SetActive (false);
			SkipLevels [6].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("L8") == 1) {
			Lock8.SetActive (false);
			SkipLevels [6].SetActive (false);
			SkipLevels [7].SetActive (true);
		}

		//*************************

		if (PlayerPrefs.GetInt ("L9") == 1) {
			Lock9.SetActive (false);
			SkipLevels [7].SetActive (false);
			SkipLevels [8].SetActive (true);

		}
		//*************************

		if (PlayerPrefs.GetInt ("L10") == 1) {
			Lock10.SetActive (false);
			SkipLevels [8].SetActive (false);
			SkipLevels [9].SetActive (true);

		}
		//*************************

		if (PlayerPrefs.GetInt ("L11") == 1) {
			Lock11.SetActive (false);
			SkipLevels [9].SetActive (false);
			SkipLevels [10].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("L12") == 1) {
			Lock12.SetActive (false);
			SkipLevels [10].SetActive (false);
			SkipLevels [11].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("L13") == 1) {
			Lock13.SetActive (false);
			SkipLevels [11].SetActive (false);
			SkipLevels [12].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("L14") == 1) {
			Lock14.SetActive (false);
			SkipLevels [12].SetActive (false);
			SkipLevels [13].SetActive (true);
		}

		//*************************

		if (PlayerPrefs.GetInt ("L15") == 1) {
			Lock15.SetActive (false);
			SkipLevels [13].SetActive (false);
			SkipLevels [14].SetActive (true);


		}
		//*************************

		if (PlayerPrefs.GetInt ("L16") == 1) {
			Lock16.SetActive (false);
			SkipLevels [14].SetActive (false);
			SkipLevels [15].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("L17") == 1) {
			Lock17.SetActive (false);
			SkipLevels [15].SetActive (false);
			SkipLevels [16].SetActive (true);
		}

		//*************************

		if (PlayerPrefs.GetInt ("L18") == 1) {
			Lock18.SetActive (false);
			SkipLevels [16].SetActive (false);
			SkipLevels [17].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("L19") == 1) {
			Lock19.SetActive (false);
			SkipLevels [17].SetActive (false);
			SkipLevels [18].SetActive (true);
		}

		//*************************

		if (PlayerPrefs.GetInt ("L20") == 1) {
			Lock20.SetActive (false);
			SkipLevels [18].SetActive (false);
			SkipLevels [19].SetActive (true);
		}

		//*****************2DStagesStart*****************************************************************************

		//*************************

		if (PlayerPrefs.GetInt ("2L2") == 1) {
			Lock2A.SetActive (false);
			SkipLevels2 [0].SetActive (false);
			SkipLevels2 [1].SetActive (true);


		}
		//*************************

		if (PlayerPrefs.GetInt ("2L3") == 1) {
			Lock3A.SetActive (false);
			SkipLevels2 [1].SetActive (false);
			SkipLevels2 [2].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("2L4") == 1) {
			Lock4A.SetActive (false);
			SkipLevels2 [2].SetActive (false);
			SkipLevels2 [3].SetActive (true);

		}
		//*************************

		if (PlayerPrefs.GetInt ("2L5") == 1) {
			Lock5A.SetActive (false);
			SkipLevels2 [3].SetActive (false);
			SkipLevels2 [4].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("2L6") == 1) {
			Lock6A.SetActive (false);
			SkipLevels2 [4].SetActive (false);
			SkipLevels2 [5].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("2L7") == 1) {
			Lock7A.SetActive (false);
			SkipLevels2 [5].SetActive (false);
			SkipLevels2 [6].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("2L8") == 1) {
			Lock8A.SetActive (false);
			SkipLevels2 [6].SetActive (false);
			SkipLevels2 [7].SetActive (true);
		}

		//*************************

		if (PlayerPrefs.GetInt ("2L9") == 1) {
			Lock9A.SetActive (false);
			SkipLevels2 [7].SetActive (false);
			SkipLevels2 [8].SetActive (true);

		}
		//*************************

		if (PlayerPrefs.GetInt ("2L10") == 1) {
			Lock10A.SetActive (false);
			SkipLevels2 [8].SetActive (false);
			SkipLevels2 [9].SetActive (true);

		}
		//*************************

		if (PlayerPrefs.GetInt ("2L11") == 1) {
			Lock11A.SetActive (false);
			SkipLevels2 [9].SetActive (false);
			SkipLevels2 [10].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("2L12") == 1) {
			Lock12A.SetActive (false);
			SkipLevels2 [10].SetActive (false);
			SkipLevels2 [11].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("2L13") == 1) {
			Lock13A.SetActive (false);
			SkipLevels2 [11].SetActive (false);
			SkipLevels2 [12].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("2L14") == 1) {
			Lock14A.SetActive (false);
			SkipLevels2 [12].SetActive (false);
			SkipLevels2 [13].SetActive (true);
		}

		//*************************

		if (PlayerPrefs.GetInt ("2L15") == 1) {
			Lock15A.SetActive (false);
			SkipLevels2 [13].SetActive (false);
			SkipLevels2 [14].SetActive (true);


		}
		//*************************

		if (PlayerPrefs.GetInt ("2L16") == 1) {
			Lock16A.SetActive (false);
			SkipLevels2 [14].SetActive (false);
			SkipLevels2 [15].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("2L17") == 1) {
			Lock17A.SetActive (false);
			SkipLevels2 [15].SetActive (false);
			SkipLevels2 [16].SetActive (true);
		}

		//*************************

		if (PlayerPrefs.GetInt ("2L18") == 1) {
			Lock18A.SetActive (false);
			SkipLevels2 [16].SetActive (false);
			SkipLevels2 [17].SetActive (true);
		}
		//*************************

		if (PlayerPrefs.GetInt ("2L19") == 1) {
			Lock19A.SetActive (false);
			SkipLevels2 [17].SetActive (false);
			SkipLevels2 [18].SetActive (true);
		}

		//*************************

		if (PlayerPrefs.GetInt ("2L20") == 1) {
			Lock20A.SetActive (false);
			SkipLevels2 [18].SetActive (false);
			SkipLevels2 [19].SetActive (true);
		}
		//****************2DStageEnd********************************************************************************



		if (Input.GetKey (KeyCode.Escape)) {
			Application.Quit ();
		
		}

		// Refreshed every frame, so coins credited by the rewarded-video callback or spent in
		// UnloackCar show without any other UI call.
		TotalCoins.text = string.Empty + PlayerPrefs.GetInt ("Coins");
	}

	/// <summary>
	/// Tries the sources in a fixed order: an AdMob rewarded video, then Unity Ads, then an
	/// AppLovin interstitial, and otherwise opens notAvailablePanel. The AdMob branch credits
	/// nothing itself; its 1000 coins come through the handler on onRewarded. The Unity Ads and
	/// AppLovin branches add 1000 coins as soon as the show call returns, with no completion
	/// callback involved.
	/// </summary>
	public void FreeCoins()
	{
		if (admob.Admob.Instance().isRewardedVideoReady()) {
			admob.Admob.Instance().showRewardedVideo();
			// The next rewarded video is requested right after this one is shown, so a later press
			// can find one ready.
			admob.Admob.Instance().loadRewardedVideo("ADMOB_REWARDED_VIDEO_ID");

		} else if (Advertisement.IsReady()) {
			Advertisement.Show();
			// Unity Ads is initialised again after every show, the same as in the SkipLevel
			// methods.
			Advertisement.Initialize("UNITY_ADS_GAME_ID");
		
			PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") + 1000);
			return;
		}
		else if (AppLovin.HasPreloadedInterstitial()) {

			AppLovin.ShowInterstitial();
			PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") + 1000);

			return;

		} else {
			notAvailablePanel.SetActive(true);
		}

	}

		


	/// <summary>
	/// Buys the car on show if the saved coins cover its price. With 5000 coins on car 2: 5000
	/// &gt;= 4000, so "Car2" becomes 1, coins drop to 1000 and the lock hides. On car 3 the same
	/// 5000 fails the 6000 check and nothing changes, with no message. Only one branch can match,
	/// since CheckCarSelection holds a single value, and car 1 has no branch.
	/// </summary>
	public void UnloackCar()
	{
		if (CheckCarSelection == 2 && PlayerPrefs.GetInt ("Coins") >= 4000) {
			PlayerPrefs.SetInt ("Car2", 1);
			PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 4000);
			LockButton.SetActive (false);
		}
		if (CheckCarSelection == 3 && PlayerPrefs.GetInt ("Coins") >= 6000) {
			PlayerPrefs.SetInt ("Car3", 1);
			PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 6000);
			LockButton.SetActive (false);
		}
		if (CheckCarSelection == 4 && PlayerPrefs.GetInt ("Coins") >= 7500) {
			PlayerPrefs.SetInt ("Car4", 1);
			PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 7500);
			LockButton.SetActive (false);
		}
		if (CheckCarSelection == 5 && PlayerPrefs.GetInt ("Coins") >= 12000) {
			PlayerPrefs.SetInt ("Car5", 1);
			PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 12000);
			LockButton.SetActive (false);
		}
	}

	/// <summary>
	/// Closes the panel that FreeCoins opens.
	/// </summary>
	public void BackNotAvailable()
	{
		notAvailablePanel.SetActive (false);
	}
	//**************************  this is code or form the car selection **********************************************
	public void Back1Function()
	{
		NitroNot.SetActive (true);
		NitroYes.SetActive (false);
		Next2.SetActive (true);
		Next3.SetActive (false);
		Back1.SetActive (false);
		carsspecs [0].SetActive (true);
		carsspecs [1].SetActive (false);
		Car2.SetActive (false);
		Car1.SetActive (true);
		LockButton.SetActive (false);
		UnlockCoins.text	=	"1800";
		CheckCarSelection = 1;
	}

	/// <summary>
	/// Shows car 2. Besides car 1's objects it also hides car 3's (Car3, carsspecs[2], Next4,
	/// Back2), so the same call works when moving forward from car 1 and when stepping back from
	/// car 3. The lock follows the "Car2" key.
	/// </summary>
	public void Next2Function()
	{
		NitroYes.SetActive (true);
		NitroNot.SetActive (false);
		Next2.SetActive (false);
		Next3.SetActive (true);
		Back1.SetActive (true);
		Next4.SetActive (false);
		Back2.SetActive (false);
		carsspecs [1].SetActive (true);
		carsspecs [0].SetActive (false);
		carsspecs [2].SetActive (false);
		Car2.SetActive (true);
		Car1.SetActive (false);
		Car3.SetActive (false);
		if (PlayerPrefs.GetInt ("Car2") == 1) {
			LockButton.SetActive (false);
		} else {
			LockButton.SetActive (true);
		}

		UnlockCoins.text	=	"4000";
		CheckCarSelection = 2;
	
	}

	/// <summary>
	/// Shows car 3 from either side: it hides car 2's objects and also car 4's (Car4, carsspecs[3],
	/// Next5, Back3).
	/// </summary>
	public	void Next3Function()
	{
		NitroYes.SetActive (true);
		NitroNot.SetActive (false);
		Next3.SetActive (false);
		Next4.SetActive (true);
		Back2.SetActive (true);
		Back3.SetActive (false);
		Next5.SetActive (false);
		carsspecs [1].SetActive (false);
		carsspecs [2].SetActive (true);
		carsspecs [3].SetActive (false);
		Car2.SetActive (false);
		Car3.SetActive (true);
		Car4.SetActive (false);
		if (PlayerPrefs.GetInt ("Car3") == 1) {
			LockButton.SetActive (false);
		} else {
			LockButton.SetActive (true);
		}
		UnlockCoins.text	=	"6000";
		CheckCarSelection = 3;

	
	}

	/// <summary>
	/// Shows car 4 from either side: it hides car 3's objects and also car 5's (Car5, carsspecs[4],
	/// Back4).
	/// </summary>
	public	void Next4Function()
	{
		NitroYes.SetActive (true);
		NitroNot.SetActive (false);
		Next4.SetActive (false);
		Next5.SetActive (true);
		Back3.SetActive (true);
		Back4.SetActive (false);
		carsspecs [4].SetActive (false);
		carsspecs [3].SetActive (true);
		carsspecs [2].SetActive (false);
		Car3.SetActive (false);
		Car4.SetActive (true);
		Car5.SetActive (false);
		if (PlayerPrefs.GetInt ("Car4") == 1) {
			LockButton.SetActive (false);
		} else {
			LockButton.SetActive (true);
		}
		UnlockCoins.text	=	"7500";
		CheckCarSelection = 4;

	}

	/// <summary>
	/// Shows car 5, the last one, so it has no Next arrow and only hides car 4's objects.
	/// </summary>
	public	void Next5Function()
	{
		NitroYes.SetActive (true);
		NitroNot.SetActive (false);
		Next5.SetActive (false);
		Back4.SetActive (true);
		carsspecs [4].SetActive (true);
		carsspecs [3].SetActive (false);
		Car4.SetActive (false);
		Car5.SetActive (true);

		if (PlayerPrefs.GetInt ("Car5") == 1) {
			LockButton.SetActive (false);
		} else {
			LockButton.SetActive (true);
		}
		UnlockCoins.text	=	"12000";
		CheckCarSelection = 5;
	}

	//**************************  this is ended code or form the car selection **********************************************


	public void Back()
	{
		// The loading panel goes up before the load; scene 1 is chosen by build index, so changing
		// the build order changes where this leads.
		LoadingPanal.SetActive (true);
		SceneManager.LoadScene (1);
	
	}

	/// <summary>
	/// Hides both stage lists along with the mode panel, so it works from either list.
	/// </summary>
	public void BackToCarSelection()
	{
		
		GamePanal.SetActive (false);
		CarSelectionPanal.SetActive (true);
		StagesPanal.SetActive (false);
		StagesPanal2.SetActive (false);
		AllCars.SetActive (true);
	}

	/// <summary>
	/// Also called from Start, so the car selection panel is always the first screen of the menu.
	/// </summary>
	public void PlayButton() 
	{
		GamePanal.SetActive (false);
		CarSelectionPanal.SetActive (true);
		AllCars.SetActive (true);
	

	}

	public void StagesPanalShow ()
	{
		CarSelectionPanal.SetActive (false);
		GamePanal.SetActive (true);

	}
		

	/// <summary>
	/// Lets a UI button open the link passed as its argument.
	/// </summary>
	public void OpenURL(string url)
    {
		Application.OpenURL( url );
    }

	/// <summary>
	/// The menu banner is removed, AdMob is switched to the game IDs, and a 300x250 banner is shown
	/// in the middle under the same name before an interstitial is requested and shown. "Mode" 1
	/// loads scene 3 and "Mode" 2 loads scene 4. Any other value, such as 0 when no mode was ever
	/// picked, loads nothing and leaves the loading panel up.
	/// </summary>
	void LoadGameScene(){
		admob.Admob.Instance().removeBanner("Banner1");
		admob.Admob.Instance().initAdmob ("ADMOB_GAME_BANNER_ID", "ADMOB_GAME_INTERSTITIAL_ID");
		admob.Admob.Instance().loadInterstitial();
		admob.Admob.Instance().showBannerRelative(new AdSize(300, 250), AdPosition.MIDDLE_CENTER, 0, "Banner1");
		admob.Admob.Instance().showInterstitial();
		if (PlayerPrefs.GetInt ("Mode") == 1) {
			SceneManager.LoadScene (3);
		} else if (PlayerPrefs.GetInt ("Mode") == 2) {
			SceneManager.LoadScene (4);
		} else {
		}




	}

	public void	Stage1()
	{
		// Set before the scene load; being static, the value is still there for the loaded scene.
		CheckStage = 1;

		LoadingPanal.SetActive (true);
		// Invoke looks the method up by its name string, so renaming LoadGameScene silently breaks
		// every stage button. The zero delay still runs it through Invoke instead of calling it
		// inline.
		Invoke ("LoadGameScene", 0f);
	
	} 

	/// <summary>
	/// Stage2 to Stage20 differ from Stage1 only in the number stored in CheckStage; which scene
	/// loads comes from "Mode", not from the stage.
	/// </summary>
	public	void Stage2()
	{
		CheckStage = 2;

		LoadingPanal.SetActive (true);
		Invoke ("LoadGameScene", 0f);

	}

	public	void Stage3()
	{
		CheckStage = 3;

		LoadingPanal.SetActive (true);
		Invoke ("LoadGameScene", 0f);

	}

	public	void Stage4()
	{
		CheckStage = 4;

		LoadingPanal.SetActive (true);
		Invoke ("LoadGameScene", 0f);

	}

	public	void Stage5()
	{
		CheckStage = 5;

		LoadingPanal.SetActive (true);
		Invoke ("LoadGameScene", 0f);

	}

	public	void Stage6()
	{
		CheckStage = 6;

		LoadingPanal.SetActive (true);
		Invoke ("LoadGameScene", 0f);

	}

	public	void Stage7()
	{
		CheckStage = 7;

		LoadingPanal.SetActive (true);
		Invoke ("LoadGameScene", 0f);

	}
	public	void Stage8()
	{
		CheckStage = 8;

		LoadingPanal.SetActive (true);
		Invoke ("LoadGameScene", 0f);

	}

	public	void Stage9()
	{
		CheckStage = 9;

		LoadingPanal.SetActive (true);
		Invoke ("LoadGameScene", 0f);

	}

	public	void Stage10()
	{
		CheckStage = 10;

		LoadingPanal.SetActive (true);
		Invoke ("LoadGameScene", 0f);

	}

	public	void Stage11()
	{
		CheckStage = 11;

		LoadingPanal.SetActive (true);
		Invoke ("LoadGameScene", 0f);

	}

	public	void Stage12()
	{
		CheckStage = 12;

		LoadingPanal.SetActive (true);
		Invoke ("LoadGameScene", 0f);

	}

	public	void Stage13()
	{
		CheckStage = 13;

		LoadingPanal.SetActive (true);
		Invoke ("LoadGameScene", 0f);

	}

	public	void Stage14()
	{
		CheckStage = 14;

		LoadingPanal.SetActive (true);
		Invoke ("LoadGameScene", 0f);

	}

	public	void Stage15()
	{
		CheckStage = 15;

		LoadingPanal.SetActive (true);
		Invoke ("LoadGameScene", 0f);

	}

	public	void Stage16()
	{
		CheckStage = 16;

		LoadingPanal.SetActive (true);
		Invoke ("LoadGameScene", 0f);

	}

	public	void Stage17()
	{
		CheckStage = 17;

		LoadingPanal.SetActive (true);
		Invoke ("LoadGameScene", 0f);

	}
	public	void Stage18()
	{
		CheckStage = 18;

		LoadingPanal.SetActive (true);
		Invoke ("LoadGameScene", 0f);

	}

	public	void Stage19()
	{
		CheckStage = 19;

		LoadingPanal.SetActive (true);
		Invoke ("LoadGameScene", 0f);

	}

	public	void Stage20()
	{
		CheckStage = 20;

		LoadingPanal.SetActive (true);
		Invoke ("LoadGameScene", 0f);

	}

	public void Impossible()
	{
		// "Mode" is saved in PlayerPrefs, so LoadGameScene and the SkipLevel methods use the last
		// mode chosen, even after a restart. Mode 1 belongs to StagesPanal and the "L" keys.
		PlayerPrefs.SetInt ("Mode", 1);
		GamePanal.SetActive (false);
		StagesPanal.SetActive (true);
		StagesPanal2.SetActive (false);
	}

	public void water2D()
	{
		// Mode 2 belongs to StagesPanal2 and the "2L" keys, so a skip made from this list unlocks
		// only the second list.
		PlayerPrefs.SetInt ("Mode", 2);
		GamePanal.SetActive (false);
		StagesPanal2.SetActive (true);
		StagesPanal.SetActive (false);
	}
	//*********************************SkipStagesMethodForSmall********************************
	public void SkipLevel2()
	{
		// Tries Unity Ads first, then an AppLovin interstitial, and otherwise opens
		// notAvailablePanel1. The AdMob rewarded video that FreeCoins uses is not tried here. The
		// unlock key is written right after the show call, and Update hides the lock on the next
		// frame.
		if (Advertisement.IsReady()) {
			Advertisement.Show();
			Advertisement.Initialize("UNITY_ADS_GAME_ID");
			// The key written depends on the saved "Mode". With any value other than 1 or 2 the ad
			// still plays but nothing is unlocked.
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L2", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L2", 1);
			} else {
			}
			return;

		} else if (AppLovin.HasPreloadedInterstitial()) {
			// After showing, the SDK is set up again and another interstitial is preloaded, so a
			// later skip can find HasPreloadedInterstitial true.
			AppLovin.ShowInterstitial();
			AppLovin.SetSdkKey("APPLOVIN_SDK_KEY");
			AppLovin.InitializeSdk();
			AppLovin.PreloadInterstitial();
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L2", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L2", 1);
			} else {
			}
			return;

		} else {
			notAvailablePanel1.SetActive(true);
		}

	}
	//*********************************************************************
	//*********************************SkipStagesMethodForSmall********************************
	public void SkipLevel3()
	{
		if (Advertisement.IsReady()) {
			Advertisement.Show();
			Advertisement.Initialize("UNITY_ADS_GAME_ID");
			// Uses two separate ifs instead of else-if. Since "Mode" holds one value, at most one
			// key is written, the same as in SkipLevel2.
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L3", 1);
			} 
			if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L3", 1);
			} else {
			}
			return;

		} else if (AppLovin.HasPreloadedInterstitial()) {
			AppLovin.ShowInterstitial();
			AppLovin.SetSdkKey("APPLOVIN_SDK_KEY");
			AppLovin.InitializeSdk();
			AppLovin.PreloadInterstitial();
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L3", 1);
			}
			if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L3", 1);
			} else {
			}
			return;

		} else {
			notAvailablePanel1.SetActive(true);
		}

	}
	//*********************************************************************
	//*********************************SkipStagesMethodForSmall********************************
	public void SkipLevel4()
	{
		// Same as SkipLevel2 for stage 4, writing "L4" or "2L4"; the Unity Ads branch uses two
		// separate ifs on "Mode" like SkipLevel3.
		if (Advertisement.IsReady()) {
			Advertisement.Show();
			Advertisement.Initialize("UNITY_ADS_GAME_ID");
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L4", 1);
			} 
			if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L4", 1);
			} else {
			}
			return;

		} else if (AppLovin.HasPreloadedInterstitial()) {
			AppLovin.ShowInterstitial();
			AppLovin.SetSdkKey("APPLOVIN_SDK_KEY");
			AppLovin.InitializeSdk();
			AppLovin.PreloadInterstitial();
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L4", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L4", 1);
			} else {
			}
			return;

		} else {
			notAvailablePanel1.SetActive(true);
		}

	}
	//*********************************************************************
	//*********************************SkipStagesMethodForSmall********************************
	public void SkipLevel5()
	{
		// Same flow as SkipLevel2; SkipLevel6 to SkipLevel14 repeat it with the matching stage
		// key.
		if (Advertisement.IsReady()) {
			Advertisement.Show();
			Advertisement.Initialize("UNITY_ADS_GAME_ID");
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L5", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L5", 1);
			} else {
			}
			return;

		} else if (AppLovin.HasPreloadedInterstitial()) {
			AppLovin.ShowInterstitial();
			AppLovin.SetSdkKey("APPLOVIN_SDK_KEY");
			AppLovin.InitializeSdk();
			AppLovin.PreloadInterstitial();
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L5", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L5", 1);
			} else {
			}
			return;

		} else {
			notAvailablePanel1.SetActive(true);
		}

	}
	//*********************************************************************
	//*********************************SkipStagesMethodForSmall********************************
	public void SkipLevel6()
	{
		if (Advertisement.IsReady()) {
			Advertisement.Show();
			Advertisement.Initialize("UNITY_ADS_GAME_ID");
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L6", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L6", 1);
			} else {
			}
			return;

		} else if (AppLovin.HasPreloadedInterstitial()) {
			AppLovin.ShowInterstitial();
			AppLovin.SetSdkKey("APPLOVIN_SDK_KEY");
			AppLovin.InitializeSdk();
			AppLovin.PreloadInterstitial();
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L6", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L6", 1);
			} else {
			}
			return;

		} else {
			notAvailablePanel1.SetActive(true);
		}

	}
	//*********************************************************************
	//*********************************SkipStagesMethodForSmall********************************
	public void SkipLevel7()
	{
		if (Advertisement.IsReady()) {
			Advertisement.Show();
			Advertisement.Initialize("UNITY_ADS_GAME_ID");
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L7", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L7", 1);
			} else {
			}
			return;

		} else if (AppLovin.HasPreloadedInterstitial()) {
			AppLovin.ShowInterstitial();
			AppLovin.SetSdkKey("APPLOVIN_SDK_KEY");
			AppLovin.InitializeSdk();
			AppLovin.PreloadInterstitial();
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L7", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L7", 1);
			} else {
			}
			return;

		} else {
			notAvailablePanel1.SetActive(true);
		}

	}
	//*********************************************************************

	//*********************************SkipStagesMethodForSmall********************************
	public void SkipLevel8()
	{
		if (Advertisement.IsReady()) {
			Advertisement.Show();
			Advertisement.Initialize("UNITY_ADS_GAME_ID");
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L8", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L8", 1);
			} else {
			}
			return;

		} else if (AppLovin.HasPreloadedInterstitial()) {
			AppLovin.ShowInterstitial();
			AppLovin.SetSdkKey("APPLOVIN_SDK_KEY");
			AppLovin.InitializeSdk();
			AppLovin.PreloadInterstitial();
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L8", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L8", 1);
			} else {
			}
			return;

		} else {
			notAvailablePanel1.SetActive(true);
		}

	}
	//*********************************************************************
	//*********************************SkipStagesMethodForSmall********************************
	public void SkipLevel9()
	{
		if (Advertisement.IsReady()) {
			Advertisement.Show();
			Advertisement.Initialize("UNITY_ADS_GAME_ID");
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L9", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L9", 1);
			} else {
			}
			return;

		} else if (AppLovin.HasPreloadedInterstitial()) {
			AppLovin.ShowInterstitial();
			AppLovin.SetSdkKey("APPLOVIN_SDK_KEY");
			AppLovin.InitializeSdk();
			AppLovin.PreloadInterstitial();
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L9", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L9", 1);
			} else {
			}
			return;

		} else {
			notAvailablePanel1.SetActive(true);
		}

	}
	//*********************************************************************
	//*********************************SkipStagesMethodForSmall********************************
	public void SkipLevel10()
	{
		if (Advertisement.IsReady()) {
			Advertisement.Show();
			Advertisement.Initialize("UNITY_ADS_GAME_ID");
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L10", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L10", 1);
			} else {
			}
			return;

		} else if (AppLovin.HasPreloadedInterstitial()) {
			AppLovin.ShowInterstitial();
			AppLovin.SetSdkKey("APPLOVIN_SDK_KEY");
			AppLovin.InitializeSdk();
			AppLovin.PreloadInterstitial();
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L10", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L10", 1);
			} else {
			}
			return;

		} else {
			notAvailablePanel1.SetActive(true);
		}

	}
	//*********************************************************************
	//*********************************SkipStagesMethodForSmall********************************
	public void SkipLevel11()
	{
		if (Advertisement.IsReady()) {
			Advertisement.Show();
			Advertisement.Initialize("UNITY_ADS_GAME_ID");
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L11", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L11", 1);
			} else {
			}
			return;

		} else if (AppLovin.HasPreloadedInterstitial()) {
			AppLovin.ShowInterstitial();
			AppLovin.SetSdkKey("APPLOVIN_SDK_KEY");
			AppLovin.InitializeSdk();
			AppLovin.PreloadInterstitial();
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L11", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L11", 1);
			} else {
			}
			return;

		} else {
			notAvailablePanel1.SetActive(true);
		}

	}
	//*********************************************************************
	//*********************************SkipStagesMethodForSmall********************************
	public void SkipLevel12()
	{
		if (Advertisement.IsReady()) {
			Advertisement.Show();
			Advertisement.Initialize("UNITY_ADS_GAME_ID");
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L12", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L12", 1);
			} else {
			}
			return;

		} else if (AppLovin.HasPreloadedInterstitial()) {
			AppLovin.ShowInterstitial();
			AppLovin.SetSdkKey("APPLOVIN_SDK_KEY");
			AppLovin.InitializeSdk();
			AppLovin.PreloadInterstitial();
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L12", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L12", 1);
			} else {
			}
			return;

		} else {
			notAvailablePanel1.SetActive(true);
		}

	}
	//*********************************************************************
	//*********************************SkipStagesMethodForSmall********************************
	public void SkipLevel13()
	{
		if (Advertisement.IsReady()) {
			Advertisement.Show();
			Advertisement.Initialize("UNITY_ADS_GAME_ID");
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L13", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L13", 1);
			} else {
			}
			return;

		} else if (AppLovin.HasPreloadedInterstitial()) {
			AppLovin.ShowInterstitial();
			AppLovin.SetSdkKey("APPLOVIN_SDK_KEY");
			AppLovin.InitializeSdk();
			AppLovin.PreloadInterstitial();
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L13", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L13", 1);
			} else {
			}
			return;

		} else {
			notAvailablePanel1.SetActive(true);
		}

	}
	//*********************************************************************
	//*********************************SkipStagesMethodForSmall********************************
	public void SkipLevel14()
	{
		if (Advertisement.IsReady()) {
			Advertisement.Show();
			Advertisement.Initialize("UNITY_ADS_GAME_ID");
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L14", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L14", 1);
			} else {
			}
			return;

		} else if (AppLovin.HasPreloadedInterstitial()) {
			AppLovin.ShowInterstitial();
			AppLovin.SetSdkKey("APPLOVIN_SDK_KEY");
			AppLovin.InitializeSdk();
			AppLovin.PreloadInterstitial();
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L14", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L14", 1);
			} else {
			}
			return;

		} else {
			notAvailablePanel1.SetActive(true);
		}

	}
	//*********************************************************************
	//*********************************SkipStagesMethodForSmall********************************
	public void SkipLevel15()
	{
		if (Advertisement.IsReady()) {
			Advertisement.Show();
			Advertisement.Initialize("UNITY_ADS_GAME_ID");
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L15", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L15", 1);
			} else {
			}
			return;

		} else if (AppLovin.HasPreloadedInterstitial()) {
			// Unlike SkipLevel2 to SkipLevel14, this AppLovin branch shows the interstitial
			// without preloading another. The next AppLovin skip therefore depends on a preload
			// done by Awake, Start or a lower-numbered skip. SkipLevel16 to SkipLevel20 behave the
			// same way.
			AppLovin.ShowInterstitial();
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L15", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L15", 1);
			} else {
			}
			return;

		} else {
			notAvailablePanel1.SetActive(true);
		}

	}
	//*********************************************************************
	//*********************************SkipStagesMethodForSmall********************************
	public void SkipLevel16()
	{
		if (Advertisement.IsReady()) {
			Advertisement.Show();
			Advertisement.Initialize("UNITY_ADS_GAME_ID");
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L16", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L16", 1);
			} else {
			}
			return;

		} else if (AppLovin.HasPreloadedInterstitial()) {
			AppLovin.ShowInterstitial();
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L16", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L16", 1);
			} else {
			}
			return;

		} else {
			notAvailablePanel1.SetActive(true);
		}

	}
	//*********************************************************************
	//*********************************SkipStagesMethodForSmall********************************
	public void SkipLevel17()
	{
		if (Advertisement.IsReady()) {
			Advertisement.Show();
			Advertisement.Initialize("UNITY_ADS_GAME_ID");
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L17", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L17", 1);
			} else {
			}
			return;

		} else if (AppLovin.HasPreloadedInterstitial()) {
			AppLovin.ShowInterstitial();
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L17", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L17", 1);
			} else {
			}
			return;

		} else {
			notAvailablePanel1.SetActive(true);
		}

	}
	//*********************************************************************
	//*********************************SkipStagesMethodForSmall********************************
	public void SkipLevel18()
	{
		if (Advertisement.IsReady()) {
			Advertisement.Show();
			Advertisement.Initialize("UNITY_ADS_GAME_ID");
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L18", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L18", 1);
			} else {
			}
			return;

		} else if (AppLovin.HasPreloadedInterstitial()) {
			AppLovin.ShowInterstitial();
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L18", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L18", 1);
			} else {
			}
			return;

		} else {
			notAvailablePanel1.SetActive(true);
		}

	}
	//*********************************************************************
	//*********************************SkipStagesMethodForSmall********************************
	public void SkipLevel19()
	{
		if (Advertisement.IsReady()) {
			Advertisement.Show();
			Advertisement.Initialize("UNITY_ADS_GAME_ID");
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L19", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L19", 1);
			} else {
			}
			return;

		} else if (AppLovin.HasPreloadedInterstitial()) {
			AppLovin.ShowInterstitial();
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L19", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L19", 1);
			} else {
			}
			return;

		} else {
			notAvailablePanel1.SetActive(true);
		}

	}
	//*********************************************************************
	//*********************************SkipStagesMethodForSmall********************************
	public void SkipLevel20()
	{
		// The last skip writes "L20" or "2L20". Update then turns on SkipLevels[19] or
		// SkipLevels2[19].
		if (Advertisement.IsReady()) {
			Advertisement.Show();
			Advertisement.Initialize("UNITY_ADS_GAME_ID");
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L20", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L20", 1);
			} else {
			}
			return;

		} else if (AppLovin.HasPreloadedInterstitial()) {
			AppLovin.ShowInterstitial();
			if (PlayerPrefs.GetInt ("Mode") == 1) {
				PlayerPrefs.SetInt ("L20", 1);
			} else if (PlayerPrefs.GetInt ("Mode") == 2) {
				PlayerPrefs.SetInt ("2L20", 1);
			} else {
			}
			return;

		} else {
			notAvailablePanel1.SetActive(true);
		}

	}
	//*********************************************************************
public void Backed()
{
	notAvailablePanel1.SetActive (false);
}
}
