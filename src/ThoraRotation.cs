using UnityEngine;

public class ThoraRotation : MonoBehaviour {
	public float Speed = 40f;

	// Update is called once per frame
	void Update () {

		// Speed is in degrees per second around the local Y axis; at 40 a full turn takes 9
		// seconds.
		this.gameObject.transform.Rotate (0, Speed * Time.deltaTime, 0);

	}
}
