// Stand-in for the Unity engine: only what the scripts call, with no physics step.
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Quaternion;
using System.Reflection;

namespace UnityEngine {

	public enum KeyCode { C, Q, R, Escape }

	public static class Input {
		public static Dictionary<string, float> axes = new();
		public static HashSet<KeyCode> keys = new();
		public static float GetAxis (string name) {
			// An axis missing from the dictionary gives 0 in this stub, unlike Unity, which throws
			// for an axis that is not set up.
			return axes.GetValueOrDefault(name);
		}
		public static bool GetKey (KeyCode key) {
			return keys.Contains(key);
		}
	}

	public static class Application {
		public static event Action quitting;
		public static void Quit () {
			quitting?.Invoke();
		}
	}

	public static class Physics {
		public static HashSet<(Collider, Collider)> ignored = new();
		public static void IgnoreCollision (Collider a, Collider b) {
			ignored.Add((a, b));
		}
	}

	public class GameObject {
		public List<Component> components = new();
		public Transform transform;
		public GameObject () {
			transform = AddComponent<Transform>();
		}
		public T AddComponent<T> () where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
		public void SendMessage (string name) {
			foreach (Component component in components) {
				component.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
			}
		}
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T> () {
			return gameObject.components.OfType<T>().FirstOrDefault();
		}
	}

	public class MonoBehaviour : Component {}

	public class Collider : Component {}

	public class WheelCollider : Collider {
		public bool isGrounded;
	}

	public class Rigidbody : Component {
		public void AddRelativeTorque (Vector3 torque) {
			// Turns the transform at once by the torque's length in degrees, unlike Unity, which
			// feeds torque into the physics step.
			transform.RotateAround(transform.position, Vector3.Transform(torque, transform.rotation), torque.Length());
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation = Quaternion.Identity;
		public Vector3 eulerAngles {
			get {
				Quaternion q = rotation;
				return new Vector3(Degrees(MathF.Asin(2 * (q.W * q.X - q.Y * q.Z))),
					Degrees(MathF.Atan2(2 * (q.X * q.Z + q.W * q.Y), 1 - 2 * (q.X * q.X + q.Y * q.Y))),
					Degrees(MathF.Atan2(2 * (q.X * q.Y + q.W * q.Z), 1 - 2 * (q.X * q.X + q.Z * q.Z))));
			}
		}
		public Vector3 up { get { return Vector3.Transform(Vector3.UnitY, rotation); } }
		static float Degrees (float radians) {
			return (MathF.Round(radians * 180 / MathF.PI, 3) + 360) % 360;
		}
		public void RotateAround (Vector3 point, Vector3 axis, float angle) {
			if (axis == Vector3.Zero) {
				return;
			}
			Quaternion turn = Quaternion.CreateFromAxisAngle(Vector3.Normalize(axis), angle * MathF.PI / 180);
			position = point + Vector3.Transform(position - point, turn);
			rotation = turn * rotation;
		}
	}
}
