// Plays Unity's part for the game's scripts in src/: builds each scene by build index in code (the
// engine's scene files are not part of this project), fills the scripts' fields as a scene would,
// runs frames, and passes on the commands typed or piped on standard input (see README.md).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.Utility;

public static class Example
{
	const float FrameLength = 1f / 30;

	/// <summary>
	/// The current scene's objects by name; each name is made once per scene.
	/// </summary>
	public static readonly Dictionary<string, GameObject> Objects = new Dictionary<string, GameObject>();
	static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
	static int sceneIndex;
	static bool loaded;

	public static void Main(string[] args)
	{
		Start(args.Length > 0 ? int.Parse(args[0]) : 0);
		string line;
		while (!Host.QuitCalled && (line = Console.ReadLine()) != null && Run(line))
		{
		}
	}

	/// <summary>
	/// Loads the scene at buildIndex and runs its first frame, as after every scene load.
	/// </summary>
	public static void Start(int buildIndex)
	{
		for (int index = 0; index <= 5; index++)
		{
			int built = index;
			Host.Register(built, () => Build(built));
		}
		Host.Start(buildIndex);
		FirstFrames();
	}

	/// <summary>
	/// Runs one command line; false once the run has ended.
	/// </summary>
	public static bool Run(string line)
	{
		string[] words = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
		KeyCode key;
		float seconds;
		switch (words.FirstOrDefault())
		{
			case null:
				break;
			case "tap" when words.Length > 1:
				Tap(words[1], words.Length > 2 ? words[2] : null);
				break;
			case "trigger" when words.Length > 1:
				Trigger(words[1]);
				break;
			case "key" when words.Length > 1 && Enum.TryParse(words[1], out key) && Enum.IsDefined(key):
				Host.HoldKey(key);
				Frame();
				break;
			case "wait" when words.Length > 1 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds):
				for (int frame = 0; frame < Math.Round(seconds / FrameLength) && !Host.QuitCalled; frame++)
					Frame();
				break;
			case "nofill":
				admob.Admob.NoFill = UnityEngine.Advertisements.Advertisement.NoFill = Heyzap.HeyzapAds.NoFill = StartApp.StartAppWrapper.NoFill = AppLovin.NoFill = true;
				break;
			case "show":
				Show();
				break;
			case "quit":
				return false;
			default:
				Console.WriteLine("unknown command: " + line);
				break;
		}
		FirstFrames();
		return !Host.QuitCalled;
	}

	static void Frame()
	{
		loaded = false;
		Host.Frame(FrameLength);
	}

	/// <summary>
	/// A scene loaded at the end of the last frame runs its first frame before the next input.
	/// </summary>
	static void FirstFrames()
	{
		while (loaded && !Host.QuitCalled)
			Frame();
	}

	/// <summary>
	/// A button press: the public method on the first active script that has it, then one frame.
	/// </summary>
	static void Tap(string method, string text)
	{
		MonoBehaviour script = scripts.FirstOrDefault(s => s.enabled && s.gameObject.activeSelf && s.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly) != null);
		if (script == null)
		{
			Console.WriteLine("no active script has " + method);
			return;
		}
		script.gameObject.SendMessage(method, text);
		Frame();
	}

	/// <summary>
	/// The active car, tagged Player, drives into the named object's trigger, then one frame.
	/// </summary>
	static void Trigger(string name)
	{
		GameObject trigger;
		GameObject player = GameObject.FindGameObjectsWithTag("Player").FirstOrDefault();
		if (!Objects.TryGetValue(name, out trigger) || !trigger.activeSelf)
		{
			Console.WriteLine("no active object " + name);
			return;
		}
		if (player == null)
		{
			Console.WriteLine("no active car tagged Player");
			return;
		}
		trigger.SendMessage("OnTriggerEnter", player.GetComponent<Collider>());
		Frame();
	}

	static void Show()
	{
		Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "scene {0}, timeScale {1}, volume {2}", sceneIndex, Time.timeScale, AudioListener.volume));
		string zero = new Vector3().ToString();
		foreach (GameObject o in Objects.Values.Where(o => o.activeSelf))
		{
			string line = o.name;
			if (o.transform.position.ToString() != zero)
				line += " at " + o.transform.position;
			if (o.transform.eulerAngles.ToString() != zero)
				line += " turned " + o.transform.eulerAngles;
			Animator animator = o.GetComponent<Animator>();
			Text text = o.GetComponent<Text>();
			Image image = o.GetComponent<Image>();
			if (animator != null && animator.playing != null)
				line += " plays " + animator.playing;
			if (text != null)
				line += " text \"" + text.text + "\"";
			if (image != null)
				line += " fill " + image.fillAmount.ToString(CultureInfo.InvariantCulture);
			Console.WriteLine("  " + line);
		}
		Console.WriteLine("PlayerPrefs " + string.Join(" ", Host.Prefs.Select(p => p.Key + "=" + p.Value)));
	}

	static void Build(int index)
	{
		Console.WriteLine("scene " + index);
		sceneIndex = index;
		loaded = true;
		Objects.Clear();
		scripts.Clear();
		switch (index)
		{
			case 0:
				Script<AdInitialization>("AdInitialization");
				break;
			case 1:
				Script<MenuManager>("MenuManager");
				Script<MenuCarRotating>("AllCars");
				Script<ThoraRotation>("Thora");
				Hide(new[] { "StagesPanal", "StagesPanal2", "notAvailablePanel", "notAvailablePanel1" }
					.Concat(Enumerable.Range(0, 20).Select(i => "carsspecs[" + i + "]"))
					.Concat(Enumerable.Range(1, 19).SelectMany(i => new[] { "SkipLevels[" + i + "]", "SkipLevels2[" + i + "]" })));
				break;
			case 2:
				Script<Loading>("Loading");
				break;
			case 3:
			case 4:
				BuildGame();
				break;
			case 5:
				Script<AdsScript>("AdsScript");
				break;
		}
	}

	static void BuildGame()
	{
		for (int car = 1; car <= 5; car++)
		{
			Obj("Car" + car).tag = "Player";
			Obj("Car" + car).AddComponent<Rigidbody>();
			Obj("Car" + car).AddComponent<Collider>();
		}
		Obj("audio").tag = "audio";
		Obj("audio").AddComponent<AudioSource>();
		Obj("watchvideo").tag = "watchvideo";
		Obj("Scripts").AddComponent<AudioSource>();
		Script<GameManager>("Scripts");
		Script<StageClear>("Finish");
		Obj("PausePanal").AddComponent<Animator>();
		Script<PauseAnim>("PausePanal");
		SmoothFollow follow = Obj("MainCamera").AddComponent<SmoothFollow>();
		scripts.Add(follow);
		GameObject selected;
		if (Objects.TryGetValue("Car" + MenuManager.CheckCarSelection, out selected))
			follow.target = selected.transform;
		follow.rotationDamping = 3;
		typeof(SmoothFollow).GetField("heightDamping", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(follow, 2f);
		Script<TempCarShow>("TempCarShow");
		Hide(new[] { "MainCamera", "SecondaryCamera2", "SecondaryCamera3", "SecondaryCamera4", "SecondaryCamera5", "Atishbazi2", "Atishbazi3", "Atishbazi4", "Atishbazi5" });
	}

	/// <summary>
	/// Objects that the scripts switch on but never off at the start of their scene: the scene holds
	/// them inactive.
	/// </summary>
	static void Hide(IEnumerable<string> names)
	{
		foreach (string name in names)
			Objects[name].SetActive(false);
	}

	static GameObject Obj(string name)
	{
		GameObject o;
		if (!Objects.TryGetValue(name, out o))
			Objects[name] = o = new GameObject(name);
		return o;
	}

	static T Part<T>(string name) where T : Component, new()
	{
		return Obj(name).GetComponent<T>() ?? Obj(name).AddComponent<T>();
	}

	/// <summary>
	/// Adds the script to the named object and fills its public fields as a scene would.
	/// </summary>
	static T Script<T>(string name) where T : MonoBehaviour, new()
	{
		T script = Obj(name).AddComponent<T>();
		scripts.Add(script);
		foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			Type type = field.FieldType;
			if (type == typeof(GameObject))
				field.SetValue(script, Obj(field.Name));
			else if (type == typeof(GameObject[]))
				field.SetValue(script, Enumerable.Range(0, 20).Select(i => Obj(field.Name + "[" + i + "]")).ToArray());
			else if (type == typeof(Text))
				field.SetValue(script, Part<Text>(field.Name));
			else if (type == typeof(Image))
				field.SetValue(script, Part<Image>(field.Name));
			else if (type == typeof(AudioSource))
				field.SetValue(script, Part<AudioSource>(field.Name));
			else if (type == typeof(Transform))
				field.SetValue(script, Obj(field.Name).transform);
		}
		return script;
	}
}
