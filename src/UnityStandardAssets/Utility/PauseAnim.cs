using UnityEngine;


namespace UnityStandardAssets.Utility
{
public class PauseAnim : MonoBehaviour {

	public Animator PauseAnimation;

	// Use this for initialization
	void Start () {
		PauseAnimation = this.GetComponent<Animator > ();	
	}
	
	// Update is called once per frame
	void Update () {
		// Consumes the pause request: the flag is reset right after playing, so the animation
		// starts once per request rather than restarting every frame.
		if (GameManager.CheckPause == 1)
		{
			PauseAnimation.Play("PuaseAnim");
			GameManager.CheckPause = 0;
		}
		
	}
}
}
