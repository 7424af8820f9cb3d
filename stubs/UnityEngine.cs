// Stands in for the Unity engine: the members src/ and Program.cs use, and one frame of play.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public struct Vector3 {
	public float x, y, z;
	public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	public static Vector3 right => new Vector3 (1, 0, 0);
	public static Vector3 operator * (Vector3 v, float f) => new Vector3 (v.x * f, v.y * f, v.z * f);
	public static float Distance (Vector3 a, Vector3 b) => new System.Numerics.Vector3 (a.x - b.x, a.y - b.y, a.z - b.z).Length ();
}

public class Transform {
	public Vector3 position, eulerAngles;
	public Transform parent;
	/// <summary>
	/// Angles are added as plain numbers and never wrapped, so repeated turns grow past 360. Unity
	/// turns by a quaternion and reads eulerAngles back within 0 to 360.
	/// </summary>
	public void Rotate (Vector3 e) { eulerAngles.x += e.x; eulerAngles.y += e.y; eulerAngles.z += e.z; }
}

public class GameObject {
	internal static List<GameObject> all = new ();
	internal List<Component> components = new ();
	string name;
	public Transform transform = new ();
	public GameObject (string name) { this.name = name; all.Add (this); }
	public static GameObject Find (string name) => all.Find (o => o.name == name);
	public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
	public T AddComponent<T> () where T : Component, new () {
		var component = new T { gameObject = this };
		components.Add (component);
		return component;
	}
}

public class Component {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T> () => gameObject.GetComponent<T> ();
	public T GetComponentInChildren<T> () where T : class => InChildren<T> (gameObject);
	static T InChildren<T> (GameObject o) where T : class => o.GetComponent<T> () ?? GameObject.all.Where (c => c.transform.parent == o.transform).Select (InChildren<T>).FirstOrDefault (c => c != null);
}

public class MonoBehaviour : Component {
	static List<IEnumerator> waiting = new ();
	bool started;

	public void StartCoroutine (string methodName) { Step ((IEnumerator) Call (methodName)); }

	static void Step (IEnumerator routine) { if (routine.MoveNext ()) waiting.Add (routine); }

	object Call (string methodName) => GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (this, null);

	// Awake and Start once, Update, then the coroutines whose wait has run out.
	public static void Frame (float deltaTime) {
		Time.deltaTime = deltaTime;
		// Each waiting coroutine must have yielded a WaitForSeconds. A yield of null throws a cast
		// error here, where Unity resumes it on the next frame.
		waiting.ForEach (r => ((WaitForSeconds) r.Current).seconds -= deltaTime);
		var scripts = GameObject.all.SelectMany (o => o.components.OfType<MonoBehaviour> ()).ToList ();
		var fresh = scripts.FindAll (s => !s.started);
		fresh.ForEach (s => s.Call ("Awake"));
		fresh.ForEach (s => { s.started = true; s.Call ("Start"); });
		scripts.ForEach (s => s.Call ("Update"));
		var due = waiting.FindAll (r => ((WaitForSeconds) r.Current).seconds <= 0);
		waiting.RemoveAll (due.Contains);
		due.ForEach (Step);
	}
}

public static class Time {
	public static float deltaTime;
}

public class WaitForSeconds {
	internal float seconds;
	public WaitForSeconds (float seconds) { this.seconds = seconds; }
}

public class Animator : Component {
	Dictionary<string, bool> bools = new ();
	public void SetBool (string name, bool value) { bools[name] = value; }
	public bool GetBool (string name) => bools.GetValueOrDefault (name);
}

public enum CursorLockMode { None, Locked }

public static class Cursor {
	public static bool visible = true;
	public static CursorLockMode lockState;
}

public class NavMeshAgent : Component { public bool enabled = true; }

public class ParticleEmitter : Component { public bool emit; }

public class ParticleSystem : Component { }

public class Collision { }
