using System;
using UnityEngine;


public class SmoothFollow : MonoBehaviour
{

	[SerializeField]
	public Transform target;
	[SerializeField]
	private float distance = 10.0f;
	[SerializeField]
	private float height = 5.0f;
	[SerializeField]
	public float rotationDamping;
	[SerializeField]
	private float heightDamping;


	void Start(){
		
	}


	/// <summary>
	/// Runs in LateUpdate so the camera moves after the target has finished moving this frame,
	/// avoiding jitter.
	/// </summary>
	void LateUpdate ()
	{
		// Early out if we don't have a target
		if (!target)
			return;
		
		// Calculate the current rotation angles
		var wantedRotationAngle = target.eulerAngles.y;
		// Only height and yaw are damped; horizontal position snaps to the target every frame, so
		// the camera never lags sideways.
		var wantedHeight = target.position.y + height;
		
		var currentRotationAngle = transform.eulerAngles.y;
		var currentHeight = transform.position.y;


		// Damp the rotation around the y-axis

		currentRotationAngle = Mathf.LerpAngle(currentRotationAngle,
			wantedRotationAngle,
			rotationDamping * Time.deltaTime);
		
		
		// Damp the height
		
		currentHeight = Mathf.Lerp (currentHeight,
			wantedHeight,
			heightDamping * Time.deltaTime);


		
		// Convert the angle into a rotation
		
		var currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		
		transform.position = target.position;
		
		
		// Places the camera distance units behind the target along its damped heading; with
		// distance 10 and heading 0 the offset is (0, 0, -10).
		transform.position -= currentRotation * Vector3.forward * distance;
		
		
		// Set the height of the camera
		
		transform.position = new Vector3(transform.position.x,currentHeight,transform.position.z);
		
		
		
		// Always look at the target
		
		transform.LookAt (target);
	}

}
