// Stand-in for the Oculus Rift's SDK: there is no headset; RecenterPose only counts.
namespace OVR {

	public class Hmd {
		public int recentred;
		public static Hmd GetHmd () {
			return new Hmd();
		}
		public void RecenterPose () {
			recentred++;
		}
	}
}

public class OVRDevice : UnityEngine.MonoBehaviour {}
