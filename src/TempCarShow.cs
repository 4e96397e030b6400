/*
 * Keeps TempCar hidden from the start and shows it once a collider tagged Player enters this
 * trigger.
 */
using UnityEngine;

public class TempCarShow : MonoBehaviour {
	public GameObject TempCar;

	// Use this for initialization
	void Start () {
		
		TempCar.SetActive (false);
	}

	void OnTriggerEnter(Collider col){

		if (col.gameObject.tag == "Player") {
			TempCar.SetActive (true);
		}
	}
}
