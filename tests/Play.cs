using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// g_root's state is static, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Starts the game through stubs/Player, taps and waits as a user types them, and keeps what the
// player and the engine's stand-in printed.
public class Play {

	public Player player;
	StringWriter printed = new StringWriter ();

	public Play (int width = 1080, int height = 1920) {
		System.Console.SetOut (printed);
		Screen.width = width;
		Screen.height = height;
		Application.quitAsked = false;
		player = new Player ();
	}

	// New game, from the title.
	public static Play NewGame () {
		Play play = new Play ();
		play.Tap ("PushStartBt");
		return play;
	}

	// A game continued from a save that holds the given values ("ichi=45 souchi=4") and 0 for the others.
	public static Play Loaded (string values, int width = 1080, int height = 1920) {
		foreach (FieldInfo field in typeof (g_root).GetFields (BindingFlags.Public | BindingFlags.Static)) {
			PlayerPrefs.SetInt ("Nunuko_" + field.Name, 0);
		}
		foreach (string pair in values.Split (' ')) {
			PlayerPrefs.SetInt ("Nunuko_" + pair.Split ('=')[0], int.Parse (pair.Split ('=')[1]));
		}
		Play play = new Play (width, height);
		play.Tap ("LoadGame");
		return play;
	}

	// Each line as typed; returns what was printed since the last call.
	public string Tap (params string[] lines) {
		foreach (string line in lines) {
			player.Line (line);
		}
		string text = printed.ToString ().Replace ("\r", "");
		printed.GetStringBuilder ().Clear ();
		return text;
	}

	public string Taps (string line, int times) {
		return Tap (Enumerable.Repeat (line, times).ToArray ());
	}

	public bool Shown (string name) {
		return player.Find (name).activeSelf;
	}

	public Vector3 At (string name) {
		return player.Find (name).transform.localPosition;
	}

	public string Says (string name) {
		return player.Find (name).GetComponent<Text> ().text;
	}

	public string Sprite (string name) {
		return player.Find (name).GetComponent<Image> ().sprite.name;
	}

	public static Vector3 Cell (float x, float y) {
		return new Vector3 (x, y, 0);
	}
}
