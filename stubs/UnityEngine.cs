// A plain stand-in for the Unity engine: only the members that CarControls and the example call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public override string ToString () { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	public class Transform { public Vector3 localPosition; }
	public class Rigidbody { public Vector3 centerOfMass; }
	public class WheelCollider { public float motorTorque; public float steerAngle; }
	public class AudioSource { public float pitch = 1; }

	public class GameObject {
		public Transform transform = new Transform();
		public Rigidbody rigidbody;
	}

	public class MonoBehaviour {
		public GameObject gameObject;

		public void SendMessage (string methodName) {
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public static class Input {
		public static Dictionary<string, float> Axes = new Dictionary<string, float>();

		public static float GetAxis (string axisName) {
			float value;
			// An axis missing from Axes gives 0 in this stub, unlike Unity, which throws an
			// ArgumentException for an axis not set up.
			Axes.TryGetValue(axisName, out value);
			return value;
		}
	}
}
