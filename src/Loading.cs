using UnityEngine;
using admob;

/// <summary>
/// Shows a large banner and loads scene 1 at once from Start.
/// </summary>
public class Loading : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID", "YOUR_ADMOB_INTERSTITIAL_ID");
		Admob.Instance().loadInterstitial();
		admob.Admob.Instance().showBannerRelative(new AdSize(300,250), AdPosition.TOP_LEFT, 0, "Bannerlarge");
		Application.LoadLevel(1);
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	
	void LoadNextScene()
	{
		Application.LoadLevel(1);
	}
}
