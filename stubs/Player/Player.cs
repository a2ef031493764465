// Stand-in for the Unity player. No scene files exist, so it builds each scene that the scripts
// load from the scripts' own fields, runs its frames, and turns each line typed on standard input
// into a tap (the name of a public method of a script of the scene) or a wait.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Player {

	// The objects that hold scripts, with the number of AudioSources on each.
	static readonly Dictionary<string, (Type script, int sounds)> holders = new Dictionary<string, (Type, int)> {
		{ "ScreenC", (typeof (ScreenC), 0) },
		{ "g_root", (typeof (g_root), 1) },
		{ "game_main", (typeof (game_main), 16) },
		{ "AdMobVideo_Sc", (typeof (AdMobVideo_Sc), 0) },
		{ "End_Title", (typeof (End_Title), 0) },
		{ "DoorAnime", (typeof (Door_Anime), 6) },
		{ "StickAnime", (typeof (StickAnime_Sc), 4) },
		{ "Elv1UAnime", (typeof (Elv1U_Anime_Sc), 1) },
		{ "Elv2DAnime", (typeof (Elv2D_Anime_Sc), 1) },
		{ "Elv2UAnime", (typeof (Elv2U_Anime_Sc), 1) },
		{ "Elv3DAnime", (typeof (Elv3D_Anime_Sc), 1) },
		{ "PassA_Anime", (typeof (PassA_Anime_Sc), 1) },
		{ "PassB_Anime", (typeof (PassB_Anime_Sc), 1) },
		{ "PassC_Anime", (typeof (PassC_Anime_Sc), 1) },
		{ "PassD_Anime", (typeof (PassD_Anime_Sc), 1) },
		{ "PassE_Anime", (typeof (PassE_Anime_Sc), 1) },
		{ "EndAnime", (typeof (Ending_Anime_Sc), 1) },
		{ "MissAnime", (typeof (MissAnime_Sc), 0) },
		{ "OpeningAnime", (typeof (Opening_Anime_Sc), 0) },
		{ "Bt_A", (typeof (Bt_A_Sc), 0) },
		{ "Bt_B", (typeof (Bt_B_Sc), 0) },
		{ "Bt_C", (typeof (Bt_C_Sc), 0) },
		{ "Serifu", (typeof (Bt_A_Sc), 0) },
	};
	static readonly string[] hidden = { "ContButton", "PrivacyPage", "NowLoading", "BgmCt", "Chair_A_Use", "Chair_B_Use",
		"Rope_Use1", "Rope_Use2", "Nyuryoku_E", "DoorOpen", "Serifu", "Bt_A", "Bt_B", "Bt_C" };
	static readonly string[] texts = { "StickText", "StickText_S", "DollsText", "DollsText_S", "SeText" };
	static readonly string[] images = { "Mahoujin", "BlackImage_A", "BlackImage_B" };

	public string scene;
	public List<GameObject> objects = new List<GameObject> ();
	HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour> ();
	Dictionary<GameObject, Seen> shown = new Dictionary<GameObject, Seen> ();
	int view;

	// Loads the first scene and runs frames until a scene stays.
	public Player () {
		Load ("ScreenC");
		while (Frame ()) {
		}
		Report ();
	}

	static void Main (string[] args) {
		Screen.width = 1080;
		Screen.height = 1920;
		int i = Array.IndexOf (args, "--screen");
		if (i >= 0) {
			string[] size = args[i + 1].Split ('x');
			Screen.width = int.Parse (size[0]);
			Screen.height = int.Parse (size[1]);
		}
		Player player = new Player ();
		string line;
		while (!Application.quitAsked && (line = Console.ReadLine ()) != null) {
			player.Line (line);
		}
	}

	public GameObject Find (string name) {
		return objects.FirstOrDefault (o => o.name == name);
	}

	public T Script<T> () {
		return objects.SelectMany (o => o.GetComponents<T> ()).First ();
	}

	// A tap, which calls the method and runs a frame (and the first frame of a scene it loads),
	// or `wait N`, N frames (150 when N is left out).
	public void Line (string line) {
		string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0) {
			return;
		}
		if (words[0] == "wait") {
			int frames = words.Length > 1 ? int.Parse (words[1]) : 150;
			for (int i = 0; i < frames; i++) {
				Frame ();
			}
		} else {
			MonoBehaviour script = null;
			MethodInfo method = null;
			foreach (MonoBehaviour s in objects.SelectMany (o => o.GetComponents<MonoBehaviour> ())) {
				method = s.GetType ().GetMethod (words[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes);
				script = s;
				if (method != null) {
					break;
				}
			}
			if (method == null) {
				Console.WriteLine ("no script of " + scene + " has " + words[0]);
				return;
			}
			Call (script, method);
			while (Frame ()) {
			}
		}
		Report ();
	}

	// Start once and then Update for each script of each shown object; true when a scene that was
	// asked for has replaced this one.
	public bool Frame () {
		foreach (GameObject o in objects.ToArray ()) {
			foreach (MonoBehaviour script in o.GetComponents<MonoBehaviour> ()) {
				if (!o.activeSelf) {
					break;
				}
				if (started.Add (script)) {
					Call (script, script.GetType ().GetMethod ("Start", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance));
				}
				Call (script, script.GetType ().GetMethod ("Update", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance));
			}
		}
		if (SceneManager.sceneAsked == null) {
			return false;
		}
		Load (SceneManager.sceneAsked);
		return true;
	}

	static void Call (MonoBehaviour script, MethodInfo method) {
		try {
			method?.Invoke (script, null);
		} catch (TargetInvocationException e) {
			System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
		}
	}

	void Load (string name) {
		SceneManager.sceneAsked = null;
		scene = name;
		objects.Clear ();
		started.Clear ();
		switch (name) {
		case "ScreenC":
			Make ("ScreenC");
			break;
		case "Title":
		case "Title_B":
			Make ("g_root");
			break;
		case "Game_01":
		case "Game_02":
			Make ("game_main");
			Make ("AdMobVideo_Sc");
			break;
		case "Ending":
		case "Ending_B":
			Make ("End_Title");
			break;
		}
		Console.WriteLine ("scene " + name);
		shown = objects.ToDictionary (o => o, State);
		view = 0;
	}

	// One object of the scene a name, made once; the animations' MapCv is game_main's AllMap.
	GameObject Make (string name) {
		if (name == "MapCv") {
			name = "AllMap";
		}
		GameObject o = Find (name);
		if (o != null) {
			return o;
		}
		o = new GameObject (name);
		objects.Add (o);
		o.SetActive (!(hidden.Contains (name) || name.EndsWith ("Anime") || name.StartsWith ("ItemICon_") || name.StartsWith ("Hook_Use_")
			|| name.StartsWith ("Sousa_") || name.StartsWith ("Nyuryoku_") && name.EndsWith ("_Open")));
		if (texts.Contains (name)) {
			o.AddComponent<Text> ();
		}
		if (images.Contains (name) || name.EndsWith ("]")) {
			o.AddComponent<Image> ();
		}
		(Type script, int sounds) holder;
		if (holders.TryGetValue (name, out holder)) {
			for (int i = 1; i <= holder.sounds; i++) {
				o.AddComponent<AudioSource> ().clip = new AudioClip { name = name + "#" + i };
			}
			Fill (o.AddComponent (holder.script));
		}
		return o;
	}

	// The inspector's part: each GameObject field is the object of its name, each element of an
	// array of them is named by field and index, and each sprite is a blank placeholder.
	void Fill (Component script) {
		foreach (FieldInfo field in script.GetType ().GetFields (BindingFlags.Public | BindingFlags.Instance)) {
			if (field.FieldType == typeof (GameObject)) {
				field.SetValue (script, Make (field.Name));
			} else if (field.FieldType == typeof (GameObject[])) {
				GameObject[] array = (GameObject[]) field.GetValue (script);
				for (int i = 0; i < array.Length; i++) {
					array[i] = Make (field.Name + "[" + i + "]");
				}
			} else if (field.FieldType == typeof (Sprite[])) {
				Sprite[] array = (Sprite[]) field.GetValue (script);
				for (int i = 0; i < array.Length; i++) {
					array[i] = new Sprite { name = field.Name + "[" + i + "]" };
				}
			}
		}
	}

	record struct Seen (bool active, Vector3 position, string text, string sprite);

	static Seen State (GameObject o) {
		return new Seen (o.activeSelf, o.transform.localPosition, o.GetComponent<Text> ()?.text, o.GetComponent<Image> ()?.sprite?.name);
	}

	// What changed since the last report: the view of a game scene, and each object shown, hidden,
	// moved, or with a new text or sprite.
	void Report () {
		if (Find ("game_main") != null && g_root.ichi != view) {
			view = g_root.ichi;
			Console.WriteLine ("view " + view);
		}
		foreach (GameObject o in objects) {
			Seen before = shown[o];
			Seen now = State (o);
			shown[o] = now;
			if (before.active != now.active) {
				Console.WriteLine ((now.active ? "shown " : "hidden ") + o.name);
			}
			if (!before.position.Equals (now.position)) {
				Console.WriteLine (o.name + " at " + now.position);
			}
			if (before.text != now.text) {
				Console.WriteLine (o.name + " says " + now.text.Replace ("\n", "\\n"));
			}
			if (before.sprite != now.sprite) {
				Console.WriteLine (o.name + " shows " + now.sprite);
			}
		}
	}
}
