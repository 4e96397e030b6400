/*
 * Starts five ad SDKs when the scene starts, puts an AdMob banner at the bottom center, and has
 * one public method per network that shows its interstitial. The AdMob, StartApp and AppLovin
 * methods request the next ad right after showing, so a later call has one ready to show; the
 * Unity and Heyzap methods do not.
 */
using UnityEngine;
using global::Heyzap;
using global::StartApp;

using admob;

using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class AdsScript : MonoBehaviour {
    // Use this for initialization
    void Start () {

        admob.Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID", "YOUR_ADMOB_INTERSTITIAL_ID");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
        admob.Admob.Instance().loadInterstitial();

        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");

        global::Heyzap.HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
        global::Heyzap.HZInterstitialAd.Fetch();


        global::StartApp.StartAppWrapper.init();
        global::StartApp.StartAppWrapper.loadAd();

        AppLovin.SetSdkKey("YOUR_APPLOVIN_SDK_KEY");
        AppLovin.InitializeSdk();
        AppLovin.PreloadInterstitial();

    }
	
	// Update is called once per frame
	void Update () {
		
	}

    public void AdmobInter()
    {
        // Shown without an isInterstitialReady check; the load on the next line prepares the ad
        // for the following call.
        admob.Admob.Instance().showInterstitial();
        admob.Admob.Instance().loadInterstitial();
    }

    public void Unity()
    {
        UnityEngine.Advertisements.Advertisement.Show();
    }

    public void Heyzap()
    {
        global::Heyzap.HZInterstitialAd.Show();
    }

    public void StartApp()
    {
        global::StartApp.StartAppWrapper.showAd();
        global::StartApp.StartAppWrapper.loadAd();
    }

    public void Applovin()
    {
        AppLovin.ShowInterstitial();
        AppLovin.PreloadInterstitial();
    }

}
