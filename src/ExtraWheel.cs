using UnityEngine;

public class ExtraWheel : MonoBehaviour {


	public Transform refWheel;
	
	
	
	Transform myTransform;
	
	// Use this for initialization
	void Start () {
		
		
		myTransform = transform;

	}
	
	// Update is called once per frame
	void Update () {
		
		// Copies refWheel's world rotation every frame, so refWheel must be assigned.
		transform.eulerAngles = refWheel.eulerAngles;
	}

}
