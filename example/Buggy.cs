// The start: does Unity's part, a frame for each line of standard input.
using UnityEngine;

public static class Buggy {

	public static void Main () {
		GameObject buggy = new GameObject();
		Collider[] colliders = { buggy.AddComponent<Collider>(), buggy.AddComponent<Collider>() };
		buggy.AddComponent<Rigidbody>();
		AirControl airControl = buggy.AddComponent<AirControl>();
		ResetHMDPosition reset = buggy.AddComponent<ResetHMDPosition>();
		reset.theBuggy = buggy;
		List<GameObject> scene = new() { buggy };
		WheelCollider[] wheels = new WheelCollider[4];
		for (int i = 0; i < 4; i++) {
			GameObject wheel = new GameObject();
			wheels[i] = wheel.AddComponent<WheelCollider>();
			wheel.AddComponent<WheelsDontCollide>().ignoreColliders = colliders;
			scene.Add(wheel);
		}
		airControl.wheel1 = wheels[0];
		airControl.wheel2 = wheels[1];
		airControl.wheel3 = wheels[2];
		airControl.wheel4 = wheels[3];
		GameObject steering = new GameObject();
		steering.AddComponent<TurnWheel>().pivotPoint = buggy;
		scene.Add(steering);
		// Physics.ignored is static and outlives a call, so clearing it keeps the printed count to
		// this run when Main is called repeatedly.
		Physics.ignored.Clear();
		bool quit = false;
		// Once quitting is raised, the loop stops before reading another line and prints quit.
		Application.quitting += () => quit = true;
		// Every object gets Awake before any object gets Start.
		scene.ForEach(o => o.SendMessage("Awake"));
		scene.ForEach(o => o.SendMessage("Start"));
		string line;
		while (!quit && (line = Console.ReadLine()) != null) {
			string[] words = line.Split(' ');
			// Input lasts one line, which is one frame.
			Input.keys.Clear();
			Input.axes.Clear();
			foreach (string word in words) {
				string[] axis = word.Split('=');
				// A word like Vertical=1 sets that axis, while other words count only if they name
				// a KeyCode exactly, so air and unknown words add no key.
				if (axis.Length == 2) {
					Input.axes[axis[0]] = float.Parse(axis[1]);
				} else if (Enum.IsDefined(typeof(KeyCode), word)) {
					Input.keys.Add(Enum.Parse<KeyCode>(word));
				}
			}
			foreach (WheelCollider wheel in wheels) {
				// The word air anywhere on the line lifts all four wheels for that frame.
				wheel.isGrounded = !words.Contains("air");
			}
			scene.ForEach(o => o.SendMessage("Update"));
			Console.WriteLine($"buggy {buggy.transform.eulerAngles} wheel {steering.transform.eulerAngles} recentred {reset.HMD.recentred} ignored {Physics.ignored.Count}");
		}
		if (quit) {
			Console.WriteLine("quit");
		}
	}
}
