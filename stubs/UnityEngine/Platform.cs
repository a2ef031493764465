// Stand-in for the Unity engine: the device's screen, touch input, saved values and the
// application itself.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {

	// Plain values that the player sets before it creates any script. As in the engine, a script
	// may not read them while it is being built (in a field initializer): the read is refused with
	// an error and gives 0.
	public static class Screen {

		static int widthSet;
		static int heightSet;

		public static int width {
			get { return Read ("width", widthSet); }
			set { widthSet = value; }
		}

		public static int height {
			get { return Read ("height", heightSet); }
			set { heightSet = value; }
		}

		static int Read (string name, int value) {
			if (GameObject.building) {
				Console.WriteLine ("error: Screen." + name + " can't be read while a script is built; read it in Awake or Start");
				return 0;
			}
			return value;
		}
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
