using UnityEngine;

public class AirControl : MonoBehaviour {

	private Rigidbody thisBody;
	public float airForce=10.0f;
	public WheelCollider wheel1;
	public WheelCollider wheel2;
	public WheelCollider wheel3;
	public WheelCollider wheel4;
	// Use this for initialization
	void Start () {
		thisBody = GetComponent<Rigidbody>();
	}
	
	// Update is called once per frame
	void Update () {
		// Any single grounded wheel disables air control.
		if(!wheel1.isGrounded&&!wheel2.isGrounded&&!wheel3.isGrounded&&!wheel4.isGrounded){
			// Torque is in local axes: Vertical spins about X, Horizontal about Z.
			thisBody.AddRelativeTorque(new Vector3(Input.GetAxis("Vertical")*airForce,0,Input.GetAxis("Horizontal")*airForce));
		}
	}
}
