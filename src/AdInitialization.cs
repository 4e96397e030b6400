/*
 * Runs once when this splash scene loads. Unless ads have been unlocked in PlayerPrefs, it starts
 * the AdMob, Unity Ads, Heyzap, StartApp and AppLovin SDKs, places an AdMob banner and three
 * native banners, and tries an interstitial. The next scene is loaded three seconds later in
 * either case. The public func methods re-show single banners, or remove the native ones, using
 * the same names and sizes as Awake.
 */
using UnityEngine;
using UnityEngine.UI;

using UnityEngine.Advertisements;
using global::Heyzap;
using global::StartApp;

using admob;

public class AdInitialization : MonoBehaviour {

    void Awake () {


		// Invoke counts scaled time, so resetting the scale here stops a timeScale of 0 carried
		// over from another scene from blocking the scene change.
		Time.timeScale = 1;

        // Ads are set up only while the ADSUNLOCK key is 0 or unset.
        if (PlayerPrefs.GetInt("ADSUNLOCK") == 0)
        {
            admob.Admob.Instance().setTesting(true);
            admob.Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID", "YOUR_ADMOB_INTERSTITIAL_ID");
            // Starts loading the interstitial that ShowInterstitial checks for at the end of this
            // block.
            admob.Admob.Instance().loadInterstitial();
            admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_LEFT, 0, "defaultBanner");
            admob.Admob.Instance().showNativeBannerRelative(new AdSize(280, 80), AdPosition.TOP_RIGHT, 0, "YOUR_ADMOB_NATIVE_ID_1", "Native1");
            admob.Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.BOTTOM_LEFT, 0, "YOUR_ADMOB_NATIVE_ID_2", "Native2");
            admob.Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.BOTTOM_RIGHT, 0, "YOUR_ADMOB_NATIVE_ID_3", "Native3");


            Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");

            HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
            HZInterstitialAd.Fetch();


			StartAppWrapper.init();
			StartAppWrapper.loadAd();

            AppLovin.SetSdkKey("YOUR_APPLOVIN_SDK_KEY");
            AppLovin.InitializeSdk();
            AppLovin.PreloadInterstitial();


            // This runs right after loadInterstitial, so if AdMob has not finished loading, the
            // StartApp splash is shown instead.
            ShowInterstitial();
        }
        // Scheduled whether or not ads were set up, so the scene change happens in both cases.
        Invoke("LoadNextScene", 3);
    }

    void ShowNextLevel()
    {
    }

    void ShowInterstitial()
    {
        // Falls back to StartApp only when AdMob has no interstitial ready; the other networks
        // started in Awake are not tried here.
        if (admob.Admob.Instance().isInterstitialReady())
        {
            admob.Admob.Instance().showInterstitial();
        }
        else
        {
				StartAppWrapper.showSplash (); 
        }

        
    }

    public void func1()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_LEFT, 0, "defaultBanner");
    }
    public void func2()
    {
        admob.Admob.Instance().showNativeBannerRelative(new AdSize(280, 80), AdPosition.TOP_RIGHT, 0, "YOUR_ADMOB_NATIVE_ID_1", "Native1");
    }
    public void func3()
    {
        admob.Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.BOTTOM_LEFT, 0, "YOUR_ADMOB_NATIVE_ID_2", "Native2");
    }
    public void func4()
    {
        admob.Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.BOTTOM_RIGHT, 0, "YOUR_ADMOB_NATIVE_ID_3", "Native3");
    }
    public void func5()
    {
        // Uses the same sizes, positions and names as Awake, so func6 can remove these banners by
        // name.
        admob.Admob.Instance().showNativeBannerRelative(new AdSize(280, 80), AdPosition.TOP_RIGHT, 0, "YOUR_ADMOB_NATIVE_ID_1", "Native1");
        admob.Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.BOTTOM_LEFT, 0, "YOUR_ADMOB_NATIVE_ID_2", "Native2");
        admob.Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.BOTTOM_RIGHT, 0, "YOUR_ADMOB_NATIVE_ID_3", "Native3");
    }
    public void func6()
    {
        // Removes the three native banners that func5 shows.
        admob.Admob.Instance().removeNativeBanner("Native1");
        admob.Admob.Instance().removeNativeBanner("Native2");
        admob.Admob.Instance().removeNativeBanner("Native3");
    }


	void LoadNextScene()
	{
		// Loads build index 1, whichever scene sits there in the build settings.
		Application.LoadLevel (1);
	}

}
