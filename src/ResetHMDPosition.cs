/*
 * Polls the keyboard every frame: C recenters the headset pose, Q or Escape quits, and R puts the
 * buggy back at its starting pose.
 */
using UnityEngine;
using OVR;

public class ResetHMDPosition : MonoBehaviour
{
	public OVR.Hmd HMD;
	public OVRDevice ovrDevice;
	public GameObject theBuggy;
	public Vector3 startPos;
	public Quaternion startRot;

	void Awake()
	{
		// An HMD already assigned in the Inspector is kept, which also skips the OVRDevice lookup.
		if (HMD != null)
		{
			return;
		}
		HMD = OVR.Hmd.GetHmd();
		ovrDevice = GetComponent<OVRDevice>();
	}

	void Start () {
		// Captured once at scene start; R restores this pose.
		startPos = theBuggy.transform.position;
		startRot = theBuggy.transform.rotation;
	}

	void Update()
	{
        if (Input.GetKey(KeyCode.C))
        {
            HMD.RecenterPose();
        } 
        if (Input.GetKey(KeyCode.Q))
        {
            Application.Quit();
        } 
        if (Input.GetKey(KeyCode.Escape))
        {
            Application.Quit();
        }
        if (Input.GetKey(KeyCode.R))
		{
			theBuggy.transform.position = startPos;
			theBuggy.transform.rotation = startRot;
		}

	}
}
