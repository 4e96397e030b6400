using UnityEngine;
using System.Collections;

public class MenuCarRotating : MonoBehaviour {
	
	int checkwait;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// A new coroutine starts every frame; after 0.5 seconds spinning begins.
		StartCoroutine(WaitPlease());
		if(checkwait==1)
		{
			// At 30 degrees per second, one full turn takes 12 seconds.
			this.gameObject.transform.Rotate( 0, 30 * Time.deltaTime, 0);
		}
	}
	
	IEnumerator WaitPlease()
	{
		yield return new WaitForSeconds(0.5f);
		checkwait = 1;
	}
}
