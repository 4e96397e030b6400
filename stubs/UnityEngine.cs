// Stand-in for the Unity engine, not Unity itself: the members that the game's scripts in src/ call,
// run plainly in one process with nothing drawn or heard, and the Host class through which example/
// plays Unity's part (scene builders by build index, frames, held keys).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		/// <summary>
		/// False for null and for an object whose scene has been unloaded.
		/// </summary>
		public static implicit operator bool(Object o)
		{
			return (object)o != null && !o.destroyed;
		}
	}

	public class GameObject : Object
	{
		public string name;
		public string tag = "Untagged";
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Host.scene.Add(this);
		}

		public Transform transform { get; private set; }

		public bool activeSelf { get; private set; } = true;

		public void SetActive(bool value)
		{
			activeSelf = value;
			if (value)
				Host.Wake(this);
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			if (activeSelf)
				Host.Wake(this);
			return component;
		}

		/// <summary>
		/// Calls the named method, private too, on every script of this object; a method with one
		/// parameter gets value.
		/// </summary>
		public void SendMessage(string methodName, object value)
		{
			foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToList())
				Host.Call(script, methodName, value);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Host.scene.Where(o => o.activeSelf && o.tag == tag).ToArray();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public void StartCoroutine(IEnumerator routine)
		{
			Host.StartCoroutine(routine);
		}

		/// <summary>
		/// Starts the named coroutine method; only a coroutine started this way can be stopped by name.
		/// </summary>
		public void StartCoroutine(string methodName)
		{
			Host.StartCoroutine((IEnumerator)Host.Call(this, methodName), this, methodName);
		}

		public void StopCoroutine(string methodName)
		{
			Host.StopCoroutine(this, methodName);
		}

		public void Invoke(string methodName, float time)
		{
			StartCoroutine(CallLater(methodName, time));
		}

		IEnumerator CallLater(string methodName, float time)
		{
			yield return new WaitForSeconds(time);
			Host.Call(this, methodName);
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	/// <summary>
	/// The host's side of the engine, used by example/: one scene builder per build index, the start
	/// of a run, frames of a given length and keys held for a frame.
	/// </summary>
	public static class Host
	{
		class Routine
		{
			public IEnumerator steps;
			public double until;
			public int frame;
			public MonoBehaviour owner;
			public string name;
		}

		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		internal static int pendingScene = -1;
		static readonly Dictionary<int, Action> builders = new Dictionary<int, Action>();
		static readonly List<Routine> routines = new List<Routine>();
		static bool building;
		static int frame;
		static double time;

		public static bool QuitCalled { get; internal set; }

		public static IReadOnlyDictionary<string, int> Prefs
		{
			get { return PlayerPrefs.store; }
		}

		public static void Register(int buildIndex, Action build)
		{
			builders[buildIndex] = build;
		}

		/// <summary>
		/// Starts a run: loads the scene at buildIndex at once, with its Awakes.
		/// </summary>
		public static void Start(int buildIndex)
		{
			QuitCalled = false;
			pendingScene = -1;
			Load(buildIndex);
		}

		public static void HoldKey(KeyCode key)
		{
			keys.Add(key);
		}

		/// <summary>
		/// One frame of the given real length: Start, Update, coroutines and invokes, LateUpdate, then
		/// a scene load asked for during the frame.
		/// </summary>
		public static void Frame(float seconds)
		{
			frame++;
			Time.deltaTime = seconds * Time.timeScale;
			time += Time.deltaTime;
			foreach (MonoBehaviour script in Live())
			{
				if (!script.started)
				{
					script.started = true;
					Call(script, "Start");
				}
			}
			foreach (MonoBehaviour script in Live().Where(s => s.started))
				Call(script, "Update");
			foreach (Routine routine in routines.ToList())
			{
				if (routines.Contains(routine) && routine.frame < frame && routine.until <= time && !Step(routine))
					routines.Remove(routine);
			}
			foreach (MonoBehaviour script in Live().Where(s => s.started))
				Call(script, "LateUpdate");
			keys.Clear();
			if (pendingScene >= 0)
			{
				int buildIndex = pendingScene;
				pendingScene = -1;
				Load(buildIndex);
			}
		}

		internal static void StartCoroutine(IEnumerator steps, MonoBehaviour owner = null, string name = null)
		{
			Routine routine = new Routine { steps = steps, owner = owner, name = name };
			if (Step(routine))
				routines.Add(routine);
		}

		internal static void StopCoroutine(MonoBehaviour owner, string name)
		{
			routines.RemoveAll(routine => routine.owner == owner && routine.name == name);
		}

		internal static void Wake(GameObject o)
		{
			if (building)
				return;
			foreach (MonoBehaviour script in o.components.OfType<MonoBehaviour>().ToList())
			{
				if (!script.awoken)
				{
					script.awoken = true;
					Call(script, "Awake");
				}
			}
		}

		/// <summary>
		/// Calls a script's method by name, as the engine does; an exception is printed, as on
		/// Unity's console, and the frame goes on. Returns what the method returns.
		/// </summary>
		internal static object Call(MonoBehaviour script, string methodName, object value = null)
		{
			MethodInfo method = script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
				return null;
			try
			{
				return method.Invoke(script, method.GetParameters().Length == 0 ? null : new[] { value });
			}
			catch (TargetInvocationException e)
			{
				Console.WriteLine(e.InnerException);
				return null;
			}
		}

		static bool Step(Routine routine)
		{
			try
			{
				if (!routine.steps.MoveNext())
					return false;
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
				return false;
			}
			WaitForSeconds wait = routine.steps.Current as WaitForSeconds;
			routine.until = time + (wait == null ? 0 : wait.seconds);
			routine.frame = frame;
			return true;
		}

		static List<MonoBehaviour> Live()
		{
			return scene.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(s => s.awoken && s.enabled).ToList();
		}

		static void Load(int buildIndex)
		{
			foreach (GameObject o in scene)
			{
				o.destroyed = true;
				o.components.ForEach(c => c.destroyed = true);
			}
			scene.Clear();
			routines.Clear();
			building = true;
			builders[buildIndex]();
			building = false;
			foreach (GameObject o in scene.ToList())
			{
				if (o.activeSelf)
					Wake(o);
			}
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Time
	{
		public static float timeScale = 1;

		public static float deltaTime { get; internal set; }
	}

	/// <summary>
	/// An in-memory store that lives for the whole run, as the device's does.
	/// </summary>
	public static class PlayerPrefs
	{
		internal static readonly SortedDictionary<string, int> store = new SortedDictionary<string, int>();

		public static int GetInt(string key)
		{
			int value;
			store.TryGetValue(key, out value);
			return value;
		}

		public static void SetInt(string key, int value)
		{
			store[key] = value;
		}

		public static void DeleteAll()
		{
			store.Clear();
		}
	}

	public static class Application
	{
		public static void LoadLevel(int index)
		{
			SceneManagement.SceneManager.LoadScene(index);
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}

		public static void Quit()
		{
			Host.QuitCalled = true;
		}
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public enum KeyCode
	{
		Escape
	}

	public static class Input
	{
		public static bool GetKey(KeyCode key)
		{
			return Host.keys.Contains(key);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute
	{
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}
	}

	public class Animator : Behaviour
	{
		/// <summary>
		/// The state last given to Play.
		/// </summary>
		public string playing { get; private set; }

		public void Play(string stateName)
		{
			playing = stateName;
		}
	}

	public class Rigidbody : Component
	{
		public bool isKinematic;
	}

	public class Collider : Component
	{
	}

	public class Material : Object
	{
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>
		/// Takes effect at the end of the frame.
		/// </summary>
		public static void LoadScene(int sceneBuildIndex)
		{
			Host.pendingScene = sceneBuildIndex;
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}

	public class Image : Component
	{
		public float fillAmount = 1;
	}
}
