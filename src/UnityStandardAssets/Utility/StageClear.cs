/*
 * Handles the finish line of a stage. When a collider tagged Player enters this trigger, the game
 * drops to half speed. The stage reward and next-stage unlock are then written to PlayerPrefs,
 * chosen by MenuManager.CheckStage and the saved Mode, and the level audio is cut. WatingFunction
 * then freezes the five cars, switches to the celebration cameras and sets CheckComplete.
 * PleaseWait shows the complete panel after a delay and tries one interstitial from the SDKs that
 * Start set up.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;



namespace UnityStandardAssets.Utility
{
	public class StageClear : MonoBehaviour{
		
		/// <summary>
		/// Static, so other scripts can read it; WatingFunction sets it to 1 at the finish, and
		/// nothing in this class sets it back.
		/// </summary>
		public static int CheckComplete = 0;
		/// <summary>
		/// Filled at trigger time with every object tagged audio, so that each one's AudioSource
		/// can be turned off.
		/// </summary>
		public GameObject[] audios;
		public GameObject Car1;
		public GameObject EndLight;
		public GameObject MainCamera;
		public GameObject SecondaryCamera;
		public GameObject Atishbazi;
		public GameObject SecondaryCamera2;
		public GameObject SecondaryCamera3;
		public GameObject SecondaryCamera4;
		public GameObject SecondaryCamera5;
		public GameObject Atishbazi2;
		public GameObject Atishbazi3;
		public GameObject Atishbazi4;
		public GameObject Atishbazi5;
		public GameObject Car2;
		public GameObject Car3;
		public GameObject Car4;
		public GameObject Car5;
		public Text Reward;
		/// <summary>
		/// Working copy of the saved Coins value while a reward is added.
		/// </summary>
		int CoinsCounter;
		public GameObject Scripts;
		public AudioSource exciting;
		public GameObject GamePanal;
		public GameObject CompletePanal;


		// Use this for initialization
		void Start () {
			// Only the first secondary camera and the first Atishbazi are switched off here;
			// WatingFunction switches all five of each on.
			SecondaryCamera.SetActive (false);
			Atishbazi.SetActive (false);
			EndLight.SetActive (true);

			// The SDKs are started when the stage loads, so interstitials have time to load before
			// PleaseWait checks whether any is ready.
			admob.Admob.Instance ().initAdmob("YOUR_ADMOB_BANNER_ID","YOUR_ADMOB_INTERSTITIAL_ID");
			admob.Admob.Instance ().loadInterstitial ();
		
			Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID");

			Heyzap.HeyzapAds.Start ("YOUR_HEYZAP_PUBLISHER_ID", Heyzap.HeyzapAds.FLAG_NO_OPTIONS);
			Heyzap.HZInterstitialAd.Fetch ();

			AppLovin.SetSdkKey ("YOUR_APPLOVIN_SDK_KEY");
			AppLovin.InitializeSdk ();
			AppLovin.PreloadInterstitial ();
		
		}
	
		IEnumerator Ruku(){
			
			// WaitForSeconds uses scaled time, so with timeScale at 0.5 this waits 0.4 real
			// seconds.
			yield return new WaitForSeconds (0.2f);
			print ("asldkfja;dlkfja;aldksfj");
		}

		void OnTriggerEnter  (Collider col) {

			// Runs for every collider that enters, not only the player.
			audios = GameObject.FindGameObjectsWithTag ("audio");
			if (col.gameObject.tag == "Player") {
				// Half speed gives a slow-motion finish. It is not reset in this class, so the
				// waits in Ruku and PleaseWait last twice as long in real time.
				Time.timeScale = 0.5f;
				StartCoroutine (Ruku());
				exciting.Play ();
				// Silences the AudioSource on the Scripts object while exciting plays.
				Scripts.GetComponent<AudioSource> ().enabled = false;
				GamePanal.SetActive (false);
				// Each stage block unlocks the next stage for the current mode and adds a fixed
				// coin reward. CheckStage N sets L(N+1) in Mode 1 or 2L(N+1) in Mode 2; any other
				// Mode unlocks nothing but still pays. Example: CheckStage 3 with 500 saved coins
				// in Mode 1 writes L4 = 1, saves 3000 coins and shows 2500. Outside 1 to 20, no
				// block runs and Reward keeps its old text.
				if (MenuManager.CheckStage == 1) {
					if (PlayerPrefs.GetInt ("Mode") == 1) {
						PlayerPrefs.SetInt ("L2", 1);
					} else if (PlayerPrefs.GetInt ("Mode") == 2) {
						PlayerPrefs.SetInt ("2L2", 1);
					} else {
					}
					// A missing Coins key reads as 0, so the first reward starts from zero.
					CoinsCounter = PlayerPrefs.GetInt ("Coins");
					CoinsCounter += 1200;
					// Reward shows the amount earned, not the new total.
					Reward.text = "1200";
					PlayerPrefs.SetInt ("Coins", CoinsCounter);
				}
				// The rewards by stage are 1200, 1800, 2500, 2600, 2700, 2800 and 2900, then 3000
				// for stages 8 and 9, then 3500, 4000, 4500, 5000 and 5500, and 6000 for stages 15
				// through 20.
				if (MenuManager.CheckStage == 2) {
					if (PlayerPrefs.GetInt ("Mode") == 1) {
						PlayerPrefs.SetInt ("L3", 1);
					} else if (PlayerPrefs.GetInt ("Mode") == 2) {
						PlayerPrefs.SetInt ("2L3", 1);
					} else {
					}
					CoinsCounter = PlayerPrefs.GetInt ("Coins");
					CoinsCounter += 1800;
					Reward.text = "1800";
					PlayerPrefs.SetInt ("Coins", CoinsCounter);
				}
				if (MenuManager.CheckStage == 3) {
					if (PlayerPrefs.GetInt ("Mode") == 1) {
						PlayerPrefs.SetInt ("L4", 1);
					} else if (PlayerPrefs.GetInt ("Mode") == 2) {
						PlayerPrefs.SetInt ("2L4", 1);
					} else {
					}
					CoinsCounter = PlayerPrefs.GetInt ("Coins");
					CoinsCounter += 2500;
					Reward.text = "2500";
					PlayerPrefs.SetInt ("Coins", CoinsCounter);
				}
				if (MenuManager.CheckStage == 4) {
					if (PlayerPrefs.GetInt ("Mode") == 1) {
						PlayerPrefs.SetInt ("L5", 1);
					} else if (PlayerPrefs.GetInt ("Mode") == 2) {
						PlayerPrefs.SetInt ("2L5", 1);
					} else {
					}
					CoinsCounter = PlayerPrefs.GetInt ("Coins");
					CoinsCounter += 2600;
					Reward.text = "2600";
					PlayerPrefs.SetInt ("Coins", CoinsCounter);
				}
				if (MenuManager.CheckStage == 5) {
					if (PlayerPrefs.GetInt ("Mode") == 1) {
						PlayerPrefs.SetInt ("L6", 1);
					} else if (PlayerPrefs.GetInt ("Mode") == 2) {
						PlayerPrefs.SetInt ("2L6", 1);
					} else {
					}
					CoinsCounter = PlayerPrefs.GetInt ("Coins");
					CoinsCounter += 2700;
					Reward.text = "2700";
					PlayerPrefs.SetInt ("Coins", CoinsCounter);
				}
				if (MenuManager.CheckStage == 6) {
					if (PlayerPrefs.GetInt ("Mode") == 1) {
						PlayerPrefs.SetInt ("L7", 1);
					} else if (PlayerPrefs.GetInt ("Mode") == 2) {
						PlayerPrefs.SetInt ("2L7", 1);
					} else {
					}
					CoinsCounter = PlayerPrefs.GetInt ("Coins");
					CoinsCounter += 2800;
					Reward.text = "2800";
					PlayerPrefs.SetInt ("Coins", CoinsCounter);
				}
				if (MenuManager.CheckStage == 7) {
					if (PlayerPrefs.GetInt ("Mode") == 1) {
						PlayerPrefs.SetInt ("L8", 1);
					} else if (PlayerPrefs.GetInt ("Mode") == 2) {
						PlayerPrefs.SetInt ("2L8", 1);
					} else {
					}
					CoinsCounter = PlayerPrefs.GetInt ("Coins");
					CoinsCounter += 2900;
					Reward.text = "2900";
					PlayerPrefs.SetInt ("Coins", CoinsCounter);
				}
				if (MenuManager.CheckStage == 8) {
					if (PlayerPrefs.GetInt ("Mode") == 1) {
						PlayerPrefs.SetInt ("L9", 1);
					} else if (PlayerPrefs.GetInt ("Mode") == 2) {
						PlayerPrefs.SetInt ("2L9", 1);
					} else {
					}
					CoinsCounter = PlayerPrefs.GetInt ("Coins");
					CoinsCounter += 3000;
					Reward.text = "3000";
					PlayerPrefs.SetInt ("Coins", CoinsCounter);
				}
				if (MenuManager.CheckStage == 9) {
					if (PlayerPrefs.GetInt ("Mode") == 1) {
						PlayerPrefs.SetInt ("L10", 1);
					} else if (PlayerPrefs.GetInt ("Mode") == 2) {
						PlayerPrefs.SetInt ("2L10", 1);
					} else {
					}
					CoinsCounter = PlayerPrefs.GetInt ("Coins");
					CoinsCounter += 3000;
					Reward.text = "3000";
					PlayerPrefs.SetInt ("Coins", CoinsCounter);
				}
				if (MenuManager.CheckStage == 10) {
					if (PlayerPrefs.GetInt ("Mode") == 1) {
						PlayerPrefs.SetInt ("L11", 1);
					} else if (PlayerPrefs.GetInt ("Mode") == 2) {
						PlayerPrefs.SetInt ("2L11", 1);
					} else {
					}
					CoinsCounter = PlayerPrefs.GetInt ("Coins");
					CoinsCounter += 3500;
					Reward.text = "3500";
					PlayerPrefs.SetInt ("Coins", CoinsCounter);
				}
				if (MenuManager.CheckStage == 11) {
					if (PlayerPrefs.GetInt ("Mode") == 1) {
						PlayerPrefs.SetInt ("L12", 1);
					} else if (PlayerPrefs.GetInt ("Mode") == 2) {
						PlayerPrefs.SetInt ("2L12", 1);
					} else {
					}
					CoinsCounter = PlayerPrefs.GetInt ("Coins");
					CoinsCounter += 4000;
					Reward.text = "4000";
					PlayerPrefs.SetInt ("Coins", CoinsCounter);
				}
				if (MenuManager.CheckStage == 12) {
					if (PlayerPrefs.GetInt ("Mode") == 1) {
						PlayerPrefs.SetInt ("L13", 1);
					} else if (PlayerPrefs.GetInt ("Mode") == 2) {
						PlayerPrefs.SetInt ("2L13", 1);
					} else {
					}
					CoinsCounter = PlayerPrefs.GetInt ("Coins");
					CoinsCounter += 4500;
					Reward.text = "4500";
					PlayerPrefs.SetInt ("Coins", CoinsCounter);
				}
				if (MenuManager.CheckStage == 13) {
					if (PlayerPrefs.GetInt ("Mode") == 1) {
						PlayerPrefs.SetInt ("L14", 1);
					} else if (PlayerPrefs.GetInt ("Mode") == 2) {
						PlayerPrefs.SetInt ("2L14", 1);
					} else {
					}
					CoinsCounter = PlayerPrefs.GetInt ("Coins");
					CoinsCounter += 5000;
					Reward.text = "5000";
					PlayerPrefs.SetInt ("Coins", CoinsCounter);
				}
				if (MenuManager.CheckStage == 14) {
					if (PlayerPrefs.GetInt ("Mode") == 1) {
						PlayerPrefs.SetInt ("L15", 1);
					} else if (PlayerPrefs.GetInt ("Mode") == 2) {
						PlayerPrefs.SetInt ("2L15", 1);
					} else {
					}
					CoinsCounter = PlayerPrefs.GetInt ("Coins");
					CoinsCounter += 5500;
					Reward.text = "5500";
					PlayerPrefs.SetInt ("Coins", CoinsCounter);
				}
				if (MenuManager.CheckStage == 15) {
					if (PlayerPrefs.GetInt ("Mode") == 1) {
						PlayerPrefs.SetInt ("L16", 1);
					} else if (PlayerPrefs.GetInt ("Mode") == 2) {
						PlayerPrefs.SetInt ("2L16", 1);
					} else {
					}
					CoinsCounter = PlayerPrefs.GetInt ("Coins");
					CoinsCounter += 6000;
					Reward.text = "6000";
					PlayerPrefs.SetInt ("Coins", CoinsCounter);
				}
				if (MenuManager.CheckStage == 16) {
					if (PlayerPrefs.GetInt ("Mode") == 1) {
						PlayerPrefs.SetInt ("L17", 1);
					} else if (PlayerPrefs.GetInt ("Mode") == 2) {
						PlayerPrefs.SetInt ("2L17", 1);
					} else {
					}
					CoinsCounter = PlayerPrefs.GetInt ("Coins");
					CoinsCounter += 6000;
					Reward.text = "6000";
					PlayerPrefs.SetInt ("Coins", CoinsCounter);
				}
				if (MenuManager.CheckStage == 17) {
					if (PlayerPrefs.GetInt ("Mode") == 1) {
						PlayerPrefs.SetInt ("L18", 1);
					} else if (PlayerPrefs.GetInt ("Mode") == 2) {
						PlayerPrefs.SetInt ("2L18", 1);
					} else {
					}
					CoinsCounter = PlayerPrefs.GetInt ("Coins");
					CoinsCounter += 6000;
					Reward.text = "6000";
					PlayerPrefs.SetInt ("Coins", CoinsCounter);
				}
				if (MenuManager.CheckStage == 18) {
					if (PlayerPrefs.GetInt ("Mode") == 1) {
						PlayerPrefs.SetInt ("L19", 1);
					} else if (PlayerPrefs.GetInt ("Mode") == 2) {
						PlayerPrefs.SetInt ("2L19", 1);
					} else {
					}
					CoinsCounter = PlayerPrefs.GetInt ("Coins");
					CoinsCounter += 6000;
					Reward.text = "6000";
					PlayerPrefs.SetInt ("Coins", CoinsCounter);
				}
				if (MenuManager.CheckStage == 19) {
					if (PlayerPrefs.GetInt ("Mode") == 1) {
						PlayerPrefs.SetInt ("L20", 1);
					} else if (PlayerPrefs.GetInt ("Mode") == 2) {
						PlayerPrefs.SetInt ("2L20", 1);
					} else {
					}
					CoinsCounter = PlayerPrefs.GetInt ("Coins");
					CoinsCounter += 6000;
					Reward.text = "6000";
					PlayerPrefs.SetInt ("Coins", CoinsCounter);
				}
				// Stage 20 sets L1 or 2L1 and pays 6000.
				if (MenuManager.CheckStage == 20) {
					if (PlayerPrefs.GetInt ("Mode") == 1) {
						PlayerPrefs.SetInt ("L1", 1);
					} else if (PlayerPrefs.GetInt ("Mode") == 2) {
						PlayerPrefs.SetInt ("2L1", 1);
					} else {
					}
					CoinsCounter = PlayerPrefs.GetInt ("Coins");
					CoinsCounter += 6000;
					Reward.text = "6000";
					PlayerPrefs.SetInt ("Coins", CoinsCounter);
				}
				// Runs after the reward has been saved, so the unlock and coins are stored before
				// the scene is frozen and the cameras switch.
				WatingFunction ();
				// Disables the AudioSource on each audio-tagged object collected at the top of
				// this call.
				foreach (GameObject audio in audios) {
					audio.GetComponent<AudioSource> ().enabled = false;
				}
			}
		}

		void WatingFunction(){
			
			CheckComplete = 1;
			// Making each Rigidbody kinematic stops physics from moving that car, so the cars hold
			// their positions at the finish; Car1 to Car5 each need a Rigidbody.
			Car1.GetComponent<Rigidbody> ().isKinematic = true;
			Car2.GetComponent<Rigidbody> ().isKinematic = true;
			Car3.GetComponent<Rigidbody> ().isKinematic = true;
			Car4.GetComponent<Rigidbody> ().isKinematic = true;
			Car5.GetComponent<Rigidbody> ().isKinematic = true;
			// Moves EndLight 200 units along each axis instead of disabling it.
			EndLight.transform.position = new Vector3 (EndLight.transform.position.x + 200, EndLight.transform.position.y + 200, EndLight.transform.position.z + 200);
			// Switches from the main camera to the five secondary cameras and turns on the five
			// Atishbazi objects.
			MainCamera.SetActive (false);
			SecondaryCamera.SetActive (true);
			Atishbazi.SetActive (true);
			SecondaryCamera2.SetActive (true);
			Atishbazi2.SetActive (true);
			SecondaryCamera3.SetActive (true);
			Atishbazi3.SetActive (true);
			SecondaryCamera4.SetActive (true);
			Atishbazi4.SetActive (true);
			SecondaryCamera5.SetActive (true);
			Atishbazi5.SetActive (true);
			StartCoroutine (PleaseWait ());
		}



		IEnumerator PleaseWait(){

			// Scaled time: at the 0.5 timeScale set at the finish, this is about 6 real seconds
			// before the panel appears.
			yield return new WaitForSeconds (3);


			CompletePanal.SetActive (true);
			// Mutes all audio through the global listener volume before an ad is shown.
			AudioListener.volume = 0;


			// Tries the networks in the order Unity Ads, AppLovin, AdMob, Heyzap, and shows only
			// the first one with an ad ready; if none is ready, no ad is shown. StartApp is not
			// started in this class, so it is not part of the chain.
			if (UnityEngine.Advertisements.Advertisement.IsReady ()) {
				UnityEngine.Advertisements.Advertisement.Show ();
			} else if (AppLovin.HasPreloadedInterstitial ()) {
				AppLovin.ShowInterstitial ();
			} else if (admob.Admob.Instance ().isInterstitialReady ()) {
				admob.Admob.Instance ().showInterstitial ();
			} else if (Heyzap.HZInterstitialAd.IsAvailable ()) {
				Heyzap.HZInterstitialAd.Show ();
			}
				
		}
	}
}
