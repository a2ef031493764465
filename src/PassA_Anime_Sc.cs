/*
 * Shakes MapCv between two positions every five frames from 6 to 41. At frame 51 it jumps to a new
 * position, plays a clip, clears g_root.save_on and shows BtDown. At 81 it resets the counter and
 * deactivates, ready to run again when activated.
 */
using UnityEngine;

public class PassA_Anime_Sc : MonoBehaviour {

	public GameObject MapCv;
	public GameObject BtDown;

	int kaunto;

	AudioSource sound01;

	void Start () {
		// Needs at least one AudioSource on this object.
		AudioSource[] audios = GetComponents<AudioSource>();
		sound01 = audios [0];
	}

	void Update () {
		kaunto++;

		switch (kaunto) {
			case 6:
				MapCv.transform.localPosition = new Vector3 (-5000f, 16500f, 0f);
				break;
			case 11:
				MapCv.transform.localPosition = new Vector3 (-4000f, 16500f, 0f);
				break;
			case 16:
				MapCv.transform.localPosition = new Vector3 (-5000f, 16500f, 0f);
				break;
			case 21:
				MapCv.transform.localPosition = new Vector3 (-4000f, 16500f, 0f);
				break;
			case 26:
				MapCv.transform.localPosition = new Vector3 (-5000f, 16500f, 0f);
				break;
			case 31:
				MapCv.transform.localPosition = new Vector3 (-4000f, 16500f, 0f);
				break;
			case 36:
				MapCv.transform.localPosition = new Vector3 (-5000f, 16500f, 0f);
				break;
			case 41:
				MapCv.transform.localPosition = new Vector3 (-4000f, 16500f, 0f);
				break;
			// The final move comes ten frames after the last shake, and 30 more frames pass before
			// the object hides.
			case 51:
				MapCv.transform.localPosition = new Vector3 (0f, 4500f, 0f);
				sound01.PlayOneShot (sound01.clip);
				g_root.save_on = 0;
				BtDown.SetActive (true);
				break;
			default:
				break;
		}

		if (kaunto >= 81) {
			kaunto = 0;
			gameObject.SetActive (false);
		}
	}
}
