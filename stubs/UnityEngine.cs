// Stand-in for the Unity engine: the members the scripts call, and Player, Unity's frame loop.
using System;
using System.Collections.Generic;
using System.Reflection;
using N = System.Numerics;

namespace UnityEngine {

	public class Object {
		bool destroyed;
		internal bool kept;

		/// <summary>
		/// Takes effect at once here, while Unity delays destruction until the end of the current
		/// frame.
		/// </summary>
		public static void Destroy (Object obj) { obj.destroyed = true; }
		public static void DontDestroyOnLoad (Object target) { target.kept = true; }
		public static implicit operator bool (Object obj) { return (object)obj != null && !obj.destroyed; }
		public static bool operator == (Object a, Object b) { return a ? (object)a == b : !b; }
		public static bool operator != (Object a, Object b) { return !(a == b); }
	}

	public class MonoBehaviour : Object {
		public Transform transform = new Transform ();
		public Renderer renderer = new Renderer ();
		internal bool awoken;
		Dictionary<string, float[]> invokes = new Dictionary<string, float[]> ();

		public MonoBehaviour () { Player.behaviours.Add (this); }
		/// <summary>
		/// Returns the behaviour itself here, not a separate GameObject as in Unity.
		/// </summary>
		public MonoBehaviour gameObject { get { return this; } }

		public void InvokeRepeating (string methodName, float time, float repeatRate) {
			invokes[methodName] = new float[] { Time.time + time, repeatRate };
		}

		internal void RunInvokes () {
			foreach (KeyValuePair<string, float[]> i in invokes)
				for (; this && i.Value[0] <= Time.time; i.Value[0] += i.Value[1])
					SendMessage (i.Key);
		}

		public void SendMessage (string methodName) {
			MethodInfo method = GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			// A missing method is skipped silently here, while Unity's default logs an error.
			if (method != null)
				method.Invoke (this, null);
		}
	}

	public static class Player {
		public static List<MonoBehaviour> behaviours = new List<MonoBehaviour> ();
		public static Action<string> LevelBuilder;

		public static void Frame (float deltaTime, params KeyCode[] keys) {
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			Input.keys = keys;
			List<MonoBehaviour> alive = behaviours.FindAll (b => b), fresh = alive.FindAll (b => !b.awoken);
			fresh.ForEach (b => b.awoken = true);
			// Awake runs at the next frame here, not when the object is created as in Unity.
			Each (fresh, "Awake");
			Each (fresh, "Start");
			Each (alive, "Update");
			alive.ForEach (b => b.RunInvokes ());
			Each (alive, "LateUpdate");
			Application.isLoadingLevel = false;
		}

		static void Each (List<MonoBehaviour> list, string methodName) {
			list.ForEach (b => { if (b) b.SendMessage (methodName); });
		}
	}

	public static class Application {
		public static bool isLoadingLevel, hasQuit;

		public static void LoadLevelAsync (string name) {
			isLoadingLevel = true;
			// The level is swapped at once here, while Unity completes an async load on a later
			// frame.
			Player.behaviours.FindAll (b => !b.kept).ForEach (Object.Destroy);
			Player.LevelBuilder (name);
		}

		public static void LoadLevelAdditiveAsync (string name) { Player.LevelBuilder (name); }
		public static void Quit () { hasQuit = true; }
	}

	public class Transform : Object {
		public Vector3 position, eulerAngles;

		public void LookAt (Vector3 worldPosition) {
			Vector3 d = worldPosition - position;
			// The pitch can be negative here, while Unity reports eulerAngles from 0 to 360.
			eulerAngles = new Vector3 (-MathF.Atan2 (d.y, MathF.Sqrt (d.x * d.x + d.z * d.z)), MathF.Atan2 (d.x, d.z), 0) * Mathf.Rad2Deg;
		}
	}

	public struct Vector3 {
		public float x, y, z;
		public static readonly Vector3 zero = new Vector3 (), forward = new Vector3 (0, 0, 1);

		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public float magnitude { get { return MathF.Sqrt (x * x + y * y + z * z); } }
		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return a + b * -1; }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3 (a.x * d, a.y * d, a.z * d); }
		public override string ToString () { return string.Format ("({0:F2}, {1:F2}, {2:F2})", x, y, z); }
	}

	public struct Quaternion {
		internal N.Quaternion value;

		// Degrees, turning about z, then x, then y.
		public static Quaternion Euler (float x, float y, float z) {
			return new Quaternion { value = N.Quaternion.CreateFromYawPitchRoll (y / Mathf.Rad2Deg, x / Mathf.Rad2Deg, z / Mathf.Rad2Deg) };
		}

		public static Vector3 operator * (Quaternion rotation, Vector3 point) {
			N.Vector3 v = N.Vector3.Transform (new N.Vector3 (point.x, point.y, point.z), rotation.value);
			return new Vector3 (v.X, v.Y, v.Z);
		}
	}

	public struct Matrix4x4 {
		public N.Matrix4x4 value;

		public void SetTRS (Vector3 pos, Quaternion q, Vector3 s) {
			value = N.Matrix4x4.CreateScale (s.x, s.y, s.z) * N.Matrix4x4.CreateFromQuaternion (q.value) * N.Matrix4x4.CreateTranslation (pos.x, pos.y, pos.z);
		}
	}

	public class Renderer { public Material material = new Material (); }

	public class Material {
		public Dictionary<string, Matrix4x4> matrices = new Dictionary<string, Matrix4x4> ();

		public void SetMatrix (string name, Matrix4x4 matrix) { matrices[name] = matrix; }
	}

	public static class Mathf {
		public const float Rad2Deg = 180 / MathF.PI;

		public static float Lerp (float a, float b, float t) { return a + (b - a) * Math.Clamp (t, 0, 1); }
		public static float LerpAngle (float a, float b, float t) { return Lerp (a, a + ((b - a) % 360 + 540) % 360 - 180, t); }
	}

	public static class Random {
		public static float Range (float min, float max) { return min + System.Random.Shared.NextSingle () * (max - min); }
	}

	public static class Time { public static float time, deltaTime; }

	public enum KeyCode { Escape }

	public static class Input {
		internal static KeyCode[] keys;

		public static bool GetKeyUp (KeyCode key) { return Array.IndexOf (keys, key) >= 0; }
	}

	public static class AudioListener { public static float volume = 1; }

	public class Camera { }

	public class HideInInspector : Attribute { }
}
