// Stand-in for the Unity 4 engine (UnityEngine): only the members that the game's scripts call, and
// the messages, coroutines and invokes that the host part (Player.cs) runs them with. Nothing is drawn:
// each object is a placeholder with a position, a scale and a z rotation.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string objectName;

		public virtual string name
		{
			get { return objectName; }
			set { objectName = value; }
		}

		// Takes a component off its object at once: no more messages, frames or coroutines.
		public static void Destroy (Object obj)
		{
			Component component = obj as Component;
			if (component != null && !component.destroyed) {
				component.destroyed = true;
				component.gameObject.components.Remove (component);
			}
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		public readonly Transform transform = new Transform ();

		public GameObject (string name)
		{
			this.name = name;
			transform.gameObject = this;
			Player.scene.Add (this);
		}

		// The loaded level's object of that name; where the level has none yet, a blank placeholder.
		public static GameObject Find (string name)
		{
			foreach (GameObject found in Player.scene)
				if (found.name == name)
					return found;
			return new GameObject (name);
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		// The object's T; a blank one where it has none, but never a script (MonoBehaviour).
		public T GetComponent<T> () where T : Component
		{
			foreach (Component component in components)
				if (component is T)
					return (T)component;
			if (typeof (MonoBehaviour).IsAssignableFrom (typeof (T)))
				return null;
			T blank = Activator.CreateInstance<T> ();
			blank.gameObject = this;
			components.Add (blank);
			return blank;
		}

		// Calls the method, private ones too, on each script of the object; a missing one is no error.
		public void SendMessage (string methodName)
		{
			foreach (Component component in components.ToArray ()) {
				MonoBehaviour script = component as MonoBehaviour;
				if (script != null && !script.destroyed)
					script.Call (methodName);
			}
		}

		public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem> (); } }
		public Renderer renderer { get { return GetComponent<Renderer> (); } }
		public AudioSource audio { get { return GetComponent<AudioSource> (); } }
	}

	public class Component : Object
	{
		internal bool destroyed;

		public GameObject gameObject { get; internal set; }

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.renderer; } }

		public T GetComponent<T> () where T : Component
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		const double Epsilon = 1e-4;

		class Routine
		{
			public IEnumerator steps;
			public double wake;
		}

		class Repeat
		{
			public string method;
			public double next;
			public float rate;
		}

		bool started;
		readonly List<Routine> routines = new List<Routine> ();
		readonly List<Repeat> repeats = new List<Repeat> ();

		public void StartCoroutine (IEnumerator routine)
		{
			Routine running = new Routine { steps = routine };
			routines.Add (running);
			Resume (running);
		}

		void Resume (Routine routine)
		{
			if (!routine.steps.MoveNext ()) {
				routines.Remove (routine);
				return;
			}
			WaitForSeconds wait = routine.steps.Current as WaitForSeconds;
			routine.wake = Player.time + (wait != null ? wait.seconds : 0);
		}

		public void InvokeRepeating (string methodName, float time, float repeatRate)
		{
			repeats.Add (new Repeat { method = methodName, next = Player.time + time, rate = repeatRate });
		}

		internal void Call (string methodName)
		{
			MethodInfo method = GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null || method.GetParameters ().Length != 0)
				return;
			try {
				method.Invoke (this, null);
			} catch (TargetInvocationException e) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
			}
		}

		// One frame of the script: Start before its first, then Update, the invokes and the coroutines that are due.
		internal void Frame ()
		{
			if (!started) {
				started = true;
				Call ("Start");
			}
			if (!destroyed)
				Call ("Update");
			foreach (Repeat repeat in repeats.ToArray ())
				for (; !destroyed && repeat.next <= Player.time + Epsilon; repeat.next += repeat.rate)
					Call (repeat.method);
			foreach (Routine routine in routines.ToArray ())
				if (!destroyed && routine.wake <= Player.time + Epsilon)
					Resume (routine);
		}
	}

	// No parents: local and world coordinates are the same.
	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3 (1f, 1f, 1f);
		public Vector3 eulerAngles;

		public Vector3 localPosition
		{
			get { return position; }
			set { position = value; }
		}
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2 (float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector2 (Vector3 v) { return new Vector2 (v.x, v.y); }
		public static implicit operator Vector3 (Vector2 v) { return new Vector3 (v.x, v.y, 0f); }
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3 (a.x * d, a.y * d, a.z * d); }

		public override string ToString ()
		{
			return string.Format (CultureInfo.InvariantCulture, "({0:0.###}, {1:0.###}, {2:0.###})", x, y, z);
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color (float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public struct Bounds
	{
		public Vector3 min, max;

		public Bounds (Vector3 center, Vector3 size)
		{
			min = center - size * 0.5f;
			max = center + size * 0.5f;
		}
	}

	public class Renderer : Component
	{
		public int sortingOrder;

		// A 1 x 1 square at the object's position, times its scale.
		public Bounds bounds { get { return new Bounds (transform.position, transform.localScale); } }
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying;

		public void Play ()
		{
			isPlaying = true;
			Console.WriteLine ("particles played: " + name);
		}
	}

	public class AudioSource : Component
	{
		public bool isPlaying;

		public void Play ()
		{
			isPlaying = true;
			Console.WriteLine ("sound played: " + name);
		}

		public void Stop ()
		{
			isPlaying = false;
			Console.WriteLine ("sound stopped: " + name);
		}
	}

	public class BoxCollider2D : Component
	{
	}

	[AttributeUsage (AttributeTargets.Class)]
	public class RequireComponent : Attribute
	{
		public RequireComponent (Type requiredComponent)
		{
		}
	}

	// One screen unit is one world unit.
	public class Camera
	{
		public static readonly Camera main = new Camera ();

		public Vector3 ScreenToWorldPoint (Vector3 position)
		{
			return position;
		}
	}

	public static class Input
	{
		public static Vector3 mousePosition;
	}

	public static class Application
	{
		public static int loadedLevel;

		// Ends the level's objects with their tweens, coroutines and invokes, and makes the new level.
		public static void LoadLevel (int index)
		{
			foreach (GameObject ended in Player.scene)
				foreach (Component component in ended.components)
					component.destroyed = true;
			Player.scene.Clear ();
			loadedLevel = index;
			Player.MakeLevel (index);
		}

		public static void OpenURL (string url)
		{
			Console.WriteLine ("URL opened: " + url);
		}
	}

	public static class Screen
	{
		public static bool showCursor = true;
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine ("log: " + message);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Time
	{
		public static float deltaTime { get { return Player.FrameTime; } }
	}
}

// Selection_Scene names it; the game uses none of its types.
namespace UnityEngine.UI
{
}
