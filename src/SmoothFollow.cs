using UnityEngine;

public class SmoothFollow : MonoBehaviour
{
	public Transform target;
	public float heightOffset;
	public float distance = 10.0f;
	public float height = 5.0f;
	public float heightDamping = 2.0f;
	public float rotationDamping = 3.0f;
	
	/// <summary>
	/// Runs in LateUpdate so the camera uses the target's position after it moved this frame.
	/// </summary>
	void LateUpdate ()
	{
		if (!target)
			return;
		
		// Calculate the current rotation angles
		float wantedRotationAngle = target.eulerAngles.y ;
		float wantedHeight = target.position.y + height;
		
		float currentRotationAngle = transform.eulerAngles.y;
		float currentHeight = transform.position.y;
		
		
		// Damp the rotation around the y-axis
		currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
		
		// Damp the height
		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		var currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);

		transform.position = target.position;
		// Places the camera distance behind the target along the damped yaw, e.g. yaw 0 and
		// distance 10 gives target minus 10 on z.
		transform.position -= currentRotation * Vector3.forward * distance;
		
		Vector3 temp = transform.position;
		// Height is replaced by its own damped value, so vertical motion lags separately.
		temp.y = currentHeight;
		transform.position = temp;
		
		// Always look at the target
		Vector3 pos = new Vector3(target.position.x, target.position.y + heightOffset, target.position.z);
		transform.LookAt(pos);
	}
}
