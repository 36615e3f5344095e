/*
 * Spins a material's cubemap about the x axis at a rate that eases toward the car's speed.
 */
using UnityEngine;

public class SetCubeMapRotation : MonoBehaviour {

	private float speed;

	public CarControllerV2 carController;

	private int angle = 30;

	// Update is called once per frame
	void Update () {
		
		speed = Mathf.Lerp(speed , carController.Speed * 0.3f, Time.deltaTime);
		// The angle is rate times total elapsed time, so a rate of 10 at time 5 gives 50 degrees.
		Quaternion rot = Quaternion.Euler(speed * Time.time, 0, 0);
		Matrix4x4 matrix = new Matrix4x4();
		matrix.SetTRS(Vector3.zero, rot, new Vector3(1f, 1f, 1f));
		renderer.material.SetMatrix("_Rotation",matrix);

	}

}
