// Stand-in for the Unity engine: sound. There is no sound device here, so a clip that plays is
// written to standard output by its name.
using System;

namespace UnityEngine {

	public class AudioClip {

		public string name { get; set; }
	}

	public class AudioSource : Component {

		public AudioClip clip { get; set; }

		public void PlayOneShot (AudioClip clip) {
			Console.WriteLine ("sound " + clip.name);
		}
	}

	public static class AudioListener {

		public static float volume { get; set; } = 1f;
	}
}
