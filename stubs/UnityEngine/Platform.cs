// Stand-in for the Unity engine: the device's screen, touch input, saved values and the
// application itself.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {

	// Plain values that the player sets before it creates any script.
	public static class Screen {

		public static int width { get; set; }
		public static int height { get; set; }
	}

	public static class Input {

		public static bool multiTouchEnabled { get; set; } = true;
	}

	// Int values by key, kept in PlayerPrefs.txt in the working folder, one key=value a line: read
	// at first use, written by Save.
	public static class PlayerPrefs {

		const string file = "PlayerPrefs.txt";
		static Dictionary<string, int> values;

		static Dictionary<string, int> Values () {
			if (values == null) {
				values = new Dictionary<string, int> ();
				if (File.Exists (file)) {
					foreach (string line in File.ReadAllLines (file)) {
						string[] pair = line.Split ('=');
						values[pair[0]] = int.Parse (pair[1]);
					}
				}
			}
			return values;
		}

		public static int GetInt (string key) {
			int value;
			return Values ().TryGetValue (key, out value) ? value : 0;
		}

		public static void SetInt (string key, int value) {
			Values ()[key] = value;
		}

		public static void Save () {
			File.WriteAllLines (file, Values ().Select (pair => pair.Key + "=" + pair.Value));
		}
	}

	public static class Application {

		// Set by Quit, for the player to end on.
		public static bool quitAsked;

		// There is no browser here: the address is written to standard output.
		public static void OpenURL (string url) {
			Console.WriteLine ("open " + url);
		}

		public static void Quit () {
			quitAsked = true;
		}
	}
}

namespace UnityEngine.SceneManagement {

	public static class SceneManager {

		// The scene asked for, for the player to load after the current frame.
		public static string sceneAsked;

		public static void LoadScene (string sceneName) {
			sceneAsked = sceneName;
		}
	}
}

namespace UnityEngine.UI {

	public class Image : Component {

		public Sprite sprite { get; set; }
		public Color color { get; set; }
	}

	public class Text : Component {

		public string text { get; set; }
	}
}
