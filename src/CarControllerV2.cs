/*
 * Measures the car's speed each frame from how far its transform moved since the previous frame.
 */
using UnityEngine;

public class CarControllerV2 : MonoBehaviour {

	public float Speed;

	Vector3 lastPosition;

	void Start () {
		lastPosition = transform.position;
	}

	void Update () {
		// For example, 2 units in a 0.1 s frame gives 20.
		Speed = (transform.position - lastPosition).magnitude / Time.deltaTime;
		lastPosition = transform.position;
	}
}
