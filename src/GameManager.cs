/*
 * Sets up one play session from choices stored in static fields of MenuManager. Start activates
 * only the car matching MenuManager.CheckCarSelection and the stage matching
 * MenuManager.CheckStage, then a coroutine swaps the start-up camera for the main camera. Pause
 * shows the pause panel and, after a one-second delay, slows time, mutes audio and shows an
 * interstitial; Resume and MainMenu cancel that delayed step. Next advances MenuManager.CheckStage
 * and either reloads the play scene through Restart or returns to scene 1 through wait, swapping
 * ad banners on the way.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using admob;
using UnityEngine.Advertisements;
using Heyzap;

public class GameManager : MonoBehaviour {
	
	/// <summary>
	/// Static, so it keeps its value across scene reloads; Pause sets it to 1.
	/// </summary>
	public static int CheckPause=0;
	
	public GameObject GamePanal;
	public GameObject PausePanal;
	public GameObject CompletePanal;
	public GameObject FailPanal;
	public GameObject MainCamera;
	public GameObject StartUpCamera;
	/// <summary>
	/// Stage1 to Stage20 match MenuManager.CheckStage values 1 to 20.
	/// </summary>
	public GameObject Stage1;
	public GameObject Stage2;
	public GameObject Stage3;
	public GameObject Stage4;
	public GameObject Stage5;
	public GameObject Stage6;
	public GameObject Stage7;
	public GameObject Stage8;
	public GameObject Stage9;
	public GameObject Stage10;
	public GameObject Stage11;
	public GameObject Stage12;
	public GameObject Stage13;
	public GameObject Stage14;
	public GameObject Stage15;
	public GameObject Stage16;
	public GameObject Stage17;
	public GameObject Stage18;
	public GameObject Stage19;
	public GameObject Stage20;
	/// <summary>
	/// Car1 to Car5 match MenuManager.CheckCarSelection values 1 to 5.
	/// </summary>
	public GameObject Car1;
	public GameObject Car2;
	public GameObject Car3;
	public GameObject Car4;
	public GameObject Car5;
	public static int CheckNext;
	/// <summary>
	/// Start overwrites whatever is assigned here with the objects tagged "watchvideo".
	/// </summary>
	public GameObject[] resume;
	public static bool watched;
	public Material[] sky;



	void Awake()
	{
		// Removes banners by name before a new set-up; Loading shows "Bannerlarge" before this
		// scene loads.
		Admob.Instance().removeBanner("Bannerlarge");
		Admob.Instance().removeNativeBanner("Nativelarge_RIGHT");
		Admob.Instance().removeNativeBanner("Nativelarge_left");
		Admob.Instance().removeNativeBanner("Nativesmall_right");
		Admob.Instance().removeNativeBanner("Nativesmall_left");


		Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID", "YOUR_ADMOB_INTERSTITIAL_ID");


		// "Banner1" is the name that Resume, Next and wait remove and show again.
		Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_LEFT,0,"Banner1");


		Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
		HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
		// Fetching and preloading here gives DoSlow an interstitial to fall back on.
		HZInterstitialAd.Fetch();
		
		
		AppLovin.SetSdkKey ("YOUR_APPLOVIN_SDK_KEY");
		AppLovin.InitializeSdk ();
		AppLovin.PreloadInterstitial ();
	}
	
	  void Update ()
	{
	}
	void Start () {
	// Because the field is static, it is reset each time this scene starts; watchvideo sets it to
	// true.
	watched = false;
		resume = GameObject.FindGameObjectsWithTag("watchvideo");

		// All cars are switched off first, so at most one ends up active; a selection outside 1 to
		// 5 leaves none active.
		Car1.SetActive(false);
		Car2.SetActive(false);
		Car3.SetActive(false);
		Car4.SetActive(false);
		Car5.SetActive(false);
		
		GamePanal.SetActive(true);
		PausePanal.SetActive(false);
		CompletePanal.SetActive(false);
		FailPanal.SetActive(false);
		
		
		if(MenuManager.CheckCarSelection==1)
		{
			Car1.SetActive(true);
		}

		    

		if(MenuManager.CheckCarSelection==2)
		{
			Car2.SetActive(true);
		}

		if(MenuManager.CheckCarSelection==3)
		{
			Car3.SetActive(true);
		}

		if(MenuManager.CheckCarSelection==4)
		{
			Car4.SetActive(true);
		}


		if(MenuManager.CheckCarSelection==5)
		{
			Car5.SetActive(true);
		}

		// Same pattern as the cars: with CheckStage 7, only Stage7 is active.
		Stage1.SetActive(false);
		Stage2.SetActive(false);
		Stage3.SetActive(false);
		Stage4.SetActive(false);
		Stage5.SetActive(false);
		Stage6.SetActive(false);
		Stage7.SetActive(false);
		Stage8.SetActive(false);
		Stage9.SetActive(false);
		Stage10.SetActive(false);
		Stage11.SetActive(false);
		Stage12.SetActive(false);
		Stage13.SetActive(false);
		Stage14.SetActive(false);
		Stage15.SetActive(false);
		Stage16.SetActive(false);
		Stage17.SetActive(false);
		Stage18.SetActive(false);
		Stage19.SetActive(false);
		Stage20.SetActive(false);


		if(MenuManager.CheckStage==1)
		{
			Stage1.SetActive(true);
		}
		if(MenuManager.CheckStage==2)
		{
			Stage2.SetActive(true);
		}
		if(MenuManager.CheckStage==3)
		{
			Stage3.SetActive(true);
		}
		if(MenuManager.CheckStage==4)
		{
			Stage4.SetActive(true);
		}
		if(MenuManager.CheckStage==5)
		{
			Stage5.SetActive(true);
		}
		if(MenuManager.CheckStage==6)
		{
			Stage6.SetActive(true);
		}
		if(MenuManager.CheckStage==7)
		{
			Stage7.SetActive(true);
		}
		if(MenuManager.CheckStage==8)
		{
			Stage8.SetActive(true);
		}
		if(MenuManager.CheckStage==9)
		{
			Stage9.SetActive(true);
		}
		if(MenuManager.CheckStage==10)
		{
			Stage10.SetActive(true);
		}
		if(MenuManager.CheckStage==11)
		{
			Stage11.SetActive(true);
		}
		if(MenuManager.CheckStage==12)
		{
			Stage12.SetActive(true);
		}
		if(MenuManager.CheckStage==13)
		{
			Stage13.SetActive(true);
		}
		if(MenuManager.CheckStage==14)
		{
			Stage14.SetActive(true);
		}
		if(MenuManager.CheckStage==15)
		{
			Stage15.SetActive(true);
		}
		if(MenuManager.CheckStage==16)
		{
			Stage16.SetActive(true);
		}
		if(MenuManager.CheckStage==17)
		{
			Stage17.SetActive(true);
		}
		if(MenuManager.CheckStage==18)
		{
			Stage18.SetActive(true);
		}
		if(MenuManager.CheckStage==19)
		{
			Stage19.SetActive(true);
		}
		if(MenuManager.CheckStage==20)
		{
			Stage20.SetActive(true);
		}

		GamePanal.SetActive(false);

		AudioListener.volume=.5f;

		// Time.timeScale persists across scene loads, so a reload after Pause would otherwise keep
		// the slowed time.
		Time.timeScale =1;

		GamePanal.SetActive(true);
		StartCoroutine(SwitchOffStartUpLights());
	}
	
	/// <summary>
	/// Delays use scaled time: with timeScale at 1 the main camera takes over at 3 s and the game
	/// panel is shown again at 6.5 s.
	/// </summary>
	IEnumerator SwitchOffStartUpLights()
	{
		yield return new WaitForSeconds(3);
		
		MainCamera.SetActive(true);
		StartUpCamera.SetActive(false);
		
		yield return new WaitForSeconds(3.5f);
		
		GamePanal.SetActive(true);
		yield return new WaitForSeconds(26.5f);
		
		
	}
	
	public void Pause()
	{
		GamePanal.SetActive(false);
		PausePanal.SetActive(true);
		CheckPause =1;
		// Started by name because StopCoroutine("DoSlow") in Resume and MainMenu can only stop a
		// coroutine that was started by its name.
		StartCoroutine ("DoSlow");

	}
	
	IEnumerator DoSlow()
	{
		// If Resume or MainMenu runs within this second, the coroutine is stopped before the
		// slowdown and the ad.
		yield return new WaitForSeconds(1);
		
		// The game runs at 2% speed rather than stopping outright.
		Time.timeScale =0.02f;
		AudioListener.volume=0f;
				// Shows a Unity Ads video when one is ready; otherwise a preloaded AppLovin
				// interstitial, and failing that the Heyzap interstitial.
				if(Advertisement.IsReady())
			{
				Advertisement.Show();
			}
		else if (AppLovin.HasPreloadedInterstitial())
			{
					AppLovin.ShowInterstitial();
				
			}
		else 
		{
				HZInterstitialAd.Show(); 
		}

		
	}
	
	
	public void Resume()
	{
		StopCoroutine ("DoSlow");
		admob.Admob.Instance().removeNativeBanner("Native1");
		admob.Admob.Instance().removeBanner("Banner1");
		// Replaces the banner under the same name "Banner1" at the top left.
		admob.Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_LEFT,0,"Banner1");
		GamePanal.SetActive(true);
		PausePanal.SetActive(false);
		Time.timeScale =1;
		AudioListener.volume=0.5f;
		
	}
	
	public void Restart()
	{
		Time.timeScale =1;	
		// Mode 1 loads scene 3 and Mode 2 loads scene 4; any other value loads nothing, and only
		// the panels below are hidden.
		if(PlayerPrefs.GetInt("Mode")==1)
		{
			Application.LoadLevel(3);
		}
		if(PlayerPrefs.GetInt("Mode")==2)
		{
			Application.LoadLevel(4);
		}
		PausePanal.SetActive(false);
		CompletePanal.SetActive(false);
		FailPanal.SetActive(false);
	}
	public void watchvideo()
	{
	watched = true;
	}
	public void Next()
	{
		
		// Finishing stage 20 makes this 21, so wait returns to scene 1; otherwise Restart reloads
		// the play scene and Start activates the next stage.
		MenuManager.CheckStage++;

		Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID", "YOUR_ADMOB_INTERSTITIAL_ID");
		Admob.Instance().removeBanner("Banner1");
		Admob.Instance().showInterstitial();
		Admob.Instance().loadInterstitial();
		admob.Admob.Instance().showBannerRelative(new AdSize(300,250), AdPosition.MIDDLE_CENTER, 0, "Banner1");
		
		if(MenuManager.CheckStage <=20)
		{
			Invoke("Restart",1);
		}
		else{
			Invoke("wait",1);	}
	}
	
	public void MainMenu()
	{
		// Invoke counts scaled time, so at a timeScale of 0.02 the one-second call would take
		// fifty real seconds.
		Time.timeScale =1;
		StopCoroutine ("DoSlow");
	Invoke ("wait",1);
		
	}
	
	/// <summary>
	/// Called through Invoke by Next and MainMenu: it loads an interstitial, replaces the banner
	/// with a centred 300×250 one, then loads scene 1.
	/// </summary>
	private void wait()
	{
		Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID", "YOUR_ADMOB_INTERSTITIAL_ID");
		Admob.Instance().loadInterstitial();
		Admob.Instance().removeBanner("Banner1");
		Admob.Instance().removeNativeBanner("Native1");
		Admob.Instance().showBannerRelative(new AdSize(300,250), AdPosition.MIDDLE_CENTER, 0, "Banner1");

		Application.LoadLevel(1);
	}
}
