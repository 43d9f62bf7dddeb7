using UnityEngine;

public class TurnWheel : MonoBehaviour {

	public GameObject pivotPoint;
	Vector3 wheelRot = new Vector3(0f, 1f, 0f);
	// Use this for initialization
	void Start () {
		wheelRot = transform.up;
	}
	
	// Update is called once per frame
	void Update () {
		// Axis input of -1 to 1 turns up to 20 degrees each frame.
		transform.RotateAround(pivotPoint.transform.position, wheelRot, Input.GetAxis("Horizontal")*20);
	}
}
